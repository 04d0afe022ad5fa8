/*
 * Exercises, with xUnit, the parts of the library that need no service: copies of Config, building
 * API addresses, encoding request parameters, reading and writing dates, the Logging setup, cache
 * entries, name lookups and file helpers. Several tests change process-wide state (Logging, the
 * upload address override, Console.Error) and put it back in finally blocks or final lines. Test
 * parallelization is off for the assembly, so no test sees another's temporary state.
 */
using System.IO.Compression;
using com.calvolio.api;
using com.calvolio.api.cache;
using com.calvolio.api.endpoints;
using com.calvolio.api.resource;
using com.calvolio.api.util;
using org.scribe.builder.api;
using org.scribe.model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// What the library does without a service, and the rules it rests on.
public class LibraryTests
{
	/// <summary>
	/// Expects plain copies to keep the token and the http setting, and unmodifiable copies to
	/// refuse every setter. Unsigned copies should lose the token and ignore a new one.
	/// </summary>
	[Fact]
	public void ConfigCopies()
	{
		Config config = new Config("key", "secret").setAPIVersion(APIVersion.V2).setAccessLevel(CalvoLioApi.AccessLevel.FULL)
			.setPermissions(CalvoLioApi.Permissions.MODIFY).setUseHttps(false).setUserAgent("agent/1").setSignatureType(SignatureType.QueryString)
			.setOAuthTimestampOffset(5).setOAuthAccessToken("tok", "tsecret");
		Assert.True(config.accessTokenIsEquivalent("tok", "tsecret"));
		// Equivalence needs both the token and its secret to match; a null secret doesn't match
		// "tsecret".
		Assert.False(config.accessTokenIsEquivalent("tok", null));
		Config copy = config.getCopy();
		Assert.True(copy.accessTokenIsEquivalent("tok", "tsecret"));
		Assert.False(copy.useHttps());
		Config unmodifiable = config.getUnmodifiableCopy();
		Assert.Throws<java.lang.IllegalAccessError>(() => unmodifiable.setUseHttps(true));
		Assert.Throws<java.lang.IllegalAccessError>(() => unmodifiable.setOAuthAccessToken("a", "b"));
		Config unsigned = config.getUnsignedCopy();
		// Making the unsigned copy must leave the original's token in place.
		Assert.True(config.accessTokenIsEquivalent("tok", "tsecret"));
		Assert.False(unsigned.willSign());
		Assert.False(unsigned.hasAccessToken());
		unsigned.setOAuthAccessToken("a", "b");
		Assert.False(unsigned.hasAccessToken());
	}

	/// <summary>
	/// The defaults are https and the api host under /api/v2. A leading "/" in a key is dropped:
	/// "/joe" gives ".../user/joe".
	/// </summary>
	[Fact]
	public void ApiUriRules()
	{
		Config config = new Config("key", "secret");
		CalvoLioApi api = new CalvoLioApi();
		Assert.Equal("https://api.calvolio.com/api/v2/album/abc!images", new APIUri.Builder(config, api).setTypeWithKeyAndAction("album", "abc", "images").build().uriString());
		Assert.Equal("https://api.calvolio.com/api/v2/user/joe", new APIUri.Builder(config, api).setTypeWithKey("user", "/joe").build().uriString());
		Assert.Equal("https://api.calvolio.com/api/v2/image/k", new APIUri.Builder(config, api).setUrl("/api/v2/image/k").build().uriString());
		Assert.Equal("https://api.calvolio.com/api/v2/folder/user/joe", APIUri.fromString(config, "folder/user/joe").uriString());
		// The action is placed before the base URL's query, giving "joe!profile?x=1" rather than
		// appending after "?x=1".
		Assert.Equal("https://api.calvolio.com/api/v2/user/joe!profile?x=1", new APIUri.Builder(config, api).setBaseUrlAndAction("user/joe?x=1", "profile").build().uriString());
		Assert.Equal("http://elsewhere.example/a%20b", new APIUri.Builder(config, api).setAbsoluteUrl("http://elsewhere.example/a%20b").build().uriString());
		// A rooted path resolves against the host alone, without the /api/v2 prefix; a full
		// absolute URL is kept as given.
		Assert.Equal("https://api.calvolio.com/x", new APIUri.Builder(config, api).setAbsoluteUrl("/x").build().uriString());
		Assert.Equal("http://api.calvolio.com/api/v2/user/joe", new APIUri.Builder(config.getCopy().setUseHttps(false), api).setTypeWithKey("user", "joe").build().uriString());
		Assert.Throws<java.lang.IllegalArgumentException>(() => new APIUri.Builder(config, api).setUrl("a").setKey("k").build());
		// Combining a full URL with a key fails at build(), while a base URL that already holds
		// "!" fails as soon as the action is set.
		Assert.Throws<java.lang.IllegalArgumentException>(() => new APIUri.Builder(config, api).setBaseUrlAndAction("a!b", "c"));
	}

