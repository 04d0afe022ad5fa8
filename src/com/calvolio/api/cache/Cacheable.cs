/*
 * Contract for objects that a cache can size in bytes and look up by a string key.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace com.calvolio.api.cache
{
	public interface Cacheable
	{
		long sizeInBytes();

		string cacheKey();
	}
}
