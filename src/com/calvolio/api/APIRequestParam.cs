/*
 * Represents one query parameter for API requests as a scribe Parameter, turning raw names and
 * values into validated, percent-encoded strings. Each public constructor first maps the name to
 * its canonical spelling through a case-insensitive table built in the static constructor, runs
 * name and value through APIUtils validation, and then passes both to the private constructor,
 * which rejects nulls and marks control parameters. A value can be one string, a comma-joined list
 * of strings, nested parameters, or map keys that carry their own nested query strings. The
 * query-string and URL-encoded forms are built lazily and cached, and static helpers find, read
 * and remove parameters by name in a list. Password values are masked with asterisks in toString
 * and in logs.
 */
using System;

namespace com.calvolio.api
{
	public class APIRequestParam : org.scribe.model.Parameter
	{
		/// <summary>
		/// Value given to the flag-style parameters built in the static constructor (_quiet,
		/// _verbose, _shorturis, _noredirect, _pretty), which carry only a name.
		/// </summary>
		public const string EMPTY_PARAM_VALUE = "";
		public const string ACCEPT_HEADER_AS_PARAM_NAME = "_accept";
		public const string COUNT_PARAM_NAME = "count";
		public const string EXPAND_PARAM_NAME = "_expand";
		public const string EXPAND_METHOD_PARAM_NAME = "_expandmethod";
		public const string FILTER_PARAM_NAME = "_filter";
		public const string FILTER_URI_PARAM_NAME = "_filteruri";
		public const string ID_PARAM_NAME = "id";
		public const string METHOD_PARAM_NAME = "_method";
		public const string RESPONSE_LEVEL_PARAM_NAME = "_responseLevel";
		public const string START_PARAM_NAME = "start";
		public const string QUERY_PARAM_NAME = "q";
		public const string QUIET_PARAM_NAME = "_quiet";
		public const string VERBOSE_PARAM_NAME = "_verbose";
		public const string SHORT_URIS_PARAM_NAME = "_shorturis";
		public const string NOREDIRECT_PARAM_NAME = "_noredirect";
		public const string PRETTY_PARAM_NAME = "_pretty";
		/// <summary>
		/// The only name without a leading underscore that the private constructor marks as a
		/// control parameter.
		/// </summary>
		public const string API_KEY_PARAM_NAME = "APIKey";
		/// <summary>
		/// Maps each known name, lowercased, to its canonical spelling, e.g. "_responselevel" to
		/// "_responseLevel"; made unmodifiable in the static constructor and read by name
		/// normalization and lookup.
		/// </summary>
		private static global::java.util.Map NORMALIZED_PARAMETER_NAME_MAP;

		public const string APPLICATION_JSON_PARAM_VALUE = "application/json";
		public const string IMAGE_ANY_PARAM_VALUE = "image/*";
		public const string VIDEO_MP4_PARAM_VALUE = "video/mp4";
		/// <summary>
		/// True when the stored name starts with "_" or equals APIKey.
		/// </summary>
		private bool mIsControlParam;
		/// <summary>
		/// Stored and returned for callers; nothing in this class reads it beyond the getter.
		/// </summary>
		private bool mForceAsQueryParam;
		private string mName;
		private string mVal;
		/// <summary>
		/// Raw name and value as passed in, before normalization or encoding; mValOrig stays null
		/// for nested-parameter and map values, which makes getValueNoEncoding throw.
		/// </summary>
		private string mNameOrig;
		private string mValOrig;
		/// <summary>
		/// Lazily built caches for toQueryString and asUrlEncodedPair; they stay valid because name
		/// and value never change after construction.
		/// </summary>
		private string mAsValidQueryString;
		private string mAsQuotedQueryString;

		/// <summary>
		/// The name is normalized before validation, and the value's validation flag comes from
		/// whether the normalized name starts with "_", so "_FILTER" is treated as the control
		/// parameter "_filter".
		/// </summary>
		public APIRequestParam(string name, string value) : this(global::com.calvolio.api.util.APIUtils.validQueryParamArgPart(com.calvolio.api.APIRequestParam.normalizedParamName(name), false), global::com.calvolio.api.util.APIUtils.validQueryParamArgPartAscii(value, com.calvolio.api.APIRequestParam.isControlParamName(name)), true)
		{
			this.mNameOrig = name;
			this.mValOrig = value;
		}

