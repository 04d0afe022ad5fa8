// Stand-in for java.util.Set (the read side of keySet/entrySet).
namespace java.util
{
	public interface Set { Iterator iterator(); int size(); object[] toArray(object[] a); }
}
