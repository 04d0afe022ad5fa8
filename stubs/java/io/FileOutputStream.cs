// Stand-in for java.io.FileOutputStream, backed by a FileStream (the file is created or truncated).
namespace java.io
{
	public class FileOutputStream : OutputStream
	{
		readonly System.IO.Stream s;
		public FileOutputStream(File file) { s = StreamAdapter.open(file, true); }
		public override void write(int b) => StreamAdapter.io(() => s.WriteByte((byte)b));
		public override void write(byte[] b, int off, int len) => StreamAdapter.io(() => s.Write(b, off, len));
		public override void flush() => StreamAdapter.io(s.Flush);
		public override void close() => StreamAdapter.io(s.Dispose);
	}
}