		public override string asUrlEncodedPair()
		{
			// Built once per instance and reused on later calls.
			if (this.mAsQuotedQueryString == null)
			{
				// The value is decoded and then re-encoded so an already percent-encoded value is
				// not encoded twice; turning each literal "+" into "%2B" first means the decode
				// step yields a plus rather than treating it as an encoded character, and the
				// encode step then writes it back as an encoded plus.
				string plusPattern = com.calvolio.api.APIRequestParam.getPlusPattern();
				this.mAsQuotedQueryString = new global::java.lang.StringBuilder().append(global::org.scribe.utils.OAuthEncoder.encode(this.getName())).append("=").append(global::org.scribe.utils.OAuthEncoder.encode(global::org.scribe.utils.OAuthEncoder.decode(global::java.lang.String.instancehelper_replaceAll(this.getValue(), plusPattern, "%2B")))).toString();
				// For a password parameter the log gets toString, which masks the value, instead
				// of the encoded pair.
				Logging.logMessage(Logging.NET, "APIRequestParam", "asUrlEncodedPair()", Logging.VERBOSE, "created quotedQueryStringPair {0}", new string[]{this.isPasswordParam() ? this.toString() : this.mAsQuotedQueryString});
			}
			return this.mAsQuotedQueryString;
		}

		/// <summary>
		/// Returns the first matching parameter, or null when the name or list is null, the list is
		/// empty, or nothing matches. Every element is cast to APIRequestParam, so the list must
		/// hold only these.
		/// </summary>
		public static global::com.calvolio.api.APIRequestParam namedRequestParamFromList(global::java.util.List paramList, string paramName)
		{
			global::com.calvolio.api.APIRequestParam foundParam;
			if (paramName == null || paramList == null || paramList.isEmpty())
			{
				foundParam = null;
			}
			else
			{
				string lowerName = global::java.lang.String.instancehelper_toLowerCase(paramName);
				// Known names are compared exactly against the canonical spelling, which every
				// constructor stores; e.g. "Q" becomes "q" and matches only a parameter named
				// exactly "q".
				if (global::com.calvolio.api.APIRequestParam.NORMALIZED_PARAMETER_NAME_MAP.containsKey(lowerName))
				{
					string normalizedName = (string)global::com.calvolio.api.APIRequestParam.NORMALIZED_PARAMETER_NAME_MAP.get(lowerName);
					for (global::java.util.Iterator iterator = paramList.iterator(); iterator.hasNext(); )
					{
						global::com.calvolio.api.APIRequestParam requestParam = (global::com.calvolio.api.APIRequestParam)iterator.next();
						if (global::java.lang.String.instancehelper_equals(normalizedName, requestParam.getName()))
						{
							return requestParam;
						}
					}
				}
				else
				{
					// Unknown names are compared case-insensitively, so "Color" finds a parameter
					// stored as "color".
					for (global::java.util.Iterator iterator = paramList.iterator(); iterator.hasNext(); )
					{
						global::com.calvolio.api.APIRequestParam requestParam = (global::com.calvolio.api.APIRequestParam)iterator.next();
						if (global::java.lang.String.instancehelper_equals(lowerName, global::java.lang.String.instancehelper_toLowerCase(requestParam.getName())))
						{
							return requestParam;
						}
					}
				}
				foundParam = null;
			}
			return foundParam;
		}

		/// <summary>
		/// Removes every parameter with the given name, not just the first: each pass rescans the
		/// list from the start until lookup returns null. The same list is changed in place and
		/// returned, and it is returned unchanged for null or empty input.
		/// </summary>
		public static global::java.util.List removeNamedParamFromParamList(global::java.util.List paramList, string paramName)
		{
			if (paramName != null && paramList != null && !paramList.isEmpty())
			{
				global::com.calvolio.api.APIRequestParam requestParam;
				do
				{
					requestParam = global::com.calvolio.api.APIRequestParam.namedRequestParamFromList(paramList, paramName);
					if (requestParam != null)
					{
						// Removal by object, so only the instance just found is taken out on each
						// pass.
						paramList.remove(requestParam);
					}
				}
				while (requestParam != null);
			}
			return paramList;
		}

		public virtual string getName()
		{
			return this.mName;
		}

		public virtual string getValue()
		{
			return this.mVal;
		}

		public virtual bool alwaysQueryParam()
		{
			return this.mForceAsQueryParam;
		}

