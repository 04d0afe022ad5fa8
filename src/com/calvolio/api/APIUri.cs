/*
 * Builds API request address strings from a Config and an API object, using either a given url or
 * type, key and action parts. A Builder collects those parts through chained setters. build()
 * passes the builder to the private constructor, which reads it through the static accessors and
 * fixes the result once in mUriString. A given url is kept as it is, prefixed with the base, or
 * placed under "/api/" plus the version, depending on its form. uriString() and ToString() return
 * a cached ASCII form made with java.net.URI, while originalUriString() returns the stored string
 * unchanged.
 */
using com.calvolio.api;
using IKVM.Attributes;
using IKVM.Runtime;
using org.scribe.builder.api;
using System;

namespace com.calvolio.api
{
	public class APIUri : object
	{
		/// <summary>
		/// Matches an optional http or https scheme, then "//", a host ending in one of the two
		/// listed domains, and an optional path.
		/// </summary>
		private const string CALVOLIO_URI_MATCH_REGEXP = "^(https?:)?//[^/]+\\.calvolio\\.(com|net)(/.*)?$";
		/// <summary>
		/// It is checked against the lowercased url, so "/API/V2/items" also matches; such urls get
		/// only the base prepended, with no version inserted.
		/// </summary>
		private const string CALVOLIO_ABS_REL_URI_MATCH_REGEXP = "^/api/[a-z0-9]+.*";
		private string mUriString;
		/// <summary>
		/// This cache is filled on the first uriString() call. It stays null while conversion
		/// fails, so each later call tries again.
		/// </summary>
		private string mUriStringAscii;
		private static Config sEmptyConfig;

		private APIUri(APIUri.Builder builder) : base()
		{
			this.mUriString = null;
			this.mUriStringAscii = null;
			// The base for the builder's config; every result except a url kept as given starts
			// from it.
			string baseUriForConfig = APIUri.Builder.getApi(builder).getBaseUriForConfig(APIUri.Builder.getConfig(builder));
			java.lang.StringBuilder sb = new java.lang.StringBuilder(baseUriForConfig);
			if (APIUri.Builder.getUrl(builder) != null)
			{
				// A url can't be combined with type, key or action, so a builder holding both
				// fails at build().
				if (APIUri.Builder.getTypeName(builder) != null || APIUri.Builder.getKey(builder) != null || APIUri.Builder.getAction(builder) != null)
				{
					throw new java.lang.IllegalArgumentException("APIUri can either specify a Url, or type[/key][/action], but not both.");
				}
				bool treatAsAbsolute = APIUri.Builder.isTreatAsAbsolute(builder);
				// An absolute url starting with "/" is rewritten on the builder to base + url.
				// treatAsAbsolute was read beforehand and getUrl now returns the joined string, so
				// the next branch stores that joined string.
				if (treatAsAbsolute && java.lang.String.instancehelper_startsWith(java.lang.String.instancehelper_trim(APIUri.Builder.getUrl(builder)), "/"))
				{
					builder.setAbsoluteUrl(sb.append(APIUri.Builder.getUrl(builder)).toString());
				}
				string lowerUrl = java.lang.String.instancehelper_toLowerCase(APIUri.Builder.getUrl(builder));
				// Absolute urls and any http(s) or protocol-relative address on a calvolio .com or
				// .net host are kept as given, without the API version segment.
				if (treatAsAbsolute || java.lang.String.instancehelper_matches(lowerUrl, CALVOLIO_URI_MATCH_REGEXP))
				{
					this.mUriString = APIUri.Builder.getUrl(builder);
					return;
				}
				if (java.lang.String.instancehelper_matches(lowerUrl, CALVOLIO_ABS_REL_URI_MATCH_REGEXP))
				{
					this.mUriString = baseUriForConfig + APIUri.Builder.getUrl(builder);
					return;
				}
				// With url "items/5" and a version of "2", the result is base + "/api/2/items/5";
				// the slash is added only when the url lacks one.
				sb.append("/api/" + APIUri.Builder.getApi(builder).getVersion());
				if (!java.lang.String.instancehelper_startsWith(APIUri.Builder.getUrl(builder), "/"))
				{
					sb.append('/');
				}
				sb.append(APIUri.Builder.getUrl(builder));
			}
			else
			{
				// With type "users", key "42" and action "delete", the result is base +
				// "/api/<version>/users/42!delete". The action is still appended when no type is
				// set.
				sb.append("/api/" + APIUri.Builder.getApi(builder).getVersion());
				if (APIUri.Builder.getTypeName(builder) != null)
				{
					if (!java.lang.String.instancehelper_startsWith(APIUri.Builder.getTypeName(builder), "/"))
					{
						sb.append('/');
					}
					sb.append(APIUri.Builder.getTypeName(builder));
					if (APIUri.Builder.getKey(builder) != null)
					{
						// A single slash separates type and key, so "users/" + "42" and "users" +
						// "/42" both give "users/42".
						if (!java.lang.String.instancehelper_endsWith(APIUri.Builder.getTypeName(builder), "/") && !java.lang.String.instancehelper_startsWith(APIUri.Builder.getKey(builder), "/"))
						{
							sb.append('/');
						}
						sb.append(APIUri.Builder.getKey(builder));
					}
				}
				if (APIUri.Builder.getAction(builder) != null)
				{
					// The action is attached with "!" rather than "/", and the "!" is not doubled
					// if the action already starts with one.
					if (!java.lang.String.instancehelper_startsWith(APIUri.Builder.getAction(builder), "!"))
					{
						sb.append('!');
					}
					sb.append(APIUri.Builder.getAction(builder));
				}
			}
			this.mUriString = sb.toString();
		}

