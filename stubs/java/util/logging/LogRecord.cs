// Stand-in for java.util.logging.LogRecord; without an explicit source, the calling class and method are taken from the stack.
using System.Diagnostics;

namespace java.util.logging
{
	public class LogRecord
	{
		internal readonly Level level; internal readonly string message; internal readonly object[] parameters;
		internal readonly System.Exception thrown; internal string sourceClass, sourceMethod;
		internal readonly long millis = System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

		internal LogRecord(Level level, string message, object[] parameters, System.Exception thrown)
		{
			this.level = level; this.message = message; this.parameters = parameters; this.thrown = thrown;
		}

		// The first frame outside java.util.logging, named the Java way (Outer$Inner, <init>).
		internal void inferCaller()
		{
			foreach (var f in new StackTrace().GetFrames())
			{
				var m = f.GetMethod(); var n = m?.DeclaringType?.FullName;
				if (n == null || n.StartsWith("java.util.logging.")) continue;
				sourceClass = n.Replace('+', '$');
				sourceMethod = m.Name == ".ctor" ? "<init>" : m.Name == ".cctor" ? "<clinit>" : m.Name;
				return;
			}
		}

		public Level getLevel() => level;
		public long getMillis() => millis;
		public string getSourceClassName() => sourceClass;
		public string getSourceMethodName() => sourceMethod;
	}
}
