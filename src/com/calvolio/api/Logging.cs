/*
 * Wraps java.util.logging in a static facade over a fixed family of loggers: a root logger named
 * after this class's package, plus validation, timing, net and oauth children. Logging counts as
 * disabled while the logger map is empty. In that state getLogger hands out a muted logger, and
 * the configuration methods throw IllegalStateException. enableLogging creates and registers the
 * loggers once; disableLogging empties the map again. The custom levels reuse the standard level
 * values but carry one-letter labels that SimpleFormatter prints. Validation logging attaches a
 * ValidationMessageHandler that buffers warning text until a caller collects it as one string.
 */
using System.Runtime.CompilerServices;
using ikvm.@internal;
using java.lang;
using java.text;
using java.util.logging;

namespace com.calvolio.api
{
	public class Logging : Object
	{
		/// <summary>
		/// Keeps formatted records in memory rather than writing them anywhere. It starts at WARN
		/// with ValidationMessageFormatter, so each entry is just the message text and a newline.
		/// After close the list is null, and publish, getMessages and clearBefore then do nothing.
		/// </summary>
		public class ValidationMessageHandler : Handler
		{
			/// <summary>
			/// Pairs a record's timestamp with its formatted text. It orders by time, then by text,
			/// with a null text after any non-null one; for example, "a" against null at the same
			/// millisecond gives -1. getMessages still joins entries in publish order.
			/// </summary>
			internal class MessageRecord : Object, Comparable, System.IComparable
			{
				internal long mMillis;

				internal string mMsg;

				internal MessageRecord(long millis, string msg)
				{
					mMillis = millis;
					mMsg = msg;
				}

				public virtual int compareTo(MessageRecord rhs)
				{
					if (mMillis < rhs.mMillis)
					{
						return -1;
					}
					if (mMillis > rhs.mMillis)
					{
						return 1;
					}
					if (mMsg != null)
					{
						if (rhs.mMsg == null)
						{
							return -1;
						}
						return String.instancehelper_compareTo(mMsg, rhs.mMsg);
					}
					if (rhs.mMsg == null)
					{
						return 0;
					}
					return 1;
				}

				/// <summary>
				/// Comparable bridge; an argument that is not a MessageRecord fails at the cast.
				/// </summary>
				public virtual int compareTo(object rhs)
				{
					return compareTo((MessageRecord)rhs);
				}

				/// <summary>
				/// Lets .NET sorting use the same time-then-text ordering.
				/// </summary>
				int System.IComparable.CompareTo(object obj)
				{
					return compareTo(obj);
				}
			}

			private java.util.List mLog;

			public ValidationMessageHandler()
			{
				mLog = new java.util.ArrayList();
				setLevel(Logging.WARN);
				setFormatter(new ValidationMessageFormatter());
			}

			/// <summary>
			/// Joins every buffered message in insertion order, then calls flush, so each message
			/// is returned at most once. An empty buffer gives "" and a closed handler gives null.
			/// </summary>
			[MethodImpl(MethodImplOptions.Synchronized)]
			public virtual string getMessages()
			{
				if (mLog == null)
				{
					return null;
				}
				java.lang.StringBuilder stringBuilder = new java.lang.StringBuilder();
				java.util.Iterator iterator = mLog.iterator();
				while (iterator.hasNext())
				{
					MessageRecord messageRecord = (MessageRecord)iterator.next();
					stringBuilder.append(messageRecord.mMsg);
				}
				flush();
				return stringBuilder.toString();
			}

			/// <summary>
			/// Drops buffered messages instead of emitting them; getMessages is the only reader of
			/// the buffer.
			/// </summary>
			[MethodImpl(MethodImplOptions.Synchronized)]
			public override void flush()
			{
				mLog.clear();
			}

			/// <summary>
			/// Releasing the list makes every later publish a no-op.
			/// </summary>
			[MethodImpl(MethodImplOptions.Synchronized)]
			public override void close()
			{
				mLog = null;
			}

