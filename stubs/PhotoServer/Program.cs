// Replacement for the retired profile-photo service that LeaderBoardControll.jsonParser asks (not
// that service): a tiny HTTP server on 127.0.0.1 for the http_proxy setting to point at. For a user
// whose photo it holds (photos/ID.png) it answers the profile JSON, whose entry, gphoto$thumbnail
// and $t give the photo's address, and serves the photo there; anything else gets 404.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

public static class PhotoServer
{
	/// <summary>Port: the PHOTO_SERVER_PORT setting, else 8765.</summary>
	public static void Main()
	{
		int port = Start(int.Parse(Environment.GetEnvironmentVariable("PHOTO_SERVER_PORT") ?? "8765"));
		Console.WriteLine("photo server on http://127.0.0.1:" + port + "/ (set http_proxy to it)");
		Thread.Sleep(Timeout.Infinite);
	}

	/// <summary>Serves in the background; port 0 takes a free one. Returns the port.</summary>
	public static int Start(int port)
	{
		var listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		Task.Run(async () =>
		{
			while (true)
				_ = Serve(await listener.AcceptTcpClientAsync());
		});
		return ((IPEndPoint)listener.LocalEndpoint).Port;
	}

	static async Task Serve(TcpClient client)
	{
		using (client)
		{
			var stream = client.GetStream();
			var reader = new StreamReader(stream, Encoding.ASCII);
			var target = (await reader.ReadLineAsync())?.Split(' ')[1] ?? "/";
			string host = "127.0.0.1", line;
			while (!string.IsNullOrEmpty(line = await reader.ReadLineAsync()))
				if (line.StartsWith("Host:", StringComparison.OrdinalIgnoreCase))
					host = line.Substring(5).Trim();
			// Through a proxy the target is a whole address; asked directly it is a path.
			var uri = new Uri(target.StartsWith("http://") ? target : "http://" + host + target);
			var profile = Regex.Match(uri.AbsolutePath, "^/data/entry/api/user/([^/]+)$");
			var id = profile.Success ? profile.Groups[1].Value : Regex.Match(uri.AbsolutePath, "^/photo/([^/]+)\\.png$").Groups[1].Value;
			var photo = Path.Combine(AppContext.BaseDirectory, "photos", Path.GetFileName(id) + ".png");
			byte[] body;
			string head;
			if (id != "" && File.Exists(photo))
			{
				body = profile.Success
					? Encoding.UTF8.GetBytes("{\"entry\":{\"gphoto$thumbnail\":{\"$t\":\"http://" + uri.Authority + "/photo/" + id + ".png\"}}}")
					: File.ReadAllBytes(photo);
				head = "200 OK\r\nContent-Type: " + (profile.Success ? "application/json" : "image/png");
			}
			else
			{
				body = Encoding.UTF8.GetBytes("not found");
				head = "404 Not Found\r\nContent-Type: text/plain";
			}
			var answer = Encoding.ASCII.GetBytes("HTTP/1.1 " + head + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
			await stream.WriteAsync(answer);
			await stream.WriteAsync(body);
		}
	}
}
