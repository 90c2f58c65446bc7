// A plain stand-in for the game's web server: serves its web root on http://localhost/ and stores each form posted to a page as one line.
using System;
using System.IO;
using System.Net;
using System.Threading;

public static class WebServer {

	/// <summary>Serves the folder given as argument, stubs/www by default, until stopped.</summary>
	public static void Main(string[] args) {
		Start(args.Length > 0 ? args[0] : "stubs/www");
		Thread.Sleep(Timeout.Infinite);
	}

	public static void Start(string root) {
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add("http://localhost/");
		listener.Start();
		Console.WriteLine("Serving " + Path.GetFullPath(root) + " on http://localhost/");
		new Thread(() => {
			while (true) Answer(listener.GetContext(), root);
		}) { IsBackground = true }.Start();
	}

	/// <summary>
	/// A GET gives the file at the path, a POST appends its form as one line to the text file beside
	/// the page (InsertUser.php stores into InsertUser.txt); a page that is not there gives 404.
	/// </summary>
	static void Answer(HttpListenerContext context, string root) {
		string page = Path.Combine(root, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/'));
		HttpListenerResponse response = context.Response;
		if (!File.Exists(page)) {
			response.StatusCode = 404;
		}
		else if (context.Request.HttpMethod == "POST") {
			string row = new StreamReader(context.Request.InputStream).ReadToEnd();
			File.AppendAllText(Path.ChangeExtension(page, ".txt"), row + "\n");
			Console.WriteLine(row);
		}
		else {
			response.OutputStream.Write(File.ReadAllBytes(page));
		}
		response.Close();
	}
}
