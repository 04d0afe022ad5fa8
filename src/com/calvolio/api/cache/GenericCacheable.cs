/*
 * Base Cacheable whose cache key is null and whose size is 0 bytes. The three subclasses shown do
 * not override either method.
 */
using com.calvolio.api.cache;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using System.Runtime.CompilerServices;
namespace com.calvolio.api.cache
{
	public class GenericCacheable : object, Cacheable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(11)]
		public GenericCacheable() : base()
		{
		}

		public virtual string cacheKey()
		{
			return null;
		}

		public virtual long sizeInBytes()
		{
			return 0L;
		}
	}
}
