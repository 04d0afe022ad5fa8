// Stand-in for java.lang.Throwable and the java.lang exceptions and errors the code throws or catches, on System.Exception.
using SysEx = System.Exception;

namespace java.lang
{
	public class Throwable : SysEx
	{
		readonly string detail;
		public Throwable() { }
		public Throwable(string message) : base(message) { detail = message; }
		public Throwable(string message, SysEx cause) : base(message, cause) { detail = message; }
		// As in Java, a cause alone gives the message "<class name>: <cause message>".
		public Throwable(SysEx cause) : this(cause == null ? null : describe(cause), cause) { }

		// Java's detail message: null when none was given.
		public virtual string getMessage() => detail;
		public virtual string getLocalizedMessage() => getMessage();
		public override string Message => getMessage() ?? base.Message;
		public SysEx getCause() => InnerException;

		public static string instancehelper_getLocalizedMessage(SysEx e) => e is Throwable t ? t.getLocalizedMessage() : e.Message;

		static string describe(SysEx e)
		{
			string m = instancehelper_getLocalizedMessage(e);
			return m == null ? Class.nameOf(e.GetType()) : Class.nameOf(e.GetType()) + ": " + m;
		}
	}

	public class Exception : Throwable
	{
		public Exception() { }
		public Exception(string message) : base(message) { }
		public Exception(string message, SysEx cause) : base(message, cause) { }
		public Exception(SysEx cause) : base(cause) { }
	}

	public class RuntimeException : Exception
	{
		public RuntimeException() { }
		public RuntimeException(string message) : base(message) { }
		public RuntimeException(string message, SysEx cause) : base(message, cause) { }
		public RuntimeException(SysEx cause) : base(cause) { }
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException() { }
		public IllegalArgumentException(string message) : base(message) { }
		public IllegalArgumentException(string message, SysEx cause) : base(message, cause) { }
		public IllegalArgumentException(SysEx cause) : base(cause) { }
	}

	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException() { }
		public IllegalStateException(string message) : base(message) { }
		public IllegalStateException(string message, SysEx cause) : base(message, cause) { }
		public IllegalStateException(SysEx cause) : base(cause) { }
	}

	public class UnsupportedOperationException : RuntimeException
	{
		public UnsupportedOperationException() { }
		public UnsupportedOperationException(string message) : base(message) { }
		public UnsupportedOperationException(string message, SysEx cause) : base(message, cause) { }
		public UnsupportedOperationException(SysEx cause) : base(cause) { }
	}

	public class InterruptedException : Exception
	{
		public InterruptedException() { }
		public InterruptedException(string message) : base(message) { }
		public InterruptedException(string message, SysEx cause) : base(message, cause) { }
		public InterruptedException(SysEx cause) : base(cause) { }
	}

	public class Error : Throwable
	{
		public Error() { }
		public Error(string message) : base(message) { }
		public Error(string message, SysEx cause) : base(message, cause) { }
		public Error(SysEx cause) : base(cause) { }
	}

	public class IllegalAccessError : Error
	{
		public IllegalAccessError() { }
		public IllegalAccessError(string message) : base(message) { }
		public IllegalAccessError(string message, SysEx cause) : base(message, cause) { }
		public IllegalAccessError(SysEx cause) : base(cause) { }
	}

	public class NoSuchFieldError : Error
	{
		public NoSuchFieldError() { }
		public NoSuchFieldError(string message) : base(message) { }
		public NoSuchFieldError(string message, SysEx cause) : base(message, cause) { }
		public NoSuchFieldError(SysEx cause) : base(cause) { }
	}
}
