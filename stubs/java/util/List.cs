// Stand-in for java.util.List.
namespace java.util
{
	public interface List
	{
		bool add(object o); void clear(); bool contains(object o); object get(int i); bool isEmpty();
		Iterator iterator(); object remove(int i); bool remove(object o); int size();
	}
}
