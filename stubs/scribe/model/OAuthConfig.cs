// Stand-in for Scribe's OAuthConfig (org.scribe.model): the settings one OAuth service works with.
namespace org.scribe.model
{
	public class OAuthConfig
	{
		private readonly string apiKey, apiSecret, callback;
		private readonly SignatureType signatureType;
		private readonly java.io.OutputStream stream;

		/// <summary>
		/// The scope argument is dropped here; Scribe's config keeps it and exposes it through
		/// getScope.
		/// </summary>
		public OAuthConfig(string key, string secret, string callback, SignatureType type, string scope, java.io.OutputStream stream)
		{
			apiKey = key; apiSecret = secret; this.callback = callback; signatureType = type; this.stream = stream;
		}

		public string getApiKey() { return apiKey; }
		public string getApiSecret() { return apiSecret; }
		public string getCallback() { return callback; }
		public SignatureType getSignatureType() { return signatureType; }
		public virtual void log(string message) { if (stream != null) stream.write(System.Text.Encoding.UTF8.GetBytes(message + "\n")); }
	}
}
