/*
 * Subclass of the scribe library's OAuthException for token failures. The one-argument constructor
 * passes a null cause to the base.
 */
using IKVM.Attributes;
using java.lang;
using org.json;
using org.scribe.exceptions;
using System.Runtime.CompilerServices;

namespace com.calvolio.api.exceptions
{
    public class OAuthTokenException : OAuthException 
    {
        /// <summary>
        /// Fixed value for Java serialization, so the serialized form of this class stays
        /// compatible.
        /// </summary>
        private const long serialVersionUID = 1234321L;

        public const string TIMESTAMP_REFUSED = "timestamp_refused";

        [LineNumberTable(new byte[]
		{
			159,
			170,
			106
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OAuthTokenException(string message) : base(message, null)
        {
        }

        [LineNumberTable(new byte[]
		{
			159,
			161,
			106
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OAuthTokenException(string message, Exception e) : base(message, e)
        {
        }
    }
}
