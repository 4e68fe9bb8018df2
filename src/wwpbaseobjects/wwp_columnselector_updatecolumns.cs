using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// Procedure that carries the visibility of the stored columns (the first selector) over to the
	/// columns of the same name in the second one; the second keeps its columns and their order.
	/// </summary>
	public class wwp_columnselector_updatecolumns : GXProcedure {
		public wwp_columnselector_updatecolumns( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelectorAux ,
                           ref SdtWWPColumnsSelector aP1_ColumnsSelector )
		{
			this.AV8ColumnsSelectorAux = aP0_ColumnsSelectorAux;
			this.AV9ColumnsSelector = aP1_ColumnsSelector;
			initialize();
			executePrivate();
			aP0_ColumnsSelectorAux=this.AV8ColumnsSelectorAux;
			aP1_ColumnsSelector=this.AV9ColumnsSelector;
		}

		void executePrivate( )
		{
			foreach ( SdtWWPColumnsSelector_Column AV10Column in AV9ColumnsSelector.gxTpr_Columns )
			{
				foreach ( SdtWWPColumnsSelector_Column AV11ColumnAux in AV8ColumnsSelectorAux.gxTpr_Columns )
				{
					if ( StringUtil.StrCmp(AV11ColumnAux.gxTpr_Columnname, AV10Column.gxTpr_Columnname) == 0 )
					{
						AV10Column.gxTpr_Isvisible = AV11ColumnAux.gxTpr_Isvisible;
					}
				}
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

		private SdtWWPColumnsSelector AV8ColumnsSelectorAux ;
		private SdtWWPColumnsSelector AV9ColumnsSelector ;
	}

}
