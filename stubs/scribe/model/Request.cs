// Stand-in for Scribe's Request and OAuthRequest (org.scribe.model): an HTTP request sent through HttpClient; CALVOLIO_SERVER, when set, redirects every request to that address.
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using org.scribe.exceptions;
using org.scribe.utils;

namespace org.scribe.model
{
	public class Request
	{
		private static readonly HttpClient client = new HttpClient(new SocketsHttpHandler { UseCookies = false });
		private readonly Verb verb;
		private readonly string url;
		private readonly ParameterList querystringParams = new ParameterList(), bodyParams = new ParameterList();
		private readonly java.util.HashMap headers = new java.util.HashMap();
		private java.io.InputStream stream;

		public Request(Verb verb, string url) { this.verb = verb; this.url = url; }

		public virtual void addHeader(string key, string value) { headers.put(key, value); }
		public virtual void addQuerystringParameter(string key, string value) { querystringParams.add(key, value); }
		public void addQuerystringParameter(Parameter p) { querystringParams.add(p); }
		public void addBodyParameter(Parameter p) { bodyParams.add(p); }
		public void addPayload(java.io.InputStream s) { stream = s; }

		public virtual ParameterList getQueryStringParams()
		{
			ParameterList r = new ParameterList();
			int q = url.IndexOf('?');
			if (q >= 0)
				foreach (string p in url.Substring(q + 1).Split('&'))
				{
					int e = p.IndexOf('=');
					if (p.Length > 0) r.add(OAuthEncoder.decode(e < 0 ? p : p.Substring(0, e)), e < 0 ? "" : OAuthEncoder.decode(p.Substring(e + 1)));
				}
			r.addAll(querystringParams);
			return r;
		}

		public virtual ParameterList getBodyParams() { return bodyParams; }
		public string getUrl() { return url; }
		public virtual string getCompleteUrl() { return querystringParams.appendTo(url); }
		public Verb getVerb() { return verb; }
		public java.util.Map getHeaders() { return headers; }

		// Scheme, host (lowercase, default port dropped) and the rest (path and query) of an absolute URL.
		private static string[] split(string url)
		{
			int s = url.IndexOf("://"), p = url.IndexOfAny(new[] { '/', '?' }, s + 3);
			if (p < 0) p = url.Length;
			string scheme = url.Substring(0, s).ToLowerInvariant(), host = url.Substring(s + 3, p - s - 3).ToLowerInvariant();
			if (host.EndsWith(scheme == "https" ? ":443" : ":80")) host = host.Substring(0, host.LastIndexOf(':'));
			return new[] { scheme, host, url.Substring(p) };
		}

		public virtual string getSanitizedUrl()
		{
			string[] u = split(url);
			int q = u[2].IndexOf('?');
			string path = q < 0 ? u[2] : u[2].Substring(0, q);
			return u[0] + "://" + u[1] + (path.Length == 0 ? "/" : path);
		}

		public virtual Response send()
		{
			string complete = getCompleteUrl(), server = Environment.GetEnvironmentVariable("CALVOLIO_SERVER");
			string[] u = split(complete);
			try
			{
				Uri target = new Uri(string.IsNullOrEmpty(server) ? complete : server.TrimEnd('/') + (u[2].StartsWith("/") ? "" : "/") + u[2], new UriCreationOptions { DangerousDisablePathAndQueryCanonicalization = true });
				using HttpRequestMessage msg = new HttpRequestMessage(new HttpMethod(verb.name()), target);
				if (!string.IsNullOrEmpty(server)) { msg.Headers.Host = u[1]; msg.Headers.Add("X-Forwarded-Proto", u[0]); }
				// A body is attached for any verb here; Scribe writes a body only for PUT and
				// POST.
				HttpContent content = null;
				if (stream != null) content = new StreamContent(new java.io.StreamAdapter(stream, null));
				else if (bodyParams.size() > 0)
				{
					content = new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(bodyParams.asFormUrlEncodedString()));
					content.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");
				}
				foreach (var h in ParameterList.entries(headers))
					if (!msg.Headers.TryAddWithoutValidation(h.Key, h.Value))
					{
						content ??= new ByteArrayContent(new byte[0]);
						content.Headers.Remove(h.Key);
						content.Headers.TryAddWithoutValidation(h.Key, h.Value);
					}
				msg.Content = content;
				using HttpResponseMessage r = client.Send(msg);
				return new Response(r);
			}
			catch (Exception e) when (e is HttpRequestException || e is OperationCanceledException || e is System.IO.IOException || e is java.io.IOException || e is UriFormatException)
			{
				throw new OAuthConnectionException(e);
			}
		}
	}

	public class OAuthRequest : Request
	{
		private readonly java.util.HashMap oauthParameters = new java.util.HashMap();
		public OAuthRequest(Verb verb, string url) : base(verb, url) { }
		public void addOAuthParameter(string key, string value) { oauthParameters.put(key, value); }
		public java.util.Map getOauthParameters() { return oauthParameters; }
	}
}
