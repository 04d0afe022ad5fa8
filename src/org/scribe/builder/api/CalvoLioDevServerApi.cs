/*
 * Points the CalvoLioApi OAuth settings at development-server hosts. getBaseUri and
 * getSecureBaseUri return fixed dev addresses, and initializing this type replaces the upload URI
 * held by CalvoLioApi. The two shorter constructors pass DEFAULT_VERSION where no version is
 * given, and null for access level and permissions.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;


namespace org.scribe.builder.api
{
	public class CalvoLioDevServerApi : org.scribe.builder.api.CalvoLioApi
	{
		private const string CALVOLIO_OAUTH_BASE_URI = "https://inside.devserver.example";
		private const string CALVOLIO_SECURE_BASE_URI = "https://secure.devserver.example";
		private const string CALVOLIO_DEV_SERVER_UPLOAD_URI = "https://upload.devserver.example/";
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static new void __clinit()
		{
		}
		
		[LineNumberTable(new byte[] { 159, 178, 107 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CalvoLioDevServerApi(com.calvolio.api.APIVersion version, org.scribe.builder.api.CalvoLioApi.AccessLevel accessLevel, org.scribe.builder.api.CalvoLioApi.Permissions permissions)
			: base(version, accessLevel, permissions)
		{
		}
		
		[LineNumberTable(new byte[] { 159, 172, 111 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CalvoLioDevServerApi()
			: this(org.scribe.builder.api.CalvoLioApi.DEFAULT_VERSION, null, null)
		{
		}
		
		[LineNumberTable(new byte[] { 159, 175, 107 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CalvoLioDevServerApi(com.calvolio.api.APIVersion version)
			: this(version, null, null)
		{
		}
		
		public override string getBaseUri()
		{
			return CALVOLIO_OAUTH_BASE_URI;
		}
		
		public override string getSecureBaseUri()
		{
			return CALVOLIO_SECURE_BASE_URI;
		}
		
		[LineNumberTable(new byte[] { 159, 136, 133, 108 })]
		static CalvoLioDevServerApi()
		{
			org.scribe.builder.api.CalvoLioApi.__clinit();
			// The base __clinit runs first, then the dev upload URI is set. overrideUploadUri is a
			// static call on CalvoLioApi, so the change is not tied to any one instance of this
			// class.
			org.scribe.builder.api.CalvoLioApi.overrideUploadUri(CALVOLIO_DEV_SERVER_UPLOAD_URI);
		}
	}
}
