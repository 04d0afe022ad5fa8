// Stand-in for Scribe's OAuthException, OAuthConnectionException and OAuthParametersMissingException (org.scribe.exceptions).
namespace org.scribe.exceptions
{
	public class OAuthException : java.lang.RuntimeException
	{
		public OAuthException(string message) : base(message) { }
		public OAuthException(string message, System.Exception cause) : base(message, cause) { }
	}

	public class OAuthConnectionException : OAuthException
	{
		public OAuthConnectionException(System.Exception cause) : base("There was a problem while creating a connection to the remote service: " + cause.Message, cause) { }
	}

	public class OAuthParametersMissingException : OAuthException
	{
		public OAuthParametersMissingException(org.scribe.model.OAuthRequest request) : base("Could not find oauth parameters in request: " + request.getUrl()) { }
	}
}
