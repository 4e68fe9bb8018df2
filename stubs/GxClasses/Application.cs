// Stand-in for the framework runtime: the execution context that procedures and pages share
// (data stores by name, error code, messages, web session).
using System;
using System.Collections.Generic;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		short Gx_err { get; set; }
		LocalUtil localUtil { get; }
		IGxDataStore GetDataStore( string id );
		IGxSession GetSession( );
		void CommitDataStores( string callerName, IDataStoreProvider dataStore );
		void CloseConnections( );
		void SetDefaultTheme( string theme );
		void SetSubmitInitialConfig( IGxContext context );
		string GetMessage( string id, string language );
		string GetMessage( string id, object[] args );
	}

	public partial class GxContext : IGxContext
	{
		Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>(StringComparer.OrdinalIgnoreCase);
		IGxSession session;
		LocalUtil util = new LocalUtil();

		public short Gx_err { get; set; }
		public LocalUtil localUtil { get { return util; } }

		public IGxDataStore GetDataStore( string id )
		{
			GxDataStore ds;
			if ( ! dataStores.TryGetValue(id, out ds) )
			{
				ds = new GxDataStore();
				dataStores[id] = ds;
			}
			return ds;
		}

		/// <summary>The web session of the current request; outside a request, one kept by this context.</summary>
		public IGxSession GetSession( )
		{
			if ( System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Session != null )
				return new GxWebSession(System.Web.HttpContext.Current.Session);
			if ( session == null )
				session = new GxWebSession(null);
			return session;
		}

		public void CommitDataStores( string callerName, IDataStoreProvider dataStore )
		{
			foreach ( GxDataStore ds in dataStores.Values )
				ds.Commit();
		}

		/// <summary>Work that was not committed is rolled back.</summary>
		public void CloseConnections( )
		{
			foreach ( GxDataStore ds in dataStores.Values )
				ds.Close();
		}

		public void SetDefaultTheme( string theme )
		{
		}

		/// <summary>A submitted copy gets the caller's web session.</summary>
		public void SetSubmitInitialConfig( IGxContext context )
		{
			session = context.GetSession();
		}

		public string GetMessage( string id, string language )
		{
			return GetMessage(id, new object[] {});
		}

		/// <summary>Message ids are translated to Spanish with %1.. replaced by the arguments; other text is returned as it is.</summary>
		public string GetMessage( string id, object[] args )
		{
			string text;
			if ( ! Messages.TryGetValue(id, out text) )
				text = id;
			for ( int i = args.Length; i >= 1; i-- )
				text = text.Replace("%" + i, Convert.ToString(args[i-1]));
			return text;
		}

		static Dictionary<string, string> Messages = new Dictionary<string, string> {
			{"GXM_faildate", "El valor de %1 no es una fecha válida"},
			{"GXM_badnum", "Número no válido"},
			{"GXM_noupdate", "El registro ya existe"},
		};
	}

	public class msglist
	{
		List<string> items = new List<string>();
		public List<string> Items { get { return items; } }

		public void addItem( string text, int type, string control )
		{
			items.Add(text);
		}
	}
}
