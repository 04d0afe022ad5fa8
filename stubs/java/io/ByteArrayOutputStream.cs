// Stand-in for java.io.ByteArrayOutputStream, backed by a MemoryStream.
namespace java.io
{
	public class ByteArrayOutputStream : OutputStream
	{
		readonly System.IO.MemoryStream s = new();
		public override void write(int b) => s.WriteByte((byte)b);
		public override void write(byte[] b, int off, int len) => s.Write(b, off, len);
		public byte[] toByteArray() => s.ToArray();
	}
}
