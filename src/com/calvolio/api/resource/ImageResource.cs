/*
 * Models one image on a remote API and uploads a local file as that image's payload. Setting a
 * file switches save onto an upload path: request metadata, a checksum, the content type, the file
 * name, the album and any changed fields become request headers, and the file itself is the body.
 * After a successful upload, the response's image URI becomes this resource's URI. The resource is
 * then either patched locally from pending changes or reloaded repeatedly until the server stops
 * reporting it as processing. Clearing the file after the upload sends later saves back through
 * the base class behaviour.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.calvolio.api.resource
{
	public class ImageResource : global::com.calvolio.api.resource.APIResource, global::java.io.Serializable.__Interface
	{
		public ImageResource(global::com.calvolio.api.Config config, global::com.calvolio.api.APIResponse response) : base(config, response)
		{
			mImageFileToUpload = null;
			mUploadStreamObserver = null;
			mAlbumUri = null;
			mImageFileName = null;
			mCalcMD5 = true;
			mSkipResourceFetchAfterUpload = false;
			mMaxWaitSecondsForProcessingToComplete = WAIT_FOR_PROCESSING_TO_COMPLETE;
			mMsWaitBetweenProcessingChecks = DEFAULT_MS_WAIT_BETWEEN_PROCESSING_CHECKS;
		}
		
		public ImageResource(global::com.calvolio.api.Config config, global::org.json.JSONObject dataJson) : base(config, dataJson)
		{
			mImageFileToUpload = null;
			mUploadStreamObserver = null;
			mAlbumUri = null;
			mImageFileName = null;
			mCalcMD5 = true;
			mSkipResourceFetchAfterUpload = false;
			mMaxWaitSecondsForProcessingToComplete = WAIT_FOR_PROCESSING_TO_COMPLETE;
			mMsWaitBetweenProcessingChecks = DEFAULT_MS_WAIT_BETWEEN_PROCESSING_CHECKS;
		}
		
		/// <summary>
		/// Builds a new, unsaved image inside the album at albumUri; the file name, when given, is
		/// both remembered for the upload header and passed as a parameter to the POST URI.
		/// </summary>
		public ImageResource(global::com.calvolio.api.Config config, global::com.calvolio.api.APIUri albumUri, global::System.String fileName) : this(config)
		{
			mAlbumUri = albumUri;
			global::java.util.HashMap newResourceParams = new global::java.util.HashMap();
			if (fileName != null)
			{
				mImageFileName = fileName;
				newResourceParams.put(NEW_RESOURCE_FILE_NAME_KEY, fileName);
			}
			setPOSTUri(config, newResourceParams);
		}
		
		public ImageResource(global::com.calvolio.api.Config config, global::System.String imageKey, global::java.util.Map customHeaders, global::java.util.List customParams) : base(config, new global::com.calvolio.api.APIRequest.BuilderWithType(API_TYPE, imageKey), customHeaders, customParams)
		{
			mImageFileToUpload = null;
			mUploadStreamObserver = null;
			mAlbumUri = null;
			mImageFileName = null;
			mCalcMD5 = true;
			mSkipResourceFetchAfterUpload = false;
			mMaxWaitSecondsForProcessingToComplete = WAIT_FOR_PROCESSING_TO_COMPLETE;
			mMsWaitBetweenProcessingChecks = DEFAULT_MS_WAIT_BETWEEN_PROCESSING_CHECKS;
		}
		
		protected internal ImageResource(global::com.calvolio.api.Config config) : base(config)
		{
			mImageFileToUpload = null;
			mUploadStreamObserver = null;
			mAlbumUri = null;
			mImageFileName = null;
			mCalcMD5 = true;
			mSkipResourceFetchAfterUpload = false;
			mMaxWaitSecondsForProcessingToComplete = WAIT_FOR_PROCESSING_TO_COMPLETE;
			mMsWaitBetweenProcessingChecks = DEFAULT_MS_WAIT_BETWEEN_PROCESSING_CHECKS;
		}
		
		/// <summary>
		/// Remembers the file for the next save and fills the upload file name from it, but only if
		/// no name was set earlier and the file exists. A file whose name is empty leaves the name
		/// unset, so no file-name header is sent.
		/// </summary>
		public virtual void setImageFile(global::java.io.File imageFile, global::com.calvolio.api.callbacks.UploadStreamObserver uploadObserver)
		{
			mImageFileToUpload = imageFile;
			if (imageFile != null && imageFile.exists() && mImageFileName == null)
			{
				mImageFileName = imageFile.getName();
				if (global::java.lang.String.instancehelper_equals(mImageFileName, ""))
				{
					mImageFileName = null;
				}
			}
			setUploadObserver(uploadObserver);
		}
		
		public virtual void setUploadObserver(global::com.calvolio.api.callbacks.UploadStreamObserver uploadObserver)
		{
			mUploadStreamObserver = uploadObserver;
		}
		
		public virtual bool save(global::java.io.File imageFile, global::com.calvolio.api.callbacks.UploadStreamObserver uploadObserver)
		{
			return save(imageFile, uploadObserver, null, null);
		}
		
		public virtual bool save(global::java.io.File imageFile, global::com.calvolio.api.callbacks.UploadStreamObserver uploadObserver, global::java.util.Map customHeaders, global::java.util.List customParams)
		{
			setImageFile(imageFile, uploadObserver);
			return save(customHeaders, customParams);
		}
		
		/// <summary>
		/// Builds the upload headers on top of customHeaders. A non-null map passed in is filled in
		/// place, not copied. Caller-supplied values win for every header except the version, which
		/// is always overwritten.
		/// </summary>
		private global::java.util.Map getUploadDataAsHeaders(global::java.util.Map customHeaders)
		{
			global::java.util.Map headers = customHeaders;
			if (headers == null)
			{
				headers = new global::java.util.HashMap();
			}
			headers.put(VERSION_KEY, getConfig().getVersion().toString());
			// Derives the response type from the caller's Content-Type, checked in order json,
			// xml, php, rest. For example "application/xml" gives XML-RPC, "text/json" stays JSON,
			// and a missing or unmatched type also stays JSON.
			if (!headers.containsKey(RESPONSE_TYPE_KEY))
			{
				global::System.String responseType = "JSON";
				if (headers.containsKey(CONTENT_TYPE_KEY))
				{
					global::System.String contentType = (global::System.String) headers.get(CONTENT_TYPE_KEY);
					if (contentType != null)
					{
						contentType = contentType.ToLower();
						if (!contentType.Contains("json"))
						{
							if (contentType.Contains("xml"))
							{
								responseType = "XML-RPC";
							}
							else if (contentType.Contains("php"))
							{
								responseType = "PHP";
							}
							else if (contentType.Contains("rest"))
							{
								responseType = "REST";
							}
						}
					}
				}
				headers.put(RESPONSE_TYPE_KEY, responseType);
			}
			bool hasContentMD5 = headers.containsKey(CONTENT_MD5_KEY);
			// A caller-supplied "MD5Sum" header is copied to Content-MD5 and is not removed
			// itself; only when neither is present is the checksum computed from the file.
			if (headers.containsKey("MD5Sum") && !hasContentMD5)
			{
				headers.put(CONTENT_MD5_KEY, headers.get("MD5Sum"));
			}
			else if (!hasContentMD5 && mCalcMD5)
			{
				try
				{
					global::System.String md5Sum = global::com.calvolio.api.util.APIUtils.getMD5SumForFile(mImageFileToUpload);
					if (md5Sum != null)
					{
						headers.put(CONTENT_MD5_KEY, md5Sum);
					}
				}
				catch (global::java.io.IOException)
				{
				}
			}
			if (!headers.containsKey(CONTENT_TYPE_KEY))
			{
				global::System.String uploadContentType = this.getUploadContentType();
				if (uploadContentType != null)
				{
					headers.put(CONTENT_TYPE_KEY, uploadContentType);
				}
			}
			// The length is taken from the file on disk at header-building time, in bytes, as a
			// decimal string.
			if (!headers.containsKey(CONTENT_LENGTH_KEY) && mImageFileToUpload != null && mImageFileToUpload.exists())
			{
				headers.put(CONTENT_LENGTH_KEY, global::java.lang.Long.toString(mImageFileToUpload.length()));
			}
			if (!headers.containsKey(FILENAME_KEY) && mImageFileName != null)
			{
				headers.put(FILENAME_KEY, global::com.calvolio.api.util.APIUtils.getEncodedHeaderVal(mImageFileName));
			}
			if (mAlbumUri != null && !headers.containsKey(ALBUM_URI_KEY))
			{
				headers.put(ALBUM_URI_KEY, mAlbumUri.uriString());
			}
			// Each pending change whose field appears in HEADER_CONTENT_FIELDS is sent as its
			// prefixed header. A change set to JSON null is sent as an empty string. Caption,
			// Keywords and Title are encoded first.
			global::org.json.JSONObject changedData = this.changes();
			global::java.util.Iterator fieldIterator = HEADER_CONTENT_FIELDS.keySet().iterator();
			while (fieldIterator.hasNext())
			{
				global::System.String field = (global::System.String) fieldIterator.next();
				if (changedData.has(field))
				{
					global::System.String value = "";
					if (!changedData.isNull(field))
					{
						value = global::java.lang.Object.instancehelper_toString(changedData.get(field));
					}
					bool encode = ENCODABLE_CONTENT_FIELDS.contains(field);
					headers.put(HEADER_CONTENT_FIELDS.get(field), encode ? global::com.calvolio.api.util.APIUtils.getEncodedHeaderVal(value) : value);
				}
			}
			// A keywords array is used only when the plain keywords field was not changed. It is
			// joined with semicolons: ["sea","sun"] builds ";sea;sun", and Substring(1) drops the
			// leading separator to give "sea;sun". An empty array adds no header.
			if (changedData.has(KEYWORDS_ARRAY) && !changedData.isNull(KEYWORDS_ARRAY) && !changedData.has(KEYWORDS))
			{
				global::System.String[] keywords = this.getArray(KEYWORDS_ARRAY);
				if (keywords != null && keywords.Length > 0)
				{
					global::java.lang.StringBuilder keywordList = new global::java.lang.StringBuilder();
					for (int i = 0; i < keywords.Length; i++)
					{
						keywordList.append(";").append(keywords[i]);
					}
					headers.put(HEADER_CONTENT_FIELDS.get(KEYWORDS), keywordList.toString().Substring(1));
				}
			}
			return headers;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		private bool waitForProcessingAndUpdateResource()
		{
			// The wait limit is stored in seconds and converted with the 1000 ms constant: 30
			// gives 30000 ms and a deadline 30000 ms from now. The sentinel value means no
			// deadline at all. A limit of zero or less makes keepPolling false from the start, so
			// exactly one fetch is made.
			long milliseconds = ((mMaxWaitSecondsForProcessingToComplete != WAIT_FOR_PROCESSING_TO_COMPLETE) ? ((long) mMaxWaitSecondsForProcessingToComplete * DEFAULT_MS_WAIT_BETWEEN_PROCESSING_CHECKS) : (long.MaxValue));
			long deadline = ((mMaxWaitSecondsForProcessingToComplete != WAIT_FOR_PROCESSING_TO_COMPLETE) ? (global::java.lang.System.currentTimeMillis() + milliseconds) : (long.MaxValue));
			bool keepPolling = milliseconds > 0;
			global::com.calvolio.api.Logging.logMessage(com.calvolio.api.Logging.ROOT, "ImageResource", "updatePostSave()", com.calvolio.api.Logging.INFO, "Reloading base resource by Uri {0}", new string[1] { mUri.uriString() });
			do
			{
				global::com.calvolio.api.APIRequest.BuilderWithUri requestBuilder = new global::com.calvolio.api.APIRequest.BuilderWithUri(mUri);
				this.initFromResponse(this.responseForRequestBuilder(requestBuilder));
				bool processing = this.getBoolean(PROCESSING, global::java.lang.Boolean.FALSE).booleanValue();
				// Polling continues only while the server still reports processing and the next
				// check would start before the deadline. With a 1000 ms interval, polling stops
				// once now plus 1000 reaches the deadline.
				keepPolling = keepPolling && processing && global::java.lang.System.currentTimeMillis() + mMsWaitBetweenProcessingChecks < deadline;
				if (processing)
				{
					global::com.calvolio.api.Logging.logMessage(com.calvolio.api.Logging.NET, com.calvolio.api.Logging.DEBUG, "Uploaded file still processing, {0}polling again in {1}ms....", new string[2]
					{
						(keepPolling ? "" : "NOT "),
						global::java.lang.Long.toString(mMsWaitBetweenProcessingChecks)
					});
				}
				try
				{
					// Object.wait on this requires the monitor, which the Synchronized attribute
					// provides; it also pauses after the final fetch, so every call waits at least
					// one interval. A zero interval does not wait, as wait(0) would never return.
					if (mMsWaitBetweenProcessingChecks > 0)
					{
						global::java.lang.Object.instancehelper_wait(this, mMsWaitBetweenProcessingChecks);
					}
				}
				catch (global::java.lang.InterruptedException)
				{
					return false;
				}
			}
			while (keepPolling);
			return true;
		}
		
		/// <summary>
		/// Guesses the MIME type first from the file name's extension, then by sniffing the file's
		/// opening bytes. It returns null when the file is missing or unreadable, or when neither
		/// guess succeeds, and then no Content-Type header is added.
		/// </summary>
		private global::System.String getUploadContentType()
		{
			if (mImageFileToUpload != null && mImageFileToUpload.exists())
			{
				global::System.String contentType = global::java.net.URLConnection.guessContentTypeFromName(mImageFileToUpload.getName());
				if (contentType != null)
				{
					return contentType;
				}
				global::java.io.BufferedInputStream imageStream = null;
				try
				{
					// The buffered wrapper gives the stream mark and reset support, which content
					// sniffing needs to read the header bytes and rewind.
					imageStream = new global::java.io.BufferedInputStream(new global::java.io.FileInputStream(mImageFileToUpload));
					contentType = global::java.net.URLConnection.guessContentTypeFromStream(imageStream);
					if (contentType != null)
					{
						return contentType;
					}
				}
				catch (global::java.io.IOException ex)
				{
					global::com.calvolio.api.Logging.logMessage(global::com.calvolio.api.Logging.NET, "ImageResource", "getUploadContentType()", global::com.calvolio.api.Logging.ERROR, "Couldn't read file entity to get content type", ex);
				}
				finally
				{
					if (imageStream != null)
					{
						try
						{
							imageStream.close();
						}
						catch (global::java.lang.Exception)
						{
						}
					}
				}
			}
			return null;
		}
		
		public ImageResource(global::com.calvolio.api.Config config, global::System.String imageKey) : this(config, imageKey, null, null)
		{
		}
		
		/// <summary>
		/// Rejects a null album before chaining, then targets the album's URI.
		/// </summary>
		public ImageResource(global::com.calvolio.api.Config config, global::com.calvolio.api.resource.Resource albumResource, global::System.String fileName) : this(config, global::com.calvolio.api.resource.APIResource.Utils.failOnNullResource(albumResource, "ImageResource requires non-null AlbumResource!").getUri(), fileName)
		{
		}
		
		/// <summary>
		/// A new resource with a file to upload sends no default parameters. All upload metadata
		/// goes in the headers built by getUploadDataAsHeaders.
		/// </summary>
		protected internal override global::java.util.List getDefaultParameters()
		{
			if (isNew() && mImageFileToUpload != null)
			{
				return new global::java.util.ArrayList();
			}
			return base.getDefaultParameters();
		}
		
		public override global::com.calvolio.api.resource.Resource.Type getResourceType()
		{
			return global::com.calvolio.api.resource.Resource.Type.Image;
		}
		
		public override bool canDelete()
		{
			return true;
		}
		
		public virtual void setImageFile(global::java.io.File imageFile)
		{
			this.setImageFile(imageFile, null);
		}
		
		/// <summary>
		/// Reuses whichever upload observer was set before, which may be null.
		/// </summary>
		public virtual bool save(global::java.io.File imageFile)
		{
			return save(imageFile, mUploadStreamObserver);
		}
		
		public virtual bool save(global::java.io.File imageFile, global::java.util.Map customHeaders, global::java.util.List customParams)
		{
			return save(imageFile, mUploadStreamObserver, customHeaders, customParams);
		}
		
		public virtual void calculateMD5OnUpload(bool calcMD5OnUpload)
		{
			mCalcMD5 = calcMD5OnUpload;
		}
		
		public virtual void skipResourceFetchAfterUpload(bool skipResourceFetchAfterUpload)
		{
			mSkipResourceFetchAfterUpload = skipResourceFetchAfterUpload;
		}
		
		public virtual void setMaxWaitForProcessingSecondsPostUpload(int maxWaitForProcessingSeconds)
		{
			mMaxWaitSecondsForProcessingToComplete = maxWaitForProcessingSeconds;
		}
		
		public virtual void setMsWaitBetweenProcessingChecks(long msWaitBetweenProcessingChecks)
		{
			mMsWaitBetweenProcessingChecks = msWaitBetweenProcessingChecks;
		}
		
		/// <summary>
		/// Without a pending file this behaves exactly like the base save. With one, it sends the
		/// file as the request payload and reports the progress of that payload to the upload
		/// observer. API and OAuth failures are handed to handleFailOnSave and turned into a false
		/// result instead of propagating.
		/// </summary>
		protected internal override bool save(global::com.calvolio.api.APIUri uri, global::com.calvolio.api.APIRequest.APIRequestMethod method, global::java.util.Map customHeaders, global::java.util.List customParams)
		{
			if (mImageFileToUpload == null)
			{
				return base.save(uri, method, customHeaders, customParams);
			}
			// Clears any earlier save failure, so that one does not survive a successful upload.
			clearLastSaveException();
			try
			{
				global::java.util.Map uploadHeaders = getUploadDataAsHeaders(customHeaders);
				global::com.calvolio.api.APIRequest.Builder requestBuilder = new global::com.calvolio.api.APIRequest.BuilderWithUri(uri).setConfig(getConfig()).setMethod(method).addParameters(getParameterList(customParams)).addHeaders(uploadHeaders).setPayload(mImageFileToUpload, mUploadStreamObserver);
				return saveInternal(requestBuilder);
			}
			catch (global::com.calvolio.api.exceptions.APIException ex)
			{
				handleFailOnSave(null, ex);
				return false;
			}
			catch (global::org.scribe.exceptions.OAuthException ex)
			{
				handleFailOnSave(null, ex);
				return false;
			}
		}
		
		/// <summary>
		/// After an upload, points the resource at the new image and refreshes its state. Saves
		/// made without a file use the base handling.
		/// </summary>
		protected internal override bool updatePostSave(global::com.calvolio.api.APIResponse response)
		{
			if (mImageFileToUpload == null)
			{
				return base.updatePostSave(response);
			}
			global::com.calvolio.api.Logging.logMessage(global::com.calvolio.api.Logging.ROOT, "ImageResource", "updatePostSave()", global::com.calvolio.api.Logging.INFO, "Resource saved", new string[0]);
			global::com.calvolio.api.Logging.logMessage(global::com.calvolio.api.Logging.ROOT, "ImageResource", "updatePostSave()", global::com.calvolio.api.Logging.TRACE, "...response from save ({0}) {1}", new string[2]
			{
				global::java.lang.String.valueOf(response.getStatus()),
				response.getBodyString()
			});
			// Clearing the file first means any later save of this object goes through the base
			// save, even when this method returns early.
			mImageFileToUpload = null;
			global::org.json.JSONObject imageJson = response.getImageUploadResponseImageJson();
			if (imageJson != null)
			{
				global::System.String imageUri = imageJson.getString(IMAGE_URI);
				if (imageUri != null)
				{
					// Removes every album segment from the URI. For example
					// "/api/album/abc/image/k-0" becomes "/api/image/k-0".
					if (imageUri.Contains("/album/"))
					{
						global::System.String fixedImageUri = global::java.lang.String.instancehelper_replaceAll(imageUri, "/album/[^/]+/", "/");
						global::com.calvolio.api.Logging.logMessage(global::com.calvolio.api.Logging.ROOT, "ImageResource", "updatePostSave()", global::com.calvolio.api.Logging.DEBUG, "fixing ImageUri (from: {0} to {1})", new string[2] { imageUri, fixedImageUri });
						imageUri = fixedImageUri;
					}
					mUri = global::com.calvolio.api.APIUri.fromString(getConfig(), imageUri);
					// When fetching is skipped, pending updates are merged into the local data
					// instead. This avoids a round trip but keeps only what was sent, not any
					// values the server derived.
					if (mSkipResourceFetchAfterUpload)
					{
						if (mUpdatedDataJson != null)
						{
							global::java.util.Iterator updatedKeys = mUpdatedDataJson.keys();
							while (updatedKeys != null && updatedKeys.hasNext())
							{
								global::System.String key = (global::System.String) updatedKeys.next();
								mDataJson.put(key, mUpdatedDataJson.get(key));
							}
						}
					}
					else
					{
						// This path returns straight away, so the reset of mNew and the pending
						// updates below does not run here.
						return waitForProcessingAndUpdateResource();
					}
				}
			}
			// Reached when fetching is skipped, or when the response has no image JSON or no image
			// URI. The resource is marked saved either way.
			mNew = false;
			mUpdatedDataJson = new global::org.json.JSONObject();
			return true;
		}
		
		/// <summary>
		/// Serialization hooks that delegate to the shared resource read and write helpers. The
		/// added upload fields are not written by this class.
		/// </summary>
		private void writeObject(global::java.io.ObjectOutputStream stream)
		{
			resourceWriteObject(stream);
		}
		
		private void readObject(global::java.io.ObjectInputStream stream)
		{
			resourceReadObject(stream);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void __clinit()
		{
		}

		/// <summary>
		/// Maps each sendable field to its header name, HEADER_PREFIX followed by the field, for
		/// example Caption to the prefix plus "Caption". It also lists the fields whose values need
		/// header encoding.
		/// </summary>
		static ImageResource()
		{
			HEADER_CONTENT_FIELDS = new global::java.util.HashMap();
			global::System.String[] headerFields = new string[8]
			{
				ALTITUDE, CAPTION, HIDDEN, KEYWORDS, LATITUDE, LONGITUDE, TITLE, ALBUM_URI_KEY
			};
			for (int i = 0; i < headerFields.Length; i++)
			{
				global::System.String field = headerFields[i];
				HEADER_CONTENT_FIELDS.put(field, new global::java.lang.StringBuilder().append(HEADER_PREFIX).append(field).toString());
			}
			ENCODABLE_CONTENT_FIELDS = new global::java.util.ArrayList();
			global::System.String[] encodableFields = new string[3] { CAPTION, KEYWORDS, TITLE };
			for (int i = 0; i < encodableFields.Length; i++)
			{
				ENCODABLE_CONTENT_FIELDS.add(encodableFields[i]);
			}
		}
		
		public const string ALTITUDE = "Altitude";

		public const string CAPTION = "Caption";

		public const string HIDDEN = "Hidden";

		public const string KEYWORDS = "Keywords";

		public const string KEYWORDS_ARRAY = "KeywordsArray";

		public const string LATITUDE = "Latitude";

		public const string LONGITUDE = "Longitude";

		public const string TITLE = "Title";

		public const string WATERMARK = "Watermark";

		public const string FILE_NAME = "FileName";

		public const string PROCESSING = "Processing";

		private const string IMAGE_URI = "ImageUri";

		private const string HEADER_PREFIX = "X-Smug-";

		private const string RESPONSE_TYPE_KEY = "X-Smug-ResponseType";
		
		private const string VERSION_KEY = "X-Smug-Version";
		
		private const string FILENAME_KEY = "X-Smug-FileName";
		
		private const string CONTENT_MD5_KEY = "Content-MD5";
		
		private const string CONTENT_TYPE_KEY = "Content-Type";
		
		private const string CONTENT_LENGTH_KEY = "Content-Length";
		
		private const string ALBUM_URI_KEY = "X-Smug-AlbumUri";

		private const string API_TYPE = "image";

		private const long serialVersionUID = -5775190235100064404L;

		/// <summary>
		/// Sentinel for mMaxWaitSecondsForProcessingToComplete meaning poll without a deadline; it
		/// is also the default.
		/// </summary>
		public const int WAIT_FOR_PROCESSING_TO_COMPLETE = int.MaxValue;

		/// <summary>
		/// Default pause between processing checks, in milliseconds. The same 1000 also converts
		/// the wait limit from seconds to milliseconds.
		/// </summary>
		private const long DEFAULT_MS_WAIT_BETWEEN_PROCESSING_CHECKS = 1000L;

		/// <summary>
		/// A non-null value marks a pending upload and switches save and updatePostSave onto the
		/// upload path. It is reset to null after a successful upload.
		/// </summary>
		private java.io.File mImageFileToUpload;

		private com.calvolio.api.callbacks.UploadStreamObserver mUploadStreamObserver;

		private com.calvolio.api.APIUri mAlbumUri;

		/// <summary>
		/// Sent as the file-name header; set by the album constructor or taken from the file name.
		/// </summary>
		private string mImageFileName;

		private bool mCalcMD5;

		private bool mSkipResourceFetchAfterUpload;

		/// <summary>
		/// Upper bound in seconds on post-upload polling, compared against the sentinel above.
		/// </summary>
		private int mMaxWaitSecondsForProcessingToComplete;

		/// <summary>
		/// Milliseconds to pause after each fetch; zero skips the pause.
		/// </summary>
		private long mMsWaitBetweenProcessingChecks;

		/// <summary>
		/// Keyed by resource field name, with the request header name as the value.
		/// </summary>
		private static java.util.Map HEADER_CONTENT_FIELDS;

		private static java.util.List ENCODABLE_CONTENT_FIELDS;
	}
}
