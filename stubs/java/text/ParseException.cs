// Stand-in for java.text.ParseException: a text that does not fit its format.
namespace java.text
{
	public class ParseException : java.lang.Exception
	{
		public ParseException(string message, int errorOffset) : base(message) { }
	}
}
