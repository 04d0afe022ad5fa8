// Stand-in for the photo service's servers (api, secure and upload hosts, and the dev-server hosts): OAuth 1.0a token
// endpoints, the v2 API and the upload host on one plain-HTTP address on 127.0.0.1, with its data in memory.
// Settings (argument, else environment, else default): --port CALVOLIO_PORT 8080 (0 picks a free port), --key CALVOLIO_KEY
// "key", --secret CALVOLIO_SECRET "secret", --nickname CALVOLIO_NICKNAME "testuser".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using KV = System.Collections.Generic.KeyValuePair<string, string>;

namespace CalvoLio.Server
{
	/// <summary>
	/// Fakes the service in memory. Handle reads each request, then runs Serve under one lock.
	/// Serve checks the OAuth signature, then routes to the token endpoints, the upload host at
	/// "/", or ApiCall for paths under Api. Items form a tree through Parent, rooted at the folder
	/// that Start creates.
	/// </summary>
	public class StandInServer
	{
		public string ConsumerKey { get; set; } = "key";
		public string ConsumerSecret { get; set; } = "secret";
		public string NickName { get; set; } = "testuser";
		/// <summary>Moves the service's clock (timestamp check and Date header) by this many seconds.</summary>
		public long ClockOffsetSeconds { get; set; }
		/// <summary>
		/// Set by Start to the port Kestrel actually bound, which differs from the requested one
		/// when 0 was asked.
		/// </summary>
		public int Port { get; private set; }

		/// <summary>
		/// Api is the path prefix that ApiCall strips; UploadMethod is echoed in every upload
		/// answer, whether it succeeds or fails.
		/// </summary>
		const string Api = "/api/v2/", UploadMethod = "calvolio.images.upload";
		/// <summary>
		/// Apply skips these keys, so a client's PATCH, PUT or create body can't overwrite values
		/// that Render or Upload compute.
		/// </summary>
		static readonly string[] ReadOnly = { "Uri", "Uris", "UrlPath", "AlbumKey", "PageKey", "ImageKey", "ImageCount", "Processing", "ArchivedMD5", "ArchivedSize", "LastUpdated" };
		/// <summary>
		/// One shape for both token kinds. Verifier stays null until Authorize runs, and
		/// getAccessToken refuses a request token without one. Access and Permissions are copied
		/// into the access token it issues.
		/// </summary>
		class Tok { public string Secret, Verifier, Access = "Public", Permissions = "Read"; }
		/// <summary>
		/// Type is Folder, Album, Page or Image. Folders have no Key and are addressed by the
		/// UrlName path from the root; the root alone has no Parent. F holds the client-visible
		/// fields. Processing is true from upload until the first GET of that image.
		/// </summary>
		class Item { public string Type, Key; public Item Parent; public JsonObject F; public bool Processing; }
		record R(int Status, string Type, string Body);
		/// <summary>
		/// A lifetime that does nothing, so starting and stopping the host involve no
		/// console-lifetime waiting or messages.
		/// </summary>
		class Quiet : IHostLifetime
		{
			public Task WaitForStartAsync(CancellationToken c) => Task.CompletedTask;
			public Task StopAsync(CancellationToken c) => Task.CompletedTask;
		}

		/// <summary>
		/// Serve runs under this lock, so the token tables and the item list see one request at a
		/// time.
		/// </summary>
		readonly object gate = new object();
		/// <summary>
		/// Request tokens live from getRequestToken until their exchange removes them. Access
		/// tokens are never removed, and Start doesn't clear either table.
		/// </summary>
		readonly Dictionary<string, Tok> requestTokens = new(), accessTokens = new();
		/// <summary>
		/// A flat list of every item; the tree exists only through Parent links. After Start it
		/// holds just the root.
		/// </summary>
		readonly List<Item> items = new();
		JsonObject user, profile;
		Item root;
		IHost host;

