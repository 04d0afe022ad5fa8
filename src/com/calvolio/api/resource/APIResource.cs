/*
 * Keeps an API resource as two JSON objects, the data last read from a response and the fields set
 * since, with reads preferring the pending value. A resource either starts empty and new, or is
 * built from a response whose Response block names a known Locator of LocatorType Object, whose
 * data then replaces everything, clears pending changes and marks it existing. save POSTs a new
 * resource to the address given by setPOSTUri or PATCHes an existing one's Uri, sends pending
 * fields as parameters and reloads from the answer; failures are kept as the last save exception
 * instead of being thrown.
 */
using com.calvolio.api.exceptions;
using com.calvolio.api.util;
using java.util;
using org.json;
using org.scribe.builder.api;
using org.scribe.exceptions;

namespace com.calvolio.api.resource
{
	/// <summary>
	/// A resource held as the JSON data the API answered with (mDataJson) plus the fields set since
	/// (mUpdatedDataJson). A new one is POSTed to its POST address; an existing one sends its
	/// changes by PATCH. Field values travel as form parameters.
	/// </summary>
	public abstract class APIResource : Resource
	{
		public static class Utils
		{
			/// <summary>
			/// Returns the resource unchanged, or throws IllegalArgumentException carrying message
			/// when it is null.
			/// </summary>
			public static Resource failOnNullResource(Resource resource, string message)
			{
				if (resource == null)
				{
					throw new java.lang.IllegalArgumentException(message);
				}
				return resource;
			}
		}

		public const string NEW_RESOURCE_USER_NICKNAME_KEY = CalvoLioApi.API_POST_URI_KEY_USERNICKNAME;
		public const string NEW_RESOURCE_FOLDER_PATH_KEY = CalvoLioApi.API_POST_URI_KEY_FOLDERPATH;
		public const string NEW_RESOURCE_FILE_NAME_KEY = CalvoLioApi.API_POST_URI_KEY_FILE_NAME;

		private const string RESPONSE_LOCATOR = "Locator";
		private const string RESPONSE_LOCATOR_TYPE = "LocatorType";
		private const string LOCATOR_TYPE_OBJECT = "Object";
		private const string URI = "Uri";
		private const string URIS = "Uris";

		private Config mConfig;
		/// <summary>
		/// Stays null until setPOSTUri runs, and while it is null canSave is false for a new
		/// resource.
		/// </summary>
		private APIUri mPOSTUri;
		/// <summary>
		/// Cleared at the start of each save attempt and set only by handleFailOnSave, so it
		/// describes the latest failure or is null after a success.
		/// </summary>
		private APIResourceSaveException mLastSaveException;
		protected internal APIUri mUri;
		protected internal JSONObject mDataJson;
		protected internal JSONObject mUpdatedDataJson;
		/// <summary>
		/// True only after the empty constructor; every load from JSON, including the one after a
		/// successful save, sets it false.
		/// </summary>
		protected internal bool mNew;

		protected APIResource(Config config)
		{
			mConfig = config;
			mDataJson = new JSONObject();
			mUpdatedDataJson = new JSONObject();
			mNew = true;
		}

		protected APIResource(Config config, APIResponse response)
		{
			mConfig = config;
			initFromResponse(response);
		}

		protected APIResource(Config config, JSONObject dataJson)
		{
			mConfig = config;
			initFromJson(dataJson);
		}

		protected APIResource(Config config, APIRequest.Builder builder, Map customHeaders, List customParams)
		{
			mConfig = config;
			// The caller's headers and parameters are merged in before sending, and a status other
			// than 2xx throws instead of producing a resource.
			initFromResponse(responseForRequestBuilder(builder.addHeaders(customHeaders).addParameters(getParameterList(customParams))));
		}

		public abstract Resource.Type getResourceType();

		public virtual Config getConfig()
		{
			return mConfig;
		}

		public virtual string getLocatorName()
		{
			return getResourceType().getLocatorName();
		}

