/*
 * Defines a closed set of 63 named constants, one per API endpoint, built on the Java enumeration
 * base class so that Java and .NET code share the same instances. The static constructor creates
 * every constant with its text name and an ordinal from 0 to 62, then stores them in a private
 * array in that same order. values() copies that array, valueOf looks a constant up by its exact
 * name, and toString returns that name. The internal static fields form the Java-side view, the
 * public properties hand the same objects to .NET callers, and the nested .NET enum repeats the
 * names in the same order.
 */
namespace com.calvolio.api.endpoints {
	/// <summary>
	/// The Signature attribute records this class as extending Enum of itself, and the Modifiers
	/// attribute marks it public, final and an enum for the Java view. The class is sealed and its
	/// constructor is private, so the 63 objects built in the static constructor are the only
	/// instances that can exist.
	/// </summary>
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/calvolio/api/endpoints/EndpointNames;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
	public sealed class EndpointNames : global::java.lang.Enum {
		/// <summary>
		/// Holds the constant named "User" with ordinal 0, the first entry that values() returns;
		/// the User property returns this same object.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames user;
		/// <summary>
		/// Holds the constant named "UserProfile" with ordinal 1; valueOf needs that capitalised
		/// text, because the lower-case field name is not the enum name.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userProfile;
		/// <summary>
		/// Holds the constant named "UserAlbums" with ordinal 2, returned by the UserAlbums
		/// property.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userAlbums;
		/// <summary>
		/// Holds the constant named "UserGeoMedia" with ordinal 3; toString on it yields exactly
		/// "UserGeoMedia".
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userGeoMedia;
		/// <summary>
		/// Holds the constant named "UserPopularMedia" with ordinal 4, returned by the
		/// UserPopularMedia property.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userPopularMedia;
		/// <summary>
		/// Holds the constant named "BioImage" with ordinal 5.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames bioImage;
		/// <summary>
		/// Holds the constant named "Folder" with ordinal 6. It is a separate object from folders
		/// ("Folders", 35) and folderByID ("FolderByID", 45), and compares unequal to both.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames folder;
		/// <summary>
		/// Holds the constant named "UserCommunityMemberships" with ordinal 7.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userCommunityMemberships;
		/// <summary>
		/// Holds the constant named "UserCommunities" with ordinal 8.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userCommunities;
		/// <summary>
		/// Holds the constant named "UserOwnedCommunities" with ordinal 9.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userOwnedCommunities;
		/// <summary>
		/// Holds the constant named "UserCoupons" with ordinal 10.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userCoupons;
		/// <summary>
		/// Holds the constant named "UserWatermarks" with ordinal 11.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userWatermarks;
		/// <summary>
		/// Holds the constant named "UserPrintmarks" with ordinal 12.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userPrintmarks;
		/// <summary>
		/// Holds the constant named "UserFeaturedAlbums" with ordinal 13. It is separate from
		/// sortUserFeaturedAlbums at ordinal 26.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userFeaturedAlbums;
		/// <summary>
		/// Holds the constant named "UserMarketingEvents" with ordinal 14.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userMarketingEvents;
		/// <summary>
		/// Holds the constant named "UserRecentImages" with ordinal 15.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userRecentImages;
		/// <summary>
		/// Holds the constant named "UserPlan" with ordinal 16.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userPlan;
		/// <summary>
		/// Holds the constant named "UserUploadLimits" with ordinal 17.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userUploadLimits;
		/// <summary>
		/// Holds the constant named "UrlPathLookup" with ordinal 18. It is the one name in the
		/// user-related run that does not begin with "User".
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames urlPathLookup;
		/// <summary>
		/// Holds the constant named "UserImageSearch" with ordinal 19.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userImageSearch;
		/// <summary>
		/// Holds the constant named "UserTopKeywords" with ordinal 20.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userTopKeywords;
		/// <summary>
		/// Holds the constant named "UserGuideStates" with ordinal 21.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userGuideStates;
		/// <summary>
		/// Holds the constant named "UserHideGuides" with ordinal 22.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userHideGuides;
		/// <summary>
		/// Holds the constant named "UserSetting" with ordinal 23; the name is singular, so
		/// valueOf("UserSettings") finds nothing.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userSetting;
		/// <summary>
		/// Holds the constant named "UserAlbumTemplates" with ordinal 24.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userAlbumTemplates;
		/// <summary>
		/// Holds the constant named "UserStats" with ordinal 25.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userStats;
		/// <summary>
		/// Holds the constant named "SortUserFeaturedAlbums" with ordinal 26.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames sortUserFeaturedAlbums;
		/// <summary>
		/// Holds the constant named "UserDownloads" with ordinal 27.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userDownloads;
		/// <summary>
		/// Holds the constant named "UserLatestQuickNews" with ordinal 28.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userLatestQuickNews;
		/// <summary>
		/// Holds the constant named "UserDeletedAlbums" with ordinal 29.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userDeletedAlbums;
		/// <summary>
		/// Holds the constant named "UserDeletedFolders" with ordinal 30.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userDeletedFolders;
		/// <summary>
		/// Holds the constant named "UserDeletedPages" with ordinal 31.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames userDeletedPages;
		/// <summary>
		/// Holds the constant named "UnlockUser" with ordinal 32; unlockFolder (49) and unlockAlbum
		/// (61) are separate constants.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames unlockUser;
		/// <summary>
		/// Holds the constant named "FolderHighlightImage" with ordinal 33. It is distinct from
		/// albumHighlightImage (50) and highlightImage (62).
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames folderHighlightImage;
		/// <summary>
		/// Holds the constant named "ParentFolders" with ordinal 34.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames parentFolders;
		/// <summary>
		/// Holds the constant named "Folders" with ordinal 35. Because Enum.valueOf matches
		/// exactly, the plural "Folders" and the singular "Folder" never resolve to each other.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames folders;
		/// <summary>
		/// Holds the constant named "FolderList" with ordinal 36.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames folderList;
		/// <summary>
		/// Holds the constant named "MoveFolders" with ordinal 37.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames moveFolders;
		/// <summary>
		/// Holds the constant named "SortFolders" with ordinal 38.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames sortFolders;
		/// <summary>
		/// Holds the constant named "FolderAlbums" with ordinal 39.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames folderAlbums;
		/// <summary>
		/// Holds the constant named "AlbumFromAlbumTemplate" with ordinal 40.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames albumFromAlbumTemplate;
		/// <summary>
		/// Holds the constant named "SortFolderAlbums" with ordinal 41.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames sortFolderAlbums;
		/// <summary>
		/// Holds the constant named "MoveFolderAlbums" with ordinal 42.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames moveFolderAlbums;
		/// <summary>
		/// Holds the constant named "AlbumList" with ordinal 43.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames albumList;
		/// <summary>
		/// Holds the constant named "FolderPages" with ordinal 44.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames folderPages;
		/// <summary>
		/// Holds the constant named "FolderByID" with ordinal 45; both capitals of "ID" must be
		/// present for valueOf to find it.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames folderByID;
		/// <summary>
		/// Holds the constant named "MoveFolderPages" with ordinal 46.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames moveFolderPages;
		/// <summary>
		/// Holds the constant named "SortFolderPages" with ordinal 47.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames sortFolderPages;
		/// <summary>
		/// Holds the constant named "Size" with ordinal 48. This is one of the constants, not a
		/// count; the number of constants is values().Length, which is 63.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames size;
		/// <summary>
		/// Holds the constant named "UnlockFolder" with ordinal 49.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames unlockFolder;
		/// <summary>
		/// Holds the constant named "AlbumHighlightImage" with ordinal 50.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames albumHighlightImage;
		/// <summary>
		/// Holds the constant named "AlbumImages" with ordinal 51.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames albumImages;
		/// <summary>
		/// Holds the constant named "AlbumGeoMedia" with ordinal 52, separate from userGeoMedia at
		/// ordinal 3.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames albumGeoMedia;
		/// <summary>
		/// Holds the constant named "AlbumPopularMedia" with ordinal 53.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames albumPopularMedia;
		/// <summary>
		/// Holds the constant named "AlbumComments" with ordinal 54.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames albumComments;
		/// <summary>
		/// Holds the constant named "AlbumStats" with ordinal 55.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames albumStats;
		/// <summary>
		/// Holds the constant named "SortAlbumImages" with ordinal 56.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames sortAlbumImages;
		/// <summary>
		/// Holds the constant named "MoveAlbumImages" with ordinal 57.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames moveAlbumImages;
		/// <summary>
		/// Holds the constant named "CollectImages" with ordinal 58.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames collectImages;
		/// <summary>
		/// Holds the constant named "ApplyAlbumTemplate" with ordinal 59.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames applyAlbumTemplate;
		/// <summary>
		/// Holds the constant named "AlbumDownload" with ordinal 60.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames albumDownload;
		/// <summary>
		/// Holds the constant named "UnlockAlbum" with ordinal 61.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames unlockAlbum;
		/// <summary>
		/// Holds the constant named "HighlightImage" with ordinal 62, the last one and the final
		/// element of every array values() returns.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.calvolio.api.endpoints.EndpointNames highlightImage;
		/// <summary>
		/// The master list of all 63 constants in ordinal order, so enumValues[i].ordinal() equals
		/// i. It stays private and only values() reads it, handing out copies so that no caller can
		/// reorder or overwrite it.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::com.calvolio.api.endpoints.EndpointNames[] enumValues;
		
