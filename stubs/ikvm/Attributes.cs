// Stand-in for IKVM's metadata attributes (IKVM.Attributes), which the decompiled code carries.
// They only record the Java class file's details; nothing reads them.
using System;

namespace IKVM.Attributes
{
	/// <summary>
	/// Only some JVM access flags are defined, where IKVM's enum also has Abstract, Interface and
	/// others; the attribute constructors below discard their arguments.
	/// </summary>
	[Flags]
	public enum Modifiers
	{
		Public = 0x0001, Private = 0x0002, Protected = 0x0004, Static = 0x0008, Final = 0x0010,
		Super = 0x0020, Synthetic = 0x1000, Enum = 0x4000
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class SourceFileAttribute : Attribute { public SourceFileAttribute(string file) { } }

	[AttributeUsage(AttributeTargets.All)]
	public sealed class ModifiersAttribute : Attribute { public ModifiersAttribute(Modifiers modifiers) { } }

	[AttributeUsage(AttributeTargets.All)]
	public sealed class LineNumberTableAttribute : Attribute
	{
		public LineNumberTableAttribute(byte[] table) { }
		public LineNumberTableAttribute(ushort line) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class InnerClassAttribute : Attribute { public InnerClassAttribute(string name, Modifiers modifiers) { } }

	[AttributeUsage(AttributeTargets.All)]
	public sealed class ThrowsAttribute : Attribute { public ThrowsAttribute(string[] classes) { } }

	[AttributeUsage(AttributeTargets.All)]
	public sealed class SignatureAttribute : Attribute { public SignatureAttribute(string signature) { } }

	[AttributeUsage(AttributeTargets.All)]
	public sealed class HideFromJavaAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.All)]
	public sealed class ImplementsAttribute : Attribute { public ImplementsAttribute(string[] interfaces) { } }

	[AttributeUsage(AttributeTargets.All)]
	public sealed class EnclosingMethodAttribute : Attribute { public EnclosingMethodAttribute(string type, string method, string signature) { } }
}
