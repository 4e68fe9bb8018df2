/*
 * Exports the comisiones grid to an .xlsx workbook. It opens a randomly named document, restores
 * the grid state saved under "comisionesGridState", and writes a block describing the active
 * filters. It then writes a title row for the visible columns and one row per record fetched by
 * cursor P001Q2, and finally saves and closes the file. The routines S111, S201, S131, S141, S161
 * and S191 run in that fixed order from executePrivate and share state through instance fields:
 * AV14CellRow is the running worksheet row, the filter fields feed both the printed filter block
 * and the query, and AV35ColumnsSelector decides which cells are written. A routine that sets
 * returnInSub stops the sequence; the caller then gets an empty file name and the spreadsheet's
 * error text.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object that runs one export per execution. initialize() must run before
	/// executePrivate(), because initialize creates the document, grid state, collections and data
	/// store provider that every routine uses.
	/// </summary>
	public class comisionesexport : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Used when the export runs as a main program. It builds its own context and loads the
		/// data stores into it, so IsMain is true and cleanup will close the connections this
		/// object opened.
		/// </summary>
		public comisionesexport( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsSC3 = context.GetDataStore("SC3");
			dsSOF = context.GetDataStore("SOF");
			dsDefault = context.GetDataStore("Default");
			// The theme is set only on this standalone path; the context-sharing constructor
			// leaves the caller's context untouched.
			context.SetDefaultTheme("WorkWithPlusTheme");
			IsMain = true;
		}
		/// <summary>
		/// Used when called from another object. The caller's context and connections are shared,
		/// so IsMain is false and cleanup leaves those connections open for the caller.
		/// </summary>
		public comisionesexport( GeneXus.Application.IGxContext context )
		{

			this.context = context;
			IsMain = false;
			dsSC3 = context.GetDataStore("SC3");
			dsSOF = context.GetDataStore("SOF");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The output fields are reset before initialize, so a reused
		/// instance does not return a previous run's values. After executePrivate, aP0_Filename
		/// holds the .xlsx name, or an empty string when S121 met a spreadsheet error.
		/// aP1_ErrorMessage holds that error text and stays empty on success.
		/// </summary>
		public void execute( out string aP0_Filename ,
							 out string aP1_ErrorMessage )
		{
			this.AV12Filename = "" ;
			this.AV13ErrorMessage = "" ;
			initialize();
			executePrivate();
			aP0_Filename=this.AV12Filename;
			aP1_ErrorMessage=this.AV13ErrorMessage;
		}

		/// <summary>
		/// Function-style wrapper around execute. The file name still comes back through the out
		/// parameter, while the error message becomes the return value, empty when the export
		/// succeeded.
		/// </summary>
		public string executeUdp( out string aP0_Filename )
		{
			execute(out aP0_Filename, out aP1_ErrorMessage);
			return AV13ErrorMessage ;
		}

		/// <summary>
		/// Runs the export on a thread-pool thread with a fresh instance whose context takes this
		/// one's submit configuration. initialize is called here, before queueing, so the
		/// background run starts with its objects already built.
		/// </summary>
		public void executeSubmit( out string aP0_Filename ,
								   out string aP1_ErrorMessage )
		{
			comisionesexport objcomisionesexport;
			objcomisionesexport = new comisionesexport();
			objcomisionesexport.AV12Filename = "" ;
			objcomisionesexport.AV13ErrorMessage = "" ;
			objcomisionesexport.context.SetSubmitInitialConfig(context);
			objcomisionesexport.initialize();
			// PropagateCulture wraps the callback so the worker thread runs with the caller's
			// culture. The new instance is passed as the state object and unpacked in
			// executePrivateCatch.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objcomisionesexport);
			// These outputs are read from this instance's own fields, not from
			// objcomisionesexport; the background run's results stay with that other instance.
			aP0_Filename=this.AV12Filename;
			aP1_ErrorMessage=this.AV13ErrorMessage;
		}

		/// <summary>
		/// Thread-pool callback. Any exception from the export is written to the event log under a
		/// fixed label and then rethrown, so it is recorded before it leaves the worker thread.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((comisionesexport)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Test", e);
				throw;
			}
		}

		/// <summary>
		/// Drives the export in a fixed order. S201 must precede S131 because S131 prints the
		/// filters S201 loaded, and S131 must precede S161 because only S131 copies the dynamic
		/// filter slots into the fields the query reads. S141 must precede S161 because it settles
		/// AV35ColumnsSelector and writes the title row the data rows sit under. Once any routine
		/// sets returnInSub the remaining steps are skipped, but cleanup still runs.
		/// </summary>
		void executePrivate()
		{
			 new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
			// If opening the workbook fails, S121 has already closed it and filled the error
			// output by the time this check sees returnInSub.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// The filter block starts from row 1 and column 1. Each dynamic filter line increments
			// the row before writing, so the first of them lands on row 2.
			AV14CellRow = 1;
			AV15FirstColumn = 1;
			S201 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S161 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S191 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Normal completion also goes through cleanup, so connections are handled the same way
			// on success and on an early stop.
			cleanup();
		}

		/// <summary>
		/// Builds the output name from a random number scaled by 10000 and truncated to int. For a
		/// random value of 0.4321 this gives 4321 and the file comisionesExport-4321.xlsx. Str pads
		/// the number to 8 characters, which Trim then removes.
		/// </summary>
		protected void S111( )
		{
			/* 'OPENDOCUMENT' Routine */
			AV16Random = (int)(NumberUtil.Random( )*10000);
			AV12Filename = "comisionesExport-"+StringUtil.Trim( StringUtil.Str( (decimal)(AV16Random), 8, 0))+".xlsx";
			// Open is checked through S121 before Clear, so a document that could not be opened
			// stops the run with its error text before any cell is touched.
			AV11ExcelDocument.Open(AV12Filename) ;
			S121 ();
			if (returnInSub) return;
			AV11ExcelDocument.Clear() ;
		}

		/// <summary>
		/// Writes a filter summary above the data: up to three dynamic filter slots, then one line
		/// per column filter that has a value. Each line has a label in AV15FirstColumn (written
		/// here in bold with colour 3, or by wwp_exportwritefilter) and the italic value in the
		/// next column. Ranges add a "hasta"/"Hasta" label in the third column and the upper bound
		/// in the fourth. Besides writing cells, the routine stores each slot's selector, operator
		/// and values in fields that S161 later passes to the query.
		/// </summary>
		protected void S131( )
		{
			/* 'WRITEFILTERS' Routine */
			if ( AV33GridState.gxTpr_Dynamicfilters.Count >= 1 )
			{
				AV30GridStateDynamicFilter = AV33GridState.gxTpr_Dynamicfilters.Item(1);
				AV19DynamicFiltersSelector1 = AV30GridStateDynamicFilter.gxTpr_Selected;
				if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "CPLANPAGODOCUMENTADOFOLIO") == 0 )
				{
					AV20DynamicFiltersOperator1 = AV30GridStateDynamicFilter.gxTpr_Operator;
					AV114cPlanPagoDocumentadoFolio1 = AV30GridStateDynamicFilter.gxTpr_Value;
					// A blank value, including one made only of trailing spaces, prints no line
					// and leaves the row counter unchanged.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV114cPlanPagoDocumentadoFolio1)) )
					{
						AV14CellRow = AV14CellRow+1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Bold = 1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Color = 3;
						// Only operators 0 and 1 get a label. Any other operator still gets the
						// bold, coloured row, but its label cell stays empty, with the value in
						// the next column.
						if ( AV20DynamicFiltersOperator1 == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "c Plan Pago Documentado Folio", "Comienza con", "", "", "", "", "", "", "");
						}
						else if ( AV20DynamicFiltersOperator1 == 1 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "c Plan Pago Documentado Folio", "Contiene", "", "", "", "", "", "", "");
						}
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
						GXt_char1 = "";
						// The raw filter value goes through wwp_export_securetext, and only its
						// output reaches the cell. Every text value this class writes follows the
						// same pattern.
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV114cPlanPagoDocumentadoFolio1, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
					}
				}
				else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "CUENTACORRIENTEFECHA") == 0 )
				{
					AV20DynamicFiltersOperator1 = AV30GridStateDynamicFilter.gxTpr_Operator;
					// Both bounds are parsed with CToD using argument 2. The check below treats
					// DateTime.MinValue as an unset bound, so the line prints when at least one
					// bound parsed to a real date.
					AV57CuentaCorrienteFecha1 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Value, 2);
					AV58CuentaCorrienteFecha_To1 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Valueto, 2);
					AV56PrintFilterValue = false;
					// The row is printed when either date bound is set. Operators 1, 2 and 3 are
					// relative periods that carry today's date as the from date.
					if ( ! (DateTime.MinValue==AV57CuentaCorrienteFecha1) || ! (DateTime.MinValue==AV58CuentaCorrienteFecha_To1) )
					{
						AV14CellRow = AV14CellRow+1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Bold = 1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Color = 3;
						// Operator 0 is the only mode that prints actual dates: "Período" in the
						// label, the from date in the second column, "hasta" in the third and the
						// to date in the fourth. It is also the only branch that sets
						// AV56PrintFilterValue.
						if ( AV20DynamicFiltersOperator1 == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Fecha", "Período", "", "", "", "", "", "", "");
							AV56PrintFilterValue = true;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+2, 1, 1).Bold = 1;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+2, 1, 1).Color = 3;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+2, 1, 1).Text = "hasta";
						}
						else if ( AV20DynamicFiltersOperator1 == 1 )
						{
							// Operators 1 to 3 write a fixed word (Pasado, Hoy, En el futuro) next
							// to the "Fecha" label. They leave AV56PrintFilterValue false, so no
							// date cells are written for them.
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = "Fecha";
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "Pasado";
						}
						else if ( AV20DynamicFiltersOperator1 == 2 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = "Fecha";
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "Hoy";
						}
						else if ( AV20DynamicFiltersOperator1 == 3 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = "Fecha";
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "En el futuro";
						}
						if ( AV56PrintFilterValue )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
							// ResetTime drops the time part, so the cell holds only the calendar
							// day.
							GXt_dtime2 = DateTimeUtil.ResetTime( AV57CuentaCorrienteFecha1 ) ;
							// The date format is set before every Date assignment so that the cell
							// gets the dd/mm/yy layout these arguments configure.
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Date = GXt_dtime2;
							if ( AV56PrintFilterValue )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Italic = 1;
								// Both bounds are written whenever operator 0 prints. A bound left
								// unset reaches its cell as DateTime.MinValue after ResetTime.
								GXt_dtime2 = DateTimeUtil.ResetTime( AV58CuentaCorrienteFecha_To1 ) ;
								AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
								AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Date = GXt_dtime2;
							}
						}
					}
				}
				else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "MONEDAORIGEN") == 0 )
				{
					// Same layout as the folio filter: a non-blank value prints one row, labelled
					// only for operators 0 and 1.
					AV20DynamicFiltersOperator1 = AV30GridStateDynamicFilter.gxTpr_Operator;
					AV55MonedaOrigen1 = AV30GridStateDynamicFilter.gxTpr_Value;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55MonedaOrigen1)) )
					{
						AV14CellRow = AV14CellRow+1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Bold = 1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Color = 3;
						if ( AV20DynamicFiltersOperator1 == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Moneda Origen", "Comienza con", "", "", "", "", "", "", "");
						}
						else if ( AV20DynamicFiltersOperator1 == 1 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Moneda Origen", "Contiene", "", "", "", "", "", "", "");
						}
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV55MonedaOrigen1, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
					}
				}
			}
			// Slot 2 repeats slot 1's handling with its own fields. AV22DynamicFiltersEnabled2 is
			// set as soon as a second slot exists, even when its value is blank, and S161 hands
			// that flag to the query.
			if ( AV33GridState.gxTpr_Dynamicfilters.Count >= 2 )
			{
				AV22DynamicFiltersEnabled2 = true;
				AV30GridStateDynamicFilter = AV33GridState.gxTpr_Dynamicfilters.Item(2);
				AV23DynamicFiltersSelector2 = AV30GridStateDynamicFilter.gxTpr_Selected;
				if ( StringUtil.StrCmp(AV23DynamicFiltersSelector2, "CPLANPAGODOCUMENTADOFOLIO") == 0 )
				{
					AV24DynamicFiltersOperator2 = AV30GridStateDynamicFilter.gxTpr_Operator;
					AV115cPlanPagoDocumentadoFolio2 = AV30GridStateDynamicFilter.gxTpr_Value;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115cPlanPagoDocumentadoFolio2)) )
					{
						AV14CellRow = AV14CellRow+1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Bold = 1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Color = 3;
						if ( AV24DynamicFiltersOperator2 == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "c Plan Pago Documentado Folio", "Comienza con", "", "", "", "", "", "", "");
						}
						else if ( AV24DynamicFiltersOperator2 == 1 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "c Plan Pago Documentado Folio", "Contiene", "", "", "", "", "", "", "");
						}
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV115cPlanPagoDocumentadoFolio2, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
					}
				}
				else if ( StringUtil.StrCmp(AV23DynamicFiltersSelector2, "CUENTACORRIENTEFECHA") == 0 )
				{
					AV24DynamicFiltersOperator2 = AV30GridStateDynamicFilter.gxTpr_Operator;
					AV61CuentaCorrienteFecha2 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Value, 2);
					AV62CuentaCorrienteFecha_To2 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Valueto, 2);
					AV56PrintFilterValue = false;
					if ( ! (DateTime.MinValue==AV61CuentaCorrienteFecha2) || ! (DateTime.MinValue==AV62CuentaCorrienteFecha_To2) )
					{
						AV14CellRow = AV14CellRow+1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Bold = 1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Color = 3;
						if ( AV24DynamicFiltersOperator2 == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Fecha", "Período", "", "", "", "", "", "", "");
							AV56PrintFilterValue = true;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+2, 1, 1).Bold = 1;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+2, 1, 1).Color = 3;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+2, 1, 1).Text = "hasta";
						}
						else if ( AV24DynamicFiltersOperator2 == 1 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = "Fecha";
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "Pasado";
						}
						else if ( AV24DynamicFiltersOperator2 == 2 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = "Fecha";
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "Hoy";
						}
						else if ( AV24DynamicFiltersOperator2 == 3 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = "Fecha";
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "En el futuro";
						}
						if ( AV56PrintFilterValue )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
							GXt_dtime2 = DateTimeUtil.ResetTime( AV61CuentaCorrienteFecha2 ) ;
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Date = GXt_dtime2;
							if ( AV56PrintFilterValue )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Italic = 1;
								GXt_dtime2 = DateTimeUtil.ResetTime( AV62CuentaCorrienteFecha_To2 ) ;
								AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
								AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Date = GXt_dtime2;
							}
						}
					}
				}
				else if ( StringUtil.StrCmp(AV23DynamicFiltersSelector2, "MONEDAORIGEN") == 0 )
				{
					AV24DynamicFiltersOperator2 = AV30GridStateDynamicFilter.gxTpr_Operator;
					AV60MonedaOrigen2 = AV30GridStateDynamicFilter.gxTpr_Value;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60MonedaOrigen2)) )
					{
						AV14CellRow = AV14CellRow+1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Bold = 1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Color = 3;
						if ( AV24DynamicFiltersOperator2 == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Moneda Origen", "Comienza con", "", "", "", "", "", "", "");
						}
						else if ( AV24DynamicFiltersOperator2 == 1 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Moneda Origen", "Contiene", "", "", "", "", "", "", "");
						}
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV60MonedaOrigen2, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
					}
				}
			}
			// Slot 3 works like slot 2 and sets AV26DynamicFiltersEnabled3 whenever a third slot
			// exists. Any slots beyond the third are not read here.
			if ( AV33GridState.gxTpr_Dynamicfilters.Count >= 3 )
			{
				AV26DynamicFiltersEnabled3 = true;
				AV30GridStateDynamicFilter = AV33GridState.gxTpr_Dynamicfilters.Item(3);
				AV27DynamicFiltersSelector3 = AV30GridStateDynamicFilter.gxTpr_Selected;
				if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "CPLANPAGODOCUMENTADOFOLIO") == 0 )
				{
					AV28DynamicFiltersOperator3 = AV30GridStateDynamicFilter.gxTpr_Operator;
					AV116cPlanPagoDocumentadoFolio3 = AV30GridStateDynamicFilter.gxTpr_Value;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV116cPlanPagoDocumentadoFolio3)) )
					{
						AV14CellRow = AV14CellRow+1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Bold = 1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Color = 3;
						if ( AV28DynamicFiltersOperator3 == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "c Plan Pago Documentado Folio", "Comienza con", "", "", "", "", "", "", "");
						}
						else if ( AV28DynamicFiltersOperator3 == 1 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "c Plan Pago Documentado Folio", "Contiene", "", "", "", "", "", "", "");
						}
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV116cPlanPagoDocumentadoFolio3, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
					}
				}
				else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "CUENTACORRIENTEFECHA") == 0 )
				{
					AV28DynamicFiltersOperator3 = AV30GridStateDynamicFilter.gxTpr_Operator;
					AV65CuentaCorrienteFecha3 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Value, 2);
					AV66CuentaCorrienteFecha_To3 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Valueto, 2);
					AV56PrintFilterValue = false;
					if ( ! (DateTime.MinValue==AV65CuentaCorrienteFecha3) || ! (DateTime.MinValue==AV66CuentaCorrienteFecha_To3) )
					{
						AV14CellRow = AV14CellRow+1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Bold = 1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Color = 3;
						if ( AV28DynamicFiltersOperator3 == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Fecha", "Período", "", "", "", "", "", "", "");
							AV56PrintFilterValue = true;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+2, 1, 1).Bold = 1;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+2, 1, 1).Color = 3;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+2, 1, 1).Text = "hasta";
						}
						else if ( AV28DynamicFiltersOperator3 == 1 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = "Fecha";
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "Pasado";
						}
						else if ( AV28DynamicFiltersOperator3 == 2 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = "Fecha";
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "Hoy";
						}
						else if ( AV28DynamicFiltersOperator3 == 3 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = "Fecha";
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "En el futuro";
						}
						if ( AV56PrintFilterValue )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
							GXt_dtime2 = DateTimeUtil.ResetTime( AV65CuentaCorrienteFecha3 ) ;
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Date = GXt_dtime2;
							if ( AV56PrintFilterValue )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Italic = 1;
								GXt_dtime2 = DateTimeUtil.ResetTime( AV66CuentaCorrienteFecha_To3 ) ;
								AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
								AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Date = GXt_dtime2;
							}
						}
					}
				}
				else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "MONEDAORIGEN") == 0 )
				{
					AV28DynamicFiltersOperator3 = AV30GridStateDynamicFilter.gxTpr_Operator;
					AV64MonedaOrigen3 = AV30GridStateDynamicFilter.gxTpr_Value;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64MonedaOrigen3)) )
					{
						AV14CellRow = AV14CellRow+1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Bold = 1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Color = 3;
						if ( AV28DynamicFiltersOperator3 == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Moneda Origen", "Comienza con", "", "", "", "", "", "", "");
						}
						else if ( AV28DynamicFiltersOperator3 == 1 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Moneda Origen", "Contiene", "", "", "", "", "", "", "");
						}
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV64MonedaOrigen3, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
					}
				}
			}
			// Column filters start here. For each text column, the _Sel value wins over the
			// free-text value, so when both are set only the _Sel one is printed.
			// wwp_exportwritefilter receives the row by reference through the short GXt_int3, and
			// the row it returns becomes AV14CellRow. The value cell is then written on that row,
			// which must stay within short range.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV83TFcPlanPagoDocumentadoFolio_Sel)) )
			{
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn), "Folio documentación") ;
				AV14CellRow = (int)(GXt_int3);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV83TFcPlanPagoDocumentadoFolio_Sel, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82TFcPlanPagoDocumentadoFolio)) )
			{
				// Reached only when no _Sel value is set; the free-text value is printed under the
				// same label.
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn), "Folio documentación") ;
				AV14CellRow = (int)(GXt_int3);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV82TFcPlanPagoDocumentadoFolio, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48TFCuentaCorrienteGlosa_Sel)) )
			{
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn), "Glosa") ;
				AV14CellRow = (int)(GXt_int3);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV48TFCuentaCorrienteGlosa_Sel, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV47TFCuentaCorrienteGlosa)) )
			{
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn), "Glosa") ;
				AV14CellRow = (int)(GXt_int3);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV47TFCuentaCorrienteGlosa, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			// The date column filter prints when either bound is set. A second
			// wwp_exportwritefilter call writes "Hasta" at the third column, and its returned row
			// again replaces AV14CellRow before the to date goes into the fourth column.
			if ( ! (DateTime.MinValue==AV49TFCuentaCorrienteFecha) || ! (DateTime.MinValue==AV50TFCuentaCorrienteFecha_To) )
			{
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn), "Fecha") ;
				AV14CellRow = (int)(GXt_int3);
				GXt_dtime2 = DateTimeUtil.ResetTime( AV49TFCuentaCorrienteFecha ) ;
				AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Date = GXt_dtime2;
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn+2), "Hasta") ;
				AV14CellRow = (int)(GXt_int3);
				GXt_dtime2 = DateTimeUtil.ResetTime( AV50TFCuentaCorrienteFecha_To ) ;
				AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Date = GXt_dtime2;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52TFMonedaOrigen_Sel)) )
			{
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn), "Moneda origen") ;
				AV14CellRow = (int)(GXt_int3);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV52TFMonedaOrigen_Sel, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51TFMonedaOrigen)) )
			{
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn), "Moneda origen") ;
				AV14CellRow = (int)(GXt_int3);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV51TFMonedaOrigen, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			// Numeric range filters treat 0 as not set. The line prints if either bound is
			// nonzero, so a range of 0 to 0 prints nothing, while 0 to 500 prints both cells, 0
			// and 500. Values go from decimal to double for the Number property.
			if ( ! (Convert.ToDecimal(0)==AV67TFCuentaCorrienteMonto) || ! (Convert.ToDecimal(0)==AV68TFCuentaCorrienteMonto_To) )
			{
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn), "Monto origen") ;
				AV14CellRow = (int)(GXt_int3);
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Number = (double)(AV67TFCuentaCorrienteMonto);
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn+2), "Hasta") ;
				AV14CellRow = (int)(GXt_int3);
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Number = (double)(AV68TFCuentaCorrienteMonto_To);
			}
			if ( ! (Convert.ToDecimal(0)==AV69TFCuentaCorrienteTipoCambio) || ! (Convert.ToDecimal(0)==AV70TFCuentaCorrienteTipoCambio_To) )
			{
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn), "Tipo cambio") ;
				AV14CellRow = (int)(GXt_int3);
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Number = (double)(AV69TFCuentaCorrienteTipoCambio);
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn+2), "Hasta") ;
				AV14CellRow = (int)(GXt_int3);
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Number = (double)(AV70TFCuentaCorrienteTipoCambio_To);
			}
			// The DebeHaber filter is a list of short codes. Each code becomes its domain
			// description through gxdomaindebehaber.getDescription, and the descriptions are
			// joined into one cell with ", ". For codes [1, 2] the cell ends as the description of
			// 1, then ", ", then the description of 2.
			if ( AV72TFCuentaCorrienteDebeHaber_Sels.Count != 0 )
			{
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn), "$ Debe/Haber") ;
				AV14CellRow = (int)(GXt_int3);
				AV53i = 1;
				AV120GXV1 = 1;
				while ( AV120GXV1 <= AV72TFCuentaCorrienteDebeHaber_Sels.Count )
				{
					AV73TFCuentaCorrienteDebeHaber_Sel = AV72TFCuentaCorrienteDebeHaber_Sels.GetNumeric(AV120GXV1);
					// AV53i counts items to decide whether a separator is due; it moves in step
					// with the loop index AV120GXV1. The first pass empties the cell so the join
					// starts clean.
					if ( AV53i == 1 )
					{
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "";
					}
					else
					{
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text + ", ";
					}
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text + gxdomaindebehaber.getDescription(context,AV73TFCuentaCorrienteDebeHaber_Sel);
					AV53i = AV53i+1;
					AV120GXV1 = AV120GXV1+1;
				}
			}
			if ( ! (Convert.ToDecimal(0)==AV74TFCuentaCorrienteDebe) || ! (Convert.ToDecimal(0)==AV75TFCuentaCorrienteDebe_To) )
			{
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn), "$ Debe") ;
				AV14CellRow = (int)(GXt_int3);
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Number = (double)(AV74TFCuentaCorrienteDebe);
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn+2), "Hasta") ;
				AV14CellRow = (int)(GXt_int3);
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Number = (double)(AV75TFCuentaCorrienteDebe_To);
			}
			if ( ! (Convert.ToDecimal(0)==AV76TFCuentaCorrienteHaber) || ! (Convert.ToDecimal(0)==AV77TFCuentaCorrienteHaber_To) )
			{
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn), "$ Haber") ;
				AV14CellRow = (int)(GXt_int3);
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Number = (double)(AV76TFCuentaCorrienteHaber);
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn+2), "Hasta") ;
				AV14CellRow = (int)(GXt_int3);
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Number = (double)(AV77TFCuentaCorrienteHaber_To);
			}
			if ( ! (Convert.ToDecimal(0)==AV78TFCuentaCorrienteSaldo) || ! (Convert.ToDecimal(0)==AV79TFCuentaCorrienteSaldo_To) )
			{
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn), "$ Saldo") ;
				AV14CellRow = (int)(GXt_int3);
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Number = (double)(AV78TFCuentaCorrienteSaldo);
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn+2), "Hasta") ;
				AV14CellRow = (int)(GXt_int3);
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Number = (double)(AV79TFCuentaCorrienteSaldo_To);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV81TFCuentaCorrienteComprobantePago_Sel)) )
			{
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn), "Comprobante pago") ;
				AV14CellRow = (int)(GXt_int3);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV81TFCuentaCorrienteComprobantePago_Sel, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV80TFCuentaCorrienteComprobantePago)) )
			{
				GXt_int3 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int3, (short)(AV15FirstColumn), "Comprobante pago") ;
				AV14CellRow = (int)(GXt_int3);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV80TFCuentaCorrienteComprobantePago, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			// Two rows are added after the last filter line: the next row stays empty and the one
			// after becomes the title row. With no filters at all, the row goes from 1 to 3, so
			// the titles land on row 3.
			AV14CellRow = AV14CellRow+2;
		}

		/// <summary>
		/// Writes the title row on AV14CellRow without moving the row counter. The layout comes
		/// from the session value "comisionesColumnsSelector" when that is not empty, otherwise
		/// from S151. Visible columns are packed from AV15FirstColumn rightwards, so if the second
		/// column is hidden, the third column's title goes into the second cell. Each title is the
		/// display name, or the column name when the display name is blank, passed through
		/// context.GetMessage and written bold with colour 11.
		/// </summary>
		protected void S141( )
		{
			/* 'WRITECOLUMNTITLES' Routine */
			AV42VisibleColumnCount = 0;
			if ( StringUtil.StrCmp(AV31Session.Get("comisionesColumnsSelector"), "") != 0 )
			{
				AV37ColumnsSelectorXML = AV31Session.Get("comisionesColumnsSelector");
				AV35ColumnsSelector.FromXml(AV37ColumnsSelectorXML, null, "WWPColumnsSelector", "PortalCorredores");
			}
			else
			{
				S151 ();
				if (returnInSub) return;
			}
			AV121GXV2 = 1;
			while ( AV121GXV2 <= AV35ColumnsSelector.gxTpr_Columns.Count )
			{
				AV117ColumnsSelector_Column = AV35ColumnsSelector.gxTpr_Columns.Item(AV121GXV2);
				if ( AV117ColumnsSelector_Column.gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = context.GetMessage( (String.IsNullOrEmpty(StringUtil.RTrim( AV117ColumnsSelector_Column.gxTpr_Displayname)) ? AV117ColumnsSelector_Column.gxTpr_Columnname : AV117ColumnsSelector_Column.gxTpr_Displayname), "");
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Bold = 1;
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Color = 11;
					AV42VisibleColumnCount = AV42VisibleColumnCount+1;
				}
				AV121GXV2 = AV121GXV2+1;
			}
		}

		/// <summary>
		/// Fetches the records and writes one line per record. Every filter field is first copied
		/// into a Comisionesds_* field, then dynParam describes the conditions and ordering for
		/// cursor 0 and execute binds the values. For each fetched record, the A* fields are
		/// filled, the row advances, and up to eleven cells are written in fixed order, skipping
		/// hidden columns.
		/// </summary>
		protected void S161( )
		{
			/* 'WRITEDATA' Routine */
			AV123Comisionesds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
			AV124Comisionesds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
			AV125Comisionesds_3_cplanpagodocumentadofolio1 = AV114cPlanPagoDocumentadoFolio1;
			AV126Comisionesds_4_cuentacorrientefecha1 = AV57CuentaCorrienteFecha1;
			AV127Comisionesds_5_cuentacorrientefecha_to1 = AV58CuentaCorrienteFecha_To1;
			AV128Comisionesds_6_monedaorigen1 = AV55MonedaOrigen1;
			AV129Comisionesds_7_dynamicfiltersenabled2 = AV22DynamicFiltersEnabled2;
			AV130Comisionesds_8_dynamicfiltersselector2 = AV23DynamicFiltersSelector2;
			AV131Comisionesds_9_dynamicfiltersoperator2 = AV24DynamicFiltersOperator2;
			AV132Comisionesds_10_cplanpagodocumentadofolio2 = AV115cPlanPagoDocumentadoFolio2;
			AV133Comisionesds_11_cuentacorrientefecha2 = AV61CuentaCorrienteFecha2;
			AV134Comisionesds_12_cuentacorrientefecha_to2 = AV62CuentaCorrienteFecha_To2;
			AV135Comisionesds_13_monedaorigen2 = AV60MonedaOrigen2;
			AV136Comisionesds_14_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
			AV137Comisionesds_15_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
			AV138Comisionesds_16_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
			AV139Comisionesds_17_cplanpagodocumentadofolio3 = AV116cPlanPagoDocumentadoFolio3;
			AV140Comisionesds_18_cuentacorrientefecha3 = AV65CuentaCorrienteFecha3;
			AV141Comisionesds_19_cuentacorrientefecha_to3 = AV66CuentaCorrienteFecha_To3;
			AV142Comisionesds_20_monedaorigen3 = AV64MonedaOrigen3;
			AV143Comisionesds_21_tfcplanpagodocumentadofolio = AV82TFcPlanPagoDocumentadoFolio;
			AV144Comisionesds_22_tfcplanpagodocumentadofolio_sel = AV83TFcPlanPagoDocumentadoFolio_Sel;
			AV145Comisionesds_23_tfcuentacorrienteglosa = AV47TFCuentaCorrienteGlosa;
			AV146Comisionesds_24_tfcuentacorrienteglosa_sel = AV48TFCuentaCorrienteGlosa_Sel;
			AV147Comisionesds_25_tfcuentacorrientefecha = AV49TFCuentaCorrienteFecha;
			AV148Comisionesds_26_tfcuentacorrientefecha_to = AV50TFCuentaCorrienteFecha_To;
			AV149Comisionesds_27_tfmonedaorigen = AV51TFMonedaOrigen;
			AV150Comisionesds_28_tfmonedaorigen_sel = AV52TFMonedaOrigen_Sel;
			AV151Comisionesds_29_tfcuentacorrientemonto = AV67TFCuentaCorrienteMonto;
			AV152Comisionesds_30_tfcuentacorrientemonto_to = AV68TFCuentaCorrienteMonto_To;
			AV153Comisionesds_31_tfcuentacorrientetipocambio = AV69TFCuentaCorrienteTipoCambio;
			AV154Comisionesds_32_tfcuentacorrientetipocambio_to = AV70TFCuentaCorrienteTipoCambio_To;
			AV155Comisionesds_33_tfcuentacorrientedebehaber_sels = AV72TFCuentaCorrienteDebeHaber_Sels;
			AV156Comisionesds_34_tfcuentacorrientedebe = AV74TFCuentaCorrienteDebe;
			AV157Comisionesds_35_tfcuentacorrientedebe_to = AV75TFCuentaCorrienteDebe_To;
			AV158Comisionesds_36_tfcuentacorrientehaber = AV76TFCuentaCorrienteHaber;
			AV159Comisionesds_37_tfcuentacorrientehaber_to = AV77TFCuentaCorrienteHaber_To;
			AV160Comisionesds_38_tfcuentacorrientesaldo = AV78TFCuentaCorrienteSaldo;
			AV161Comisionesds_39_tfcuentacorrientesaldo_to = AV79TFCuentaCorrienteSaldo_To;
			AV162Comisionesds_40_tfcuentacorrientecomprobantepago = AV80TFCuentaCorrienteComprobantePago;
			AV163Comisionesds_41_tfcuentacorrientecomprobantepago_sel = AV81TFCuentaCorrienteComprobantePago_Sel;
			// comisionesexport__default.getDynamicStatement reads the objects in the first array by
			// position. Adding, removing or reordering a parameter means changing it there too, or
			// the built query reads values from the wrong slots.
			pr_default.dynParam(0, new Object[]{ new Object[]{
				A47CuentaCorrienteDebeHaber, AV155Comisionesds_33_tfcuentacorrientedebehaber_sels, AV123Comisionesds_1_dynamicfiltersselector1, AV124Comisionesds_2_dynamicfiltersoperator1, AV125Comisionesds_3_cplanpagodocumentadofolio1, AV126Comisionesds_4_cuentacorrientefecha1, AV127Comisionesds_5_cuentacorrientefecha_to1, AV128Comisionesds_6_monedaorigen1, AV129Comisionesds_7_dynamicfiltersenabled2, AV130Comisionesds_8_dynamicfiltersselector2,
				AV131Comisionesds_9_dynamicfiltersoperator2, AV132Comisionesds_10_cplanpagodocumentadofolio2, AV133Comisionesds_11_cuentacorrientefecha2, AV134Comisionesds_12_cuentacorrientefecha_to2, AV135Comisionesds_13_monedaorigen2, AV136Comisionesds_14_dynamicfiltersenabled3, AV137Comisionesds_15_dynamicfiltersselector3, AV138Comisionesds_16_dynamicfiltersoperator3, AV139Comisionesds_17_cplanpagodocumentadofolio3, AV140Comisionesds_18_cuentacorrientefecha3,
				AV141Comisionesds_19_cuentacorrientefecha_to3, AV142Comisionesds_20_monedaorigen3, AV144Comisionesds_22_tfcplanpagodocumentadofolio_sel, AV143Comisionesds_21_tfcplanpagodocumentadofolio, AV146Comisionesds_24_tfcuentacorrienteglosa_sel, AV145Comisionesds_23_tfcuentacorrienteglosa, AV147Comisionesds_25_tfcuentacorrientefecha, AV148Comisionesds_26_tfcuentacorrientefecha_to, AV150Comisionesds_28_tfmonedaorigen_sel, AV149Comisionesds_27_tfmonedaorigen,
				AV151Comisionesds_29_tfcuentacorrientemonto, AV152Comisionesds_30_tfcuentacorrientemonto_to, AV153Comisionesds_31_tfcuentacorrientetipocambio, AV154Comisionesds_32_tfcuentacorrientetipocambio_to, AV155Comisionesds_33_tfcuentacorrientedebehaber_sels.Count, AV156Comisionesds_34_tfcuentacorrientedebe, AV157Comisionesds_35_tfcuentacorrientedebe_to, AV158Comisionesds_36_tfcuentacorrientehaber, AV159Comisionesds_37_tfcuentacorrientehaber_to, AV160Comisionesds_38_tfcuentacorrientesaldo,
				AV161Comisionesds_39_tfcuentacorrientesaldo_to, AV163Comisionesds_41_tfcuentacorrientecomprobantepago_sel, AV162Comisionesds_40_tfcuentacorrientecomprobantepago, A60cPlanPagoDocumentadoFolio, A40CuentaCorrienteFecha, A53MonedaOrigen, A46CuentaCorrienteGlosa, A51CuentaCorrienteMonto, A54CuentaCorrienteTipoCambio, A48CuentaCorrienteDebe,
				A49CuentaCorrienteHaber, A50CuentaCorrienteSaldo, A52CuentaCorrienteComprobantePago, AV17OrderedBy, AV18OrderedDsc } ,
				new int[]{
				2, 10, 7, 2, 7, 8, 8, 7, 10, 7, 2, 7, 8, 8, 7, 10, 7, 2, 7, 8, 8, 7, 7, 7, 7, 7, 8, 8, 7, 7, 9, 9, 9, 9, 3, 9, 9, 9, 9, 9, 9, 7, 7, 7, 10, 8, 10, 7, 10, 7, 10, 9, 10, 9, 10, 9, 10, 9, 10, 9, 10, 7, 10, 2, 10
				}
			});
			// Text filter values lose their trailing spaces and get "%" appended, so "ABC  "
			// becomes "ABC%". Each dynamic slot's value is computed twice with the same result.
			// execute receives these lV* pattern values, while dynParam received the raw values.
			lV125Comisionesds_3_cplanpagodocumentadofolio1 = StringUtil.Concat( StringUtil.RTrim( AV125Comisionesds_3_cplanpagodocumentadofolio1), "%", "");
			lV125Comisionesds_3_cplanpagodocumentadofolio1 = StringUtil.Concat( StringUtil.RTrim( AV125Comisionesds_3_cplanpagodocumentadofolio1), "%", "");
			lV128Comisionesds_6_monedaorigen1 = StringUtil.Concat( StringUtil.RTrim( AV128Comisionesds_6_monedaorigen1), "%", "");
			lV128Comisionesds_6_monedaorigen1 = StringUtil.Concat( StringUtil.RTrim( AV128Comisionesds_6_monedaorigen1), "%", "");
			lV132Comisionesds_10_cplanpagodocumentadofolio2 = StringUtil.Concat( StringUtil.RTrim( AV132Comisionesds_10_cplanpagodocumentadofolio2), "%", "");
			lV132Comisionesds_10_cplanpagodocumentadofolio2 = StringUtil.Concat( StringUtil.RTrim( AV132Comisionesds_10_cplanpagodocumentadofolio2), "%", "");
			lV135Comisionesds_13_monedaorigen2 = StringUtil.Concat( StringUtil.RTrim( AV135Comisionesds_13_monedaorigen2), "%", "");
			lV135Comisionesds_13_monedaorigen2 = StringUtil.Concat( StringUtil.RTrim( AV135Comisionesds_13_monedaorigen2), "%", "");
			lV139Comisionesds_17_cplanpagodocumentadofolio3 = StringUtil.Concat( StringUtil.RTrim( AV139Comisionesds_17_cplanpagodocumentadofolio3), "%", "");
			lV139Comisionesds_17_cplanpagodocumentadofolio3 = StringUtil.Concat( StringUtil.RTrim( AV139Comisionesds_17_cplanpagodocumentadofolio3), "%", "");
			lV142Comisionesds_20_monedaorigen3 = StringUtil.Concat( StringUtil.RTrim( AV142Comisionesds_20_monedaorigen3), "%", "");
			lV142Comisionesds_20_monedaorigen3 = StringUtil.Concat( StringUtil.RTrim( AV142Comisionesds_20_monedaorigen3), "%", "");
			// Column filters get a pattern only for their free-text value; the _Sel values are
			// passed to execute unchanged.
			lV143Comisionesds_21_tfcplanpagodocumentadofolio = StringUtil.Concat( StringUtil.RTrim( AV143Comisionesds_21_tfcplanpagodocumentadofolio), "%", "");
			lV145Comisionesds_23_tfcuentacorrienteglosa = StringUtil.Concat( StringUtil.RTrim( AV145Comisionesds_23_tfcuentacorrienteglosa), "%", "");
			lV149Comisionesds_27_tfmonedaorigen = StringUtil.Concat( StringUtil.RTrim( AV149Comisionesds_27_tfmonedaorigen), "%", "");
			lV162Comisionesds_40_tfcuentacorrientecomprobantepago = StringUtil.Concat( StringUtil.RTrim( AV162Comisionesds_40_tfcuentacorrientecomprobantepago), "%", "");
			/* Using cursor P001Q2 */
			pr_default.execute(0, new Object[] {lV125Comisionesds_3_cplanpagodocumentadofolio1, lV125Comisionesds_3_cplanpagodocumentadofolio1, AV126Comisionesds_4_cuentacorrientefecha1, AV127Comisionesds_5_cuentacorrientefecha_to1, AV126Comisionesds_4_cuentacorrientefecha1, AV126Comisionesds_4_cuentacorrientefecha1, AV126Comisionesds_4_cuentacorrientefecha1, lV128Comisionesds_6_monedaorigen1, lV128Comisionesds_6_monedaorigen1, lV132Comisionesds_10_cplanpagodocumentadofolio2, lV132Comisionesds_10_cplanpagodocumentadofolio2, AV133Comisionesds_11_cuentacorrientefecha2, AV134Comisionesds_12_cuentacorrientefecha_to2, AV133Comisionesds_11_cuentacorrientefecha2, AV133Comisionesds_11_cuentacorrientefecha2, AV133Comisionesds_11_cuentacorrientefecha2, lV135Comisionesds_13_monedaorigen2, lV135Comisionesds_13_monedaorigen2, lV139Comisionesds_17_cplanpagodocumentadofolio3, lV139Comisionesds_17_cplanpagodocumentadofolio3, AV140Comisionesds_18_cuentacorrientefecha3, AV141Comisionesds_19_cuentacorrientefecha_to3, AV140Comisionesds_18_cuentacorrientefecha3, AV140Comisionesds_18_cuentacorrientefecha3, AV140Comisionesds_18_cuentacorrientefecha3, lV142Comisionesds_20_monedaorigen3, lV142Comisionesds_20_monedaorigen3, lV143Comisionesds_21_tfcplanpagodocumentadofolio, AV144Comisionesds_22_tfcplanpagodocumentadofolio_sel, lV145Comisionesds_23_tfcuentacorrienteglosa, AV146Comisionesds_24_tfcuentacorrienteglosa_sel, AV147Comisionesds_25_tfcuentacorrientefecha, AV148Comisionesds_26_tfcuentacorrientefecha_to, lV149Comisionesds_27_tfmonedaorigen, AV150Comisionesds_28_tfmonedaorigen_sel, AV151Comisionesds_29_tfcuentacorrientemonto, AV152Comisionesds_30_tfcuentacorrientemonto_to, AV153Comisionesds_31_tfcuentacorrientetipocambio, AV154Comisionesds_32_tfcuentacorrientetipocambio_to, AV156Comisionesds_34_tfcuentacorrientedebe, AV157Comisionesds_35_tfcuentacorrientedebe_to, AV158Comisionesds_36_tfcuentacorrientehaber, AV159Comisionesds_37_tfcuentacorrientehaber_to, AV160Comisionesds_38_tfcuentacorrientesaldo, AV161Comisionesds_39_tfcuentacorrientesaldo_to, lV162Comisionesds_40_tfcuentacorrientecomprobantepago, AV163Comisionesds_41_tfcuentacorrientecomprobantepago_sel});
			// The execute argument list is positional and repeats some values, such as each slot's
			// from date four times, so its order is tied to the statement the provider builds.
			// getStatus 101 ends the loop; with no matching records the loop body never runs and
			// only the title row follows the filters.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each column is read from element 0 of its buffer, the element holding the
				// current record after execute or readNext.
				A52CuentaCorrienteComprobantePago = P001Q2_A52CuentaCorrienteComprobantePago[0];
				n52CuentaCorrienteComprobantePago = P001Q2_n52CuentaCorrienteComprobantePago[0];
				A50CuentaCorrienteSaldo = P001Q2_A50CuentaCorrienteSaldo[0];
				n50CuentaCorrienteSaldo = P001Q2_n50CuentaCorrienteSaldo[0];
				A49CuentaCorrienteHaber = P001Q2_A49CuentaCorrienteHaber[0];
				n49CuentaCorrienteHaber = P001Q2_n49CuentaCorrienteHaber[0];
				A48CuentaCorrienteDebe = P001Q2_A48CuentaCorrienteDebe[0];
				n48CuentaCorrienteDebe = P001Q2_n48CuentaCorrienteDebe[0];
				A47CuentaCorrienteDebeHaber = P001Q2_A47CuentaCorrienteDebeHaber[0];
				n47CuentaCorrienteDebeHaber = P001Q2_n47CuentaCorrienteDebeHaber[0];
				A54CuentaCorrienteTipoCambio = P001Q2_A54CuentaCorrienteTipoCambio[0];
				n54CuentaCorrienteTipoCambio = P001Q2_n54CuentaCorrienteTipoCambio[0];
				A51CuentaCorrienteMonto = P001Q2_A51CuentaCorrienteMonto[0];
				n51CuentaCorrienteMonto = P001Q2_n51CuentaCorrienteMonto[0];
				A46CuentaCorrienteGlosa = P001Q2_A46CuentaCorrienteGlosa[0];
				n46CuentaCorrienteGlosa = P001Q2_n46CuentaCorrienteGlosa[0];
				A53MonedaOrigen = P001Q2_A53MonedaOrigen[0];
				n53MonedaOrigen = P001Q2_n53MonedaOrigen[0];
				A40CuentaCorrienteFecha = P001Q2_A40CuentaCorrienteFecha[0];
				n40CuentaCorrienteFecha = P001Q2_n40CuentaCorrienteFecha[0];
				A60cPlanPagoDocumentadoFolio = P001Q2_A60cPlanPagoDocumentadoFolio[0];
				n60cPlanPagoDocumentadoFolio = P001Q2_n60cPlanPagoDocumentadoFolio[0];
				A36CuentaCorrienteId = P001Q2_A36CuentaCorrienteId[0];
				// The row advances before writing, so the first data row sits directly under the
				// title row.
				AV14CellRow = AV14CellRow+1;
				/* Execute user subroutine: S172 */
				S172 ();
				// If the hook set returnInSub, the cursor is closed before returning so it is not
				// left open; S182 below is handled the same way.
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				// The offset restarts at 0 for each record and grows only for visible columns,
				// which keeps every cell under the title S141 wrote at the same offset. Item(1) to
				// Item(11) are read by position, so this relies on the selector listing these
				// eleven columns in the order S151 adds them.
				AV42VisibleColumnCount = 0;
				if ( AV35ColumnsSelector.gxTpr_Columns.Item(1).gxTpr_Isvisible )
				{
					GXt_char1 = "";
					new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A60cPlanPagoDocumentadoFolio, out  GXt_char1) ;
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = GXt_char1;
					AV42VisibleColumnCount = AV42VisibleColumnCount+1;
				}
				if ( AV35ColumnsSelector.gxTpr_Columns.Item(2).gxTpr_Isvisible )
				{
					GXt_char1 = "";
					new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A46CuentaCorrienteGlosa, out  GXt_char1) ;
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = GXt_char1;
					AV42VisibleColumnCount = AV42VisibleColumnCount+1;
				}
				if ( AV35ColumnsSelector.gxTpr_Columns.Item(3).gxTpr_Isvisible )
				{
					// Dates use the same ResetTime and SetDateFormat steps as the filter block.
					GXt_dtime2 = DateTimeUtil.ResetTime( A40CuentaCorrienteFecha ) ;
					AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Date = GXt_dtime2;
					AV42VisibleColumnCount = AV42VisibleColumnCount+1;
				}
				if ( AV35ColumnsSelector.gxTpr_Columns.Item(4).gxTpr_Isvisible )
				{
					GXt_char1 = "";
					new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A53MonedaOrigen, out  GXt_char1) ;
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = GXt_char1;
					AV42VisibleColumnCount = AV42VisibleColumnCount+1;
				}
				if ( AV35ColumnsSelector.gxTpr_Columns.Item(5).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Number = (double)(A51CuentaCorrienteMonto);
					AV42VisibleColumnCount = AV42VisibleColumnCount+1;
				}
				if ( AV35ColumnsSelector.gxTpr_Columns.Item(6).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Number = (double)(A54CuentaCorrienteTipoCambio);
					AV42VisibleColumnCount = AV42VisibleColumnCount+1;
				}
				if ( AV35ColumnsSelector.gxTpr_Columns.Item(7).gxTpr_Isvisible )
				{
					// The stored DebeHaber code is written as its domain description rather than
					// as the number.
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = gxdomaindebehaber.getDescription(context,A47CuentaCorrienteDebeHaber);
					AV42VisibleColumnCount = AV42VisibleColumnCount+1;
				}
				if ( AV35ColumnsSelector.gxTpr_Columns.Item(8).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Number = (double)(A48CuentaCorrienteDebe);
					AV42VisibleColumnCount = AV42VisibleColumnCount+1;
				}
				if ( AV35ColumnsSelector.gxTpr_Columns.Item(9).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Number = (double)(A49CuentaCorrienteHaber);
					AV42VisibleColumnCount = AV42VisibleColumnCount+1;
				}
				if ( AV35ColumnsSelector.gxTpr_Columns.Item(10).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Number = (double)(A50CuentaCorrienteSaldo);
					AV42VisibleColumnCount = AV42VisibleColumnCount+1;
				}
				if ( AV35ColumnsSelector.gxTpr_Columns.Item(11).gxTpr_Isvisible )
				{
					GXt_char1 = "";
					new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A52CuentaCorrienteComprobantePago, out  GXt_char1) ;
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV42VisibleColumnCount), 1, 1).Text = GXt_char1;
					AV42VisibleColumnCount = AV42VisibleColumnCount+1;
				}
				/* Execute user subroutine: S182 */
				S182 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				// readNext moves to the next record, and getStatus returns 101 once none is left.
				pr_default.readNext(0);
			}
			// Reached only after the last record; the early returns above close the cursor
			// themselves.
			pr_default.close(0);
		}

		/// <summary>
		/// Saves and closes the workbook. Save is checked through S121 first. On error, S121 closes
		/// the document and clears the file name, the Close here is skipped, and the caller gets an
		/// empty name plus the error text.
		/// </summary>
		protected void S191( )
		{
			/* 'CLOSEDOCUMENT' Routine */
			AV11ExcelDocument.Save();
			S121 ();
			if (returnInSub) return;
			AV11ExcelDocument.Close() ;
		}

		/// <summary>
		/// Shared error check after Open and Save. A nonzero ErrCode clears AV12Filename, copies
		/// ErrDescription into the error output, closes the document and sets returnInSub, which
		/// stops the calling routine and then executePrivate. With ErrCode 0 nothing changes.
		/// </summary>
		protected void S121( )
		{
			/* 'CHECKERROR' Routine */
			if ( AV11ExcelDocument.ErrCode != 0 )
			{
				AV12Filename = "";
				AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
				AV11ExcelDocument.Close() ;
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Builds the default column list: eleven columns, all visible, in the order S161 reads
		/// them by position. A saved state for "comisionesColumnsSelector" is parsed into
		/// AV36ColumnsSelectorAux and passed by reference, with the default list, to
		/// wwp_columnselector_updatecolumns. A blank saved value keeps the defaults as built.
		/// </summary>
		protected void S151( )
		{
			/* 'INITIALIZECOLUMNSSELECTOR' Routine */
			AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "Folio documentación", true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "Glosa", true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "Fecha", true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "Moneda origen", true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "Monto origen", true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "Tipo cambio", true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "$ Debe/Haber", true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "$ Debe", true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "$ Haber", true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "$ Saldo", true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "Comprobante pago", true) ;
			GXt_char1 = AV38UserCustomValue;
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "comisionesColumnsSelector", out  GXt_char1) ;
			AV38UserCustomValue = GXt_char1;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38UserCustomValue)) )
			{
				AV36ColumnsSelectorAux.FromXml(AV38UserCustomValue, null, "WWPColumnsSelector", "PortalCorredores");
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV36ColumnsSelectorAux, ref  AV35ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Restores the grid state from the session value "comisionesGridState" when it is not
		/// empty, otherwise from loadgridstate. Each filter value is matched by name; names not
		/// listed leave their fields at the initialize defaults. Text values are copied as they
		/// are, dates go through CToD with argument 2, and numbers through NumberUtil.Val with "."
		/// as the decimal separator, so "1234.50" gives 1234.50.
		/// </summary>
		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			if ( StringUtil.StrCmp(AV31Session.Get("comisionesGridState"), "") == 0 )
			{
				AV33GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context ).executeUdp( "comisionesGridState"), null, "WWPGridState", "PortalCorredores");
			}
			else
			{
				AV33GridState.FromXml(AV31Session.Get("comisionesGridState"), null, "WWPGridState", "PortalCorredores");
			}
			// The ordering is not printed; it reaches dynParam as its last two values.
			AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
			AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
			AV164GXV3 = 1;
			while ( AV164GXV3 <= AV33GridState.gxTpr_Filtervalues.Count )
			{
				AV34GridStateFilterValue = AV33GridState.gxTpr_Filtervalues.Item(AV164GXV3);
				if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCPLANPAGODOCUMENTADOFOLIO") == 0 )
				{
					AV82TFcPlanPagoDocumentadoFolio = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCPLANPAGODOCUMENTADOFOLIO_SEL") == 0 )
				{
					AV83TFcPlanPagoDocumentadoFolio_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTEGLOSA") == 0 )
				{
					AV47TFCuentaCorrienteGlosa = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTEGLOSA_SEL") == 0 )
				{
					AV48TFCuentaCorrienteGlosa_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTEFECHA") == 0 )
				{
					AV49TFCuentaCorrienteFecha = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
					AV50TFCuentaCorrienteFecha_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMONEDAORIGEN") == 0 )
				{
					AV51TFMonedaOrigen = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMONEDAORIGEN_SEL") == 0 )
				{
					AV52TFMonedaOrigen_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTEMONTO") == 0 )
				{
					AV67TFCuentaCorrienteMonto = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, ".");
					AV68TFCuentaCorrienteMonto_To = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTETIPOCAMBIO") == 0 )
				{
					AV69TFCuentaCorrienteTipoCambio = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, ".");
					AV70TFCuentaCorrienteTipoCambio_To = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTEDEBEHABER_SEL") == 0 )
				{
					// The DebeHaber selection arrives as a JSON array string such as "[1,2]".
					// FromJSonString loads it into the short collection that S131 prints and S161
					// passes to the query.
					AV71TFCuentaCorrienteDebeHaber_SelsJson = AV34GridStateFilterValue.gxTpr_Value;
					AV72TFCuentaCorrienteDebeHaber_Sels.FromJSonString(AV71TFCuentaCorrienteDebeHaber_SelsJson, null);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTEDEBE") == 0 )
				{
					AV74TFCuentaCorrienteDebe = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, ".");
					AV75TFCuentaCorrienteDebe_To = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTEHABER") == 0 )
				{
					AV76TFCuentaCorrienteHaber = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, ".");
					AV77TFCuentaCorrienteHaber_To = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTESALDO") == 0 )
				{
					AV78TFCuentaCorrienteSaldo = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, ".");
					AV79TFCuentaCorrienteSaldo_To = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTECOMPROBANTEPAGO") == 0 )
				{
					AV80TFCuentaCorrienteComprobantePago = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTECOMPROBANTEPAGO_SEL") == 0 )
				{
					AV81TFCuentaCorrienteComprobantePago_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				AV164GXV3 = AV164GXV3+1;
			}
		}

		/// <summary>
		/// Empty hook called before each data row is written; S161 closes the cursor and stops if
		/// it ever sets returnInSub.
		/// </summary>
		protected void S172( )
		{
			/* 'BEFOREWRITELINE' Routine */
		}

		/// <summary>
		/// Empty hook called after each data row is written, with the same returnInSub handling in
		/// S161.
		/// </summary>
		protected void S182( )
		{
			/* 'AFTERWRITELINE' Routine */
		}

		/// <summary>
		/// Runs on every exit path of executePrivate. Connections are closed only when this object
		/// created its own context (IsMain), so a caller sharing its context keeps them;
		/// exitApplication is called in both cases.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates every object and default the routines use: empty strings and DateTime.MinValue
		/// for the filters, which S131 reads as unset, plus the grid state, column selectors,
		/// collections and the document itself. execute and executeSubmit both call it before the
		/// export runs.
		/// </summary>
		public override void initialize( )
		{
			AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV11ExcelDocument = new GeneXus.Office.ExcelDocumentI();
			AV33GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			AV30GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
			AV19DynamicFiltersSelector1 = "";
			AV114cPlanPagoDocumentadoFolio1 = "";
			AV57CuentaCorrienteFecha1 = DateTime.MinValue;
			AV58CuentaCorrienteFecha_To1 = DateTime.MinValue;
			AV55MonedaOrigen1 = "";
			AV23DynamicFiltersSelector2 = "";
			AV115cPlanPagoDocumentadoFolio2 = "";
			AV61CuentaCorrienteFecha2 = DateTime.MinValue;
			AV62CuentaCorrienteFecha_To2 = DateTime.MinValue;
			AV60MonedaOrigen2 = "";
			AV27DynamicFiltersSelector3 = "";
			AV116cPlanPagoDocumentadoFolio3 = "";
			AV65CuentaCorrienteFecha3 = DateTime.MinValue;
			AV66CuentaCorrienteFecha_To3 = DateTime.MinValue;
			AV64MonedaOrigen3 = "";
			AV83TFcPlanPagoDocumentadoFolio_Sel = "";
			AV82TFcPlanPagoDocumentadoFolio = "";
			AV48TFCuentaCorrienteGlosa_Sel = "";
			AV47TFCuentaCorrienteGlosa = "";
			AV49TFCuentaCorrienteFecha = DateTime.MinValue;
			AV50TFCuentaCorrienteFecha_To = DateTime.MinValue;
			AV52TFMonedaOrigen_Sel = "";
			AV51TFMonedaOrigen = "";
			// An empty collection means no DebeHaber filter: S131 skips that line when Count is 0.
			AV72TFCuentaCorrienteDebeHaber_Sels = new GxSimpleCollection<short>();
			AV81TFCuentaCorrienteComprobantePago_Sel = "";
			AV80TFCuentaCorrienteComprobantePago = "";
			// The session supplies the saved grid state and column layout that S201 and S141 read.
			AV31Session = context.GetSession();
			AV37ColumnsSelectorXML = "";
			AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV117ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV123Comisionesds_1_dynamicfiltersselector1 = "";
			AV125Comisionesds_3_cplanpagodocumentadofolio1 = "";
			AV126Comisionesds_4_cuentacorrientefecha1 = DateTime.MinValue;
			AV127Comisionesds_5_cuentacorrientefecha_to1 = DateTime.MinValue;
			AV128Comisionesds_6_monedaorigen1 = "";
			AV130Comisionesds_8_dynamicfiltersselector2 = "";
			AV132Comisionesds_10_cplanpagodocumentadofolio2 = "";
			AV133Comisionesds_11_cuentacorrientefecha2 = DateTime.MinValue;
			AV134Comisionesds_12_cuentacorrientefecha_to2 = DateTime.MinValue;
			AV135Comisionesds_13_monedaorigen2 = "";
			AV137Comisionesds_15_dynamicfiltersselector3 = "";
			AV139Comisionesds_17_cplanpagodocumentadofolio3 = "";
			AV140Comisionesds_18_cuentacorrientefecha3 = DateTime.MinValue;
			AV141Comisionesds_19_cuentacorrientefecha_to3 = DateTime.MinValue;
			AV142Comisionesds_20_monedaorigen3 = "";
			AV143Comisionesds_21_tfcplanpagodocumentadofolio = "";
			AV144Comisionesds_22_tfcplanpagodocumentadofolio_sel = "";
			AV145Comisionesds_23_tfcuentacorrienteglosa = "";
			AV146Comisionesds_24_tfcuentacorrienteglosa_sel = "";
			AV147Comisionesds_25_tfcuentacorrientefecha = DateTime.MinValue;
			AV148Comisionesds_26_tfcuentacorrientefecha_to = DateTime.MinValue;
			AV149Comisionesds_27_tfmonedaorigen = "";
			AV150Comisionesds_28_tfmonedaorigen_sel = "";
			AV155Comisionesds_33_tfcuentacorrientedebehaber_sels = new GxSimpleCollection<short>();
			AV162Comisionesds_40_tfcuentacorrientecomprobantepago = "";
			AV163Comisionesds_41_tfcuentacorrientecomprobantepago_sel = "";
			scmdbuf = "";
			lV125Comisionesds_3_cplanpagodocumentadofolio1 = "";
			lV128Comisionesds_6_monedaorigen1 = "";
			lV132Comisionesds_10_cplanpagodocumentadofolio2 = "";
			lV135Comisionesds_13_monedaorigen2 = "";
			lV139Comisionesds_17_cplanpagodocumentadofolio3 = "";
			lV142Comisionesds_20_monedaorigen3 = "";
			lV143Comisionesds_21_tfcplanpagodocumentadofolio = "";
			lV145Comisionesds_23_tfcuentacorrienteglosa = "";
			lV149Comisionesds_27_tfmonedaorigen = "";
			lV162Comisionesds_40_tfcuentacorrientecomprobantepago = "";
			A60cPlanPagoDocumentadoFolio = "";
			A40CuentaCorrienteFecha = DateTime.MinValue;
			A53MonedaOrigen = "";
			A46CuentaCorrienteGlosa = "";
			A52CuentaCorrienteComprobantePago = "";
			// Each fetch buffer is a one-element array; S161 copies element 0 into the matching A*
			// field for every record.
			P001Q2_A52CuentaCorrienteComprobantePago = new string[] {""} ;
			P001Q2_n52CuentaCorrienteComprobantePago = new bool[] {false} ;
			P001Q2_A50CuentaCorrienteSaldo = new decimal[1] ;
			P001Q2_n50CuentaCorrienteSaldo = new bool[] {false} ;
			P001Q2_A49CuentaCorrienteHaber = new decimal[1] ;
			P001Q2_n49CuentaCorrienteHaber = new bool[] {false} ;
			P001Q2_A48CuentaCorrienteDebe = new decimal[1] ;
			P001Q2_n48CuentaCorrienteDebe = new bool[] {false} ;
			P001Q2_A47CuentaCorrienteDebeHaber = new short[1] ;
			P001Q2_n47CuentaCorrienteDebeHaber = new bool[] {false} ;
			P001Q2_A54CuentaCorrienteTipoCambio = new decimal[1] ;
			P001Q2_n54CuentaCorrienteTipoCambio = new bool[] {false} ;
			P001Q2_A51CuentaCorrienteMonto = new decimal[1] ;
			P001Q2_n51CuentaCorrienteMonto = new bool[] {false} ;
			P001Q2_A46CuentaCorrienteGlosa = new string[] {""} ;
			P001Q2_n46CuentaCorrienteGlosa = new bool[] {false} ;
			P001Q2_A53MonedaOrigen = new string[] {""} ;
			P001Q2_n53MonedaOrigen = new bool[] {false} ;
			P001Q2_A40CuentaCorrienteFecha = new DateTime[] {DateTime.MinValue} ;
			P001Q2_n40CuentaCorrienteFecha = new bool[] {false} ;
			P001Q2_A60cPlanPagoDocumentadoFolio = new string[] {""} ;
			P001Q2_n60cPlanPagoDocumentadoFolio = new bool[] {false} ;
			P001Q2_A36CuentaCorrienteId = new long[1] ;
			GXt_dtime2 = DateTime.MinValue;
			AV38UserCustomValue = "";
			GXt_char1 = "";
			AV36ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV34GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			AV71TFCuentaCorrienteDebeHaber_SelsJson = "";
			// The buffers go to the provider in one positional list for cursor 0, the only cursor
			// here. That index matches the 0 used by dynParam, execute, getStatus, readNext and
			// close in S161.
			pr_default = new DataStoreProvider(context, new comisionesexport__default(),
				new Object[][] {
					new Object[] {
					P001Q2_A52CuentaCorrienteComprobantePago, P001Q2_n52CuentaCorrienteComprobantePago, P001Q2_A50CuentaCorrienteSaldo, P001Q2_n50CuentaCorrienteSaldo, P001Q2_A49CuentaCorrienteHaber, P001Q2_n49CuentaCorrienteHaber, P001Q2_A48CuentaCorrienteDebe, P001Q2_n48CuentaCorrienteDebe, P001Q2_A47CuentaCorrienteDebeHaber, P001Q2_n47CuentaCorrienteDebeHaber,
					P001Q2_A54CuentaCorrienteTipoCambio, P001Q2_n54CuentaCorrienteTipoCambio, P001Q2_A51CuentaCorrienteMonto, P001Q2_n51CuentaCorrienteMonto, P001Q2_A46CuentaCorrienteGlosa, P001Q2_n46CuentaCorrienteGlosa, P001Q2_A53MonedaOrigen, P001Q2_n53MonedaOrigen, P001Q2_A40CuentaCorrienteFecha, P001Q2_n40CuentaCorrienteFecha,
					P001Q2_A60cPlanPagoDocumentadoFolio, P001Q2_n60cPlanPagoDocumentadoFolio, P001Q2_A36CuentaCorrienteId
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Operators of the three dynamic filter slots: 0 and 1 pick the text labels, and 0 to 3
		/// pick the date modes in S131.
		/// </summary>
		private short AV20DynamicFiltersOperator1 ;
		private short AV24DynamicFiltersOperator2 ;
		private short AV28DynamicFiltersOperator3 ;
		private short AV73TFCuentaCorrienteDebeHaber_Sel ;
		/// <summary>
		/// GXt_int3 carries AV14CellRow as a short through wwp_exportwritefilter's ref parameter.
		/// </summary>
		private short GXt_int3 ;
		private short AV124Comisionesds_2_dynamicfiltersoperator1 ;
		private short AV131Comisionesds_9_dynamicfiltersoperator2 ;
		private short AV138Comisionesds_16_dynamicfiltersoperator3 ;
		private short A47CuentaCorrienteDebeHaber ;
		private short AV17OrderedBy ;
		/// <summary>
		/// AV14CellRow is the running worksheet row shared by S131, S141 and S161. AV15FirstColumn
		/// is the leftmost column, set to 1 in executePrivate.
		/// </summary>
		private int AV14CellRow ;
		private int AV15FirstColumn ;
		private int AV16Random ;
		private int AV120GXV1 ;
		private int AV121GXV2 ;
		private int AV155Comisionesds_33_tfcuentacorrientedebehaber_sels_Count ;
		private int AV164GXV3 ;
		private long AV53i ;
		/// <summary>
		/// AV42VisibleColumnCount is the offset from AV15FirstColumn of the next cell to write in
		/// the current row.
		/// </summary>
		private long AV42VisibleColumnCount ;
		private long A36CuentaCorrienteId ;
		private decimal AV67TFCuentaCorrienteMonto ;
		private decimal AV68TFCuentaCorrienteMonto_To ;
		private decimal AV69TFCuentaCorrienteTipoCambio ;
		private decimal AV70TFCuentaCorrienteTipoCambio_To ;
		private decimal AV74TFCuentaCorrienteDebe ;
		private decimal AV75TFCuentaCorrienteDebe_To ;
		private decimal AV76TFCuentaCorrienteHaber ;
		private decimal AV77TFCuentaCorrienteHaber_To ;
		private decimal AV78TFCuentaCorrienteSaldo ;
		private decimal AV79TFCuentaCorrienteSaldo_To ;
		private decimal AV151Comisionesds_29_tfcuentacorrientemonto ;
		private decimal AV152Comisionesds_30_tfcuentacorrientemonto_to ;
		private decimal AV153Comisionesds_31_tfcuentacorrientetipocambio ;
		private decimal AV154Comisionesds_32_tfcuentacorrientetipocambio_to ;
		private decimal AV156Comisionesds_34_tfcuentacorrientedebe ;
		private decimal AV157Comisionesds_35_tfcuentacorrientedebe_to ;
		private decimal AV158Comisionesds_36_tfcuentacorrientehaber ;
		private decimal AV159Comisionesds_37_tfcuentacorrientehaber_to ;
		private decimal AV160Comisionesds_38_tfcuentacorrientesaldo ;
		private decimal AV161Comisionesds_39_tfcuentacorrientesaldo_to ;
		private decimal A51CuentaCorrienteMonto ;
		private decimal A54CuentaCorrienteTipoCambio ;
		private decimal A48CuentaCorrienteDebe ;
		private decimal A49CuentaCorrienteHaber ;
		private decimal A50CuentaCorrienteSaldo ;
		private string scmdbuf ;
		private string GXt_char1 ;
		private DateTime GXt_dtime2 ;
		private DateTime AV57CuentaCorrienteFecha1 ;
		private DateTime AV58CuentaCorrienteFecha_To1 ;
		private DateTime AV61CuentaCorrienteFecha2 ;
		private DateTime AV62CuentaCorrienteFecha_To2 ;
		private DateTime AV65CuentaCorrienteFecha3 ;
		private DateTime AV66CuentaCorrienteFecha_To3 ;
		private DateTime AV49TFCuentaCorrienteFecha ;
		private DateTime AV50TFCuentaCorrienteFecha_To ;
		private DateTime AV126Comisionesds_4_cuentacorrientefecha1 ;
		private DateTime AV127Comisionesds_5_cuentacorrientefecha_to1 ;
		private DateTime AV133Comisionesds_11_cuentacorrientefecha2 ;
		private DateTime AV134Comisionesds_12_cuentacorrientefecha_to2 ;
		private DateTime AV140Comisionesds_18_cuentacorrientefecha3 ;
		private DateTime AV141Comisionesds_19_cuentacorrientefecha_to3 ;
		private DateTime AV147Comisionesds_25_tfcuentacorrientefecha ;
		private DateTime AV148Comisionesds_26_tfcuentacorrientefecha_to ;
		private DateTime A40CuentaCorrienteFecha ;
		/// <summary>
		/// returnInSub is the stop signal set by S121; each caller checks it right after a routine
		/// returns.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// AV56PrintFilterValue is true only for the date filter's operator 0, the one case that
		/// writes date cells.
		/// </summary>
		private bool AV56PrintFilterValue ;
		/// <summary>
		/// Set when a second or third dynamic slot exists; slot 1 has no such flag.
		/// </summary>
		private bool AV22DynamicFiltersEnabled2 ;
		private bool AV26DynamicFiltersEnabled3 ;
		private bool AV129Comisionesds_7_dynamicfiltersenabled2 ;
		private bool AV136Comisionesds_14_dynamicfiltersenabled3 ;
		private bool AV18OrderedDsc ;
		private bool n52CuentaCorrienteComprobantePago ;
		private bool n50CuentaCorrienteSaldo ;
		private bool n49CuentaCorrienteHaber ;
		private bool n48CuentaCorrienteDebe ;
		private bool n47CuentaCorrienteDebeHaber ;
		private bool n54CuentaCorrienteTipoCambio ;
		private bool n51CuentaCorrienteMonto ;
		private bool n46CuentaCorrienteGlosa ;
		private bool n53MonedaOrigen ;
		private bool n40CuentaCorrienteFecha ;
		private bool n60cPlanPagoDocumentadoFolio ;
		private string AV37ColumnsSelectorXML ;
		private string AV38UserCustomValue ;
		private string AV71TFCuentaCorrienteDebeHaber_SelsJson ;
		private string AV13ErrorMessage ;
		private string AV12Filename ;
		private string AV19DynamicFiltersSelector1 ;
		private string AV114cPlanPagoDocumentadoFolio1 ;
		private string AV55MonedaOrigen1 ;
		private string AV23DynamicFiltersSelector2 ;
		private string AV115cPlanPagoDocumentadoFolio2 ;
		private string AV60MonedaOrigen2 ;
		private string AV27DynamicFiltersSelector3 ;
		private string AV116cPlanPagoDocumentadoFolio3 ;
		private string AV64MonedaOrigen3 ;
		private string AV83TFcPlanPagoDocumentadoFolio_Sel ;
		private string AV82TFcPlanPagoDocumentadoFolio ;
		private string AV48TFCuentaCorrienteGlosa_Sel ;
		private string AV47TFCuentaCorrienteGlosa ;
		private string AV52TFMonedaOrigen_Sel ;
		private string AV51TFMonedaOrigen ;
		private string AV81TFCuentaCorrienteComprobantePago_Sel ;
		private string AV80TFCuentaCorrienteComprobantePago ;
		/// <summary>
		/// Comisionesds_* fields hold the values S161 hands to the query, copied from the filter
		/// fields just before dynParam.
		/// </summary>
		private string AV123Comisionesds_1_dynamicfiltersselector1 ;
		private string AV125Comisionesds_3_cplanpagodocumentadofolio1 ;
		private string AV128Comisionesds_6_monedaorigen1 ;
		private string AV130Comisionesds_8_dynamicfiltersselector2 ;
		private string AV132Comisionesds_10_cplanpagodocumentadofolio2 ;
		private string AV135Comisionesds_13_monedaorigen2 ;
		private string AV137Comisionesds_15_dynamicfiltersselector3 ;
		private string AV139Comisionesds_17_cplanpagodocumentadofolio3 ;
		private string AV142Comisionesds_20_monedaorigen3 ;
		private string AV143Comisionesds_21_tfcplanpagodocumentadofolio ;
		private string AV144Comisionesds_22_tfcplanpagodocumentadofolio_sel ;
		private string AV145Comisionesds_23_tfcuentacorrienteglosa ;
		private string AV146Comisionesds_24_tfcuentacorrienteglosa_sel ;
		private string AV149Comisionesds_27_tfmonedaorigen ;
		private string AV150Comisionesds_28_tfmonedaorigen_sel ;
		private string AV162Comisionesds_40_tfcuentacorrientecomprobantepago ;
		private string AV163Comisionesds_41_tfcuentacorrientecomprobantepago_sel ;
		/// <summary>
		/// lV* fields hold the pattern form of the text filters: the trimmed value followed by "%".
		/// </summary>
		private string lV125Comisionesds_3_cplanpagodocumentadofolio1 ;
		private string lV128Comisionesds_6_monedaorigen1 ;
		private string lV132Comisionesds_10_cplanpagodocumentadofolio2 ;
		private string lV135Comisionesds_13_monedaorigen2 ;
		private string lV139Comisionesds_17_cplanpagodocumentadofolio3 ;
		private string lV142Comisionesds_20_monedaorigen3 ;
		private string lV143Comisionesds_21_tfcplanpagodocumentadofolio ;
		private string lV145Comisionesds_23_tfcuentacorrienteglosa ;
		private string lV149Comisionesds_27_tfmonedaorigen ;
		private string lV162Comisionesds_40_tfcuentacorrientecomprobantepago ;
		private string A60cPlanPagoDocumentadoFolio ;
		private string A53MonedaOrigen ;
		private string A46CuentaCorrienteGlosa ;
		private string A52CuentaCorrienteComprobantePago ;
		private GxSimpleCollection<short> AV72TFCuentaCorrienteDebeHaber_Sels ;
		private GxSimpleCollection<short> AV155Comisionesds_33_tfcuentacorrientedebehaber_sels ;
		private GeneXus.Http.IGxSession AV31Session ;
		private GeneXus.Data.IGxDataStore dsSC3 ;
		private GeneXus.Data.IGxDataStore dsSOF ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// P001Q2_* arrays are the fetch buffers bound to the provider in initialize.
		/// </summary>
		private string[] P001Q2_A52CuentaCorrienteComprobantePago ;
		private bool[] P001Q2_n52CuentaCorrienteComprobantePago ;
		private decimal[] P001Q2_A50CuentaCorrienteSaldo ;
		private bool[] P001Q2_n50CuentaCorrienteSaldo ;
		private decimal[] P001Q2_A49CuentaCorrienteHaber ;
		private bool[] P001Q2_n49CuentaCorrienteHaber ;
		private decimal[] P001Q2_A48CuentaCorrienteDebe ;
		private bool[] P001Q2_n48CuentaCorrienteDebe ;
		private short[] P001Q2_A47CuentaCorrienteDebeHaber ;
		private bool[] P001Q2_n47CuentaCorrienteDebeHaber ;
		private decimal[] P001Q2_A54CuentaCorrienteTipoCambio ;
		private bool[] P001Q2_n54CuentaCorrienteTipoCambio ;
		private decimal[] P001Q2_A51CuentaCorrienteMonto ;
		private bool[] P001Q2_n51CuentaCorrienteMonto ;
		private string[] P001Q2_A46CuentaCorrienteGlosa ;
		private bool[] P001Q2_n46CuentaCorrienteGlosa ;
		private string[] P001Q2_A53MonedaOrigen ;
		private bool[] P001Q2_n53MonedaOrigen ;
		private DateTime[] P001Q2_A40CuentaCorrienteFecha ;
		private bool[] P001Q2_n40CuentaCorrienteFecha ;
		private string[] P001Q2_A60cPlanPagoDocumentadoFolio ;
		private bool[] P001Q2_n60cPlanPagoDocumentadoFolio ;
		private long[] P001Q2_A36CuentaCorrienteId ;
		private string aP0_Filename ;
		private string aP1_ErrorMessage ;
		/// <summary>
		/// The workbook being written: created in initialize, opened in S111, and closed by S191 or
		/// S121.
		/// </summary>
		private GeneXus.Office.ExcelDocumentI AV11ExcelDocument ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV33GridState ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV34GridStateFilterValue ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter AV30GridStateDynamicFilter ;
		/// <summary>
		/// AV35ColumnsSelector is the layout used for both titles and data. AV36ColumnsSelectorAux
		/// holds the saved user state in S151 only until it is merged.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV35ColumnsSelector ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV36ColumnsSelectorAux ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV117ColumnsSelector_Column ;
	}

}
