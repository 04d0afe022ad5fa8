/*
 * Album resource: an APIResource that either wraps existing album data from an APIResponse or JSON
 * object, loads an album by key through a request typed "album", or is prepared as a new album to
 * be POSTed under a user's nickname and optional folder path. It reports Resource.Type.album,
 * allows deletion, and serializes through the base class hooks, logging a verbose timing marker on
 * each pass.
 */
using System;

using Config = com.calvolio.api.Config;
using APIException = com.calvolio.api.exceptions.APIException;
using IKVM.Attributes;
using java.io;
using java.util;
using org.json;

namespace com.calvolio.api.resource
{

	[Implements(new string[] { "java.io.Serializable" })]
	public class AlbumResource : APIResource, Serializable.__Interface
	{
		public const string DESCRIPTION = "Description";
		public const string EXTERNAL = "External";
		public const string NICE_NAME = "NiceName";
		public const string PASSWORD_HINT = "PasswordHint";
		public const string PRIVACY = "Privacy";
		public const string SMUG_SEARCHABLE = "SmugSearchable";
		public const string TITLE = "Title";
		public const string WORLD_SEARCHABLE = "WorldSearchable";
		// Request type string handed to APIRequest.BuilderWithType by the by-key constructor.
		private const string API_TYPE = "album";
		private const long serialVersionUID = 5584723444591775535L;

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[LineNumberTable(new byte[] { 159, 187, 106 })]
		public AlbumResource(Config config, APIResponse response) : base(config, response)
		{
		}

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[LineNumberTable(new byte[] { 159, 190, 106 })]
		public AlbumResource(Config config, JSONObject dataJson) : base(config, dataJson)
		{
		}

		// Prepares an album that does not exist yet. The nickname is checked first, so a null one
		// raises IllegalArgumentException before any map is built. The folder path is optional,
		// and its key is left out of the map when it is null. setPOSTUri then receives the map.
		// For example, nickname "jo" with folderPath null gives a one-entry map holding only the
		// nickname key.
		[LineNumberTable(new byte[] { 20, 105, 99, 144, 102, 109, 99, 141, 106 })]
		public AlbumResource(Config config, string userNickName, string folderPath) : base(config)
		{
			if (userNickName == null)
			{
				throw new java.lang.IllegalArgumentException("AlbumResource requires non-null user nickName!");
			}
			HashMap hashMap = new HashMap();
			hashMap.put(NEW_RESOURCE_USER_NICKNAME_KEY, userNickName);
			if (folderPath != null)
			{
				hashMap.put(NEW_RESOURCE_FOLDER_PATH_KEY, folderPath);
			}
			setPOSTUri(config, hashMap);
		}

		// By-key form: gives the base a request builder of type "album" for albumKey, plus the
		// custom headers and params; the two-argument overload passes null for both.
		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[Signature("(Lcom/calvolio/api/Config;Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;Ljava/util/List<Lcom/calvolio/api/APIRequestParam;>;)V")]
		[LineNumberTable(new byte[] { 9, 119 })]
		public AlbumResource(Config config, string albumKey, Map customHeaders, List customParams) : base(config, new APIRequest.BuilderWithType(API_TYPE, albumKey), customHeaders, customParams)
		{
		}

		[LineNumberTable(new byte[] { 159, 183, 105 })]
		protected internal AlbumResource(Config config) : base(config)
		{
		}

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[LineNumberTable(new byte[] { 5, 108 })]
		public AlbumResource(Config config, string albumKey) : this(config, albumKey, null, null)
		{
		}

		// Takes folderPath from the parent's FolderResource.URL_PATH value after parentFolder goes
		// through Utils.failOnNullResource with its message, then continues as the
		// nickname-and-path constructor, so a null nickname is still rejected there.
		[LineNumberTable(new byte[] { 16, 105, 47, 135 })]
		public AlbumResource(Config config, string userNickName, Resource parentFolder) : this(config, userNickName, Utils.failOnNullResource(parentFolder, "AlbumResource requires non-null FolderResource!").get(FolderResource.URL_PATH))
		{
		}

		[LineNumberTable(84)]
		public override Resource.Type getResourceType()
		{
			return Resource.Type.album;
		}

		public override bool canDelete()
		{
			return true;
		}

		// Logs a verbose timing marker before delegating to the base writer; readObject repeats
		// the pattern so both directions stay symmetric.
		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[] { 44, 122, 105 })]
		private void writeObject(ObjectOutputStream stream)
		{
			Logging.logMessage(Logging.ROOT, Logging.VERBOSE, "com.calvolio.android.TIMING- in AlbumResource writeObject!", new string[0]);
			resourceWriteObject(stream);
		}

		[Throws(new string[] { "java.io.IOException", "java.lang.ClassNotFoundException" })]
		[LineNumberTable(new byte[] { 48, 122, 105 })]
		private void readObject(ObjectInputStream stream)
		{
			Logging.logMessage(Logging.ROOT, Logging.VERBOSE, "com.calvolio.android.TIMING- in AlbumResource readObject!", new string[0]);
			resourceReadObject(stream);
		}

		[HideFromJava]
		public static implicit operator Serializable(AlbumResource resource)
		{
			Serializable result;
			result.__ref = resource;
			return result;
		}
	}
}