		/// <summary>Starts serving on 127.0.0.1:port (0 picks a free port) with a fresh user and root folder; returns the port.</summary>
		public int Start(int port)
		{
			user = new JsonObject { ["NickName"] = NickName, ["Name"] = NickName };
			profile = new JsonObject { ["BioText"] = "", ["DisplayName"] = NickName, ["FirstName"] = "", ["LastName"] = "" };
			root = new Item { Type = "Folder", F = new JsonObject { ["Name"] = NickName, ["UrlName"] = "", ["Description"] = "", ["Privacy"] = "Public" } };
			items.Clear();
			items.Add(root);
			// Every request, on any path or method, goes to Handle.
			host = new HostBuilder().ConfigureServices(s => s.AddSingleton<IHostLifetime, Quiet>())
				.ConfigureWebHost(w => w.UseKestrel(o => o.Listen(IPAddress.Loopback, port)).Configure(a => a.Run(Handle))).Build();
			host.Start();
			return Port = new Uri(host.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First()).Port;
		}

		/// <summary>
		/// After the first call host is null, so a second call does nothing.
		/// </summary>
		public void Stop()
		{
			host?.StopAsync().Wait();
			host?.Dispose();
			host = null;
		}

		async Task Handle(HttpContext c)
		{
			var ms = new MemoryStream();
			// The body is read before taking the lock, so a slow upload doesn't block other
			// requests while it arrives.
			await c.Request.Body.CopyToAsync(ms);
			R r;
			lock (gate)
				r = Serve(c, ms.ToArray());
			c.Response.StatusCode = r.Status;
			c.Response.ContentType = r.Type;
			// "R" formats the shifted time as an RFC 1123 date.
			c.Response.Headers.Date = DateTime.UtcNow.AddSeconds(ClockOffsetSeconds).ToString("R");
			await c.Response.WriteAsync(r.Body);
		}

		/// <summary>
		/// Returns the answer without writing it. The order matters: authorize (unsigned), then the
		/// signature check, then token issuing, then auth errors as JSON, then upload, then the v2
		/// API.
		/// </summary>
		R Serve(HttpContext c, byte[] body)
		{
			var req = c.Request;
			// The raw target keeps the path exactly as sent, escapes included. The signature URL
			// is built from it unaltered.
			string raw = c.Features.Get<IHttpRequestFeature>().RawTarget;
			int q = raw.IndexOf('?');
			string path = q < 0 ? raw : raw[..q];
			var qs = Pairs(q < 0 ? "" : raw[(q + 1)..]);
			string ctype = req.ContentType ?? "", text = Encoding.UTF8.GetString(body);
			// A body counts as JSON when the content type mentions json or the text starts with
			// "{". Form fields are parsed only from a non-JSON form body.
			bool json = ctype.Contains("json", StringComparison.OrdinalIgnoreCase) || text.TrimStart().StartsWith("{");
			var form = !json && ctype.StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase) ? Pairs(text) : new List<KV>();
			string proto = req.Headers["X-Forwarded-Proto"];
			string scheme = string.IsNullOrEmpty(proto) ? "http" : proto.ToLowerInvariant(), hostName = req.Host.Value.ToLowerInvariant();
			if (hostName.EndsWith(scheme == "https" ? ":443" : ":80"))
				hostName = hostName[..hostName.LastIndexOf(':')];
			// The signed parameters: query, form body and Authorization header, in that order.
			// Param returns the first match.
			var all = qs.Concat(form).Concat(HeaderParams(req.Headers.Authorization)).ToList();
			string method = req.Method.ToUpperInvariant();
			if (path == "/services/oauth/authorize.mg")
				return Authorize(qs);
			bool reqTok = path == "/services/oauth/getRequestToken.mg", accTok = path == "/services/oauth/getAccessToken.mg";
			// getAccessToken looks only at request tokens, getRequestToken at both tables, and API
			// calls only at access tokens. A token from the wrong table gives token_rejected.
			Func<string, Tok> find = accTok ? t => requestTokens.GetValueOrDefault(t) : reqTok ? t => requestTokens.GetValueOrDefault(t) ?? accessTokens.GetValueOrDefault(t) : t => accessTokens.GetValueOrDefault(t);
			string problem = Check(method, scheme + "://" + hostName + path, all, find, out Tok tok);
			if (reqTok || accTok)
			{
				if (problem == null && accTok)
					problem = tok == null ? "parameter_absent" : tok.Verifier == null ? "permission_unknown" : Param(all, "oauth_verifier") != tok.Verifier ? "verifier_invalid" : null;
				if (problem != null)
					return new R(401, "text/plain; charset=utf-8", "oauth_problem=" + problem);
				string id = Rand(32);
				var t = new Tok { Secret = Rand(32) };
				if (reqTok)
				{
					requestTokens[id] = t;
					return new R(200, "text/plain; charset=utf-8", $"oauth_token={id}&oauth_token_secret={t.Secret}&oauth_callback_confirmed=true");
				}
				// The request token is spent, so repeating the exchange with it fails in Check
				// with token_rejected.
				requestTokens.Remove(Param(all, "oauth_token"));
				(t.Access, t.Permissions) = (tok.Access, tok.Permissions);
				accessTokens[id] = t;
				return new R(200, "text/plain; charset=utf-8", $"oauth_token={id}&oauth_token_secret={t.Secret}");
			}
			if (problem != null)
				return Error(401, "oauth_problem=" + problem);
			if (path == "/")
				return method == "POST" ? Upload(req, body) : Error(405, "Method Not Allowed");
			if (!path.StartsWith(Api))
				return Error(404, "Not Found");
			var fields = new JsonObject();
			// Control parameters ("_" prefix) and OAuth ones aren't stored. Keys from a JSON body,
			// added next, override same-named query or form fields.
			foreach (var p in qs.Concat(form))
				if (!p.Key.StartsWith("_") && !p.Key.StartsWith("oauth_"))
					fields[p.Key] = p.Value;
			if (json && text.Trim() != "")
			{
				try
				{
					// A body that parses to anything other than an object is answered like invalid
					// JSON, with 400.
					foreach (var kv in JsonNode.Parse(text) as JsonObject ?? throw new JsonException())
						fields[kv.Key] = kv.Value?.DeepClone();
				}
				catch (JsonException)
				{
					return Error(400, "Bad JSON body");
				}
			}
			// A _method in the query, then in the form, overrides the verb. For example, POST with
			// _method=PATCH acts as PATCH. The signature was checked against the real verb.
			return ApiCall((Param(qs, "_method") ?? Param(form, "_method") ?? method).ToUpperInvariant(), path, fields);
		}

