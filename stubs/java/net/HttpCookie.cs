// Stand-in for java.net.HttpCookie (used as a type only).
namespace java.net
{
	public sealed class HttpCookie { }
}
