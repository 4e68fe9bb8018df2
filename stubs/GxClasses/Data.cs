// Stand-in for the framework runtime's data access: one PostgreSQL connection per data store,
// opened on first use, with the work of a context kept in one transaction until commit.
using System;
using System.Configuration;
using GeneXus.Utils;
using Npgsql;

namespace GeneXus.Data
{
	public interface IGxDataStore
	{
	}

	public class GxDataStore : IGxDataStore
	{
		NpgsqlConnection connection;
		NpgsqlTransaction transaction;

		/// <summary>The connection string is the "Connection" application setting.</summary>
		public NpgsqlConnection Connection
		{
			get
			{
				if ( connection == null )
				{
					connection = new NpgsqlConnection(ConfigurationManager.AppSettings["Connection"]);
					connection.Open();
				}
				if ( transaction == null )
					transaction = connection.BeginTransaction();
				return connection;
			}
		}

		public NpgsqlTransaction Transaction { get { return transaction; } }

		public void Commit( )
		{
			if ( transaction != null )
			{
				transaction.Commit();
				transaction = null;
			}
		}

		public void Close( )
		{
			if ( connection != null )
			{
				connection.Close();
				connection = null;
				transaction = null;
			}
		}
	}

	[Flags]
	public enum GxErrorMask
	{
		GX_NOMASK = 0,
		GX_MASKLOOPLOCK = 8,
	}

	public static class GxCacheFrequency
	{
		public static int OFF { get { return 0; } }
	}

	public class GxSqlServer
	{
	}

	public class GxDbmsUtils
	{
		public GxDbmsUtils( GxSqlServer dbms )
		{
		}

		/// <summary>prefix + the values separated by commas + suffix, e.g. "[X] IN (1, 2)".</summary>
		public string ValueList( GxSimpleCollection<short> values, string prefix, string suffix )
		{
			return prefix + string.Join(", ", values) + suffix;
		}
	}
}