		/// <summary>
		/// Returns null when the request is valid, else the first oauth_problem found: missing
		/// signature or key, unknown key, method other than HMAC-SHA1, stale timestamp, unknown
		/// token, bad signature. tok is set only when a token was sent and found.
		/// </summary>
		string Check(string method, string url, List<KV> all, Func<string, Tok> find, out Tok tok)
		{
			tok = null;
			string sig = Param(all, "oauth_signature"), key = Param(all, "oauth_consumer_key"), token = Param(all, "oauth_token");
			if (sig == null || key == null)
				return "parameter_absent";
			if (key != ConsumerKey)
				return "consumer_key_unknown";
			if (Param(all, "oauth_signature_method") != "HMAC-SHA1")
				return "signature_method_rejected";
			// The window is 300 seconds either way. With offset 0 and a clock at 1000, a timestamp
			// of 700 passes and 699 is refused. A missing or non-numeric timestamp is refused too.
			if (!long.TryParse(Param(all, "oauth_timestamp"), out long ts) || Math.Abs(DateTimeOffset.UtcNow.ToUnixTimeSeconds() + ClockOffsetSeconds - ts) > 300)
				return "timestamp_refused";
			// An absent or empty oauth_token is allowed; tok stays null and the empty token secret
			// is used.
			if (!string.IsNullOrEmpty(token) && (tok = find(token)) == null)
				return "token_rejected";
			// Names and values are percent-encoded first, then sorted by encoded name and then
			// value in ordinal order, and joined as n=v&n=v. realm never gets here, because
			// HeaderParams drops it.
			string norm = string.Join("&", all.Where(p => p.Key != "oauth_signature").Select(p => (n: Enc(p.Key), v: Enc(p.Value)))
				.OrderBy(p => p.n, StringComparer.Ordinal).ThenBy(p => p.v, StringComparer.Ordinal).Select(p => p.n + "=" + p.v));
			// The key is Enc(consumer secret)&Enc(token secret), e.g. "secret&" with no token. The
			// signed text is method&Enc(url)&Enc(normalized parameters).
			byte[] mac = HMACSHA1.HashData(Encoding.UTF8.GetBytes(Enc(ConsumerSecret) + "&" + Enc(tok?.Secret ?? "")), Encoding.UTF8.GetBytes(method + "&" + Enc(url) + "&" + Enc(norm)));
			return Convert.ToBase64String(mac) == sig ? null : "signature_invalid";
		}

