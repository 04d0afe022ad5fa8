/*
 * User resource: an APIResource that wraps existing user data from an APIResponse or JSON object,
 * or is requested by nickname through a request builder typed "user", with optional custom headers
 * and params. It reports Resource.Type.user, refuses patching, and serializes through the base
 * class hooks.
 */
using Config = com.calvolio.api.Config;
using APIException = com.calvolio.api.exceptions.APIException;
using IKVM.Attributes;
using java.io;
using java.util;
using org.json;

namespace com.calvolio.api.resource
{

	[Implements(new string[] { "java.io.Serializable" })]
	public class UserResource : APIResource, Serializable.__Interface
	{
		// Request type string paired with the nickname when the by-nickname constructor builds its
		// request.
		private const string API_TYPE = "user";
		private const long serialVersionUID = 2355382569265191154L;

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[LineNumberTable(new byte[] { 159, 175, 106 })]
		public UserResource(Config config, APIResponse response) : base(config, response)
		{
		}

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[LineNumberTable(new byte[] { 159, 179, 106 })]
		public UserResource(Config config, JSONObject dataJson) : base(config, dataJson)
		{
		}

		// The nickname serves as the key for the "user" request type. customHeaders and
		// customParams may be null, as the two-argument overload passes them that way.
		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[Signature("(Lcom/calvolio/api/Config;Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;Ljava/util/List<Lcom/calvolio/api/APIRequestParam;>;)V")]
		[LineNumberTable(new byte[] { 159, 190, 119 })]
		public UserResource(Config config, string userNickName, Map customHeaders, List customParams) : base(config, new APIRequest.BuilderWithType(API_TYPE, userNickName), customHeaders, customParams)
		{
		}

		[LineNumberTable(new byte[] { 159, 171, 105 })]
		public UserResource(Config config) : base(config)
		{
		}

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[LineNumberTable(new byte[] { 159, 186, 108 })]
		public UserResource(Config config, string userNickName) : this(config, userNickName, null, null)
		{
		}

		[LineNumberTable(53)]
		public override Resource.Type getResourceType()
		{
			return Resource.Type.user;
		}

		// A fixed false, so instances of this type never report themselves as patchable, whatever
		// the base class would answer.
		protected internal override bool canPatch()
		{
			return false;
		}

		// Java serialization hook that delegates to the base writer; readObject must stay its
		// mirror so a written user reads back through the same base format.
		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[] { 13, 105 })]
		private void writeObject(ObjectOutputStream stream)
		{
			resourceWriteObject(stream);
		}

		[Throws(new string[] { "java.io.IOException", "java.lang.ClassNotFoundException" })]
		[LineNumberTable(new byte[] { 16, 105 })]
		private void readObject(ObjectInputStream stream)
		{
			resourceReadObject(stream);
		}

		[HideFromJava]
		public static implicit operator Serializable(UserResource resource)
		{
			Serializable result;
			result.__ref = resource;
			return result;
		}
	}
}
