/*
 * Page resource: an APIResource that wraps existing page data from an APIResponse or JSON object,
 * or is prepared for creation by POST under a user nickname and optional folder path. It reports
 * Resource.Type.page, allows deletion, and serializes through the base class hooks.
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
	public class PageResource : APIResource, Serializable.__Interface
	{
		private const string API_TYPE = "page";
		private const long serialVersionUID = -1664460262338323433L;

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[LineNumberTable(new byte[] { 159, 177, 106 })]
		public PageResource(Config config, APIResponse response) : base(config, response)
		{
		}

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[LineNumberTable(new byte[] { 159, 181, 106 })]
		public PageResource(Config config, JSONObject dataJson) : base(config, dataJson)
		{
		}

		// Rejects a null nickname with IllegalArgumentException before the map is built. A null
		// folderPath just leaves out that key. setPOSTUri then turns the map into this new page's
		// POST target.
		[LineNumberTable(new byte[] { 8, 105, 99, 144, 102, 109, 99, 141, 106 })]
		public PageResource(Config config, string userNickName, string folderPath) : base(config)
		{
			if (userNickName == null)
			{
				throw new java.lang.IllegalArgumentException("PageResource requires non-null user nickName!");
			}
			HashMap hashMap = new HashMap();
			hashMap.put(NEW_RESOURCE_USER_NICKNAME_KEY, userNickName);
			if (folderPath != null)
			{
				hashMap.put(NEW_RESOURCE_FOLDER_PATH_KEY, folderPath);
			}
			setPOSTUri(config, hashMap);
		}

		[LineNumberTable(new byte[] { 159, 173, 105 })]
		public PageResource(Config config) : base(config)
		{
		}

		[LineNumberTable(72)]
		public override Resource.Type getResourceType()
		{
			return Resource.Type.page;
		}

		public override bool canDelete()
		{
			return true;
		}

		// Serialization hooks that Java's object streams find through their private signatures;
		// both defer entirely to the base, so the stored form follows resourceWriteObject like the
		// other resources.
		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[] { 32, 105 })]
		private void writeObject(ObjectOutputStream stream)
		{
			resourceWriteObject(stream);
		}

		[Throws(new string[] { "java.io.IOException", "java.lang.ClassNotFoundException" })]
		[LineNumberTable(new byte[] { 35, 105 })]
		private void readObject(ObjectInputStream stream)
		{
			resourceReadObject(stream);
		}

		[HideFromJava]
		public static implicit operator Serializable(PageResource resource)
		{
			Serializable result;
			result.__ref = resource;
			return result;
		}
	}
}