		/// <summary>
		/// Approves any known request token with no user step. Access and Permissions come from the
		/// query, defaulting to Public and Read. A repeated call replaces the verifier, which is
		/// always six digits (100000–999999), shown in the text body.
		/// </summary>
		R Authorize(List<KV> qs)
		{
			string id = Param(qs, "oauth_token");
			if (id == null || !requestTokens.TryGetValue(id, out Tok t))
				return new R(401, "text/plain; charset=utf-8", "oauth_problem=token_rejected");
			t.Access = Param(qs, "Access") ?? "Public";
			t.Permissions = Param(qs, "Permissions") ?? "Read";
			t.Verifier = RandomNumberGenerator.GetInt32(100000, 1000000).ToString();
			return new R(200, "text/plain; charset=utf-8", $"Access granted (Access: {t.Access}, Permissions: {t.Permissions}).\nVerifier: {t.Verifier}\n");
		}

		R ApiCall(string m, string path, JsonObject fields)
		{
			// "!" splits off the action. "/api/v2/folder/user/testuser/a/b!albums" gives the
			// segments folder,user,testuser,a,b and the action "albums"; segments are unescaped.
			string rest = path[Api.Length..], action = null;
			int bang = rest.IndexOf('!');
			if (bang >= 0)
				(action, rest) = (rest[(bang + 1)..], rest[..bang]);
			var s = rest.Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
			// Only the configured nickname exists; any other user gives 404.
			if (s.Length == 2 && s[0] == "user" && s[1] == NickName)
			{
				if (action == null)
					return m == "GET" ? Ok(200, path, "User", Render(user, Api + "user/" + NickName, ("UserProfile", Api + "user/" + NickName + "!profile"), ("Folder", UriOf(root)))) : Error(405, "Method Not Allowed");
				if (action != "profile")
					return Error(404, "Not Found");
				// PATCH and PUT both merge fields into the profile. Unlike items, no LastUpdated
				// is stamped.
				if (m == "PATCH" || m == "PUT")
					Apply(profile, fields);
				else if (m != "GET")
					return Error(405, "Method Not Allowed");
				return Ok(200, path, "UserProfile", Render(profile, Api + "user/" + NickName + "!profile", ("User", Api + "user/" + NickName)));
			}
			if (s.Length >= 3 && s[0] == "folder" && s[1] == "user" && s[2] == NickName)
			{
				Item f = root;
				// Each segment must match the UrlName of a child folder of the folder reached so
				// far. For example, "a/b" needs a folder "a" under the root and a folder "b" under
				// it.
				foreach (string seg in s.Skip(3))
					if ((f = items.FirstOrDefault(x => x.Type == "Folder" && x.Parent == f && Str(x.F, "UrlName") == seg)) == null)
						return Error(404, "Not Found");
				if (action == null)
					return Change(m, path, f, fields, "Folder");
				if (m != "POST")
					return Error(405, "Method Not Allowed");
				string type = action switch { "folders" => "Folder", "albums" => "Album", "pages" => "Page", _ => null };
				if (type == null)
					return Error(404, "Not Found");
				// Folders take Name, else UrlName; albums and pages take Title, else Name. Only
				// folders require one; the others fall back to "Untitled".
				string name = Str(fields, type == "Folder" ? "Name" : "Title") ?? Str(fields, type == "Folder" ? "UrlName" : "Name");
				if (type == "Folder" && string.IsNullOrEmpty(name))
					return Error(400, "Name is required");
				var n = new Item { Type = type, Parent = f, Key = type == "Folder" ? null : NewKey(), F = new JsonObject { ["Name"] = name ?? "Untitled", ["Description"] = "", ["Privacy"] = "Public" } };
				if (type == "Folder")
					n.F["UrlName"] = UrlName(name);
				else
				{
					n.F["Title"] = name ?? "Untitled";
					if (type == "Album")
						n.F["NiceName"] = Str(fields, "NiceName") ?? Str(fields, "UrlName") ?? UrlName(name ?? "Untitled");
				}
				// Every sent field is applied, with conflicts checked, before the item joins the
				// list. A 409 therefore leaves no half-created item.
				var bad = Update(n, fields);
				if (bad != null)
					return bad;
				items.Add(n);
				return Ok(201, path, type, Render(n));
			}
			// Type matching is on the lowercased Type, so "album/<key>" never finds a page or an
			// image with that key.
			if (s.Length == 2 && action == null && (s[0] == "album" || s[0] == "page" || s[0] == "image"))
			{
				var i = items.FirstOrDefault(x => x.Key == s[1] && x.Type.ToLowerInvariant() == s[0]);
				return i == null ? Error(404, "Not Found") : Change(m, path, i, fields, i.Type);
			}
			if (s.Length == 4 && action == null && s[0] == "album" && s[2] == "image")
			{
				// The image must sit in the album named by the path; the answer's locator is
				// AlbumImage, not Image.
				var i = items.FirstOrDefault(x => x.Key == s[3] && x.Type == "Image" && x.Parent.Key == s[1]);
				return i == null ? Error(404, "Not Found") : Change(m, path, i, fields, "AlbumImage");
			}
			return Error(404, "Not Found");
		}

