using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace PortalCorredores.Tests
{
	/// <summary>The web application as a user reaches it: the host stand-in on a web root of the tests' own, started once for the test run.</summary>
	static class WebHost
	{
		static Process process;
		static int port;
		public static string WebRoot = Prepare(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "web"));

		/// <summary>A copy of web/bin, and web/web.config with the settings of tests/App.config (the tests' database, their report stand-in's port).</summary>
		static string Prepare( string root )
		{
			string web = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "web"));
			Directory.CreateDirectory(Path.Combine(root, "bin"));
			foreach ( string file in Directory.GetFiles(Path.Combine(web, "bin")) )
				File.Copy(file, Path.Combine(root, "bin", Path.GetFileName(file)), true);
			string config = File.ReadAllText(Path.Combine(web, "web.config"));
			foreach ( string key in ConfigurationManager.AppSettings )
				config = Regex.Replace(config, "(key=\"" + Regex.Escape(key) + "\" value=\")[^\"]*", "${1}" + ConfigurationManager.AppSettings[key]);
			File.WriteAllText(Path.Combine(root, "web.config"), config);
			return root;
		}

		public static string Url( string path )
		{
			lock ( WebRoot )
			{
				if ( process == null )
					Start();
			}
			return "http://127.0.0.1:" + port + "/" + path;
		}

		static void Start( )
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			process = Process.Start(new ProcessStartInfo("mono", Path.Combine(WebRoot, "bin", "host.exe") + " " + port) { UseShellExecute = false, RedirectStandardOutput = true });
			process.StandardOutput.ReadLine();
			// xunit runs the tests in an application domain of their own: it is unloaded, not exited
			EventHandler stop = (s, e) => { if ( ! process.HasExited ) process.Kill(); };
			AppDomain.CurrentDomain.ProcessExit += stop;
			AppDomain.CurrentDomain.DomainUnload += stop;
		}
	}

	/// <summary>A browser's side of a conversation with the web application: it keeps the session cookie.</summary>
	class WebClientSession
	{
		CookieContainer cookies = new CookieContainer();
		public int Status;
		public string Body;
		/// <summary>The body as it came (a download), and the address it came from after redirects.</summary>
		public byte[] Data;
		public Uri Address;
		public WebHeaderCollection Headers;
		/// <summary>The body goes in chunks, with no Content-Length.</summary>
		public bool Chunked;

		public WebClientSession Get( string path )
		{
			return Send("GET", path, null, null);
		}

		public WebClientSession Post( string path, string contentType, string body )
		{
			return Send("POST", path, contentType, body);
		}

		WebClientSession Send( string method, string path, string contentType, string body )
		{
			HttpWebRequest r = (HttpWebRequest)WebRequest.Create(WebHost.Url(path));
			r.Method = method;
			r.CookieContainer = cookies;
			r.AllowAutoRedirect = true;
			r.SendChunked = Chunked;
			if ( body != null )
			{
				r.ContentType = contentType;
				byte[] bytes = Encoding.UTF8.GetBytes(body);
				using ( Stream s = r.GetRequestStream() )
					s.Write(bytes, 0, bytes.Length);
			}
			HttpWebResponse response;
			try
			{
				response = (HttpWebResponse)r.GetResponse();
			}
			catch ( WebException e ) when ( e.Response != null )
			{
				response = (HttpWebResponse)e.Response;
			}
			using ( response )
			using ( MemoryStream data = new MemoryStream() )
			{
				response.GetResponseStream().CopyTo(data);
				Status = (int)response.StatusCode;
				Headers = response.Headers;
				Address = response.ResponseUri;
				Data = data.ToArray();
				Body = Encoding.UTF8.GetString(Data);
			}
			return this;
		}
	}
}
