// Stand-in for the servers misaren talks to: the board servers' thread listings
// (/_service/Alrelin20050526.txt), the server list (http://serverlist.example/klist/svlist.txt) and
// every listed host's "/" page and "/~ss.jpg" thumbnail. misaren reaches it as its HTTP proxy
// (http_proxy=http://127.0.0.1:PORT/), so no host name in Form1.cs changes. Every answer is worked
// out from one data file, hosts.txt beside it. It listens on 127.0.0.1 only.
// Usage: mono StubServer.exe PORT [hosts.txt]
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace stubs
{
	class StubServer
	{
		// One entry a line of hosts.txt: board server, host name, alive | gone | down, title.
		static List<string[]> hosts = new List<string[]>();
		// The board servers of that file, each once, in its order.
		static List<string> servers = new List<string>();
		static Encoding sjis = Encoding.GetEncoding(932);

		static void Main(string[] args)
		{
			string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hosts.txt");
			foreach (string line in File.ReadAllLines(dataFile, Encoding.UTF8))
			{
				if (line.Trim() != "" && !line.StartsWith("#"))
				{
					string[] entry = line.Split('\t');
					hosts.Add(entry);
					if (!servers.Contains(entry[0]))
					{
						servers.Add(entry[0]);
					}
				}
			}
			TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
			listener.Start();
			Console.WriteLine("StubServer: proxy on 127.0.0.1:" + args[0]);
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(delegate() { Serve(client); }).Start();
			}
		}

		static void Serve(TcpClient client)
		{
			using (client)
			{
				NetworkStream stream = client.GetStream();
				// A proxy request names the whole URL: "GET http://host/path HTTP/1.1".
				string[] request = ReadLine(stream).Split(' ');
				while (ReadLine(stream) != "")
				{
				}
				Uri uri;
				if (request.Length < 3 || !Uri.TryCreate(request[1], UriKind.Absolute, out uri))
				{
					return;
				}
				string host = uri.Host;
				string path = uri.AbsolutePath;
				if (path == "/klist/svlist.txt")
				{
					Answer(stream, "200 OK", "text/plain", sjis.GetBytes(string.Join("\r\n", servers.ToArray()) + "\r\n"));
					return;
				}
				if (path == "/_service/Alrelin20050526.txt" && servers.Contains(host))
				{
					// A header line with no thumbnail, then a line for each of the server's hosts:
					// the host stands between the first "<><>" and the next "<>".
					StringBuilder listing = new StringBuilder(host + "<><>スレッド一覧<>" + DateTime.Now.ToString("yyyy/MM/dd HH:mm") + "\r\n");
					foreach (string[] entry in hosts)
					{
						if (entry[0] == host)
						{
							listing.Append(entry[3] + "<><>" + entry[1] + "<>http://" + entry[1] + "/~ss.jpg\r\n");
						}
					}
					Answer(stream, "200 OK", "text/plain", sjis.GetBytes(listing.ToString()));
					return;
				}
				string[] found = hosts.Find(delegate(string[] entry) { return entry[1] == host; });
				// A down host, or one the file does not name, gets the connection closed with no
				// answer.
				if (found == null || found[2] == "down")
				{
					return;
				}
				if (found[2] == "alive" && path == "/")
				{
					Answer(stream, "200 OK", "text/html", sjis.GetBytes("<html><body>" + found[3] + "</body></html>"));
				}
				else if (found[2] == "alive" && path == "/~ss.jpg")
				{
					Answer(stream, "200 OK", "image/jpeg", Thumbnail(host));
				}
				else
				{
					Answer(stream, "404 Not Found", "text/plain", Encoding.ASCII.GetBytes("404"));
				}
			}
		}

		// A picture drawn when it is asked for, so each refresh shows a new one.
		static byte[] Thumbnail(string host)
		{
			lock (hosts)
			{
				using (Bitmap bitmap = new Bitmap(160, 120))
				using (Graphics graphics = Graphics.FromImage(bitmap))
				using (Font font = new Font(FontFamily.GenericSansSerif, 9))
				{
					graphics.Clear(Color.Navy);
					graphics.DrawString(host + "\n" + DateTime.Now.ToString("HH:mm:ss.fff"), font, Brushes.White, 4, 4);
					MemoryStream jpeg = new MemoryStream();
					bitmap.Save(jpeg, ImageFormat.Jpeg);
					return jpeg.ToArray();
				}
			}
		}

		static void Answer(Stream stream, string status, string type, byte[] body)
		{
			byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: " + type + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
			stream.Write(head, 0, head.Length);
			stream.Write(body, 0, body.Length);
		}

		static string ReadLine(Stream stream)
		{
			StringBuilder line = new StringBuilder();
			int b;
			while ((b = stream.ReadByte()) != -1 && b != '\n')
			{
				if (b != '\r')
				{
					line.Append((char)b);
				}
			}
			return line.ToString();
		}
	}
}
