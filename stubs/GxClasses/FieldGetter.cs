// Stand-in for the framework runtime's cursor layer: the row readers for integer, boolean and
// date-time columns (the commissions page's query reads them).
using System;

namespace GeneXus.Data.NTier
{
	public partial interface IFieldGetter
	{
		int getInt( int id );
		bool getBool( int id );
		DateTime getGXDateTime( int id );
	}
}

namespace GeneXus.Data.NTier.ADO
{
	public partial class ForEachCursor
	{
		public int getInt( int id ) { return Convert.ToInt32(Value(id)); }
		public bool getBool( int id ) { return Value(id) != null && Convert.ToBoolean(Value(id)); }
		public DateTime getGXDateTime( int id ) { return Value(id) == null ? DateTime.MinValue : (DateTime)Value(id); }
	}
}
