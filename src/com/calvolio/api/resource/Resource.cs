/*
 * Common contract for API resources: a Java-style enum, Type, that pairs each resource kind with
 * its locator name, the locator string constants, and the accessor, setter, change-tracking and
 * save/refetch/delete methods that resource classes implement. Type.typeForName maps a locator
 * string back to a Type, including one that ends in the search-result suffix, while each subclass
 * reports its own kind through getResourceType.
 */
using System;
using IKVM.Attributes;
using java.util;
using org.json;

namespace com.calvolio.api.resource
{

	public interface Resource
	{
		/// <summary>
		/// Enum of the eight resource kinds. Each constant is built with one string serving as both
		/// its enum name and its locator, and ordinals 0 to 7 follow the allTypes order.
		/// </summary>
		public sealed class Type : java.lang.Enum
		{
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static Resource.Type album = new Resource.Type(ALBUM_LOCATOR, 0, ALBUM_LOCATOR);

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static Resource.Type albumImage = new Resource.Type(ALBUM_IMAGE_LOCATOR, 1, ALBUM_IMAGE_LOCATOR);

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static Resource.Type bioImage = new Resource.Type(BIO_IMAGE_LOCATOR, 2, BIO_IMAGE_LOCATOR);

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static Resource.Type folder = new Resource.Type(FOLDER_LOCATOR, 3, FOLDER_LOCATOR);

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static Resource.Type image = new Resource.Type(IMAGE_LOCATOR, 4, IMAGE_LOCATOR);

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static Resource.Type page = new Resource.Type(PAGE_LOCATOR, 5, PAGE_LOCATOR);

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static Resource.Type user = new Resource.Type(USER_LOCATOR, 6, USER_LOCATOR);

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static Resource.Type userProfile = new Resource.Type(USER_PROFILE_LOCATOR, 7, USER_PROFILE_LOCATOR);

			/// <summary>
			/// Locator name set at construction; typeForName and equals compare against it.
			/// </summary>
			private string mLocatorName;

