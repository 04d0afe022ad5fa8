/*
 * Drives an OAuth exchange: fetch a request token, build its authorization URL, trade it with a
 * verifier for an access token, then sign requests.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.scribe.oauth
{
	public interface OAuthService
	{
		org.scribe.model.Token getRequestToken();

		org.scribe.model.Token getAccessToken(org.scribe.model.Token t, org.scribe.model.Verifier v);

		void signRequest(org.scribe.model.Token t, org.scribe.model.OAuthRequest oar);

		string getVersion();

		string getAuthorizationUrl(org.scribe.model.Token t);
	}
}
