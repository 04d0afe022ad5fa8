/*
 * Parses a response string into the access token it carries.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.scribe.extractors
{
	public interface AccessTokenExtractor
	{
		org.scribe.model.Token extract(string response);
	}
}
