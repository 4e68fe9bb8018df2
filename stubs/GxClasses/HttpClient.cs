// Stand-in for the framework runtime's HTTP client: builds the address from Host, Port, BaseURL
// and Secure, and hands the request on to the framework's HttpWebRequest.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Http.Client
{
	public class GxHttpClient
	{
		List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
		StringBuilder content = new StringBuilder();
		string response = "";

		public GxHttpClient( IGxContext context )
		{
		}

		public string Host { get; set; }
		public int Port { get; set; }
		public string BaseURL { get; set; }
		/// <summary>1 for https.</summary>
		public int Secure { get; set; }
		/// <summary>Why the last Execute failed (an HTTP error status or no connection); empty when it did not.</summary>
		public string ErrDescription { get; private set; } = "";

		public void AddHeader( string name, string value )
		{
			headers.Add(new KeyValuePair<string, string>(name, value));
		}

		/// <summary>Text added to the request body.</summary>
		public void AddString( string text )
		{
			content.Append(text);
		}

		/// <summary>Sends the request to BaseURL joined with path; the response body is kept, also for an error status.</summary>
		public void Execute( string method, string path )
		{
			ErrDescription = "";
			response = "";
			string basePath = (BaseURL ?? "").Trim('/');
			UriBuilder url = new UriBuilder(Secure == 1 ? "https" : "http", Host, Port, (basePath.Length > 0 ? basePath + "/" : "") + (path ?? "").TrimStart('/'));
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url.Uri);
			request.Method = method;
			foreach ( KeyValuePair<string, string> h in headers )
			{
				if ( string.Equals(h.Key, "Content-Type", StringComparison.OrdinalIgnoreCase) )
					request.ContentType = h.Value;
				else
					request.Headers[h.Key] = h.Value;
			}
			try
			{
				if ( content.Length > 0 )
				{
					byte[] bytes = Encoding.UTF8.GetBytes(content.ToString());
					using ( Stream s = request.GetRequestStream() )
						s.Write(bytes, 0, bytes.Length);
				}
				using ( WebResponse r = request.GetResponse() )
					response = Read(r);
			}
			catch ( WebException e )
			{
				ErrDescription = e.Message;
				if ( e.Response != null )
					using ( e.Response )
						response = Read(e.Response);
			}
		}

		static string Read( WebResponse r )
		{
			using ( StreamReader reader = new StreamReader(r.GetResponseStream(), Encoding.UTF8) )
				return reader.ReadToEnd();
		}

		/// <summary>The body of the last response.</summary>
		public override string ToString( )
		{
			return response;
		}
	}
}
