// Stand-in for the framework runtime: the base class of procedures.
using System.Threading;
using GeneXus.Application;

namespace GeneXus.Procedure
{
	public class GXProcedure
	{
		public IGxContext context { get; set; }
		public bool IsMain { get; set; }

		public virtual void cleanup( )
		{
		}

		public virtual void initialize( )
		{
		}

		/// <summary>Nothing to end: the program that ran the procedure goes on.</summary>
		protected void exitApplication( )
		{
		}

		/// <summary>The callback runs with the caller's culture.</summary>
		public static WaitCallback PropagateCulture( WaitCallback callback )
		{
			System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			return state => { Thread.CurrentThread.CurrentCulture = culture; callback(state); };
		}
	}
}
