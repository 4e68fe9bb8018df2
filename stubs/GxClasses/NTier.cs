// Stand-in for the framework runtime's cursor layer over PostgreSQL (Npgsql). Static and dynamic
// statements run through the same path; the SQL is written for another database, so the few forms
// that the program's statements use ([Name] quoting, '%' + @p) are adapted when they run.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using Npgsql;
using NpgsqlTypes;

namespace GeneXus.Data.NTier
{
	public interface ICursor
	{
	}

	public partial interface IFieldGetter
	{
		string getVarchar( int id );
		bool wasNull( int id );
		decimal getDecimal( int id );
		short getShort( int id );
		DateTime getGXDate( int id );
		long getLong( int id );
	}

	public interface IFieldSetter
	{
		void SetParameter( int id, object value );
		void SetParameterDatetime( int id, DateTime value, bool precision );
		void setNull( int id, SqlDbType type );
	}

	public interface IDataStoreHelper
	{
		ICursor[] getCursors( );
		void getResults( int cursor, IFieldGetter rslt, object[] buf );
		void setParameters( int cursor, IFieldSetter stmt, object[] parms );
		object[] getDynamicStatement( int cursor, IGxContext context, object[] dynConstraints );
	}

	public class DataStoreHelperBase
	{
		/// <summary>Null: the cursor's statement is the one in its CursorDef.</summary>
		public virtual object[] getDynamicStatement( int cursor, IGxContext context, object[] dynConstraints )
		{
			return null;
		}
	}

	public interface IDataStoreProvider
	{
		void dynParam( int cursor, object[] parms );
		void execute( int cursor, object[] parms );
		void readNext( int cursor );
		int getStatus( int cursor );
		void close( int cursor );
	}

	/// <summary>Runs a helper's cursors on the context's "Default" data store, filling the buffers given per cursor.</summary>
	public class DataStoreProvider : IDataStoreProvider
	{
		IGxContext context;
		IDataStoreHelper helper;
		ICursor[] cursors;
		object[][] buffers;
		object[][] constraints;

		public DataStoreProvider( IGxContext context, IDataStoreHelper helper, object[][] buffers )
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors();
			constraints = new object[cursors.Length][];
		}

		/// <summary>parms[0] holds the values the dynamic statement is built from.</summary>
		public void dynParam( int cursor, object[] parms )
		{
			constraints[cursor] = (object[])parms[0];
		}

		public void execute( int cursor, object[] parms )
		{
			Cursor c = (Cursor)cursors[cursor];
			string sql = c.def.Stmt;
			short[] flags = null;
			object[] dyn = helper.getDynamicStatement(cursor, context, constraints[cursor]);
			if ( dyn != null )
			{
				sql = (string)dyn[0];
				flags = (short[])dyn[1];
			}
			GxDataStore ds = (GxDataStore)context.GetDataStore("Default");
			NpgsqlCommand cmd = new NpgsqlCommand(Adapt(sql), ds.Connection, ds.Transaction);
			object[] setParms = parms;
			for ( int i = 0; i < c.def.Parms.Length; i++ )
			{
				if ( flags == null || flags[i] == 0 )
				{
					object[] p = (object[])c.def.Parms[i];
					cmd.Parameters.Add(new NpgsqlParameter(((string)p[0]).TrimStart('@'), NpgsqlType((SqlDbType)p[1])));
				}
			}
			if ( flags != null )
			{
				setParms = new object[flags.Length + parms.Length];
				for ( int i = 0; i < flags.Length; i++ )
					setParms[i] = flags[i];
				Array.Copy(parms, 0, setParms, flags.Length, parms.Length);
			}
			helper.setParameters(cursor, new FieldSetter(cmd), setParms);
			c.execute(cmd, ds);
			if ( c.status == 0 && c is ForEachCursor )
				helper.getResults(cursor, (ForEachCursor)c, buffers[cursor]);
		}

		public void readNext( int cursor )
		{
			ForEachCursor c = (ForEachCursor)cursors[cursor];
			c.next();
			if ( c.status == 0 )
				helper.getResults(cursor, c, buffers[cursor]);
		}

		/// <summary>0: a row is there; 101: no more rows; 1: the key already exists.</summary>
		public int getStatus( int cursor )
		{
			return ((Cursor)cursors[cursor]).status;
		}

		public void close( int cursor )
		{
			((Cursor)cursors[cursor]).close();
		}

		static string Adapt( string sql )
		{
			sql = Regex.Replace(sql, @"\[(\w+)\]", "\"$1\"");
			return sql.Replace("'%' + @", "'%' || @");
		}

