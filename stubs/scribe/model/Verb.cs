// Stand-in for Scribe's Verb and SignatureType (org.scribe.model); the callers name the signature types bw (Authorization header) and bx (query string).
namespace org.scribe.model
{
	public sealed class Verb : java.lang.Enum
	{
		public static readonly Verb GET = new Verb("GET", 0), POST = new Verb("POST", 1), DELETE = new Verb("DELETE", 3), PATCH = new Verb("PATCH", 4);
		private Verb(string name, int ordinal) : base(name, ordinal) { }
	}

	public sealed class SignatureType
	{
		public static readonly SignatureType bw = new SignatureType(), bx = new SignatureType();
		private SignatureType() { }
	}
}
