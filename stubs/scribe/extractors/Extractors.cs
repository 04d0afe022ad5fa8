// Stand-in for Scribe's BaseStringExtractorImpl, TokenExtractorImpl and HeaderExtractorImpl (org.scribe.extractors).
using System.Collections.Generic;
using org.scribe.exceptions;
using org.scribe.model;
using org.scribe.utils;

namespace org.scribe.extractors
{
	// OAuth 1.0a signature base string: VERB&url&params, each part percent-encoded.
	public class BaseStringExtractorImpl : BaseStringExtractor
	{
		public virtual string extract(OAuthRequest request)
		{
			// Unlike Scribe, which throws OAuthParametersMissingException for a request with no
			// OAuth parameters, this goes on with whatever the request holds.
			ParameterList p = new ParameterList();
			p.addAll(request.getQueryStringParams());
			p.addAll(request.getBodyParams());
			foreach (var e in ParameterList.entries(request.getOauthParameters()))
				if (e.Key != "oauth_signature") p.add(e.Key, e.Value);
			p.sortEncoded();
			return OAuthEncoder.encode(request.getVerb().name()) + "&" + OAuthEncoder.encode(request.getSanitizedUrl()) + "&" + OAuthEncoder.encode(p.asFormUrlEncodedString());
		}
	}

	// oauth_token and oauth_token_secret out of a form-encoded answer.
	public class TokenExtractorImpl : RequestTokenExtractor, AccessTokenExtractor
	{
		public virtual Token extract(string response)
		{
			Preconditions.checkEmptyString(response, "Response body is incorrect. Can't extract a token from an empty string");
			string token = null, secret = null;
			foreach (string p in response.Trim().Split('&'))
			{
				int e = p.IndexOf('=');
				if (e < 0) continue;
				string k = p.Substring(0, e), v = OAuthEncoder.decode(p.Substring(e + 1));
				if (k == "oauth_token") token = v;
				else if (k == "oauth_token_secret") secret = v;
			}
			if (token == null || secret == null) throw new OAuthException("Response body is incorrect. Can't extract token and secret from this: '" + response + "'");
			return new Token(token, secret);
		}
	}

	// Authorization header: OAuth k="v", ... with encoded names and values.
	public class HeaderExtractorImpl : HeaderExtractor
	{
		public string extract(OAuthRequest request)
		{
			// With no OAuth parameters this gives a bare "OAuth " header, where Scribe throws
			// OAuthParametersMissingException.
			List<string> parts = new List<string>();
			foreach (var e in ParameterList.entries(request.getOauthParameters()))
				parts.Add(OAuthEncoder.encode(e.Key) + "=\"" + OAuthEncoder.encode(e.Value) + "\"");
			return "OAuth " + string.Join(", ", parts);
		}
	}
}
