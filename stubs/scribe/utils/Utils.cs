// Stand-in for Scribe's OAuthEncoder, Preconditions and StreamUtils (org.scribe.utils).
namespace org.scribe.utils
{
	public static class OAuthEncoder
	{
		// RFC 3986: unreserved characters stay, the rest as UTF-8 %XX (uppercase).
		public static string encode(string plain) { Preconditions.checkNotNull(plain, "Cannot encode null object"); return System.Uri.EscapeDataString(plain); }
		// Percent-decoding only; '+' stays '+'.
		public static string decode(string encoded) { Preconditions.checkNotNull(encoded, "Cannot decode null object"); return System.Uri.UnescapeDataString(encoded); }
	}

	public static class Preconditions
	{
		public static void checkNotNull(object o, string message) { if (o == null) throw new java.lang.IllegalArgumentException(message); }
		public static void checkEmptyString(string s, string message) { if (string.IsNullOrWhiteSpace(s)) throw new java.lang.IllegalArgumentException(message); }
	}

	public static class StreamUtils
	{
		public static string getStreamContents(java.io.InputStream input)
		{
			System.IO.MemoryStream m = new System.IO.MemoryStream();
			byte[] b = new byte[8192];
			for (int n; (n = input.read(b)) > 0;) m.Write(b, 0, n);
			return System.Text.Encoding.UTF8.GetString(m.ToArray());
		}
	}
}
