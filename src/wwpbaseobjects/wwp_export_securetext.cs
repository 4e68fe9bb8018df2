using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// Procedure that makes a text safe to export to a spreadsheet: a text that a spreadsheet would
	/// take as a formula (it starts with =, +, - or @) gets a leading apostrophe.
	/// </summary>
	public class wwp_export_securetext : GXProcedure {
		public wwp_export_securetext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Text ,
                           out string aP1_SecureText )
		{
			this.AV8Text = aP0_Text;
			this.AV9SecureText = "" ;
			initialize();
			executePrivate();
			aP1_SecureText=this.AV9SecureText;
		}

		void executePrivate( )
		{
			AV9SecureText = AV8Text;
			if ( AV8Text.Length > 0 && "=+-@".IndexOf(AV8Text[0]) >= 0 )
			{
				AV9SecureText = "'" + AV8Text;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
		}

		private string AV8Text ;
		private string AV9SecureText ;
	}

}
