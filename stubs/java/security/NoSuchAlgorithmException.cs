// Stand-in for java.security.NoSuchAlgorithmException.
namespace java.security
{
	public class NoSuchAlgorithmException : java.lang.Exception
	{
		public NoSuchAlgorithmException(string message) : base(message) { }
	}
}
