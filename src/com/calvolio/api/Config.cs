/*
 * Config holds the API key and secret, API version, access level, permissions, OAuth access token
 * and transport settings, and builds the OAuth service that signs requests. The signing path runs
 * from signRequest to getService(accessLevel, permissions), then to getCalvoLioApiInstance, then
 * to getService(api). That last step builds an OAuthService once and keeps it in mService. The API
 * instance lives in a static field that all Config objects share, copies included. It is reused
 * while its access level and permission names match, and replaced otherwise. UnsignedConfig and
 * UnmodifiableConfig are copies that turn off signing or turn setters into errors.
 */
using com.calvolio.api;
using com.calvolio.api.exceptions;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using org.scribe.builder;
using org.scribe.builder.api;
using org.scribe.exceptions;
using org.scribe.model;
using org.scribe.oauth;
using org.scribe.utils;
using System;
using System.Runtime.CompilerServices;
namespace com.calvolio.api
{
	[SourceFile("Config.java")]
	public class Config : object
	{
		/// <summary>
		/// Copy that reports no access token, refuses to sign and drops any token given to it, so
		/// requests pass through unsigned. Its other settings still come from the source Config and
		/// can still be changed.
		/// </summary>
		public class UnsignedConfig : com.calvolio.api.Config
		{
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal com.calvolio.api.Config outerConfig;