		public static APIUri fromString(string uriString)
		{
			return APIUri.fromString(APIUri.getDefaultConfig(), uriString);
		}

		public static APIUri fromString(Config config, string uriString)
		{
			return new APIUri.Builder(config, config.getCalvoLioApiInstance()).setUrl(uriString).build();
		}

		private static Config getDefaultConfig()
		{
			// Created on first use and reused by every later fromString(string) call.
			if (APIUri.sEmptyConfig == null)
			{
				APIUri.sEmptyConfig = new Config("", "");
			}
			return APIUri.sEmptyConfig;
		}

		public virtual string uriString()
		{
			return this.getAsciiUriString();
		}

		private string getAsciiUriString()
		{
			if (this.mUriStringAscii == null)
			{
				if (this.mUriString == null)
				{
					return null;
				}
				// On a syntax error the failure is logged and null is returned. uriString() and
				// ToString() can then yield null while originalUriString() still has a value.
				try
				{
					java.net.URI uri = new java.net.URI(this.mUriString);
					this.mUriStringAscii = uri.toASCIIString();
				}
				catch (java.net.URISyntaxException ex)
				{
					Logging.logMessage(Logging.NET, "APIUri", "getAsciiUriString()", Logging.ERROR, "Failed to create URI from provided UriString... error:{0}", new string[]
					{
						ex.getMessage()
					});
				}
			}
			return this.mUriStringAscii;
		}

		public virtual string originalUriString()
		{
			return this.mUriString;
		}

		public override string ToString()
		{
			return this.uriString();
		}

		/// <summary>
		/// build() reaches the private constructor through this overload and passes null for the
		/// access argument.
		/// </summary>
		internal APIUri(APIUri.Builder builder, APIUri.BuilderAccess access) : this(builder)
		{
		}

		internal class BuilderAccess
		{
			internal BuilderAccess() : base()
			{
			}
		}

		public class Builder : object
		{
			private Config config;
			private CalvoLioApi api;
			private string uri;
			private bool treatAsAbsolute;
			private string type;
			private string key;
			private string action;

			public Builder(Config config, CalvoLioApi api) : base()
			{
				this.config = null;
				this.api = null;
				this.uri = null;
				this.treatAsAbsolute = false;
				this.type = null;
				this.key = null;
				this.action = null;
				if (config == null)
				{
					throw new java.lang.IllegalArgumentException("APIUri.Builder Config argument can not be null");
				}
				if (api == null)
				{
					throw new java.lang.IllegalArgumentException("APIUri.Builder CalvoLioApi argument can not be null");
				}
				this.config = config;
				this.api = api;
			}

