/*
 * Reduces an OAuth request to the text of its header.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.scribe.extractors
{
	public interface HeaderExtractor
	{
		string extract(org.scribe.model.OAuthRequest request);
	}
}
