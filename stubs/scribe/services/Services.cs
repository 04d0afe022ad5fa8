// Stand-in for Scribe's TimestampServiceImpl and HMACSha1SignatureService (org.scribe.services).
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using org.scribe.utils;

namespace org.scribe.services
{
	public class TimestampServiceImpl : TimestampService
	{
		public virtual string getTimestampInSeconds() { return System.DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString(CultureInfo.InvariantCulture); }
		public string getNonce() { return System.Convert.ToHexString(RandomNumberGenerator.GetBytes(16)); }
	}

	public class HMACSha1SignatureService : SignatureService
	{
		public string getSignature(string baseString, string apiSecret, string tokenSecret)
		{
			// Scribe rejects an empty base string or API secret before signing; this stub doesn't
			// check them.
			byte[] key = Encoding.UTF8.GetBytes(OAuthEncoder.encode(apiSecret) + "&" + OAuthEncoder.encode(tokenSecret ?? ""));
			return System.Convert.ToBase64String(HMACSHA1.HashData(key, Encoding.UTF8.GetBytes(baseString)));
		}

		public string getSignatureMethod() { return "HMAC-SHA1"; }
	}
}
