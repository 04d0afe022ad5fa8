/*
 * An image resource that reports its type as BioImage and cannot be patched; everything else is
 * inherited from ImageResource.
 */
using com.calvolio.api.util;
using IKVM.Attributes;
using IKVM.Runtime;
using org.json;
using System;
using System.Runtime.CompilerServices;
using java.io;

namespace com.calvolio.api.resource
{
	[Implements(new string[]
	{
		"java.io.Serializable"
	})]
	public class BioImageResource : ImageResource, Serializable.__Interface
	{
		private const long serialVersionUID = -5029304114982882323L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static new void __clinit()
		{
		}

		public BioImageResource(Config config, APIResponse response) : base(config, response)
		{
		}

		public BioImageResource(Config config, JSONObject dataJson) : base(config, dataJson)
		{
		}

		public BioImageResource(Config config) : base(config)
		{
		}

		public override Resource.Type getResourceType()
		{
			return Resource.Type.BioImage;
		}

		protected internal override bool canPatch()
		{
			return false;
		}

		// The Java serialization hooks delegate to the base resource routines, so the stored form
		// follows the base format.
		private void writeObject(ObjectOutputStream stream)
		{
			base.resourceWriteObject(stream);
		}

		private void readObject(ObjectInputStream stream)
		{
			base.resourceReadObject(stream);
		}

		// Runs ImageResource's static initialisation before this class is used.
		static BioImageResource()
		{
			ImageResource.__clinit();
		}
	}
}