			[LineNumberTable(new byte[]
			{
				80, 103, 104, 104, 104
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public UnsignedConfig(com.calvolio.api.Config outerConfig, com.calvolio.api.Config fromConfig) : base(fromConfig, null)
			{
				this.outerConfig = outerConfig;
				// This clears the token and OAuth config on the copy, after the base constructor has
				// copied them from fromConfig.
				com.calvolio.api.Config.accessSetOAuthAccessToken(this, null);
				com.calvolio.api.Config.accessSetOAuthConfig(this, null);
			}

			/// <summary>
			/// Returns null instead of lazily building an OAuthConfig as the base class does, so
			/// the copy never gains OAuth settings.
			/// </summary>
			internal override OAuthConfig getOAuthConfig()
			{
				return null;
			}

			/// <summary>
			/// Both token setters return this without storing anything, so hasAccessToken stays
			/// false after they are called.
			/// </summary>
			public override com.calvolio.api.Config setOAuthAccessToken(Token ignoredToken)
			{
				return this;
			}

			public override com.calvolio.api.Config setOAuthAccessToken(string ignoredTokenString, string ignoredTokenSecret)
			{
				return this;
			}

			/// <summary>
			/// Both signing methods leave the request unchanged, and neither one builds or fetches
			/// an OAuth service.
			/// </summary>
			public override void signRequest(OAuthRequest ignoredReq)
			{
			}

			public override void signRequestForService(OAuthRequest ignoredReq, OAuthService ignoredService)
			{
			}

			public override bool hasAccessToken()
			{
				return false;
			}

			public override bool willSign()
			{
				return false;
			}
		}

		/// <summary>
		/// Read-only copy: every setter overridden here throws IllegalAccessError instead of
		/// changing state. The values it holds are those copied from fromConfig at construction.
		/// </summary>
		public class UnmodifiableConfig : com.calvolio.api.Config
		{
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal com.calvolio.api.Config outerConfig;

			[LineNumberTable(new byte[]
			{
				107, 103, 106
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public UnmodifiableConfig(com.calvolio.api.Config outerConfig, com.calvolio.api.Config fromConfig) : base(fromConfig, null)
			{
				this.outerConfig = outerConfig;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(163)]
			public override com.calvolio.api.Config setOAuthAccessToken(Token accessToken)
			{
				throw new IllegalAccessError("Config not modifiable.");
			}

			[LineNumberTable(168)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override com.calvolio.api.Config setOAuthAccessToken(string oauthToken, string oauthTokenSecret)
			{
				throw new IllegalAccessError("Config not modifiable.");
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(173)]
			public override com.calvolio.api.Config setAPIVersion(APIVersion version)
			{
				throw new IllegalAccessError("Config not modifiable.");
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(178)]
			public override com.calvolio.api.Config setCalvoLioApiInstance(CalvoLioApi instance)
			{
				throw new IllegalAccessError("Config not modifiable.");
			}

			[LineNumberTable(183)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override com.calvolio.api.Config setAccessLevel(CalvoLioApi.AccessLevel accessLevel)
			{
				throw new IllegalAccessError("Config not modifiable.");
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(188)]
			public override com.calvolio.api.Config setPermissions(CalvoLioApi.Permissions permissions)
			{
				throw new IllegalAccessError("Config not modifiable.");
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(193)]
			public override com.calvolio.api.Config setUseHttps(bool useHttps)
			{
				throw new IllegalAccessError("Config not modifiable.");
			}

			[LineNumberTable(198)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override com.calvolio.api.Config setUserAgent(string userAgent)
			{
				throw new IllegalAccessError("Config not modifiable.");
			}

			[LineNumberTable(203)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override com.calvolio.api.Config setOAuthTimestampOffset(long timestampOffset)
			{
				throw new IllegalAccessError("Config not modifiable.");
			}

			/// <summary>
			/// Stays allowed and delegates to the base method. That method also clears the static
			/// API instance that every Config shares.
			/// </summary>
			[LineNumberTable(208)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal override com.calvolio.api.Config setUseCalvoLioDevServer()
			{
				return base.setUseCalvoLioDevServer();
			}
		}

		[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
		[Modifiers(Modifiers.Super | Modifiers.Synthetic)]
		internal class AccessMarker : object
		{
			internal AccessMarker()
			{
                throw null;
			}
		}

		private const bool DEFAULT_USE_HTTPS = true;

		/// <summary>
		/// Static default read when each new Config initialises mUseCalvoLioDevServer, and read
		/// again live by useCalvoLioDevServer.
		/// </summary>
		private static bool sDefaultToDevServer;

		private string mApiKey;

		private string mApiSecret;

		/// <summary>
		/// The API version defaults to CalvoLioApi.DEFAULT_VERSION until setAPIVersion replaces it.
		/// </summary>
		private APIVersion mAPIVersion = CalvoLioApi.DEFAULT_VERSION;

		/// <summary>
		/// When access level or permissions are null, any cached API instance is accepted for that
		/// field (see getCalvoLioApiInstance).
		/// </summary>
		private CalvoLioApi.AccessLevel mAccessLevel = null;

		private CalvoLioApi.Permissions mPermissions = null;

		private Token mOAuthAccessToken = null;

		private OAuthConfig mOAuthConfig = null;

		private OAuthService mService = null;

		private string mUserAgent = null;

		/// <summary>
		/// Boxed so that null can mean the offset was never set; getDefaultTimestampOffset returns
		/// that null until setOAuthTimestampOffset is called.
		/// </summary>
		private Long mDefaultTimestampOffset = null;

		private bool mUseHttps = true;

		private bool mUseCalvoLioDevServer = sDefaultToDevServer;

		/// <summary>
		/// Read by getService only while mService is still null. A change made after the service is
		/// built has no effect on signing until mService is cleared.
		/// </summary>
		private bool mOauthSignatureInAuthHeader = true;

		/// <summary>
		/// Static, so one API instance is shared by all Config objects. setCalvoLioApiInstance,
		/// getCalvoLioApiInstance and setUseCalvoLioDevServer each overwrite it.
		/// </summary>
		private static CalvoLioApi sApiInstance = null;

		[LineNumberTable(new byte[]
		{
			18, 232, 42, 103, 103,
			107, 103, 135, 103, 135,
			103, 135, 135, 103, 139,
			231, 70, 107, 107, 103,
			103, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Config(string apiKey, string apiSecret) : base()
		{
			// A null key or secret is rejected here; every other field keeps its initializer
			// value, so a new Config uses HTTPS and header signatures.
			Preconditions.checkNotNull(apiKey, "apiKey cannot be null");
			Preconditions.checkNotNull(apiSecret, "apiSecret cannot be null");
			this.mApiKey = apiKey;
			this.mApiSecret = apiSecret;
			this.mOAuthConfig = null;
		}

		[LineNumberTable(new byte[]
		{
			160, 218, 123
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[]
		{
			"com.calvolio.api.exceptions.APIException"
		})]
		public virtual void signRequest(OAuthRequest req)
		{
			// Uses this config's stored access level and permissions to resolve the service, so
			// building the service can raise APIException here.
			this.signRequestForService(req, this.getService(this.mAccessLevel, this.mPermissions));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 222, 111
		})]
		public virtual void signRequestForService(OAuthRequest req, OAuthService service)
		{
			// Signs with whatever token is currently stored, so set the access token before
			// calling this.
			service.signRequest(this.mOAuthAccessToken, req);
		}

		[LineNumberTable(98)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual UnsignedConfig getUnsignedCopy()
		{
			// Both arguments are this, so the copy starts from these settings; this object keeps
			// its token and OAuth config.
			return new UnsignedConfig(this, this);
		}

		[LineNumberTable(102)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual UnmodifiableConfig getUnmodifiableCopy()
		{
			return new UnmodifiableConfig(this, this);
		}

		/// <summary>
		/// The base class always signs; UnsignedConfig overrides this to return false.
		/// </summary>
		public virtual bool willSign()
		{
			return true;
		}

		[LineNumberTable(106)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CalvoLioApi getCalvoLioApiInstance()
		{
			return this.getCalvoLioApiInstance(this.mAccessLevel, this.mPermissions);
		}

		[LineNumberTable(new byte[]
		{
			59, 167, 127, 0, 127,
			0, 230, 69, 104, 153,
			151
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CalvoLioApi getCalvoLioApiInstance(CalvoLioApi.AccessLevel accessLevel, CalvoLioApi.Permissions permissions)
		{
			// Reuse rule: a null argument matches any cached value, and non-null ones must equal
			// the cached name() string. Example: the cache holds access level A and permissions P;
			// a call with (null, P) returns the cached instance, while (B, P) builds a new one.
			// That new instance replaces the static field for every Config.
			if (Config.sApiInstance != null)
			{
				if (accessLevel == null || java.lang.String.instancehelper_equals(accessLevel.name(), Config.sApiInstance.getAccessLevel().name()))
				{
					if (permissions == null || java.lang.String.instancehelper_equals(permissions.name(), Config.sApiInstance.getPermissions().name()))
					{
						return Config.sApiInstance;
					}
				}
			}
			// The dev-server choice comes from this instance's flag or from the static default,
			// whichever is true.
			if (this.useCalvoLioDevServer())
			{
				// Each __clinit() runs its class's static initializer just before the matching
				// constructor, and that order is kept.
				CalvoLioDevServerApi.__clinit();
				// The new instance is built with the arguments as given, so a null access level or
				// permission reaches the constructor unchanged.
				Config.sApiInstance = new CalvoLioDevServerApi(this.mAPIVersion, accessLevel, permissions);
			}
			else
			{
				CalvoLioApi.__clinit();
				Config.sApiInstance = new CalvoLioApi(this.mAPIVersion, accessLevel, permissions);
			}
			return Config.sApiInstance;
		}

		[LineNumberTable(new byte[]
		{
			160, 114, 107, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual com.calvolio.api.Config setOAuthAccessToken(Token accessToken)
		{
			// Rejects a null token, so this setter cannot clear an existing token.
			Preconditions.checkNotNull(accessToken, "access token cannot be null");
			this.mOAuthAccessToken = accessToken;
			return this;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 119, 107, 107, 109
		})]
		public virtual com.calvolio.api.Config setOAuthAccessToken(string oauthToken, string oauthTokenSecret)
		{
			Preconditions.checkNotNull(oauthToken, "oauthToken value cannot be null");
			Preconditions.checkNotNull(oauthTokenSecret, "oauthTokenSecret value cannot be null");
			this.mOAuthAccessToken = new Token(oauthToken, oauthTokenSecret);
			return this;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 126, 110, 115, 31,
			0
		})]
		public virtual bool accessTokenIsEquivalent(string oauthToken, string oauthTokenSecret)
		{
			// Returns true when the stored token matches both strings, or when no token is stored
			// and both strings are null. Example: no token and ("a", null) gives false; token
			// ("a","b") and ("a","b") gives true.
			return !((this.mOAuthAccessToken == null || !java.lang.String.instancehelper_equals(this.mOAuthAccessToken.getToken(), oauthToken) || !java.lang.String.instancehelper_equals(this.mOAuthAccessToken.getSecret(), oauthTokenSecret)) && (this.mOAuthAccessToken != null || oauthToken != null || oauthTokenSecret != null));
		}

		[LineNumberTable(new byte[]
		{
			160, 133, 107, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual com.calvolio.api.Config setAPIVersion(APIVersion version)
		{
			Preconditions.checkNotNull(version, "API version cannot be null");
			this.mAPIVersion = version;
			return this;
		}

		public virtual com.calvolio.api.Config setCalvoLioApiInstance(CalvoLioApi instance)
		{
			Config.sApiInstance = instance;
			return this;
		}

		public virtual com.calvolio.api.Config setAccessLevel(CalvoLioApi.AccessLevel accessLevel)
		{
			this.mAccessLevel = accessLevel;
			return this;
		}

		public virtual com.calvolio.api.Config setPermissions(CalvoLioApi.Permissions permissions)
		{
			this.mPermissions = permissions;
			return this;
		}

		public virtual com.calvolio.api.Config setUseHttps(bool useHttps)
		{
			this.mUseHttps = useHttps;
			return this;
		}

		public virtual com.calvolio.api.Config setUserAgent(string userAgent)
		{
			this.mUserAgent = userAgent;
			return this;
		}

		[LineNumberTable(new byte[]
		{
			160, 163, 108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual com.calvolio.api.Config setOAuthTimestampOffset(long timestampOffset)
		{
			// Boxed into a Long so getDefaultTimestampOffset can tell "set to 0" apart from "never
			// set".
			this.mDefaultTimestampOffset = Long.valueOf(timestampOffset);
			return this;
		}

		[LineNumberTable(new byte[]
		{
			160, 168, 104, 169, 135
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual com.calvolio.api.Config setSignatureType(SignatureType type)
		{
			// Only QueryString clears the header flag. Any other type, including null, sets it back
			// to true.
			if (type == SignatureType.QueryString)
			{
				this.mOauthSignatureInAuthHeader = false;
			}
			else
			{
				this.mOauthSignatureInAuthHeader = true;
			}
			return this;
		}

		internal virtual com.calvolio.api.Config setUseCalvoLioDevServer()
		{
			this.mUseCalvoLioDevServer = true;
			this.mService = null;
			// Clearing this config's cached service and the shared API instance forces the next
			// getService to rebuild against the dev server. Other Config objects keep their own
			// cached services.
			Config.sApiInstance = null;
			return this;
		}

		[LineNumberTable(301)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[]
		{
			"com.calvolio.api.exceptions.APIException"
		})]
		public virtual OAuthService getService()
		{
			return this.getService(this.mAccessLevel, this.mPermissions);
		}

		[LineNumberTable(304)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[]
		{
			"com.calvolio.api.exceptions.APIException"
		})]
		public virtual OAuthService getService(CalvoLioApi.AccessLevel accessLevel, CalvoLioApi.Permissions permissions)
		{
			return this.getService(this.getCalvoLioApiInstance(accessLevel, permissions));
		}

		[ThrowsAttribute(new string[]
		{
			"com.calvolio.api.exceptions.APIException"
		})]
		[LineNumberTable(new byte[]
		{
			160, 193, 107, 130, 102,
			107, 107, 121, 248, 69,
			226, 61, 97, 127, 0,
			177, 254, 69, 226, 61,
			98, 127, 1, 178
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual OAuthService getService(CalvoLioApi api)
		{
			// The first successful call caches the service; later calls return mService whatever
			// api is passed.
			if (this.mService == null)
			{
				ServiceBuilder builder;
				try
				{
					// Header is chosen when the header flag is set, and QueryString otherwise.
					builder = new ServiceBuilder().provider(api).apiKey(this.mApiKey).apiSecret(this.mApiSecret).signatureType(this.mOauthSignatureInAuthHeader ? SignatureType.Header : SignatureType.QueryString);
				}
				catch (OAuthException ex)
				{
					// Builder failures are logged and rethrown as APIException, and mService stays
					// null so a later call tries again.
					Logging.logMessage(Logging.OAUTH, "Config", "getService()", Logging.ERROR, "Problem creating OAuth ServiceBuilder", ex);
					throw new APIException("Error creating API class", ex);
				}
				try
				{
					this.mService = builder.build();
				}
				catch (IllegalArgumentException ex)
				{
					// Build failures are handled the same way, and mService remains null after
					// them.
					Logging.logMessage(Logging.OAUTH, "Config", "getService()", Logging.ERROR, "Problem building OAuth Service", ex);
					throw new APIException("Error creating OAuth Service class", ex);
				}
			}
			return this.mService;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 99, 136, 255, 4,
			73
		})]
		internal virtual OAuthConfig getOAuthConfig()
		{
			// UnsignedConfig overrides this method to return null instead.
			if (this.mOAuthConfig == null)
			{
				// Built lazily with the "oob" callback and signature type QueryString, whatever the
				// header flag is.
				this.mOAuthConfig = new OAuthConfig(this.mApiKey, this.mApiSecret, "oob", SignatureType.QueryString, null, null);
			}
			return this.mOAuthConfig;
		}

		public virtual bool useHttps()
		{
			return this.mUseHttps;
		}

		public virtual APIVersion getVersion()
		{
			return this.mAPIVersion;
		}

		internal virtual bool useCalvoLioDevServer()
		{
			return this.mUseCalvoLioDevServer || Config.sDefaultToDevServer;
		}

		/// <summary>
		/// Gives the nested classes access to the private copy constructor; both pass null as the
		/// marker.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic)]
		[LineNumberTable(40)]
		internal Config(Config fromConfig, Config.AccessMarker marker) : this(fromConfig)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(382)]
		public virtual Config getCopy()
		{
			// Returns a copy with the same settings whose setters still work.
			return new Config(this);
		}

		[LineNumberTable(new byte[]
		{
			32, 116, 108, 108, 108,
			114, 122, 108, 108, 108,
			108, 108, 108, 108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Config(Config fromConfig) : this(fromConfig.mApiKey, fromConfig.mApiSecret)
		{
			// Every setting except the token is copied by reference, so the copy shares the
			// OAuthConfig and cached OAuthService. The dev-server flag is taken from the source,
			// not from the static default.
			this.mAPIVersion = fromConfig.mAPIVersion;
			this.mAccessLevel = fromConfig.mAccessLevel;
			this.mPermissions = fromConfig.mPermissions;
			// The token is rebuilt from its token and secret strings rather than shared, and a
			// null token stays null.
			this.mOAuthAccessToken = (fromConfig.mOAuthAccessToken != null) ? new Token(fromConfig.mOAuthAccessToken.getToken(), fromConfig.mOAuthAccessToken.getSecret()) : null;
			this.mOAuthConfig = fromConfig.mOAuthConfig;
			this.mService = fromConfig.mService;
			this.mUserAgent = fromConfig.mUserAgent;
			this.mDefaultTimestampOffset = fromConfig.mDefaultTimestampOffset;
			this.mUseHttps = fromConfig.mUseHttps;
			this.mUseCalvoLioDevServer = fromConfig.mUseCalvoLioDevServer;
			this.mOauthSignatureInAuthHeader = fromConfig.mOauthSignatureInAuthHeader;
		}

		internal virtual string getApiKey()
		{
			return this.mApiKey;
		}

		internal virtual string getApiSecret()
		{
			return this.mApiSecret;
		}

		public virtual bool hasAccessToken()
		{
			return this.mOAuthAccessToken != null;
		}

		internal virtual Long getDefaultTimestampOffset()
		{
			return this.mDefaultTimestampOffset;
		}

		public virtual string getUserAgent()
		{
			// Falls back to a fixed library user-agent string when none has been set.
			return (this.mUserAgent != null) ? this.mUserAgent : "com.calvolio.api/1.0 CalvoLio Java clientlib";
		}

		internal static void alwaysUseCalvoLioDevServer(bool useDevServer)
		{
			// Affects only Configs constructed after this call, plus the check in
			// useCalvoLioDevServer, which reads it live.
			Config.sDefaultToDevServer = useDevServer;
		}

		/// <summary>
		/// Static write access to the private token field, used by UnsignedConfig to clear it; it
		/// returns the value written.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(40)]
		internal static Token accessSetOAuthAccessToken(com.calvolio.api.Config config, Token token)
		{
			config.mOAuthAccessToken = token;
			return token;
		}

		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(40)]
		internal static OAuthConfig accessSetOAuthConfig(com.calvolio.api.Config config, OAuthConfig oauthConfig)
		{
			// Same pattern for the OAuth config field; passing null makes getOAuthConfig rebuild
			// it unless the method is overridden.
			config.mOAuthConfig = oauthConfig;
			return oauthConfig;
		}
	}
}
