using org.scribe.utils;

namespace org.scribe.model
{
	/// <summary>
	/// Gathers an APIRequest's query, pre-quoted, body and OAuth parameters for the signature base
	/// string. Each parameter keeps its own encoding (asUrlEncodedPair), so APIRequestParam's
	/// quoting is what gets signed.
	/// </summary>
	public class ScribeParameterListWrapper : ParameterList
	{
		public ScribeParameterListWrapper()
		{
		}

		public ScribeParameterListWrapper(java.util.Map parameters)
		{
			foreach (var e in entries(parameters))
				add(e.Key, e.Value);
		}

		/// <summary>
		/// Sorts by encoded name, then encoded value, as OAuth 1.0a normalizes parameters.
		/// </summary>
		public ScribeParameterListWrapper sort()
		{
			sortEncoded();
			return this;
		}

		/// <summary>
		/// The sorted pairs joined by '&', then encoded once more as the third part of the base string.
		/// </summary>
		public string asOauthBaseString()
		{
			return OAuthEncoder.encode(asFormUrlEncodedString());
		}
	}
}