		public virtual void setAlwaysQueryParam(bool forceAsQueryParam)
		{
			this.mForceAsQueryParam = forceAsQueryParam;
		}

		public virtual string getLoggableValue()
		{
			// replaceAll treats "." as a regex matching any character except line terminators, so
			// each character becomes "*" and the length is kept, e.g. "abc" becomes "***".
			return this.isPasswordParam() ? global::java.lang.String.instancehelper_replaceAll(this.getValue(), ".", "*") : this.getValue();
		}

		/// <summary>
		/// Null when the parameter is absent, which callers can tell apart from a present parameter
		/// with an empty value.
		/// </summary>
		public static string namedParamValueFromParamList(global::java.util.List paramList, string paramName)
		{
			global::com.calvolio.api.APIRequestParam requestParam = global::com.calvolio.api.APIRequestParam.namedRequestParamFromList(paramList, paramName);
			string result;
			if (requestParam == null)
			{
				result = null;
			}
			else
			{
				result = requestParam.getValue();
			}
			return result;
		}

		/// <summary>
		/// Joins the stored name and value with "=" and adds no further encoding; the
		/// nested-parameter constructor uses this form for each inner parameter.
		/// </summary>
		public virtual string toQueryString()
		{
			if (this.mAsValidQueryString == null)
			{
				this.mAsValidQueryString = new global::java.lang.StringBuilder().append(this.getName()).append("=").append(this.getValue()).toString();
			}
			return this.mAsValidQueryString;
		}

		public virtual bool isControlParam()
		{
			return this.mIsControlParam;
		}

		public override string toString()
		{
			// Password parameters show the masked value; all others show the cached query string
			// inside braces.
			return this.isPasswordParam() ? new global::java.lang.StringBuilder().append("{").append(this.getName()).append("=").append(this.getLoggableValue()).append("}").toString() : new global::java.lang.StringBuilder().append("{").append(this.toQueryString()).append("}").toString();
		}

		internal virtual string getNameNoEncoding()
		{
			return this.mNameOrig;
		}

		/// <summary>
		/// Throws for parameters built from nested parameters or a map, because those constructors
		/// leave the raw value null.
		/// </summary>
		internal virtual string getValueNoEncoding()
		{
			if (this.mValOrig == null)
			{
				throw new global::java.lang.IllegalArgumentException("Parameter value of this type cannot be returned unencoded.");
			}
			return this.mValOrig;
		}

		/// <summary>
		/// Null passes through; a known name in any case returns its canonical spelling, e.g.
		/// "_Filter" gives "_filter", and an unknown name comes back unchanged, e.g. "Foo" stays
		/// "Foo".
		/// </summary>
		private static string normalizedParamName(string name)
		{
			string result;
			if (name == null)
			{
				result = name;
			}
			else
			{
				string lowerName = global::java.lang.String.instancehelper_toLowerCase(name);
				if (global::com.calvolio.api.APIRequestParam.NORMALIZED_PARAMETER_NAME_MAP.containsKey(lowerName))
				{
					result = (string)global::com.calvolio.api.APIRequestParam.NORMALIZED_PARAMETER_NAME_MAP.get(lowerName);
				}
				else
				{
					result = name;
				}
			}
			return result;
		}

		private static bool isControlParamName(string name)
		{
			// Only the leading underscore counts here, so APIKey gets false, although the private
			// constructor later marks it as a control parameter.
			return name != null && global::java.lang.String.instancehelper_startsWith(com.calvolio.api.APIRequestParam.normalizedParamName(name), "_");
		}

		/// <summary>
		/// Every public constructor ends up here with already normalized and validated strings; a
		/// null name or value from validation is rejected with IllegalArgumentException, so an
		/// absent value must be given as an empty string.
		/// </summary>
		private APIRequestParam(string name, string value, bool isQuery) : base(name, value)
		{
			this.mIsControlParam = false;
			this.mForceAsQueryParam = false;
			this.mName = null;
			this.mVal = null;
			this.mNameOrig = null;
			this.mValOrig = null;
			this.mAsValidQueryString = null;
			this.mAsQuotedQueryString = null;
			if (name == null)
			{
				throw new global::java.lang.IllegalArgumentException("APIRequestParam can't have null parameter name");
			}
			if (value == null)
			{
				throw new global::java.lang.IllegalArgumentException("APIRequestParam can't have null parameter value-- use empty string instead");
			}
			this.mName = name;
			this.mVal = value;
			if (global::java.lang.String.instancehelper_startsWith(name, "_") || global::java.lang.String.instancehelper_equals(name, com.calvolio.api.APIRequestParam.API_KEY_PARAM_NAME))
			{
				this.mIsControlParam = true;
			}
		}

