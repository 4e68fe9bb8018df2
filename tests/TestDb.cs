using System;
using System.Configuration;
using Npgsql;
using Xunit;

// The tests share one database table, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PortalCorredores.Tests
{
	/// <summary>Direct access to the test database, to prepare rows and read what the program wrote.</summary>
	static class TestDb
	{
		public static NpgsqlConnection Open( )
		{
			NpgsqlConnection c = new NpgsqlConnection(ConfigurationManager.AppSettings["Connection"]);
			c.Open();
			return c;
		}

		public static object Scalar( string sql, params object[] args )
		{
			using ( NpgsqlConnection c = Open() )
			using ( NpgsqlCommand cmd = new NpgsqlCommand(sql, c) )
			{
				for ( int i = 0; i < args.Length; i++ )
					cmd.Parameters.AddWithValue("p" + i, args[i]);
				return cmd.ExecuteScalar();
			}
		}

		public static void Clear( )
		{
			Scalar("DELETE FROM \"PCCuentaCorrienteContratante\"");
		}
	}
}
