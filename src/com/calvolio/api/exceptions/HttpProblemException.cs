/*
 * API exception that carries the HTTP status of a failed response alongside the message and an
 * optional cause. The field starts at UNKNOWN_RESPONSE_STATUS, and each constructor then
 * overwrites it with the given status.
 */
using IKVM.Attributes;
using java.lang;
using org.json;
using System.Runtime.CompilerServices;

namespace com.calvolio.api.exceptions
{
    public class HttpProblemException : APIException
    {
        public const int UNKNOWN_RESPONSE_STATUS = -1;

        private int responseStatus = UNKNOWN_RESPONSE_STATUS;

        [LineNumberTable(new byte[]
		{
			159,
			165,
			233,
			61,
			199,
			103
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HttpProblemException(string message, int status) : base(message)
        {
            // The caller's status always replaces the UNKNOWN_RESPONSE_STATUS default, so -1 is
            // stored only when the caller passes it.
            this.responseStatus = status;
        }

        [LineNumberTable(new byte[]
		{
			159,
			175,
			234,
			51,
			231,
			78,
			103
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HttpProblemException(string message, int status, Exception e) : base(message, e)
        {
            // Same rule as in the other constructor. The cause is passed to the base class for
            // exception chaining.
            this.responseStatus = status;
        }
    }
}