		/// <summary>
		/// Without a map, every value goes through the branch that also percent-encodes "%".
		/// </summary>
		private static string consolidatedValueList(params string[] listOfValues)
		{
			return com.calvolio.api.APIRequestParam.consolidatedValueList(null, listOfValues);
		}

		/// <summary>
		/// Renders each parameter as name=value, encodes it for nesting and joins the results with
		/// commas, e.g. a=1 and b=2 become the nested form of "a=1" then "," then the nested form
		/// of "b=2". Null or empty input gives null.
		/// </summary>
		private static string consolidatedNVPList(params global::com.calvolio.api.APIRequestParam[] listOfParams)
		{
			string result;
			if (listOfParams != null && listOfParams.Length != 0)
			{
				global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
				int count = 0;
				for (int i = 0; i < listOfParams.Length; i++)
				{
					global::com.calvolio.api.APIRequestParam requestParam = listOfParams[i];
					if (count++ > 0)
					{
						stringBuilder.append(",");
					}
					stringBuilder.append(global::com.calvolio.api.util.APIUtils.encodeNestedQueryString(requestParam.toQueryString()));
				}
				string nvpList = stringBuilder.toString();
				Logging.logMessage(Logging.NET, "APIRequestParam", "consolidatedNVPList()", Logging.VERBOSE, "returning: {0}", new string[]{nvpList});
				result = nvpList;
			}
			else
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Uses the map's keys as the values, in the order the key set yields them; a null map
		/// gives null.
		/// </summary>
		private static string consolidatedValueList(global::java.util.Map valuesWithQueryStrings)
		{
			string result;
			if (valuesWithQueryStrings == null)
			{
				result = null;
			}
			else
			{
				// The map is passed along as well, so each key is found in it and gets its nested
				// query string appended.
				result = com.calvolio.api.APIRequestParam.consolidatedValueList(valuesWithQueryStrings, (string[])valuesWithQueryStrings.keySet().toArray(new string[valuesWithQueryStrings.keySet().size()]));
			}
			return result;
		}

		/// <summary>
		/// The validated value is the encoded comma-joined list, while mValOrig keeps the raw join,
		/// e.g. ("x", "y") stores "x,y".
		/// </summary>
		public APIRequestParam(string name, params string[] listOfValues) : this(global::com.calvolio.api.util.APIUtils.validQueryParamArgPart(com.calvolio.api.APIRequestParam.normalizedParamName(name), false), global::com.calvolio.api.util.APIUtils.validQueryParamArgPartAscii(com.calvolio.api.APIRequestParam.consolidatedValueList(listOfValues), com.calvolio.api.APIRequestParam.isControlParamName(name)), true)
		{
			this.mNameOrig = name;
			global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
			int count = 0;
			for (int i = 0; i < listOfValues.Length; i++)
			{
				string value = listOfValues[i];
				if (count > 0)
				{
					stringBuilder.append(",");
				}
				stringBuilder.append(value);
				count++;
			}
			this.mValOrig = stringBuilder.toString();
		}

		/// <summary>
		/// Pattern.quote is needed because replaceAll reads its pattern as a regex, where a bare
		/// "+" is a quantifier. The result is cached in sPlusPattern on first use.
		/// </summary>
		private static string getPlusPattern()
		{
			if (com.calvolio.api.APIRequestParam.sPlusPattern == null)
			{
				com.calvolio.api.APIRequestParam.sPlusPattern = global::java.util.regex.Pattern.quote("+");
			}
			return com.calvolio.api.APIRequestParam.sPlusPattern;
		}

		/// <summary>
		/// Joins values with commas and returns null for a null or empty array. A value that is a
		/// key in the map is encoded without touching "%", then followed by its list's query
		/// string, prefixed with "?" and nested-encoded; e.g. values "a","b" with map {"a": [p]}
		/// give the encoded "a" plus nested "?p…", a comma, then the encoded "b".
		/// </summary>
		private static string consolidatedValueList(global::java.util.Map valuesWithQueryStrings, params string[] listOfValues)
		{
			string result;
			if (listOfValues == null || listOfValues.Length == 0)
			{
				result = null;
			}
			else
			{
				global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
				int count = 0;
				for (int i = 0; i < listOfValues.Length; i++)
				{
					string value = listOfValues[i];
					if (count++ > 0)
					{
						stringBuilder.append(",");
					}
					if (valuesWithQueryStrings != null && valuesWithQueryStrings.containsKey(value))
					{
						stringBuilder.append(global::com.calvolio.api.util.APIUtils.percentEncodeReservedChars(value));
						global::java.util.List list = (global::java.util.List)valuesWithQueryStrings.get(value);
						// A null list or a null query string leaves the bare encoded value with no
						// "?" part.
						if (list != null)
						{
							string queryString = global::com.calvolio.api.util.APIUtils.validQueryParamsFromListAscii(list);
							if (queryString != null)
							{
								Logging.logMessage(Logging.NET, "APIRequestParam", "consolidatedValueList()", Logging.VERBOSE, "consolidatedValueList got pre-encoded queryString: {0}", new string[]{queryString});
								stringBuilder.append(global::com.calvolio.api.util.APIUtils.encodeNestedQueryString(new global::java.lang.StringBuilder().append("?").append(queryString).toString()));
							}
						}
					}
					else
					{
						// Values outside the map also have "%" encoded, so a literal percent sign
						// is not read as an escape.
						stringBuilder.append(global::com.calvolio.api.util.APIUtils.percentEncodeReservedCharsAndPercent(value));
					}
				}
				string valueList = stringBuilder.toString();
				Logging.logMessage(Logging.NET, "APIRequestParam", "consolidatedValueList()", Logging.VERBOSE, "returning: {0}", new string[]{valueList});
				result = valueList;
			}
			return result;
		}

		/// <summary>
		/// Nested parameters are validated with the control flag set whatever the name; the raw
		/// value is left null.
		/// </summary>
		public APIRequestParam(string name, params global::com.calvolio.api.APIRequestParam[] requestParams) : this(global::com.calvolio.api.util.APIUtils.validQueryParamArgPart(com.calvolio.api.APIRequestParam.normalizedParamName(name), false), global::com.calvolio.api.util.APIUtils.validQueryParamArgPart(com.calvolio.api.APIRequestParam.consolidatedNVPList(requestParams), true), true)
		{
			this.mNameOrig = name;
			this.mValOrig = null;
		}

		/// <summary>
		/// Map values are also validated with the control flag set, and their raw value is left
		/// null.
		/// </summary>
		public APIRequestParam(string name, global::java.util.Map valuesWithQueryStrings) : this(global::com.calvolio.api.util.APIUtils.validQueryParamArgPart(com.calvolio.api.APIRequestParam.normalizedParamName(name), false), global::com.calvolio.api.util.APIUtils.validQueryParamArgPartAscii(com.calvolio.api.APIRequestParam.consolidatedValueList(valuesWithQueryStrings), true), true)
		{
			this.mNameOrig = name;
			this.mValOrig = null;
		}

		/// <summary>
		/// Builds a "_filter" parameter whose value is the encoded comma-joined keys.
		/// </summary>
		public static global::com.calvolio.api.APIRequestParam newFilterRequestParam(params string[] filterKeys)
		{
			return new global::com.calvolio.api.APIRequestParam(com.calvolio.api.APIRequestParam.FILTER_PARAM_NAME, filterKeys);
		}

		public static global::com.calvolio.api.APIRequestParam newFilterUriRequestParam(params string[] filterUriEndpointTypes)
		{
			return new global::com.calvolio.api.APIRequestParam(com.calvolio.api.APIRequestParam.FILTER_URI_PARAM_NAME, filterUriEndpointTypes);
		}

		/// <summary>
		/// The name map must be filled before the shared instances below are created, because every
		/// constructor normalizes its name through it.
		/// </summary>
		static APIRequestParam()
		{
			global::java.util.HashMap hashMap = new global::java.util.HashMap();
			hashMap.put(global::java.lang.String.instancehelper_toLowerCase(com.calvolio.api.APIRequestParam.ACCEPT_HEADER_AS_PARAM_NAME), com.calvolio.api.APIRequestParam.ACCEPT_HEADER_AS_PARAM_NAME);
			hashMap.put(global::java.lang.String.instancehelper_toLowerCase(com.calvolio.api.APIRequestParam.COUNT_PARAM_NAME), com.calvolio.api.APIRequestParam.COUNT_PARAM_NAME);
			hashMap.put(global::java.lang.String.instancehelper_toLowerCase(com.calvolio.api.APIRequestParam.EXPAND_PARAM_NAME), com.calvolio.api.APIRequestParam.EXPAND_PARAM_NAME);
			hashMap.put(global::java.lang.String.instancehelper_toLowerCase(com.calvolio.api.APIRequestParam.EXPAND_METHOD_PARAM_NAME), com.calvolio.api.APIRequestParam.EXPAND_METHOD_PARAM_NAME);
			hashMap.put(global::java.lang.String.instancehelper_toLowerCase(com.calvolio.api.APIRequestParam.FILTER_PARAM_NAME), com.calvolio.api.APIRequestParam.FILTER_PARAM_NAME);
			hashMap.put(global::java.lang.String.instancehelper_toLowerCase(com.calvolio.api.APIRequestParam.FILTER_URI_PARAM_NAME), com.calvolio.api.APIRequestParam.FILTER_URI_PARAM_NAME);
			hashMap.put(global::java.lang.String.instancehelper_toLowerCase(com.calvolio.api.APIRequestParam.METHOD_PARAM_NAME), com.calvolio.api.APIRequestParam.METHOD_PARAM_NAME);
			hashMap.put(global::java.lang.String.instancehelper_toLowerCase(com.calvolio.api.APIRequestParam.RESPONSE_LEVEL_PARAM_NAME), com.calvolio.api.APIRequestParam.RESPONSE_LEVEL_PARAM_NAME);
			hashMap.put(global::java.lang.String.instancehelper_toLowerCase(com.calvolio.api.APIRequestParam.START_PARAM_NAME), com.calvolio.api.APIRequestParam.START_PARAM_NAME);
			hashMap.put(global::java.lang.String.instancehelper_toLowerCase(com.calvolio.api.APIRequestParam.QUERY_PARAM_NAME), com.calvolio.api.APIRequestParam.QUERY_PARAM_NAME);
			hashMap.put(global::java.lang.String.instancehelper_toLowerCase(com.calvolio.api.APIRequestParam.QUIET_PARAM_NAME), com.calvolio.api.APIRequestParam.QUIET_PARAM_NAME);
			hashMap.put(global::java.lang.String.instancehelper_toLowerCase(com.calvolio.api.APIRequestParam.VERBOSE_PARAM_NAME), com.calvolio.api.APIRequestParam.VERBOSE_PARAM_NAME);
			hashMap.put(global::java.lang.String.instancehelper_toLowerCase(com.calvolio.api.APIRequestParam.SHORT_URIS_PARAM_NAME), com.calvolio.api.APIRequestParam.SHORT_URIS_PARAM_NAME);
			hashMap.put(global::java.lang.String.instancehelper_toLowerCase(com.calvolio.api.APIRequestParam.NOREDIRECT_PARAM_NAME), com.calvolio.api.APIRequestParam.NOREDIRECT_PARAM_NAME);
			hashMap.put(global::java.lang.String.instancehelper_toLowerCase(com.calvolio.api.APIRequestParam.PRETTY_PARAM_NAME), com.calvolio.api.APIRequestParam.PRETTY_PARAM_NAME);
			hashMap.put(global::java.lang.String.instancehelper_toLowerCase(com.calvolio.api.APIRequestParam.API_KEY_PARAM_NAME), com.calvolio.api.APIRequestParam.API_KEY_PARAM_NAME);
			com.calvolio.api.APIRequestParam.NORMALIZED_PARAMETER_NAME_MAP = global::java.util.Collections.unmodifiableMap(hashMap);
			// Shared instances built once per type; they are handed to every caller, so calling
			// setAlwaysQueryParam on one changes it for all users.
			com.calvolio.api.APIRequestParam.acceptJsonParam = new global::com.calvolio.api.APIRequestParam(com.calvolio.api.APIRequestParam.ACCEPT_HEADER_AS_PARAM_NAME, com.calvolio.api.APIRequestParam.APPLICATION_JSON_PARAM_VALUE);
			com.calvolio.api.APIRequestParam.acceptImageAnyParam = new global::com.calvolio.api.APIRequestParam(com.calvolio.api.APIRequestParam.ACCEPT_HEADER_AS_PARAM_NAME, com.calvolio.api.APIRequestParam.IMAGE_ANY_PARAM_VALUE);
			com.calvolio.api.APIRequestParam.acceptVideoMp4Param = new global::com.calvolio.api.APIRequestParam(com.calvolio.api.APIRequestParam.ACCEPT_HEADER_AS_PARAM_NAME, com.calvolio.api.APIRequestParam.VIDEO_MP4_PARAM_VALUE);
			com.calvolio.api.APIRequestParam.quietParam = new global::com.calvolio.api.APIRequestParam(com.calvolio.api.APIRequestParam.QUIET_PARAM_NAME, com.calvolio.api.APIRequestParam.EMPTY_PARAM_VALUE);
			com.calvolio.api.APIRequestParam.verboseParam = new global::com.calvolio.api.APIRequestParam(com.calvolio.api.APIRequestParam.VERBOSE_PARAM_NAME, com.calvolio.api.APIRequestParam.EMPTY_PARAM_VALUE);
			com.calvolio.api.APIRequestParam.shortUrisParam = new global::com.calvolio.api.APIRequestParam(com.calvolio.api.APIRequestParam.SHORT_URIS_PARAM_NAME, com.calvolio.api.APIRequestParam.EMPTY_PARAM_VALUE);
			com.calvolio.api.APIRequestParam.noRedirectParam = new global::com.calvolio.api.APIRequestParam(com.calvolio.api.APIRequestParam.NOREDIRECT_PARAM_NAME, com.calvolio.api.APIRequestParam.EMPTY_PARAM_VALUE);
			com.calvolio.api.APIRequestParam.prettyParam = new global::com.calvolio.api.APIRequestParam(com.calvolio.api.APIRequestParam.PRETTY_PARAM_NAME, com.calvolio.api.APIRequestParam.EMPTY_PARAM_VALUE);
			com.calvolio.api.APIRequestParam.expandMethodInlineParam = new global::com.calvolio.api.APIRequestParam(com.calvolio.api.APIRequestParam.EXPAND_METHOD_PARAM_NAME, "inline");
			// Leaves the pattern to be created lazily on the first call to getPlusPattern.
			com.calvolio.api.APIRequestParam.sPlusPattern = null;
		}

		private bool isPasswordParam()
		{
			// Reads the stored name, already normalized, and compares it case-insensitively, so
			// "Password" and "PASSWORD" both count.
			return this.mName != null && global::java.lang.String.instancehelper_equals(global::java.lang.String.instancehelper_toLowerCase(this.mName), "password");
		}

		/// <summary>
		/// Each property below returns the same instance on every call rather than a new parameter.
		/// </summary>
		public static APIRequestParam ACCEPT_JSON
		{
			get
			{
				return acceptJsonParam;
			}
		}

		public static APIRequestParam ACCEPT_IMAGE_ANY
		{
			get
			{
				return acceptImageAnyParam;
			}
		}
		
		public static APIRequestParam ACCEPT_VIDEO_MP4
		{
			get
			{
				return acceptVideoMp4Param;
			}
		}
		
		public static APIRequestParam QUIET
		{
			get
			{
				return quietParam;
			}
		}
		public static APIRequestParam VERBOSE
		{
			get
			{
				return verboseParam;
			}
		}
		public static APIRequestParam SHORTURIS
		{
			get
			{
				return shortUrisParam;
			}
		}
		public static APIRequestParam NOREDIRECT
		{
			get
			{
				return noRedirectParam;
			}
		}
		public static APIRequestParam PRETTY
		{
			get
			{
				return prettyParam;
			}
		}
		public static APIRequestParam EXPANDMETHOD_INLINE
		{
			get
			{
				return expandMethodInlineParam;
			}
		}

		internal static global::com.calvolio.api.APIRequestParam acceptJsonParam;

		internal static global::com.calvolio.api.APIRequestParam acceptImageAnyParam;

		internal static global::com.calvolio.api.APIRequestParam acceptVideoMp4Param;

		internal static global::com.calvolio.api.APIRequestParam quietParam;

		internal static global::com.calvolio.api.APIRequestParam verboseParam;

		internal static global::com.calvolio.api.APIRequestParam shortUrisParam;

		internal static global::com.calvolio.api.APIRequestParam noRedirectParam;

		internal static global::com.calvolio.api.APIRequestParam prettyParam;

		internal static global::com.calvolio.api.APIRequestParam expandMethodInlineParam;

		private static string sPlusPattern;
	}
}
