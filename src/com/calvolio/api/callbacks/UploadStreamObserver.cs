/*
 * Upload progress callbacks, each empty so a subclass overrides only those it needs;
 * LENGTH_UNKNOWN is the expected length passed when the payload file does not exist.
 */
using System.Runtime.CompilerServices;

namespace com.calvolio.api.callbacks
{
	public class UploadStreamObserver : java.lang.Object
{
		public const long LENGTH_UNKNOWN = -1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UploadStreamObserver() : base()
		{
		}

		public virtual void streamFirstWrite(long expectedLength)
		{
		}

		public virtual void streamBytesWritten(long count, long expectedLength)
		{
		}

		public virtual void allBytesWritten(long finalCount)
		{
		}

		public virtual void streamClosed()
		{
		}
	}
}
