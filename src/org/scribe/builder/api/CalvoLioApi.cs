/*
 * Configures an OAuth 1.0a provider for the Scribe library. It builds the request-token, authorize
 * and access-token endpoints from a secure base address plus overridable relative paths, and gives
 * the service it creates POST verbs, service-specific extractors, a timestamp service and a
 * logging config. Each instance holds an API version, an access level and a permission set; the
 * last two are added to the authorization URL only when they differ from their defaults. Static
 * state shared by every instance holds the upload address and the default user agent, filled on
 * first construction or by overrideUploadUri and setDefaultUserAgent. Static helpers turn a
 * resource locator name and a replacement map into a POST path, choosing the path rules by version
 * through a lookup table.
 */
using System.Runtime.CompilerServices;
using com.calvolio.api;
using com.calvolio.api.resource;
using com.calvolio.api.util;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.net;
using java.util;
using org.scribe.extractors;
using org.scribe.model;
using org.scribe.oauth;
using org.scribe.services;

namespace org.scribe.builder.api
{
    /// <summary>
    /// Instances can be changed through setAccessLevel and setPermissions, which return this so
    /// calls can be chained. Equality through equals(CalvoLioApi) compares the version text and the
    /// display names of the access level and permissions.
    /// </summary>
    [Modifiers(Modifiers.Public)]
    public class CalvoLioApi : DefaultApi10a
    {
        /// <summary>
        /// Sample replacement values filled by the static constructor. hasResourcePOSTUri passes
        /// them so that a locator needing a nickname passes the required-key check and can be
        /// tested for a POST path without real user data.
        /// </summary>
        [Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
        private static Map DEFAULT_REPLACEMENTS;

        private const string CALVOLIO_OAUTH_BASE_URI = "http://api.calvolio.com";

        private const string CALVOLIO_SECURE_BASE_URI = "https://api.calvolio.com";

        /// <summary>
        /// Set to V2 by the static constructor and exposed through DEFAULT_VERSION; the no-argument
        /// constructor passes it as the version.
        /// </summary>
        internal static APIVersion sDefaultVersion;

        /// <summary>
        /// Whatever the constructor receives, including null, ends up here; getVersion and equals
        /// read it.
        /// </summary>
        private APIVersion mVersion;

        /// <summary>
        /// Starts as AccessLevel.getDefault() (Public) and feeds the access-level argument of the
        /// authorization URL.
        /// </summary>
        private AccessLevel mAccessLevel;

        /// <summary>
        /// Starts as Permissions.getDefault() (Read) and feeds the permissions argument of the
        /// authorization URL.
        /// </summary>
        private Permissions mPermissions;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void __clinit()
        {
        }

        /// <summary>
        /// Keys read from the replacement map by defaultResourcePOSTUriString. Only the nickname
        /// key is checked as required; the folder path is optional, and the file-name key is read
        /// by neither path builder here.
        /// </summary>
        public const string API_POST_URI_KEY_USERNICKNAME = "_userNickName";

        public const string API_POST_URI_KEY_FOLDERPATH = "_folderPath";

        public const string API_POST_URI_KEY_FILE_NAME = "_fileName";

        /// <summary>
        /// Built-in upload address, set by the static constructor. The first constructor call
        /// copies it into sCalvoLioUploadUri only when no override is stored yet.
        /// </summary>
        protected internal static string CALVOLIO_UPLOAD_URI;

        /// <summary>
        /// Returned by getUploadUri and used as the POST path for the image locator. It stays null
        /// until an instance is constructed or overrideUploadUri runs.
        /// </summary>
        private static string sCalvoLioUploadUri;

        /// <summary>
        /// Null after type initialisation. The first constructor call sets a built-in default from
        /// it unless setDefaultUserAgent has already stored a value.
        /// </summary>
        private static string sDefaultUserAgentString;

        protected internal const string REQUEST_TOKEN_RELATIVE_URL = "/services/oauth/getRequestToken.mg";

        /// <summary>
        /// The three %s slots take the request token, the access-level argument and the permissions
        /// argument, in that order. Both arguments are empty strings at their defaults, so the URL
        /// then ends right after the token.
        /// </summary>
        protected internal const string AUTHORIZATION_RELATIVE_URL = "/services/oauth/authorize.mg?oauth_token=%s%s%s";

        protected internal const string ACCESS_TOKEN_RELATIVE_URL = "/services/oauth/getAccessToken.mg";

        /// <summary>
        /// All three OAuth endpoints use this secure address whatever the config says; only
        /// getBaseUriForConfig chooses between this and getBaseUri.
        /// </summary>
        public virtual string getSecureBaseUri()
        {
                return CALVOLIO_SECURE_BASE_URI;
        }

        public virtual string getBaseUri()
        {
                return CALVOLIO_OAUTH_BASE_URI;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            88, 232, 159, 182, 139, 107,
            235, 160, 72, 103, 106, 99,
            136, 99, 136, 103, 140
        })]
        public CalvoLioApi(APIVersion version, AccessLevel accessLevel, Permissions permissions)
            : base()
        {
            // Defaults are assigned first so that a null access level or permissions argument
            // leaves the default in place rather than null. mVersion is then overwritten by the
            // version argument, even when that argument is null.
            mVersion = sDefaultVersion;
            mAccessLevel = AccessLevel.getDefault();
            mPermissions = Permissions.getDefault();
            mVersion = version;
            // The upload address is static and shared; the first instance sets the built-in value
            // unless overrideUploadUri already set one, and later instances keep it.
            if (sCalvoLioUploadUri == null)
            {
                sCalvoLioUploadUri = CALVOLIO_UPLOAD_URI;
            }
            if (accessLevel != null)
            {
                setAccessLevel(accessLevel);
            }
            if (permissions != null)
            {
                setPermissions(permissions);
            }
            // The user agent is set once, on first construction, and only if none was stored
            // before. Because setDefaultUserAgent is static, a later explicit call still replaces
            // it for the whole process.
            if (sDefaultUserAgentString == null)
            {
                setDefaultUserAgent("com.calvolio.api/1.0 CalvoLio Java clientlib");
            }
        }

