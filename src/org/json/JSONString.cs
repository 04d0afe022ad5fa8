/*
 * Lets an object render itself directly as JSON text.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.json
{
	public interface JSONString
	{
		string toJSONString();
	}
}
