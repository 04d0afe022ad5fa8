// Stand-in for java.net.URLConnection's content-type guessing for image uploads (by file extension, or by the leading bytes).
namespace java.net
{
	public abstract class URLConnection
	{
		public static string guessContentTypeFromName(string fname)
		{
			int dot = fname.LastIndexOf('.');
			return dot < 0 ? null : fname.Substring(dot + 1).ToLowerInvariant() switch
			{
				"jpg" or "jpeg" or "jpe" => "image/jpeg", "png" => "image/png", "gif" => "image/gif", "bmp" => "image/bmp",
				"tif" or "tiff" => "image/tiff", "heic" => "image/heic", _ => null
			};
		}

		/// <summary>
		/// Consumes up to eight bytes and never resets, where Java marks and resets the stream.
		/// </summary>
		public static string guessContentTypeFromStream(java.io.InputStream @is)
		{
			var b = new byte[8]; int n = 0, c;
			while (n < b.Length && (c = @is.read(b, n, b.Length - n)) > 0) n += c;
			if (n >= 3 && b[0] == 0xFF && b[1] == 0xD8 && b[2] == 0xFF) return "image/jpeg";
			if (n >= 8 && System.MemoryExtensions.SequenceEqual<byte>(b, [0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10])) return "image/png";
			if (n >= 4 && b[0] == 'G' && b[1] == 'I' && b[2] == 'F' && b[3] == '8') return "image/gif";
			return null;
		}
	}
}
