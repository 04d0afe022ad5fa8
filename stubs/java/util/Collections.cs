// Stand-in for java.util.Collections (unmodifiableMap only).
namespace java.util
{
	public static class Collections
	{
		public static Map unmodifiableMap(Map m) => new ReadOnly(m);

		sealed class ReadOnly : Map
		{
			readonly Map m;
			internal ReadOnly(Map m) { this.m = m; }
			public object put(object key, object value) => throw new java.lang.UnsupportedOperationException();
			public object get(object key) => m.get(key);
			public bool containsKey(object key) => m.containsKey(key);
			/// <summary>
			/// Gives the map's own sets, where Java returns unmodifiable views.
			/// </summary>
			public Set keySet() => m.keySet();
			public Set entrySet() => m.entrySet();
			public object remove(object key) => throw new java.lang.UnsupportedOperationException();
			public int size() => m.size();
			public void clear() => throw new java.lang.UnsupportedOperationException();
		}
	}
}