			/// <summary>
			/// isLoggable drops records below the handler level and records rejected by a filter.
			/// Formatting happens here, so the stored text is fixed at publish time.
			/// </summary>
			[MethodImpl(MethodImplOptions.Synchronized)]
			public override void publish(LogRecord record)
			{
				if (mLog == null || record == null || !isLoggable(record))
				{
					return;
				}
				mLog.add(new MessageRecord(record.getMillis(), getFormatter().format(record)));
			}

			/// <summary>
			/// Removes records older than millisAgo. For example, with now=10000 and millisAgo=3000
			/// the cutoff is 7000: a record at 6999 goes, one at 7000 stays. The loop walks
			/// backwards so each removal leaves the unvisited indices unchanged.
			/// </summary>
			[MethodImpl(MethodImplOptions.Synchronized)]
			public virtual void clearBefore(long millisAgo)
			{
				if (mLog != null && mLog.size() > 0)
				{
					long cutoff = java.lang.System.currentTimeMillis() - millisAgo;
					for (int i = mLog.size() - 1; i >= 0; i--)
					{
						MessageRecord messageRecord = (MessageRecord)mLog.get(i);
						if (messageRecord.mMillis < cutoff)
						{
							mLog.remove(i);
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds one line per record: an optional date, the level (the short name for
		/// CustomLevel), the source class and method, then the message and a newline.
		/// </summary>
		public class SimpleFormatter : Formatter
		{
			private const string DEFAULT_DATE_FORMAT = "yyyy-MM-dd HH:mm:ss.SSS";

			private SimpleDateFormat sdf;

			private bool includeDate = true;

			private bool includeLevel = true;

			public SimpleFormatter(string formatString)
			{
				// A null pattern selects the default. An invalid pattern makes SimpleDateFormat
				// throw at construction.
				sdf = new SimpleDateFormat((formatString == null) ? DEFAULT_DATE_FORMAT : formatString);
			}

			public SimpleFormatter()
				: this(null)
			{
			}

			/// <summary>
			/// Trace: a WARN record from class "a.B", method "run", with message "x" gives
			/// "&lt;date&gt; W/a.B.run: x\n". With includeLevel off it gives "&lt;date&gt; a.B.run:
			/// x\n". When the source class is Logging itself, the class and method are left out,
			/// giving "&lt;date&gt; W: x\n".
			/// </summary>
			public override string format(LogRecord record)
			{
				if (record == null)
				{
					return null;
				}
				Level level = record.getLevel();
				string sourceClassName = record.getSourceClassName();
				string sourceMethodName = record.getSourceMethodName();
				java.lang.StringBuilder stringBuilder = new java.lang.StringBuilder();
				if (includeDate)
				{
					stringBuilder.append(sdf.format(new java.util.Date(record.getMillis()))).append(" ");
				}
				if (includeLevel)
				{
					// Standard levels print their full name, so Level.SEVERE prints "SEVERE" while
					// ERROR prints "E".
					stringBuilder.append((!(level is CustomLevel)) ? level.getName() : ((CustomLevel)level).shortName());
				}
				if (!String.instancehelper_equals(sourceClassName, className))
				{
					if (includeLevel)
					{
						stringBuilder.append("/");
					}
					stringBuilder.append(sourceClassName);
					// An empty method name adds no trailing dot.
					if (sourceMethodName != null && !String.instancehelper_isEmpty(sourceMethodName))
					{
						stringBuilder.append(".").append(sourceMethodName);
					}
				}
				// formatMessage applies the record's parameters to the message pattern before it
				// is appended.
				stringBuilder.append(": ").append(formatMessage(record)).append("\n");
				return stringBuilder.toString();
			}

			public virtual void setIncludeDate(bool includeDate)
			{
				this.includeDate = includeDate;
			}

			public virtual void setIncludeLevel(bool includeLevel)
			{
				this.includeLevel = includeLevel;
			}
		}

		/// <summary>
		/// Emits only the message and a newline, with no date, level or source, so the collected
		/// validation errors read as plain lines.
		/// </summary>
		public class ValidationMessageFormatter : Formatter
		{
			public ValidationMessageFormatter()
			{
			}

			public override string format(LogRecord record)
			{
				if (record == null)
				{
					return null;
				}
				return new java.lang.StringBuilder().append(formatMessage(record)).append("\n").toString();
			}
		}

		/// <summary>
		/// A Level that also carries a short label; filtering uses only the numeric value passed to
		/// base.
		/// </summary>
		public class CustomLevel : Level
		{
			private string mShortName;

			public CustomLevel(string name, string shortName, int level)
				: base(name, level)
			{
				mShortName = shortName;
			}

			public virtual string shortName()
			{
				return mShortName;
			}
		}

		public static string ROOT;

		public static string NET;

		public static string OAUTH;

		public static string TIMING;

		public static string VALIDATION;

		/// <summary>
		/// Cache used by loggerShortName; it gains one entry per distinct name asked for.
		/// </summary>
		private static java.util.Map sLoggerShortNames;

		public static Level ALL;

		public static Level OFF;

		public static Level TRACE;

		public static Level VERBOSE;

		public static Level DEBUG;

		public static Level CONFIG;

		public static Level INFO;

		public static Level WARN;

		public static Level ERROR;

		private static string className;

		private static Logger API_LOGGER;

		private static Logger[] ALL_LOGGERS;

		private static Logger NULL_LOGGER;

		private const bool DEFAULT_ENABLE_API_LOGGING = false;

		/// <summary>
		/// Level reused by the enableLogging overloads that take no level. Every
		/// enableLogging(Level) call stores it, even when logging is already on.
		/// </summary>
		private static Level sLastInitialLoggingLevel;

		/// <summary>
		/// When true, addHandlerToLogger keeps a handler's existing formatter instead of replacing
		/// it.
		/// </summary>
		private static bool sDontOverrideFormatter;

		private static string sLogDateFormatString;

		private static Handler sValidationHandler;

		/// <summary>
		/// Enabled loggers by name. Whether this map is empty is the only disabled flag, and
		/// getLogger accepts only names held here.
		/// </summary>
		private static java.util.Map sLoggerMap;

		static Logging()
		{
			ROOT = ClassLiteral<Logging>.Value.getPackage().getName();
			// Each derived name extends its parent's, so oauth sits under net, which sits under
			// the root in the logger hierarchy.
			NET = new java.lang.StringBuilder().append(ROOT).append(".net").toString();
			OAUTH = new java.lang.StringBuilder().append(NET).append(".oauth").toString();
			TIMING = new java.lang.StringBuilder().append(ROOT).append(".timing").toString();
			VALIDATION = new java.lang.StringBuilder().append(ROOT).append(".validation").toString();
			sLoggerShortNames = new java.util.HashMap();
			ALL = Level.ALL;
			OFF = Level.OFF;
			// Each custom level shares the value of a standard one, so TRACE filters exactly like
			// FINEST but prints as "T".
			TRACE = new CustomLevel("Trace", "T", Level.FINEST.intValue());
			VERBOSE = new CustomLevel("Verbose", "V", Level.FINER.intValue());
			DEBUG = new CustomLevel("Debug", "D", Level.FINE.intValue());
			CONFIG = new CustomLevel("Config", "C", Level.CONFIG.intValue());
			INFO = new CustomLevel("Info", "I", Level.INFO.intValue());
			WARN = new CustomLevel("Warn", "W", Level.WARNING.intValue());
			ERROR = new CustomLevel("Error", "E", Level.SEVERE.intValue());
			className = ClassLiteral<Logging>.Value.getName();
			API_LOGGER = null;
			ALL_LOGGERS = null;
			NULL_LOGGER = null;
			sLastInitialLoggingLevel = Level.ALL;
			sDontOverrideFormatter = false;
			sLogDateFormatString = null;
			sValidationHandler = null;
			sLoggerMap = new java.util.HashMap();
			// Returned by getLogger while logging is disabled. Level OFF and no parent handlers
			// mean calls through it produce no output.
			NULL_LOGGER = Logger.getLogger(new java.lang.StringBuilder().append(ROOT).append(".DEVNULL").toString());
			NULL_LOGGER.setUseParentHandlers(false);
			NULL_LOGGER.setLevel(Level.OFF);
		}

		public static void logMessage(string loggerName, string sourceClass, string sourceMethod, Level level, string msg, params string[] @params)
		{
			logMessage(getLogger(loggerName), sourceClass, sourceMethod, level, msg, @params);
		}

		public static void logMessage(string loggerName, Level level, string msg, params string[] @params)
		{
			logMessage(getLogger(loggerName), level, msg, @params);
		}

		public static void logMessage(string loggerName, string sourceClass, string sourceMethod, Level level, string msg, System.Exception thrown)
		{
			logMessage(getLogger(loggerName), sourceClass, sourceMethod, level, msg, thrown);
		}

		private static bool isDisabled()
		{
			return sLoggerMap.size() == 0;
		}

		private static void failOnDisabled(string msgIfDisabled)
		{
			if (isDisabled())
			{
				throw new IllegalStateException(msgIfDisabled);
			}
		}

		/// <summary>
		/// While disabled, any name, even an unknown one, gets NULL_LOGGER. Once enabled, only the
		/// five registered names work and any other throws IllegalArgumentException.
		/// </summary>
		public static Logger getLogger(string loggerName)
		{
			if (isDisabled())
			{
				return NULL_LOGGER;
			}
			Logger logger = sLoggerMap.get(loggerName) as Logger;
			if (logger == null)
			{
				throw new IllegalArgumentException(new java.lang.StringBuilder().append("Invalid logger name: ").append(loggerName).toString());
			}
			return logger;
		}

		/// <summary>
		/// An explicit formatter always wins. Otherwise SimpleFormatter, with the current date
		/// pattern, is installed when the handler has no formatter, or when its formatter is not a
		/// ValidationMessageFormatter and overriding is allowed. A ConsoleHandler's default
		/// formatter is therefore replaced unless setLoggerCanOverrideFormatting(false) was called.
		/// </summary>
		public static void addHandlerToLogger(string loggerName, Handler handler, Formatter formatter)
		{
			failOnDisabled("Must enable logging before adding handlers.");
			if (handler == null)
			{
				throw new IllegalArgumentException("Invalid Handler: can't be null.");
			}
			Logger logger = getLogger(loggerName);
			if (formatter != null)
			{
				handler.setFormatter(formatter);
			}
			else if (handler.getFormatter() == null || (!(handler.getFormatter() is ValidationMessageFormatter) && !sDontOverrideFormatter))
			{
				handler.setFormatter(new SimpleFormatter(sLogDateFormatString));
			}
			logger.addHandler(handler);
		}

		/// <summary>
		/// Loggers are built only while disabled, so repeated calls just store the level; an
		/// existing root logger keeps its level. The root does not pass records to parent handlers,
		/// while children have a null level and send records to the root's handlers.
		/// </summary>
		public static void enableLogging(Level initialLevel)
		{
			// The lock is reentrant, so the public enable and disable methods can call one another
			// while holding this lock.
			lock (ClassLiteral<Logging>.Value)
			{
				sLastInitialLoggingLevel = initialLevel;
				if (isDisabled())
				{
					API_LOGGER = createLogger(ROOT, false, sLastInitialLoggingLevel);
					Logger validationLogger = createChildLogger(VALIDATION);
					Logger timingLogger = createChildLogger(TIMING);
					Logger netLogger = createChildLogger(NET);
					Logger oauthLogger = createChildLogger(OAUTH);
					ALL_LOGGERS = new Logger[5] { API_LOGGER, validationLogger, timingLogger, netLogger, oauthLogger };
				}
			}
		}

		public static void addHandlerToLogger(string loggerName, Handler handler)
		{
			addHandlerToLogger(loggerName, handler, null);
		}

		public static void setLevelForLogger(string loggerName, Level newLevel)
		{
			failOnDisabled("Must enable logging before setting logging levels.");
			Logger logger = getLogger(loggerName);
			logger.setLevel(newLevel);
		}

		public static void removeHandlerFromLogger(string loggerName, Handler handler)
		{
			failOnDisabled("Must enable logging before adding or removing handlers.");
			if (handler == null)
			{
				return;
			}
			Logger logger = getLogger(loggerName);
			logger.removeHandler(handler);
		}

		/// <summary>
		/// The handler gets the same level and is attached to the root, so records from all five
		/// loggers reach it through parent handlers.
		/// </summary>
		public static void enableLogging(Level level, Handler handler)
		{
			lock (ClassLiteral<Logging>.Value)
			{
				enableLogging(level);
				handler.setLevel(level);
				addHandlerToLogger(ROOT, handler);
			}
		}

		private static Logger createLogger(string name, bool useParentHandlers, Level level)
		{
			Logger logger = Logger.getLogger(name);
			logger.setUseParentHandlers(useParentHandlers);
			logger.setLevel(level);
			sLoggerMap.put(name, logger);
			return logger;
		}

		private static Logger createChildLogger(string name)
		{
			return createLogger(name, true, null);
		}

		/// <summary>
		/// Acts only while enabled, since it needs the map to find VALIDATION. A null handler is
		/// ignored, so a second call is harmless. The removed handler is not closed.
		/// </summary>
		public static void disableDataValidationLogging()
		{
			lock (ClassLiteral<Logging>.Value)
			{
				if (!isDisabled())
				{
					removeHandlerFromLogger(VALIDATION, sValidationHandler);
					sValidationHandler = null;
				}
			}
		}

		public static bool isLoggable(Logger logger, Level level)
		{
			return logger.isLoggable(level);
		}

		public static void logMessage(Logger logger, Level level, string msg, System.Exception thrown)
		{
			if (logger != null)
			{
				logger.log(level, msg, thrown);
			}
		}

		public static void logMessage(Logger logger, Level level, string msg, params string[] @params)
		{
			if (logger != null)
			{
				logger.log(level, msg, @params);
			}
		}

		public static void logMessage(Logger logger, string sourceClass, string sourceMethod, Level level, string msg, System.Exception thrown)
		{
			if (logger != null)
			{
				logger.logp(level, sourceClass, sourceMethod, msg, thrown);
			}
		}

		public static void logMessage(Logger logger, string sourceClass, string sourceMethod, Level level, string msg, params string[] @params)
		{
			if (logger != null)
			{
				logger.logp(level, sourceClass, sourceMethod, msg, @params);
			}
		}

		/// <summary>
		/// For example, ROOT + ".net.oauth" becomes "net.oauth". ROOT itself is returned unchanged
		/// because it lacks the trailing dot, and null gives "".
		/// </summary>
		public static string loggerShortName(string loggerName)
		{
			if (loggerName == null)
			{
				return "";
			}
			string shortName = sLoggerShortNames.get(loggerName) as string;
			if (shortName == null)
			{
				if (String.instancehelper_startsWith(loggerName, ROOT + "."))
				{
					shortName = String.instancehelper_substring(loggerName, String.instancehelper_length(ROOT) + 1);
				}
				else
				{
					shortName = loggerName;
				}
				sLoggerShortNames.put(loggerName, shortName);
			}
			return shortName;
		}

		private Logging()
		{
		}

		/// <summary>
		/// Sets the root's level and resets every child to null so that it inherits it. This also
		/// discards per-logger levels such as the WARN set on VALIDATION.
		/// </summary>
		public static void setLevel(Level newLevel)
		{
			failOnDisabled("Must enable logging before setting logging level.");
			foreach (Logger logger in ALL_LOGGERS)
			{
				if (Object.instancehelper_equals(logger, API_LOGGER))
				{
					logger.setLevel(newLevel);
				}
				else
				{
					logger.setLevel(null);
				}
			}
		}

		public static void setFilterForLogger(string loggerName, Filter newFilter)
		{
			failOnDisabled("Must enable logging before setting logging filters.");
			Logger logger = getLogger(loggerName);
			logger.setFilter(newFilter);
		}

		/// <summary>
		/// Affects only SimpleFormatters that addHandlerToLogger creates afterwards.
		/// </summary>
		public static void setLogDateFormatString(string formatString)
		{
			sLogDateFormatString = formatString;
		}

		public static void setLoggerCanOverrideFormatting(bool canOverrideFormatting)
		{
			sDontOverrideFormatter = !canOverrideFormatting;
		}

		/// <summary>
		/// If logging was off it is enabled with the root at OFF. VALIDATION then gets its own WARN
		/// level, so warnings still reach the buffer. A repeat call empties the existing buffer
		/// instead of adding another handler.
		/// </summary>
		public static void enableDataValidationLogging()
		{
			lock (ClassLiteral<Logging>.Value)
			{
				if (isDisabled())
				{
					enableLogging(Level.OFF);
				}
				if (sValidationHandler == null)
				{
					sValidationHandler = new ValidationMessageHandler();
					addHandlerToLogger(VALIDATION, sValidationHandler);
					setLevelForLogger(VALIDATION, WARN);
				}
				else
				{
					sValidationHandler.flush();
				}
			}
		}

		/// <summary>
		/// Returns the collected text and empties the buffer; null when validation logging is off.
		/// </summary>
		public static string getValidationErrors()
		{
			if (sValidationHandler != null)
			{
				return ((ValidationMessageHandler)sValidationHandler).getMessages();
			}
			return null;
		}

		public static void clearValidationErrors()
		{
			if (sValidationHandler != null)
			{
				((ValidationMessageHandler)sValidationHandler).flush();
			}
		}

		/// <summary>
		/// The root logger is set to ALL only if logging was disabled beforehand; otherwise it
		/// keeps its earlier level.
		/// </summary>
		public static void enableVerboseLoggingToConsole()
		{
			lock (ClassLiteral<Logging>.Value)
			{
				ConsoleHandler consoleHandler = new ConsoleHandler();
				consoleHandler.setLevel(Level.ALL);
				enableLogging(Level.ALL, consoleHandler);
			}
		}

		/// <summary>
		/// Uses the level stored by the last enableLogging(Level) call, ALL before any such call.
		/// </summary>
		public static void enableLogging(Handler handler)
		{
			lock (ClassLiteral<Logging>.Value)
			{
				enableLogging(sLastInitialLoggingLevel, handler);
			}
		}

		public static void enableLogging()
		{
			lock (ClassLiteral<Logging>.Value)
			{
				enableLogging(sLastInitialLoggingLevel);
			}
		}

		/// <summary>
		/// Validation logging is torn down first, because that step needs the map to still be
		/// non-empty. Handlers attached to the underlying loggers are not removed here.
		/// </summary>
		public static void disableLogging()
		{
			lock (ClassLiteral<Logging>.Value)
			{
				if (!isDisabled())
				{
					disableDataValidationLogging();
					sLoggerMap.clear();
					ALL_LOGGERS = null;
				}
			}
		}

		/// <summary>
		/// Once logging is enabled, an unregistered name throws rather than returning false.
		/// </summary>
		public static bool isLoggable(string loggerName, Level level)
		{
			return isLoggable(getLogger(loggerName), level);
		}

		public static void logMessage(string loggerName, Level level, string msg, System.Exception thrown)
		{
			logMessage(getLogger(loggerName), level, msg, thrown);
		}
	}
}
