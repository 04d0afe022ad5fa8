// Stand-in for java.util.Date: an instant as milliseconds since 1970-01-01T00:00:00Z.
namespace java.util
{
	public class Date
	{
		readonly long ms;
		public Date() : this(java.lang.System.currentTimeMillis()) { }
		public Date(long ms) { this.ms = ms; }
		public long getTime() => ms;
	}
}