		protected internal void initFromResponse(APIResponse response)
		{
			JSONObject responseJson;
			try
			{
				responseJson = response.getResponseJSON();
			}
			catch (JSONException)
			{
				throw failure(APIResourceException.RESOURCE_JSON_NO_RESPONSE_FIELD, response);
			}
			string locator = responseJson.optString(RESPONSE_LOCATOR, null);
			// A Response such as {"Locator": L, "LocatorType": "Object", L: {...}} passes only
			// when Resource.Type.typeForName(L) is non-null; any other LocatorType fails here.
			if (locator == null || Resource.Type.typeForName(locator) == null || !LOCATOR_TYPE_OBJECT.Equals(responseJson.optString(RESPONSE_LOCATOR_TYPE, null)))
			{
				throw failure(APIResourceException.RESOURCE_JSON_LOCATOR_ERROR, response);
			}
			JSONObject dataJson = responseJson.optJSONObject(locator);
			if (dataJson == null)
			{
				throw failure(APIResourceException.RESOURCE_JSON_ERROR, response);
			}
			initFromJson(dataJson);
		}

		private static APIResourceException failure(string message, APIResponse response)
		{
			APIResourceException e = new APIResourceException(message);
			e.setResponseBody(response.getBodyString());
			return e;
		}

		private void initFromJson(JSONObject dataJson)
		{
			mDataJson = dataJson;
			mUpdatedDataJson = new JSONObject();
			mNew = false;
			// Without a "Uri" field mUri becomes null, and refetch and delete then return false
			// without sending anything.
			mUri = dataJson.has(URI) ? uriFor(dataJson.getString(URI)) : null;
		}

		// A deserialized resource has no Config; its addresses then resolve as APIUri.fromString does.
		private APIUri uriFor(string uri)
		{
			return mConfig == null ? APIUri.fromString(uri) : APIUri.fromString(mConfig, uri);
		}

		/// <summary>
		/// Sends the builder's request with this resource's config; a status other than 2xx raises
		/// HttpProblemException.
		/// </summary>
		protected internal APIResponse responseForRequestBuilder(APIRequest.Builder builder)
		{
			// The resource's own config replaces any config already set on the builder.
			APIResponse response = builder.setConfig(getConfig()).build().execute();
			if (!response.isSuccessful())
			{
				response.dumpResponseHeadersToLog(Logging.TRACE);
				throw new HttpProblemException(APIException.ENDPOINT_EXECUTION_ERROR, response.getStatus());
			}
			return response;
		}

		protected internal virtual List getDefaultParameters()
		{
			List parameters = new ArrayList();
			parameters.add(APIRequestParam.ACCEPT_JSON);
			return parameters;
		}

		/// <summary>
		/// The default parameters followed by the caller's, each of which replaces a default of the
		/// same name.
		/// </summary>
		protected internal List getParameterList(List customParams)
		{
			// For example, the defaults [ACCEPT_JSON] plus a custom parameter with the same name
			// end up holding only the custom one, appended after any remaining defaults; of two
			// custom parameters sharing a name, the later one wins.
			List parameters = getDefaultParameters();
			for (Iterator i = customParams == null ? null : customParams.iterator(); i != null && i.hasNext();)
			{
				APIRequestParam p = (APIRequestParam)i.next();
				APIRequestParam.removeNamedParamFromParamList(parameters, p.getName());
				parameters.add(p);
			}
			return parameters;
		}

		protected void setPOSTUri(Config config, Map replacements)
		{
			mPOSTUri = CalvoLioApi.getResourcePOSTUri(config, getResourceType().getLocatorName(), replacements);
		}

		private object value(string key)
		{
			// A pending value wins even when it is JSON null, so a cleared field reads as null
			// while the loaded data still holds the old value.
			object v = mUpdatedDataJson.has(key) ? mUpdatedDataJson.opt(key) : mDataJson.opt(key);
			return JSONObject.NULL.Equals(v) ? null : v;
		}

		private void invalid(string method, string key, object v, string kind)
		{
			Logging.logMessage(Logging.VALIDATION, "APIResource", method, Logging.WARN, "Field {0} value {1} is not a valid {2}.", new string[] { key, java.lang.Object.instancehelper_toString(v), kind });
		}

		public virtual string get(string key)
		{
			object v = value(key);
			return v == null ? null : java.lang.Object.instancehelper_toString(v);
		}

