// Stand-in for Unity's WWW and WWWForm: a real HTTP request through HttpClient. A coroutine that
// yields the WWW resumes once the reply (or the failure) is in.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		public void AddField(string name, string value) { fields.Add(new KeyValuePair<string, string>(name, value)); }
	}

	public class WWW : IDisposable
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		readonly Task task;
		public string url { get; private set; }
		public string text { get; private set; }
		public string error { get; private set; }

		public WWW(string url) : this(url, null) { }
		public WWW(string url, WWWForm form)
		{
			this.url = url;
			task = Fetch(form);
		}

		async Task Fetch(WWWForm form)
		{
			try
			{
				HttpResponseMessage reply = form == null
					? await client.GetAsync(url).ConfigureAwait(false)
					: await client.PostAsync(url, new FormUrlEncodedContent(form.fields)).ConfigureAwait(false);
				string body = await reply.Content.ReadAsStringAsync().ConfigureAwait(false);
				if (reply.IsSuccessStatusCode) text = body;
				else error = (int)reply.StatusCode + " " + reply.ReasonPhrase;
			}
			catch (Exception e)
			{
				error = (e.InnerException ?? e).Message;
				text = "";
			}
		}

		// Game time stands still while the request is under way, so runs do not depend on the
		// network's speed.
		internal bool WaitUntilDone()
		{
			task.Wait();
			return true;
		}

		public void Dispose() { }
	}
}
