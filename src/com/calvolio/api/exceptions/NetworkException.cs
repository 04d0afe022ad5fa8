/*
 * Separates network-level API failures from other API errors so that callers can catch them by
 * type. It adds no state, only message and cause constructors.
 */
using IKVM.Attributes;
using java.lang;
using org.json;
using System.Runtime.CompilerServices;

namespace com.calvolio.api.exceptions
{
    public class NetworkException : APIException 
    {
        [LineNumberTable(new byte[]
		{
			159,
			162,
			105
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NetworkException(string message) : base(message)
        {
        }

        [LineNumberTable(new byte[]
		{
			159,
			171,
			106
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NetworkException(string message, Exception e) : base(message, e)
        {
        }
    }
}