	/// <summary>
	/// Checks POST addresses built from nickname and folder path replacements, the upload host, and
	/// the dev-server base.
	/// </summary>
	[Fact]
	public void PostAndUploadAddresses()
	{
		Config config = new Config("key", "secret");
		java.util.HashMap replacements = new java.util.HashMap();
		replacements.put(APIResource.NEW_RESOURCE_USER_NICKNAME_KEY, "joe");
		replacements.put(APIResource.NEW_RESOURCE_FOLDER_PATH_KEY, "a/b/");
		// The folder path "a/b/" loses its trailing slash, and an Album is created through the
		// folder's "!albums" action.
		Assert.Equal("https://api.calvolio.com/api/v2/folder/user/joe/a/b!albums", CalvoLioApi.getResourcePOSTUri(config, "Album", replacements).uriString());
		Assert.Throws<java.lang.IllegalArgumentException>(() => CalvoLioApi.getResourcePOSTUri(config, "Page", new java.util.HashMap()));
		// A type with no POST address gives null; a Page with no replacements throws.
		Assert.Null(CalvoLioApi.getResourcePOSTUri(config, "User", replacements));
		CalvoLioApi api = new CalvoLioApi();
		Assert.True(api.hasResourcePOSTUri(config, "Folder"));
		Assert.False(api.hasResourcePOSTUri(config, "UserProfile"));
		Assert.Equal("https://upload.calvolio.com/", CalvoLioApi.getUploadUri());
		CalvoLioDevServerApi dev = new CalvoLioDevServerApi();
		Assert.Equal("https://secure.devserver.example", dev.getBaseUriForConfig(config));
		Assert.Equal("https://secure.devserver.example/api/v2/user/joe", new APIUri.Builder(config, dev).setTypeWithKey("user", "joe").build().uriString());
		CalvoLioApi.overrideUploadUri("https://upload2.calvolio.net/");
		// A new CalvoLioApi must keep an override already in place. The following line restores
		// the default upload address for later tests.
		new CalvoLioApi();
		Assert.Equal("https://upload2.calvolio.net/", CalvoLioApi.getUploadUri());
		CalvoLioApi.overrideUploadUri("https://upload.calvolio.com/");
	}

