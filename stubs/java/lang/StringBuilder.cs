// Stand-in for java.lang.StringBuilder and java.lang.StringBuffer, backed by System.Text.StringBuilder.
namespace java.lang
{
	public sealed class StringBuilder
	{
		readonly global::System.Text.StringBuilder sb;
		public StringBuilder() { sb = new global::System.Text.StringBuilder(); }
		/// <summary>
		/// A null string gives an empty builder, unlike Java, which throws NullPointerException.
		/// </summary>
		public StringBuilder(string s) { sb = new global::System.Text.StringBuilder(s); }
		public StringBuilder append(string s) { sb.Append(s ?? "null"); return this; }
		public StringBuilder append(char c) { sb.Append(c); return this; }
		public string toString() => sb.ToString();
		public override string ToString() => toString();
	}

	// StringBuffer is the synchronized variant.
	public sealed class StringBuffer
	{
		readonly global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
		public StringBuffer append(string s) { lock (sb) sb.Append(s ?? "null"); return this; }
		public string toString() { lock (sb) return sb.ToString(); }
	}
}