		/// <summary>
		/// PATCH and PUT both merge rather than replace. DELETE takes the whole subtree and answers
		/// 200 with an "Ok" message.
		/// </summary>
		R Change(string m, string path, Item i, JsonObject fields, string locator)
		{
			switch (m)
			{
				case "GET":
					var o = Render(i);
					// Rendering comes first, so the first GET after an upload still reports
					// Processing true and later ones report false.
					i.Processing = false;
					return Ok(200, path, locator, o);
				case "PATCH":
				case "PUT":
					return Update(i, fields) ?? Ok(200, path, locator, Render(i));
				case "DELETE":
					if (i == root)
						return Error(403, "The root folder can't be deleted");
					Remove(i);
					return Error(200, "Ok");
			}
			return Error(405, "Method Not Allowed");
		}

		/// <summary>
		/// Returns an error answer, or null after changing i.
		/// </summary>
		R Update(Item i, JsonObject fields)
		{
			string url = Str(fields, "UrlName") ?? Str(i.F, "UrlName");
			// Checked before anything is applied. A non-root folder may not have an empty UrlName,
			// or one used by a sibling folder.
			if (i.Type == "Folder" && i != root && (url == "" || items.Any(x => x != i && x.Type == "Folder" && x.Parent == i.Parent && Str(x.F, "UrlName") == url)))
				return Error(409, "A folder with UrlName '" + url + "' exists here");
			Apply(i.F, fields);
			if (i.Type == "Album" || i.Type == "Page")
			{
				// Album and page Title and Name mirror each other when only one of them is sent.
				// When both are sent, each keeps its own value.
				if (fields.ContainsKey("Title") && !fields.ContainsKey("Name"))
					i.F["Name"] = i.F["Title"]?.DeepClone();
				else if (fields.ContainsKey("Name") && !fields.ContainsKey("Title"))
					i.F["Title"] = i.F["Name"]?.DeepClone();
			}
			if (i.Type == "Image" && (fields.ContainsKey("Keywords") || fields.ContainsKey("KeywordsArray")))
			{
				// Keywords "a, b;c" becomes the array a,b,c. A sent array is joined as "a; b; c".
				// If both are sent, Keywords wins and rebuilds the array.
				if (fields.ContainsKey("Keywords"))
					i.F["KeywordsArray"] = new JsonArray(Words(i.F["Keywords"]).Select(w => (JsonNode)w).ToArray());
				else
					i.F["Keywords"] = string.Join("; ", Words(i.F["KeywordsArray"]));
			}
			i.F["LastUpdated"] = DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss'+00:00'");
			return null;
		}

