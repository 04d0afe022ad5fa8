/*
 * Defines the Java-style enum of API versions, whose single constant V2 is built in the static
 * constructor with numeric value 2 and path string "v2". The numeric value orders versions for
 * atLeast, while the string serves both as toString and as the segment of the API path prefix.
 * values hands out a copy of the one-element array, and valueOf resolves a name through the Java
 * enum lookup.
 */
using System.Runtime.CompilerServices;

namespace com.calvolio.api
{
	public sealed class APIVersion : java.lang.Enum
	{
		internal static APIVersion v2Instance;
		
		private float vValue;
		
		private string vString;
		
		private static APIVersion[] allValues;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private APIVersion(string name, int index, float value, string apiString) : base(name, index)
{
			this.vValue = value;
			this.vString = apiString;
		}

		public static APIVersion V2
		{
			get
			{
				return APIVersion.v2Instance;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static APIVersion[] values()
		{
			// A clone is returned so that callers cannot change the shared array.
			return (APIVersion[])APIVersion.allValues.Clone();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static APIVersion valueOf(string name)
		{
			return (APIVersion)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<APIVersion>.Value, name);
		}

		public override string toString()
		{
			return this.vString;
		}

		public bool atLeast(APIVersion version)
		{
			// A null version counts as satisfied, so atLeast(null) is always true.
			return version == null || this.vValue >= version.vValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string apiPathPrefix()
		{
			// For V2 this gives "/api/v2".
			return new java.lang.StringBuilder().append("/api/").append(this.vString).toString();
		}

		static APIVersion()
		{
			// The name "V2" and ordinal 0 go to the Java enum base, which is what lets
			// valueOf("V2") find this instance.
			APIVersion.v2Instance = new APIVersion("V2", 0, 2f, "v2");
			APIVersion.allValues = new APIVersion[]
			{
				APIVersion.v2Instance
			};
		}
	}
}
