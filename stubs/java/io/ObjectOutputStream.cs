// Stand-in for java.io.ObjectOutputStream, in a binary format of its own: a type-code byte, then a primitive's invariant text,
// or a serializable object's type name followed by what its classes' private writeObject hooks write (base class first).
using System.Reflection;

namespace java.io
{
	public class ObjectOutputStream
	{
		readonly System.IO.BinaryWriter w;
		public ObjectOutputStream(OutputStream @out) { w = new System.IO.BinaryWriter(new StreamAdapter(null, @out)); }

		public void writeObject(object obj)
		{
			var c = System.Convert.GetTypeCode(obj);
			if (c is System.TypeCode.DateTime or System.TypeCode.DBNull || c == System.TypeCode.Object && obj is not Serializable.__Interface)
				throw new IOException("not serializable: " + obj.GetType().FullName);
			w.Write((byte)c);
			if (c == System.TypeCode.Object) { w.Write(obj.GetType().AssemblyQualifiedName); hooks(obj, "writeObject", this); }
			else if (c != System.TypeCode.Empty) w.Write(System.Convert.ToString(obj, System.Globalization.CultureInfo.InvariantCulture));
		}

		public void writeUTF(string str) => w.Write(str);
		public void writeBoolean(bool v) => w.Write(v);
		public void close() => w.Dispose();

		internal static void hooks(object obj, string name, object stream)
		{
			var types = new System.Collections.Generic.List<System.Type>();
			for (var t = obj.GetType(); t != null; t = t.BaseType) types.Insert(0, t);
			foreach (var t in types)
				if (t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, [stream.GetType()]) is { IsPrivate: true } m)
					m.Invoke(obj, BindingFlags.DoNotWrapExceptions, null, [stream], null);
		}
	}
}
