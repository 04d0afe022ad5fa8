using com.calvolio.api.util;
using org.json;
using org.scribe.builder.api;

namespace com.calvolio.api
{
	/// <summary>
	/// An answer: status, headers and the body (gzip-decoded when so encoded). An API answer holds
	/// its data in the "Response" block; an image-upload answer (the flag) holds a result Code, a
	/// Message and, on success, the Image.
	/// </summary>
	public class APIResponse
	{
		private const string RESPONSE_KEY = "Response";
		private const string UPLOAD_CODE_KEY = "Code";
		private const string UPLOAD_MESSAGE_KEY = "Message";
		private const string UPLOAD_IMAGE_KEY = "Image";

		private readonly org.scribe.model.Response mResponse;
		private readonly bool mImageUpload;
		private readonly string mBody;
		private JSONObject mBodyJson;

		public APIResponse(Config config, CalvoLioApi api, org.scribe.model.Response response, bool imageUploadResponse)
		{
			mResponse = response;
			mImageUpload = imageUploadResponse;
			mBody = "gzip".Equals(response.getHeader("Content-Encoding"), System.StringComparison.OrdinalIgnoreCase) ? APIUtils.getGZIPDecodedStream(response.getStream()) : response.getBody();
			Logging.logMessage(Logging.NET, "APIResponse", "APIResponse()", Logging.TRACE, "({0}) {1}", new string[] { java.lang.String.valueOf(getStatus()), mBody });
		}

		public virtual int getStatus()
		{
			return mResponse.getCode();
		}

		public virtual bool isSuccessful()
		{
			return mResponse.isSuccessful();
		}

		public virtual string getBodyString()
		{
			return mBody;
		}

		/// <summary>
		/// Throws JSONException when the body is not JSON or has no "Response" block.
		/// </summary>
		public virtual JSONObject getResponseJSON()
		{
			if (mBodyJson == null)
			{
				mBodyJson = new JSONObject(mBody);
			}
			return mBodyJson.getJSONObject(RESPONSE_KEY);
		}

		public virtual bool isImageUploadResponse()
		{
			return mImageUpload;
		}

		/// <summary>
		/// The upload's result Code, or the HTTP status when the body carries none.
		/// </summary>
		public virtual int getImageUploadResponseCode()
		{
			JSONObject json = uploadJson();
			return json != null && json.has(UPLOAD_CODE_KEY) ? json.getInt(UPLOAD_CODE_KEY) : getStatus();
		}

		public virtual string getImageUploadResponseMessage()
		{
			JSONObject json = uploadJson();
			return json == null ? null : json.optString(UPLOAD_MESSAGE_KEY, null);
		}

		public virtual JSONObject getImageUploadResponseImageJson()
		{
			JSONObject json = uploadJson();
			return json == null ? null : json.optJSONObject(UPLOAD_IMAGE_KEY);
		}

		public virtual void dumpResponseHeadersToLog(java.util.logging.Level level)
		{
			for (java.util.Iterator i = mResponse.getHeaders().entrySet().iterator(); i.hasNext();)
			{
				java.util.Map.Entry e = (java.util.Map.Entry)i.next();
				Logging.logMessage(Logging.NET, "APIResponse", "dumpResponseHeadersToLog()", level, "{0}: {1}", new string[] { (string)e.getKey(), (string)e.getValue() });
			}
		}

		// The body as JSON for an upload answer; null for any other answer or a body that is not JSON.
		private JSONObject uploadJson()
		{
			if (!mImageUpload)
			{
				return null;
			}
			try
			{
				return mBodyJson ?? (mBodyJson = new JSONObject(mBody));
			}
			catch (JSONException)
			{
				return null;
			}
		}
	}
}
