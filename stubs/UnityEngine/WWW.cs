// Stand-in for UnityEngine.WWW of the game engine: a real HTTP transfer through the framework's
// HttpClient, with only the members that the game's files call.
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW : IDisposable
	{
		static readonly HttpClient client = new HttpClient();

		readonly CancellationTokenSource cancel = new CancellationTokenSource();
		readonly Task<string> transfer;
		string failure;

		/// <summary>
		/// Starts a GET of the URL.
		/// </summary>
		public WWW(string url)
		{
			transfer = Send(new HttpRequestMessage(HttpMethod.Get, url));
		}

		/// <summary>
		/// Starts a POST of the bytes to the URL, sent as a form, as the engine does.
		/// </summary>
		public WWW(string url, byte[] postData)
		{
			var request = new HttpRequestMessage(HttpMethod.Post, url) { Content = new ByteArrayContent(postData) };
			request.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/x-www-form-urlencoded");
			transfer = Send(request);
		}

		async Task<string> Send(HttpRequestMessage request)
		{
			try
			{
				using (var response = await client.SendAsync(request, cancel.Token))
				{
					var body = await response.Content.ReadAsStringAsync();
					if (!response.IsSuccessStatusCode)
					{
						failure = (int)response.StatusCode + " " + response.ReasonPhrase;
					}
					return body;
				}
			}
			catch (Exception e)
			{
				failure = e.Message;
				return string.Empty;
			}
		}

		public bool isDone
		{
			get { return transfer.IsCompleted; }
		}

		/// <summary>
		/// 0 while the transfer runs, 1 once it is done.
		/// </summary>
		public float progress
		{
			get { return isDone ? 1f : 0f; }
		}

		/// <summary>
		/// Null after a good transfer; the reason for a failed connection or an HTTP error status.
		/// </summary>
		public string error
		{
			get { return isDone ? failure : null; }
		}

		/// <summary>
		/// The reply's body, or an empty string while the transfer runs.
		/// </summary>
		public string text
		{
			get { return isDone ? transfer.Result : string.Empty; }
		}

		/// <summary>
		/// Stops a transfer that is still running.
		/// </summary>
		public void Dispose()
		{
			cancel.Cancel();
		}

		/// <summary>
		/// Escapes text for a URL's query, a space becoming "+".
		/// </summary>
		public static string EscapeURL(string s)
		{
			return WebUtility.UrlEncode(s);
		}
	}
}
