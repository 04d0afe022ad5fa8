// Stand-in for java.io.Serializable in IKVM's ghost shape: a struct holding the object, and the interface serializable classes implement.
namespace java.io
{
	public struct Serializable
	{
		public object __ref;
		public interface __Interface { }
	}
}
