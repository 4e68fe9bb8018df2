/*
 * Builds a new column from the name and visibility given and appends it to the Columns list of the
 * selector passed in, changing that selector in place. It does not look for an existing column of
 * the same name.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// Procedure that appends a column, by name and visibility, to a columns selector.
	/// </summary>
	public class wwp_columnsselector_add : GXProcedure {
		public wwp_columnsselector_add( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelector ,
                           string aP1_ColumnName ,
                           bool aP2_IsVisible )
		{
			this.AV8ColumnsSelector = aP0_ColumnsSelector;
			this.AV9ColumnName = aP1_ColumnName;
			this.AV10IsVisible = aP2_IsVisible;
			initialize();
			executePrivate();
			aP0_ColumnsSelector=this.AV8ColumnsSelector;
		}

		void executePrivate( )
		{
			// Displayname stays "" from the column's initialize. Adding "Nombre" twice yields two
			// entries, and wwp_columnselector_updatecolumns then updates both.
			AV11Column = new SdtWWPColumnsSelector_Column(context);
			AV11Column.gxTpr_Columnname = AV9ColumnName;
			AV11Column.gxTpr_Isvisible = AV10IsVisible;
			AV8ColumnsSelector.gxTpr_Columns.Add(AV11Column);
			cleanup();
		}

		public override void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
		}

		private string AV9ColumnName ;
		private bool AV10IsVisible ;
		private SdtWWPColumnsSelector AV8ColumnsSelector ;
		private SdtWWPColumnsSelector_Column AV11Column ;
	}

}
