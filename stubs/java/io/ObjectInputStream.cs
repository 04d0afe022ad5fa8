// Stand-in for java.io.ObjectInputStream, reading ObjectOutputStream's format: objects are made without a constructor
// and filled by their classes' private readObject hooks (base class first).
namespace java.io
{
	public class ObjectInputStream
	{
		readonly System.IO.BinaryReader r;
		public ObjectInputStream(InputStream @in) { r = new System.IO.BinaryReader(new StreamAdapter(@in, null)); }

		public object readObject() => StreamAdapter.io(() =>
		{
			var c = (System.TypeCode)r.ReadByte();
			if (c == System.TypeCode.Empty) return null;
			if (c != System.TypeCode.Object) return System.Convert.ChangeType(r.ReadString(), c, System.Globalization.CultureInfo.InvariantCulture);
			var t = System.Type.GetType(r.ReadString(), true);
			if (!typeof(Serializable.__Interface).IsAssignableFrom(t)) throw new IOException("not serializable: " + t.FullName);
			var obj = System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
			ObjectOutputStream.hooks(obj, "readObject", this);
			return obj;
		});

		public string readUTF() => StreamAdapter.io(r.ReadString);
		public bool readBoolean() => StreamAdapter.io(r.ReadBoolean);
	}
}