		/// <summary>
		/// Copies every writable field. A string replacing an existing boolean or number is parsed
		/// to that kind, e.g. form "Latitude=12.5" stays a number and "Hidden=true" a boolean. If
		/// parsing fails, the string is stored as sent.
		/// </summary>
		static void Apply(JsonObject f, JsonObject fields)
		{
			foreach (var kv in fields)
			{
				if (ReadOnly.Contains(kv.Key))
					continue;
				JsonNode v = kv.Value?.DeepClone();
				if (v is JsonValue jv && jv.TryGetValue(out string s) && f[kv.Key] is JsonValue old)
				{
					var kind = old.GetValueKind();
					if ((kind == JsonValueKind.True || kind == JsonValueKind.False) && bool.TryParse(s, out bool b))
						v = b;
					else if (kind == JsonValueKind.Number && double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d))
						v = d;
				}
				f[kv.Key] = v;
			}
		}

		void Remove(Item i)
		{
			// Children go first, depth-first. The list is copied because the recursion removes
			// from items.
			foreach (var c in items.Where(x => x.Parent == i).ToList())
				Remove(c);
			items.Remove(i);
		}

		R Upload(HttpRequest req, byte[] body)
		{
			// Every upload failure is HTTP 400, with the reason in Code: 3 for the album, 5 for
			// the checksum.
			R Fail(int code, string msg) => Json(400, new JsonObject { ["stat"] = "fail", ["method"] = UploadMethod, ["Code"] = code, ["Message"] = msg });
			string H(string n)
			{
				string v = req.Headers[n];
				return string.IsNullOrEmpty(v) ? null : Uri.UnescapeDataString(v);
			}
			string au = H("X-Smug-AlbumUri") ?? "";
			int k = au.IndexOf("/album/");
			// The key runs from after "/album/" to the next '/', '?' or '!'. A header ending
			// "/api/v2/album/AbC1234!images" gives "AbC1234".
			string key = k < 0 ? null : au[(k + 7)..].Split('/', '?', '!')[0];
			var album = items.FirstOrDefault(x => x.Type == "Album" && x.Key == key);
			if (album == null)
				return Fail(3, "Missing or unknown album");
			byte[] sum = MD5.HashData(body);
			string md5 = Convert.ToHexString(sum).ToLowerInvariant(), sent = H("Content-MD5");
			// A sent Content-MD5 may be hex in any case or base64 of the digest; no header skips
			// the check.
			if (sent != null && !sent.Equals(md5, StringComparison.OrdinalIgnoreCase) && sent != Convert.ToBase64String(sum))
				return Fail(5, "Content-MD5 does not match the data");
			// A missing or non-numeric header gives 0.
			double Num(string n) => double.TryParse(H(n), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d) ? d : 0;
			// The format comes from the file extension, e.g. "x.jpeg" gives "JPEG". Without one,
			// it comes from the content type's last part, e.g. "image/png" gives "PNG".
			string file = H("X-Smug-FileName") ?? "upload", ext = Path.GetExtension(file).TrimStart('.').ToUpperInvariant();
			var img = new Item
			{
				Type = "Image", Key = NewKey(), Parent = album, Processing = true, F = new JsonObject
				{
					["Title"] = H("X-Smug-Title") ?? "", ["Caption"] = H("X-Smug-Caption") ?? "", ["Keywords"] = H("X-Smug-Keywords") ?? "",
					["Hidden"] = H("X-Smug-Hidden") == "true", ["Latitude"] = Num("X-Smug-Latitude"), ["Longitude"] = Num("X-Smug-Longitude"),
					["Altitude"] = Num("X-Smug-Altitude"), ["FileName"] = file, ["Format"] = ext != "" ? ext : (req.ContentType ?? "").Split('/').Last().ToUpperInvariant(),
					["ArchivedMD5"] = md5, ["ArchivedSize"] = body.Length
				}
			};
			// Runs the keyword split and stamps LastUpdated, as a PATCH of Keywords would.
			Update(img, new JsonObject { ["Keywords"] = img.F["Keywords"].DeepClone() });
			items.Add(img);
			// The same address goes into both fields; ApiCall resolves it to the AlbumImage route.
			string uri = UriOf(album) + "/image/" + img.Key;
			return Json(200, new JsonObject { ["stat"] = "ok", ["method"] = UploadMethod, ["Code"] = 0, ["Message"] = "Ok", ["Image"] = new JsonObject { ["ImageUri"] = uri, ["AlbumImageUri"] = uri } });
		}

		/// <summary>
		/// The root contributes nothing, and each lower folder adds "/" and its escaped UrlName.
		/// Root, then "a", then "b c" gives "/a/b%20c".
		/// </summary>
		string FolderPath(Item f) => f.Parent == null ? "" : FolderPath(f.Parent) + "/" + Uri.EscapeDataString(Str(f.F, "UrlName"));

		string UriOf(Item i) => i.Type == "Folder" ? Api + "folder/user/" + NickName + FolderPath(i) : Api + i.Type.ToLowerInvariant() + "/" + i.Key;

		/// <summary>
		/// Adds the computed keys that Apply refuses to set. ImageCount counts only direct
		/// children. Uris is rebuilt here: User plus the parent link, with none for the root.
		/// </summary>
		JsonObject Render(Item i)
		{
			var uris = new List<(string, string)> { ("User", Api + "user/" + NickName) };
			var o = Render(i.F, UriOf(i));
			switch (i.Type)
			{
				case "Folder":
					o["UrlPath"] = i.Parent == null ? "/" : Uri.UnescapeDataString(FolderPath(i));
					if (i.Parent != null)
						uris.Add(("ParentFolder", UriOf(i.Parent)));
					break;
				case "Album":
					o["AlbumKey"] = i.Key;
					o["UrlPath"] = Uri.UnescapeDataString(FolderPath(i.Parent)) + "/" + Str(i.F, "NiceName");
					o["ImageCount"] = items.Count(x => x.Parent == i);
					uris.Add(("Folder", UriOf(i.Parent)));
					break;
				case "Page":
					o["PageKey"] = i.Key;
					uris.Add(("Folder", UriOf(i.Parent)));
					break;
				case "Image":
					o["ImageKey"] = i.Key;
					o["Processing"] = i.Processing;
					uris.Add(("Album", UriOf(i.Parent)));
					break;
			}
			o["Uris"] = new JsonObject(uris.Select(u => KeyValuePair.Create(u.Item1, (JsonNode)u.Item2)));
			return o;
		}

		static JsonObject Render(JsonObject f, string uri, params (string, string)[] uris)
		{
			// A deep copy, so the keys added below and any later edits to the answer leave the
			// stored fields untouched.
			var o = (JsonObject)f.DeepClone();
			o["Uri"] = uri;
			o["Uris"] = new JsonObject(uris.Select(u => KeyValuePair.Create(u.Item1, (JsonNode)u.Item2)));
			return o;
		}

		static R Ok(int code, string asked, string type, JsonObject o) => Json(code, new JsonObject
		{
			["Response"] = new JsonObject { ["Uri"] = asked, ["Locator"] = type, ["LocatorType"] = "Object", [type] = o },
			["Code"] = code, ["Message"] = code == 201 ? "Created" : "Ok"
		});

		/// <summary>
		/// Also used for successful deletes, which need only a code and message.
		/// </summary>
		static R Error(int code, string message) => Json(code, new JsonObject { ["Code"] = code, ["Message"] = message });

		static R Json(int code, JsonObject o) => new R(code, "application/json; charset=utf-8", o.ToJsonString(new JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));

		/// <summary>
		/// A string value gives its text without quotes, a number its digits; an object, an array,
		/// null or a missing key gives null.
		/// </summary>
		static string Str(JsonObject o, string name) => o[name] is JsonValue v ? v.ToString() : null;

		/// <summary>
		/// The name is matched exactly; the first pair wins, and an absent name gives null.
		/// </summary>
		static string Param(List<KV> ps, string name) => ps.FirstOrDefault(p => p.Key == name).Value;

		/// <summary>
		/// '+' stays '+', since only %XX escapes are decoded. A pair without '=' gets the value "".
		/// </summary>
		static List<KV> Pairs(string s) => s.Split('&', StringSplitOptions.RemoveEmptyEntries)
			.Select(p => p.IndexOf('=') is int e && e >= 0 ? new KV(Uri.UnescapeDataString(p[..e]), Uri.UnescapeDataString(p[(e + 1)..])) : new KV(Uri.UnescapeDataString(p), "")).ToList();

		/// <summary>
		/// Only the "OAuth " scheme is read, as name="value" pairs. realm is dropped because OAuth
		/// leaves it out of the signed parameters.
		/// </summary>
		static IEnumerable<KV> HeaderParams(string auth) => auth == null || !auth.StartsWith("OAuth ", StringComparison.OrdinalIgnoreCase) ? Enumerable.Empty<KV>()
			: Regex.Matches(auth, "([^\\s,=]+)=\"([^\"]*)\"").Select(m => new KV(Uri.UnescapeDataString(m.Groups[1].Value), Uri.UnescapeDataString(m.Groups[2].Value))).Where(p => p.Key != "realm");

		/// <summary>
		/// Array items pass through as strings. Text is split on ';' or ',', trimmed, and empty
		/// pieces are dropped.
		/// </summary>
		static IEnumerable<string> Words(JsonNode n) => n is JsonArray a ? a.Select(x => x?.ToString()) : (n?.ToString() ?? "").Split(';', ',').Select(w => w.Trim()).Where(w => w != "");

		/// <summary>
		/// Percent-encodes UTF-8 bytes with uppercase hex, keeping ASCII letters, digits and
		/// "-._~". "a b+é" gives "a%20b%2B%C3%A9".
		/// </summary>
		static string Enc(string s) => string.Concat(Encoding.UTF8.GetBytes(s).Select(b => b < 128 && (char.IsAsciiLetterOrDigit((char)b) || "-._~".Contains((char)b)) ? ((char)b).ToString() : "%" + b.ToString("X2")));

		static string UrlName(string name)
		{
			// Runs of anything but ASCII letters and digits become one '-', outer dashes go, and
			// the first letter is upper-cased. "  my trip! " gives "My-trip".
			string s = Regex.Replace(name, "[^A-Za-z0-9]+", "-").Trim('-');
			return s == "" ? "Untitled" : char.ToUpperInvariant(s[0]) + s[1..];
		}

		/// <summary>
		/// Draws n characters from a 62-character alphabet using a cryptographic generator.
		/// </summary>
		static string Rand(int n) => RandomNumberGenerator.GetString("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz", n);

		string NewKey()
		{
			string k;
			// Retries until no item has this key.
			do
				k = Rand(7);
			while (items.Any(i => i.Key == k));
			return k;
		}
	}

	/// <summary>
	/// Builds the server from settings and serves until the process ends.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			string S(string flag, string env, string def)
			{
				int i = Array.IndexOf(args, flag);
				// A flag that is last in the arguments, with no value after it, falls back to the
				// environment, then the default.
				return i >= 0 && i + 1 < args.Length ? args[i + 1] : Environment.GetEnvironmentVariable(env) ?? def;
			}
			var server = new StandInServer { ConsumerKey = S("--key", "CALVOLIO_KEY", "key"), ConsumerSecret = S("--secret", "CALVOLIO_SECRET", "secret"), NickName = S("--nickname", "CALVOLIO_NICKNAME", "testuser") };
			// A non-numeric port makes int.Parse throw.
			int port = server.Start(int.Parse(S("--port", "CALVOLIO_PORT", "8080")));
			Console.WriteLine($"Stand-in service on http://127.0.0.1:{port} (consumer key \"{server.ConsumerKey}\", user \"{server.NickName}\"); Ctrl+C stops it.");
			// Kestrel serves on background threads, so the main thread only needs to stay alive.
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
