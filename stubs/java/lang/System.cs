// Stand-in for java.lang.System (clock and system properties) and java.lang.Math.
using System.Collections.Generic;

namespace java.lang
{
	public static class System
	{
		static readonly Dictionary<string, string> properties = new Dictionary<string, string>();

		public static long currentTimeMillis() => global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

		// Returns the previous value, or null.
		public static string setProperty(string key, string value)
		{
			lock (properties)
			{
				properties.TryGetValue(key, out string old);
				properties[key] = value;
				return old;
			}
		}
	}

	public static class Math
	{
		// Long.MIN_VALUE stays negative, as in Java.
		public static long abs(long a) => a < 0 ? -a : a;
	}
}
