// Stand-in for the boxes java.lang.Long, Integer, Boolean and Double: immutable values, printed as Java prints them.
using System.Globalization;

namespace java.lang
{
	/// <summary>
	/// Equals and ToString are not overridden, so equal values compare equal only as the same
	/// object and print as the type name, unlike Java; Integer and Double likewise.
	/// </summary>
	public sealed class Long
	{
		readonly long v;
		Long(long v) { this.v = v; }
		/// <summary>
		/// A bad string below throws plain IllegalArgumentException, not Java's
		/// NumberFormatException subclass.
		/// </summary>
		public static Long valueOf(long v) => new Long(v);
		// Decimal with an optional sign, as Long.parseLong reads it.
		public static Long valueOf(string s) => long.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out long v) ? new Long(v)
			: throw new IllegalArgumentException("For input string: \"" + s + "\"");
		public long longValue() => v;
		public static string toString(long v) => v.ToString(CultureInfo.InvariantCulture);
	}

	public sealed class Integer
	{
		readonly int v;
		Integer(int v) { this.v = v; }
		public int intValue() => v;

		// Lower-case digits and a leading '-' for negatives; radix outside 2..36 means 10.
		public static string toString(int v, int radix)
		{
			if (radix < 2 || radix > 36) radix = 10;
			long n = global::System.Math.Abs((long)v);
			var b = new global::System.Text.StringBuilder();
			do { b.Insert(0, "0123456789abcdefghijklmnopqrstuvwxyz"[(int)(n % radix)]); n /= radix; } while (n > 0);
			return v < 0 ? "-" + b : b.ToString();
		}
	}

	public sealed class Boolean
	{
		public static readonly Boolean TRUE = new Boolean(true), FALSE = new Boolean(false);
		readonly bool v;
		Boolean(bool v) { this.v = v; }
		public static Boolean valueOf(bool v) => v ? TRUE : FALSE;
		public bool booleanValue() => v;
	}

	public sealed class Double
	{
		readonly double v;
		Double(double v) { this.v = v; }
		public static Double valueOf(double v) => new Double(v);
		public double doubleValue() => v;

		// Java's Double.toString: shortest round-trip digits, plain for 1e-3 <= |v| < 1e7 ("2.0", "0.001"), else "1.5E10" / "1.0E-5".
		internal static string toString(double v)
		{
			if (double.IsNaN(v)) return "NaN";
			if (double.IsInfinity(v)) return v > 0 ? "Infinity" : "-Infinity";
			if (v == 0) return double.IsNegative(v) ? "-0.0" : "0.0";
			string r = global::System.Math.Abs(v).ToString("R", CultureInfo.InvariantCulture);
			int e = r.IndexOf('E'), exp = e < 0 ? 0 : int.Parse(r.Substring(e + 1), CultureInfo.InvariantCulture);
			string mant = e < 0 ? r : r.Substring(0, e);
			int dot = mant.IndexOf('.');
			string digits = mant.Replace(".", "");
			int point = (dot < 0 ? mant.Length : dot) + exp;
			int lead = digits.Length - digits.TrimStart('0').Length;
			digits = digits.Substring(lead).TrimEnd('0');
			point -= lead;
			string sign = v < 0 ? "-" : "";
			double a = global::System.Math.Abs(v);
			if (a >= 1e-3 && a < 1e7)
			{
				if (point <= 0) return sign + "0." + new string('0', -point) + digits;
				string ip = digits.Length > point ? digits.Substring(0, point) : digits.PadRight(point, '0');
				string fp = digits.Length > point ? digits.Substring(point) : "0";
				return sign + ip + "." + fp;
			}
			return sign + digits[0] + "." + (digits.Length > 1 ? digits.Substring(1) : "0") + "E" + (point - 1);
		}
	}
}