		public virtual java.lang.Boolean getBoolean(string key)
		{
			object v = value(key);
			if (v == null || v is bool)
			{
				return v == null ? null : java.lang.Boolean.valueOf((bool)v);
			}
			// Only "true" or "false" in any case are accepted: "TRUE" gives true, while "yes" is
			// logged as invalid and gives null.
			if (v is string s && (s.Equals("true", System.StringComparison.OrdinalIgnoreCase) || s.Equals("false", System.StringComparison.OrdinalIgnoreCase)))
			{
				return java.lang.Boolean.valueOf(s.Equals("true", System.StringComparison.OrdinalIgnoreCase));
			}
			invalid("getBoolean()", key, v, "boolean");
			return null;
		}

		public virtual java.lang.Boolean getBoolean(string key, java.lang.Boolean defaultValue)
		{
			// The default covers a missing field, a null field and an invalid value alike.
			return getBoolean(key) ?? defaultValue;
		}

		public virtual Date getDate(string key)
		{
			object v = value(key);
			if (v == null || v is string)
			{
				return v == null ? null : APIUtils.dateFromString((string)v);
			}
			invalid("getDate()", key, v, "date");
			return null;
		}

		public virtual java.lang.Double getDecimal(string key)
		{
			object v = value(key);
			if (v == null || v is int || v is long || v is double)
			{
				// Integer, long and double values all become a Double; a string is parsed with the
				// invariant culture, so "1.5e3" gives 1500 but "1,5" is logged and gives null.
				return v == null ? null : java.lang.Double.valueOf(System.Convert.ToDouble(v, System.Globalization.CultureInfo.InvariantCulture));
			}
			if (v is string s && double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d))
			{
				return java.lang.Double.valueOf(d);
			}
			invalid("getDecimal()", key, v, "decimal");
			return null;
		}

		public virtual java.lang.Long getInt(string key)
		{
			object v = value(key);
			if (v == null || v is int || v is long)
			{
				return v == null ? null : java.lang.Long.valueOf(System.Convert.ToInt64(v));
			}
			// Only a leading sign is allowed, so "-42" gives -42, while "4.0" or " 42" are logged
			// as invalid; a double value is rejected too.
			if (v is string s && long.TryParse(s, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out long l))
			{
				return java.lang.Long.valueOf(l);
			}
			invalid("getInt()", key, v, "integer");
			return null;
		}

		public virtual string[] getArray(string key)
		{
			object v = value(key);
			if (v == null || v is JSONArray)
			{
				return v == null ? null : strings((JSONArray)v);
			}
			invalid("getArray()", key, v, "array");
			return null;
		}

		private static string[] strings(JSONArray array)
		{
			string[] result = new string[array.length()];
			for (int i = 0; i < result.Length; i++)
			{
				result[i] = array.getString(i);
			}
			return result;
		}

		public virtual APIUri getUri()
		{
			return mUri;
		}

		public virtual List getUriNames()
		{
			List names = new ArrayList();
			// Only the loaded data is read, so Uris set as pending changes do not appear here or
			// in getUriByName.
			JSONObject uris = mDataJson.optJSONObject(URIS);
			for (Iterator i = uris == null ? null : uris.keys(); i != null && i.hasNext();)
			{
				names.add(i.next());
			}
			return names;
		}

		public virtual APIUri getUriByName(string name)
		{
			JSONObject uris = mDataJson.optJSONObject(URIS);
			string uri = uris == null ? null : uris.optString(name, null);
			return uri == null ? null : uriFor(uri);
		}

		private bool put(string key, object v)
		{
			// A null is stored as JSONObject.NULL so the key stays present and the field is sent
			// as cleared on the next save.
			mUpdatedDataJson.put(key, v ?? JSONObject.NULL);
			return true;
		}

