/*
 * Builds the OAuth signature base string for APIRequest instances by joining the encoded HTTP
 * verb, the encoded sanitized URL and a sorted, encoded parameter string with ampersands. The
 * parameters merge query-string, pre-quoted query-string, body and OAuth parameters, and any
 * oauth_signature entry is left out. Other request types use the inherited extraction.
 */
using java.util;
using org.scribe.exceptions;
using org.scribe.utils;
using com.calvolio.api;
using org.scribe.model;
namespace org.scribe.extractors
{
  public class CalvoLioBaseStringExtractorImpl : BaseStringExtractorImpl
  {
    private const string AMPERSAND_SEPARATED_STRING = "%s&%s&%s";

    public CalvoLioBaseStringExtractorImpl()
    {
    }

    /// <summary>
    /// Requires a non-null request with at least one OAuth parameter, otherwise throws
    /// OAuthParametersMissingException.
    /// </summary>
    private void checkPreconditions(OAuthRequest request)
    {
      Preconditions.checkNotNull(request, "Cannot extract base string from null object");
      if (request.getOauthParameters() != null && request.getOauthParameters().size() > 0)
        return;
      throw new OAuthParametersMissingException(request);
    }

    private string getSortedAndEncodedParams(APIRequest request)
    {
      ScribeParameterListWrapper parameters = new ScribeParameterListWrapper();
      parameters.addAll(request.getQueryStringParams());
      parameters.addAll(request.getPreQuotedQueryStringParams());
      parameters.addAll(request.getBodyParams());
      Map oauthParameters = request.getOauthParameters();
      // The signature is computed from this base string, so it cannot be part of it.
      if (oauthParameters != null && oauthParameters.containsKey("oauth_signature"))
        oauthParameters.remove("oauth_signature");
      parameters.addAll(new ScribeParameterListWrapper(oauthParameters));
      return parameters.sort().asOauthBaseString();
    }

    public override string extract(OAuthRequest request)
    {
      // Any request that is not an APIRequest uses the parent's base string.
      if (!(request is APIRequest))
        return base.extract(request);
      APIRequest apiRequest = (APIRequest) request;
      this.checkPreconditions(apiRequest);
      return java.lang.String.format(AMPERSAND_SEPARATED_STRING, new object[] { OAuthEncoder.encode(request.getVerb().name()), OAuthEncoder.encode(request.getSanitizedUrl()), this.getSortedAndEncodedParams(apiRequest) });
    }
  }
}
