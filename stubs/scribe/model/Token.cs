// Stand-in for Scribe's Token and Verifier (org.scribe.model).
namespace org.scribe.model
{
	public class Token
	{
		private readonly string token, secret;
		public Token(string token, string secret) { this.token = token; this.secret = secret; }
		public string getToken() { return token; }
		public string getSecret() { return secret; }
	}

	public class Verifier
	{
		private readonly string value;
		/// <summary>
		/// Null is accepted here; Scribe's Verifier rejects it.
		/// </summary>
		public Verifier(string value) { this.value = value; }
		public string getValue() { return value; }
	}
}
