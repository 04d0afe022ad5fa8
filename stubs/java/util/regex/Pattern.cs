// Stand-in for java.util.regex.Pattern: a Java regex translated to a .NET Regex.
using System.Text;
using System.Text.RegularExpressions;

namespace java.util.regex
{
	public sealed class Pattern
	{
		internal readonly Regex re;
		Pattern(string regex) { re = new Regex(toNet(regex)); }

		public static Pattern compile(string regex) => new Pattern(regex);
		public Matcher matcher(java.lang.CharSequence input) => new Matcher(re, input.ToString());

		// Java's literal quoting; an embedded \E is closed and re-opened around an escaped backslash and E.
		public static string quote(string s) => "\\Q" + s.Replace("\\E", "\\E\\\\E\\Q") + "\\E";

		// Where the dialects differ: \Q..\E quoting, ASCII-only \d \w \s, '.' and '$' that know Java's line terminators.
		internal static string toNet(string p)
		{
			var b = new StringBuilder();
			bool inClass = false;
			for (int i = 0; i < p.Length; i++)
			{
				char c = p[i];
				if (c == '\\' && i + 1 < p.Length)
				{
					char n = p[++i];
					if (n == 'Q')
					{
						int end = p.IndexOf("\\E", i + 1, System.StringComparison.Ordinal);
						string lit = end < 0 ? p.Substring(i + 1) : p.Substring(i + 1, end - i - 1);
						foreach (char q in lit) b.Append(char.IsLetterOrDigit(q) || q == '_' ? "" : "\\").Append(q);
						i = end < 0 ? p.Length : end + 1;
						continue;
					}
					string set = char.ToLowerInvariant(n) switch { 'd' => "0-9", 'w' => "a-zA-Z_0-9", 's' => " \\t\\n\\x0B\\f\\r", _ => null };
					if (set != null && !(inClass && char.IsUpper(n))) b.Append(inClass ? set : (char.IsUpper(n) ? "[^" : "[") + set + "]");
					else b.Append('\\').Append(n);
					continue;
				}
				if (inClass) { if (c == ']') inClass = false; b.Append(c); continue; }
				if (c == '[')
				{
					inClass = true;
					b.Append(c);
					if (i + 1 < p.Length && p[i + 1] == '^') b.Append(p[++i]);
					if (i + 1 < p.Length && p[i + 1] == ']') { b.Append("\\]"); i++; }
					continue;
				}
				if (c == '.') b.Append("[^\\n\\r\\u0085\\u2028\\u2029]");
				else if (c == '$') b.Append("(?=(?:\\r\\n|[\\n\\r\\u0085\\u2028\\u2029])?\\z)");
				else b.Append(c);
			}
			return b.ToString();
		}
	}
}
