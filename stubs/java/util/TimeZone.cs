// Stand-in for java.util.TimeZone, backed by System.TimeZoneInfo (IANA ids).
using System;

namespace java.util
{
	public class TimeZone
	{
		internal readonly TimeZoneInfo info;
		TimeZone(TimeZoneInfo info) { this.info = info; }

		// As in Java, an unknown id gives the GMT zone.
		public static TimeZone getTimeZone(string id)
		{
			if (id != "GMT")
				try { return new TimeZone(TimeZoneInfo.FindSystemTimeZoneById(id)); }
				catch (TimeZoneNotFoundException) { }
				catch (InvalidTimeZoneException) { }
			return new TimeZone(TimeZoneInfo.Utc);
		}

		public bool inDaylightTime(Date date) => info.IsDaylightSavingTime(DateTimeOffset.FromUnixTimeMilliseconds(date.getTime()));
	}
}