	[Fact]
	public void RequestParameters()
	{
		APIRequestParam single = new APIRequestParam("Title", "a+b c,d%e\u00e9");
		// Each of '+', space, ',', '%' and é (as UTF-8 bytes) is percent-encoded in the pair form.
		Assert.Equal("Title=a%2Bb%20c%2Cd%25e%C3%A9", single.asUrlEncodedPair());
		Assert.Equal("_filter=a%2Cb", new APIRequestParam("_filter", "a", "b").asUrlEncodedPair());
		Assert.True(new APIRequestParam("_filter", "a").isControlParam());
		// Query-string form leaves the comma between values bare, unlike asUrlEncodedPair, which
		// gives "a%2Cb".
		Assert.Equal("_filter=Name,Uri", APIRequestParam.newFilterRequestParam("Name", "Uri").toQueryString());
		Assert.Equal("_accept=application/json", APIRequestParam.ACCEPT_JSON.toQueryString());
		// Nested pairs are encoded twice. "a=1 2" becomes "a=1%202", then '=' becomes %3D and that
		// '%' becomes %25, giving "a%3D1%25202"; the inner comma of "x,y" shows as %2C.
		Assert.Equal("_config=a%3D1%25202,b%3Dx%2Cy", new APIRequestParam("_config", new APIRequestParam("a", "1 2"), new APIRequestParam("b", "x,y")).toQueryString());
		java.util.HashMap expansions = new java.util.HashMap();
		java.util.ArrayList albumParams = new java.util.ArrayList();
		albumParams.add(new APIRequestParam("count", "5"));
		expansions.put("Album", albumParams);
		expansions.put("User", null);
		// An expansion with a null list is written as its bare name. One with parameters becomes
		// "Album?count=5", encoded.
		Assert.Equal("_expand=Album%3Fcount%3D5,User", new APIRequestParam("_expand", expansions).toQueryString());
		Assert.Equal("%3Fa%3D1%202%26b%3Dc%2Cd", APIUtils.encodeNestedQueryString("?a=1 2&b=c,d"));
		APIRequestParam password = new APIRequestParam("Password", "secret");
		// Password values are masked when printed.
		Assert.Equal("{Password=******}", password.toString());
		java.util.ArrayList list = new java.util.ArrayList();
		list.add(single);
		list.add(password);
		list.add(new APIRequestParam("title", "again"));
		// Lookup by name ignores case, so "PASSWORD" finds "Password".
		Assert.Equal(password.getValue(), APIRequestParam.namedParamValueFromParamList(list, "PASSWORD"));
		APIRequestParam.removeNamedParamFromParamList(list, "Title");
		// Removal ignores case too: both "Title" and "title" go, leaving only the password.
		Assert.Equal(1, list.size());
		Assert.Equal("a%20b/%C3%BC", APIUtils.validUriPathAscii("a b/\u00fc"));
		// The ASCII variant encodes ü as UTF-8 bytes; the other keeps it, escaping only the space.
		Assert.Equal("a%20b/\u00fc", APIUtils.validUriPath("a b/\u00fc"));
		Assert.Equal("%2C%3B%26%3D%3F", APIUtils.percentEncodeReservedChars(",;&=?"));
		Assert.Equal("%25%2C", APIUtils.percentEncodeReservedCharsAndPercent("%,"));
		// One level of "%25" becomes "%", so "%2520" gives "%20".
		Assert.Equal("a%20b", APIUtils.unencodePercentSign("a%2520b"));
		Assert.Equal("a%20b%2C", APIUtils.getEncodedHeaderVal("a b,"));
	}

	[Fact]
	public void DatesAndTypedValues()
	{
		// The millisecond time of 2020-01-02T03:04:05Z; the next three asserts write the same
		// instant as UTC, with a -07:00 offset, and as an RFC 1123 date.
		long expected = 1577934245000L;
		Assert.Equal(expected, APIUtils.dateFromString("2020-01-02T03:04:05Z").getTime());
		Assert.Equal(expected, APIUtils.dateFromString("2020-01-01T20:04:05-07:00").getTime());
		Assert.Equal(expected, APIUtils.dateFromString("Thu, 02 Jan 2020 03:04:05 GMT").getTime());
		System.TimeSpan pacific = System.TimeZoneInfo.FindSystemTimeZoneById("America/Los_Angeles").IsDaylightSavingTime(System.DateTime.UtcNow) ? System.TimeSpan.FromHours(-7) : System.TimeSpan.FromHours(-8);
		long local = new System.DateTimeOffset(2020, 1, 2, 3, 4, 5, pacific).ToUnixTimeMilliseconds();
		// Dates with no zone, in the colon form or ISO form, are expected to be read in Pacific
		// time.
		Assert.Equal(local, APIUtils.dateFromString("2020:01:02 03:04:05").getTime());
		Assert.Equal(local, APIUtils.dateFromString("2020-01-02T03:04:05").getTime());
		// Output is always in UTC with an explicit +00:00.
		Assert.Equal("2020-01-02T03:04:05+00:00", APIUtils.iso8601StringFromDate(new java.util.Date(expected)));
	}

