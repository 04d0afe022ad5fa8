// Stand-in for java.util.logging.Formatter; formatMessage expands parameters by java.text.MessageFormat rules.
using System.Text;

namespace java.util.logging
{
	public abstract class Formatter
	{
		public abstract string format(LogRecord record);

		// As in Java: only a message with parameters and a "{0".."{3" in it is expanded; a bad pattern leaves it as it is.
		public string formatMessage(LogRecord record)
		{
			string s = record.message; var a = record.parameters;
			if (s == null || a == null || a.Length == 0 || !(s.Contains("{0") || s.Contains("{1") || s.Contains("{2") || s.Contains("{3"))) return s;
			var b = new StringBuilder(); bool quoted = false;
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				if (c == '\'')
				{
					if (i + 1 < s.Length && s[i + 1] == '\'') { b.Append(c); i++; }
					else quoted = !quoted;
				}
				else if (c == '{' && !quoted)
				{
					int e = s.IndexOf('}', i), n;
					if (e < 0) return s;
					string arg = s.Substring(i + 1, e - i - 1); int comma = arg.IndexOf(',');
					if (!int.TryParse(comma < 0 ? arg : arg.Substring(0, comma), System.Globalization.NumberStyles.None, null, out n)) return s;
					b.Append(n < a.Length ? a[n]?.ToString() ?? "null" : "{" + n + "}");
					i = e;
				}
				else b.Append(c);
			}
			return b.ToString();
		}
	}
}
