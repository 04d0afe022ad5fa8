// Stand-in for java.util.ArrayList, backed by a .NET List.
namespace java.util
{
	public class ArrayList : List
	{
		readonly System.Collections.Generic.List<object> l = new();
		public bool add(object o) { l.Add(o); return true; }
		public void clear() => l.Clear();
		public bool contains(object o) => l.Contains(o);
		public object get(int i) => l[i];
		public bool isEmpty() => l.Count == 0;
		/// <summary>
		/// Iterates a snapshot, never throwing Java's ConcurrentModificationException.
		/// </summary>
		public Iterator iterator() => new ArrayIterator(l.ToArray());
		public object remove(int i) { var o = l[i]; l.RemoveAt(i); return o; }
		public bool remove(object o) => l.Remove(o);
		public int size() => l.Count;
	}
}
