// Stand-in for IKVM's runtime helpers that the decompiled code calls (IKVM.Runtime.ByteCodeHelper, ikvm.internal.ClassLiteral).
namespace IKVM.Runtime
{
	public static class ByteCodeHelper
	{
		public enum MapFlags { Unused }

		// The caught exception as T, or null when it is not one (the caller then rethrows).
		public static T MapException<T>(System.Exception x, MapFlags mode) where T : System.Exception => x as T;
	}
}

namespace ikvm.@internal
{
	// One java.lang.Class object per T, the same reference on every read.
	public static class ClassLiteral<T>
	{
		public static java.lang.Class Value { get; } = new java.lang.Class(typeof(T));
	}
}
