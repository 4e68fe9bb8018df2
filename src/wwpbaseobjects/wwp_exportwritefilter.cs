using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// Procedure that writes a filter's title into an export. A title with nothing to its left on
	/// the current row starts the next row; one that follows other cells of the row (e.g. "Hasta"
	/// after a lower bound) stays on it. The row used is handed back.
	/// </summary>
	public class wwp_exportwritefilter : GXProcedure {
		public wwp_exportwritefilter( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref GeneXus.Office.ExcelDocumentI aP0_ExcelDocument ,
                           bool aP1_IsTitle ,
                           ref short aP2_CellRow ,
                           short aP3_Column ,
                           string aP4_Title )
		{
			this.AV8ExcelDocument = aP0_ExcelDocument;
			this.AV9IsTitle = aP1_IsTitle;
			this.AV10CellRow = aP2_CellRow;
			this.AV11Column = aP3_Column;
			this.AV12Title = aP4_Title;
			initialize();
			executePrivate();
			aP0_ExcelDocument=this.AV8ExcelDocument;
			aP2_CellRow=this.AV10CellRow;
		}

		void executePrivate( )
		{
			AV13NewRow = true;
			AV14i = 1;
			while ( AV14i < AV11Column )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV10CellRow, AV14i, 1, 1).Text)) )
				{
					AV13NewRow = false;
				}
				AV14i = (short)(AV14i+1);
			}
			if ( AV13NewRow )
			{
				AV10CellRow = (short)(AV10CellRow+1);
			}
			// A title is bold and red, as the export's own filter titles are.
			if ( AV9IsTitle )
			{
				AV8ExcelDocument.get_Cells(AV10CellRow, AV11Column, 1, 1).Bold = 1;
				AV8ExcelDocument.get_Cells(AV10CellRow, AV11Column, 1, 1).Color = 3;
			}
			AV8ExcelDocument.get_Cells(AV10CellRow, AV11Column, 1, 1).Text = AV12Title;
			cleanup();
		}

		public override void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
		}

		private short AV10CellRow ;
		private short AV11Column ;
		private short AV14i ;
		private bool AV9IsTitle ;
		private bool AV13NewRow ;
		private string AV12Title ;
		private GeneXus.Office.ExcelDocumentI AV8ExcelDocument ;
	}

}
