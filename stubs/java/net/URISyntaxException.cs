// Stand-in for java.net.URISyntaxException: the message tells the reason, the index and the input.
namespace java.net
{
	public class URISyntaxException : java.lang.Exception
	{
		readonly string input, reason; readonly int index;
		public URISyntaxException(string input, string reason, int index) : base(reason) { this.input = input; this.reason = reason; this.index = index; }
		public override string getMessage() => reason + (index > -1 ? " at index " + index : "") + ": " + input;
	}
}