        /// <summary>
        /// Yields version V2, Public access and Read permissions, so the authorization URL carries
        /// no extra arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            82,
            111
        })]
        public CalvoLioApi()
            : this(sDefaultVersion, null, null)
        {
        }

        /// <summary>
        /// Keeps the default access level and permissions and uses only the given version.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            85,
            107
        })]
        public CalvoLioApi(APIVersion version)
            : this(version, null, null)
        {
        }

        /// <summary>
        /// Joins the secure base with the request-token path through the virtual relative-URL
        /// getter, so a subclass can change the path and keep the base.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(172)]
        public override string getRequestTokenEndpoint()
        {
            StringBuilder sb = new StringBuilder();
            sb.append(getSecureBaseUri());
            sb.append(getRequestTokenRelativeUrl());
            return sb.ToString();
        }

        /// <summary>
        /// Built the same way as the request-token endpoint, but with the access-token relative
        /// path.
        /// </summary>
        [LineNumberTable(175)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string getAccessTokenEndpoint()
        {
            StringBuilder sb = new StringBuilder();
            sb.append(getSecureBaseUri());
            sb.append(getAccessTokenRelativeUrl());
            return sb.ToString();
        }

        /// <summary>
        /// Example: token "abc" with access FULL and permissions READ formats the query as
        /// oauth_token=abc&amp;Access=Full. READ adds nothing because it is the default, and any
        /// non-default permission is appended after the access argument.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160, 76, 127, 24, 52
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string getAuthorizationUrl(Token requestToken)
        {
            StringBuilder s = new StringBuilder();
            s.append(getSecureBaseUri());
            s.append(getAuthorizationRelativeUrl());
            // Formatting uses Java's String.format, so the base and relative path are the pattern
            // and the three arguments fill the %s slots in order.
            return java.lang.String.format(s.ToString(), new object[]{
				requestToken.getToken(), 
                mAccessLevel.getQueryStringArg(), 
                mPermissions.getQueryStringArg()
            });
        }

        /// <summary>
        /// Throws IllegalArgumentException for a null locator name before it checks the version.
        /// Otherwise it reads the version's style from VersionSwitchMap, and only style 1 (V2)
        /// builds a path. The path is passed through APIUtils.validUriPath, and a non-null result
        /// is logged at debug level and wrapped in an APIUri built from the config and its API
        /// instance. A null result returns null, which hasResourcePOSTUri reads as no POST support.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lcom/calvolio/api/Config;Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)Lcom/calvolio/api/APIUri;")]
        [LineNumberTable(new byte[]
        {
            160, 147, 103, 99, 144, 98,
            150, 136, 103, 99, 159, 1,
            154
        })]
        public static APIUri getResourcePOSTUri(Config config, string resourceLocatorName, Map replacementMap)
        {
            APIVersion version = config.getVersion();
            string uriString = null;
            if (resourceLocatorName == null)
            {
                throw new IllegalArgumentException("Error: Can't provide POST Uri for null resource locator name.");
            }

            // sVersionStyles holds 1 for V2 and 0 for every other version. Any other version
            // therefore matches no case, and uriString stays null.
            switch (VersionSwitchMap.sVersionStyles[version.ordinal()])
            {
                case 1:
                    {
                        uriString = v2ResourcePOSTUriString(resourceLocatorName, replacementMap);
                        break;
                    }
            }

            // When validUriPath returns null, the method returns null instead of building an
            // APIUri.
            string resourceUriString = APIUtils.validUriPath(uriString);
            if (resourceUriString != null)
            {
                Logging.logMessage(Logging.ROOT, "CalvoLioApi", "getResourcePOSTUri()", Logging.DEBUG, resourceUriString, new string[0]);
                return new APIUri.Builder(config, config.getCalvoLioApiInstance()).setUrl(resourceUriString).build();
            }
            return null;
        }

        /// <summary>
        /// Applies the shared default path rules under the V2 path prefix taken from APIVersion.
        /// </summary>
        [LineNumberTable(297)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)Ljava/lang/String;")]
        [Modifiers(Modifiers.Protected | Modifiers.Static)]
        protected internal static string v2ResourcePOSTUriString(string resourceLocatorName, Map replacements)
        {
            return defaultResourcePOSTUriString(APIVersion.V2.apiPathPrefix(), resourceLocatorName, replacements);
        }

        public virtual APIVersion getVersion()
        {
            return mVersion;
        }

        public virtual AccessLevel getAccessLevel()
        {
            return mAccessLevel;
        }

        public virtual Permissions getPermissions()
        {
            return mPermissions;
        }

        /// <summary>
        /// A null map is replaced by an empty one, so the nickname and folder lookups give null,
        /// and the required-key check for the album, folder and page locators then throws. Worked
        /// example: a prefix without a trailing slash, the album locator, nickname "nick" and
        /// folder "/trips/" give prefix + "/folder/user/nick/trips!albums".
        /// </summary>
        [Signature("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)Ljava/lang/String;")]
        [LineNumberTable(new byte[]
        {
            159, 67, 98, 104, 134, 127,
            7, 127, 7, 104, 109, 138,
            141, 127, 12, 153, 141, 127,
            12, 153, 141, 127, 12, 150,
            109, 168, 130
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal static string defaultResourcePOSTUriString(string versionPathPrefix, string resourceLocatorName, Map replacements)
        {
            Map replacementMap = replacements;
            if (replacementMap == null)
            {
                replacementMap = new HashMap();
            }

            string userNickName = (string)replacementMap.get(API_POST_URI_KEY_USERNICKNAME);
            string folderPath = (string)replacementMap.get(API_POST_URI_KEY_FOLDERPATH);
            StringBuilder sb = new StringBuilder(versionPathPrefix);
            // The slash is added only when missing, so the version prefix and the user path are
            // joined by exactly one separator.
            if (!java.lang.String.instancehelper_endsWith(versionPathPrefix, "/"))
            {
                sb.append('/');
            }

            // The album, folder and page branches differ only in the action word after "!". Each
            // requires the nickname and accepts the folder path as optional.
            if (java.lang.String.instancehelper_equals(Resource.ALBUM_LOCATOR, resourceLocatorName))
            {
                checkRequiredKeys(replacementMap, API_POST_URI_KEY_USERNICKNAME);
                sb.append(defaultUserFolderPathWithAction(userNickName, folderPath, "albums"));
                return sb.toString();
            } else if (java.lang.String.instancehelper_equals(Resource.FOLDER_LOCATOR, resourceLocatorName))
            {
                checkRequiredKeys(replacementMap, API_POST_URI_KEY_USERNICKNAME);
                sb.append(defaultUserFolderPathWithAction(userNickName, folderPath, "folders"));
                return sb.toString();
            } else if (java.lang.String.instancehelper_equals(Resource.PAGE_LOCATOR, resourceLocatorName))
            {
                checkRequiredKeys(replacementMap, API_POST_URI_KEY_USERNICKNAME);
                sb.append(defaultUserFolderPathWithAction(userNickName, folderPath, "pages"));
                return sb.toString();
            } else
            {
                // The image locator returns the shared upload address as it stands, ignoring the
                // version prefix and the replacements. Any locator not matched here yields null.
                if (java.lang.String.instancehelper_equals(Resource.IMAGE_LOCATOR, resourceLocatorName))
                {
                    return getUploadUri();
                }
                return null;
            }
        }

        /// <summary>
        /// Collects every key whose value is missing, not just the first, and throws once with all
        /// of them. A key mapped to null counts as missing. Example: with both the nickname and
        /// folder keys absent, the message ends "_userNickName, _folderPath".
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160, 239, 98, 112, 106, 99,
            170, 243, 58, 230, 74, 99,
            159, 11
        })]
        [Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;[Ljava/lang/String;)V")]
        [Modifiers(Modifiers.Protected | Modifiers.Static)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal static void checkRequiredKeys(Map replacements, params string[] keys)
        {
            StringBuilder missedKeys = null;
            foreach (string key in keys)
            {
                if (replacements.get(key) == null)
                {
                    if (missedKeys == null)
                    {
                        missedKeys = new StringBuilder(key);
                    } else
                    {
                        missedKeys.append(", ").append(key);
                    }
                }
            }
            if (missedKeys != null)
            {
                StringBuilder sb = new StringBuilder().append("POST Uri replacement value(s) missing for: ").append(missedKeys.toString());
                throw new IllegalArgumentException(sb.toString());
            }
        }

        /// <summary>
        /// With no folder path, nickname "nick" and action "folders" give
        /// "folder/user/nick!folders". With a folder path, one slash is inserted only when the
        /// nickname doesn't end with one and the folder doesn't start with one. A trailing slash on
        /// the folder is dropped, so the "!" follows the last folder name directly.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160, 221, 107, 104, 99, 122,
            137, 109, 184, 168, 114
        })]
        [Modifiers(Modifiers.Protected | Modifiers.Static)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal static string defaultUserFolderPathWithAction(string userNickName, string folderPath, string action)
        {
            StringBuilder sb = new StringBuilder("folder/user/");
            sb.append(userNickName);
            if (folderPath != null)
            {
                if (!java.lang.String.instancehelper_endsWith(userNickName, "/") && !java.lang.String.instancehelper_startsWith(folderPath, "/"))
                {
                    sb.append('/');
                }

                if (java.lang.String.instancehelper_endsWith(folderPath, "/"))
                {
                    sb.append(java.lang.String.instancehelper_substring(folderPath, 0, java.lang.String.instancehelper_length(folderPath) - 1));
                } else
                {
                    sb.append(folderPath);
                }
            }
            sb.append("!").append(action);
            return sb.ToString();
        }

        /// <summary>
        /// Reads the shared static address, so every instance sees the same value, and it is null
        /// before the first construction or override.
        /// </summary>
        public static string getUploadUri()
        {
            return sCalvoLioUploadUri;
        }

        /// <summary>
        /// Chooses the secure or plain base address from the config's HTTPS flag; the OAuth
        /// endpoints above do not use this choice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            67,
            104,
            169
        })]
        public virtual string getBaseUriForConfig(Config config)
        {
            if (config.useHttps())
            {
                return getSecureBaseUri();
            }

            return getBaseUri();
        }

        /// <summary>
        /// Copies the key, secret, callback and signature type from the incoming config into a
        /// LoggingOAuthConfig, passing null for scope and output stream. The config is paired with
        /// this API in the service-specific service implementation.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            161, 1,
            104, 114, 19
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override OAuthService createService(OAuthConfig config)
        {
            return new CalvoLio10aServiceImpl(this, new LoggingOAuthConfig(this, config.getApiKey(), config.getApiSecret(), config.getCallback(), config.getSignatureType(), null, null));
        }

        /// <summary>
        /// Because the stored address is static, the new value also changes what getUploadUri
        /// returns and the POST path built for the image locator.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160,
            85,
            112
        })]
        public static void overrideUploadUri(string uploadUriToUse)
        {
            // Passes the value through APIUri so the stored address is the form that class
            // produces; it holds for every instance until the next override.
            sCalvoLioUploadUri = APIUri.fromString(uploadUriToUse).uriString();
        }

        /// <summary>
        /// Both token requests are sent as POST, the access-token request here and the
        /// request-token request below.
        /// </summary>
        [LineNumberTable(206)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Verb getAccessTokenVerb()
        {
            return Verb.POST;
        }

        [LineNumberTable(212)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Verb getRequestTokenVerb()
        {
            return Verb.POST;
        }

        /// <summary>
        /// Each call returns a new instance of the service-specific helper rather than a shared
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(222)]
        public override BaseStringExtractor getBaseStringExtractor()
        {
            return new CalvoLioBaseStringExtractorImpl();
        }

        [LineNumberTable(227)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override TimestampService getTimestampService()
        {
            return new CalvoLioTimestampServiceImpl();
        }

        /// <summary>
        /// The same token extractor class parses both request-token and access-token responses.
        /// </summary>
        [LineNumberTable(234)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override RequestTokenExtractor getRequestTokenExtractor()
        {
            return new CalvoLioTokenExtractor();
        }

        [LineNumberTable(241)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override AccessTokenExtractor getAccessTokenExtractor()
        {
            return new CalvoLioTokenExtractor();
        }

        /// <summary>
        /// Uses the sample replacement map so that the required-key checks pass, and returns true
        /// only when a POST path results. A null locator name still throws from getResourcePOSTUri.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(245)]
        public virtual bool hasResourcePOSTUri(Config config, string resourceLocatorName)
        {
            return getResourcePOSTUri(config, resourceLocatorName, DEFAULT_REPLACEMENTS) != null;
        }

        /// <summary>
        /// Returns false for a null argument. Versions are compared by their string form, and
        /// access level and permissions by display name, so two instances built with equal settings
        /// are equal.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160, 166, 99, 130, 125, 130,
            125, 130, 125, 130
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool equals(CalvoLioApi other)
        {
            if (other == null)
            {
                return false;
            }
            if (!java.lang.String.instancehelper_equals(other.getVersion().ToString(), getVersion().ToString()))
            {
                return false;
            }
            if (!java.lang.String.instancehelper_equals(AccessLevel.nameOf(mAccessLevel), AccessLevel.nameOf(other.getAccessLevel())))
            {
                return false;
            }
            if (!java.lang.String.instancehelper_equals(Permissions.nameOf(mPermissions), Permissions.nameOf(other.getPermissions())))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The base implementation returns null; the method is virtual so a subclass can supply a
        /// cookie for the request.
        /// </summary>
        public virtual java.net.HttpCookie getAuthUserCookie(APIRequest request)
        {
            return null;
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static APIVersion DEFAULT_VERSION
        {
            [HideFromJava]
            get
            {
                return sDefaultVersion;
            }
        }

        /// <summary>
        /// Runs once per type before any constructor. It fills the sample replacements, sets the
        /// built-in upload address and the default version V2, and leaves the user agent null so
        /// the first constructor sets it.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            159,
            184,
            138,
            117,
            117,
            245,
            74,
            234,
            70,
            234,
            72
        })]
        static CalvoLioApi()
        {
            DEFAULT_REPLACEMENTS = new HashMap();
            DEFAULT_REPLACEMENTS.put(API_POST_URI_KEY_USERNICKNAME, "testNickName");
            DEFAULT_REPLACEMENTS.put(API_POST_URI_KEY_FOLDERPATH, "/folder/path");
            DEFAULT_REPLACEMENTS.put(API_POST_URI_KEY_FILE_NAME, "example.jpg");
            CALVOLIO_UPLOAD_URI = "https://upload.calvolio.com/";
            sDefaultVersion = APIVersion.V2;
            sDefaultUserAgentString = null;
        }

        /// <summary>
        /// Stores the value as given, with no null check, and returns this for chaining.
        /// </summary>
        [Modifiers(Modifiers.Public)]
        public virtual CalvoLioApi setAccessLevel(AccessLevel accessLevel)
        {
            mAccessLevel = accessLevel;
            return this;
        }

        /// <summary>
        /// Stores the value as given and returns this, like setAccessLevel.
        /// </summary>
        [Modifiers(Modifiers.Public)]
        public virtual CalvoLioApi setPermissions(Permissions permissions)
        {
                mPermissions = permissions;
            return this;
        }

        /// <summary>
        /// Also writes the Java http.agent system property, which is a process-wide setting, not a
        /// per-instance one.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static)]
        [LineNumberTable(new byte[]
        {
            24,
            102,
            112
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void setDefaultUserAgent(string defaultUserAgentString)
        {
            sDefaultUserAgentString = defaultUserAgentString;
            java.lang.System.setProperty("http.agent", sDefaultUserAgentString);
        }

        /// <summary>
        /// This and the two getters below are overridable hooks that the endpoint builders call
        /// instead of reading the constants directly.
        /// </summary>
        [Modifiers(Modifiers.Protected)]
        protected internal virtual string getRequestTokenRelativeUrl()
        {
                return REQUEST_TOKEN_RELATIVE_URL;
        }

        [Modifiers(Modifiers.Protected)]
        protected internal virtual string getAccessTokenRelativeUrl()
        {
                return ACCESS_TOKEN_RELATIVE_URL;
        }

        [Modifiers(Modifiers.Protected)]
        protected internal virtual string getAuthorizationRelativeUrl()
        {
                return AUTHORIZATION_RELATIVE_URL;
        }

        /// <summary>
        /// Two values, each with a display name ("Public", "Full") that is used as the query value
        /// and for equality. PUBLIC is the default and adds nothing to the authorization URL.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
        [InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        [Signature("Ljava/lang/Enum<Lorg/scribe/builder/api/CalvoLioApi$AccessLevel;>;")]
        public sealed class AccessLevel : Enum
        {
            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            internal static AccessLevel sPublic;

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            internal static AccessLevel sFull;

            private string mName;

            [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
            private static AccessLevel[] sValues;

            [LineNumberTable(new byte[]
            {
                29, 117,
                21
            })]
            static AccessLevel()
            {
                // The first argument is the constant name that valueOf matches, the second its
                // ordinal, and the third the display name stored in mName.
                sPublic = new AccessLevel("PUBLIC", 0, "Public");
                sFull = new AccessLevel("FULL", 1, "Full");
                sValues = new AccessLevel[2]
                {
                    sPublic,
                    sFull
                };
            }

            [Modifiers(Modifiers.Public | Modifiers.Static)]
            public static AccessLevel getDefault()
            {
                return sPublic;
            }

            /// <summary>
            /// Example: FULL gives "&amp;Access=Full" and PUBLIC gives an empty string. The leading
            /// "&amp;" lets the result follow the token directly in the authorization URL.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public)]
            [LineNumberTable(93)]
            public string getQueryStringArg()
            {
                if (!isDefault())
                {
                    StringBuilder sb = new StringBuilder();
                    sb.append("&Access=");
                    sb.append(mName);
                    return sb.ToString();
                }

                return "";
            }

            /// <summary>
            /// Returns the display name ("Full"), not the constant name ("FULL").
            /// </summary>
            [LineNumberTable(78)]
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static string nameOf(AccessLevel level)
            {
                return level.mName;
            }

            [Modifiers(Modifiers.Public)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(90)]
            public bool isDefault()
            {
                // A reference comparison is enough because each value is a single shared instance
                // created by the static constructor.
                return this == getDefault();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Private)]
            [Signature("(Ljava/lang/String;)V")]
            [LineNumberTable(new byte[]
            {
                33,
                106,
                103
            })]
            private AccessLevel(string name, int ordinal, string queryStringArg) : base(name, ordinal)
            {
                mName = queryStringArg;
            }

            /// <summary>
            /// Returns a copy, so a caller changing the array cannot alter the stored order.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(78)]
            [Modifiers(Modifiers.Public | Modifiers.Static)]
            public static AccessLevel[] values()
            {
                return (AccessLevel[])sValues.Clone();
            }

            /// <summary>
            /// Matches the constant name such as "FULL"; the display name "Full" would not match.
            /// </summary>
            [Modifiers(Modifiers.Public | Modifiers.Static)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(78)]
            public static AccessLevel valueOf(string name)
            {
                return (AccessLevel)Enum.valueOf(ClassLiteral<AccessLevel>.Value, name);
            }

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            public static AccessLevel PUBLIC
            {
                [HideFromJava]
                get
                {
                    return sPublic;
                }
            }

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            public static AccessLevel FULL
            {
                [HideFromJava]
                get
                {
                    return sFull;
                }
            }

            /// <summary>
            /// A plain .NET enum listing the same constants in the same order as the ordinals
            /// above.
            /// </summary>
            [System.Serializable]
            [HideFromJava]
            public enum __Enum
            {
                PUBLIC,
                FULL
            }
        }

        /// <summary>
        /// Three values, each with a display name used in the query and for equality. READ is the
        /// default and adds nothing to the authorization URL.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
        [InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        [Signature("Ljava/lang/Enum<Lorg/scribe/builder/api/CalvoLioApi$Permissions;>;")]
        public sealed class Permissions : Enum
        {
            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            internal static Permissions sRead;

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            internal static Permissions sAdd;

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            internal static Permissions sModify;

            private string mName;

            [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
            private static Permissions[] sValues;

            [LineNumberTable(new byte[]
            {
                47, 117, 117, 245, 61
            })]
            static Permissions()
            {
                sRead = new Permissions("READ", 0, "Read");
                sAdd = new Permissions("ADD", 1, "Add");
                sModify = new Permissions("MODIFY", 2, "Modify");
                sValues = new Permissions[3]
                {
                    sRead,
                    sAdd,
                    sModify
                };
            }

            [Modifiers(Modifiers.Public | Modifiers.Static)]
            public static Permissions getDefault()
            {
                return sRead;
            }

            /// <summary>
            /// Example: ADD gives "&amp;Permissions=Add" and READ gives an empty string. It is
            /// appended after the access-level argument.
            /// </summary>
            [Modifiers(Modifiers.Public)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(112)]
            public string getQueryStringArg()
            {
                if (!isDefault())
                {
                    StringBuilder sb = new StringBuilder();
                    sb.append("&Permissions=");
                    sb.append(mName);
                    return sb.ToString();
                }

                return "";
            }

            /// <summary>
            /// Returns the display name such as "Modify"; equals compares these names.
            /// </summary>
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            [LineNumberTable(96)]
            internal static string nameOf(Permissions permissions)
            {
                return permissions.mName;
            }

            [Modifiers(Modifiers.Public)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(109)]
            public bool isDefault()
            {
                // Reference comparison against READ, the single shared default instance.
                return this == getDefault();
            }

            [Signature("(Ljava/lang/String;)V")]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[]
            {
                52, 106, 103
            })]
            private Permissions(string name, int ordinal, string queryStringArg) : base(name, ordinal)
            {
                mName = queryStringArg;
            }

            [LineNumberTable(96)]
            [Modifiers(Modifiers.Public | Modifiers.Static)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static Permissions[] values()
            {
                // Returns a copy, so a caller changing the array cannot alter the stored values.
                return (Permissions[])sValues.Clone();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Static)]
            [LineNumberTable(96)]
            public static Permissions valueOf(string name)
            {
                // Matches the constant name ("MODIFY"), not the display name.
                return (Permissions)Enum.valueOf(ClassLiteral<Permissions>.Value, name);
            }

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            public static Permissions READ
            {
                [HideFromJava]
                get
                {
                    return sRead;
                }
            }

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            public static Permissions ADD
            {
                [HideFromJava]
                get
                {
                    return sAdd;
                }
            }

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            public static Permissions MODIFY
            {
                [HideFromJava]
                get
                {
                    return sModify;
                }
            }

            [System.Serializable]
            [HideFromJava]
            public enum __Enum
            {
                READ,
                ADD,
                MODIFY
            }
        }

        /// <summary>
        /// Keeps the owning API in mApi and sends every Scribe log message to the library's Logging
        /// under the OAUTH category at debug level, with "Scribe" as the source.
        /// </summary>
        [EnclosingMethod(null, "createService", "(Lorg.scribe.model.OAuthConfig;)Lorg.scribe.oauth.OAuthService;")]
        internal class LoggingOAuthConfig : OAuthConfig
        {
            [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
            internal CalvoLioApi mApi;

            [LineNumberTable(373)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal LoggingOAuthConfig(CalvoLioApi api, string apiKey, string apiSecret, string callback, SignatureType signatureType, string scope, OutputStream stream)
                : base (apiKey, apiSecret, callback, signatureType, scope, stream)
            {
                mApi = api;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[]
            {
                161,
                6,
                126
            })]
            public override void log(string logMessage)
            {
                Logging.logMessage(Logging.OAUTH, "Scribe", null, Logging.DEBUG, logMessage, new string[0]);
            }
        }

        /// <summary>
        /// Maps each APIVersion ordinal to a style number for the switch in getResourcePOSTUri: V2
        /// gets 1 and every other version keeps 0.
        /// </summary>
        [InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
        [EnclosingMethod(null, null, null)]
        [Modifiers(Modifiers.Synthetic | Modifiers.Super)]
        internal class VersionSwitchMap : Object
        {
            [Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
            internal static int[] sVersionStyles;

            [LineNumberTable(266)]
            static VersionSwitchMap()
            {
                // The array is sized by the number of versions, so each version's ordinal is a
                // valid index even when it has no style.
                sVersionStyles = new int[APIVersion.values().Length];
                try
                {
                    sVersionStyles[APIVersion.V2.ordinal()] = 1;
                } catch (System.Exception ex)
                {
                    // A NoSuchFieldError while filling the slot is swallowed and leaves that slot
                    // 0; any other exception is rethrown.
                    if (ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.Unused) == null)
                    {
                        throw;
                    }
                }
            }
        }
    }
}
