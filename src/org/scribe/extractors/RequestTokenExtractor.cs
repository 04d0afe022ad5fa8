/*
 * Parses a response string into the request token it carries.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.scribe.extractors
{
	public interface RequestTokenExtractor
	{
		org.scribe.model.Token extract(string response);
	}
}
