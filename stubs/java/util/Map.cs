// Stand-in for java.util.Map and its nested Map.Entry.
namespace java.util
{
	public interface Map
	{
		object put(object key, object value); object get(object key); bool containsKey(object key); Set keySet(); Set entrySet();
		object remove(object key); int size(); void clear();
		public interface Entry { object getKey(); object getValue(); }
	}
}
