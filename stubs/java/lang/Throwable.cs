// Stand-in for java.lang.Throwable and the java.lang exceptions and errors the code throws or catches, on System.Exception.
using SysEx = System.Exception;

namespace java.lang
{
	/// <summary>
	/// No toString is defined, so printing one gives System.Exception's text with type name,
	/// message and any stack trace, not Java's class name and message.
	/// </summary>
	public class Throwable : SysEx
	{
		readonly string detail;
		public Throwable() { }
		public Throwable(string message) : base(message) { detail = message; }
		public Throwable(string message, SysEx cause) : base(message, cause) { detail = message; }

		// Java's detail message: null when none was given.
		public virtual string getMessage() => detail;
		public virtual string getLocalizedMessage() => getMessage();
		public override string Message => getMessage() ?? base.Message;

		public static string instancehelper_getLocalizedMessage(SysEx e) => e is Throwable t ? t.getLocalizedMessage() : e.Message;
	}

	public class Exception : Throwable
	{
		public Exception() { }
		public Exception(string message) : base(message) { }
		public Exception(string message, SysEx cause) : base(message, cause) { }
	}

	public class RuntimeException : Exception
	{
		public RuntimeException() { }
		public RuntimeException(string message) : base(message) { }
		public RuntimeException(string message, SysEx cause) : base(message, cause) { }
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException(string message) : base(message) { }
	}

	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException(string message) : base(message) { }
	}

	public class UnsupportedOperationException : RuntimeException { }

	public class InterruptedException : Exception { }

	public class Error : Throwable
	{
		public Error() { }
		public Error(string message) : base(message) { }
	}

	public class IllegalAccessError : Error
	{
		public IllegalAccessError(string message) : base(message) { }
	}

	public class NoSuchFieldError : Error { }
}
