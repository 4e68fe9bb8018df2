/*
 * Serves a web panel with a paged grid, up to three dynamic filter rows (each a selector, an
 * operator and value fields), and a block of SDTInfoCorredores fields shown disabled. A request
 * runs through webExecute: PA2D2 sets up the web controls once, WS2D2 resets per-request flags and
 * runs the posted event, and WE2D2 refreshes the page and closes the form unless a redirect is
 * pending. SendCloseFormHiddens writes state into hidden fields for the next post: the filters,
 * the grid paging, SDTs as JSON and user-control properties. The flags nDonePA, wbErr and
 * context.nUserReturn decide which of these steps actually run.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class comisiones : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each page instance builds its own GxContext and loads the data stores before it asks for
		/// the three named ones (SC3, SOF and Default), so the store fields are set before any
		/// request code runs; the theme is set here, ahead of any rendering.
		/// </summary>
		public comisiones( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsSC3 = context.GetDataStore("SC3");
			dsSOF = context.GetDataStore("SOF");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusDS");
		}

		/// <summary>
		/// The request: the page's controls and properties are set up, then the Start event and the
		/// posted values (WS), the posted event, and the refresh that draws the whole page (WE).
		/// </summary>
		public override void webExecute( )
		{
			// createObjects runs first so that the checkbox and combobox instances exist before
			// the later setup steps configure them.
			createObjects();
			initialize();
			initialize_properties( ) ;
			PA2D2( ) ;
			// When PA2D2 leaves a web error, or the request is an Ajax call, event handling and
			// page drawing are skipped and only cleanup runs.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				WS2D2( ) ;
				// Ajax mode is checked again after WS2D2, so the full page is drawn only if the
				// request is still not an Ajax call once the event has run.
				if ( ! isAjaxCallMode( ) )
				{
					WE2D2( ) ;
				}
			}
			// cleanup sits outside both conditions, so it runs on the error path, the Ajax path
			// and the full-page path alike.
			cleanup();
		}

		/// <summary>
		/// Creates 10 comboboxes (a selector and an operator for each of the three filter rows, the
		/// two period fields, and the two CuentaCorriente fields) and 2 checkboxes.
		/// </summary>
		protected void createObjects( )
		{
			chkavSdtinfocorredores_corredoractivo = new GXCheckbox();
			cmbavDynamicfiltersselector1 = new GXCombobox();
			cmbavDynamicfiltersoperator1 = new GXCombobox();
			cmbavDynamicfiltersselector2 = new GXCombobox();
			cmbavDynamicfiltersoperator2 = new GXCombobox();
			cmbavDynamicfiltersselector3 = new GXCombobox();
			cmbavDynamicfiltersoperator3 = new GXCombobox();
			cmbavPeriodomes = new GXCombobox();
			cmbavPeriodoanyo = new GXCombobox();
			cmbCuentaCorrienteDebeHaber = new GXCombobox();
			cmbCuentaCorrienteRol = new GXCombobox();
			chkPlanCuentaImputable = new GXCheckbox();
		}

		protected void PA2D2( )
		{
			// nDonePA makes this block run at most once per page instance, even if PA2D2 is called
			// again.
			if ( nDonePA == 0 )
			{
				init_web_controls( ) ;
				// The first filter selector gets the initial focus; RenderHtmlCloseForm2D2 later
				// writes this value out as the GX_FocusControl hidden field.
				GX_FocusControl = cmbavDynamicfiltersselector1_Internalname;
				nDonePA = 1;
			}
		}

		protected void START2D2( )
		{
			// Clears the load, start and end markers, the pending location, the user-return flag
			// and the error flag, so each request starts clean; EVT2D2 runs an event only while
			// nUserReturn is not 1 and wbErr is false.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			context.wjLoc = "";
			context.nUserReturn = 0;
			wbErr = false;
			// STRUP2D0 runs after the reset, so any wbErr or nUserReturn value it leaves behind is
			// what EVT2D2 sees.
			STRUP2D0( ) ;
		}

		protected void WS2D2( )
		{
			// The order matters: EVT2D2 reads the flags that START2D2 resets and STRUP2D0 may set.
			START2D2( ) ;
			EVT2D2( ) ;
		}

		/// <summary>
		/// Runs the event the form posted in _EventName; none runs when the posted values had an error.
		/// </summary>
		protected void EVT2D2( )
		{
			// A GET request runs no event; the page is only drawn by WE2D2.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// No event runs when a redirect is already pending, the user-return flag is set,
				// or the posted values left an error.
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					/* Read Web Panel buttons. */
					sEvt = cgiGet( "_EventName");
					// The posted name is compared with each literal in turn. The quoted names such
					// as 'DOEXPORT' carry their single quotes as part of the string. An empty or
					// unknown _EventName matches no branch, so no handler runs and the request
					// goes straight on to rendering.
					if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEPAGE") == 0 )
					{
						/* Execute user event: Gridpaginationbar.Changepage */
						E112D2 ();
					}
					else if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEROWSPERPAGE") == 0 )
					{
						/* Execute user event: Gridpaginationbar.Changerowsperpage */
						E122D2 ();
					}
					else if ( StringUtil.StrCmp(sEvt, "DDO_GRID.ONOPTIONCLICKED") == 0 )
					{
						/* Execute user event: Ddo_grid.Onoptionclicked */
						E132D2 ();
					}
					else if ( StringUtil.StrCmp(sEvt, "DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED") == 0 )
					{
						/* Execute user event: Ddo_gridcolumnsselector.Oncolumnschanged */
						E142D2 ();
					}
					else if ( StringUtil.StrCmp(sEvt, "DDO_MANAGEFILTERS.ONOPTIONCLICKED") == 0 )
					{
						/* Execute user event: Ddo_managefilters.Onoptionclicked */
						E152D2 ();
					}
					else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS1'") == 0 )
					{
						/* Execute user event: 'RemoveDynamicFilters1' */
						E162D2 ();
					}
					else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS2'") == 0 )
					{
						/* Execute user event: 'RemoveDynamicFilters2' */
						E172D2 ();
					}
					else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS3'") == 0 )
					{
						/* Execute user event: 'RemoveDynamicFilters3' */
						E182D2 ();
					}
					else if ( StringUtil.StrCmp(sEvt, "'DOEXPORT'") == 0 )
					{
						/* Execute user event: 'DoExport' */
						E192D2 ();
					}
					else if ( StringUtil.StrCmp(sEvt, "'DOIMPRIMIRINFORME'") == 0 )
					{
						/* Execute user event: 'DoImprimirInforme' */
						E202D2 ();
					}
					else if ( StringUtil.StrCmp(sEvt, "'ADDDYNAMICFILTERS1'") == 0 )
					{
						/* Execute user event: 'AddDynamicFilters1' */
						E212D2 ();
					}
					else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR1.CLICK") == 0 )
					{
						/* Execute user event: Dynamicfiltersselector1.Click */
						E222D2 ();
					}
					else if ( StringUtil.StrCmp(sEvt, "'ADDDYNAMICFILTERS2'") == 0 )
					{
						/* Execute user event: 'AddDynamicFilters2' */
						E232D2 ();
					}
					else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR2.CLICK") == 0 )
					{
						/* Execute user event: Dynamicfiltersselector2.Click */
						E242D2 ();
					}
					else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR3.CLICK") == 0 )
					{
						/* Execute user event: Dynamicfiltersselector3.Click */
						E252D2 ();
					}
					else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR1.CLICK") == 0 )
					{
						/* Execute user event: Dynamicfiltersoperator1.Click */
						E262D2 ();
					}
					else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR2.CLICK") == 0 )
					{
						/* Execute user event: Dynamicfiltersoperator2.Click */
						E272D2 ();
					}
					else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR3.CLICK") == 0 )
					{
						/* Execute user event: Dynamicfiltersoperator3.Click */
						E282D2 ();
					}
				}
			}
		}

		/// <summary>
		/// The redirect check before Refresh keeps a pending redirect from drawing the grid. The
		/// check after it means that if a redirect is pending by then, the form is not closed and
		/// no hidden fields are written.
		/// </summary>
		protected void WE2D2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm2D2( ) ;
				}
			}
		}

		/// <summary>
		/// The integrity hashes are sent before RF2D2 draws the page content.
		/// </summary>
		protected void Refresh( )
		{
			send_integrity_lvl_hashes2D2( ) ;
			RF2D2( ) ;
		}

		protected void RenderHtmlHeaders( )
		{
			// The page title in the HTML headers is taken from the form's caption.
			GxWebStd.gx_html_headers( context, Form.Caption);
		}

		protected void RenderHtmlOpenForm( )
		{
			// The form posts back to comisiones.aspx, so every event posted from this page comes
			// back to this same panel.
			GxWebStd.gx_form_start( context, Form.Internalname, "comisiones.aspx");
		}

		protected void RenderHtmlCloseForm2D2( )
		{
			// The hidden fields go out before gx_form_end so that they fall inside the form and
			// come back with the next post.
			SendCloseFormHiddens( ) ;
			// Carries the control that should get focus, which PA2D2 set to the first filter
			// selector.
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			GxWebStd.gx_form_end( context);
		}

		/// <summary>
		/// The values the next post brings back: the filters as they were drawn (GXH_, to tell a changed
		/// filter), the grid's paging, the SDTs, and the user controls' properties. The properties a
		/// control posts itself (the pagination bar's selected page and rows per page) are not here.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			GxWebStd.gx_hidden_field( context, "GXH_vDYNAMICFILTERSSELECTOR1", AV17DynamicFiltersSelector1);
			// The operator is written as a whole number in a width of 4 with no decimals, then
			// left-trimmed, so operator 2 is sent as "2".
			GxWebStd.gx_hidden_field( context, "GXH_vDYNAMICFILTERSOPERATOR1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18DynamicFiltersOperator1), 4, 0, ",", "")));
			// The folio and moneda values are strings and go out unformatted.
			GxWebStd.gx_hidden_field( context, "GXH_vCPLANPAGODOCUMENTADOFOLIO1", AV197cPlanPagoDocumentadoFolio1);
			// Both ends of each date range use the same "99/99/99" picture (two digits per part),
			// and all three filter rows use it too.
			GxWebStd.gx_hidden_field( context, "GXH_vCUENTACORRIENTEFECHA1", context.localUtil.Format(AV91CuentaCorrienteFecha1, "99/99/99"));
			GxWebStd.gx_hidden_field( context, "GXH_vCUENTACORRIENTEFECHA_TO1", context.localUtil.Format(AV92CuentaCorrienteFecha_To1, "99/99/99"));
			GxWebStd.gx_hidden_field( context, "GXH_vMONEDAORIGEN1", AV90MonedaOrigen1);
			// Rows 2 and 3 repeat row 1's five fields, each from that row's own variables.
			GxWebStd.gx_hidden_field( context, "GXH_vDYNAMICFILTERSSELECTOR2", AV21DynamicFiltersSelector2);
			GxWebStd.gx_hidden_field( context, "GXH_vDYNAMICFILTERSOPERATOR2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22DynamicFiltersOperator2), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXH_vCPLANPAGODOCUMENTADOFOLIO2", AV198cPlanPagoDocumentadoFolio2);
			GxWebStd.gx_hidden_field( context, "GXH_vCUENTACORRIENTEFECHA2", context.localUtil.Format(AV95CuentaCorrienteFecha2, "99/99/99"));
			GxWebStd.gx_hidden_field( context, "GXH_vCUENTACORRIENTEFECHA_TO2", context.localUtil.Format(AV96CuentaCorrienteFecha_To2, "99/99/99"));
			GxWebStd.gx_hidden_field( context, "GXH_vMONEDAORIGEN2", AV94MonedaOrigen2);
			GxWebStd.gx_hidden_field( context, "GXH_vDYNAMICFILTERSSELECTOR3", AV25DynamicFiltersSelector3);
			GxWebStd.gx_hidden_field( context, "GXH_vDYNAMICFILTERSOPERATOR3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26DynamicFiltersOperator3), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXH_vCPLANPAGODOCUMENTADOFOLIO3", AV199cPlanPagoDocumentadoFolio3);
			GxWebStd.gx_hidden_field( context, "GXH_vCUENTACORRIENTEFECHA3", context.localUtil.Format(AV99CuentaCorrienteFecha3, "99/99/99"));
			GxWebStd.gx_hidden_field( context, "GXH_vCUENTACORRIENTEFECHA_TO3", context.localUtil.Format(AV100CuentaCorrienteFecha_To3, "99/99/99"));
			GxWebStd.gx_hidden_field( context, "GXH_vMONEDAORIGEN3", AV98MonedaOrigen3);
			/* Send saved values. */
			send_integrity_footer_hashes( ) ;
			// nRC_GXsfl_213 is written with a width of 8; the paging values that follow use a
			// width of 10.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_213", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_213), 8, 0, ",", "")));
			// The current page and the page count go back with the post, so the next request knows
			// where the paging stood.
			GxWebStd.gx_hidden_field( context, "vGRIDCURRENTPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV80GridCurrentPage), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vGRIDPAGECOUNT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV81GridPageCount), 10, 0, ",", "")));
			// Each SDT (the SDTInfoCorredores data, the saved-filter list, the title icons and the
			// column selection) is sent whole as a JSON string.
			GxWebStd.gx_hidden_field( context, "Sdtinfocorredores", AV130SDTInfoCorredores.ToJSonString());
			GxWebStd.gx_hidden_field( context, "vMANAGEFILTERSDATA", AV56ManageFiltersData.ToJSonString());
			GxWebStd.gx_hidden_field( context, "vDDO_TITLESETTINGSICONS", AV76DDO_TitleSettingsIcons.ToJSonString());
			GxWebStd.gx_hidden_field( context, "vCOLUMNSSELECTOR", AV44ColumnsSelector.ToJSonString());
			// The grid's paging position (first record shown, end-of-data flag, rows per page)
			// uses widths of 15, 1 and 6, so GRID_nEOF carries a single digit.
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			// From here on come the user controls' settings, one field per property: text is
			// right-trimmed with RTrim and booleans are written with BoolToStr.
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEINFOCORREDOR_Width", StringUtil.RTrim( Dvpanel_tableinfocorredor_Width));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEINFOCORREDOR_Autowidth", StringUtil.BoolToStr( Dvpanel_tableinfocorredor_Autowidth));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEINFOCORREDOR_Autoheight", StringUtil.BoolToStr( Dvpanel_tableinfocorredor_Autoheight));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEINFOCORREDOR_Cls", StringUtil.RTrim( Dvpanel_tableinfocorredor_Cls));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEINFOCORREDOR_Title", StringUtil.RTrim( Dvpanel_tableinfocorredor_Title));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEINFOCORREDOR_Collapsible", StringUtil.BoolToStr( Dvpanel_tableinfocorredor_Collapsible));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEINFOCORREDOR_Collapsed", StringUtil.BoolToStr( Dvpanel_tableinfocorredor_Collapsed));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEINFOCORREDOR_Showcollapseicon", StringUtil.BoolToStr( Dvpanel_tableinfocorredor_Showcollapseicon));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEINFOCORREDOR_Iconposition", StringUtil.RTrim( Dvpanel_tableinfocorredor_Iconposition));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEINFOCORREDOR_Autoscroll", StringUtil.BoolToStr( Dvpanel_tableinfocorredor_Autoscroll));
			GxWebStd.gx_hidden_field( context, "DDO_MANAGEFILTERS_Icontype", StringUtil.RTrim( Ddo_managefilters_Icontype));
			GxWebStd.gx_hidden_field( context, "DDO_MANAGEFILTERS_Icon", StringUtil.RTrim( Ddo_managefilters_Icon));
			GxWebStd.gx_hidden_field( context, "DDO_MANAGEFILTERS_Tooltip", StringUtil.RTrim( Ddo_managefilters_Tooltip));
			GxWebStd.gx_hidden_field( context, "DDO_MANAGEFILTERS_Cls", StringUtil.RTrim( Ddo_managefilters_Cls));
			// These are the pagination bar's display settings; the page it selects and its rows
			// per page are not among them.
			GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Class", StringUtil.RTrim( Gridpaginationbar_Class));
			GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Showfirst", StringUtil.BoolToStr( Gridpaginationbar_Showfirst));
			GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Showprevious", StringUtil.BoolToStr( Gridpaginationbar_Showprevious));
			GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Shownext", StringUtil.BoolToStr( Gridpaginationbar_Shownext));
			GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Showlast", StringUtil.BoolToStr( Gridpaginationbar_Showlast));
			GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Pagestoshow", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gridpaginationbar_Pagestoshow), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Pagingbuttonsposition", StringUtil.RTrim( Gridpaginationbar_Pagingbuttonsposition));
			GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Pagingcaptionposition", StringUtil.RTrim( Gridpaginationbar_Pagingcaptionposition));
			GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Emptygridclass", StringUtil.RTrim( Gridpaginationbar_Emptygridclass));
			GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Rowsperpageselector", StringUtil.BoolToStr( Gridpaginationbar_Rowsperpageselector));
			GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Rowsperpageoptions", StringUtil.RTrim( Gridpaginationbar_Rowsperpageoptions));
			GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Previous", StringUtil.RTrim( Gridpaginationbar_Previous));
			GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Next", StringUtil.RTrim( Gridpaginationbar_Next));
			GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Caption", StringUtil.RTrim( Gridpaginationbar_Caption));
			GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Emptygridcaption", StringUtil.RTrim( Gridpaginationbar_Emptygridcaption));
			GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Rowsperpagecaption", StringUtil.RTrim( Gridpaginationbar_Rowsperpagecaption));
			// The _set properties carry the filter text, the range end and the selected value that
			// the grid's dropdown shows again after the round trip.
			GxWebStd.gx_hidden_field( context, "DDO_GRID_Caption", StringUtil.RTrim( Ddo_grid_Caption));
			GxWebStd.gx_hidden_field( context, "DDO_GRID_Filteredtext_set", StringUtil.RTrim( Ddo_grid_Filteredtext_set));
			GxWebStd.gx_hidden_field( context, "DDO_GRID_Filteredtextto_set", StringUtil.RTrim( Ddo_grid_Filteredtextto_set));
			GxWebStd.gx_hidden_field( context, "DDO_GRID_Selectedvalue_set", StringUtil.RTrim( Ddo_grid_Selectedvalue_set));
			GxWebStd.gx_hidden_field( context, "DDO_GRID_Gridinternalname", StringUtil.RTrim( Ddo_grid_Gridinternalname));
			GxWebStd.gx_hidden_field( context, "DDO_GRID_Columnids", StringUtil.RTrim( Ddo_grid_Columnids));
			GxWebStd.gx_hidden_field( context, "DDO_GRID_Columnssortvalues", StringUtil.RTrim( Ddo_grid_Columnssortvalues));
			GxWebStd.gx_hidden_field( context, "DDO_GRID_Includesortasc", StringUtil.RTrim( Ddo_grid_Includesortasc));
			GxWebStd.gx_hidden_field( context, "DDO_GRID_Sortedstatus", StringUtil.RTrim( Ddo_grid_Sortedstatus));
			GxWebStd.gx_hidden_field( context, "DDO_GRID_Includefilter", StringUtil.RTrim( Ddo_grid_Includefilter));
			GxWebStd.gx_hidden_field( context, "DDO_GRID_Filtertype", StringUtil.RTrim( Ddo_grid_Filtertype));
			GxWebStd.gx_hidden_field( context, "DDO_GRID_Filterisrange", StringUtil.RTrim( Ddo_grid_Filterisrange));
			GxWebStd.gx_hidden_field( context, "DDO_GRID_Includedatalist", StringUtil.RTrim( Ddo_grid_Includedatalist));
			GxWebStd.gx_hidden_field( context, "DDO_GRID_Datalisttype", StringUtil.RTrim( Ddo_grid_Datalisttype));
			GxWebStd.gx_hidden_field( context, "DDO_GRID_Allowmultipleselection", StringUtil.RTrim( Ddo_grid_Allowmultipleselection));
			GxWebStd.gx_hidden_field( context, "DDO_GRID_Datalistfixedvalues", StringUtil.RTrim( Ddo_grid_Datalistfixedvalues));
			GxWebStd.gx_hidden_field( context, "DDO_GRID_Datalistproc", StringUtil.RTrim( Ddo_grid_Datalistproc));
			GxWebStd.gx_hidden_field( context, "DDO_GRID_Searchbuttontext", StringUtil.RTrim( Ddo_grid_Searchbuttontext));
			// These are the column selector's caption, tooltip, style class, option type, title
			// control id and update-button text.
			GxWebStd.gx_hidden_field( context, "DDO_GRIDCOLUMNSSELECTOR_Caption", StringUtil.RTrim( Ddo_gridcolumnsselector_Caption));
			GxWebStd.gx_hidden_field( context, "DDO_GRIDCOLUMNSSELECTOR_Tooltip", StringUtil.RTrim( Ddo_gridcolumnsselector_Tooltip));
			GxWebStd.gx_hidden_field( context, "DDO_GRIDCOLUMNSSELECTOR_Cls", StringUtil.RTrim( Ddo_gridcolumnsselector_Cls));
			GxWebStd.gx_hidden_field( context, "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype", StringUtil.RTrim( Ddo_gridcolumnsselector_Dropdownoptionstype));
			GxWebStd.gx_hidden_field( context, "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace", StringUtil.RTrim( Ddo_gridcolumnsselector_Titlecontrolidtoreplace));
			GxWebStd.gx_hidden_field( context, "DDO_GRIDCOLUMNSSELECTOR_Updatebuttontext", StringUtil.RTrim( Ddo_gridcolumnsselector_Updatebuttontext));
		}

		protected void before_start_formulas( )
		{
			// Gx_date is taken from the context's today value, and the program name is fixed
			// before any event runs.
			Gx_date = DateTimeUtil.Today( context) ;
			AV256Pgmname = "comisiones" ;
			// Clears the context error code before the controls are set up.
			context.Gx_err = 0 ;
			// Each of the six SDTInfoCorredores edit fields, and the active-flag checkbox after
			// them, is disabled by setting Enabled to 0. AssignProp then sends that value, as a
			// number in a width of 5, under the control's internal name so the page shows the
			// field as not editable.
			edtavSdtinfocorredores_corredorid_Enabled = 0;
			AssignProp("", false, edtavSdtinfocorredores_corredorid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSdtinfocorredores_corredorid_Enabled), 5, 0), true);
			edtavSdtinfocorredores_corredorcodidentificador_Enabled = 0;
			AssignProp("", false, edtavSdtinfocorredores_corredorcodidentificador_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSdtinfocorredores_corredorcodidentificador_Enabled), 5, 0), true);
			edtavSdtinfocorredores_corredorcodigo_Enabled = 0;
			AssignProp("", false, edtavSdtinfocorredores_corredorcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSdtinfocorredores_corredorcodigo_Enabled), 5, 0), true);
			edtavSdtinfocorredores_corredornombrecompleto_Enabled = 0;
			AssignProp("", false, edtavSdtinfocorredores_corredornombrecompleto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSdtinfocorredores_corredornombrecompleto_Enabled), 5, 0), true);
			edtavSdtinfocorredores_corredorvigenciadesde_Enabled = 0;
			AssignProp("", false, edtavSdtinfocorredores_corredorvigenciadesde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSdtinfocorredores_corredorvigenciadesde_Enabled), 5, 0), true);
			edtavSdtinfocorredores_corredorvigenciahasta_Enabled = 0;
			AssignProp("", false, edtavSdtinfocorredores_corredorvigenciahasta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSdtinfocorredores_corredorvigenciahasta_Enabled), 5, 0), true);
			chkavSdtinfocorredores_corredoractivo.Enabled = 0;
			AssignProp("", false, chkavSdtinfocorredores_corredoractivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavSdtinfocorredores_corredoractivo.Enabled), 5, 0), true);
		}
	}

}
