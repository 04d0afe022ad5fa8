// Stand-in for java.util.HashMap, backed by an insertion-ordered dictionary (keys compared with Equals; null key allowed).
using System.Linq;
using D = System.Collections.Generic.OrderedDictionary<object, object>;

namespace java.util
{
	public class HashMap : Map
	{
		static readonly object NUL = new object();
		readonly D d = new();
		static object k(object key) => key ?? NUL;
		static object u(object key) => key == NUL ? null : key;
		public object put(object key, object value) { d.TryGetValue(k(key), out var o); d[k(key)] = value; return o; }
		public object get(object key) => d.TryGetValue(k(key), out var o) ? o : null;
		public bool containsKey(object key) => d.ContainsKey(k(key));
		public object remove(object key) => d.Remove(k(key), out var o) ? o : null;
		public int size() => d.Count;
		public void clear() => d.Clear();
		public Set keySet() => new View(() => d.Keys.Select(u).ToArray(), size);
		public Set entrySet() => new View(() => d.Select(e => (object)new E(u(e.Key), e.Value)).ToArray(), size);

		sealed class E : Map.Entry
		{
			readonly object key, value;
			internal E(object key, object value) { this.key = key; this.value = value; }
			public object getKey() => key;
			public object getValue() => value;
		}

		// Live view: size follows the map, each iterator or toArray takes the contents at that moment.
		sealed class View : Set
		{
			readonly System.Func<object[]> items; readonly System.Func<int> count;
			internal View(System.Func<object[]> items, System.Func<int> count) { this.items = items; this.count = count; }
			/// <summary>
			/// Iterates over a copy taken at this call, so changing the map mid-loop does not
			/// throw; Java's HashMap iterators are fail-fast and throw
			/// ConcurrentModificationException.
			/// </summary>
			public Iterator iterator() => new ArrayIterator(items());
			public int size() => count();
			public object[] toArray(object[] a)
			{
				var s = items();
				if (a.Length < s.Length) a = (object[])System.Array.CreateInstance(a.GetType().GetElementType(), s.Length);
				System.Array.Copy(s, a, s.Length);
				if (a.Length > s.Length) a[s.Length] = null;
				return a;
			}
		}
	}
}
