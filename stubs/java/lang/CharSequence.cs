// Stand-in for java.lang.CharSequence (an IKVM ghost struct a string converts to) and the java.lang.Comparable marker.
namespace java.lang
{
	public struct CharSequence
	{
		readonly string s;
		CharSequence(string s) { this.s = s; }
		public static implicit operator CharSequence(string s) => new CharSequence(s);
		public override string ToString() => s;
	}

	public interface Comparable { }
}
