/*
 * Version 2 response type that adds nothing to APIResponse. It wraps a scribe HTTP response with
 * the config and API object, and always passes false as the base constructor's last argument.
 */
using com.calvolio.api.versions.v2;
using IKVM.Attributes;
using java.lang;
using java.util;
using org.json;
using org.scribe.builder.api;
using org.scribe.model;
using System.Runtime.CompilerServices;

namespace com.calvolio.api.versions.v2
{
    public class SMAPIv2Response : APIResponse 
    {
        [LineNumberTable(new byte[]
		{
			159, 163, 108
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SMAPIv2Response(Config config, CalvoLioApi api, org.scribe.model.Response response) : base(config, api, response, false)
        {
        }
    }
}
