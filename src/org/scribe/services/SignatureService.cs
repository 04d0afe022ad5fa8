/*
 * Signs a base string with the API and token secrets, and names the signature method.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.scribe.services
{
	public interface SignatureService
	{
		string getSignature(string baseString, string apiSecret, string tokenSecret);

		string getSignatureMethod();
	}
}
