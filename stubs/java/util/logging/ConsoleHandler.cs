// Stand-in for java.util.logging.ConsoleHandler: writes formatted records to stderr (level INFO and a one-line format by default).
namespace java.util.logging
{
	public class ConsoleHandler : Handler
	{
		public ConsoleHandler() { setLevel(Level.INFO); setFormatter(new Line()); }
		public override void publish(LogRecord record) { if (isLoggable(record)) System.Console.Error.Write(getFormatter().format(record)); }
		public override void flush() => System.Console.Error.Flush();
		public override void close() => flush();

		sealed class Line : Formatter
		{
			public override string format(LogRecord r) =>
				$"{System.DateTimeOffset.FromUnixTimeMilliseconds(r.millis).LocalDateTime:yyyy-MM-dd HH:mm:ss.fff} {r.level.getName()} {r.sourceClass} {r.sourceMethod}: {formatMessage(r)}\n"
				+ (r.thrown == null ? "" : r.thrown + "\n");
		}
	}
}
