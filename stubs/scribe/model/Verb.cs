// Stand-in for Scribe's Verb and SignatureType (org.scribe.model): the signature goes in the Authorization header or in the query string.
namespace org.scribe.model
{
	public sealed class Verb : java.lang.Enum
	{
		public static readonly Verb GET = new Verb("GET", 0), POST = new Verb("POST", 1), DELETE = new Verb("DELETE", 3), PATCH = new Verb("PATCH", 4);
		private Verb(string name, int ordinal) : base(name, ordinal) { }
	}

	public sealed class SignatureType
	{
		public static readonly SignatureType Header = new SignatureType(), QueryString = new SignatureType();
		private SignatureType() { }
	}
}
