// Stand-in for java.lang.Class and java.lang.Package: Java names of a .NET type (namespaces are already the Java packages).
namespace java.lang
{
	public sealed class Class
	{
		internal readonly global::System.Type type;
		internal Class(global::System.Type type) { this.type = type; }
		public string getName() => nameOf(type);
		public Package getPackage() => new Package(type.Namespace);
		// Nested types are Outer$Inner, as in Java.
		internal static string nameOf(global::System.Type t) => t.FullName.Replace('+', '$');
	}

	public sealed class Package
	{
		readonly string n;
		internal Package(string name) { n = name; }
		public string getName() => n;
	}
}
