/*
 * CacheEntry wraps a non-null Cacheable with two timestamps taken from System.currentTimeMillis.
 * The added time is set at construction, and the access time is set each time mark() is called.
 */
using com.calvolio.api.cache;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using System.Runtime.CompilerServices;
namespace com.calvolio.api.cache
{
	[IKVM.Attributes.SourceFile("CacheEntry.java")]
	public class CacheEntry : object
	{
		private long mAddedMillis = 0L;

		private long mAccessedMillis = 0L;

		private long mApproxSizeInBytes = 0L;

		private Cacheable mCacheEntity = null;

		[LineNumberTable(new byte[]
		{
			159, 162, 232, 57, 104,
			136, 136, 167, 99, 144,
			107, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CacheEntry(Cacheable cacheable) : base()
		{
			// A null item is rejected with IllegalArgumentException before any field is set.
			if (cacheable == null)
			{
				throw new IllegalArgumentException("Error: CacheEntry requires non-null cacheable item.");
			}
			this.mAddedMillis = java.lang.System.currentTimeMillis();
			this.mCacheEntity = cacheable;
		}

		[LineNumberTable(new byte[]
		{
			159, 171, 107
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void mark()
		{
			this.mAccessedMillis = java.lang.System.currentTimeMillis();
		}

		public virtual long getAddedMillis()
		{
			return this.mAddedMillis;
		}

		/// <summary>
		/// Returns 0 until mark() has been called at least once.
		/// </summary>
		public virtual long getAccessedMillis()
		{
			return this.mAccessedMillis;
		}
	}
}
