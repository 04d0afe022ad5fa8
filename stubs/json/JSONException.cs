// Stand-in for org.json's JSONException.
namespace org.json
{
	public class JSONException : java.lang.RuntimeException
	{
		public JSONException(string message) : base(message) { }
	}
}
