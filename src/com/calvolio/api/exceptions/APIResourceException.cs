/*
 * Specializes APIException for failures in building resources from a server response, and can
 * carry the raw response body along with the message. Both constructors start the body at null, so
 * getResponseBody returns null until setResponseBody is called. The string constants describe
 * missing or invalid JSON content, such as an absent Response field or a bad Locator or
 * LocatorType.
 */
using IKVM.Attributes;
using java.lang;
using org.json;
using System.Runtime.CompilerServices;

namespace com.calvolio.api.exceptions
{
    public class APIResourceException : APIException 
    {
        public const string RESOURCE_JSON_ERROR = "Error constructing Resource(s) from response- invalid or incomplete JSON data returned from server.";

        public const string RESOURCE_JSON_NO_RESPONSE_FIELD = "Error constructing Resource- no \"Response\" field in JSON response.";

        public const string RESOURCE_JSON_LOCATOR_ERROR = "Error constructing Resource(s)- missing valid \"Locator\" or \"LocatorType\" field in Response data.";

        public const string RESOURCE_JSON_MULTI_LOCATOR_ERROR = "Error constructing multiple Resources- missing array of Resource data for Locator type";

        /// <summary>
        /// Raw server response text kept for diagnosis. No constructor fills it, so it is set only
        /// through setResponseBody.
        /// </summary>
        private string mResponseBody;

        [LineNumberTable(new byte[]
		{
			159,
			170,
			233,
			58,
			231,
			71
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResourceException(string message) : base(message)
        {
            mResponseBody = null;
        }

        [LineNumberTable(new byte[]
		{
			159,
			179,
			234,
			49,
			231,
			80
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResourceException(string message, Exception e) : base(message, e)
        {
            mResponseBody = null;
        }

        /// <summary>
        /// Overwrites any earlier body. Subclasses such as APIResourceSaveException call it from
        /// their own constructors.
        /// </summary>
        public virtual void setResponseBody(string body)
        {
            this.mResponseBody = body;
        }

        public virtual string getResponseBody()
        {
            return mResponseBody;
        }
    }
}