		public virtual bool setAll(Map values)
		{
			bool allSet = true;
			for (Iterator i = values.entrySet().iterator(); i.hasNext();)
			{
				Map.Entry e = (Map.Entry)i.next();
				string key = (string)e.getKey();
				object v = e.getValue();
				bool ok;
				// Boxed Java values and plain C# values are both accepted, with int and long
				// stored as long; a type not listed, such as float, is logged and makes the result
				// false.
				switch (v)
				{
					case null: ok = put(key, null); break;
					case string s: ok = set(key, s); break;
					case java.lang.Boolean b: ok = setBoolean(key, b); break;
					case bool b: ok = setBoolean(key, java.lang.Boolean.valueOf(b)); break;
					case Date d: ok = setDate(key, d); break;
					case java.lang.Integer n: ok = setInt(key, n); break;
					case java.lang.Long n: ok = setInt(key, n); break;
					case int or long: ok = put(key, System.Convert.ToInt64(v)); break;
					case java.lang.Double n: ok = setDecimal(key, n); break;
					case double n: ok = put(key, n); break;
					case string[] a: ok = setStringArray(key, a); break;
					default:
						invalid("setAll()", key, v, "field value");
						ok = false;
						break;
				}
				// ok is computed before this line, so every entry is still applied after an
				// earlier one fails.
				allSet = allSet && ok;
			}
			return allSet;
		}

		public virtual bool set(string key, string value)
		{
			return put(key, value);
		}

		public virtual bool setBoolean(string key, java.lang.Boolean value)
		{
			return put(key, value == null ? null : (object)value.booleanValue());
		}

		public virtual bool setDate(string key, Date value)
		{
			return put(key, APIUtils.iso8601StringFromDate(value));
		}

		public virtual bool setInt(string key, java.lang.Integer value)
		{
			return put(key, value == null ? null : (object)value.intValue());
		}

		public virtual bool setInt(string key, java.lang.Long value)
		{
			return put(key, value == null ? null : (object)value.longValue());
		}

		public virtual bool setDecimal(string key, java.lang.Double value)
		{
			return put(key, value == null ? null : (object)value.doubleValue());
		}