		/// <summary>
		/// Runs once, before any static member of the class is first used, so every field and
		/// property sees fully built constants. Each constant is created with a text name and an
		/// ordinal one higher than the one before. Adding a constant means giving it the next free
		/// ordinal, appending it to enumValues, and adding a matching property and __Enum member at
		/// the same position.
		/// </summary>
		static EndpointNames() {
			// The string passed here is what name(), toString() and valueOf use; the C# field name
			// plays no part in lookup.
			user = new global::com.calvolio.api.endpoints.EndpointNames("User", 0);
			userProfile = new global::com.calvolio.api.endpoints.EndpointNames("UserProfile", 1);
			userAlbums = new global::com.calvolio.api.endpoints.EndpointNames("UserAlbums", 2);
			userGeoMedia = new global::com.calvolio.api.endpoints.EndpointNames("UserGeoMedia", 3);
			userPopularMedia = new global::com.calvolio.api.endpoints.EndpointNames("UserPopularMedia", 4);
			bioImage = new global::com.calvolio.api.endpoints.EndpointNames("BioImage", 5);
			folder = new global::com.calvolio.api.endpoints.EndpointNames("Folder", 6);
			userCommunityMemberships = new global::com.calvolio.api.endpoints.EndpointNames("UserCommunityMemberships", 7);
			userCommunities = new global::com.calvolio.api.endpoints.EndpointNames("UserCommunities", 8);
			userOwnedCommunities = new global::com.calvolio.api.endpoints.EndpointNames("UserOwnedCommunities", 9);
			userCoupons = new global::com.calvolio.api.endpoints.EndpointNames("UserCoupons", 10);
			userWatermarks = new global::com.calvolio.api.endpoints.EndpointNames("UserWatermarks", 11);
			userPrintmarks = new global::com.calvolio.api.endpoints.EndpointNames("UserPrintmarks", 12);
			userFeaturedAlbums = new global::com.calvolio.api.endpoints.EndpointNames("UserFeaturedAlbums", 13);
			userMarketingEvents = new global::com.calvolio.api.endpoints.EndpointNames("UserMarketingEvents", 14);
			userRecentImages = new global::com.calvolio.api.endpoints.EndpointNames("UserRecentImages", 15);
			userPlan = new global::com.calvolio.api.endpoints.EndpointNames("UserPlan", 16);
			userUploadLimits = new global::com.calvolio.api.endpoints.EndpointNames("UserUploadLimits", 17);
			// Ordinal 18 sits between 17 and 19 in this run. A skipped or repeated number here
			// would break the rule that a constant's ordinal equals its index in enumValues.
			urlPathLookup = new global::com.calvolio.api.endpoints.EndpointNames("UrlPathLookup", 18);
			userImageSearch = new global::com.calvolio.api.endpoints.EndpointNames("UserImageSearch", 19);
			userTopKeywords = new global::com.calvolio.api.endpoints.EndpointNames("UserTopKeywords", 20);
			userGuideStates = new global::com.calvolio.api.endpoints.EndpointNames("UserGuideStates", 21);
			userHideGuides = new global::com.calvolio.api.endpoints.EndpointNames("UserHideGuides", 22);
			userSetting = new global::com.calvolio.api.endpoints.EndpointNames("UserSetting", 23);
			userAlbumTemplates = new global::com.calvolio.api.endpoints.EndpointNames("UserAlbumTemplates", 24);
			userStats = new global::com.calvolio.api.endpoints.EndpointNames("UserStats", 25);
			sortUserFeaturedAlbums = new global::com.calvolio.api.endpoints.EndpointNames("SortUserFeaturedAlbums", 26);
			userDownloads = new global::com.calvolio.api.endpoints.EndpointNames("UserDownloads", 27);
			userLatestQuickNews = new global::com.calvolio.api.endpoints.EndpointNames("UserLatestQuickNews", 28);
			userDeletedAlbums = new global::com.calvolio.api.endpoints.EndpointNames("UserDeletedAlbums", 29);
			userDeletedFolders = new global::com.calvolio.api.endpoints.EndpointNames("UserDeletedFolders", 30);
			userDeletedPages = new global::com.calvolio.api.endpoints.EndpointNames("UserDeletedPages", 31);
			// Ordinal 32 begins the entries whose names do not start with "User", though they
			// follow on in the same numbering.
			unlockUser = new global::com.calvolio.api.endpoints.EndpointNames("UnlockUser", 32);
			folderHighlightImage = new global::com.calvolio.api.endpoints.EndpointNames("FolderHighlightImage", 33);
			parentFolders = new global::com.calvolio.api.endpoints.EndpointNames("ParentFolders", 34);
			folders = new global::com.calvolio.api.endpoints.EndpointNames("Folders", 35);
			folderList = new global::com.calvolio.api.endpoints.EndpointNames("FolderList", 36);
			moveFolders = new global::com.calvolio.api.endpoints.EndpointNames("MoveFolders", 37);
			sortFolders = new global::com.calvolio.api.endpoints.EndpointNames("SortFolders", 38);
			folderAlbums = new global::com.calvolio.api.endpoints.EndpointNames("FolderAlbums", 39);
			albumFromAlbumTemplate = new global::com.calvolio.api.endpoints.EndpointNames("AlbumFromAlbumTemplate", 40);
			sortFolderAlbums = new global::com.calvolio.api.endpoints.EndpointNames("SortFolderAlbums", 41);
			moveFolderAlbums = new global::com.calvolio.api.endpoints.EndpointNames("MoveFolderAlbums", 42);
			albumList = new global::com.calvolio.api.endpoints.EndpointNames("AlbumList", 43);
			folderPages = new global::com.calvolio.api.endpoints.EndpointNames("FolderPages", 44);
			folderByID = new global::com.calvolio.api.endpoints.EndpointNames("FolderByID", 45);
			moveFolderPages = new global::com.calvolio.api.endpoints.EndpointNames("MoveFolderPages", 46);
			sortFolderPages = new global::com.calvolio.api.endpoints.EndpointNames("SortFolderPages", 47);
			// The constant named "Size" gets ordinal 48; values()[48] therefore returns this
			// object.
			size = new global::com.calvolio.api.endpoints.EndpointNames("Size", 48);
			unlockFolder = new global::com.calvolio.api.endpoints.EndpointNames("UnlockFolder", 49);
			albumHighlightImage = new global::com.calvolio.api.endpoints.EndpointNames("AlbumHighlightImage", 50);
			albumImages = new global::com.calvolio.api.endpoints.EndpointNames("AlbumImages", 51);
			albumGeoMedia = new global::com.calvolio.api.endpoints.EndpointNames("AlbumGeoMedia", 52);
			albumPopularMedia = new global::com.calvolio.api.endpoints.EndpointNames("AlbumPopularMedia", 53);
			albumComments = new global::com.calvolio.api.endpoints.EndpointNames("AlbumComments", 54);
			albumStats = new global::com.calvolio.api.endpoints.EndpointNames("AlbumStats", 55);
			sortAlbumImages = new global::com.calvolio.api.endpoints.EndpointNames("SortAlbumImages", 56);
			moveAlbumImages = new global::com.calvolio.api.endpoints.EndpointNames("MoveAlbumImages", 57);
			collectImages = new global::com.calvolio.api.endpoints.EndpointNames("CollectImages", 58);
			applyAlbumTemplate = new global::com.calvolio.api.endpoints.EndpointNames("ApplyAlbumTemplate", 59);
			albumDownload = new global::com.calvolio.api.endpoints.EndpointNames("AlbumDownload", 60);
			unlockAlbum = new global::com.calvolio.api.endpoints.EndpointNames("UnlockAlbum", 61);
			// The last constant takes ordinal 62, so with the count starting at 0 there are
			// exactly 63 constants.
			highlightImage = new global::com.calvolio.api.endpoints.EndpointNames("HighlightImage", 62);
			// Runs after all 63 assignments above, so the array never holds a null. The elements
			// must be listed in ordinal order; for example, index 48 holds size and index 62 holds
			// highlightImage.
			enumValues = new EndpointNames[]{
				user, 
				userProfile, 
				userAlbums, 
				userGeoMedia, 
				userPopularMedia, 
				bioImage, 
				folder, 
				userCommunityMemberships, 
				userCommunities, 
				userOwnedCommunities, 
				userCoupons, 
				userWatermarks, 
				userPrintmarks, 
				userFeaturedAlbums, 
				userMarketingEvents, 
				userRecentImages, 
				userPlan, 
				userUploadLimits, 
				urlPathLookup, 
				userImageSearch, 
				userTopKeywords, 
				userGuideStates, 
				userHideGuides, 
				userSetting, 
				userAlbumTemplates, 
				userStats, 
				sortUserFeaturedAlbums, 
				userDownloads, 
				userLatestQuickNews, 
				userDeletedAlbums, 
				userDeletedFolders, 
				userDeletedPages, 
				unlockUser, 
				folderHighlightImage, 
				parentFolders, 
				folders, 
				folderList, 
				moveFolders, 
				sortFolders, 
				folderAlbums, 
				albumFromAlbumTemplate, 
				sortFolderAlbums, 
				moveFolderAlbums, 
				albumList, 
				folderPages, 
				folderByID, 
				moveFolderPages, 
				sortFolderPages, 
				size, 
				unlockFolder, 
				albumHighlightImage, 
				albumImages, 
				albumGeoMedia, 
				albumPopularMedia, 
				albumComments, 
				albumStats, 
				sortAlbumImages, 
				moveAlbumImages, 
				collectImages, 
				applyAlbumTemplate, 
				albumDownload, 
				unlockAlbum, 
				highlightImage};
		}
		
