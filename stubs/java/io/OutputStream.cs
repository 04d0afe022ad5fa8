// Stand-in for java.io.OutputStream: write(int) is left to subclasses, the array writes fall back to it.
namespace java.io
{
	public abstract class OutputStream
	{
		public abstract void write(int b);
		public virtual void write(byte[] b) => write(b, 0, b.Length);
		public virtual void write(byte[] b, int off, int len) { for (int i = 0; i < len; i++) write(b[off + i]); }
		public virtual void flush() { }
		public virtual void close() { }
	}
}