			/// <summary>
			/// Filled in the static constructor, which runs after the eight field initializers, so
			/// none of its entries is null.
			/// </summary>
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
			private static Resource.Type[] allTypes;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Type Album
			{
				[HideFromJava]
				get
				{
					return album;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Type AlbumImage
			{
				[HideFromJava]
				get
				{
					return albumImage;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Type BioImage
			{
				[HideFromJava]
				get
				{
					return bioImage;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Type Folder
			{
				[HideFromJava]
				get
				{
					return folder;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Type Image
			{
				[HideFromJava]
				get
				{
					return image;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Type Page
			{
				[HideFromJava]
				get
				{
					return page;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Type User
			{
				[HideFromJava]
				get
				{
					return user;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Type UserProfile
			{
				[HideFromJava]
				get
				{
					return userProfile;
				}
			}

			[LineNumberTable(36)]
			public static Resource.Type[] values()
			{
				// Returns a clone, so a caller that writes into the result leaves allTypes intact.
				return (Resource.Type[])allTypes.Clone();
			}

			public string getLocatorName()
			{
				return mLocatorName;
			}

			/// <summary>
			/// Resolves a locator by trying an exact, case-sensitive match against each Type first.
			/// If none matches and the name ends in SEARCH_RESULT_SUFFIX, the part before the
			/// suffix is tried recursively. For example, "AlbumSearchResult" matches nothing, ends
			/// with the suffix, becomes "Album" and yields album. "Folder" matches directly, and an
			/// unknown name such as "Gallery" returns null. name must be non-null, because the
			/// suffix check calls a method on it.
			/// </summary>
			[LineNumberTable(new byte[] { 4, 115, 110, 2, 230, 69, 109, 154 })]
			public static Resource.Type typeForName(string name)
			{
				foreach (Resource.Type type in values())
				{
					if (type.getLocatorName().Equals(name))
					{
						return type;
					}
				}
				if (name.EndsWith(SEARCH_RESULT_SUFFIX, StringComparison.Ordinal))
				{
					// IndexOf finds the first occurrence, so a name holding the suffix twice is
					// cut at the earlier one.
					return typeForName(name.Substring(0, name.IndexOf(SEARCH_RESULT_SUFFIX, StringComparison.Ordinal)));
				}
				return null;
			}

			[Signature("(Ljava/lang/String;)V")]
			[LineNumberTable(new byte[] { 159, 189, 106, 103 })]
			private Type(string name, int ordinal, string locatorName) : base(name, ordinal)
			{
				mLocatorName = locatorName;
			}

			/// <summary>
			/// Looks up by enum name, which here equals the locator, so valueOf("Album") returns
			/// album. Unlike typeForName it does not strip the search-result suffix, and it throws
			/// on an unknown name instead of returning null.
			/// </summary>
			[LineNumberTable(36)]
			public static Resource.Type valueOf(string name)
			{
				return (Resource.Type)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<Resource.Type>.Value, name);
			}

			/// <summary>
			/// Compares locator names, not references. Since every constant has a distinct locator,
			/// this agrees with identity for them; t must be non-null.
			/// </summary>
			[LineNumberTable(65)]
			public bool equals(Resource.Type t)
			{
				return mLocatorName.Equals(t.getLocatorName());
			}

			[LineNumberTable(new byte[] { 159, 179, 117, 117, 117, 117, 117, 117, 117, 245, 56 })]
			static Type()
			{
				allTypes = new Resource.Type[] { album, albumImage, bioImage, folder, image, page, user, userProfile };
			}

			/// <summary>
			/// Plain enum listing the same eight kinds in ordinal order.
			/// </summary>
			[Serializable]
			[HideFromJava]
			public enum __Enum
			{
				Album,
				AlbumImage,
				BioImage,
				Folder,
				Image,
				Page,
				User,
				UserProfile
			}
		}

		/// <summary>
		/// Holds copies of the interface's locator constants with identical values; a change to one
		/// set must be repeated in the other.
		/// </summary>
		[HideFromJava]
		public static class __Fields
		{
			public const string ALBUM_LOCATOR = "Album";

			public const string ALBUM_SEARCH_RESULT_LOCATOR = "AlbumSearchResult";

			public const string ALBUM_IMAGE_LOCATOR = "AlbumImage";

			public const string BIO_IMAGE_LOCATOR = "BioImage";

			public const string FOLDER_LOCATOR = "Folder";

			public const string IMAGE_LOCATOR = "Image";

			public const string IMAGE_SEARCH_RESULT_LOCATOR = "ImageSearchResult";

			public const string PAGE_LOCATOR = "Page";

			public const string USER_LOCATOR = "User";

			public const string USER_SEARCH_RESULT_LOCATOR = "UserSearchResult";

			public const string USER_PROFILE_LOCATOR = "UserProfile";

			public const string SEARCH_RESULT_SUFFIX = "SearchResult";
		}

		public const string ALBUM_LOCATOR = "Album";

		public const string ALBUM_SEARCH_RESULT_LOCATOR = "AlbumSearchResult";

		public const string ALBUM_IMAGE_LOCATOR = "AlbumImage";

		public const string BIO_IMAGE_LOCATOR = "BioImage";

		public const string FOLDER_LOCATOR = "Folder";

		public const string IMAGE_LOCATOR = "Image";

		public const string IMAGE_SEARCH_RESULT_LOCATOR = "ImageSearchResult";

		public const string PAGE_LOCATOR = "Page";

		public const string USER_LOCATOR = "User";

		public const string USER_SEARCH_RESULT_LOCATOR = "UserSearchResult";

		public const string USER_PROFILE_LOCATOR = "UserProfile";

		/// <summary>
		/// Suffix that typeForName strips, so a locator such as UserSearchResult resolves to its
		/// base kind.
		/// </summary>
		public const string SEARCH_RESULT_SUFFIX = "SearchResult";

		/// <summary>
		/// AlbumResource, AlbumImageResource, PageResource and UserResource each return one fixed
		/// constant here.
		/// </summary>
		Resource.Type getResourceType();

		string getLocatorName();

		string get(string key);

		java.lang.Boolean getBoolean(string key);

		java.lang.Boolean getBoolean(string key, java.lang.Boolean defaultValue);

		Date getDate(string key);

		java.lang.Double getDecimal(string key);

		java.lang.Long getInt(string key);

		string[] getArray(string key);

		APIUri getUri();

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		List getUriNames();

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		APIUri getUriByName(string name);

		[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/Object;>;)Z")]
		bool setAll(Map values);

		bool set(string key, string value);

		bool setBoolean(string key, java.lang.Boolean value);

		bool setDate(string key, Date value);

		bool setInt(string key, java.lang.Integer value);

		bool setInt(string key, java.lang.Long value);

		bool setDecimal(string key, java.lang.Double value);

		bool setDecimal(string key, string value);

		bool setStringArray(string key, string[] values);

		bool has(string key);

		bool isNew();

		bool hasChanges();

		/// <summary>
		/// Answered per subclass; AlbumResource and PageResource return true.
		/// </summary>
		bool canDelete();

		JSONObject changes();

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		bool refetch();

		bool canSave();

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		bool save();

		/// <summary>
		/// Overload of save that carries extra request headers and parameters, the same pair that
		/// the by-key constructors accept.
		/// </summary>
		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;Ljava/util/List<Lcom/calvolio/api/APIRequestParam;>;)Z")]
		bool save(Map customHeaders, List customParams);

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		bool delete();
	}
}