		/// <summary>
		/// Private, so only the static constructor can make constants. The base constructor stores
		/// the name and ordinal that java.lang.Enum's name(), ordinal(), compareTo and equals rely
		/// on; compareTo orders by ordinal, so user.compareTo(folder) is negative because 0 is less
		/// than 6.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()V")]
		[global::IKVM.Attributes.LineNumberTable(14)]
		private EndpointNames(string name, int ordinal)
			: base(name, ordinal) {
		}
		
		/// <summary>
		/// Returns every constant in ordinal order as a new array of length 63 on each call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(14)]
		public static global::com.calvolio.api.endpoints.EndpointNames[] values() {
			// Clone makes a shallow copy: a new array holding the same constant objects. Writing
			// into the returned array leaves enumValues and the result of later calls unchanged,
			// while reference comparisons against the fields still hold.
			return (global::com.calvolio.api.endpoints.EndpointNames[])enumValues.Clone();
		}
		
		/// <summary>
		/// Turns a name back into its constant; the match is exact and case-sensitive against the
		/// strings given in the static constructor.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(14)]
		public static global::com.calvolio.api.endpoints.EndpointNames valueOf(string name) {
			// ClassLiteral supplies the Java class object for EndpointNames, and Enum.valueOf
			// searches that class's constants by name. For example, valueOf("AlbumStats") returns
			// albumStats, but valueOf("albumStats") throws IllegalArgumentException, and a null
			// name throws NullPointerException; the cast cannot fail because the lookup is limited
			// to this class.
			return (global::com.calvolio.api.endpoints.EndpointNames)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.calvolio.api.endpoints.EndpointNames>.Value, name);
		}
		