		public virtual bool setDecimal(string key, string value)
		{
			// The text is checked but stored as given, so "2.50" is sent as "2.50"; a null value
			// clears the field.
			if (value != null && !double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _))
			{
				invalid("setDecimal()", key, value, "decimal");
				return false;
			}
			return put(key, value);
		}

		public virtual bool setStringArray(string key, string[] values)
		{
			if (values == null)
			{
				return put(key, null);
			}
			JSONArray array = new JSONArray();
			foreach (string v in values)
			{
				array.put(v);
			}
			return put(key, array);
		}

		public virtual bool has(string key)
		{
			return mUpdatedDataJson.has(key) || mDataJson.has(key);
		}

		public virtual bool isNew()
		{
			return mNew;
		}

		public virtual bool hasChanges()
		{
			return mUpdatedDataJson.length() > 0;
		}

		public virtual JSONObject changes()
		{
			return mUpdatedDataJson;
		}

		public virtual bool canDelete()
		{
			// No subclass override means delete always returns false without sending a request.
			return false;
		}

		protected internal virtual bool canPatch()
		{
			return true;
		}

		public virtual bool canSave()
		{
			// A new resource needs its POST address; an existing one depends on canPatch, which is
			// true unless overridden.
			return isNew() ? mPOSTUri != null : canPatch();
		}

		public virtual bool refetch()
		{
			if (mUri == null)
			{
				return false;
			}
			// The refetch sends a GET with only the default parameters and reloads from the
			// answer, which throws away any pending changes.
			initFromResponse(responseForRequestBuilder(new APIRequest.BuilderWithUri(mUri).addParameters(getParameterList(null))));
			return true;
		}

		public virtual bool save()
		{
			return save((Map)null, (List)null);
		}

		public virtual bool save(Map customHeaders, List customParams)
		{
			if (!canSave())
			{
				// The failure is recorded rather than thrown, and getLastSaveException then
				// reports it.
				handleFailOnSave(null, new APIResourceException("Resource can not be saved."));
				return false;
			}
			return isNew() ? save(mPOSTUri, APIRequest.APIRequestMethod.POST, customHeaders, customParams) : save(mUri, APIRequest.APIRequestMethod.PATCH, customHeaders, customParams);
		}

		/// <summary>
		/// Sends the set fields as parameters (an array as one comma-joined value, a cleared field as
		/// an empty value). An existing resource without changes sends nothing.
		/// </summary>
		protected internal virtual bool save(APIUri uri, APIRequest.APIRequestMethod method, Map customHeaders, List customParams)
		{
			clearLastSaveException();
			// Only an existing resource skips the request; a new resource with no fields set is
			// still POSTed.
			if (!isNew() && !hasChanges())
			{
				return true;
			}
			try
			{
				List parameters = getParameterList(customParams);
				for (Iterator i = mUpdatedDataJson.keys(); i.hasNext();)
				{
					string key = (string)i.next();
					object v = mUpdatedDataJson.get(key);
					// For example, ["a","b"] goes as one two-valued parameter, an empty array or
					// JSON null as EMPTY_PARAM_VALUE, and the number 3 as "3".
					string[] values = v is JSONArray ? strings((JSONArray)v) : null;
					if (values != null && values.Length > 0)
					{
						parameters.add(new APIRequestParam(key, values));
					}
					else
					{
						parameters.add(new APIRequestParam(key, values != null || JSONObject.NULL.Equals(v) ? APIRequestParam.EMPTY_PARAM_VALUE : java.lang.Object.instancehelper_toString(v)));
					}
				}
				// With POST or PATCH and no payload, APIRequest puts these field parameters in the
				// form body, except control and always-query ones.
				return saveInternal(new APIRequest.BuilderWithUri(uri).setConfig(getConfig()).setMethod(method).addParameters(parameters).addHeaders(customHeaders));
			}
			catch (APIException e)
			{
				handleFailOnSave(null, e);
				return false;
			}
			catch (OAuthException e)
			{
				handleFailOnSave(null, e);
				return false;
			}
		}

		protected internal bool saveInternal(APIRequest.Builder builder)
		{
			APIResponse response = builder.build().execute();
			if (!response.isSuccessful())
			{
				// A non-2xx answer is recorded together with its response, and pending changes
				// stay in place for a retry.
				handleFailOnSave(response, null);
				return false;
			}
			return updatePostSave(response);
		}

		protected internal virtual bool updatePostSave(APIResponse response)
		{
			Logging.logMessage(Logging.ROOT, "APIResource", "updatePostSave()", Logging.INFO, "Resource saved", new string[0]);
			// Reloading from the answer clears pending changes, marks the resource existing and
			// takes its Uri, which later PATCH, refetch and delete calls use.
			initFromResponse(response);
			return true;
		}

		protected internal void handleFailOnSave(APIResponse response, java.lang.Exception e)
		{
			// The response is used when present; otherwise the exception is wrapped.
			mLastSaveException = response != null ? new APIResourceSaveException(response) : new APIResourceSaveException(e);
			Logging.logMessage(Logging.ROOT, "APIResource", "handleFailOnSave()", Logging.WARN, "Save failed: {0}", new string[] { mLastSaveException.getMessage() });
		}

		protected internal void clearLastSaveException()
		{
			mLastSaveException = null;
		}

		public virtual APIResourceSaveException getLastSaveException()
		{
			return mLastSaveException;
		}

		public virtual bool delete()
		{
			if (!canDelete() || mUri == null)
			{
				return false;
			}
			// The DELETE carries the default parameters in the query; local data and mUri are left
			// as they were, whatever the result.
			APIResponse response = new APIRequest.BuilderWithUri(mUri).setConfig(getConfig()).setMethod(APIRequest.APIRequestMethod.DELETE).addParameters(getParameterList(null)).build().execute();
			return response.isSuccessful();
		}

		/// <summary>
		/// Writes the state flag, the data, the pending changes and the URI (not the Config).
		/// </summary>
		protected internal void resourceWriteObject(java.io.ObjectOutputStream stream)
		{
			// The write order must match resourceReadObject, which reads the same four values in
			// the same order.
			stream.writeBoolean(mNew);
			stream.writeUTF(mDataJson.toString());
			stream.writeUTF(mUpdatedDataJson.toString());
			stream.writeObject(mUri == null ? null : mUri.uriString());
		}

		protected internal void resourceReadObject(java.io.ObjectInputStream stream)
		{
			// mConfig is not restored here, so a resource without a config resolves its Uri
			// through uriFor's config-less path.
			mNew = stream.readBoolean();
			mDataJson = new JSONObject(stream.readUTF());
			mUpdatedDataJson = new JSONObject(stream.readUTF());
			string uri = (string)stream.readObject();
			mUri = uri == null ? null : uriFor(uri);
		}
	}
}
