/*
 * Runs the OAuth 1.0a token exchange. getRequestToken and getAccessToken each build an
 * OAuthRequest from the api's verb and endpoint and add their own oauth_ parameter. They then pass
 * it to exchange, which signs it, sends it, logs the reply and hands the body to the api's
 * extractor to become a Token. signRequest adds the consumer key, nonce, method, timestamp,
 * version and any token, and signs a base string made from them. It then places the parameters in
 * the query string or an Authorization header, as the config selects.
 */
using org.scribe.builder.api;
using org.scribe.model;
using org.scribe.services;

namespace org.scribe.oauth
{
	/// <summary>
	/// The OAuth 1.0a flow (request token, authorization URL, access token, signing) through the
	/// api's own endpoints, verbs, extractors and timestamp service, signing with HMAC-SHA1.
	/// </summary>
	public class CalvoLio10aServiceImpl : OAuthService
	{
		private readonly DefaultApi10a mApi;

		private readonly OAuthConfig mConfig;

		public CalvoLio10aServiceImpl(DefaultApi10a api, OAuthConfig config)
		{
			mApi = api;
			mConfig = config;
		}

		public virtual Token getRequestToken()
		{
			mConfig.log("obtaining request token from " + mApi.getRequestTokenEndpoint());
			OAuthRequest request = new OAuthRequest(mApi.getRequestTokenVerb(), mApi.getRequestTokenEndpoint());
			request.addOAuthParameter("oauth_callback", mConfig.getCallback());
			return mApi.getRequestTokenExtractor().extract(exchange(request, null));
		}

		public virtual string getAuthorizationUrl(Token requestToken)
		{
			return mApi.getAuthorizationUrl(requestToken);
		}

		public virtual Token getAccessToken(Token requestToken, Verifier verifier)
		{
			mConfig.log("obtaining access token from " + mApi.getAccessTokenEndpoint());
			OAuthRequest request = new OAuthRequest(mApi.getAccessTokenVerb(), mApi.getAccessTokenEndpoint());
			// The request token passed to exchange supplies both the oauth_token parameter and the
			// token secret in the signing key, next to this verifier.
			request.addOAuthParameter("oauth_verifier", verifier.getValue());
			return mApi.getAccessTokenExtractor().extract(exchange(request, requestToken));
		}

		private string exchange(OAuthRequest request, Token token)
		{
			signRequest(token, request);
			Response response = request.send();
			string body = response.getBody();
			mConfig.log("response status code: " + response.getCode());
			mConfig.log("response body: " + body);
			return body;
		}

		/// <summary>
		/// A null token signs with the consumer key alone (empty token secret, no oauth_token).
		/// </summary>
		public virtual void signRequest(Token token, OAuthRequest request)
		{
			mConfig.log("signing request: " + request.getCompleteUrl());
			TimestampService timestamps = mApi.getTimestampService();
			SignatureService signer = mApi.getSignatureService();
			request.addOAuthParameter("oauth_consumer_key", mConfig.getApiKey());
			request.addOAuthParameter("oauth_nonce", timestamps.getNonce());
			request.addOAuthParameter("oauth_signature_method", signer.getSignatureMethod());
			request.addOAuthParameter("oauth_timestamp", timestamps.getTimestampInSeconds());
			request.addOAuthParameter("oauth_version", getVersion());
			if (token != null)
				request.addOAuthParameter("oauth_token", token.getToken());
			// Every oauth_ parameter must already be on the request here, because the base string
			// is built from what it holds now; oauth_signature is added only afterwards, so it is
			// not itself signed.
			string baseString = mApi.getBaseStringExtractor().extract(request);
			mConfig.log("base string is: " + baseString);
			string signature = signer.getSignature(baseString, mConfig.getApiSecret(), token == null ? "" : token.getSecret());
			mConfig.log("signature is: " + signature);
			request.addOAuthParameter("oauth_signature", signature);
			if (mConfig.getSignatureType() == SignatureType.QueryString)
			{
				mConfig.log("appending signature to the query string");
				// Every OAuth parameter, the signature included, is copied onto the query string.
				foreach (var e in ParameterList.entries(request.getOauthParameters()))
					request.addQuerystringParameter(e.Key, e.Value);
			}
			else
			{
				mConfig.log("appending signature to the Authorization header");
				request.addHeader("Authorization", mApi.getHeaderExtractor().extract(request));
			}
		}

		public virtual string getVersion()
		{
			return "1.0";
		}
	}
}
