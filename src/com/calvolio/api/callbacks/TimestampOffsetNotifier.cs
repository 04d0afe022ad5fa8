/*
 * Callback that receives a timestamp offset as a long value.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace com.calvolio.api.callbacks
{
	public interface TimestampOffsetNotifier
	{
		void setTimestampOffset(long l);
	}
}
