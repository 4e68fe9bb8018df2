using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// The DebeHaber domain: 1 Debe, 2 Haber, 3 No Aplica.
	/// </summary>
	public class gxdomaindebehaber
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaindebehaber ()
		{
			domain[(short)1] = "Debe";
			domain[(short)2] = "Haber";
			domain[(short)3] = "No Aplica";
		}

		/// <summary>"" for a value outside the domain.</summary>
		public static string getDescription( IGxContext context ,
                                           short key )
		{
			return (string)domain[key] ?? "";
		}

	}

}
