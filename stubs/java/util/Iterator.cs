// Stand-in for java.util.Iterator, plus the array-backed iterator the collection stand-ins hand out.
namespace java.util
{
	public interface Iterator { bool hasNext(); object next(); }

	internal sealed class ArrayIterator : Iterator
	{
		readonly object[] a; int i;
		internal ArrayIterator(object[] a) { this.a = a; }
		public bool hasNext() => i < a.Length;
		public object next() => a[i++];
	}
}
