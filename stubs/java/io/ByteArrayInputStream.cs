// Stand-in for java.io.ByteArrayInputStream, backed by a MemoryStream.
namespace java.io
{
	public class ByteArrayInputStream : InputStream
	{
		readonly System.IO.Stream s;
		public ByteArrayInputStream(byte[] buf) { s = new System.IO.MemoryStream(buf, false); }
		public override int read() => s.ReadByte();
		public override int read(byte[] b, int off, int len) => StreamAdapter.read(s, b, off, len);
	}
}
