// Stand-in for java.util.logging.Logger: named loggers in a dotted-name tree under the root "" (level INFO); a null level inherits the parent's.
using System.Collections.Generic;

namespace java.util.logging
{
	public class Logger
	{
		static readonly Dictionary<string, Logger> loggers = new();
		readonly Logger parent; Level level; Filter filter; bool useParentHandlers = true; Handler[] handlers = [];

		Logger(Logger parent, Level level) { this.parent = parent; this.level = level; }

		public static Logger getLogger(string name)
		{
			lock (loggers)
			{
				if (loggers.TryGetValue(name, out var l)) return l;
				int dot = name.LastIndexOf('.');
				// The root starts with no handlers in this stub, so nothing prints until one is
				// added; Java's default configuration gives the root a ConsoleHandler.
				l = name.Length == 0 ? new Logger(null, Level.INFO) : new Logger(getLogger(dot < 0 ? "" : name.Substring(0, dot)), null);
				return loggers[name] = l;
			}
		}

		public void setLevel(Level newLevel) => level = newLevel;
		public void setUseParentHandlers(bool useParentHandlers) => this.useParentHandlers = useParentHandlers;
		public void setFilter(Filter newFilter) => filter = newFilter;
		public void addHandler(Handler handler) { lock (this) handlers = [.. handlers, handler]; }

		public void removeHandler(Handler handler)
		{
			lock (this)
			{
				int i = System.Array.IndexOf(handlers, handler);
				if (handler != null && i >= 0) handlers = [.. handlers[..i], .. handlers[(i + 1)..]];
			}
		}

		public bool isLoggable(Level l)
		{
			var p = this;
			while (p.level == null) p = p.parent;
			return Level.passes(l, p.level);
		}

		public void log(Level l, string msg, System.Exception thrown) => log(l, null, null, msg, null, thrown, true);
		public void log(Level l, string msg, object[] @params) => log(l, null, null, msg, @params, null, true);
		public void logp(Level l, string sourceClass, string sourceMethod, string msg, System.Exception thrown) => log(l, sourceClass, sourceMethod, msg, null, thrown, false);
		public void logp(Level l, string sourceClass, string sourceMethod, string msg, object[] @params) => log(l, sourceClass, sourceMethod, msg, @params, null, false);

		void log(Level l, string sourceClass, string sourceMethod, string msg, object[] @params, System.Exception thrown, bool infer)
		{
			if (!isLoggable(l)) return;
			var r = new LogRecord(l, msg, @params, thrown) { sourceClass = sourceClass, sourceMethod = sourceMethod };
			if (infer) r.inferCaller();
			if (filter != null && !filter.isLoggable(r)) return;
			for (var p = this; p != null; p = p.useParentHandlers ? p.parent : null)
				foreach (var h in p.handlers) h.publish(r);
		}
	}
}
