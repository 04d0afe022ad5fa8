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
		public static string instancehelper_substring(string s, int begin, int end) => s.Substring(begin, end - begin);
		public static int instancehelper_length(string s) => s.Length;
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

		static readonly Regex spec = new Regex("%(\\d+\\$)?([-#+ 0,(<]*)(\\d+)?(\\.\\d+)?([a-zA-Z%])");

		// Java's Formatter for the conversions %s %S %% %n, with argument index, '-' flag, width and precision.
		public static string format(string fmt, params object[] args)
		{
			int next = 0;
			return spec.Replace(fmt, m =>
			{
				char conv = m.Groups[5].Value[0];
				string v;
				if (conv == '%') v = "%";
				else if (conv == 'n') v = global::System.Environment.NewLine;
				else if (conv == 's' || conv == 'S')
				{
					int i = m.Groups[1].Success ? int.Parse(m.Groups[1].Value.TrimEnd('$')) - 1 : next++;
					if (args == null || i >= args.Length) throw new IllegalArgumentException("Format specifier '" + m.Value + "'");
					v = valueOf(args[i]);
					if (m.Groups[4].Success) v = v.Substring(0, global::System.Math.Min(v.Length, int.Parse(m.Groups[4].Value.Substring(1))));
					if (conv == 'S') v = v.ToUpperInvariant();
				}
				else throw new IllegalArgumentException("Conversion = '" + conv + "'");
				int w = m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0;
				return m.Groups[2].Value.Contains('-') ? v.PadRight(w) : v.PadLeft(w);
			});
		}
	}
}
