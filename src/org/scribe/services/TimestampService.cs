/*
 * Supplies the current timestamp in seconds and a nonce, both as strings.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.scribe.services
{
	public interface TimestampService
	{
		string getTimestampInSeconds();

		string getNonce();
	}
}
