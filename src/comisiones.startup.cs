/*
 * Reads back a web panel's state at the start of each request, ahead of rendering a filtered,
 * paged grid. STRUP2D0 first runs the start formulas and the Start event, then, on a POST only,
 * restores hidden structured values, grid paging state, widget properties and the filter fields
 * from the posted form. Numeric and date inputs are validated as they are read; a bad value queues
 * a message, moves focus to its control, sets wbErr and stores 0 or DateTime.MinValue. Last, each
 * filter value is compared with its GXH_ copy from the previous response, and any difference sends
 * the grid back to its first record. Other requests call dynload_actions instead.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace GeneXus.Programs {
   public partial class comisiones : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs once per request before the panel's events. The Start event runs before the POST
      /// branch, so any variable that both Start and the posted form set ends up holding the posted
      /// value.
      /// </summary>
      protected void STRUP2D0( )
      {
         // Runs the start formulas before the Start event, so any values they set are in place
         // when Start runs.
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 only while the Start event runs and is set to 1 right after it,
         // before any posted value is read.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E292D2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries the hidden fields and control values read below.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Web Panel saved values. */
            ajax_req_read_hidden_sdt(cgiGet( "Sdtinfocorredores"), AV130SDTInfoCorredores);
            // Each hidden structured value is deserialized from its posted field into the existing
            // variable. The corredor SDT read just above is later overwritten field by field from
            // its edit controls.
            ajax_req_read_hidden_sdt(cgiGet( "vMANAGEFILTERSDATA"), AV56ManageFiltersData);
            ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV76DDO_TitleSettingsIcons);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNSSELECTOR"), AV44ColumnsSelector);
            // Posted grid counters come back as text and are parsed with CToN, then cast to the
            // variable's integer type: int here, long for the current page and page count.
            nRC_GXsfl_213 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_213"), ",", "."));
            // Current page and page count are parsed and cast to long as posted.
            AV80GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( "vGRIDCURRENTPAGE"), ",", "."));
            AV81GridPageCount = (long)(context.localUtil.CToN( cgiGet( "vGRIDPAGECOUNT"), ",", "."));
            // The first record index, the EOF flag and the rows per page come back from the client.
            // They drive which slice of the grid is shown unless a filter change below resets the
            // index.
            GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            // The rows per page are written back as a hidden field, with up to 6 digits and no
            // decimals. The next round trip then posts the same value again.
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            /* Read variables values. */
            Dvpanel_tableinfocorredor_Width = cgiGet( "DVPANEL_TABLEINFOCORREDOR_Width");
            // Panel properties arrive as strings; the flag-like ones go through StrToBool, while
            // width, class, title and icon position stay as raw text.
            Dvpanel_tableinfocorredor_Autowidth = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEINFOCORREDOR_Autowidth"));
            Dvpanel_tableinfocorredor_Autoheight = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEINFOCORREDOR_Autoheight"));
            Dvpanel_tableinfocorredor_Cls = cgiGet( "DVPANEL_TABLEINFOCORREDOR_Cls");
            Dvpanel_tableinfocorredor_Title = cgiGet( "DVPANEL_TABLEINFOCORREDOR_Title");
            Dvpanel_tableinfocorredor_Collapsible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEINFOCORREDOR_Collapsible"));
            Dvpanel_tableinfocorredor_Collapsed = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEINFOCORREDOR_Collapsed"));
            Dvpanel_tableinfocorredor_Showcollapseicon = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEINFOCORREDOR_Showcollapseicon"));
            Dvpanel_tableinfocorredor_Iconposition = cgiGet( "DVPANEL_TABLEINFOCORREDOR_Iconposition");
            Dvpanel_tableinfocorredor_Autoscroll = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEINFOCORREDOR_Autoscroll"));
            // The manage-filters dropdown's icon type, icon, tooltip and class are kept as posted
            // strings, with no parsing.
            Ddo_managefilters_Icontype = cgiGet( "DDO_MANAGEFILTERS_Icontype");
            Ddo_managefilters_Icon = cgiGet( "DDO_MANAGEFILTERS_Icon");
            Ddo_managefilters_Tooltip = cgiGet( "DDO_MANAGEFILTERS_Tooltip");
            Ddo_managefilters_Cls = cgiGet( "DDO_MANAGEFILTERS_Cls");
            // Pagination bar settings follow the same split: the Show* flags and the rows-per-page
            // selector go through StrToBool, counts through CToN cast to int, and captions and
            // positions stay as text.
            Gridpaginationbar_Class = cgiGet( "GRIDPAGINATIONBAR_Class");
            Gridpaginationbar_Showfirst = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showfirst"));
            Gridpaginationbar_Showprevious = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showprevious"));
            Gridpaginationbar_Shownext = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Shownext"));
            Gridpaginationbar_Showlast = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showlast"));
            // The number of page buttons the pagination bar shows is parsed as a number. An empty or
            // non-numeric value becomes whatever CToN returns for it, cast to int.
            Gridpaginationbar_Pagestoshow = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Pagestoshow"), ",", "."));
            Gridpaginationbar_Pagingbuttonsposition = cgiGet( "GRIDPAGINATIONBAR_Pagingbuttonsposition");
            Gridpaginationbar_Pagingcaptionposition = cgiGet( "GRIDPAGINATIONBAR_Pagingcaptionposition");
            Gridpaginationbar_Emptygridclass = cgiGet( "GRIDPAGINATIONBAR_Emptygridclass");
            Gridpaginationbar_Rowsperpageselector = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselector"));
            // The selected rows-per-page value is parsed here and again after the control
            // properties, from the same posted field.
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            Gridpaginationbar_Rowsperpageoptions = cgiGet( "GRIDPAGINATIONBAR_Rowsperpageoptions");
            Gridpaginationbar_Previous = cgiGet( "GRIDPAGINATIONBAR_Previous");
            Gridpaginationbar_Next = cgiGet( "GRIDPAGINATIONBAR_Next");
            Gridpaginationbar_Caption = cgiGet( "GRIDPAGINATIONBAR_Caption");
            Gridpaginationbar_Emptygridcaption = cgiGet( "GRIDPAGINATIONBAR_Emptygridcaption");
            Gridpaginationbar_Rowsperpagecaption = cgiGet( "GRIDPAGINATIONBAR_Rowsperpagecaption");
            // Grid dropdown options are all kept as strings, including the *_set filter text,
            // range end and selected value.
            Ddo_grid_Caption = cgiGet( "DDO_GRID_Caption");
            Ddo_grid_Filteredtext_set = cgiGet( "DDO_GRID_Filteredtext_set");
            Ddo_grid_Filteredtextto_set = cgiGet( "DDO_GRID_Filteredtextto_set");
            Ddo_grid_Selectedvalue_set = cgiGet( "DDO_GRID_Selectedvalue_set");
            Ddo_grid_Gridinternalname = cgiGet( "DDO_GRID_Gridinternalname");
            Ddo_grid_Columnids = cgiGet( "DDO_GRID_Columnids");
            Ddo_grid_Columnssortvalues = cgiGet( "DDO_GRID_Columnssortvalues");
            Ddo_grid_Includesortasc = cgiGet( "DDO_GRID_Includesortasc");
            Ddo_grid_Sortedstatus = cgiGet( "DDO_GRID_Sortedstatus");
            Ddo_grid_Includefilter = cgiGet( "DDO_GRID_Includefilter");
            Ddo_grid_Filtertype = cgiGet( "DDO_GRID_Filtertype");
            Ddo_grid_Filterisrange = cgiGet( "DDO_GRID_Filterisrange");
            Ddo_grid_Includedatalist = cgiGet( "DDO_GRID_Includedatalist");
            Ddo_grid_Datalisttype = cgiGet( "DDO_GRID_Datalisttype");
            Ddo_grid_Allowmultipleselection = cgiGet( "DDO_GRID_Allowmultipleselection");
            Ddo_grid_Datalistfixedvalues = cgiGet( "DDO_GRID_Datalistfixedvalues");
            Ddo_grid_Datalistproc = cgiGet( "DDO_GRID_Datalistproc");
            Ddo_grid_Searchbuttontext = cgiGet( "DDO_GRID_Searchbuttontext");
            // Column selector properties are likewise kept as text.
            Ddo_gridcolumnsselector_Caption = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Caption");
            Ddo_gridcolumnsselector_Tooltip = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Tooltip");
            Ddo_gridcolumnsselector_Cls = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Cls");
            Ddo_gridcolumnsselector_Dropdownoptionstype = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype");
            Ddo_gridcolumnsselector_Titlecontrolidtoreplace = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace");
            Ddo_gridcolumnsselector_Updatebuttontext = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Updatebuttontext");
            // GRID_Rows is parsed again from the same posted field and written back again, so
            // subGrid_Rows and its hidden field keep the value read before.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // The selected page is stored as unparsed text, unlike the current page, which was
            // parsed as a long above.
            Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
            // These fields carry what the client reports back: the active event key, the *_get
            // filter values and the selected column. They are stored apart from the *_set values
            // read earlier, so both sets survive this step.
            Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
            Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
            Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
            Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
            Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
            // The column selector values and the manage-filters event key are also kept as raw
            // text.
            Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
            Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
            // A third read of GRID_Rows gives the same value and the same hidden field as before.
            subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            // The corredor id must lie between 0 and 9999999999 inclusive. For example, 42 passes
            // and is stored as 42, while -1 or 10000000000 takes the error branch.
            if ( ( context.localUtil.CToN( cgiGet( edtavSdtinfocorredores_corredorid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSdtinfocorredores_corredorid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SDTINFOCORREDORES_CORREDORID");
               // A later failing field in this method overwrites GX_FocusControl, so focus ends on
               // the last bad field read in this order.
               GX_FocusControl = edtavSdtinfocorredores_corredorid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               // wbErr is only ever set to true in this method, never cleared, so one bad field
               // leaves it set.
               wbErr = true;
               // A rejected id is stored as 0, so the SDT holds no out-of-range number after this
               // step.
               AV130SDTInfoCorredores.gxTpr_Corredorid = 0;
            }
            else
            {
               // In range, the parsed decimal is cast to long, and the cast truncates any
               // fraction: an input of 12.7 is stored as 12.
               AV130SDTInfoCorredores.gxTpr_Corredorid = (long)(context.localUtil.CToN( cgiGet( edtavSdtinfocorredores_corredorid_Internalname), ",", "."));
            }
            // Text fields of the corredor SDT are copied straight from their edit controls,
            // replacing what the hidden SDT supplied.
            AV130SDTInfoCorredores.gxTpr_Corredorcodidentificador = cgiGet( edtavSdtinfocorredores_corredorcodidentificador_Internalname);
            AV130SDTInfoCorredores.gxTpr_Corredorcodigo = cgiGet( edtavSdtinfocorredores_corredorcodigo_Internalname);
            AV130SDTInfoCorredores.gxTpr_Corredornombrecompleto = cgiGet( edtavSdtinfocorredores_corredornombrecompleto_Internalname);
            // VCDate returning 0 marks an unreadable date. The field then gets DateTime.MinValue
            // and a GXM_faildate message with an empty label, tied to the SDT field name.
            if ( context.localUtil.VCDate( cgiGet( edtavSdtinfocorredores_corredorvigenciadesde_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {""}), 1, "SDTINFOCORREDORES_CORREDORVIGENCIADESDE");
               GX_FocusControl = edtavSdtinfocorredores_corredorvigenciadesde_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // The same MinValue fallback applies to both validity dates, so a bad date never
               // leaves the previous value in the SDT.
               AV130SDTInfoCorredores.gxTpr_Corredorvigenciadesde = DateTime.MinValue;
            }
            else
            {
               AV130SDTInfoCorredores.gxTpr_Corredorvigenciadesde = context.localUtil.CToD( cgiGet( edtavSdtinfocorredores_corredorvigenciadesde_Internalname), 2);
            }
            // The end of the validity range is checked on its own; no comparison with the start
            // date is made here.
            if ( context.localUtil.VCDate( cgiGet( edtavSdtinfocorredores_corredorvigenciahasta_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {""}), 1, "SDTINFOCORREDORES_CORREDORVIGENCIAHASTA");
               GX_FocusControl = edtavSdtinfocorredores_corredorvigenciahasta_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV130SDTInfoCorredores.gxTpr_Corredorvigenciahasta = DateTime.MinValue;
            }
            else
            {
               AV130SDTInfoCorredores.gxTpr_Corredorvigenciahasta = context.localUtil.CToD( cgiGet( edtavSdtinfocorredores_corredorvigenciahasta_Internalname), 2);
            }
            // The active flag comes from the checkbox's posted value through StrToBool.
            AV130SDTInfoCorredores.gxTpr_Corredoractivo = StringUtil.StrToBool( cgiGet( chkavSdtinfocorredores_corredoractivo_Internalname));
            /* Read variables values. */
            cmbavDynamicfiltersselector1.Name = cmbavDynamicfiltersselector1_Internalname;
            // The combo's current value and the selector variable take the same posted string, and
            // AssignAttri is then given the variable under its name.
            cmbavDynamicfiltersselector1.CurrentValue = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AV17DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            cmbavDynamicfiltersoperator1.Name = cmbavDynamicfiltersoperator1_Internalname;
            cmbavDynamicfiltersoperator1.CurrentValue = cgiGet( cmbavDynamicfiltersoperator1_Internalname);
            // The operator is parsed with Val using "." as the decimal point and cast to short,
            // then passed to AssignAttri as text of up to 4 digits with no decimals: a posted "2"
            // gives 2 and "2".
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            // Folio filters are free text and are taken as posted, with no validation.
            AV197cPlanPagoDocumentadoFolio1 = cgiGet( edtavCplanpagodocumentadofolio1_Internalname);
            AssignAttri("", false, "AV197cPlanPagoDocumentadoFolio1", AV197cPlanPagoDocumentadoFolio1);
            // Filter dates are validated like the corredor dates, but the message names its field,
            // here "Cuenta Corriente Fecha1".
            if ( context.localUtil.VCDate( cgiGet( edtavCuentacorrientefecha1_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cuenta Corriente Fecha1"}), 1, "vCUENTACORRIENTEFECHA1");
               GX_FocusControl = edtavCuentacorrientefecha1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV91CuentaCorrienteFecha1 = DateTime.MinValue;
               // Even on failure the variable is passed to AssignAttri, formatted with the
               // "99/99/99" picture, so a rejected date goes out as DateTime.MinValue formatted
               // that way.
               AssignAttri("", false, "AV91CuentaCorrienteFecha1", context.localUtil.Format(AV91CuentaCorrienteFecha1, "99/99/99"));
            }
            else
            {
               // A valid date is converted with the same format argument used in the check, then
               // formatted with "99/99/99" for AssignAttri.
               AV91CuentaCorrienteFecha1 = context.localUtil.CToD( cgiGet( edtavCuentacorrientefecha1_Internalname), 2);
               AssignAttri("", false, "AV91CuentaCorrienteFecha1", context.localUtil.Format(AV91CuentaCorrienteFecha1, "99/99/99"));
            }
            // The upper bound of the date range is validated separately; a start date later than
            // the end date is not rejected here.
            if ( context.localUtil.VCDate( cgiGet( edtavCuentacorrientefecha_to1_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cuenta Corriente Fecha_To1"}), 1, "vCUENTACORRIENTEFECHA_TO1");
               GX_FocusControl = edtavCuentacorrientefecha_to1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV92CuentaCorrienteFecha_To1 = DateTime.MinValue;
               AssignAttri("", false, "AV92CuentaCorrienteFecha_To1", context.localUtil.Format(AV92CuentaCorrienteFecha_To1, "99/99/99"));
            }
            else
            {
               AV92CuentaCorrienteFecha_To1 = context.localUtil.CToD( cgiGet( edtavCuentacorrientefecha_to1_Internalname), 2);
               AssignAttri("", false, "AV92CuentaCorrienteFecha_To1", context.localUtil.Format(AV92CuentaCorrienteFecha_To1, "99/99/99"));
            }
            // The source currency filter is plain text, taken as posted.
            AV90MonedaOrigen1 = cgiGet( edtavMonedaorigen1_Internalname);
            AssignAttri("", false, "AV90MonedaOrigen1", AV90MonedaOrigen1);
            // The second filter row repeats the first row's steps with its own controls, variables
            // and message labels.
            cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
            cmbavDynamicfiltersselector2.CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AV21DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
            AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
            cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
            cmbavDynamicfiltersoperator2.CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
            AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
            AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
            AV198cPlanPagoDocumentadoFolio2 = cgiGet( edtavCplanpagodocumentadofolio2_Internalname);
            AssignAttri("", false, "AV198cPlanPagoDocumentadoFolio2", AV198cPlanPagoDocumentadoFolio2);
            if ( context.localUtil.VCDate( cgiGet( edtavCuentacorrientefecha2_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cuenta Corriente Fecha2"}), 1, "vCUENTACORRIENTEFECHA2");
               GX_FocusControl = edtavCuentacorrientefecha2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV95CuentaCorrienteFecha2 = DateTime.MinValue;
               AssignAttri("", false, "AV95CuentaCorrienteFecha2", context.localUtil.Format(AV95CuentaCorrienteFecha2, "99/99/99"));
            }
            else
            {
               AV95CuentaCorrienteFecha2 = context.localUtil.CToD( cgiGet( edtavCuentacorrientefecha2_Internalname), 2);
               AssignAttri("", false, "AV95CuentaCorrienteFecha2", context.localUtil.Format(AV95CuentaCorrienteFecha2, "99/99/99"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavCuentacorrientefecha_to2_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cuenta Corriente Fecha_To2"}), 1, "vCUENTACORRIENTEFECHA_TO2");
               GX_FocusControl = edtavCuentacorrientefecha_to2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV96CuentaCorrienteFecha_To2 = DateTime.MinValue;
               AssignAttri("", false, "AV96CuentaCorrienteFecha_To2", context.localUtil.Format(AV96CuentaCorrienteFecha_To2, "99/99/99"));
            }
            else
            {
               AV96CuentaCorrienteFecha_To2 = context.localUtil.CToD( cgiGet( edtavCuentacorrientefecha_to2_Internalname), 2);
               AssignAttri("", false, "AV96CuentaCorrienteFecha_To2", context.localUtil.Format(AV96CuentaCorrienteFecha_To2, "99/99/99"));
            }
            AV94MonedaOrigen2 = cgiGet( edtavMonedaorigen2_Internalname);
            AssignAttri("", false, "AV94MonedaOrigen2", AV94MonedaOrigen2);
            // The third filter row follows the same pattern.
            cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
            cmbavDynamicfiltersselector3.CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AV25DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
            AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
            cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
            cmbavDynamicfiltersoperator3.CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
            AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
            AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            AV199cPlanPagoDocumentadoFolio3 = cgiGet( edtavCplanpagodocumentadofolio3_Internalname);
            AssignAttri("", false, "AV199cPlanPagoDocumentadoFolio3", AV199cPlanPagoDocumentadoFolio3);
            if ( context.localUtil.VCDate( cgiGet( edtavCuentacorrientefecha3_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cuenta Corriente Fecha3"}), 1, "vCUENTACORRIENTEFECHA3");
               GX_FocusControl = edtavCuentacorrientefecha3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV99CuentaCorrienteFecha3 = DateTime.MinValue;
               AssignAttri("", false, "AV99CuentaCorrienteFecha3", context.localUtil.Format(AV99CuentaCorrienteFecha3, "99/99/99"));
            }
            else
            {
               AV99CuentaCorrienteFecha3 = context.localUtil.CToD( cgiGet( edtavCuentacorrientefecha3_Internalname), 2);
               AssignAttri("", false, "AV99CuentaCorrienteFecha3", context.localUtil.Format(AV99CuentaCorrienteFecha3, "99/99/99"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavCuentacorrientefecha_to3_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cuenta Corriente Fecha_To3"}), 1, "vCUENTACORRIENTEFECHA_TO3");
               GX_FocusControl = edtavCuentacorrientefecha_to3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV100CuentaCorrienteFecha_To3 = DateTime.MinValue;
               AssignAttri("", false, "AV100CuentaCorrienteFecha_To3", context.localUtil.Format(AV100CuentaCorrienteFecha_To3, "99/99/99"));
            }
            else
            {
               AV100CuentaCorrienteFecha_To3 = context.localUtil.CToD( cgiGet( edtavCuentacorrientefecha_to3_Internalname), 2);
               AssignAttri("", false, "AV100CuentaCorrienteFecha_To3", context.localUtil.Format(AV100CuentaCorrienteFecha_To3, "99/99/99"));
            }
            AV98MonedaOrigen3 = cgiGet( edtavMonedaorigen3_Internalname);
            AssignAttri("", false, "AV98MonedaOrigen3", AV98MonedaOrigen3);
            // Period month and year come from combos, are parsed with Val and cast to short, and
            // are passed on as text of up to 4 digits; a posted "7" for the month gives 7.
            cmbavPeriodomes.Name = cmbavPeriodomes_Internalname;
            cmbavPeriodomes.CurrentValue = cgiGet( cmbavPeriodomes_Internalname);
            AV201PeriodoMes = (short)(NumberUtil.Val( cgiGet( cmbavPeriodomes_Internalname), "."));
            AssignAttri("", false, "AV201PeriodoMes", StringUtil.LTrimStr( (decimal)(AV201PeriodoMes), 4, 0));
            cmbavPeriodoanyo.Name = cmbavPeriodoanyo_Internalname;
            cmbavPeriodoanyo.CurrentValue = cgiGet( cmbavPeriodoanyo_Internalname);
            AV200PeriodoAnyo = (short)(NumberUtil.Val( cgiGet( cmbavPeriodoanyo_Internalname), "."));
            AssignAttri("", false, "AV200PeriodoAnyo", StringUtil.LTrimStr( (decimal)(AV200PeriodoAnyo), 4, 0));
            // The dropdown's auxiliary date range is validated like the filter dates, with its own
            // labels and DateTime.MinValue on failure.
            if ( context.localUtil.VCDate( cgiGet( edtavDdo_cuentacorrientefechaauxdate_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DDO_Cuenta Corriente Fecha Aux Date"}), 1, "vDDO_CUENTACORRIENTEFECHAAUXDATE");
               GX_FocusControl = edtavDdo_cuentacorrientefechaauxdate_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV69DDO_CuentaCorrienteFechaAuxDate = DateTime.MinValue;
               AssignAttri("", false, "AV69DDO_CuentaCorrienteFechaAuxDate", context.localUtil.Format(AV69DDO_CuentaCorrienteFechaAuxDate, "99/99/99"));
            }
            else
            {
               AV69DDO_CuentaCorrienteFechaAuxDate = context.localUtil.CToD( cgiGet( edtavDdo_cuentacorrientefechaauxdate_Internalname), 2);
               AssignAttri("", false, "AV69DDO_CuentaCorrienteFechaAuxDate", context.localUtil.Format(AV69DDO_CuentaCorrienteFechaAuxDate, "99/99/99"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavDdo_cuentacorrientefechaauxdateto_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DDO_Cuenta Corriente Fecha Aux Date To"}), 1, "vDDO_CUENTACORRIENTEFECHAAUXDATETO");
               GX_FocusControl = edtavDdo_cuentacorrientefechaauxdateto_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV70DDO_CuentaCorrienteFechaAuxDateTo = DateTime.MinValue;
               AssignAttri("", false, "AV70DDO_CuentaCorrienteFechaAuxDateTo", context.localUtil.Format(AV70DDO_CuentaCorrienteFechaAuxDateTo, "99/99/99"));
            }
            else
            {
               AV70DDO_CuentaCorrienteFechaAuxDateTo = context.localUtil.CToD( cgiGet( edtavDdo_cuentacorrientefechaauxdateto_Internalname), 2);
               AssignAttri("", false, "AV70DDO_CuentaCorrienteFechaAuxDateTo", context.localUtil.Format(AV70DDO_CuentaCorrienteFechaAuxDateTo, "99/99/99"));
            }
            // GXKey is rebuilt on every POST by decrypting the GX_SESSION_ID cookie with the key
            // from Crypto.GetServerKey.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            /* Check if conditions changed and reset current page numbers */
            if ( ! ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1") , AV17DynamicFiltersSelector1) == 0 ) )
            {
               // This check and the ones after it each compare a GXH_ field, which holds the
               // filter's value from the previous response, with the value just read. Any mismatch
               // sets the first record to 0, overriding the posted GRID_nFirstRecordOnPage. For
               // example, a post with first record 20 and MonedaOrigen1 changed from "A" to "B"
               // starts again at record 0.
               GRID_nFirstRecordOnPage = 0;
            }
            // Operators are compared as numbers: the GXH_ text is parsed with CToN and the short
            // is converted to decimal, so a previous "1" against a new 2 resets paging.
            if ( ! ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") == Convert.ToDecimal( AV18DynamicFiltersOperator1) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Folio and currency filters are compared as strings with StrCmp.
            if ( ! ( StringUtil.StrCmp(cgiGet( "GXH_vCPLANPAGODOCUMENTADOFOLIO1") , AV197cPlanPagoDocumentadoFolio1) == 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Dates are compared after converting the GXH_ text with the same format argument. A
            // date that just failed validation is DateTime.MinValue here, so it resets paging
            // unless the GXH_ text converts to that same value.
            if ( ! ( context.localUtil.CToD( cgiGet( "GXH_vCUENTACORRIENTEFECHA1"), 2) == AV91CuentaCorrienteFecha1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ! ( context.localUtil.CToD( cgiGet( "GXH_vCUENTACORRIENTEFECHA_TO1"), 2) == AV92CuentaCorrienteFecha_To1 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ! ( StringUtil.StrCmp(cgiGet( "GXH_vMONEDAORIGEN1") , AV90MonedaOrigen1) == 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Filter row 2 gets the same six checks: selector, operator, folio, both dates and
            // currency.
            if ( ! ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2") , AV21DynamicFiltersSelector2) == 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ! ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") == Convert.ToDecimal( AV22DynamicFiltersOperator2) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ! ( StringUtil.StrCmp(cgiGet( "GXH_vCPLANPAGODOCUMENTADOFOLIO2") , AV198cPlanPagoDocumentadoFolio2) == 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ! ( context.localUtil.CToD( cgiGet( "GXH_vCUENTACORRIENTEFECHA2"), 2) == AV95CuentaCorrienteFecha2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ! ( context.localUtil.CToD( cgiGet( "GXH_vCUENTACORRIENTEFECHA_TO2"), 2) == AV96CuentaCorrienteFecha_To2 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ! ( StringUtil.StrCmp(cgiGet( "GXH_vMONEDAORIGEN2") , AV94MonedaOrigen2) == 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Row 3 gets them too. Period month and year and the auxiliary dates have no GXH_
            // check here, so changing only those keeps the posted first record.
            if ( ! ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3") , AV25DynamicFiltersSelector3) == 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ! ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") == Convert.ToDecimal( AV26DynamicFiltersOperator3) ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ! ( StringUtil.StrCmp(cgiGet( "GXH_vCPLANPAGODOCUMENTADOFOLIO3") , AV199cPlanPagoDocumentadoFolio3) == 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ! ( context.localUtil.CToD( cgiGet( "GXH_vCUENTACORRIENTEFECHA3"), 2) == AV99CuentaCorrienteFecha3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( ! ( context.localUtil.CToD( cgiGet( "GXH_vCUENTACORRIENTEFECHA_TO3"), 2) == AV100CuentaCorrienteFecha_To3 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            // Several mismatches just set the same 0 again, so the order of the checks does not
            // change the result.
            if ( ! ( StringUtil.StrCmp(cgiGet( "GXH_vMONEDAORIGEN3") , AV98MonedaOrigen3) == 0 ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // On any non-POST request no posted values are read, so variables keep whatever
            // before_start_formulas and the Start event left in them.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// The page loads no control's values from the database, so there is nothing to load.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

   }
}
