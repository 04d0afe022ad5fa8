/*
 * API-response cacheable with no members of its own, so it inherits a null key and a size of 0.
 */
using com.calvolio.api.cache;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using System.Runtime.CompilerServices;
namespace com.calvolio.api.cache
{
	public class CacheableAPIResponse : GenericCacheable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(11)]
		public CacheableAPIResponse() : base()
		{
		}
	}
}
