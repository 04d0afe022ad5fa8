// Stand-in for java.io.FileInputStream, backed by a FileStream.
namespace java.io
{
	public class FileInputStream : InputStream
	{
		readonly System.IO.Stream s;
		public FileInputStream(File file) { s = StreamAdapter.open(file); }
		public override int read() => StreamAdapter.read(s);
		public override int read(byte[] b, int off, int len) => StreamAdapter.read(s, b, off, len);
		public override void close() => s.Dispose();
	}
}
