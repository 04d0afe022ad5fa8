// Stand-in for java.io.BufferedInputStream; reads go straight to the wrapped stream.
namespace java.io
{
	public class BufferedInputStream : InputStream
	{
		readonly InputStream s;
		public BufferedInputStream(InputStream @in) { s = @in; }
		public override int read() => s.read();
		public override int read(byte[] b, int off, int len) => s.read(b, off, len);
		public override void close() => s.close();
	}
}
