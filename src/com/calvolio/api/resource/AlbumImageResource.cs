/*
 * Album-image resource: a thin subclass of ImageResource that reports Resource.Type.albumImage,
 * refuses patching, and routes Java serialization through the base class's resourceWriteObject and
 * resourceReadObject.
 */
using Config = com.calvolio.api.Config;
using APIException = com.calvolio.api.exceptions.APIException;
using IKVM.Attributes;
using java.io;
using org.json;
using System;

namespace com.calvolio.api.resource
{

	[Implements(new string[] { "java.io.Serializable" })]
	public class AlbumImageResource : ImageResource, Serializable.__Interface
	{
		private const long serialVersionUID = -8232330411502949828L;

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[LineNumberTable(new byte[] { 159, 176, 106 })]
		public AlbumImageResource(Config config, APIResponse response) : base(config, response)
		{
		}

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[LineNumberTable(new byte[] { 159, 180, 106 })]
		public AlbumImageResource(Config config, JSONObject dataJson) : base(config, dataJson)
		{
		}

		[LineNumberTable(new byte[] { 159, 172, 105 })]
		public AlbumImageResource(Config config) : base(config)
		{
		}

		[LineNumberTable(43)]
		public override Resource.Type getResourceType()
		{
			return Resource.Type.albumImage;
		}

		// Overrides the base answer with a fixed false, so every instance of this type reports
		// that it cannot be patched.
		protected internal override bool canPatch()
		{
			return false;
		}

		// Java serialization hook that the object stream finds by its private name and signature;
		// it hands all writing to the base, and readObject below must stay its mirror.
		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[] { 3, 105 })]
		private void writeObject(ObjectOutputStream stream)
		{
			resourceWriteObject(stream);
		}

		[Throws(new string[] { "java.io.IOException", "java.lang.ClassNotFoundException" })]
		[LineNumberTable(new byte[] { 6, 105 })]
		private void readObject(ObjectInputStream stream)
		{
			resourceReadObject(stream);
		}

		// Wraps the reference in the Serializable interop struct, so this object can be passed
		// where that interface type is expected.
		[HideFromJava]
		public static implicit operator Serializable(AlbumImageResource resource)
		{
			Serializable result;
			result.__ref = resource;
			return result;
		}
	}
}
