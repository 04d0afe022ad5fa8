/*
 * Represents a user's profile as an API resource. It either wraps a response that was already
 * fetched or describes a request built from the type user, the nickname and the action profile.
 * The nickname-only constructor chains to the full one with null headers and params. Java
 * serialization goes straight to the inherited resource write and read helpers, and the reported
 * type is UserProfile.
 */
using com.calvolio.api.exceptions;
using IKVM.Attributes;
using org.json;
using System;
using System.Runtime.CompilerServices;

namespace com.calvolio.api.resource
{
	/// <summary>
	/// Serializable marker; the private hooks below route stream writing and reading.
	/// </summary>
	[Implements(new string[] { "java.io.Serializable" })]
	public class UserProfileResource : APIResource, java.io.Serializable.__Interface
	{
		// Public name of the biography text field.
		public const string BIO_TEXT = "BioText";

		private const long serialVersionUID = -8614060775186581380L;

		// Passed to BuilderWithType in this order: type user, then the nickname, then action
		// profile.
		private const string API_TYPE = "user";

		private const string API_ACTION = "profile";

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void __clinit()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[LineNumberTable(new byte[] { 159, 178, 106 })]
		public UserProfileResource(Config config, APIResponse response)
			: base(config, response)
		{
		}

		// Custom headers and params reach the base unchanged; the nickname-only overload passes
		// null for both.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[Signature("(Lcom/calvolio/api/Config;Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;Ljava/util/List<Lcom/calvolio/api/APIRequestParam;>;)V")]
		[LineNumberTable(new byte[] { 159, 189, 124 })]
		public UserProfileResource(Config config, string userNickName, java.util.Map customHeaders, java.util.List customParams)
			: base(config, new APIRequest.BuilderWithType(API_TYPE, userNickName, API_ACTION), customHeaders, customParams)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(52)]
		public override Resource.Type getResourceType()
		{
			return Resource.Type.UserProfile;
		}

		// Bare instance holding only the config.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 174, 105 })]
		public UserProfileResource(Config config)
			: base(config)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[LineNumberTable(new byte[] { 159, 185, 108 })]
		public UserProfileResource(Config config, string userNickName)
			: this(config, userNickName, null, null)
		{
		}

		// Java serialization hook that delegates entirely to the inherited helper, adding no extra
		// state of its own.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[] { 7, 105 })]
		private void writeObject(java.io.ObjectOutputStream stream)
		{
			resourceWriteObject(stream);
		}

		// Read-side hook, restoring through resourceReadObject alone.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.io.IOException", "java.lang.ClassNotFoundException" })]
		[LineNumberTable(new byte[] { 10, 105 })]
		private void readObject(java.io.ObjectInputStream stream)
		{
			resourceReadObject(stream);
		}
	}
}
