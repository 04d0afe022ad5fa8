/*
 * Adds a stored server clock offset, in seconds, to the OAuth timestamps that TimestampServiceImpl
 * produces. The offset is one static field shared by every instance. setServerOffsetSeconds
 * replaces it, adjustServerOffsetSecondsBy adds to it, and resetServerOffsetSeconds sets it to
 * zero. getTimestampInSeconds reads it on each call. isSignificantDifference lets callers check
 * whether a newly measured offset differs enough from the stored one to apply it.
 */
using System;
using System.Runtime.CompilerServices;
using com.calvolio.api;
using java.lang;
using IKVM.Attributes;


namespace org.scribe.services
{
	[Implements(new string[] { "org.scribe.services.TimestampService"})]
	[SourceFile("CalvoLioTimestampServiceImpl.java")]
	[Signature("Lorg/scribe/services/TimestampServiceImpl;Lorg/scribe/services/TimestampService;")]
	public class CalvoLioTimestampServiceImpl : TimestampServiceImpl
	{
		// Seconds added to the local timestamp, where zero means no correction. Because it is
		// static, all instances read the same value.
		private static long sServerOffset;
		
		// If we have a supplied timestamp from the server that is significantly different than the timestamp we assumed
		// that the clock on this machine's clock is incorrect, so adjust our timestamp/nonce appropriately.
		// Threshold of 60s is arbitrary
		private const global::System.Int64 SIGNIFICANT_DIFFERENCE_SECONDS = 60L;
		
		[LineNumberTable(52)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool isSignificantDifference(long offsetSeconds)
		{
			// Compares against the stored offset, not against zero. With sServerOffset 30, an
			// offset of 95 gives 65, which is over 60, so true. An offset of 90 gives exactly 60,
			// which is false because the test is strict.
			return java.lang.Math.abs(sServerOffset - offsetSeconds) > SIGNIFICANT_DIFFERENCE_SECONDS;
		}
		
		[LineNumberTable(new byte[] { 159, 185, 127, 3, 38, 133, 108 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void adjustServerOffsetSecondsBy(long seconds)
		{
			com.calvolio.api.Logging.logMessage(com.calvolio.api.Logging.OAUTH, "CalvoLioTimestampserviceImpl", "adjustServerOffsetSecondsBy", com.calvolio.api.Logging.INFO, "Adjusting timestamp server offset value by: {0} seconds", new global::System.String[] { global::System.Convert.ToString(seconds) });
			// This is a relative change: an offset of -10 adjusted by 5 becomes -5.
			org.scribe.services.CalvoLioTimestampServiceImpl.sServerOffset += seconds;
		}
		
		[LineNumberTable(new byte[] { 159, 162, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CalvoLioTimestampServiceImpl()
		{
		}
		
		[LineNumberTable(new byte[] { 159, 176, 136, 127, 3, 38, 133, 134 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void setServerOffsetSeconds(long seconds)
		{
			// An unchanged value is neither logged nor assigned, so repeated calls with the same
			// offset stay quiet.
			if (seconds != org.scribe.services.CalvoLioTimestampServiceImpl.sServerOffset)
			{
				com.calvolio.api.Logging.logMessage(com.calvolio.api.Logging.OAUTH, "CalvoLioTimestampserviceImpl", "setServerOffsetSeconds", com.calvolio.api.Logging.INFO, "Setting timestamp server offset value: {0}", new global::System.String[] { global::System.Convert.ToString(seconds) });
				org.scribe.services.CalvoLioTimestampServiceImpl.sServerOffset = seconds;
			}
		}
		
		[LineNumberTable(new byte[] { 159, 167, 103, 105, 127, 8, 151 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string getTimestampInSeconds()
		{
			string timestamp = base.getTimestampInSeconds();
			if (org.scribe.services.CalvoLioTimestampServiceImpl.sServerOffset != 0L)
			{
				com.calvolio.api.Logging.logMessage(com.calvolio.api.Logging.OAUTH, com.calvolio.api.Logging.INFO, "CalvoLioTimestampServiceImpl adjusting oauth_timestamp by {0} seconds", new global::System.String[] { global::System.Convert.ToString(org.scribe.services.CalvoLioTimestampServiceImpl.sServerOffset) });
				// Parses the base result as a long and adds the offset, so a base of "1000" with
				// offset -30 gives "970".
				timestamp = global::System.Convert.ToString(java.lang.Long.valueOf(timestamp).longValue() + org.scribe.services.CalvoLioTimestampServiceImpl.sServerOffset);
			}
			return timestamp;
		}
		
		[LineNumberTable(new byte[] { 159, 190, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void resetServerOffsetSeconds()
		{
			// Going through setServerOffsetSeconds means a reset logs only when the offset was
			// nonzero.
			org.scribe.services.CalvoLioTimestampServiceImpl.setServerOffsetSeconds(0L);
		}
		
		public static bool hasServerTimeOffset()
		{
			return org.scribe.services.CalvoLioTimestampServiceImpl.sServerOffset != 0L;
		}
	}
}
