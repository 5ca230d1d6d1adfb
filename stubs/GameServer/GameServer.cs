// Stand-in for the game's server: answers each request path with the reply file that its operator put
// for that path in a folder, and logs every request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Stubs
{
	/// <summary>
	/// One request as the server received it.
	/// </summary>
	public class LoggedRequest
	{
		public string Method;
		public string Path;
		/// <summary>
		/// The query as sent, with its leading "?", or an empty string.
		/// </summary>
		public string Query;
		public string Body;

		public override string ToString()
		{
			return Method + " " + Path + " " + Query + " " + Body;
		}
	}

	/// <summary>
	/// Listens on 127.0.0.1 only. The reply of a path is the text of the file folder/path (the
	/// path without its leading "/") with status 200, or status 404 when there is no such file.
	/// </summary>
	public class GameServer : IDisposable
	{
		readonly HttpListener listener = new HttpListener();
		readonly string folder;
		readonly List<LoggedRequest> requests = new List<LoggedRequest>();

		/// <summary>
		/// Starts answering on the port at once.
		/// </summary>
		public GameServer(int port, string folder)
		{
			this.folder = folder;
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			Serve();
		}

		/// <summary>
		/// The requests received so far, oldest first.
		/// </summary>
		public LoggedRequest[] Requests
		{
			get { lock (requests) return requests.ToArray(); }
		}

		async void Serve()
		{
			// Ends once Dispose closes the listener. A request whose client went away before its
			// reply is dropped.
			while (listener.IsListening)
			{
				try
				{
					Answer(await listener.GetContextAsync());
				}
				catch (Exception)
				{
				}
			}
		}

		void Answer(HttpListenerContext context)
		{
			var request = new LoggedRequest
			{
				Method = context.Request.HttpMethod,
				Path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath),
				Query = context.Request.Url.Query,
				Body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd()
			};
			lock (requests) requests.Add(request);
			Console.WriteLine(request);

			var file = System.IO.Path.Combine(folder, request.Path.TrimStart('/'));
			var response = context.Response;
			if (File.Exists(file))
			{
				var reply = Encoding.UTF8.GetBytes(File.ReadAllText(file));
				response.ContentType = "text/plain; charset=utf-8";
				response.ContentLength64 = reply.Length;
				response.OutputStream.Write(reply, 0, reply.Length);
			}
			else
			{
				response.StatusCode = 404;
			}
			response.Close();
		}

		/// <summary>
		/// Stops listening and frees the port.
		/// </summary>
		public void Dispose()
		{
			listener.Close();
		}
	}
}
