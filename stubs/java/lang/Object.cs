// Stand-in for java.lang.Object and its instance methods in IKVM's static instancehelper_* form.
using System.Threading;

namespace java.lang
{
	public class Object
	{
		public Object() { }

		public static bool instancehelper_equals(object o, object other) => o.Equals(other);

		// Java's toString of the value, so booleans print "true" and doubles as Double.toString does.
		public static string instancehelper_toString(object o) => o switch { bool b => b ? "true" : "false", double d => Double.toString(d), _ => o.ToString() };

		// The caller must hold o's monitor; a timeout of 0 waits until notified, as in Java.
		public static void instancehelper_wait(object o, long ms)
		{
			if (ms < 0) throw new IllegalArgumentException("timeout value is negative");
			try { Monitor.Wait(o, ms == 0 ? Timeout.Infinite : (int)global::System.Math.Min(ms, int.MaxValue)); }
			catch (ThreadInterruptedException) { throw new InterruptedException(); }
		}
	}
}
