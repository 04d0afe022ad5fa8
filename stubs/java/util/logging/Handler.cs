// Stand-in for java.util.logging.Handler: level threshold (default ALL) and formatter; publishing is left to subclasses.
namespace java.util.logging
{
	public abstract class Handler
	{
		Level level = Level.ALL; Formatter formatter;
		public abstract void publish(LogRecord record);
		public abstract void flush();
		public abstract void close();
		public void setLevel(Level newLevel) => level = newLevel;
		public void setFormatter(Formatter newFormatter) => formatter = newFormatter;
		public Formatter getFormatter() => formatter;
		public bool isLoggable(LogRecord record) => Level.passes(record.level, level);
	}
}
