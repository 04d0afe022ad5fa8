// Stand-in for java.util.logging.Filter.
namespace java.util.logging
{
	public interface Filter { bool isLoggable(LogRecord record); }
}