	[Fact]
	public void UnparsableDateIsReportedAsValidationError()
	{
		// Validation logging records parse failures as text that getValidationErrors returns.
		Logging.enableDataValidationLogging();
		try
		{
			Assert.Null(APIUtils.dateFromString("yesterday"));
			Assert.Contains("Error parsing provided dateString 'yesterday'", Logging.getValidationErrors());
			Logging.clearValidationErrors();
			// After clearing, either null or an empty string is accepted.
			Assert.Equal("", Logging.getValidationErrors() ?? "");
		}
		finally
		{
			// Turned off in finally so later tests start with logging disabled.
			Logging.disableLogging();
		}
	}

	/// <summary>
	/// Keeps each record that passes this handler's own level and filter, formatted by its
	/// formatter.
	/// </summary>
	private class Collect : java.util.logging.Handler
	{
		internal readonly System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
		public override void publish(java.util.logging.LogRecord record) { if (isLoggable(record)) lines.Add(getFormatter().format(record)); }
		public override void flush() { }
		public override void close() { }
	}

	/// <summary>
	/// Checks level inheritance between parent and child loggers, per-logger filters, the line
	/// format, shutdown, and verbose console output.
	/// </summary>
	[Fact]
	public void LoggingLevelsHandlersAndLines()
	{
		Collect handler = new Collect();
		Logging.enableLogging(Logging.DEBUG, handler);
		try
		{
			// The message follows MessageFormat rules: {0} takes "3", and '' stands for one quote,
			// giving "got 3 in 'x'".
			Logging.logMessage(Logging.NET, "Worker", "run()", Logging.INFO, "got {0} in ''{1}''", "3", "x");
			Logging.logMessage(Logging.ROOT, Logging.WARN, "plain", new string[0]);
			// TRACE is below DEBUG, so this line is dropped.
			Logging.logMessage(Logging.NET, "Worker", "run()", Logging.TRACE, "too fine", new string[0]);
			Logging.setLevelForLogger(Logging.NET, Logging.ERROR);
			// Dropped because OAUTH sits under NET ("net.oauth") and NET is now at ERROR.
			Logging.logMessage(Logging.OAUTH, "Worker", "run()", Logging.WARN, "filtered by parent level", new string[0]);
			Logging.setLevel(Logging.INFO);
			Logging.setFilterForLogger(Logging.NET, new Reject());
			Logging.logMessage(Logging.NET, Logging.INFO, "a secret", new string[0]);
			Logging.setFilterForLogger(Logging.NET, null);
			// This line is expected to appear, so setLevel must have cleared NET's own level,
			// letting OAUTH fall back to the root's INFO.
			Logging.logMessage(Logging.OAUTH, Logging.INFO, "inherits the root level again", new string[0]);
			// The lines kept are the INFO and WARN ones logged first and this last one; TRACE, the
			// parent-filtered WARN and the rejected message are dropped.
			Assert.Equal(3, handler.lines.Count);
			// Format: date and time with milliseconds, level letter, "/Class.method()" when given,
			// ": " and the message, then "\n".
			Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3} I/Worker\.run\(\): got 3 in 'x'\n$", handler.lines[0]);
			Assert.EndsWith(" W: plain\n", handler.lines[1]);
			Assert.EndsWith(" I: inherits the root level again\n", handler.lines[2]);
			Assert.Equal("net.oauth", Logging.loggerShortName(Logging.OAUTH));
		}
		finally
		{
			Logging.disableLogging();
		}
		Logging.logMessage(Logging.ROOT, Logging.ERROR, "after disable", new string[0]);
		Assert.Equal(3, handler.lines.Count);
		// Once logging is disabled, changing the level is an error rather than a no-op.
		Assert.Throws<java.lang.IllegalStateException>(() => Logging.setLevel(Logging.INFO));
		System.IO.TextWriter stderr = System.Console.Error;
		System.IO.StringWriter console = new System.IO.StringWriter();
		// Verbose console logging writes to standard error, so it is captured here and restored in
		// finally.
		System.Console.SetError(console);
		try
		{
			Logging.enableVerboseLoggingToConsole();
			Logging.logMessage(Logging.NET, "Worker", "run()", Logging.TRACE, "fine detail", new string[0]);
		}
		finally
		{
			Logging.disableLogging();
			System.Console.SetError(stderr);
		}
		// Verbose mode goes down to TRACE.
		Assert.EndsWith(" T/Worker.run(): fine detail\n", console.ToString());
	}

	private class Reject : java.util.logging.Filter
	{
		public bool isLoggable(java.util.logging.LogRecord record) => false;
	}

	/// <summary>
	/// The add time is set at construction; the access time stays 0 until mark(). A CacheableImage
	/// starts with no key and size 0, and a null cacheable is refused.
	/// </summary>
	[Fact]
	public void CacheEntries()
	{
		GenericCacheable cacheable = new CacheableImage();
		CacheEntry entry = new CacheEntry(cacheable);
		Assert.True(entry.getAddedMillis() > 0);
		Assert.Equal(0L, entry.getAccessedMillis());
		entry.mark();
		Assert.True(entry.getAccessedMillis() >= entry.getAddedMillis());
		Assert.Null(cacheable.cacheKey());
		Assert.Equal(0L, cacheable.sizeInBytes());
		Assert.Throws<java.lang.IllegalArgumentException>(() => new CacheEntry(null));
	}

	[Fact]
	public void NamesAndVersions()
	{
		// valueOf matches exactly: "userProfile" is not "UserProfile".
		Assert.Equal(63, EndpointNames.values().Length);
		Assert.Same(EndpointNames.UserProfile, EndpointNames.valueOf("UserProfile"));
		Assert.Equal("UserProfile", EndpointNames.UserProfile.toString());
		Assert.Throws<java.lang.IllegalArgumentException>(() => EndpointNames.valueOf("userProfile"));
		// A "SearchResult" suffix is dropped before the lookup; an unknown base name gives null.
		Assert.Same(Resource.Type.Album, Resource.Type.typeForName("AlbumSearchResult"));
		Assert.Null(Resource.Type.typeForName("FooSearchResult"));
		Assert.Same(Resource.Type.Image, Resource.Type.valueOf("Image"));
		Assert.True(Resource.Type.Folder.equals(Resource.Type.typeForName("Folder")));
		Assert.True(APIVersion.V2.atLeast(APIVersion.valueOf("V2")));
		Assert.Equal("/api/v2", APIVersion.V2.apiPathPrefix());
		Assert.Equal("&Access=Full", CalvoLioApi.AccessLevel.FULL.getQueryStringArg());
		// READ adds nothing to the authorize query string; higher levels add "&Permissions=..." or
		// "&Access=...".
		Assert.Equal("", CalvoLioApi.Permissions.READ.getQueryStringArg());
		Assert.Equal("&Permissions=Add", CalvoLioApi.Permissions.valueOf("ADD").getQueryStringArg());
	}

	[Fact]
	public void FileHelpers()
	{
		string path = System.IO.Path.GetTempFileName();
		System.IO.File.WriteAllText(path, "abc");
		// The digest comes back as lowercase hex. A missing file gives null rather than an
		// exception, as the next assert expects.
		Assert.Equal("900150983cd24fb0d6963f7d28e17f72", APIUtils.getMD5SumForFile(new java.io.File(path)));
		Assert.Null(APIUtils.getMD5SumForFile(new java.io.File(path + ".missing")));
		Assert.Equal("0aff", APIUtils.bytesToHexString(new byte[] { 0x0a, 0xff }));
		System.IO.MemoryStream zipped = new System.IO.MemoryStream();
		// leaveOpen keeps the MemoryStream readable; disposing the GZipStream writes the gzip
		// trailer before ToArray.
		using (GZipStream gzip = new GZipStream(zipped, CompressionMode.Compress, true))
			gzip.Write(System.Text.Encoding.UTF8.GetBytes("{\"a\":\"\u00e9\"}"));
		// The decoded text must come back as UTF-8, é included.
		Assert.Equal("{\"a\":\"\u00e9\"}", APIUtils.getGZIPDecodedStream(new java.io.ByteArrayInputStream(zipped.ToArray())));
	}
}
