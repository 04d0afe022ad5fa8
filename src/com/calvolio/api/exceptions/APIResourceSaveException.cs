/*
 * Describes a failed save, built either from a server response or from a thrown exception, and
 * exposes an error code, a message, a retry flag and a flag for generic failures. For a response,
 * the code is the HTTP status, unless it is an image upload response, which supplies its own code
 * and message; that final code then decides retryability. For an exception, only the cause's
 * message is taken, and the code stays at ERROR_CODE_NONE. The base class receives a null message,
 * so getMessage and getLocalizedMessage are overridden to return the stored error message.
 */
using IKVM.Attributes;
using java.lang;
using org.json;
using System.Runtime.CompilerServices;

namespace com.calvolio.api.exceptions
{
    public class APIResourceSaveException : APIResourceException
    {
        /// <summary>
        /// Sentinel meaning no code was taken from a response. It is not in the retryable list.
        /// </summary>
        public const int ERROR_CODE_NONE = -1;

        private int mErrorCode;

        private string mErrorMessage;

        private bool mRetryable;

        private bool mNonSpecificCause;

        private const string DEFAULT_FAILURE_MESSAGE = "Save failed";

        [LineNumberTable(new byte[]
		{
			159,
			169,
			234,
			53,
			167,
			103,
			231,
			73,
			102,
			108,
			135,
			200,
			103,
			233,
			69,
			102,
			135,
			104,
			204,
			103,
			243,
			69,
			226,
			61,
			129,
			135,
			159,
			3,
			16,
			165,
			107,
			130,
			191,
			5
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResourceSaveException(APIResponse response) : base(null, null)
        {
            // These defaults are all that is set when response is null. The error message also
            // stays null, so getMessage returns null in that case.
            mErrorCode = ERROR_CODE_NONE;
            mRetryable = false;
            mNonSpecificCause = false;
            if (response != null)
            {
                setResponseBody(response.getBodyString());
                int errorCode = response.getStatus();
                string responseErrorMessage;
                // Image upload responses carry their own result code and message, which replace
                // the HTTP status. Any other response gets the generic "Save failed" text and is
                // flagged as a nonspecific cause.
                if (response.isImageUploadResponse())
                {
                    errorCode = response.getImageUploadResponseCode();
                    responseErrorMessage = response.getImageUploadResponseMessage();
                }
                else
                {
                    responseErrorMessage = DEFAULT_FAILURE_MESSAGE;
                    mNonSpecificCause = true;
                }
                setErrorCodeAndMessage(errorCode, responseErrorMessage);
                // Retryability uses the final code. For example, a plain response with status 503
                // matches the list and is retryable, while status 404 is not.
                setRetryable(APIResourceSaveException.isRetryableByErrorCode(errorCode));
                string responseText;
                // The JSON is read only for the debug log. A JSONException falls back to a
                // placeholder text instead of aborting construction.
                try
                {
                    org.json.JSONObject responseJSON = response.getResponseJSON();
                    responseText = responseJSON.toString();
                }
                catch (JSONException)
                {
                    responseText = "(no \"Response\" block in JSON response data)";
                }
                // The logged number is always the HTTP status, so for image uploads it can differ
                // from getErrorCode.
                Logging.logMessage(Logging.ROOT, "APIResourceSaveException", "", Logging.DEBUG, "Creating APIResourceSaveException with Response ({0}):\n{1}", new string[]
				{
					String.valueOf(response.getStatus()),
					responseText
				});
                // Headers are dumped at TRACE level, which is more detailed than the DEBUG summary
                // above.
                response.dumpResponseHeadersToLog(Logging.TRACE);
                return;
            }
            Logging.logMessage(Logging.ROOT, "APIResourceSaveException", "", Logging.DEBUG, "Created APIResourceSaveException with NULL Response", new string[0]);
        }

        [LineNumberTable(new byte[]
		{
			19,
			234,
			11,
			167,
			103,
			231,
			114,
			113,
			103,
			159,
			11
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResourceSaveException(Exception cause) : base(null, cause)
        {
            mErrorCode = ERROR_CODE_NONE;
            mRetryable = false;
            mNonSpecificCause = false;
            // A null cause is tolerated, and a placeholder becomes the error message. The code
            // stays at -1, and retryable stays false unless setRetryable is called later.
            string causeMessage = (cause != null) ? cause.getLocalizedMessage() : "(null exception)";
            setResponseErrorMessage(causeMessage);
            Logging.logMessage(Logging.ROOT, "APIResourceSaveException", "", Logging.DEBUG, "Creating APIResourceSaveException with Exception ({0})", new string[]
			{
				causeMessage
			});
        }

        [LineNumberTable(new byte[]
		{
			37,
			103,
			105
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setErrorCodeAndMessage(int code, string message)
        {
            setResponseErrorCode(code);
            setResponseErrorMessage(message);
        }

        /// <summary>
        /// Fixed list of codes treated as transient. Any other value, including ERROR_CODE_NONE,
        /// returns false.
        /// </summary>
        private static bool isRetryableByErrorCode(int code)
        {
            switch (code)
            {
                case 60:
                case 61:
                case 62:
                case 98:
                case 99:
                case 408:
                case 500:
                case 503:
                case 504:
                    return true;
            }
            return false;
        }

        public virtual void setRetryable(bool retryable)
        {
            this.mRetryable = retryable;
        }

        public virtual void setResponseErrorMessage(string message)
        {
            this.mErrorMessage = message;
        }

        /// <summary>
        /// Replaces the base message, which is always null here, with the stored error message.
        /// </summary>
        public override string getMessage()
        {
            return mErrorMessage;
        }

        public virtual void setResponseErrorCode(int code)
        {
            this.mErrorCode = code;
        }

        [LineNumberTable(83)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string getLocalizedMessage()
        {
            // Delegates so that both message accessors agree. Any override of getMessage in a
            // subclass also changes this result.
            return getMessage();
        }

        public virtual string getErrorMessage()
        {
            return mErrorMessage;
        }

        public virtual int getErrorCode()
        {
            return mErrorCode;
        }

        public virtual bool isRetryable()
        {
            return mRetryable;
        }

        public virtual bool isNonspecificCause()
        {
            return mNonSpecificCause;
        }
    }
}
