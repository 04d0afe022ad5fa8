// Example: signs in through the whole OAuth flow, reads the user, makes a folder, an album in it and an image in that, renames
// the album, reads back what it made and deletes it. Meant for the stand-in service (stubs/server); CALVOLIO_SERVER defaults to
// http://127.0.0.1:8080. Settings as the stand-in's: --key CALVOLIO_KEY "key", --secret CALVOLIO_SECRET "secret",
// --nickname CALVOLIO_NICKNAME "testuser".
using System;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using com.calvolio.api;
using com.calvolio.api.callbacks;
using com.calvolio.api.resource;
using org.scribe.builder.api;
using org.scribe.model;
using org.scribe.oauth;

namespace Example
{
	/// <summary>
	/// Overrides only allBytesWritten, so the upload prints a single line once the payload stream
	/// reaches its end; the other callbacks stay no-ops.
	/// </summary>
	class Progress : UploadStreamObserver
	{
		public override void allBytesWritten(long finalCount) => Console.WriteLine("   sent " + finalCount + " bytes");
	}

	static class Program
	{
		static int Main(string[] args)
		{
			// Takes the argument after a flag, then the environment variable, then the default:
			// "--key abc" gives "abc", while a flag given as the last argument has no value and
			// falls back to the variable.
			string S(string flag, string env, string def)
			{
				int i = Array.IndexOf(args, flag);
				return i >= 0 && i + 1 < args.Length ? args[i + 1] : Environment.GetEnvironmentVariable(env) ?? def;
			}
			string server = Environment.GetEnvironmentVariable("CALVOLIO_SERVER"), nick = S("--nickname", "CALVOLIO_NICKNAME", "testuser");
			// An empty or missing address is written back into the process environment as well as
			// into server, so any later read of CALVOLIO_SERVER in this process sees the same
			// address.
			if (string.IsNullOrEmpty(server))
				Environment.SetEnvironmentVariable("CALVOLIO_SERVER", server = "http://127.0.0.1:8080");
			Config config = new Config(S("--key", "CALVOLIO_KEY", "key"), S("--secret", "CALVOLIO_SECRET", "secret"))
				.setAccessLevel(CalvoLioApi.AccessLevel.FULL).setPermissions(CalvoLioApi.Permissions.MODIFY);

			OAuthService service = config.getService();
			Token requestToken = service.getRequestToken();
			string authorizationUrl = service.getAuthorizationUrl(requestToken);
			Console.WriteLine("1. request token " + requestToken.getToken() + "\n   the user approves at " + authorizationUrl);
			var url = new Uri(authorizationUrl);
			// The approval page is fetched from server using only the path and query of the
			// authorization URL, while the Host header and X-Forwarded-Proto carry that URL's own
			// host and scheme.
			var approve = new HttpRequestMessage(HttpMethod.Get, server.TrimEnd('/') + url.PathAndQuery);
			approve.Headers.Host = url.Authority;
			approve.Headers.Add("X-Forwarded-Proto", url.Scheme);
			string page = new HttpClient().Send(approve).Content.ReadAsStringAsync().Result;
			// The verifier is the run of digits after "Verifier: " on the page; without a match it
			// is an empty string and is still passed on.
			string verifier = Regex.Match(page, @"Verifier: (\d+)").Groups[1].Value;
			Token accessToken = service.getAccessToken(requestToken, new Verifier(verifier));
			// From here on the config holds the access token, so every resource request below is
			// made with it.
			config.setOAuthAccessToken(accessToken);
			Console.WriteLine("2. verifier " + verifier + ", access token " + accessToken.getToken());

			var user = new UserResource(config, nick);
			Console.WriteLine("3. user " + user.get("NickName") + " at " + user.getUri().uriString());

			var folder = new FolderResource(config, nick, (string)null, "Example folder");
			// Check prints the saved resource's URI or FAILED; returning 1 ends the run with later
			// steps skipped and nothing created so far deleted.
			if (!Check("4. folder created", folder.save(), folder))
				return 1;
			var album = new AlbumResource(config, nick, folder);
			album.set(AlbumResource.TITLE, "Example album");
			if (!Check("5. album created", album.save(), album))
				return 1;

			string file = Path.Combine(Path.GetTempPath(), "calvolio-example.png");
			File.WriteAllBytes(file, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg=="));
			var image = new ImageResource(config, album, "example.png");
			image.set(ImageResource.TITLE, "A single pixel");
			Console.WriteLine("6. uploading " + file);
			bool uploaded = image.save(new java.io.File(file), new Progress());
			// The temporary file is removed once save returns, before its result is checked.
			File.Delete(file);
			if (!Check("   image uploaded", uploaded, image))
				return 1;

			album.set(AlbumResource.TITLE, "Example album, renamed");
			// The album is no longer new, so this save sends a PATCH carrying only the changed
			// title.
			if (!Check("7. album renamed", album.save(), album))
				return 1;

			// New resource objects are built from the keys the server returned, so the values
			// printed below come from those objects rather than from the ones modified above.
			var albumAgain = new AlbumResource(config, album.get("AlbumKey"));
			var imageAgain = new ImageResource(config, image.get("ImageKey"));
			Console.WriteLine("8. read back: album \"" + albumAgain.get(AlbumResource.TITLE) + "\" (" + albumAgain.get("ImageCount") + " image), image \""
				+ imageAgain.get(ImageResource.TITLE) + "\" " + imageAgain.get(ImageResource.FILE_NAME) + ", processing " + imageAgain.get(ImageResource.PROCESSING));

			// The non-short-circuit & makes all three deletes run even when one fails, image
			// first, then album, then folder.
			bool deleted = imageAgain.delete() & albumAgain.delete() & folder.delete();
			Console.WriteLine("9. image, album and folder deleted: " + deleted);
			return deleted ? 0 : 1;
		}

		static bool Check(string step, bool ok, Resource resource)
		{
			Console.WriteLine(step + ": " + (ok ? resource.getUri().uriString() : "FAILED"));
			return ok;
		}
	}
}
