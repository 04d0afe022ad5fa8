/*
 * Represents a folder as an API resource, built in one of three ways. It can wrap a response or
 * JSON object that was already fetched. It can describe a request whose type is the folder prefix
 * plus a user nickname, with an optional folder path. It can prepare a new folder: the name is set
 * as a field, and a nickname-and-path map is handed to setPOSTUri. The shorter nickname
 * constructors chain down to the five-argument one with nulls. Java serialization goes through the
 * inherited resource write and read helpers after a verbose log line.
 */
using com.calvolio.api.exceptions;
using IKVM.Attributes;
using org.json;
using System;
using System.Runtime.CompilerServices;

namespace com.calvolio.api.resource
{
	/// <summary>
	/// Marked serializable so instances can pass through Java object streams, using the private
	/// writeObject and readObject hooks below.
	/// </summary>
	[Implements(new string[] { "java.io.Serializable" })]
	public class FolderResource : APIResource, java.io.Serializable.__Interface
	{
		// Field names used with the inherited set and get. This class itself uses only NAME and
		// URL_PATH.
		public const string DESCRIPTION = "Description";

		public const string NAME = "Name";

		public const string PASSWORD_HINT = "PasswordHint";

		public const string PRIVACY = "Privacy";

		public const string SMUG_SEARCHABLE = "SmugSearchable";

		public const string URL_NAME = "UrlName";

		public const string WORLD_SEARCHABLE = "WorldSearchable";

		public const string URL_PATH = "UrlPath";

		// Prefix of the request type, with the nickname appended; a nickname of abc yields
		// folder/user/abc.
		private const string API_TYPE_BASE = "folder/user/";

		private const long serialVersionUID = 4497360623986177892L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void __clinit()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[LineNumberTable(new byte[] { 0, 106 })]
		public FolderResource(Config config, APIResponse response)
			: base(config, response)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[LineNumberTable(new byte[] { 4, 106 })]
		public FolderResource(Config config, JSONObject dataJson)
			: base(config, dataJson)
		{
		}

		// Java serialization calls this on write; it logs at verbose level, then hands the whole
		// stream to the inherited resourceWriteObject.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[] { 76, 122, 105 })]
		private void writeObject(java.io.ObjectOutputStream stream)
		{
			Logging.logMessage(Logging.ROOT, Logging.VERBOSE, "com.calvolio.android.TIMING- in FolderResource writeObject!", new string[0]);
			resourceWriteObject(stream);
		}

		// Read-side counterpart: logs, then lets resourceReadObject restore the state from the
		// stream.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.io.IOException", "java.lang.ClassNotFoundException" })]
		[LineNumberTable(new byte[] { 80, 122, 105 })]
		private void readObject(java.io.ObjectInputStream stream)
		{
			Logging.logMessage(Logging.ROOT, Logging.VERBOSE, "com.calvolio.android.TIMING- in FolderResource readObject!", new string[0]);
			resourceReadObject(stream);
		}

		// Prepares a folder that does not exist yet. A null nickname throws
		// IllegalArgumentException before any field is set. A null folderPath leaves the path key
		// out of the map, so setPOSTUri receives only the nickname.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 33, 105, 99, 144, 110, 102, 109, 99, 141, 106 })]
		public FolderResource(Config config, string userNickName, string folderPath, string newFolderName)
			: base(config)
		{
			if (userNickName == null)
			{
				throw new java.lang.IllegalArgumentException("FolderResource requires non-null user nickName!");
			}
			set(NAME, newFolderName);
			java.util.HashMap hashMap = new java.util.HashMap();
			hashMap.put(NEW_RESOURCE_USER_NICKNAME_KEY, userNickName);
			if (folderPath != null)
			{
				hashMap.put(NEW_RESOURCE_FOLDER_PATH_KEY, folderPath);
			}
			setPOSTUri(config, hashMap);
		}

		// Chains to the five-argument constructor with no custom headers or params.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[LineNumberTable(new byte[] { 22, 109 })]
		public FolderResource(Config config, string userNickName, string folderPath)
			: this(config, userNickName, folderPath, null, null)
		{
		}

		// Builds the request type from the prefix and nickname, and passes folderPath as the
		// builder's second argument. customHeaders and customParams go unchanged to the base, and
		// the shorter overloads pass null for both.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[Signature("(Lcom/calvolio/api/Config;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;Ljava/util/List<Lcom/calvolio/api/APIRequestParam;>;)V")]
		[LineNumberTable(new byte[] { 26, 127, 14 })]
		public FolderResource(Config config, string userNickName, string folderPath, java.util.Map customHeaders, java.util.List customParams)
			: base(config, new APIRequest.BuilderWithType(API_TYPE_BASE + java.lang.String.valueOf((object)userNickName), folderPath), customHeaders, customParams)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(112)]
		public override Resource.Type getResourceType()
		{
			return Resource.Type.Folder;
		}

		// Bare instance that holds only the config, reachable from subclasses and code in the same
		// assembly.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 188, 105 })]
		protected internal FolderResource(Config config)
			: base(config)
		{
		}

		// Chains with a null folder path, first to the three-argument overload and from there to
		// the five-argument one.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[LineNumberTable(new byte[] { 19, 107 })]
		public FolderResource(Config config, string userNickName)
			: this(config, userNickName, (string)null)
		{
		}

		// Like the path-string constructor, except that the new folder's path key is read from the
		// parent's UrlPath field. The nickname and the parent are checked first, and each one
		// throws IllegalArgumentException if it is null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 46, 105, 99, 144, 99, 144, 110, 102, 109, 119, 106 })]
		public FolderResource(Config config, string userNickName, Resource parentFolder, string newFolderName)
			: base(config)
		{
			if (userNickName == null)
			{
				throw new java.lang.IllegalArgumentException("FolderResource requires non-null user nickName!");
			}
			if (parentFolder == null)
			{
				throw new java.lang.IllegalArgumentException("FolderResource under parent requires non-null parent Folder!");
			}
			set(NAME, newFolderName);
			java.util.HashMap hashMap = new java.util.HashMap();
			hashMap.put(NEW_RESOURCE_USER_NICKNAME_KEY, userNickName);
			hashMap.put(NEW_RESOURCE_FOLDER_PATH_KEY, parentFolder.get(URL_PATH));
			setPOSTUri(config, hashMap);
		}

		// Fixed to true, so folders allow patching.
		protected internal override bool canPatch()
		{
			return true;
		}

		// Fixed to true, so folders allow deletion.
		public override bool canDelete()
		{
			return true;
		}
	}
}
