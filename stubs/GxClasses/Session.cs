// Stand-in for the framework runtime: the web session as the generated code reads it.
using System.Collections.Generic;
using System.Web.SessionState;

namespace GeneXus.Http
{
	public interface IGxSession
	{
		string Get( string key );
		void Set( string key, string value );
	}

	/// <summary>Over the ASP.NET session of the request, or over its own values when there is no request.</summary>
	public class GxWebSession : IGxSession
	{
		HttpSessionState session;
		Dictionary<string, string> values = new Dictionary<string, string>();

		public GxWebSession( HttpSessionState session )
		{
			this.session = session;
		}

		/// <summary>"" when the key holds nothing.</summary>
		public string Get( string key )
		{
			string value;
			if ( session != null )
				return (session[key] as string) ?? "";
			return values.TryGetValue(key, out value) ? value : "";
		}

		public void Set( string key, string value )
		{
			if ( session != null )
				session[key] = value;
			else
				values[key] = value;
		}
	}
}
