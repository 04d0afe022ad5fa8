using System.Runtime.CompilerServices;
using com.calvolio.api.callbacks;
using com.calvolio.api.exceptions;
using com.calvolio.api.util;
using com.calvolio.api.versions.v2;
using org.scribe.builder.api;
using org.scribe.exceptions;
using org.scribe.model;
using org.scribe.services;

namespace com.calvolio.api
{
	/// <summary>
	/// A signed API request built from a Builder: its APIRequestParams travel in the query, or in a
	/// form body for POST and PATCH (control and alwaysQueryParam ones stay in the query), and a
	/// file payload is streamed while an UploadStreamObserver is told of the progress.
	/// </summary>
	public abstract class APIRequest : OAuthRequest
	{
		public sealed class APIRequestMethod : java.lang.Enum
		{
			public static readonly APIRequestMethod GET = new APIRequestMethod("GET", 0, Verb.GET), POST = new APIRequestMethod("POST", 1, Verb.POST), PATCH = new APIRequestMethod("PATCH", 2, Verb.PATCH), DELETE = new APIRequestMethod("DELETE", 3, Verb.DELETE);

			internal readonly Verb mVerb;

			private APIRequestMethod(string name, int ordinal, Verb verb) : base(name, ordinal)
			{
				mVerb = verb;
			}
		}

		public abstract class Builder
		{
			internal Config mConfig;
			internal APIRequestMethod mMethod = APIRequestMethod.GET;
			internal java.util.List mParams = new java.util.ArrayList();
			internal java.util.Map mHeaders = new java.util.HashMap();
			internal java.io.File mPayload;
			internal UploadStreamObserver mObserver;

			// Applies this builder's address to an APIUri.Builder made for the config.
			internal abstract APIUri.Builder toUri(APIUri.Builder uriBuilder);

			public virtual Builder setConfig(Config config)
			{
				mConfig = config;
				return this;
			}

			public virtual Builder setMethod(APIRequestMethod method)
			{
				mMethod = method;
				return this;
			}

			public virtual Builder addParameters(java.util.List parameters)
			{
				for (java.util.Iterator i = parameters == null ? null : parameters.iterator(); i != null && i.hasNext();)
				{
					mParams.add(i.next());
				}
				return this;
			}

			public virtual Builder addHeaders(java.util.Map headers)
			{
				for (java.util.Iterator i = headers == null ? null : headers.entrySet().iterator(); i != null && i.hasNext();)
				{
					java.util.Map.Entry e = (java.util.Map.Entry)i.next();
					mHeaders.put(e.getKey(), e.getValue());
				}
				return this;
			}

			public virtual Builder setPayload(java.io.File payload, UploadStreamObserver observer)
			{
				mPayload = payload;
				mObserver = observer;
				return this;
			}

			// V2 is the only APIVersion, so every request is a v2 request.
			public virtual APIRequest build()
			{
				SMAPIv2Request.__clinit();
				return new SMAPIv2Request(this);
			}
		}

		public class BuilderWithType : Builder
		{
			private readonly string mType, mKey, mAction;

			public BuilderWithType(string type, string key) : this(type, key, null)
			{
			}

			public BuilderWithType(string type, string key, string action)
			{
				mType = type;
				mKey = key;
				mAction = action;
			}

			internal override APIUri.Builder toUri(APIUri.Builder uriBuilder)
			{
				return mAction == null ? uriBuilder.setTypeWithKey(mType, mKey) : uriBuilder.setTypeWithKeyAndAction(mType, mKey, mAction);
			}
		}

		public class BuilderWithUri : Builder
		{
			private readonly APIUri mUri;

			public BuilderWithUri(APIUri uri)
			{
				mUri = uri;
			}

			internal override APIUri.Builder toUri(APIUri.Builder uriBuilder)
			{
				return uriBuilder.fromUri(mUri);
			}
		}

		/// <summary>
		/// Reads the payload file on demand, reporting the first read, each block, the end and the
		/// close to the observer.
		/// </summary>
		private sealed class UploadStream : java.io.InputStream
		{
			private readonly java.io.File mFile;
			private readonly UploadStreamObserver mObserver;
			private readonly long mLength;
			private java.io.InputStream mIn;
			private long mCount;
			private bool mDone, mClosed;

			internal UploadStream(java.io.File file, UploadStreamObserver observer)
			{
				mFile = file;
				mObserver = observer ?? new UploadStreamObserver();
				mLength = file.exists() ? file.length() : UploadStreamObserver.LENGTH_UNKNOWN;
			}

