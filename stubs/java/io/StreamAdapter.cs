// A .NET Stream over a java.io stream, and helpers that run .NET streams with Java's conventions (-1 at the end, java.io.IOException).
namespace java.io
{
	internal sealed class StreamAdapter : System.IO.Stream
	{
		readonly InputStream i; readonly OutputStream o;
		internal StreamAdapter(InputStream i, OutputStream o) { this.i = i; this.o = o; }
		public override bool CanRead => i != null;
		public override bool CanWrite => o != null;
		public override bool CanSeek => false;
		public override long Length => throw new System.NotSupportedException();
		public override long Position { get => throw new System.NotSupportedException(); set => throw new System.NotSupportedException(); }
		public override long Seek(long offset, System.IO.SeekOrigin origin) => throw new System.NotSupportedException();
		public override void SetLength(long value) => throw new System.NotSupportedException();
		/// <summary>
		/// Java's -1 at the end of the stream becomes .NET's 0 here.
		/// </summary>
		public override int Read(byte[] b, int off, int n) => System.Math.Max(i.read(b, off, n), 0);
		public override void Write(byte[] b, int off, int n) => o.write(b, off, n);
		public override void Flush() => o?.flush();
		protected override void Dispose(bool disposing) { if (disposing) { i?.close(); o?.close(); } }

		internal static T io<T>(System.Func<T> f)
		{
			try { return f(); }
			catch (System.Exception e) when (e is System.IO.IOException or System.IO.InvalidDataException or System.ObjectDisposedException) { throw new IOException(e.Message, e); }
		}

		internal static int read(System.IO.Stream s) => io(s.ReadByte);
		/// <summary>
		/// A .NET read of zero bytes for a nonzero request means end of stream and gives Java's -1.
		/// </summary>
		internal static int read(System.IO.Stream s, byte[] b, int off, int len) => io(() => s.Read(b, off, len) is var n && n == 0 && len > 0 ? -1 : n);

		internal static System.IO.Stream open(File f)
		{
			try { return System.IO.File.OpenRead(f.getPath()); }
			catch (System.Exception e) when (e is System.IO.IOException or System.UnauthorizedAccessException or System.ArgumentException) { throw new FileNotFoundException(f.getPath() + " (" + e.Message + ")"); }
		}
	}
}
