/*
 * Factory contract: an API turns an OAuth configuration into a service.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.scribe.builder.api
{
	public interface Api
	{
		org.scribe.oauth.OAuthService createService(org.scribe.model.OAuthConfig oac);
	}
}
