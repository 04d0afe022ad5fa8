/*
 * Reduces an OAuth request to its base string text.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.scribe.extractors
{
	public interface BaseStringExtractor
	{
		string extract(org.scribe.model.OAuthRequest request);
	}
}
