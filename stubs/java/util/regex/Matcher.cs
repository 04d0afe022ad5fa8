// Stand-in for java.util.regex.Matcher over a .NET Match; also expands Java replacement strings ($n, \x).
using System.Text;
using System.Text.RegularExpressions;

namespace java.util.regex
{
	public sealed class Matcher
	{
		readonly Regex re;
		readonly string input;
		Match m;

		internal Matcher(Regex re, string input) { this.re = re; this.input = input; }

		public bool find() => (m = m == null ? re.Match(input) : m.NextMatch()).Success;
		public int groupCount() => re.GetGroupNumbers().Length - 1;

		// null for a group that took no part in the match.
		public string group(int g)
		{
			if (m == null || !m.Success) throw new java.lang.IllegalStateException("No match found");
			Group x = m.Groups[g];
			return x.Success ? x.Value : null;
		}

		// Java's replacement syntax: $n takes as many digits as still name a group, and \ quotes the next char.
		internal static string expand(Match m, string r, Regex re)
		{
			var b = new StringBuilder();
			for (int i = 0; i < r.Length; i++)
			{
				char c = r[i];
				if (c == '\\')
				{
					if (++i == r.Length) throw new java.lang.IllegalArgumentException("character to be escaped is missing");
					b.Append(r[i]);
				}
				else if (c != '$') b.Append(c);
				else
				{
					if (++i == r.Length) throw new java.lang.IllegalArgumentException("Illegal group reference: group index is missing");
					if (r[i] < '0' || r[i] > '9') throw new java.lang.IllegalArgumentException("Illegal group reference");
					int n = r[i] - '0', groups = re.GetGroupNumbers().Length - 1;
					while (i + 1 < r.Length && r[i + 1] >= '0' && r[i + 1] <= '9' && n * 10 + (r[i + 1] - '0') <= groups) n = n * 10 + (r[++i] - '0');
					if (n > groups) throw new java.lang.IllegalArgumentException("No group " + n);
					Group g = m.Groups[n];
					if (g.Success) b.Append(g.Value);
				}
			}
			return b.ToString();
		}
	}
}
