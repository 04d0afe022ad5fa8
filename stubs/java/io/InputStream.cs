// Stand-in for java.io.InputStream: read() is left to subclasses, the array reads fall back to it.
namespace java.io
{
	public abstract class InputStream
	{
		public abstract int read();
		public virtual int read(byte[] b) => read(b, 0, b.Length);

		public virtual int read(byte[] b, int off, int len)
		{
			if (len == 0) return 0;
			int i = 0, c;
			while (i < len && (c = read()) >= 0) b[off + i++] = (byte)c;
			return i == 0 ? -1 : i;
		}

		public virtual void close() { }
	}
}
