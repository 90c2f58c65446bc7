// A plain stand-in for the Unity engine's web requests, saved settings and application calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace UnityEngine {

	/// <summary>Makes its request when constructed: a GET, or a url-encoded POST of the form's fields.</summary>
	public class WWW {
		static readonly HttpClient client = new HttpClient();
		readonly byte[] bytes = Array.Empty<byte>();

		/// <summary>The reply, empty on failure.</summary>
		public string text { get; }

		public WWW(string url) : this(url, null) {
		}

		public WWW(string url, WWWForm form) {
			if (!url.Contains("://")) url = "http://" + url;
			try {
				HttpResponseMessage reply = form == null
					? client.GetAsync(url).GetAwaiter().GetResult()
					: client.PostAsync(url, new FormUrlEncodedContent(form.fields)).GetAwaiter().GetResult();
				if (reply.IsSuccessStatusCode) bytes = reply.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
			}
			catch (HttpRequestException) {
			}
			text = Encoding.UTF8.GetString(bytes);
		}

		public void LoadImageIntoTexture(Texture2D texture) {
			texture.LoadPng(bytes);
		}
	}

	public class WWWForm {
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value) {
			fields.Add(new KeyValuePair<string, string>(fieldName, value));
		}

		public void AddField(string fieldName, int i) {
			AddField(fieldName, i.ToString());
		}
	}

	public static class Application {
		public static void LoadLevel(string name) {
			Console.WriteLine("Level loaded: " + name);
		}

		public static void OpenURL(string url) {
			Console.WriteLine("URL opened: " + url);
		}
	}

	/// <summary>Kept as "key=value" lines in a text file in the working directory, so they outlive a run.</summary>
	public static class PlayerPrefs {
		const string file = "PlayerPrefs.txt";

		public static int GetInt(string key) {
			return Read().TryGetValue(key, out string value) ? int.Parse(value) : 0;
		}

		public static void SetInt(string key, int value) {
			Dictionary<string, string> prefs = Read();
			prefs[key] = value.ToString();
			File.WriteAllLines(file, prefs.Select(p => p.Key + "=" + p.Value));
		}

		static Dictionary<string, string> Read() {
			if (!File.Exists(file)) return new Dictionary<string, string>();
			return File.ReadAllLines(file).Select(line => line.Split('=', 2)).ToDictionary(p => p[0], p => p[1]);
		}
	}
}
