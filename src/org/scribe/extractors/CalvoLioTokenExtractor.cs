/*
 * Turns a token response body into a Token, but first looks for an oauth_problem value and throws
 * OAuthTokenException carrying it if found.
 */
using IKVM.Attributes;
using java.util.regex;
using org.scribe.utils;
using com.calvolio.api.exceptions;
using org.scribe.model;
namespace org.scribe.extractors
{
  public class CalvoLioTokenExtractor : TokenExtractorImpl
  {
    [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
    private static Pattern ERROR_REGEX;

    static CalvoLioTokenExtractor()
    {
      ERROR_REGEX = Pattern.compile("oauth_problem=([^&]+)");
    }

    public CalvoLioTokenExtractor()
    {
    }

    private string extractIfPresent(string response, Pattern regex)
    {
      Matcher matcher = regex.matcher(response);
      // Returns null when there is no match. For example, "oauth_problem=token_rejected&x=1"
      // yields "token_rejected", because the value stops at the next ampersand.
      if (!matcher.find() || matcher.groupCount() < 1)
        return null;
      else
        return OAuthEncoder.decode(matcher.group(1));
    }

    public override Token extract(string response)
    {
      // An empty response is rejected before any pattern matching.
      Preconditions.checkEmptyString(response, "Response body is incorrect. Can't extract a token from an empty string");
      string problem = this.extractIfPresent(response, CalvoLioTokenExtractor.ERROR_REGEX);
      if (problem != null)
        throw new OAuthTokenException(problem);
      else
        return base.extract(response);
    }
  }
}
