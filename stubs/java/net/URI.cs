// Stand-in for java.net.URI: checks a URI string by RFC 2396 (as amended by Java: "[]" reserved, non-ASCII "other" characters allowed),
// and for the five-part constructor quotes each part the way Java does.
using System.Globalization;
using System.Text;

namespace java.net
{
	public class URI
	{
		const string UNRESERVED = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789-_.!~*'()",
			PATH = UNRESERVED + ":@&=+$,;/", URIC = UNRESERVED + ";/?:@&=+$,[]", AUTHORITY = UNRESERVED + "$,;:@&=+[]";
		readonly string s;

		public URI(string str) { s = str; parse(); }

		public URI(string scheme, string authority, string path, string query, string fragment)
		{
			var b = new StringBuilder();
			if (scheme != null) b.Append(scheme).Append(':');
			if (authority != null) b.Append("//").Append(quote(authority, AUTHORITY));
			if (path != null) b.Append(quote(path, PATH));
			if (query != null) b.Append('?').Append(quote(query, URIC));
			if (fragment != null) b.Append('#').Append(quote(fragment, URIC));
			s = b.ToString();
			if (scheme != null && !string.IsNullOrEmpty(path) && path[0] != '/') throw new URISyntaxException(s, "Relative path in absolute URI", -1);
			parse();
		}

		public string toString() => s;

		// Non-ASCII characters (after NFC) become %XX of their UTF-8 bytes.
		public string toASCIIString()
		{
			var b = new StringBuilder();
			foreach (byte x in Encoding.UTF8.GetBytes(s.Normalize(NormalizationForm.FormC))) if (x < 0x80) b.Append((char)x); else b.Append('%').Append(x.ToString("X2"));
			return b.ToString();
		}

		// Non-ASCII space separators and control characters are never legal as they are.
		static bool illegalOther(char c) => char.IsControl(c) || char.GetUnicodeCategory(c) is UnicodeCategory.SpaceSeparator or UnicodeCategory.LineSeparator or UnicodeCategory.ParagraphSeparator;
		static bool legal(char c, string ok) => c < 0x80 ? ok.IndexOf(c) >= 0 : !illegalOther(c);

		// Every character not legal in the part is escaped from its UTF-8 bytes; '%' always is.
		static string quote(string part, string ok)
		{
			var b = new StringBuilder();
			foreach (char c in part)
				if (legal(c, ok)) b.Append(c);
				else foreach (byte x in Encoding.UTF8.GetBytes(c.ToString())) b.Append('%').Append(x.ToString("X2"));
			return b.ToString();
		}

		void fail(string reason, int index) => throw new URISyntaxException(s, reason, index);
		int end(int p, string stops) { int e = s.IndexOfAny(stops.ToCharArray(), p); return e < 0 ? s.Length : e; }

		int check(int p, int e, string ok, string what)
		{
			for (int i = p; i < e; i++)
				if (s[i] == '%') { if (i + 2 >= e || !char.IsAsciiHexDigit(s[i + 1]) || !char.IsAsciiHexDigit(s[i + 2])) fail("Malformed escape pair", i); i += 2; }
				else if (!legal(s[i], ok)) fail("Illegal character in " + what, i);
			return e;
		}

		// scheme ":" (opaque part | hierarchical part), or a relative hierarchical part; then "#" fragment.
		void parse()
		{
			int n = s.Length, p = 0, q = end(0, ":/?#");
			if (q < n && s[q] == ':')
			{
				if (q == 0) fail("Expected scheme name", 0);
				for (int i = 0; i < q; i++) if (!(char.IsAsciiLetter(s[i]) || i > 0 && (char.IsAsciiDigit(s[i]) || "+-.".IndexOf(s[i]) >= 0))) fail("Illegal character in scheme name", i);
				p = q + 1;
				if (p == n) fail("Expected scheme-specific part", p);
				if (s[p] != '/')
				{
					if (s[p] == '#') fail("Expected opaque part", p);
					p = check(p, end(p, "#"), URIC, "opaque part");
				}
			}
			if (p < n && s[p] == '/' && (p == 0 || s[p - 1] == ':') && string.CompareOrdinal(s, p, "//", 0, 2) == 0)
			{
				int e = end(p + 2, "/?#");
				if (e == p + 2 && e == n) fail("Expected authority", e);
				p = check(p + 2, e, AUTHORITY, "authority");
			}
			if (p < n && s[p] != '#') p = check(p, end(p, "?#"), PATH, "path");
			if (p < n && s[p] == '?') p = check(p + 1, end(p + 1, "#"), URIC, "query");
			if (p < n) check(p + 1, n, URIC, "fragment");
		}
	}
}