			public override int read()
			{
				byte[] b = new byte[1];
				return read(b, 0, 1) < 0 ? -1 : b[0];
			}

			public override int read(byte[] b, int off, int len)
			{
				if (mIn == null)
				{
					mIn = new java.io.FileInputStream(mFile);
					mObserver.streamFirstWrite(mLength);
				}
				int n = mIn.read(b, off, len);
				if (n > 0)
				{
					mCount += n;
					mObserver.streamBytesWritten(mCount, mLength);
				}
				else if (n < 0 && !mDone)
				{
					mDone = true;
					mObserver.allBytesWritten(mCount);
				}
				return n;
			}

			public override void close()
			{
				if (mIn != null)
				{
					mIn.close();
				}
				if (!mClosed)
				{
					mClosed = true;
					mObserver.streamClosed();
				}
			}
		}

		private readonly Config mConfig;
		private readonly CalvoLioApi mApi;
		private readonly bool mUpload;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void __clinit()
		{
		}

		protected APIRequest(Builder builder) : base(builder.mMethod.mVerb, builder.toUri(new APIUri.Builder(builder.mConfig)).build().uriString())
		{
			mConfig = builder.mConfig;
			mApi = mConfig.getCalvoLioApiInstance();
			mUpload = builder.mPayload != null;
			bool inBody = !mUpload && builder.mMethod != APIRequestMethod.GET && builder.mMethod != APIRequestMethod.DELETE;
			for (java.util.Iterator i = builder.mParams.iterator(); i.hasNext();)
			{
				APIRequestParam p = (APIRequestParam)i.next();
				if (inBody && !p.isControlParam() && !p.alwaysQueryParam())
				{
					addBodyParameter(p);
				}
				else
				{
					addQuerystringParameter(p);
				}
			}
			addHeader("User-Agent", mConfig.getUserAgent());
			addHeader("Accept-Encoding", "gzip");
			for (java.util.Iterator i = builder.mHeaders.entrySet().iterator(); i.hasNext();)
			{
				java.util.Map.Entry e = (java.util.Map.Entry)i.next();
				addHeader((string)e.getKey(), (string)e.getValue());
			}
			if (mUpload)
			{
				addPayload(new UploadStream(builder.mPayload, builder.mObserver));
			}
		}

		public abstract APIResponse execute();

		/// <summary>
		/// APIRequestParams sit in the query list with their own quoting, so getQueryStringParams
		/// already holds them and none are left to add here.
		/// </summary>
		public virtual ParameterList getPreQuotedQueryStringParams()
		{
			return new ParameterList();
		}

		/// <summary>
		/// Signs (when the config signs) and sends; the answer comes back whatever its status. A
		/// 401 refusing the timestamp moves the server clock offset to the answer's Date.
		/// </summary>
		protected APIResponse defaultExecute()
		{
			if (mConfig.willSign())
			{
				java.lang.Long offset = mConfig.getDefaultTimestampOffset();
				if (offset != null)
				{
					CalvoLioTimestampServiceImpl.setServerOffsetSeconds(offset.longValue());
				}
				mConfig.signRequest(this);
			}
			Logging.logMessage(Logging.NET, "APIRequest", "defaultExecute()", Logging.DEBUG, "{0} {1}", new string[] { getVerb().name(), getCompleteUrl() });
			Response response;
			try
			{
				response = send();
			}
			catch (OAuthConnectionException e)
			{
				throw new NetworkException(APIException.ENDPOINT_EXECUTION_ERROR, e);
			}
			APIResponse apiResponse = mUpload ? new APIResponse(mConfig, mApi, response, true) : new SMAPIv2Response(mConfig, mApi, response);
			if (apiResponse.getStatus() == 401 && apiResponse.getBodyString().Contains(OAuthTokenException.TIMESTAMP_REFUSED))
			{
				java.util.Date serverDate = APIUtils.dateFromString(response.getHeader("Date"));
				if (serverDate != null)
				{
					long offset = (serverDate.getTime() - java.lang.System.currentTimeMillis()) / 1000L;
					if (CalvoLioTimestampServiceImpl.isSignificantDifference(offset))
					{
						CalvoLioTimestampServiceImpl.setServerOffsetSeconds(offset);
					}
				}
			}
			return apiResponse;
		}
	}
}
