// Stand-in for java.util.zip.GZIPInputStream, backed by System.IO.Compression.GZipStream.
using System.IO.Compression;

namespace java.util.zip
{
	public class GZIPInputStream : java.io.InputStream
	{
		readonly System.IO.Stream s;
		/// <summary>
		/// Bad gzip data fails only at the first read here; Java's constructor reads the header and
		/// throws.
		/// </summary>
		public GZIPInputStream(java.io.InputStream @in) { s = new GZipStream(new java.io.StreamAdapter(@in, null), CompressionMode.Decompress); }
		public override int read() => java.io.StreamAdapter.read(s);
		public override int read(byte[] b, int off, int len) => java.io.StreamAdapter.read(s, b, off, len);
		public override void close() => s.Dispose();
	}
}
