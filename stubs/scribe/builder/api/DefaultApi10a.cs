// Stand-in for Scribe's DefaultApi10a (org.scribe.builder.api): the parts an OAuth 1.0a provider supplies to its service.
using org.scribe.extractors;
using org.scribe.model;
using org.scribe.oauth;
using org.scribe.services;

namespace org.scribe.builder.api
{
	public abstract class DefaultApi10a : Api
	{
		public abstract string getRequestTokenEndpoint();
		public abstract string getAccessTokenEndpoint();
		public abstract string getAuthorizationUrl(Token requestToken);
		/// <summary>
		/// Scribe gives defaults for these verbs, the extractors, the timestamp service and
		/// createService; in this stub each provider must supply them.
		/// </summary>
		public abstract Verb getRequestTokenVerb();
		public abstract Verb getAccessTokenVerb();
		public abstract BaseStringExtractor getBaseStringExtractor();
		public abstract TimestampService getTimestampService();
		public abstract RequestTokenExtractor getRequestTokenExtractor();
		public abstract AccessTokenExtractor getAccessTokenExtractor();
		public virtual SignatureService getSignatureService() { return new HMACSha1SignatureService(); }
		public virtual HeaderExtractor getHeaderExtractor() { return new HeaderExtractorImpl(); }
		public abstract OAuthService createService(OAuthConfig config);
	}
}
