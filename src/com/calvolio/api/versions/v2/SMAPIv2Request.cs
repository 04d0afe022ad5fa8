/*
 * Version 2 request type that keeps all building and sending logic of APIRequest and runs through
 * its default execution path. API_BASE_PATH is the path prefix for this API version.
 */
using com.calvolio.api.exceptions;
using IKVM.Attributes;
using java.lang;
using java.util;
using org.json;
using org.scribe.exceptions;
using org.scribe.model;
using org.scribe.oauth;
using System.Runtime.CompilerServices;

namespace com.calvolio.api.versions.v2
{
    public class SMAPIv2Request : APIRequest 
    {
        public const string API_BASE_PATH = "/api/v2";

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static new void __clinit()
        {
        }

        [LineNumberTable(new byte[]
		{
			159, 164, 105
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SMAPIv2Request(APIRequest.Builder builder) : base(builder)
        {
        }

        [LineNumberTable(27)]
        [Throws(new string[]
		{
			"com.calvolio.api.exceptions.APIException"
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override APIResponse execute()
        {
            // Adds no version-specific handling. Execution goes straight to the base
            // implementation, whose APIException propagates to the caller.
            return defaultExecute();
        }

        [HideFromJava]
        static SMAPIv2Request()
        {
            // Runs APIRequest's static initializer when this class is first initialized, so that
            // the inherited static state is ready before any v2 request is built.
            APIRequest.__clinit();
        }
    }
}