			public Builder(Config config) : this(config, config.getCalvoLioApiInstance())
			{
			}

			/// <summary>
			/// Same as setRelativeUrl: the constructor classifies the url instead of forcing it to
			/// be absolute.
			/// </summary>
			public virtual APIUri.Builder setUrl(string url)
			{
				return this.setRelativeUrl(url);
			}

			public virtual APIUri build()
			{
				return new APIUri(this, null);
			}

			public virtual APIUri.Builder setRelativeUrl(string url)
			{
				this.uri = url;
				this.treatAsAbsolute = false;
				return this;
			}

			/// <summary>
			/// The url is stored as given, except one starting with "/", which the constructor
			/// prefixes with the base.
			/// </summary>
			public virtual APIUri.Builder setAbsoluteUrl(string url)
			{
				this.uri = url;
				this.treatAsAbsolute = true;
				return this;
			}

			public virtual APIUri.Builder setBaseUrlAndAction(string url, string action)
			{
				this.uri = this.addActionToUrl(action, url);
				this.treatAsAbsolute = false;
				return this;
			}

			/// <summary>
			/// The action goes before any query string, so "/a/b?x=1" with "run" gives
			/// "/a/b!run?x=1". A null argument, or a url already containing "!", throws.
			/// </summary>
			private string addActionToUrl(string action, string url)
			{
				if (url == null || action == null)
				{
					throw new java.lang.IllegalArgumentException("APIUri.Builder adding action to url- both must be non-null");
				}
				if (url.IndexOf('!') >= 0)
				{
					throw new java.lang.IllegalArgumentException("APIUri.Builder adding action to url- url appears to already contains action");
				}
				int queryStart = url.IndexOf('?');
				if (queryStart >= 0)
				{
					return url.Substring(0, queryStart) + "!" + action + url.Substring(queryStart);
				}
				return url + "!" + action;
			}

			public virtual APIUri.Builder fromUri(APIUri uri)
			{
				// The other address's ASCII string is set as a relative url, so the constructor
				// classifies it again; a string matching the host pattern is kept unchanged.
				this.setUrl(uri.uriString());
				return this;
			}

			public virtual APIUri.Builder fromUriWithAction(APIUri uri, string action)
			{
				this.setBaseUrlAndAction(uri.uriString(), action);
				return this;
			}

			public virtual APIUri.Builder setType(string type)
			{
				return this.setTypeWithKeyAndAction(type, null, null);
			}

			public virtual APIUri.Builder setKey(string key)
			{
				return this.setTypeWithKeyAndAction(null, key, null);
			}

			public virtual APIUri.Builder setAction(string action)
			{
				return this.setTypeWithKeyAndAction(null, null, action);
			}

			public virtual APIUri.Builder setTypeWithKey(string type, string key)
			{
				return this.setTypeWithKeyAndAction(type, key, null);
			}

			public virtual APIUri.Builder setTypeWithAction(string type, string action)
			{
				return this.setTypeWithKeyAndAction(type, null, action);
			}

			/// <summary>
			/// Each type, key or action setter overwrites all three, so setType followed by setKey
			/// leaves type null. Set combined values in one call.
			/// </summary>
			public virtual APIUri.Builder setTypeWithKeyAndAction(string type, string key, string action)
			{
				this.type = type;
				this.key = key;
				this.action = action;
				return this;
			}

			/// <summary>
			/// These static accessors are how the APIUri constructor reads the builder's private
			/// fields.
			/// </summary>
			internal static CalvoLioApi getApi(APIUri.Builder builder)
			{
				return builder.api;
			}

			internal static Config getConfig(APIUri.Builder builder)
			{
				return builder.config;
			}

			internal static string getUrl(APIUri.Builder builder)
			{
				return builder.uri;
			}

			internal static string getTypeName(APIUri.Builder builder)
			{
				return builder.type;
			}

			internal static string getKey(APIUri.Builder builder)
			{
				return builder.key;
			}

			internal static string getAction(APIUri.Builder builder)
			{
				return builder.action;
			}

			internal static bool isTreatAsAbsolute(APIUri.Builder builder)
			{
				return builder.treatAsAbsolute;
			}
		}
	}
}