		/// <summary>
		/// Overrides the Java text form so that string conversion of a constant always gives its
		/// declared name.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(85)]
		public override string toString() {
			// name() returns the string stored by the constructor, so toString on userProfile
			// gives "UserProfile", and valueOf(x.toString()) returns x for every constant.
			return base.name();
		}
		
		/// <summary>
		/// Each public property gives .NET callers the same object as the internal field, and every
		/// call returns that one instance, so == comparison works between constants obtained from
		/// either route.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames User {
			// HideFromJava keeps this getter out of the Java view, where the static field marked
			// public by the Modifiers attribute already serves the same purpose.
			[global::IKVM.Attributes.HideFromJava]
			get { return user; }
		}
		
		/// <summary>
		/// Returns userProfile, whose ordinal is 1; the property name matches the enum text name
		/// exactly, unlike the field name.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserProfile {
			[global::IKVM.Attributes.HideFromJava]
			get { return userProfile; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserAlbums {
			[global::IKVM.Attributes.HideFromJava]
			get { return userAlbums; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserGeoMedia {
			[global::IKVM.Attributes.HideFromJava]
			get { return userGeoMedia; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserPopularMedia {
			[global::IKVM.Attributes.HideFromJava]
			get { return userPopularMedia; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames BioImage {
			[global::IKVM.Attributes.HideFromJava]
			get { return bioImage; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames Folder {
			[global::IKVM.Attributes.HideFromJava]
			get { return folder; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserCommunityMemberships {
			[global::IKVM.Attributes.HideFromJava]
			get { return userCommunityMemberships; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserCommunities {
			[global::IKVM.Attributes.HideFromJava]
			get { return userCommunities; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserOwnedCommunities {
			[global::IKVM.Attributes.HideFromJava]
			get { return userOwnedCommunities; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserCoupons {
			[global::IKVM.Attributes.HideFromJava]
			get { return userCoupons; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserWatermarks {
			[global::IKVM.Attributes.HideFromJava]
			get { return userWatermarks; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserPrintmarks {
			[global::IKVM.Attributes.HideFromJava]
			get { return userPrintmarks; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserFeaturedAlbums {
			[global::IKVM.Attributes.HideFromJava]
			get { return userFeaturedAlbums; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserMarketingEvents {
			[global::IKVM.Attributes.HideFromJava]
			get { return userMarketingEvents; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserRecentImages {
			[global::IKVM.Attributes.HideFromJava]
			get { return userRecentImages; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserPlan {
			[global::IKVM.Attributes.HideFromJava]
			get { return userPlan; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserUploadLimits {
			[global::IKVM.Attributes.HideFromJava]
			get { return userUploadLimits; }
		}
		
		/// <summary>
		/// Returns urlPathLookup, named "UrlPathLookup", with ordinal 18.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UrlPathLookup {
			[global::IKVM.Attributes.HideFromJava]
			get { return urlPathLookup; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserImageSearch {
			[global::IKVM.Attributes.HideFromJava]
			get { return userImageSearch; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserTopKeywords {
			[global::IKVM.Attributes.HideFromJava]
			get { return userTopKeywords; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserGuideStates {
			[global::IKVM.Attributes.HideFromJava]
			get { return userGuideStates; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserHideGuides {
			[global::IKVM.Attributes.HideFromJava]
			get { return userHideGuides; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserSetting {
			[global::IKVM.Attributes.HideFromJava]
			get { return userSetting; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserAlbumTemplates {
			[global::IKVM.Attributes.HideFromJava]
			get { return userAlbumTemplates; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserStats {
			[global::IKVM.Attributes.HideFromJava]
			get { return userStats; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames SortUserFeaturedAlbums {
			[global::IKVM.Attributes.HideFromJava]
			get { return sortUserFeaturedAlbums; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserDownloads {
			[global::IKVM.Attributes.HideFromJava]
			get { return userDownloads; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserLatestQuickNews {
			[global::IKVM.Attributes.HideFromJava]
			get { return userLatestQuickNews; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserDeletedAlbums {
			[global::IKVM.Attributes.HideFromJava]
			get { return userDeletedAlbums; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserDeletedFolders {
			[global::IKVM.Attributes.HideFromJava]
			get { return userDeletedFolders; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UserDeletedPages {
			[global::IKVM.Attributes.HideFromJava]
			get { return userDeletedPages; }
		}
		
		/// <summary>
		/// Returns unlockUser, whose ordinal 32 places it after every constant whose name begins
		/// with "User" or "Sort" in the first run.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UnlockUser {
			[global::IKVM.Attributes.HideFromJava]
			get { return unlockUser; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames FolderHighlightImage {
			[global::IKVM.Attributes.HideFromJava]
			get { return folderHighlightImage; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames ParentFolders {
			[global::IKVM.Attributes.HideFromJava]
			get { return parentFolders; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames Folders {
			[global::IKVM.Attributes.HideFromJava]
			get { return folders; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames FolderList {
			[global::IKVM.Attributes.HideFromJava]
			get { return folderList; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames MoveFolders {
			[global::IKVM.Attributes.HideFromJava]
			get { return moveFolders; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames SortFolders {
			[global::IKVM.Attributes.HideFromJava]
			get { return sortFolders; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames FolderAlbums {
			[global::IKVM.Attributes.HideFromJava]
			get { return folderAlbums; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames AlbumFromAlbumTemplate {
			[global::IKVM.Attributes.HideFromJava]
			get { return albumFromAlbumTemplate; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames SortFolderAlbums {
			[global::IKVM.Attributes.HideFromJava]
			get { return sortFolderAlbums; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames MoveFolderAlbums {
			[global::IKVM.Attributes.HideFromJava]
			get { return moveFolderAlbums; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames AlbumList {
			[global::IKVM.Attributes.HideFromJava]
			get { return albumList; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames FolderPages {
			[global::IKVM.Attributes.HideFromJava]
			get { return folderPages; }
		}
		
		/// <summary>
		/// Returns folderByID; valueOf("FolderByID") yields this same object.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames FolderByID {
			[global::IKVM.Attributes.HideFromJava]
			get { return folderByID; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames MoveFolderPages {
			[global::IKVM.Attributes.HideFromJava]
			get { return moveFolderPages; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames SortFolderPages {
			[global::IKVM.Attributes.HideFromJava]
			get { return sortFolderPages; }
		}
		
		/// <summary>
		/// Returns the constant named "Size"; this is one endpoint value and has nothing to do with
		/// how many constants exist.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames Size {
			[global::IKVM.Attributes.HideFromJava]
			get { return size; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UnlockFolder {
			[global::IKVM.Attributes.HideFromJava]
			get { return unlockFolder; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames AlbumHighlightImage {
			[global::IKVM.Attributes.HideFromJava]
			get { return albumHighlightImage; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames AlbumImages {
			[global::IKVM.Attributes.HideFromJava]
			get { return albumImages; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames AlbumGeoMedia {
			[global::IKVM.Attributes.HideFromJava]
			get { return albumGeoMedia; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames AlbumPopularMedia {
			[global::IKVM.Attributes.HideFromJava]
			get { return albumPopularMedia; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames AlbumComments {
			[global::IKVM.Attributes.HideFromJava]
			get { return albumComments; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames AlbumStats {
			[global::IKVM.Attributes.HideFromJava]
			get { return albumStats; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames SortAlbumImages {
			[global::IKVM.Attributes.HideFromJava]
			get { return sortAlbumImages; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames MoveAlbumImages {
			[global::IKVM.Attributes.HideFromJava]
			get { return moveAlbumImages; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames CollectImages {
			[global::IKVM.Attributes.HideFromJava]
			get { return collectImages; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames ApplyAlbumTemplate {
			[global::IKVM.Attributes.HideFromJava]
			get { return applyAlbumTemplate; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames AlbumDownload {
			[global::IKVM.Attributes.HideFromJava]
			get { return albumDownload; }
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames UnlockAlbum {
			[global::IKVM.Attributes.HideFromJava]
			get { return unlockAlbum; }
		}
		
		/// <summary>
		/// Returns highlightImage, the last constant, with ordinal 62.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.calvolio.api.endpoints.EndpointNames HighlightImage {
			[global::IKVM.Attributes.HideFromJava]
			get { return highlightImage; }
		}
		/// <summary>
		/// A plain .NET enum that repeats the constant names in ordinal order, hidden from Java and
		/// marked serializable. C# numbers its members from 0 upward in declaration order, so each
		/// member's integer value equals the ordinal of the like-named constant. Adding, removing
		/// or reordering members here without doing the same in the static constructor breaks that
		/// pairing.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// Value 0, matching ordinal 0 of the constant named "User".
			/// </summary>
			User,
			UserProfile,
			UserAlbums,
			UserGeoMedia,
			UserPopularMedia,
			/// <summary>
			/// Value 5, matching bioImage's ordinal.
			/// </summary>
			BioImage,
			Folder,
			UserCommunityMemberships,
			UserCommunities,
			UserOwnedCommunities,
			UserCoupons,
			UserWatermarks,
			UserPrintmarks,
			UserFeaturedAlbums,
			UserMarketingEvents,
			UserRecentImages,
			UserPlan,
			UserUploadLimits,
			/// <summary>
			/// Value 18, matching urlPathLookup's ordinal.
			/// </summary>
			UrlPathLookup,
			UserImageSearch,
			UserTopKeywords,
			UserGuideStates,
			UserHideGuides,
			UserSetting,
			UserAlbumTemplates,
			UserStats,
			SortUserFeaturedAlbums,
			UserDownloads,
			UserLatestQuickNews,
			UserDeletedAlbums,
			UserDeletedFolders,
			UserDeletedPages,
			/// <summary>
			/// Value 32, matching unlockUser's ordinal.
			/// </summary>
			UnlockUser,
			FolderHighlightImage,
			ParentFolders,
			Folders,
			FolderList,
			MoveFolders,
			SortFolders,
			FolderAlbums,
			AlbumFromAlbumTemplate,
			SortFolderAlbums,
			MoveFolderAlbums,
			AlbumList,
			FolderPages,
			/// <summary>
			/// Value 45, matching folderByID, whose text name is also "FolderByID".
			/// </summary>
			FolderByID,
			MoveFolderPages,
			SortFolderPages,
			/// <summary>
			/// Value 48, matching the constant named "Size", so (int)__Enum.Size equals
			/// size.ordinal().
			/// </summary>
			Size,
			UnlockFolder,
			AlbumHighlightImage,
			AlbumImages,
			AlbumGeoMedia,
			AlbumPopularMedia,
			AlbumComments,
			AlbumStats,
			SortAlbumImages,
			MoveAlbumImages,
			CollectImages,
			ApplyAlbumTemplate,
			AlbumDownload,
			UnlockAlbum,
			/// <summary>
			/// Value 62, the last member, matching highlightImage, which is also the last element
			/// of values().
			/// </summary>
			HighlightImage
		}
	}
}
