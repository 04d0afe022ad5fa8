// Stand-in for Scribe's ServiceBuilder (org.scribe.builder): collects the provider and the consumer credentials, then has the provider make its OAuth service.
using org.scribe.builder.api;
using org.scribe.model;
using org.scribe.oauth;
using org.scribe.utils;

namespace org.scribe.builder
{
	public class ServiceBuilder
	{
		private Api api;
		private string key, secret;
		private SignatureType type = SignatureType.Header;

		public ServiceBuilder provider(Api api) { this.api = api; return this; }
		public ServiceBuilder apiKey(string key) { this.key = key; return this; }
		public ServiceBuilder apiSecret(string secret) { this.secret = secret; return this; }
		public ServiceBuilder signatureType(SignatureType type) { this.type = type; return this; }

		public OAuthService build()
		{
			Preconditions.checkNotNull(api, "You must specify a valid api through the provider() method");
			Preconditions.checkEmptyString(key, "You must provide an api key");
			Preconditions.checkEmptyString(secret, "You must provide an api secret");
			return api.createService(new OAuthConfig(key, secret, "oob", type, null, null));
		}
	}
}
