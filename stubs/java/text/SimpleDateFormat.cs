// Stand-in for java.text.SimpleDateFormat: Java date patterns (letters y M d H m s S E z Z, quoted text) in English, over TimeZoneInfo.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace java.text
{
	public class SimpleDateFormat
	{
		static readonly DateTimeFormatInfo names = CultureInfo.InvariantCulture.DateTimeFormat;
		// Zone names read by z and Z besides GMT[+-]h:mm and +-hhmm, with their offsets in hours.
		static readonly (string, int)[] zoneNames = { ("UTC", 0), ("UT", 0), ("EST", -5), ("EDT", -4), ("CST", -6), ("CDT", -5), ("MST", -7), ("MDT", -6), ("PST", -8), ("PDT", -7) };

		// A field is (letter, count); a literal is ('\0', text).
		readonly List<(char letter, int count, string text)> parts = new List<(char, int, string)>();
		TimeZoneInfo zone = TimeZoneInfo.Local;

		public SimpleDateFormat(string pattern)
		{
			for (int i = 0; i < pattern.Length; )
			{
				char c = pattern[i];
				if (c == '\'')
				{
					var lit = new StringBuilder();
					if (i + 1 < pattern.Length && pattern[i + 1] == '\'') { lit.Append('\''); i += 2; }
					else
						for (i++; ; i++)
						{
							if (i == pattern.Length) throw new java.lang.IllegalArgumentException("Unterminated quote");
							if (pattern[i] != '\'') lit.Append(pattern[i]);
							else if (i + 1 < pattern.Length && pattern[i + 1] == '\'') lit.Append(pattern[++i]);
							else { i++; break; }
						}
					parts.Add(('\0', 0, lit.ToString()));
				}
				else if (c >= 'a' && c <= 'z' || c >= 'A' && c <= 'Z')
				{
					if ("yMdHmsSEzZ".IndexOf(c) < 0) throw new java.lang.IllegalArgumentException("Illegal pattern character '" + c + "'");
					int j = i;
					while (j < pattern.Length && pattern[j] == c) j++;
					parts.Add((c, j - i, null));
					i = j;
				}
				else { parts.Add(('\0', 0, c.ToString())); i++; }
			}
		}

		public void setTimeZone(java.util.TimeZone tz) { zone = tz.info; }

		public string format(java.util.Date date)
		{
			DateTimeOffset t = TimeZoneInfo.ConvertTime(DateTimeOffset.FromUnixTimeMilliseconds(date.getTime()), zone);
			var b = new StringBuilder();
			foreach (var (c, n, text) in parts)
				b.Append(c switch
				{
					'\0' => text,
					'y' => n == 2 ? pad(t.Year % 100, 2) : pad(t.Year, n),
					'M' => n >= 4 ? names.MonthNames[t.Month - 1] : n == 3 ? names.AbbreviatedMonthNames[t.Month - 1] : pad(t.Month, n),
					'd' => pad(t.Day, n),
					'H' => pad(t.Hour, n),
					'm' => pad(t.Minute, n),
					's' => pad(t.Second, n),
					'S' => pad(t.Millisecond, n),
					'E' => (n >= 4 ? names.DayNames : names.AbbreviatedDayNames)[(int)t.DayOfWeek],
					'z' => t.Offset == TimeSpan.Zero ? "GMT" : "GMT" + offset(t.Offset, ":"),
					_ => offset(t.Offset, "")
				});
			return b.ToString();
		}

		// Java's lenient parse from the start of the text: blanks before a field are skipped, numbers take any count of
		// digits, names ignore case, out-of-range values roll over, and text after the last field is ignored.
		// Without a zone in the text, the formatter's zone applies.
		public java.util.Date parse(string s)
		{
			int p = 0, year = 1970, month = 1, day = 1, hour = 0, minute = 0, second = 0, milli = 0;
			int? zoneMinutes = null;
			foreach (var (c, n, text) in parts)
			{
				if (c == '\0')
				{
					if (string.CompareOrdinal(s, p, text, 0, text.Length) != 0) throw failure(s, p);
					p += text.Length;
					continue;
				}
				while (p < s.Length && (s[p] == ' ' || s[p] == '\t')) p++;
				int start = p;
				if (c == 'M' && n >= 3) month = name(s, ref p, names.MonthNames, names.AbbreviatedMonthNames) + 1;
				else if (c == 'E') name(s, ref p, names.DayNames, names.AbbreviatedDayNames);
				else if (c == 'z' || c == 'Z') zoneMinutes = zoneOffset(s, ref p);
				else
				{
					while (p < s.Length && s[p] >= '0' && s[p] <= '9') p++;
					if (p == start || !int.TryParse(s.AsSpan(start, p - start), NumberStyles.None, CultureInfo.InvariantCulture, out int v)) throw failure(s, start);
					switch (c)
					{
						case 'y': year = v; break;
						case 'M': month = v; break;
						case 'd': day = v; break;
						case 'H': hour = v; break;
						case 'm': minute = v; break;
						case 's': second = v; break;
						default: milli = v; break;
					}
				}
				if (p < 0) throw failure(s, start);
			}
			try
			{
				DateTime local = new DateTime(year, 1, 1).AddMonths(month - 1).AddDays(day - 1).AddHours(hour).AddMinutes(minute).AddSeconds(second).AddMilliseconds(milli);
				TimeSpan off = zoneMinutes.HasValue ? TimeSpan.FromMinutes(zoneMinutes.Value) : zone.GetUtcOffset(local);
				return new java.util.Date((local.Ticks - off.Ticks - DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMillisecond);
			}
			catch (ArgumentOutOfRangeException) { throw failure(s, 0); }
		}

		static ParseException failure(string s, int at) => new ParseException("Unparseable date: \"" + s + "\"", at);

		static string pad(int v, int n) => v.ToString("D" + n, CultureInfo.InvariantCulture);

		static string offset(TimeSpan o, string sep) => (o < TimeSpan.Zero ? "-" : "+") + pad(Math.Abs(o.Hours), 2) + sep + pad(Math.Abs(o.Minutes), 2);

		// Index of the longest full or short name at p; p < 0 when none fits.
		static int name(string s, ref int p, string[] full, string[] brief)
		{
			int best = -1, len = 0;
			for (int i = 0; i < full.Length; i++)
				foreach (string x in new[] { full[i], brief[i] })
					if (x.Length > len && string.Compare(s, p, x, 0, x.Length, StringComparison.OrdinalIgnoreCase) == 0) { best = i; len = x.Length; }
			p = best < 0 ? -1 : p + len;
			return best;
		}

		// GMT, GMT+h:mm / GMT-hh:mm, RFC 822 +hhmm / -hhmm, or a zone name; minutes east of UTC, p < 0 when none fits.
		static int zoneOffset(string s, ref int p)
		{
			int at = p;
			p = -1;
			bool gmt = string.Compare(s, at, "GMT", 0, 3, StringComparison.OrdinalIgnoreCase) == 0;
			int q = gmt ? at + 3 : at;
			if (q < s.Length && (s[q] == '+' || s[q] == '-'))
			{
				int sign = s[q++] == '-' ? -1 : 1, h = 0, digits = 0;
				while (digits < 2 && q < s.Length && char.IsAsciiDigit(s[q])) { h = h * 10 + s[q++] - '0'; digits++; }
				if (digits == 0 || !gmt && digits < 2 || h > 23) return 0;
				if (gmt) { if (q >= s.Length || s[q] != ':') return 0; q++; }
				if (q + 1 >= s.Length || !char.IsAsciiDigit(s[q]) || !char.IsAsciiDigit(s[q + 1])) return 0;
				int m = (s[q] - '0') * 10 + s[q + 1] - '0';
				if (m > 59) return 0;
				p = q + 2;
				return sign * (h * 60 + m);
			}
			if (gmt) { p = q; return 0; }
			foreach (var (zn, hours) in zoneNames)
				if (string.Compare(s, at, zn, 0, zn.Length, StringComparison.OrdinalIgnoreCase) == 0) { p = at + zn.Length; return hours * 60; }
			return 0;
		}
	}
}
