// Stand-in for Scribe's Response (org.scribe.model): status, headers and the raw body bytes of an HTTP answer.
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace org.scribe.model
{
	public class Response
	{
		private readonly int code;
		private readonly byte[] body;
		private readonly java.util.HashMap headers = new java.util.HashMap();
		private readonly Dictionary<string, string> byName = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);

		internal Response(HttpResponseMessage r)
		{
			code = (int)r.StatusCode;
			body = r.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
			foreach (var h in r.Headers.Concat(r.Content.Headers))
			{
				string v = string.Join(", ", h.Value);
				headers.put(h.Key, v);
				byName[h.Key] = v;
			}
		}

		public int getCode() { return code; }
		public bool isSuccessful() { return code >= 200 && code < 300; }
		public string getBody() { return System.Text.Encoding.UTF8.GetString(body); }
		public java.io.InputStream getStream() { return new java.io.ByteArrayInputStream(body); }
		public java.util.Map getHeaders() { return headers; }
		/// <summary>
		/// Names match here in any letter case; Scribe's own header map matches them exactly.
		/// </summary>
		public string getHeader(string name) { return byName.TryGetValue(name, out string v) ? v : null; }
	}
}