		static NpgsqlDbType NpgsqlType( SqlDbType type )
		{
			switch ( type )
			{
				case SqlDbType.VarChar: return NpgsqlDbType.Varchar;
				case SqlDbType.Char: return NpgsqlDbType.Char;
				case SqlDbType.Decimal: return NpgsqlDbType.Numeric;
				case SqlDbType.SmallInt: return NpgsqlDbType.Smallint;
				case SqlDbType.Int: return NpgsqlDbType.Integer;
				case SqlDbType.BigInt: return NpgsqlDbType.Bigint;
				case SqlDbType.Bit: return NpgsqlDbType.Boolean;
				default: return NpgsqlDbType.Timestamp;
			}
		}

		class FieldSetter : IFieldSetter
		{
			NpgsqlCommand cmd;

			public FieldSetter( NpgsqlCommand cmd )
			{
				this.cmd = cmd;
			}

			/// <summary>The id is the running position among the statement's bound parameters, from 1.</summary>
			public void SetParameter( int id, object value )
			{
				NpgsqlParameter p = cmd.Parameters[id-1];
				if ( p.NpgsqlDbType == NpgsqlDbType.Numeric )
					value = Convert.ToDecimal(value);
				p.Value = value;
			}

			public void SetParameterDatetime( int id, DateTime value, bool precision )
			{
				SetParameter(id, value);
			}

			public void setNull( int id, SqlDbType type )
			{
				cmd.Parameters[id-1].Value = DBNull.Value;
			}
		}
	}

	public static class DataStoreUtil
	{
		public static void LoadDataStores( IGxContext context )
		{
			context.GetDataStore("Default");
		}
	}
}

namespace GeneXus.Data.NTier.ADO
{
	public class CursorDef
	{
		public string Stmt;
		public object[] Parms;

		public CursorDef( string name, string stmt, GxErrorMask mask, object[] parms )
		{
			Stmt = stmt;
			Parms = parms;
		}

		/// <summary>
		/// In this stub only the statement and parameters are kept, so the name, error mask, block
		/// size, cache frequency and the for-first and for-update flags change nothing, whereas the
		/// framework's cursor definitions use them when their cursors run.
		/// </summary>
		public CursorDef( string name, string stmt, bool generic, GxErrorMask mask, bool hasNested, IDataStoreHelper helper, object[] parms, short blockSize, int cacheFrequency, bool isForFirst, bool isForUpdate ) : this(name, stmt, mask, parms)
		{
		}
	}

	public abstract class Cursor : ICursor
	{
		internal CursorDef def;
		internal int status;

		protected Cursor( CursorDef def )
		{
			this.def = def;
		}

		internal abstract void execute( NpgsqlCommand cmd, GxDataStore ds );

		internal virtual void close( )
		{
		}
	}

	/// <summary>A query: its rows are read whole when it runs, so several cursors can be open on one connection.</summary>
	public partial class ForEachCursor : Cursor, IFieldGetter
	{
		List<object[]> rows = new List<object[]>();
		int pos;

		public ForEachCursor( CursorDef def ) : base(def)
		{
		}

		internal override void execute( NpgsqlCommand cmd, GxDataStore ds )
		{
			rows.Clear();
			using ( NpgsqlDataReader reader = cmd.ExecuteReader() )
			{
				while ( reader.Read() )
				{
					object[] row = new object[reader.FieldCount];
					reader.GetValues(row);
					rows.Add(row);
				}
			}
			pos = 0;
			status = rows.Count > 0 ? 0 : 101;
		}

		internal void next( )
		{
			pos++;
			status = pos < rows.Count ? 0 : 101;
		}

		internal override void close( )
		{
			rows.Clear();
			status = 101;
		}

		object Value( int id )
		{
			object v = rows[pos][id-1];
			return v == DBNull.Value ? null : v;
		}

		public bool wasNull( int id ) { return Value(id) == null; }
		public string getVarchar( int id ) { return Value(id) == null ? "" : Convert.ToString(Value(id)); }
		public decimal getDecimal( int id ) { return Convert.ToDecimal(Value(id)); }
		public short getShort( int id ) { return Convert.ToInt16(Value(id)); }
		public long getLong( int id ) { return Convert.ToInt64(Value(id)); }
		public DateTime getGXDate( int id ) { return Value(id) == null ? DateTime.MinValue : ((DateTime)Value(id)).Date; }
	}

	/// <summary>An insert, update or delete; a duplicate key gives status 1 and leaves the transaction usable.</summary>
	public class UpdateCursor : Cursor
	{
		public UpdateCursor( CursorDef def ) : base(def)
		{
		}

		internal override void execute( NpgsqlCommand cmd, GxDataStore ds )
		{
			ds.Transaction.Save("gxupdate");
			try
			{
				cmd.ExecuteNonQuery();
				status = 0;
			}
			catch ( PostgresException e ) when ( e.SqlState == "23505" )
			{
				ds.Transaction.Rollback("gxupdate");
				status = 1;
			}
		}
	}
}
