// Stand-in for java.lang.String: its instance methods in IKVM's static instancehelper_* form and its statics, with Java semantics.
using System.Globalization;
using System.Text.RegularExpressions;
using Ord = System.StringComparison;
using Pattern = java.util.regex.Pattern;

namespace java.lang
{
	public static class String
	{
		public static bool instancehelper_equals(string s, object o) => s.Equals(o);
		public static int instancehelper_compareTo(string s, string o) => string.CompareOrdinal(s, o);
		public static bool instancehelper_isEmpty(string s) => s.Length == 0;
		public static bool instancehelper_startsWith(string s, string prefix) => s.StartsWith(prefix, Ord.Ordinal);
		public static bool instancehelper_endsWith(string s, string suffix) => s.EndsWith(suffix, Ord.Ordinal);
		public static string instancehelper_substring(string s, int begin) => s.Substring(begin);
		/// <summary>
		/// Out-of-range indexes throw .NET's ArgumentOutOfRangeException, not Java's
		/// StringIndexOutOfBoundsException; the one-argument form above does the same.
		/// </summary>
		public static string instancehelper_substring(string s, int begin, int end) => s.Substring(begin, end - begin);
		public static int instancehelper_length(string s) => s.Length;
		/// <summary>
		/// Always uses invariant casing, where Java's toLowerCase() uses the default locale.
		/// </summary>
		public static string instancehelper_toLowerCase(string s) => s.ToLowerInvariant();
		public static bool instancehelper_contains(string s, CharSequence cs) => s.Contains(cs.ToString());
		public static int instancehelper_indexOf(string s, int ch) => ch < 0x10000 ? s.IndexOf((char)ch) : s.IndexOf(char.ConvertFromUtf32(ch), Ord.Ordinal);

		// Java trims every char <= ' ' at both ends.
		public static string instancehelper_trim(string s)
		{
			int b = 0, e = s.Length;
			while (b < e && s[b] <= ' ') b++;
			while (e > b && s[e - 1] <= ' ') e--;
			return s.Substring(b, e - b);
		}

		// A whole-string match, as Java's matches is.
		public static bool instancehelper_matches(string s, string regex) => Regex.IsMatch(s, "\\A(?:" + Pattern.toNet(regex) + ")\\z");

		public static string instancehelper_replaceAll(string s, string regex, string replacement)
		{
			Regex re = Pattern.compile(regex).re;
			return re.Replace(s, m => java.util.regex.Matcher.expand(m, replacement, re));
		}

		public static string valueOf(int i) => i.ToString(CultureInfo.InvariantCulture);
		public static string valueOf(object o) => o == null ? "null" : Object.instancehelper_toString(o);

		// Java's Formatter for the conversions the code uses: %s (in order) and %%.
		public static string format(string fmt, params object[] args)
		{
			int next = 0;
			// A missing argument throws plain IllegalArgumentException, not Java's
			// MissingFormatArgumentException.
			return Regex.Replace(fmt, "%[s%]", m => m.Value == "%%" ? "%" : next < args.Length ? valueOf(args[next++])
				: throw new IllegalArgumentException("Format specifier '%s'"));
		}
	}
}
