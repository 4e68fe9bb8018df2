/*
 * Runs the events of a paged list of current-account movements, with per-column title filters, up
 * to three dynamic filter rows, a column chooser, saved filters, an export and a monthly PDF
 * report for the CorredorId read from the web session. The filter values live in AV-prefixed
 * fields that all handlers share; S222 copies them, the sort and the paging into AV11GridState and
 * stores its XML in the session under AV256Pgmname+"GridState", and S162 reads that XML back
 * through S172 (title filters) and S272 (dynamic rows). Start (E292D2) loads the saved-filter list
 * and then the grid state; Refresh (E302D2) saves the state, rebuilds the operator lists, sends
 * sort and filter values to the column menu and applies column visibility. A subroutine stops its
 * callers by setting returnInSub, which the events that run subroutines clear first and check
 * after each call. Filter, sort and page-size changes end with subgrid_firstpage so the grid
 * reloads from page one.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Web.UI;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class comisiones : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The pagination bar's page buttons post "First", "Previous", "Next", "Last" or a page number.
      /// </summary>
      protected void E112D2( )
      {
         /* Gridpaginationbar_Changepage Routine */
         if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "First") == 0 )
         {
            // The four fixed words come from the bar's own buttons and each maps to its paging
            // call; the current page is not checked here, so what "Next" does on the last page is
            // left to subgrid_nextpage.
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Previous") == 0 )
         {
            subgrid_previouspage( ) ;
         }
         else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Next") == 0 )
         {
            subgrid_nextpage( ) ;
         }
         else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Last") == 0 )
         {
            subgrid_lastpage( ) ;
         }
         else
         {
            // Any other value is read as a page number: NumberUtil.Val parses the text with "." as
            // the decimal point and the int cast drops any fraction, so "4" goes to page 4 and
            // "4.7" also to page 4.
            AV79PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."));
            subgrid_gotopage( AV79PageToGo) ;
         }
      }

      /// <summary>
      /// Rows-per-page change: the new size replaces subGrid_Rows, is written to the GRID_Rows
      /// hidden field so the next post carries it, and the grid returns to page one, because a page
      /// number counted at the old size points at other rows. With 10 rows, page 3 shows rows 21 to
      /// 30; at 25 rows, page 3 would show rows 51 to 75.
      /// </summary>
      protected void E122D2( )
      {
         /* Gridpaginationbar_Changerowsperpage Routine */
         subGrid_Rows = Gridpaginationbar_Rowsperpageselectedvalue;
         // NToC with 6 digits and 0 decimals writes the count as a plain integer such as "25";
         // LTrim removes the left padding so the field holds just the digits.
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         // Starting again at page one also means S222, run by the next Refresh, saves page one
         // with the new size rather than the old page number.
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// A column title's menu: a sort by the column's sort value (posted in Selectedvalue_get), or
      /// the column's filter from the typed text, the range's end and the chosen values.
      /// </summary>
      protected void E132D2( )
      {
         /* Ddo_grid_Onoptionclicked Routine */
         if ( ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ) || ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 ) )
         {
            // The sort value arrives as text and is parsed into the short AV14OrderedBy; the same
            // number is later saved by S222 and shown back by S152 as "n:ASC" or "n:DSC".
            AV14OrderedBy = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
            AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
            // Only the "<#OrderDSC#>" key gives descending; "<#OrderASC#>" sets the flag to false,
            // so choosing ascending on a descending column flips it back.
            AV15OrderedDsc = ((StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0) ? true : false);
            AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
            // A new order restarts from page one so the user sees the top of the newly sorted rows
            // rather than the same page number in a different order.
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
         {
            // Ddo_grid_Selectedcolumn names the column whose filter was applied. Text columns take
            // the typed text and the picked value, range columns take the start from
            // Filteredtext_get and the end from Filteredtextto_get. A column name that matches
            // none of the branches changes no variable, but the grid still goes to page one below.
            if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "cPlanPagoDocumentadoFolio") == 0 )
            {
               AV133TFcPlanPagoDocumentadoFolio = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV133TFcPlanPagoDocumentadoFolio", AV133TFcPlanPagoDocumentadoFolio);
               AV134TFcPlanPagoDocumentadoFolio_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV134TFcPlanPagoDocumentadoFolio_Sel", AV134TFcPlanPagoDocumentadoFolio_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CuentaCorrienteGlosa") == 0 )
            {
               AV63TFCuentaCorrienteGlosa = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV63TFCuentaCorrienteGlosa", AV63TFCuentaCorrienteGlosa);
               AV64TFCuentaCorrienteGlosa_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV64TFCuentaCorrienteGlosa_Sel", AV64TFCuentaCorrienteGlosa_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CuentaCorrienteFecha") == 0 )
            {
               // Both dates are parsed with the same format argument 2 that S222 uses to write
               // them with DToC and S172 uses to read them back, so a date round-trips through the
               // grid state unchanged. Display uses the "99/99/99" picture.
               AV67TFCuentaCorrienteFecha = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV67TFCuentaCorrienteFecha", context.localUtil.Format(AV67TFCuentaCorrienteFecha, "99/99/99"));
               AV68TFCuentaCorrienteFecha_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV68TFCuentaCorrienteFecha_To", context.localUtil.Format(AV68TFCuentaCorrienteFecha_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "MonedaOrigen") == 0 )
            {
               AV73TFMonedaOrigen = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV73TFMonedaOrigen", AV73TFMonedaOrigen);
               AV74TFMonedaOrigen_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV74TFMonedaOrigen_Sel", AV74TFMonedaOrigen_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CuentaCorrienteMonto") == 0 )
            {
               // Range values are parsed with "." as decimal point. A blank end parses to zero,
               // and S222 treats the range as unset only when both ends are zero: from 100 with a
               // blank "to" is saved as "100.00" and "0.00".
               AV102TFCuentaCorrienteMonto = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
               AssignAttri("", false, "AV102TFCuentaCorrienteMonto", StringUtil.LTrimStr( AV102TFCuentaCorrienteMonto, 15, 2));
               AV103TFCuentaCorrienteMonto_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
               AssignAttri("", false, "AV103TFCuentaCorrienteMonto_To", StringUtil.LTrimStr( AV103TFCuentaCorrienteMonto_To, 15, 2));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CuentaCorrienteTipoCambio") == 0 )
            {
               AV106TFCuentaCorrienteTipoCambio = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
               AssignAttri("", false, "AV106TFCuentaCorrienteTipoCambio", StringUtil.LTrimStr( AV106TFCuentaCorrienteTipoCambio, 15, 2));
               AV107TFCuentaCorrienteTipoCambio_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
               AssignAttri("", false, "AV107TFCuentaCorrienteTipoCambio_To", StringUtil.LTrimStr( AV107TFCuentaCorrienteTipoCambio_To, 15, 2));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CuentaCorrienteDebeHaber") == 0 )
            {
               // This column has no text or range, only the picked values, which arrive as a JSON
               // list of short codes. The JSON string is kept for the client, and the parsed
               // collection is what S222 saves and S202 sends back.
               AV110TFCuentaCorrienteDebeHaber_SelsJson = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV110TFCuentaCorrienteDebeHaber_SelsJson", AV110TFCuentaCorrienteDebeHaber_SelsJson);
               // FromJSonString fills the collection kept in AV111; S262 replaces it with a new
               // empty collection when filters are cleaned.
               AV111TFCuentaCorrienteDebeHaber_Sels.FromJSonString(AV110TFCuentaCorrienteDebeHaber_SelsJson, null);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CuentaCorrienteDebe") == 0 )
            {
               AV114TFCuentaCorrienteDebe = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
               AssignAttri("", false, "AV114TFCuentaCorrienteDebe", StringUtil.LTrimStr( AV114TFCuentaCorrienteDebe, 15, 2));
               AV115TFCuentaCorrienteDebe_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
               AssignAttri("", false, "AV115TFCuentaCorrienteDebe_To", StringUtil.LTrimStr( AV115TFCuentaCorrienteDebe_To, 15, 2));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CuentaCorrienteHaber") == 0 )
            {
               AV118TFCuentaCorrienteHaber = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
               AssignAttri("", false, "AV118TFCuentaCorrienteHaber", StringUtil.LTrimStr( AV118TFCuentaCorrienteHaber, 15, 2));
               AV119TFCuentaCorrienteHaber_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
               AssignAttri("", false, "AV119TFCuentaCorrienteHaber_To", StringUtil.LTrimStr( AV119TFCuentaCorrienteHaber_To, 15, 2));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CuentaCorrienteSaldo") == 0 )
            {
               AV122TFCuentaCorrienteSaldo = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
               AssignAttri("", false, "AV122TFCuentaCorrienteSaldo", StringUtil.LTrimStr( AV122TFCuentaCorrienteSaldo, 15, 2));
               AV123TFCuentaCorrienteSaldo_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
               AssignAttri("", false, "AV123TFCuentaCorrienteSaldo_To", StringUtil.LTrimStr( AV123TFCuentaCorrienteSaldo_To, 15, 2));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "CuentaCorrienteComprobantePago") == 0 )
            {
               AV126TFCuentaCorrienteComprobantePago = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV126TFCuentaCorrienteComprobantePago", AV126TFCuentaCorrienteComprobantePago);
               AV127TFCuentaCorrienteComprobantePago_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV127TFCuentaCorrienteComprobantePago_Sel", AV127TFCuentaCorrienteComprobantePago_Sel);
            }
            // Runs for every filter branch, matched or not, so the filtered rows start from page
            // one.
            subgrid_firstpage( ) ;
         }
      }

      /// <summary>
      /// The columns the user chose (the selector's JSON) are kept for the user, where Refresh and
      /// the export read them.
      /// </summary>
      protected void E142D2( )
      {
         /* Ddo_gridcolumnsselector_Oncolumnschanged Routine */
         AV32ColumnsSelectorXML = Ddo_gridcolumnsselector_Columnsselectorvalues;
         // The selector posts JSON, but Refresh reads the session entry with FromXml, so the
         // choice is parsed here and stored as XML under "comisionesColumnsSelector"; once that
         // entry is non-empty, Refresh stops building the defaults in S182.
         AV44ColumnsSelector.FromJSonString(AV32ColumnsSelectorXML, null);
         AV51Session.Set("comisionesColumnsSelector", AV44ColumnsSelector.ToXml(false, true, "WWPColumnsSelector", "PortalCorredores"));
      }

      /// <summary>
      /// The manage-filters menu: "clean filters", or one of the saved filters S112 listed (keyed by
      /// its title), whose grid state replaces the page's.
      /// </summary>
      protected void E152D2( )
      {
         /* Ddo_managefilters_Onoptionclicked Routine */
         returnInSub = false;
         // "<#Clean#>" resets every filter through S262; any other key is the title of a saved
         // filter listed by S112.
         if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Clean#>") == 0 )
         {
            /* Execute user subroutine: 'CLEANFILTERS' */
            S262 ();
            // S262 can stop early through returnInSub; the page change then does not run.
            if (returnInSub) return;
            subgrid_firstpage( ) ;
         }
         else
         {
            // GXt_char2 is a temporary carried as the out argument; the getter looks up the
            // option's key under the same list key "comisionesFilters" that S112 loads, and hands
            // back that saved filter's grid-state XML.
            GXt_char2 = AV53ManageFiltersXml;
            new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersgetfilter(context ).execute(  "comisionesFilters",  Ddo_managefilters_Activeeventkey, out  GXt_char2) ;
            AV53ManageFiltersXml = GXt_char2;
            /* Execute user subroutine: 'CLEANFILTERS' */
            S262 ();
            if (returnInSub) return;
            // S262 ends with S222, which wrote the cleared state to this same session key;
            // overwriting it here with the saved filter's XML is what makes LOADGRIDSTATE read the
            // saved filter rather than the cleared one. Running the clean first resets the screen
            // variables that S172 and S272 may not touch, since they set only what the saved state
            // contains.
            AV51Session.Set(AV256Pgmname+"GridState", AV53ManageFiltersXml);
            /* Execute user subroutine: 'LOADGRIDSTATE' */
            S162 ();
            // S162 restores sort, title filters, dynamic rows, page size and page, then saves
            // again; the page-one move below overrides the restored page.
            if (returnInSub) return;
            subgrid_firstpage( ) ;
         }
      }

      /// <summary>
      /// Removing row 1: no flag enables row 1, so instead S222 is told to skip it; the saved list
      /// then holds only rows 2 and 3, and S272 rebuilds rows from that list by position. With rows
      /// Folio, Fecha, Moneda, the saved list is Fecha, Moneda; after reload row 1 is Fecha, row 2
      /// Moneda and row 3 is disabled.
      /// </summary>
      protected void E162D2( )
      {
         /* 'RemoveDynamicFilters1' Routine */
         returnInSub = false;
         AV29DynamicFiltersIgnoreFirst = true;
         AssignAttri("", false, "AV29DynamicFiltersIgnoreFirst", AV29DynamicFiltersIgnoreFirst);
         /* Execute user subroutine: 'SAVEGRIDSTATE' */
         S222 ();
         if (returnInSub) return;
         // The flag is cleared right after saving, so later saves from Refresh include row 1
         // again; leaving it set would drop row 1 from every saved state.
         AV29DynamicFiltersIgnoreFirst = false;
         AssignAttri("", false, "AV29DynamicFiltersIgnoreFirst", AV29DynamicFiltersIgnoreFirst);
         /* Execute user subroutine: 'LOADDYNFILTERSSTATE' */
         S272 ();
         if (returnInSub) return;
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// Removing row 2: with row 2 disabled, S222 saves row 1 and, if enabled, row 3, and S272
      /// reloads them by position, so the old row 3 moves up into row 2 and row 3 is disabled.
      /// </summary>
      protected void E172D2( )
      {
         /* 'RemoveDynamicFilters2' Routine */
         returnInSub = false;
         AV20DynamicFiltersEnabled2 = false;
         AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
         /* Execute user subroutine: 'SAVEGRIDSTATE' */
         S222 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'LOADDYNFILTERSSTATE' */
         S272 ();
         if (returnInSub) return;
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// Removing row 3: the saved list keeps rows 1 and 2, and the reload leaves row 3 disabled
      /// with the defaults S212 gives it.
      /// </summary>
      protected void E182D2( )
      {
         /* 'RemoveDynamicFilters3' Routine */
         returnInSub = false;
         AV24DynamicFiltersEnabled3 = false;
         AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
         /* Execute user subroutine: 'SAVEGRIDSTATE' */
         S222 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'LOADDYNFILTERSSTATE' */
         S272 ();
         if (returnInSub) return;
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// The grid state is saved first, so the export sees the filters as posted; the browser is
      /// then sent to the file, which the web root serves.
      /// </summary>
      protected void E192D2( )
      {
         /* 'DoExport' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'SAVEGRIDSTATE' */
         S222 ();
         if (returnInSub) return;
         // The export returns either a file name or an error message through its two out
         // arguments.
         new comisionesexport(context ).execute( out  AV30ExcelFilename, out  AV31ErrorMessage) ;
         // An empty name is the failure case: the export's message is shown instead, with message
         // type 1, and no redirect is set.
         if ( StringUtil.StrCmp(AV30ExcelFilename, "") != 0 )
         {
            context.wjLoc = AV30ExcelFilename;
         }
         else
         {
            GX_msglist.addItem(AV31ErrorMessage, 1, "");
         }
      }

      /// <summary>
      /// Month and year 0 ("Seleccione") are none. The report's PDF is shown in a frame onto its data.
      /// </summary>
      protected void E202D2( )
      {
         /* 'DoImprimirInforme' Routine */
         if ( ( AV201PeriodoMes == 0 ) || ( AV200PeriodoAnyo == 0 ) )
         {
            // Both the month and the year must be non-zero; a missing either one stops the request
            // before the report procedure runs.
            GX_msglist.addItem("Seleccione el mes y el año del informe", 1, "");
         }
         else
         {
            // The report is produced for the CorredorId taken from the web session at Start, the
            // chosen year and the chosen month, and comes back as base64 text of a PDF.
            new prcrptcomisiones(context ).execute(  AV129CorredorId,  AV200PeriodoAnyo,  AV201PeriodoMes, out  AV203base64) ;
            // RTrim makes a result of only spaces count as empty, so a blank answer shows the
            // message rather than an empty frame.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV203base64)) )
            {
               GX_msglist.addItem("No se obtuvo el informe del período", 1, "");
            }
            else
            {
               // The whole PDF is carried inside the page as a data URI, so the response grows
               // with the report; base64 takes four characters for every three bytes, so a 300 KB
               // PDF becomes about 400 KB of text.
               AV205url_doc = "data:application/pdf;base64," + AV203base64;
               AV204script = "<iframe src=\"" + AV205url_doc + "\" width=\"100%\" height=\"600\"></iframe>";
               // The label's caption holds the iframe markup, and AssignProp sends the new caption
               // to the client so the frame appears without a page reload.
               lblTxtscript_Caption = AV204script;
               AssignProp("", false, lblTxtscript_Internalname, "Caption", lblTxtscript_Caption, true);
            }
         }
      }

      /// <summary>
      /// Adding row 2 enables it for S222 and swaps row 1's buttons: add hidden, remove shown.
      /// Which value field row 2 shows is left to its current layout from S132.
      /// </summary>
      protected void E212D2( )
      {
         /* 'AddDynamicFilters1' Routine */
         AV20DynamicFiltersEnabled2 = true;
         AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
         imgAdddynamicfilters1_Visible = 0;
         AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters1_Visible), 5, 0), true);
         imgRemovedynamicfilters1_Visible = 1;
         AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters1_Visible), 5, 0), true);
      }

      /// <summary>
      /// A new field chosen for row 1 only changes which input and operator list are visible,
      /// through S122; the value typed in the previous field stays in its variable.
      /// </summary>
      protected void E222D2( )
      {
         /* Dynamicfiltersselector1_Click Routine */
         returnInSub = false;
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Adding row 3 enables it for S222 and swaps row 2's add and remove buttons; row 1's buttons
      /// are not touched.
      /// </summary>
      protected void E232D2( )
      {
         /* 'AddDynamicFilters2' Routine */
         AV24DynamicFiltersEnabled3 = true;
         AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
         imgAdddynamicfilters2_Visible = 0;
         AssignProp("", false, imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters2_Visible), 5, 0), true);
         imgRemovedynamicfilters2_Visible = 1;
         AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters2_Visible), 5, 0), true);
      }

      /// <summary>
      /// Row 2's field choice re-lays its inputs through S132, the same way S122 does for row 1.
      /// </summary>
      protected void E242D2( )
      {
         /* Dynamicfiltersselector2_Click Routine */
         returnInSub = false;
         S132 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Row 3's field choice re-lays its inputs through S142.
      /// </summary>
      protected void E252D2( )
      {
         /* Dynamicfiltersselector3_Click Routine */
         returnInSub = false;
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// A new operator on row 1 re-lays its date range cells through S232; for a non-date field
      /// S232 still runs and sets the cells' classes, which sit inside the date table S122 keeps
      /// hidden.
      /// </summary>
      protected void E262D2( )
      {
         /* Dynamicfiltersoperator1_Click Routine */
         returnInSub = false;
         S232 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Row 2's operator change goes to S242, the row 2 copy of S232.
      /// </summary>
      protected void E272D2( )
      {
         /* Dynamicfiltersoperator2_Click Routine */
         returnInSub = false;
         S242 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Row 3's operator change goes to S252, the row 3 copy of S232.
      /// </summary>
      protected void E282D2( )
      {
         /* Dynamicfiltersoperator3_Click Routine */
         returnInSub = false;
         S252 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The broker signed in (the portal keeps it in the web session as SDTInfoCorredores), the
      /// saved filters and the grid state the user left.
      /// </summary>
      protected void E292D2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Ten rows is the default before any saved state is read; S162 replaces it when the saved
         // page size is not blank.
         subGrid_Rows = 10;
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
         // The session entry "SDTInfoCorredores" is JSON; its Corredorid becomes AV129CorredorId,
         // which the report in E202D2 is run for.
         AV130SDTInfoCorredores.FromJSonString(AV131WebSession.Get("SDTInfoCorredores"), null);
         AV129CorredorId = AV130SDTInfoCorredores.gxTpr_Corredorid;
         AssignAttri("", false, "AV129CorredorId", StringUtil.LTrimStr( (decimal)(AV129CorredorId), 10, 0));
         // The column menu is told the grid's internal name, and the column selector which
         // button's title it replaces, before any state is loaded so later property sends reach
         // the right controls.
         Ddo_grid_Gridinternalname = subGrid_Internalname;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GridInternalName", Ddo_grid_Gridinternalname);
         Ddo_gridcolumnsselector_Titlecontrolidtoreplace = bttBtneditcolumns_Internalname;
         ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "TitleControlIdToReplace", Ddo_gridcolumnsselector_Titlecontrolidtoreplace);
         /* Execute user subroutine: 'LOADSAVEDFILTERS' */
         S112 ();
         // The saved-filter list is loaded before the grid state so the manage-filters menu has
         // its options even when S162 stops early.
         if (returnInSub) return;
         /* Execute user subroutine: 'LOADGRIDSTATE' */
         S162 ();
         if (returnInSub) return;
         // Set after S162, since that may have changed subGrid_Rows from the saved page size; the
         // pagination bar then shows the restored size, such as 25, instead of the default 10.
         Gridpaginationbar_Rowsperpageselectedvalue = subGrid_Rows;
         ucGridpaginationbar.SendProperty(context, "", false, Gridpaginationbar_Internalname, "RowsPerPageSelectedValue", StringUtil.LTrimStr( (decimal)(Gridpaginationbar_Rowsperpageselectedvalue), 9, 0));
      }

      /// <summary>
      /// Before the rows load: the page and the page count, the grid state saved as the page now
      /// stands (where the export reads it), the operators each filter's field offers, and the
      /// columns the user chose to see.
      /// </summary>
      protected void E302D2( )
      {
         // The guard makes the Refresh routine run once per request; a second call in the same
         // request returns at once.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // The current page goes to the client as an attribute and the page count as the hidden
         // field vGRIDPAGECOUNT, both read from the grid before the state is saved.
         AV80GridCurrentPage = subGrid_fnc_Currentpage( );
         AssignAttri("", false, "AV80GridCurrentPage", StringUtil.LTrimStr( (decimal)(AV80GridCurrentPage), 10, 0));
         AV81GridPageCount = subGrid_fnc_Pagecount( );
         GxWebStd.gx_hidden_field( context, "vGRIDPAGECOUNT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV81GridPageCount), 10, 0, ".", "")));
         /* Execute user subroutine: 'SAVEGRIDSTATE' */
         S222 ();
         // Saving on each refresh keeps the session entry in step with the filters as posted,
         // which E192D2 also relies on before exporting.
         if (returnInSub) return;
         /* Execute user subroutine: 'UPDATEDYNAMICFILTERSOPERATORS' */
         S192 ();
         // Operator lists are rebuilt from the current field choices, then the column menu gets
         // its sort status (S152) and filter values (S202).
         if (returnInSub) return;
         /* Execute user subroutine: 'SETDDOSORTEDSTATUS' */
         S152 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'SETDDOFILTERVALUES' */
         S202 ();
         if (returnInSub) return;
         // A non-empty session entry, written by E142D2, wins; otherwise S182 builds the eleven
         // default columns and merges any stored user choice. S182 does not write the session, so
         // the defaults are rebuilt on each refresh until the user changes the columns.
         if ( StringUtil.StrCmp(AV51Session.Get("comisionesColumnsSelector"), "") != 0 )
         {
            AV32ColumnsSelectorXML = AV51Session.Get("comisionesColumnsSelector");
            AV44ColumnsSelector.FromXml(AV32ColumnsSelectorXML, null, "WWPColumnsSelector", "PortalCorredores");
         }
         else
         {
            /* Execute user subroutine: 'INITIALIZECOLUMNSSELECTOR' */
            S182 ();
            if (returnInSub) return;
         }
         // Column positions are 1-based and follow the order S182 adds them: 1 folio, 2 glosa, 3
         // fecha, 4 moneda origen, 5 monto, 6 tipo cambio, 7 debe/haber, 8 debe, 9 haber, 10
         // saldo, 11 comprobante. Changing the order in S182 without changing these indices would
         // show or hide the wrong column.
         edtcPlanPagoDocumentadoFolio_Visible = (AV44ColumnsSelector.gxTpr_Columns.Item(1).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtcPlanPagoDocumentadoFolio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtcPlanPagoDocumentadoFolio_Visible), 5, 0), !bGXsfl_213_Refreshing);
         edtCuentaCorrienteGlosa_Visible = (AV44ColumnsSelector.gxTpr_Columns.Item(2).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtCuentaCorrienteGlosa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCuentaCorrienteGlosa_Visible), 5, 0), !bGXsfl_213_Refreshing);
         edtCuentaCorrienteFecha_Visible = (AV44ColumnsSelector.gxTpr_Columns.Item(3).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtCuentaCorrienteFecha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCuentaCorrienteFecha_Visible), 5, 0), !bGXsfl_213_Refreshing);
         edtMonedaOrigen_Visible = (AV44ColumnsSelector.gxTpr_Columns.Item(4).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtMonedaOrigen_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtMonedaOrigen_Visible), 5, 0), !bGXsfl_213_Refreshing);
         edtCuentaCorrienteMonto_Visible = (AV44ColumnsSelector.gxTpr_Columns.Item(5).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtCuentaCorrienteMonto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCuentaCorrienteMonto_Visible), 5, 0), !bGXsfl_213_Refreshing);
         edtCuentaCorrienteTipoCambio_Visible = (AV44ColumnsSelector.gxTpr_Columns.Item(6).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtCuentaCorrienteTipoCambio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCuentaCorrienteTipoCambio_Visible), 5, 0), !bGXsfl_213_Refreshing);
         // The debe/haber column is a combo, so its visibility is set on the control's Visible
         // property rather than on a separate _Visible field.
         cmbCuentaCorrienteDebeHaber.Visible = (AV44ColumnsSelector.gxTpr_Columns.Item(7).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, cmbCuentaCorrienteDebeHaber_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbCuentaCorrienteDebeHaber.Visible), 5, 0), !bGXsfl_213_Refreshing);
         edtCuentaCorrienteDebe_Visible = (AV44ColumnsSelector.gxTpr_Columns.Item(8).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtCuentaCorrienteDebe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCuentaCorrienteDebe_Visible), 5, 0), !bGXsfl_213_Refreshing);
         edtCuentaCorrienteHaber_Visible = (AV44ColumnsSelector.gxTpr_Columns.Item(9).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtCuentaCorrienteHaber_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCuentaCorrienteHaber_Visible), 5, 0), !bGXsfl_213_Refreshing);
         edtCuentaCorrienteSaldo_Visible = (AV44ColumnsSelector.gxTpr_Columns.Item(10).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtCuentaCorrienteSaldo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCuentaCorrienteSaldo_Visible), 5, 0), !bGXsfl_213_Refreshing);
         edtCuentaCorrienteComprobantePago_Visible = (AV44ColumnsSelector.gxTpr_Columns.Item(11).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtCuentaCorrienteComprobantePago_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCuentaCorrienteComprobantePago_Visible), 5, 0), !bGXsfl_213_Refreshing);
      }

      /// <summary>
      /// Row 1 layout: the folio input, the date range table, the currency input and the operator
      /// combo are hidden first, then the one input for the chosen field is shown with the operator
      /// combo. A selector value matching none of the three fields leaves all of them hidden.
      /// </summary>
      protected void S122( )
      {
         edtavCplanpagodocumentadofolio1_Visible = 0;
         AssignProp("", false, edtavCplanpagodocumentadofolio1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCplanpagodocumentadofolio1_Visible), 5, 0), true);
         tblTablemergeddynamicfilterscuentacorrientefecha1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscuentacorrientefecha1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscuentacorrientefecha1_Visible), 5, 0), true);
         edtavMonedaorigen1_Visible = 0;
         AssignProp("", false, edtavMonedaorigen1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMonedaorigen1_Visible), 5, 0), true);
         cmbavDynamicfiltersoperator1.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CPLANPAGODOCUMENTADOFOLIO") == 0 )
         {
            edtavCplanpagodocumentadofolio1_Visible = 1;
            AssignProp("", false, edtavCplanpagodocumentadofolio1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCplanpagodocumentadofolio1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CUENTACORRIENTEFECHA") == 0 )
         {
            tblTablemergeddynamicfilterscuentacorrientefecha1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscuentacorrientefecha1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscuentacorrientefecha1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            // For the date field the range cells also depend on the operator, so S232 runs after
            // the table is shown.
            S232( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MONEDAORIGEN") == 0 )
         {
            edtavMonedaorigen1_Visible = 1;
            AssignProp("", false, edtavMonedaorigen1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMonedaorigen1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Row 1's date operator: the from cell, the to cell and the text between them get class
      /// "Invisible" first. Operator 0 ("Período" in S192's list) clears the classes so the range
      /// shows; operators 1, 2 and 3 leave it hidden and put Gx_date into the from-date. Choosing 2
      /// ("Hoy") hides the cells and sets AV91 to Gx_date; an operator outside 0 to 3 leaves the
      /// cells hidden and the date unchanged.
      /// </summary>
      protected void S232( )
      {
         cellCuentacorrientefecha_cell1_Class = "Invisible";
         AssignProp("", false, cellCuentacorrientefecha_cell1_Internalname, "Class", cellCuentacorrientefecha_cell1_Class, true);
         cellCuentacorrientefecha_to_cell1_Class = "Invisible";
         AssignProp("", false, cellCuentacorrientefecha_to_cell1_Internalname, "Class", cellCuentacorrientefecha_to_cell1_Class, true);
         lblCuentacorrientefecha_rangemiddletext_11_Class = "Invisible";
         AssignProp("", false, lblCuentacorrientefecha_rangemiddletext_11_Internalname, "Class", lblCuentacorrientefecha_rangemiddletext_11_Class, true);
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            cellCuentacorrientefecha_cell1_Class = "";
            AssignProp("", false, cellCuentacorrientefecha_cell1_Internalname, "Class", cellCuentacorrientefecha_cell1_Class, true);
            cellCuentacorrientefecha_to_cell1_Class = "";
            AssignProp("", false, cellCuentacorrientefecha_to_cell1_Internalname, "Class", cellCuentacorrientefecha_to_cell1_Class, true);
            lblCuentacorrientefecha_rangemiddletext_11_Class = "";
            AssignProp("", false, lblCuentacorrientefecha_rangemiddletext_11_Internalname, "Class", lblCuentacorrientefecha_rangemiddletext_11_Class, true);
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            // The same Gx_date assignment is repeated for operators 1, 2 and 3, so only the
            // operator value saved by S222 tells these three cases apart.
            AV91CuentaCorrienteFecha1 = Gx_date;
            AssignAttri("", false, "AV91CuentaCorrienteFecha1", context.localUtil.Format(AV91CuentaCorrienteFecha1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV91CuentaCorrienteFecha1 = Gx_date;
            AssignAttri("", false, "AV91CuentaCorrienteFecha1", context.localUtil.Format(AV91CuentaCorrienteFecha1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            AV91CuentaCorrienteFecha1 = Gx_date;
            AssignAttri("", false, "AV91CuentaCorrienteFecha1", context.localUtil.Format(AV91CuentaCorrienteFecha1, "99/99/99"));
         }
      }

      /// <summary>
      /// Row 2 layout, the same steps as S122 for row 1 using the row 2 controls and
      /// AV21DynamicFiltersSelector2.
      /// </summary>
      protected void S132( )
      {
         edtavCplanpagodocumentadofolio2_Visible = 0;
         AssignProp("", false, edtavCplanpagodocumentadofolio2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCplanpagodocumentadofolio2_Visible), 5, 0), true);
         tblTablemergeddynamicfilterscuentacorrientefecha2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscuentacorrientefecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscuentacorrientefecha2_Visible), 5, 0), true);
         edtavMonedaorigen2_Visible = 0;
         AssignProp("", false, edtavMonedaorigen2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMonedaorigen2_Visible), 5, 0), true);
         cmbavDynamicfiltersoperator2.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CPLANPAGODOCUMENTADOFOLIO") == 0 )
         {
            edtavCplanpagodocumentadofolio2_Visible = 1;
            AssignProp("", false, edtavCplanpagodocumentadofolio2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCplanpagodocumentadofolio2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CUENTACORRIENTEFECHA") == 0 )
         {
            tblTablemergeddynamicfilterscuentacorrientefecha2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscuentacorrientefecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscuentacorrientefecha2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // S242 sets row 2's date cells for its operator, as S232 does for row 1.
            S242( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MONEDAORIGEN") == 0 )
         {
            edtavMonedaorigen2_Visible = 1;
            AssignProp("", false, edtavMonedaorigen2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMonedaorigen2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Row 2's date operator, the same rules as S232: operator 0 shows the range cells, operators
      /// 1 to 3 hide them and set AV95 to Gx_date.
      /// </summary>
      protected void S242( )
      {
         cellCuentacorrientefecha_cell2_Class = "Invisible";
         AssignProp("", false, cellCuentacorrientefecha_cell2_Internalname, "Class", cellCuentacorrientefecha_cell2_Class, true);
         cellCuentacorrientefecha_to_cell2_Class = "Invisible";
         AssignProp("", false, cellCuentacorrientefecha_to_cell2_Internalname, "Class", cellCuentacorrientefecha_to_cell2_Class, true);
         lblCuentacorrientefecha_rangemiddletext_12_Class = "Invisible";
         AssignProp("", false, lblCuentacorrientefecha_rangemiddletext_12_Internalname, "Class", lblCuentacorrientefecha_rangemiddletext_12_Class, true);
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            cellCuentacorrientefecha_cell2_Class = "";
            AssignProp("", false, cellCuentacorrientefecha_cell2_Internalname, "Class", cellCuentacorrientefecha_cell2_Class, true);
            cellCuentacorrientefecha_to_cell2_Class = "";
            AssignProp("", false, cellCuentacorrientefecha_to_cell2_Internalname, "Class", cellCuentacorrientefecha_to_cell2_Class, true);
            lblCuentacorrientefecha_rangemiddletext_12_Class = "";
            AssignProp("", false, lblCuentacorrientefecha_rangemiddletext_12_Internalname, "Class", lblCuentacorrientefecha_rangemiddletext_12_Class, true);
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV95CuentaCorrienteFecha2 = Gx_date;
            AssignAttri("", false, "AV95CuentaCorrienteFecha2", context.localUtil.Format(AV95CuentaCorrienteFecha2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV95CuentaCorrienteFecha2 = Gx_date;
            AssignAttri("", false, "AV95CuentaCorrienteFecha2", context.localUtil.Format(AV95CuentaCorrienteFecha2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            AV95CuentaCorrienteFecha2 = Gx_date;
            AssignAttri("", false, "AV95CuentaCorrienteFecha2", context.localUtil.Format(AV95CuentaCorrienteFecha2, "99/99/99"));
         }
      }

      /// <summary>
      /// Title filters from AV11GridState: entries are read by 1-based index up to Count and
      /// matched by name to their variables. Names not listed are skipped; if a name occurs twice,
      /// the later entry wins. Variables whose name is absent keep their current values, which is
      /// why E152D2 cleans before loading a saved filter.
      /// </summary>
      protected void S172( )
      {
         /* 'LOADREGFILTERSSTATE' Routine */
         AV258GXV8 = 1;
         while ( AV258GXV8 <= AV11GridState.gxTpr_Filtervalues.Count )
         {
            AV12GridStateFilterValue = AV11GridState.gxTpr_Filtervalues.Item(AV258GXV8);
            // A text column is stored as two entries, the typed text under its name and the picked
            // value under the same name with "_SEL", matching the pairs S222 writes.
            if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCPLANPAGODOCUMENTADOFOLIO") == 0 )
            {
               AV133TFcPlanPagoDocumentadoFolio = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCPLANPAGODOCUMENTADOFOLIO_SEL") == 0 )
            {
               AV134TFcPlanPagoDocumentadoFolio_Sel = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTEGLOSA") == 0 )
            {
               AV63TFCuentaCorrienteGlosa = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTEGLOSA_SEL") == 0 )
            {
               AV64TFCuentaCorrienteGlosa_Sel = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTEFECHA") == 0 )
            {
               // A range is one entry: the start in Value and the end in Valueto, parsed with the
               // same format argument S222 uses with DToC.
               AV67TFCuentaCorrienteFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AV68TFCuentaCorrienteFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMONEDAORIGEN") == 0 )
            {
               AV73TFMonedaOrigen = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFMONEDAORIGEN_SEL") == 0 )
            {
               AV74TFMonedaOrigen_Sel = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTEMONTO") == 0 )
            {
               // Amounts are parsed with "." as decimal point, matching the "100.00" style text
               // S222 writes with LTrimStr(…, 15, 2).
               AV102TFCuentaCorrienteMonto = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
               AV103TFCuentaCorrienteMonto_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTETIPOCAMBIO") == 0 )
            {
               AV106TFCuentaCorrienteTipoCambio = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
               AV107TFCuentaCorrienteTipoCambio_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTEDEBEHABER_SEL") == 0 )
            {
               // The debe/haber entry holds JSON of the picked codes; it is kept as text and
               // parsed into the collection, as in E132D2.
               AV110TFCuentaCorrienteDebeHaber_SelsJson = AV12GridStateFilterValue.gxTpr_Value;
               AV111TFCuentaCorrienteDebeHaber_Sels.FromJSonString(AV110TFCuentaCorrienteDebeHaber_SelsJson, null);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTEDEBE") == 0 )
            {
               AV114TFCuentaCorrienteDebe = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
               AV115TFCuentaCorrienteDebe_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTEHABER") == 0 )
            {
               AV118TFCuentaCorrienteHaber = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
               AV119TFCuentaCorrienteHaber_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTESALDO") == 0 )
            {
               AV122TFCuentaCorrienteSaldo = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
               AV123TFCuentaCorrienteSaldo_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTECOMPROBANTEPAGO") == 0 )
            {
               AV126TFCuentaCorrienteComprobantePago = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCUENTACORRIENTECOMPROBANTEPAGO_SEL") == 0 )
            {
               AV127TFCuentaCorrienteComprobantePago_Sel = AV12GridStateFilterValue.gxTpr_Value;
            }
            // The counter is a field, not a local, and is reset to 1 at the top, so a second call
            // starts again from the first entry.
            AV258GXV8 = AV258GXV8+1;
         }
      }

      /// <summary>
      /// Builds a fresh selector with eleven columns, all visible, in the order whose 1-based
      /// positions E302D2 uses. Then the stored user choice for "comisionesColumnsSelector" is
      /// loaded; when it is not blank it is parsed and passed by reference together with the
      /// defaults to wwp_columnselector_updatecolumns, and AV44 as it comes back is what Refresh
      /// applies.
      /// </summary>
      protected void S182( )
      {
         /* 'INITIALIZECOLUMNSSELECTOR' Routine */
         AV44ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV44ColumnsSelector, "Folio documentación", true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV44ColumnsSelector, "Glosa", true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV44ColumnsSelector, "Fecha", true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV44ColumnsSelector, "Moneda origen", true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV44ColumnsSelector, "Monto origen", true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV44ColumnsSelector, "Tipo cambio", true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV44ColumnsSelector, "$ Debe/Haber", true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV44ColumnsSelector, "$ Debe", true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV44ColumnsSelector, "$ Haber", true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV44ColumnsSelector, "$ Saldo", true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV44ColumnsSelector, "Comprobante pago", true) ;
         GXt_char2 = AV39UserCustomValue;
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "comisionesColumnsSelector", out  GXt_char2) ;
         AV39UserCustomValue = GXt_char2;
         // A blank stored value, after RTrim, keeps the defaults untouched, so a first visit shows
         // every column.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) )
         {
            AV45ColumnsSelectorAux.FromXml(AV39UserCustomValue, null, "WWPColumnsSelector", "PortalCorredores");
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV45ColumnsSelectorAux, ref  AV44ColumnsSelector) ;
         }
      }

      /// <summary>
      /// Each row's operator list is cleared and refilled from its field choice: the date field
      /// gets 0 Período, 1 Pasado, 2 Hoy, 3 En el futuro, and the other fields get 0 Comienza con,
      /// 1 Contiene. The date codes are the ones S232, S242 and S252 switch on.
      /// </summary>
      protected void S192( )
      {
         /* 'UPDATEDYNAMICFILTERSOPERATORS' Routine */
         cmbavDynamicfiltersoperator1.removeAllItems();
         if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CUENTACORRIENTEFECHA") == 0 )
         {
            cmbavDynamicfiltersoperator1.addItem("0", "Período", 0);
            cmbavDynamicfiltersoperator1.addItem("1", "Pasado", 0);
            cmbavDynamicfiltersoperator1.addItem("2", "Hoy", 0);
            cmbavDynamicfiltersoperator1.addItem("3", "En el futuro", 0);
         }
         else
         {
            cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
            cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         }
         cmbavDynamicfiltersoperator2.removeAllItems();
         if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CUENTACORRIENTEFECHA") == 0 )
         {
            cmbavDynamicfiltersoperator2.addItem("0", "Período", 0);
            cmbavDynamicfiltersoperator2.addItem("1", "Pasado", 0);
            cmbavDynamicfiltersoperator2.addItem("2", "Hoy", 0);
            cmbavDynamicfiltersoperator2.addItem("3", "En el futuro", 0);
         }
         else
         {
            cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
            cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
         }
         cmbavDynamicfiltersoperator3.removeAllItems();
         if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CUENTACORRIENTEFECHA") == 0 )
         {
            cmbavDynamicfiltersoperator3.addItem("0", "Período", 0);
            cmbavDynamicfiltersoperator3.addItem("1", "Pasado", 0);
            cmbavDynamicfiltersoperator3.addItem("2", "Hoy", 0);
            cmbavDynamicfiltersoperator3.addItem("3", "En el futuro", 0);
         }
         else
         {
            cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
            cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
         }
      }

      /// <summary>
      /// Every dynamic filter row shown is kept, empty or not, so the rows come back as they were;
      /// the first is left out while it is being removed.
      /// </summary>
      protected void S222( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         // Sort column and direction are stored first, then the filter list is cleared so values
         // removed since the last save do not stay in the state.
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         AV11GridState.gxTpr_Filtervalues.Clear();
         // Each title filter is passed with a flag saying whether it is set: text after RTrim is
         // not empty, a date range has either end not MinValue, an amount range has either end not
         // zero. A monto range from 0 to 500 is flagged set and written as "0.00" and "500.00";
         // from 0 to 0 is flagged unset.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCPLANPAGODOCUMENTADOFOLIO", ! String.IsNullOrEmpty(StringUtil.RTrim( AV133TFcPlanPagoDocumentadoFolio)), AV133TFcPlanPagoDocumentadoFolio, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCPLANPAGODOCUMENTADOFOLIO_SEL", ! String.IsNullOrEmpty(StringUtil.RTrim( AV134TFcPlanPagoDocumentadoFolio_Sel)), AV134TFcPlanPagoDocumentadoFolio_Sel, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCUENTACORRIENTEGLOSA", ! String.IsNullOrEmpty(StringUtil.RTrim( AV63TFCuentaCorrienteGlosa)), AV63TFCuentaCorrienteGlosa, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCUENTACORRIENTEGLOSA_SEL", ! String.IsNullOrEmpty(StringUtil.RTrim( AV64TFCuentaCorrienteGlosa_Sel)), AV64TFCuentaCorrienteGlosa_Sel, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCUENTACORRIENTEFECHA", ! ( (DateTime.MinValue==AV67TFCuentaCorrienteFecha) && (DateTime.MinValue==AV68TFCuentaCorrienteFecha_To) ), context.localUtil.DToC( AV67TFCuentaCorrienteFecha, 2, "/"), context.localUtil.DToC( AV68TFCuentaCorrienteFecha_To, 2, "/")) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFMONEDAORIGEN", ! String.IsNullOrEmpty(StringUtil.RTrim( AV73TFMonedaOrigen)), AV73TFMonedaOrigen, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFMONEDAORIGEN_SEL", ! String.IsNullOrEmpty(StringUtil.RTrim( AV74TFMonedaOrigen_Sel)), AV74TFMonedaOrigen_Sel, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCUENTACORRIENTEMONTO", ! ( (Convert.ToDecimal(0)==AV102TFCuentaCorrienteMonto) && (Convert.ToDecimal(0)==AV103TFCuentaCorrienteMonto_To) ), StringUtil.LTrimStr( AV102TFCuentaCorrienteMonto, 15, 2), StringUtil.LTrimStr( AV103TFCuentaCorrienteMonto_To, 15, 2)) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCUENTACORRIENTETIPOCAMBIO", ! ( (Convert.ToDecimal(0)==AV106TFCuentaCorrienteTipoCambio) && (Convert.ToDecimal(0)==AV107TFCuentaCorrienteTipoCambio_To) ), StringUtil.LTrimStr( AV106TFCuentaCorrienteTipoCambio, 15, 2), StringUtil.LTrimStr( AV107TFCuentaCorrienteTipoCambio_To, 15, 2)) ;
         // The debe/haber filter is flagged set when the collection holds at least one code, and
         // its JSON from the collection is what is written, not the JSON string kept for the
         // client.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCUENTACORRIENTEDEBEHABER_SEL", ( AV111TFCuentaCorrienteDebeHaber_Sels.Count > 0 ), AV111TFCuentaCorrienteDebeHaber_Sels.ToJSonString(), "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCUENTACORRIENTEDEBE", ! ( (Convert.ToDecimal(0)==AV114TFCuentaCorrienteDebe) && (Convert.ToDecimal(0)==AV115TFCuentaCorrienteDebe_To) ), StringUtil.LTrimStr( AV114TFCuentaCorrienteDebe, 15, 2), StringUtil.LTrimStr( AV115TFCuentaCorrienteDebe_To, 15, 2)) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCUENTACORRIENTEHABER", ! ( (Convert.ToDecimal(0)==AV118TFCuentaCorrienteHaber) && (Convert.ToDecimal(0)==AV119TFCuentaCorrienteHaber_To) ), StringUtil.LTrimStr( AV118TFCuentaCorrienteHaber, 15, 2), StringUtil.LTrimStr( AV119TFCuentaCorrienteHaber_To, 15, 2)) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCUENTACORRIENTESALDO", ! ( (Convert.ToDecimal(0)==AV122TFCuentaCorrienteSaldo) && (Convert.ToDecimal(0)==AV123TFCuentaCorrienteSaldo_To) ), StringUtil.LTrimStr( AV122TFCuentaCorrienteSaldo, 15, 2), StringUtil.LTrimStr( AV123TFCuentaCorrienteSaldo_To, 15, 2)) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCUENTACORRIENTECOMPROBANTEPAGO", ! String.IsNullOrEmpty(StringUtil.RTrim( AV126TFCuentaCorrienteComprobantePago)), AV126TFCuentaCorrienteComprobantePago, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCUENTACORRIENTECOMPROBANTEPAGO_SEL", ! String.IsNullOrEmpty(StringUtil.RTrim( AV127TFCuentaCorrienteComprobantePago_Sel)), AV127TFCuentaCorrienteComprobantePago_Sel, "") ;
         // Dynamic rows are rebuilt in row order, because S272 assigns saved entries to rows by
         // position: first entry to row 1, second to row 2, third to row 3.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         if ( ! AV29DynamicFiltersIgnoreFirst )
         {
            // A new object is made for each row so that the three entries added to the list do not
            // share one instance.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            // The value written depends on the field chosen: folio or currency text in Value, or a
            // date range with start in Value and end in Valueto. Values typed for other fields of
            // the row are not saved.
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CPLANPAGODOCUMENTADOFOLIO") == 0 )
            {
               AV13GridStateDynamicFilter.gxTpr_Value = AV197cPlanPagoDocumentadoFolio1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CUENTACORRIENTEFECHA") == 0 )
            {
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV91CuentaCorrienteFecha1, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV92CuentaCorrienteFecha_To1, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MONEDAORIGEN") == 0 )
            {
               AV13GridStateDynamicFilter.gxTpr_Value = AV90MonedaOrigen1;
            }
            AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter);
         }
         // Rows 2 and 3 are saved only while enabled; removing row 2 while row 3 is on leaves row
         // 3 as the second entry.
         if ( AV20DynamicFiltersEnabled2 )
         {
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV21DynamicFiltersSelector2;
            AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CPLANPAGODOCUMENTADOFOLIO") == 0 )
            {
               AV13GridStateDynamicFilter.gxTpr_Value = AV198cPlanPagoDocumentadoFolio2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CUENTACORRIENTEFECHA") == 0 )
            {
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV95CuentaCorrienteFecha2, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV96CuentaCorrienteFecha_To2, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MONEDAORIGEN") == 0 )
            {
               AV13GridStateDynamicFilter.gxTpr_Value = AV94MonedaOrigen2;
            }
            AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter);
         }
         if ( AV24DynamicFiltersEnabled3 )
         {
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV25DynamicFiltersSelector3;
            AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CPLANPAGODOCUMENTADOFOLIO") == 0 )
            {
               AV13GridStateDynamicFilter.gxTpr_Value = AV199cPlanPagoDocumentadoFolio3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CUENTACORRIENTEFECHA") == 0 )
            {
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV99CuentaCorrienteFecha3, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV100CuentaCorrienteFecha_To3, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MONEDAORIGEN") == 0 )
            {
               AV13GridStateDynamicFilter.gxTpr_Value = AV98MonedaOrigen3;
            }
            AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter);
         }
         // The page size is stored as text with Str(…, 10, 0), which S162 parses back with
         // NumberUtil.Val; the current page is read straight from the grid.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         AV11GridState.gxTpr_Currentpage = subGrid_fnc_Currentpage( );
         // The key AV256Pgmname+"GridState" is the one S162 reads and E152D2 overwrites with a
         // saved filter's XML.
         AV51Session.Set(AV256Pgmname+"GridState", AV11GridState.ToXml(false, true, "WWPGridState", "PortalCorredores"));
      }

      /// <summary>
      /// Rebuilds the three dynamic rows from AV11GridState: first everything returns to the
      /// defaults (both add buttons shown, row 1's remove hidden, row 1 on folio with operator 0
      /// and no value, rows 2 and 3 reset by S212), then the saved entries are copied by position.
      /// With no entries, row 1 stays on folio and rows 2 and 3 stay disabled; entries after the
      /// third are ignored.
      /// </summary>
      protected void S272( )
      {
         /* 'LOADDYNFILTERSSTATE' Routine */
         imgAdddynamicfilters1_Visible = 1;
         AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters1_Visible), 5, 0), true);
         imgRemovedynamicfilters1_Visible = 0;
         AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters1_Visible), 5, 0), true);
         imgAdddynamicfilters2_Visible = 1;
         AssignProp("", false, imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters2_Visible), 5, 0), true);
         imgRemovedynamicfilters2_Visible = 1;
         AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters2_Visible), 5, 0), true);
         AV17DynamicFiltersSelector1 = "CPLANPAGODOCUMENTADOFOLIO";
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         AV18DynamicFiltersOperator1 = 0;
         AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AV197cPlanPagoDocumentadoFolio1 = "";
         AssignAttri("", false, "AV197cPlanPagoDocumentadoFolio1", AV197cPlanPagoDocumentadoFolio1);
         /* Execute user subroutine: 'INITIALIZEDYNAMICFILTERS2' */
         S212 ();
         if (returnInSub) return;
         // A first entry fills row 1; the nested checks mean a second entry is read only after a
         // first, and a third only after a second.
         if ( AV11GridState.gxTpr_Dynamicfilters.Count >= 1 )
         {
            AV13GridStateDynamicFilter = AV11GridState.gxTpr_Dynamicfilters.Item(1);
            AV17DynamicFiltersSelector1 = AV13GridStateDynamicFilter.gxTpr_Selected;
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            AV18DynamicFiltersOperator1 = AV13GridStateDynamicFilter.gxTpr_Operator;
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CPLANPAGODOCUMENTADOFOLIO") == 0 )
            {
               AV197cPlanPagoDocumentadoFolio1 = AV13GridStateDynamicFilter.gxTpr_Value;
               AssignAttri("", false, "AV197cPlanPagoDocumentadoFolio1", AV197cPlanPagoDocumentadoFolio1);
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CUENTACORRIENTEFECHA") == 0 )
            {
               AV91CuentaCorrienteFecha1 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Value, 2);
               AssignAttri("", false, "AV91CuentaCorrienteFecha1", context.localUtil.Format(AV91CuentaCorrienteFecha1, "99/99/99"));
               AV92CuentaCorrienteFecha_To1 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV92CuentaCorrienteFecha_To1", context.localUtil.Format(AV92CuentaCorrienteFecha_To1, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "MONEDAORIGEN") == 0 )
            {
               AV90MonedaOrigen1 = AV13GridStateDynamicFilter.gxTpr_Value;
               AssignAttri("", false, "AV90MonedaOrigen1", AV90MonedaOrigen1);
            }
            if ( AV11GridState.gxTpr_Dynamicfilters.Count >= 2 )
            {
               // A second entry enables row 2 and swaps row 1's buttons, as E212D2 does when the
               // user adds the row.
               AV20DynamicFiltersEnabled2 = true;
               AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
               imgAdddynamicfilters1_Visible = 0;
               AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters1_Visible), 5, 0), true);
               imgRemovedynamicfilters1_Visible = 1;
               AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters1_Visible), 5, 0), true);
               AV13GridStateDynamicFilter = AV11GridState.gxTpr_Dynamicfilters.Item(2);
               AV21DynamicFiltersSelector2 = AV13GridStateDynamicFilter.gxTpr_Selected;
               AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
               AV22DynamicFiltersOperator2 = AV13GridStateDynamicFilter.gxTpr_Operator;
               AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
               if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CPLANPAGODOCUMENTADOFOLIO") == 0 )
               {
                  AV198cPlanPagoDocumentadoFolio2 = AV13GridStateDynamicFilter.gxTpr_Value;
                  AssignAttri("", false, "AV198cPlanPagoDocumentadoFolio2", AV198cPlanPagoDocumentadoFolio2);
               }
               else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CUENTACORRIENTEFECHA") == 0 )
               {
                  AV95CuentaCorrienteFecha2 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Value, 2);
                  AssignAttri("", false, "AV95CuentaCorrienteFecha2", context.localUtil.Format(AV95CuentaCorrienteFecha2, "99/99/99"));
                  AV96CuentaCorrienteFecha_To2 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Valueto, 2);
                  AssignAttri("", false, "AV96CuentaCorrienteFecha_To2", context.localUtil.Format(AV96CuentaCorrienteFecha_To2, "99/99/99"));
               }
               else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "MONEDAORIGEN") == 0 )
               {
                  AV94MonedaOrigen2 = AV13GridStateDynamicFilter.gxTpr_Value;
                  AssignAttri("", false, "AV94MonedaOrigen2", AV94MonedaOrigen2);
               }
               if ( AV11GridState.gxTpr_Dynamicfilters.Count >= 3 )
               {
                  // A third entry enables row 3 and hides row 2's add button; row 2's remove
                  // button was already shown in the defaults above.
                  AV24DynamicFiltersEnabled3 = true;
                  AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
                  imgAdddynamicfilters2_Visible = 0;
                  AssignProp("", false, imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters2_Visible), 5, 0), true);
                  AV13GridStateDynamicFilter = AV11GridState.gxTpr_Dynamicfilters.Item(3);
                  AV25DynamicFiltersSelector3 = AV13GridStateDynamicFilter.gxTpr_Selected;
                  AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
                  AV26DynamicFiltersOperator3 = AV13GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
                  if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CPLANPAGODOCUMENTADOFOLIO") == 0 )
                  {
                     AV199cPlanPagoDocumentadoFolio3 = AV13GridStateDynamicFilter.gxTpr_Value;
                     AssignAttri("", false, "AV199cPlanPagoDocumentadoFolio3", AV199cPlanPagoDocumentadoFolio3);
                  }
                  else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CUENTACORRIENTEFECHA") == 0 )
                  {
                     AV99CuentaCorrienteFecha3 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Value, 2);
                     AssignAttri("", false, "AV99CuentaCorrienteFecha3", context.localUtil.Format(AV99CuentaCorrienteFecha3, "99/99/99"));
                     AV100CuentaCorrienteFecha_To3 = context.localUtil.CToD( AV13GridStateDynamicFilter.gxTpr_Valueto, 2);
                     AssignAttri("", false, "AV100CuentaCorrienteFecha_To3", context.localUtil.Format(AV100CuentaCorrienteFecha_To3, "99/99/99"));
                  }
                  else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MONEDAORIGEN") == 0 )
                  {
                     AV98MonedaOrigen3 = AV13GridStateDynamicFilter.gxTpr_Value;
                     AssignAttri("", false, "AV98MonedaOrigen3", AV98MonedaOrigen3);
                  }
                  /* Execute user subroutine: 'ENABLEDYNAMICFILTERS3' */
                  S142 ();
                  if (returnInSub) return;
               }
               /* Execute user subroutine: 'ENABLEDYNAMICFILTERS2' */
               S132 ();
               if (returnInSub) return;
            }
         }
         /* Execute user subroutine: 'ENABLEDYNAMICFILTERS1' */
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Row 3 layout, the same steps as S122 for row 1 using the row 3 controls and
      /// AV25DynamicFiltersSelector3.
      /// </summary>
      protected void S142( )
      {
         edtavCplanpagodocumentadofolio3_Visible = 0;
         AssignProp("", false, edtavCplanpagodocumentadofolio3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCplanpagodocumentadofolio3_Visible), 5, 0), true);
         tblTablemergeddynamicfilterscuentacorrientefecha3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscuentacorrientefecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscuentacorrientefecha3_Visible), 5, 0), true);
         edtavMonedaorigen3_Visible = 0;
         AssignProp("", false, edtavMonedaorigen3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMonedaorigen3_Visible), 5, 0), true);
         cmbavDynamicfiltersoperator3.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CPLANPAGODOCUMENTADOFOLIO") == 0 )
         {
            edtavCplanpagodocumentadofolio3_Visible = 1;
            AssignProp("", false, edtavCplanpagodocumentadofolio3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCplanpagodocumentadofolio3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CUENTACORRIENTEFECHA") == 0 )
         {
            tblTablemergeddynamicfilterscuentacorrientefecha3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscuentacorrientefecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscuentacorrientefecha3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            // S252 sets row 3's date cells for its operator, as S232 does for row 1.
            S252( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "MONEDAORIGEN") == 0 )
         {
            edtavMonedaorigen3_Visible = 1;
            AssignProp("", false, edtavMonedaorigen3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMonedaorigen3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Row 3's date operator, the same rules as S232: operator 0 shows the range cells, operators
      /// 1 to 3 hide them and set AV99 to Gx_date.
      /// </summary>
      protected void S252( )
      {
         cellCuentacorrientefecha_cell3_Class = "Invisible";
         AssignProp("", false, cellCuentacorrientefecha_cell3_Internalname, "Class", cellCuentacorrientefecha_cell3_Class, true);
         cellCuentacorrientefecha_to_cell3_Class = "Invisible";
         AssignProp("", false, cellCuentacorrientefecha_to_cell3_Internalname, "Class", cellCuentacorrientefecha_to_cell3_Class, true);
         lblCuentacorrientefecha_rangemiddletext_13_Class = "Invisible";
         AssignProp("", false, lblCuentacorrientefecha_rangemiddletext_13_Internalname, "Class", lblCuentacorrientefecha_rangemiddletext_13_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            cellCuentacorrientefecha_cell3_Class = "";
            AssignProp("", false, cellCuentacorrientefecha_cell3_Internalname, "Class", cellCuentacorrientefecha_cell3_Class, true);
            cellCuentacorrientefecha_to_cell3_Class = "";
            AssignProp("", false, cellCuentacorrientefecha_to_cell3_Internalname, "Class", cellCuentacorrientefecha_to_cell3_Class, true);
            lblCuentacorrientefecha_rangemiddletext_13_Class = "";
            AssignProp("", false, lblCuentacorrientefecha_rangemiddletext_13_Internalname, "Class", lblCuentacorrientefecha_rangemiddletext_13_Class, true);
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV99CuentaCorrienteFecha3 = Gx_date;
            AssignAttri("", false, "AV99CuentaCorrienteFecha3", context.localUtil.Format(AV99CuentaCorrienteFecha3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV99CuentaCorrienteFecha3 = Gx_date;
            AssignAttri("", false, "AV99CuentaCorrienteFecha3", context.localUtil.Format(AV99CuentaCorrienteFecha3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            AV99CuentaCorrienteFecha3 = Gx_date;
            AssignAttri("", false, "AV99CuentaCorrienteFecha3", context.localUtil.Format(AV99CuentaCorrienteFecha3, "99/99/99"));
         }
      }

      /// <summary>
      /// Rows 2 and 3 are disabled, set to folio with operator 0 and an empty folio value, then
      /// re-laid by S132 and S142 so only the folio input and operator combo show. Their date and
      /// currency values are not emptied, but S222 saves only the value that matches a row's field,
      /// so with folio chosen those values are not written.
      /// </summary>
      protected void S212( )
      {
         /* 'INITIALIZEDYNAMICFILTERS2' Routine */
         AV20DynamicFiltersEnabled2 = false;
         AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
         AV21DynamicFiltersSelector2 = "CPLANPAGODOCUMENTADOFOLIO";
         AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
         AV22DynamicFiltersOperator2 = 0;
         AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AV198cPlanPagoDocumentadoFolio2 = "";
         AssignAttri("", false, "AV198cPlanPagoDocumentadoFolio2", AV198cPlanPagoDocumentadoFolio2);
         S132( ) ;
         if (returnInSub) return;
         AV24DynamicFiltersEnabled3 = false;
         AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
         AV25DynamicFiltersSelector3 = "CPLANPAGODOCUMENTADOFOLIO";
         AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
         AV26DynamicFiltersOperator3 = 0;
         AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AV199cPlanPagoDocumentadoFolio3 = "";
         AssignAttri("", false, "AV199cPlanPagoDocumentadoFolio3", AV199cPlanPagoDocumentadoFolio3);
         S142( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Loads the saved filters listed under "comisionesFilters" into AV56ManageFiltersData for
      /// the manage-filters menu; E152D2 fetches a chosen one by the same list key. The table's
      /// internal name is passed along with the script text for the loader to use.
      /// </summary>
      protected void S112( )
      {
         /* 'LOADSAVEDFILTERS' Routine */
         GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item3 = AV56ManageFiltersData;
         new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute(  "comisionesFilters",  "WWPDynFilterHideAll_AL('%1', 3, 0)", tblTabledynamicfilters_Internalname, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item3) ;
         AV56ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item3;
      }

      /// <summary>
      /// Empties every title filter: texts to "", dates to MinValue, amounts to 0 and the
      /// debe/haber picks to a new empty collection, then clears the values shown in the column
      /// menu. Row 1 goes back to folio with operator 0 and is re-laid, rows 2 and 3 are reset by
      /// S212, and the state is saved so the session matches the cleared screen.
      /// </summary>
      protected void S262( )
      {
         /* 'CLEANFILTERS' Routine */
         AV133TFcPlanPagoDocumentadoFolio = "";
         AssignAttri("", false, "AV133TFcPlanPagoDocumentadoFolio", AV133TFcPlanPagoDocumentadoFolio);
         AV134TFcPlanPagoDocumentadoFolio_Sel = "";
         AssignAttri("", false, "AV134TFcPlanPagoDocumentadoFolio_Sel", AV134TFcPlanPagoDocumentadoFolio_Sel);
         AV63TFCuentaCorrienteGlosa = "";
         AssignAttri("", false, "AV63TFCuentaCorrienteGlosa", AV63TFCuentaCorrienteGlosa);
         AV64TFCuentaCorrienteGlosa_Sel = "";
         AssignAttri("", false, "AV64TFCuentaCorrienteGlosa_Sel", AV64TFCuentaCorrienteGlosa_Sel);
         AV67TFCuentaCorrienteFecha = DateTime.MinValue;
         AssignAttri("", false, "AV67TFCuentaCorrienteFecha", context.localUtil.Format(AV67TFCuentaCorrienteFecha, "99/99/99"));
         AV68TFCuentaCorrienteFecha_To = DateTime.MinValue;
         AssignAttri("", false, "AV68TFCuentaCorrienteFecha_To", context.localUtil.Format(AV68TFCuentaCorrienteFecha_To, "99/99/99"));
         AV73TFMonedaOrigen = "";
         AssignAttri("", false, "AV73TFMonedaOrigen", AV73TFMonedaOrigen);
         AV74TFMonedaOrigen_Sel = "";
         AssignAttri("", false, "AV74TFMonedaOrigen_Sel", AV74TFMonedaOrigen_Sel);
         AV102TFCuentaCorrienteMonto = 0;
         AssignAttri("", false, "AV102TFCuentaCorrienteMonto", StringUtil.LTrimStr( AV102TFCuentaCorrienteMonto, 15, 2));
         AV103TFCuentaCorrienteMonto_To = 0;
         AssignAttri("", false, "AV103TFCuentaCorrienteMonto_To", StringUtil.LTrimStr( AV103TFCuentaCorrienteMonto_To, 15, 2));
         AV106TFCuentaCorrienteTipoCambio = 0;
         AssignAttri("", false, "AV106TFCuentaCorrienteTipoCambio", StringUtil.LTrimStr( AV106TFCuentaCorrienteTipoCambio, 15, 2));
         AV107TFCuentaCorrienteTipoCambio_To = 0;
         AssignAttri("", false, "AV107TFCuentaCorrienteTipoCambio_To", StringUtil.LTrimStr( AV107TFCuentaCorrienteTipoCambio_To, 15, 2));
         // The JSON string kept beside the collection is not reset here; S222 saves from the
         // collection, so the saved state holds no picks.
         AV111TFCuentaCorrienteDebeHaber_Sels = new GxSimpleCollection<short>();
         AV114TFCuentaCorrienteDebe = 0;
         AssignAttri("", false, "AV114TFCuentaCorrienteDebe", StringUtil.LTrimStr( AV114TFCuentaCorrienteDebe, 15, 2));
         AV115TFCuentaCorrienteDebe_To = 0;
         AssignAttri("", false, "AV115TFCuentaCorrienteDebe_To", StringUtil.LTrimStr( AV115TFCuentaCorrienteDebe_To, 15, 2));
         AV118TFCuentaCorrienteHaber = 0;
         AssignAttri("", false, "AV118TFCuentaCorrienteHaber", StringUtil.LTrimStr( AV118TFCuentaCorrienteHaber, 15, 2));
         AV119TFCuentaCorrienteHaber_To = 0;
         AssignAttri("", false, "AV119TFCuentaCorrienteHaber_To", StringUtil.LTrimStr( AV119TFCuentaCorrienteHaber_To, 15, 2));
         AV122TFCuentaCorrienteSaldo = 0;
         AssignAttri("", false, "AV122TFCuentaCorrienteSaldo", StringUtil.LTrimStr( AV122TFCuentaCorrienteSaldo, 15, 2));
         AV123TFCuentaCorrienteSaldo_To = 0;
         AssignAttri("", false, "AV123TFCuentaCorrienteSaldo_To", StringUtil.LTrimStr( AV123TFCuentaCorrienteSaldo_To, 15, 2));
         AV126TFCuentaCorrienteComprobantePago = "";
         AssignAttri("", false, "AV126TFCuentaCorrienteComprobantePago", AV126TFCuentaCorrienteComprobantePago);
         AV127TFCuentaCorrienteComprobantePago_Sel = "";
         AssignAttri("", false, "AV127TFCuentaCorrienteComprobantePago_Sel", AV127TFCuentaCorrienteComprobantePago_Sel);
         // The column menu's selected value, text and range end are sent empty so it no longer
         // shows the old filters before the next Refresh refills them through S202.
         Ddo_grid_Selectedvalue_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         Ddo_grid_Filteredtext_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         Ddo_grid_Filteredtextto_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
         AV17DynamicFiltersSelector1 = "CPLANPAGODOCUMENTADOFOLIO";
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         AV18DynamicFiltersOperator1 = 0;
         AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AV197cPlanPagoDocumentadoFolio1 = "";
         AssignAttri("", false, "AV197cPlanPagoDocumentadoFolio1", AV197cPlanPagoDocumentadoFolio1);
         S122( ) ;
         if (returnInSub) return;
         S212( ) ;
         if (returnInSub) return;
         // With row 1 enabled and rows 2 and 3 disabled, S222 then saves a list with one entry:
         // folio, operator 0, empty value.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         S222( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// The column menu's sort mark is the sort number and the direction joined by a colon; Str
      /// pads the number to four characters and Trim removes the padding, so column 3 sorted
      /// descending sends "3:DSC".
      /// </summary>
      protected void S152( )
      {
         /* 'SETDDOSORTEDSTATUS' Routine */
         Ddo_grid_Sortedstatus = StringUtil.Trim( StringUtil.Str( (decimal)(AV14OrderedBy), 4, 0))+":"+(AV15OrderedDsc ? "DSC" : "ASC");
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SortedStatus", Ddo_grid_Sortedstatus);
      }

      /// <summary>
      /// The title filters in force, for the column-title menu to show: one value a column in the
      /// columns' order, separated by "|" (the text or the range's start, the range's end, the
      /// chosen values); an empty date or a zero number shows as nothing.
      /// </summary>
      protected void S202( )
      {
         /* 'SETDDOFILTERVALUES' Routine */
         Ddo_grid_Filteredtext_set = AV133TFcPlanPagoDocumentadoFolio+"|"+AV63TFCuentaCorrienteGlosa+"|"+((DateTime.MinValue==AV67TFCuentaCorrienteFecha) ? "" : context.localUtil.Format(AV67TFCuentaCorrienteFecha, "99/99/99"))+"|"+AV73TFMonedaOrigen+"|"+((Convert.ToDecimal(0)==AV102TFCuentaCorrienteMonto) ? "" : StringUtil.LTrimStr( AV102TFCuentaCorrienteMonto, 15, 2))+"|"+((Convert.ToDecimal(0)==AV106TFCuentaCorrienteTipoCambio) ? "" : StringUtil.LTrimStr( AV106TFCuentaCorrienteTipoCambio, 15, 2))+"||"+((Convert.ToDecimal(0)==AV114TFCuentaCorrienteDebe) ? "" : StringUtil.LTrimStr( AV114TFCuentaCorrienteDebe, 15, 2))+"|"+((Convert.ToDecimal(0)==AV118TFCuentaCorrienteHaber) ? "" : StringUtil.LTrimStr( AV118TFCuentaCorrienteHaber, 15, 2))+"|"+((Convert.ToDecimal(0)==AV122TFCuentaCorrienteSaldo) ? "" : StringUtil.LTrimStr( AV122TFCuentaCorrienteSaldo, 15, 2))+"|"+AV126TFCuentaCorrienteComprobantePago;
         // Eleven positions separated by "|"; the seventh, debe/haber, has no text filter and
         // stays empty. A monto filter from 100 alone gives four bars, "100.00", then six bars.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // The range ends use the same eleven positions; the text-only columns 1, 2, 4, 11 and the
         // debe/haber column 7 are always empty here. A monto range ending at 500 gives four bars,
         // "500.00", then six bars.
         Ddo_grid_Filteredtextto_set = "||"+((DateTime.MinValue==AV68TFCuentaCorrienteFecha_To) ? "" : context.localUtil.Format(AV68TFCuentaCorrienteFecha_To, "99/99/99"))+"||"+((Convert.ToDecimal(0)==AV103TFCuentaCorrienteMonto_To) ? "" : StringUtil.LTrimStr( AV103TFCuentaCorrienteMonto_To, 15, 2))+"|"+((Convert.ToDecimal(0)==AV107TFCuentaCorrienteTipoCambio_To) ? "" : StringUtil.LTrimStr( AV107TFCuentaCorrienteTipoCambio_To, 15, 2))+"||"+((Convert.ToDecimal(0)==AV115TFCuentaCorrienteDebe_To) ? "" : StringUtil.LTrimStr( AV115TFCuentaCorrienteDebe_To, 15, 2))+"|"+((Convert.ToDecimal(0)==AV119TFCuentaCorrienteHaber_To) ? "" : StringUtil.LTrimStr( AV119TFCuentaCorrienteHaber_To, 15, 2))+"|"+((Convert.ToDecimal(0)==AV123TFCuentaCorrienteSaldo_To) ? "" : StringUtil.LTrimStr( AV123TFCuentaCorrienteSaldo_To, 15, 2))+"|";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
         // Picked values sit at positions 1, 2, 4, 7 and 11; only debe/haber at position 7 is
         // JSON, sent only when the collection is not empty. With only debe/haber picked the text
         // is six bars, the JSON, then four bars.
         Ddo_grid_Selectedvalue_set = AV134TFcPlanPagoDocumentadoFolio_Sel+"|"+AV64TFCuentaCorrienteGlosa_Sel+"||"+AV74TFMonedaOrigen_Sel+"|||"+((AV111TFCuentaCorrienteDebeHaber_Sels.Count==0) ? "" : AV111TFCuentaCorrienteDebeHaber_Sels.ToJSonString())+"||||"+AV127TFCuentaCorrienteComprobantePago_Sel;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
      }

      /// <summary>
      /// The session entry is read first; when it is empty, the stored state under the same key
      /// comes from loadgridstate instead. Sort, title filters (S172) and dynamic rows (S272) are
      /// restored in that order, then the page size and page.
      /// </summary>
      protected void S162( )
      {
         /* 'LOADGRIDSTATE' Routine */
         if ( StringUtil.StrCmp(AV51Session.Get(AV256Pgmname+"GridState"), "") == 0 )
         {
            AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( AV256Pgmname+"GridState"), null, "WWPGridState", "PortalCorredores");
         }
         else
         {
            AV11GridState.FromXml(AV51Session.Get(AV256Pgmname+"GridState"), null, "WWPGridState", "PortalCorredores");
         }
         AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
         AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
         AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
         AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
         S172( ) ;
         if (returnInSub) return;
         S272( ) ;
         if (returnInSub) return;
         // A blank page size keeps subGrid_Rows as it stands, which at Start is the default of 10;
         // a non-blank one is parsed and also written to the GRID_Rows hidden field.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize))) ) )
         {
            subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         }
         // Going to the saved page comes last, after page size and filters are set, so the page
         // number is taken against the restored row count. Then the state is saved again so session
         // and screen agree.
         subgrid_gotopage( AV11GridState.gxTpr_Currentpage);
         S222( ) ;
         if (returnInSub) return;
      }

   }

}
