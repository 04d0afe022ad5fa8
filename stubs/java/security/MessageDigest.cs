// Stand-in for java.security.MessageDigest (MD5), backed by System.Security.Cryptography.
using System.Security.Cryptography;

namespace java.security
{
	public class MessageDigest
	{
		readonly IncrementalHash h;
		MessageDigest(IncrementalHash h) { this.h = h; }

		/// <summary>
		/// Only MD5, where Java also provides SHA-1 and SHA-256.
		/// </summary>
		public static MessageDigest getInstance(string algorithm) =>
			string.Equals(algorithm, "MD5", System.StringComparison.OrdinalIgnoreCase) ? new MessageDigest(IncrementalHash.CreateHash(HashAlgorithmName.MD5))
			: throw new NoSuchAlgorithmException(algorithm + " MessageDigest not available");

		public void update(byte[] input, int offset, int len) => h.AppendData(input, offset, len);
		public byte[] digest() => h.GetHashAndReset();
	}
}
