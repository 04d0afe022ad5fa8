/*
 * Static helpers for an API client. They parse date strings in four recognised shapes into
 * java.util.Date and format dates back as UTC ISO 8601 text. They percent-encode URI paths and
 * query text through java.net.URI, and apply regex rule maps that encode reserved characters or
 * encode and decode percent signs. They also turn bytes into hex and hash a file with MD5. Each
 * query helper family routes its public overloads into one private core that takes
 * preservePercentEncoding and usePureASCII flags. The static constructor builds the rule maps and
 * the default zone once, and nothing reassigns them afterwards.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyVersion("1.1.2.0")]

namespace com.calvolio.api.util
{
	/// <summary>
	/// Stateless utility class: every member that does work is static, and the instance constructor
	/// is empty.
	/// </summary>
	public class APIUtils : java.lang.Object
{
		/// <summary>
		/// Used for EXIF-style strings after a numeric offset has been appended, so "2011:05:03
		/// 10:20:30-0700" parses with the trailing Z field.
		/// </summary>
		private const string FORMAT_STRING_EXIF_PLUS_TZ = "yyyy:MM:dd HH:mm:ssZ";
		
		private const string FORMAT_STRING_ISO_8601 = "yyyy-MM-dd\'T\'HH:mm:ssZ";
		
		private const string FORMAT_STRING_ISO_8601_NO_TZ = "yyyy-MM-dd\'T\'HH:mm:ss";
		
		private const string FORMAT_STRING_IETF_1123 = "EEE, dd MMM yyyy HH:mm:ss z";
		
		/// <summary>
		/// Matches a leading word, comma, day number, month word and year, e.g. "Tue, 03 May 2011
		/// 10:20:30 GMT", which FORMAT_STRING_IETF_1123 then parses.
		/// </summary>
		private const string IETF_1123_MATCH_STRING = "^[A-Za-z]+,\\s+\\d+\\s+[A-Za-z]+\\s+\\d+.+";
		
		private const string EXIF_MATCH_STRING = "^[:\\d]+\\s[:\\d]+$";
		
		private const string ISO_8601_NO_TZ_MATCH_STRING = "^[-\\d]+T[\\d:]+$";
		
		/// <summary>
		/// Splits an ISO 8601 string with a "+hh:mm" or "-hh:mm" offset into groups so the replace
		/// string below can drop the colon.
		/// </summary>
		private const string ISO_8601_TZ_MATCH_STRING = "^([-\\d]+T[\\d:]+)([-\\+])(\\d\\d):(\\d\\d)(.*$)";
		
		/// <summary>
		/// Rejoins the groups without the offset colon: "2011-05-03T10:20:30+02:00" becomes
		/// "2011-05-03T10:20:30+0200", the form SimpleDateFormat's Z field parses.
		/// </summary>
		private const string ISO_8601_TZ_REPLACE_STRING = "$1$2$3$4$5";
		
		/// <summary>
		/// Zone whose current daylight state picks which offset dateFromString appends to strings
		/// that carry none; set once in the static constructor.
		/// </summary>
		private static java.util.TimeZone DEFAULT_TZ;
		
		private const string TZ_OFFSET_STANDARD = "-0800";
		
		private const string TZ_OFFSET_DAYLIGHT = "-0700";
		
		/// <summary>
		/// Unmodifiable regex-to-replacement maps filled in the static constructor; keys are
		/// Pattern.quote'd so replaceAll matches them literally.
		/// </summary>
		private static java.util.Map PERCENT_SIGN_ENCODING_RULE;
		
		private static java.util.Map PERCENT_SIGN_DECODING_RULE;
		
		private static java.util.Map RESERVED_CHAR_ENCODING_RULES;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public APIUtils() : base()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string validUriPath(string path)
		{
			return APIUtils.validUriPath(path, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string validUriPathAscii(string path)
		{
			return APIUtils.validUriPath(path, true);
		}

		/// <summary>
		/// Returns null both for null input and for text that fails to parse, logging a validation
		/// warning in each case.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static java.util.Date dateFromString(string dateString)
		{
			bool timeZoneUnspecified = false;
			bool exifFormat = false;
			java.text.SimpleDateFormat formatter = null;

			if (dateString == null)
			{
				Logging.logMessage(Logging.VALIDATION, "APIUtils", "dateFromString()", Logging.WARN, "Null dateString.", new string[0]);
				return null;
			}
			// The branch order matters: EXIF, IETF and zone-less ISO are tested before the
			// trailing "Z" check, and a string that matches no branch is still handed to the ISO
			// formatter and may fail there.
			if (java.lang.String.instancehelper_matches(dateString, EXIF_MATCH_STRING))
			{
				timeZoneUnspecified = true;
				exifFormat = true;
			}
			else if (java.lang.String.instancehelper_matches(dateString, IETF_1123_MATCH_STRING))
			{
				formatter = new java.text.SimpleDateFormat(FORMAT_STRING_IETF_1123);
			}
			else if (java.lang.String.instancehelper_matches(dateString, ISO_8601_NO_TZ_MATCH_STRING))
			{
				timeZoneUnspecified = true;
			}
			else if (java.lang.String.instancehelper_endsWith(dateString, "Z"))
			{
				// A trailing UTC designator is rewritten as a numeric offset, e.g.
				// "2011-05-03T10:20:30Z" becomes "2011-05-03T10:20:30+0000".
				dateString = new java.lang.StringBuilder().append(java.lang.String.instancehelper_substring(dateString, 0, java.lang.String.instancehelper_length(dateString) - 1)).append("+0000").toString();
			}
			else if (java.lang.String.instancehelper_matches(dateString, ISO_8601_TZ_MATCH_STRING))
			{
				dateString = java.lang.String.instancehelper_replaceAll(dateString, ISO_8601_TZ_MATCH_STRING, ISO_8601_TZ_REPLACE_STRING);
			}
			if (timeZoneUnspecified)
			{
				// The appended offset depends on whether the current moment, not the parsed date,
				// is in daylight time in DEFAULT_TZ.
				if (APIUtils.DEFAULT_TZ.inDaylightTime(new java.util.Date()))
				{
					dateString = new java.lang.StringBuilder().append(dateString).append(TZ_OFFSET_DAYLIGHT).toString();
				}
				else
				{
					dateString = new java.lang.StringBuilder().append(dateString).append(TZ_OFFSET_STANDARD).toString();
				}
			}
			// Only the IETF branch sets a formatter above; every other case uses the EXIF or the
			// ISO 8601 pattern.
			if (formatter == null)
			{
				formatter = new java.text.SimpleDateFormat(exifFormat ? FORMAT_STRING_EXIF_PLUS_TZ : FORMAT_STRING_ISO_8601);
			}
			java.util.Date result = null;
			try
			{
				// A new SimpleDateFormat is built on each call, so no formatter instance is shared
				// between callers.
				result = formatter.parse(dateString);
			}
			catch (java.text.ParseException pe)
			{
				Logging.logMessage(Logging.VALIDATION, "APIUtils", "dateFromString()", Logging.WARN, "Error parsing provided dateString ''{0}'': {1}.", new string[]
					{
						dateString,
						java.lang.Throwable.instancehelper_getLocalizedMessage(pe)
					});
			}
			return result;
		}

		/// <summary>
		/// Always renders in GMT and appends a literal "+00:00", e.g. "2011-05-03T17:20:30+00:00";
		/// dateFromString reads this back through its ISO offset branch.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string iso8601StringFromDate(java.util.Date date)
		{
			if (date == null)
			{
				return null;
			}
			java.text.SimpleDateFormat formatter = new java.text.SimpleDateFormat(FORMAT_STRING_ISO_8601_NO_TZ);
			formatter.setTimeZone(java.util.TimeZone.getTimeZone("GMT"));
			return new java.lang.StringBuilder().append(formatter.format(date)).append("+00:00").toString();
		}

		/// <summary>
		/// Uses the multi-argument URI constructor so illegal path characters are quoted, e.g. "/a
		/// b" gives "/a%20b"; toASCIIString additionally escapes non-ASCII characters. Returns null
		/// for null input or a URISyntaxException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string validUriPath(string path, bool usePureASCII)
		{
			if (path == null)
			{
				return null;
			}
			try
			{
				java.net.URI validPath = new java.net.URI(null, null, path, null, null);
				if (usePureASCII)
				{
					return validPath.toASCIIString();
				}
				return validPath.toString();
			}
			catch (java.net.URISyntaxException)
			{
			}
			return null;
		}

		/// <summary>
		/// The public overloads default preservePercentEncoding to true and choose the ASCII or
		/// plain rendering.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string validQueryParamArg(APIRequestParam inputParam)
		{
			return APIUtils.validQueryParamArg(inputParam, true, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string validQueryParamArg(APIRequestParam inputParam, bool preservePercentEncoding)
		{
			return APIUtils.validQueryParamArg(inputParam, preservePercentEncoding, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string validQueryParamArgAscii(APIRequestParam inputParam)
		{
			return APIUtils.validQueryParamArg(inputParam, true, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string validQueryParamArgAscii(APIRequestParam inputParam, bool preservePercentEncoding)
		{
			return APIUtils.validQueryParamArg(inputParam, preservePercentEncoding, true);
		}

		/// <summary>
		/// Builds a URI holding only the parameter's query text, so the rendered string is "?" plus
		/// the encoded query, and the "?" is cut off before returning.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string validQueryParamArg(APIRequestParam inputParam, bool preservePercentEncoding, bool usePureASCII)
		{
			if (inputParam == null)
			{
				return null;
			}
			try
			{
				java.net.URI validPath = new java.net.URI(null, null, null, inputParam.toQueryString(), null);
				string uriString;
				if (usePureASCII)
				{
					uriString = validPath.toASCIIString();
				}
				else
				{
					uriString = validPath.toString();
				}
				// The multi-argument URI constructors always quote '%', so "q=a%20b" renders as
				// "?q=a%2520b"; decoding "%25" back restores "q=a%20b" and keeps the caller's own
				// escapes.
				if (preservePercentEncoding)
				{
					if (java.lang.String.instancehelper_contains(uriString, "%"))
					{
						uriString = APIUtils.unencodePercentSign(uriString);
					}
				}
				return java.lang.String.instancehelper_substring(uriString, java.lang.String.instancehelper_indexOf(uriString, '?') + 1);
			}
			catch (java.net.URISyntaxException)
			{
			}
			return null;
		}

		/// <summary>
		/// Replaces every "%25" with "%", undoing one level of percent-sign encoding; null input
		/// returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string unencodePercentSign(string encoded)
		{
			if (encoded == null)
			{
				return null;
			}
			java.util.Iterator enumIter = APIUtils.PERCENT_SIGN_DECODING_RULE.entrySet().iterator();
			while (enumIter.hasNext())
			{
				java.util.Map.Entry next = (java.util.Map.Entry)enumIter.next();
				encoded = java.lang.String.instancehelper_replaceAll(encoded, (string)next.getKey(), (string)next.getValue());
			}
			return encoded;
		}

		/// <summary>
		/// Same encoding steps as validQueryParamArg but on a raw string; null or empty input is
		/// returned unchanged instead of being encoded.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string validQueryParamArgPart(string eachArgPart, bool preservePercentEncoding, bool usePureASCII)
		{
			if (eachArgPart == null || java.lang.String.instancehelper_length(eachArgPart) == 0)
			{
				return eachArgPart;
			}
			try
			{
				java.net.URI validPath = new java.net.URI(null, null, null, eachArgPart, null);
				string uriString;
				if (usePureASCII)
				{
					uriString = validPath.toASCIIString();
				}
				else
				{
					uriString = validPath.toString();
				}
				if (preservePercentEncoding)
				{
					if (java.lang.String.instancehelper_contains(uriString, "%"))
					{
						uriString = APIUtils.unencodePercentSign(uriString);
					}
				}
				return java.lang.String.instancehelper_substring(uriString, java.lang.String.instancehelper_indexOf(uriString, '?') + 1);
			}
			catch (java.net.URISyntaxException)
			{
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string validQueryParamArgPart(string inputArgPart)
		{
			return APIUtils.validQueryParamArgPart(inputArgPart, true, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string validQueryParamArgPart(string inputArgPart, bool preservePercentEncoding)
		{
			return APIUtils.validQueryParamArgPart(inputArgPart, preservePercentEncoding, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string validQueryParamArgPartAscii(string inputArgPart)
		{
			return APIUtils.validQueryParamArgPart(inputArgPart, true, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string validQueryParamArgPartAscii(string inputArgPart, bool preservePercentEncoding)
		{
			return APIUtils.validQueryParamArgPart(inputArgPart, preservePercentEncoding, true);
		}

		/// <summary>
		/// Encodes each parameter with percent escapes preserved and joins them with "&amp;"; null
		/// or empty lists return null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string validQueryParamsFromList(java.util.List apiRequestArgs, bool usePureASCII)
		{
			if (apiRequestArgs == null || apiRequestArgs.size() == 0)
			{
				return null;
			}
			java.lang.StringBuilder accumArgParts = new java.lang.StringBuilder();
			java.util.Iterator iterator = apiRequestArgs.iterator();
			while (iterator.hasNext())
			{
				APIRequestParam arg = (APIRequestParam)iterator.next();
				accumArgParts.append("&").append(APIUtils.validQueryParamArg(arg, true, usePureASCII));
			}
			// Every part was prefixed with "&", so dropping the first character removes only the
			// leading separator, e.g. "&a=1&b=2" becomes "a=1&b=2".
			return java.lang.String.instancehelper_substring(accumArgParts.toString(), 1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string validQueryParamsFromList(java.util.List inputParams)
		{
			return APIUtils.validQueryParamsFromList(inputParams, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string validQueryParamsFromListAscii(java.util.List inputParams)
		{
			return APIUtils.validQueryParamsFromList(inputParams, true);
		}

		/// <summary>
		/// Encodes a query string meant to sit inside another query: URI quoting first, then
		/// percent-encoding of reserved characters. A leading "?" is set aside before the URI is
		/// built and added back to the result before that second step.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string encodeNestedQueryString(string queryString)
		{
			if (queryString == null)
			{
				return null;
			}
			try
			{
				bool strLeadingQMark = java.lang.String.instancehelper_startsWith(queryString, "?");
				java.net.URI nestedUri = new java.net.URI(null, null, null, java.lang.String.instancehelper_substring(queryString, strLeadingQMark ? 1 : 0), null);
				java.lang.StringBuilder encodedNestedQueryStr = new java.lang.StringBuilder(strLeadingQMark ? "?" : "");
				// The ASCII form is logged at debug level and used, so non-ASCII characters end up
				// as percent escapes.
				string uriString = nestedUri.toASCIIString();
				Logging.logMessage(Logging.ROOT, "APIUtils", "encodeNestedQueryString()", Logging.DEBUG, "Got Uri String from query: {0}", new string[]
					{
						uriString
					});
				encodedNestedQueryStr.append(java.lang.String.instancehelper_substring(uriString, java.lang.String.instancehelper_indexOf(uriString, '?') + 1));
				return APIUtils.percentEncodeReservedChars(encodedNestedQueryStr.toString());
			}
			catch (java.net.URISyntaxException)
			{
			}
			return null;
		}

		/// <summary>
		/// Replaces each reserved character with its escape, e.g. "a=b&amp;c" becomes "a%3Db%26c".
		/// The HashMap's iteration order does not affect the result because no replacement value
		/// contains a character from the rule keys. Existing '%' signs are left as they are.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string percentEncodeReservedChars(string plain)
		{
			if (plain == null)
			{
				return null;
			}
			string encoded = plain;
			java.util.Iterator enumIter = APIUtils.RESERVED_CHAR_ENCODING_RULES.entrySet().iterator();
			while (enumIter.hasNext())
			{
				java.util.Map.Entry next = (java.util.Map.Entry)enumIter.next();
				encoded = java.lang.String.instancehelper_replaceAll(encoded, (string)next.getKey(), (string)next.getValue());
			}
			return encoded;
		}

		/// <summary>
		/// The percent sign is encoded first; if it came second, escapes such as "%2C" made by the
		/// reserved-character step would be turned into "%252C".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string percentEncodeReservedCharsAndPercent(string plain)
		{
			if (plain == null)
			{
				return null;
			}
			string pre = APIUtils.encodePercentSign(plain);
			return APIUtils.percentEncodeReservedChars(pre);
		}

		/// <summary>
		/// Replaces every "%" with "%25", the inverse of unencodePercentSign; null input returns
		/// null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string encodePercentSign(string pre)
		{
			if (pre == null)
			{
				return null;
			}
			java.util.Iterator enumIter = APIUtils.PERCENT_SIGN_ENCODING_RULE.entrySet().iterator();
			while (enumIter.hasNext())
			{
				java.util.Map.Entry next = (java.util.Map.Entry)enumIter.next();
				pre = java.lang.String.instancehelper_replaceAll(pre, (string)next.getKey(), (string)next.getValue());
			}
			return pre;
		}

		/// <summary>
		/// Returns lowercase hex, two digits per byte; null or empty input returns null rather than
		/// "".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string bytesToHexString(byte[] bytes)
		{
			if (bytes == null || bytes.Length == 0)
			{
				return null;
			}
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			for (int i = 0; i < bytes.Length; i++)
			{
				sbyte eachByte = (sbyte)bytes[i];
				// Adding 256 forces a three-digit hex value that is then trimmed to two, keeping
				// leading zeros: 0x0A gives 266, "10a", "0a"; 0xFF gives 511, "1ff", "ff".
				sb.append(java.lang.String.instancehelper_substring(java.lang.Integer.toString((eachByte & 255) + 256, 16), 1));
			}
			return sb.toString();
		}

		/// <summary>
		/// Returns a 32-character hex MD5 of the file's bytes. It returns null when the file is
		/// null or missing, when it cannot be opened, or when no MD5 provider exists.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string getMD5SumForFile(java.io.File f)
		{
			if (f == null || !f.exists())
			{
				return null;
			}
			java.io.FileInputStream fis;
			java.security.MessageDigest messageDigest;
			try
			{
				fis = new java.io.FileInputStream(f);
				messageDigest = java.security.MessageDigest.getInstance("MD5");
			}
			catch (java.io.FileNotFoundException)
			{
				return null;
			}
			catch (java.security.NoSuchAlgorithmException)
			{
				return null;
			}
			byte[] buffer = new byte[8192];
			try
			{
				// Reads in 8192-byte chunks until read returns -1 or 0. The finally block closes
				// the stream even if a read throws, and that exception still reaches the caller.
				for (int bytesRead;;)
				{
					bytesRead = fis.read(buffer);
					if (bytesRead <= 0)
					{
						break;
					}
					messageDigest.update(buffer, 0, bytesRead);
				}
			}
			finally
			{
				fis.close();
			}
			return APIUtils.bytesToHexString(messageDigest.digest());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string getEncodedHeaderVal(string headerValue)
		{
			if (headerValue == null)
			{
				return null;
			}
			// Delegates to Scribe's OAuthEncoder for the header value; only a null value is
			// handled here, by returning null.
			return global::org.scribe.utils.OAuthEncoder.encode(headerValue);
		}

		/// <summary>
		/// Wraps the stream in a GZIPInputStream and returns all of its decompressed contents
		/// through Scribe's StreamUtils as one string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string getGZIPDecodedStream(java.io.InputStream @is)
		{
			return global::org.scribe.utils.StreamUtils.getStreamContents(new global::java.util.zip.GZIPInputStream(@is));
		}

		/// <summary>
		/// Runs before any static member is used, so every method above sees the default zone and
		/// all three rule maps already filled.
		/// </summary>
		static APIUtils()
		{
			APIUtils.DEFAULT_TZ = java.util.TimeZone.getTimeZone("America/Los_Angeles");
			java.util.HashMap decodingRule = new java.util.HashMap();
			// Keys go through Pattern.quote because replaceAll treats them as regex patterns; "$"
			// and "?" and the other entries would otherwise be regex metacharacters.
			decodingRule.put(java.util.regex.Pattern.quote("%25"), "%");
			APIUtils.PERCENT_SIGN_DECODING_RULE = java.util.Collections.unmodifiableMap(decodingRule);
			java.util.HashMap encodingRule = new java.util.HashMap();
			encodingRule.put(java.util.regex.Pattern.quote("%"), "%25");
			APIUtils.PERCENT_SIGN_ENCODING_RULE = java.util.Collections.unmodifiableMap(encodingRule);
			java.util.HashMap reservedRules = new java.util.HashMap();
			// Thirteen reserved characters are mapped to their uppercase hex escapes. '%' is
			// deliberately absent so existing escapes survive percentEncodeReservedChars.
			reservedRules.put(java.util.regex.Pattern.quote(","), "%2C");
			reservedRules.put(java.util.regex.Pattern.quote(";"), "%3B");
			reservedRules.put(java.util.regex.Pattern.quote(":"), "%3A");
			reservedRules.put(java.util.regex.Pattern.quote("$"), "%24");
			reservedRules.put(java.util.regex.Pattern.quote("&"), "%26");
			reservedRules.put(java.util.regex.Pattern.quote("+"), "%2B");
			reservedRules.put(java.util.regex.Pattern.quote("="), "%3D");
			reservedRules.put(java.util.regex.Pattern.quote("?"), "%3F");
			reservedRules.put(java.util.regex.Pattern.quote("/"), "%2F");
			reservedRules.put(java.util.regex.Pattern.quote("["), "%5B");
			reservedRules.put(java.util.regex.Pattern.quote("]"), "%5D");
			reservedRules.put(java.util.regex.Pattern.quote("@"), "%40");
			reservedRules.put(java.util.regex.Pattern.quote("#"), "%23");
			APIUtils.RESERVED_CHAR_ENCODING_RULES = java.util.Collections.unmodifiableMap(reservedRules);
		}
	}
}
