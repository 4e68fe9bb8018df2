using System;
using System.Web;
using System.Xml.Serialization;
using System.Web.UI;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
namespace GeneXus.Programs {
   public partial class comisiones : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void S142( )
      {
         // Every third-filter input and the operator combo are hidden first, then only the one
         // matching the selector is shown; a selector value matching no branch leaves all of them
         // hidden, including the operator combo.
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
            // The date selector also needs the range-versus-single layout applied for the current
            // operator, so this must run after the table is made visible.
            S252( ) ;
            // A nested routine can set returnInSub to end the whole routine chain; every call to a
            // sub is followed by this check so no later step runs after it.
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

      protected void S252( )
      {
         // Hide both date cells and the middle range label first, so an operator value matching no
         // branch leaves the range inputs hidden rather than whatever the last call left.
         cellCuentacorrientefecha_cell3_Class = "Invisible";
         AssignProp("", false, cellCuentacorrientefecha_cell3_Internalname, "Class", cellCuentacorrientefecha_cell3_Class, true);
         cellCuentacorrientefecha_to_cell3_Class = "Invisible";
         AssignProp("", false, cellCuentacorrientefecha_to_cell3_Internalname, "Class", cellCuentacorrientefecha_to_cell3_Class, true);
         lblCuentacorrientefecha_rangemiddletext_13_Class = "Invisible";
         AssignProp("", false, lblCuentacorrientefecha_rangemiddletext_13_Internalname, "Class", lblCuentacorrientefecha_rangemiddletext_13_Class, true);
         // Operator 0 is the range case: the cells hidden above are shown again by clearing their
         // class, so every other operator value keeps them hidden.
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
            // Operators 1 to 3 each fill the single date with today's server date (Gx_date), so
            // only operator 0 shows the from/to range cells; changing operator numbering shifts
            // which choice gets a range.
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

      protected void S212( )
      {
         /* 'INITIALIZEDYNAMICFILTERS2' Routine */
         AV20DynamicFiltersEnabled2 = false;
         AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
         // Resetting puts the selector back to the folio filter with operator 0 and an empty
         // value, the same defaults used for rows 1 and 3, and then reapplies visibility so the
         // shown inputs match the reset selector.
         AV21DynamicFiltersSelector2 = "CPLANPAGODOCUMENTADOFOLIO";
         AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
         AV22DynamicFiltersOperator2 = 0;
         AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AV198cPlanPagoDocumentadoFolio2 = "";
         AssignAttri("", false, "AV198cPlanPagoDocumentadoFolio2", AV198cPlanPagoDocumentadoFolio2);
         // Visibility for row 2 must be refreshed before row 3 is reset, keeping each row's inputs
         // in step with its own selector.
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

      protected void S112( )
      {
         /* 'LOADSAVEDFILTERS' Routine */
         GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item3 = AV56ManageFiltersData;
         // Loads the saved filter list for this page under the "comisionesFilters" key; the script
         // template carries the dynamic filter table name and the count 3 matching the three
         // filter rows.
         new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute(  "comisionesFilters",  "WWPDynFilterHideAll_AL('%1', 3, 0)", tblTabledynamicfilters_Internalname, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item3) ;
         AV56ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item3;
      }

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
         // Date filters are cleared to DateTime.MinValue and numeric ones to 0, so an emptied
         // range holds those values rather than null.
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
         // The debit/credit multi-select is cleared by replacing it with a new empty collection;
         // it is not pushed to the client here the way the other values are.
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
         // The column filter dropdown on the grid keeps its own selected and typed text, so it is
         // cleared separately from the variables above.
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
         // Row 1 visibility is refreshed, then rows 2 and 3 are reset, before the saved dynamic
         // filters in the grid state are cleared and the state saved again, so the stored state
         // holds no leftover filters.
         S122( ) ;
         if (returnInSub) return;
         S212( ) ;
         if (returnInSub) return;
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         S222( ) ;
         if (returnInSub) return;
      }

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
         // Order is restored before the filters and paging so the grid reloads in the saved order.
         AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
         AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
         AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
         AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
         S172( ) ;
         if (returnInSub) return;
         // After the filters are read back from the state, the state is saved again so session and
         // screen agree.
         S272( ) ;
         if (returnInSub) return;
         S222( ) ;
         if (returnInSub) return;
         // The page size is applied only when the state holds a non-blank value; otherwise the
         // grid keeps its current row count. The text is parsed with "." as decimal separator, and
         // the result is also written to the GRID_Rows hidden field so the client pages with the
         // same size.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize))) ) )
         {
            subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         }
         // Going to the saved page comes last, after page size and filters are set, so the page
         // number is taken against the restored row count.
         subgrid_gotopage( AV11GridState.gxTpr_Currentpage);
      }

   }

}
