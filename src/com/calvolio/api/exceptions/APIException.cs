/*
 * Base exception for all API failures in this package, derived from java.lang.Exception, with one
 * constructor for a message and one that also chains a cause. The three string constants are
 * standard messages for failures in creating the API or OAuth service and in running an endpoint.
 */
using IKVM.Attributes;
using java.lang;
using System.Runtime.CompilerServices;

namespace com.calvolio.api.exceptions
{
    public class APIException : Exception
    {
        public const string API_CREATE_ERROR = "Error creating API class";

        public const string SERVICE_CREATE_ERROR = "Error creating OAuth Service class";

        public const string ENDPOINT_EXECUTION_ERROR = "Error executing endpoint";

        [LineNumberTable(new byte[]
		{
			159,
			166,
			105
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIException(string message) : base(message)
        {
        }

        [LineNumberTable(new byte[]
		{
			159,
			175,
			106
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIException(string message, Exception e) : base(message, e)
        {
        }
    }
}
