// Stand-in for java.lang.Enum: name, ordinal, toString, and valueOf by name through the enum's Class.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Type = System.Type;

namespace java.lang
{
	public abstract class Enum : Object
	{
		// The constants of each enum class by name; constants with their own bodies are subclasses and count under the enum class.
		static readonly Dictionary<Type, Dictionary<string, Enum>> constants = new Dictionary<Type, Dictionary<string, Enum>>();
		readonly string n;
		readonly int o;

		protected Enum(string name, int ordinal)
		{
			n = name;
			o = ordinal;
			Type t = GetType();
			while (t.BaseType != typeof(Enum)) t = t.BaseType;
			lock (constants)
			{
				if (!constants.TryGetValue(t, out var byName)) constants[t] = byName = new Dictionary<string, Enum>();
				byName[name] = this;
			}
		}

		public string name() => n;
		public int ordinal() => o;
		public virtual string toString() => n;
		public override string ToString() => toString();

		public static Enum valueOf(Class type, string name)
		{
			if (name == null) throw new global::System.NullReferenceException("Name is null");
			RuntimeHelpers.RunClassConstructor(type.type.TypeHandle);
			lock (constants)
				if (constants.TryGetValue(type.type, out var byName) && byName.TryGetValue(name, out var e)) return e;
			throw new IllegalArgumentException("No enum constant " + type.getName().Replace('$', '.') + "." + name);
		}
	}
}
