/*
 * Moves the grid's page window, a zero-based record offset kept in GRID_nFirstRecordOnPage, one
 * page forward, one page back, to the last page or to a chosen page. Each handler first copies the
 * current filter values into the Comisionesds_* fields, then works out the new offset from the
 * records-per-page size and, for the next and last page, from a fresh record count. It then writes
 * the offset to a hidden form field, reloads the grid in full Ajax mode with the live filters,
 * ordering and grid state, and sends the integrity footer hashes. A result of 0 means the page
 * moved and 2 means it did not.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class comisiones : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Advances the offset by one page size only when the filtered count is at least one page and
      /// GRID_nEOF is 0. Otherwise it returns 2 at once and leaves the offset as it was. The check
      /// that more rows lie past the current page rests on GRID_nEOF, not on comparing the offset
      /// with the count. For example, with 25 records, 10 per page, offset 0 and GRID_nEOF 0, the
      /// test 25 &gt;= 10 passes and the offset becomes 10. With 8 records the test 8 &gt;= 10
      /// fails and 2 is returned.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         // Brings the Comisionesds_* copies up to date with the current filter values before
         // anything counts or reloads rows. The same 41 assignments open subGrid_fnc_Recordcount and
         // all five paging handlers, so a filter that is added or renamed in one block has to be
         // matched in the other five.
         AV215Comisionesds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV216Comisionesds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV217Comisionesds_3_cplanpagodocumentadofolio1 = AV197cPlanPagoDocumentadoFolio1;
         AV218Comisionesds_4_cuentacorrientefecha1 = AV91CuentaCorrienteFecha1;
         AV219Comisionesds_5_cuentacorrientefecha_to1 = AV92CuentaCorrienteFecha_To1;
         AV220Comisionesds_6_monedaorigen1 = AV90MonedaOrigen1;
         // Only filter rows 2 and 3 carry an enabled flag among these copies; row 1 is copied
         // without one.
         AV221Comisionesds_7_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV222Comisionesds_8_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV223Comisionesds_9_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV224Comisionesds_10_cplanpagodocumentadofolio2 = AV198cPlanPagoDocumentadoFolio2;
         AV225Comisionesds_11_cuentacorrientefecha2 = AV95CuentaCorrienteFecha2;
         AV226Comisionesds_12_cuentacorrientefecha_to2 = AV96CuentaCorrienteFecha_To2;
         AV227Comisionesds_13_monedaorigen2 = AV94MonedaOrigen2;
         AV228Comisionesds_14_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV229Comisionesds_15_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV230Comisionesds_16_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV231Comisionesds_17_cplanpagodocumentadofolio3 = AV199cPlanPagoDocumentadoFolio3;
         AV232Comisionesds_18_cuentacorrientefecha3 = AV99CuentaCorrienteFecha3;
         AV233Comisionesds_19_cuentacorrientefecha_to3 = AV100CuentaCorrienteFecha_To3;
         AV234Comisionesds_20_monedaorigen3 = AV98MonedaOrigen3;
         // From here on the copies hold the per-column filters: a value, a _Sel selection or a _to
         // upper bound for range columns.
         AV235Comisionesds_21_tfcplanpagodocumentadofolio = AV133TFcPlanPagoDocumentadoFolio;
         AV236Comisionesds_22_tfcplanpagodocumentadofolio_sel = AV134TFcPlanPagoDocumentadoFolio_Sel;
         AV237Comisionesds_23_tfcuentacorrienteglosa = AV63TFCuentaCorrienteGlosa;
         AV238Comisionesds_24_tfcuentacorrienteglosa_sel = AV64TFCuentaCorrienteGlosa_Sel;
         AV239Comisionesds_25_tfcuentacorrientefecha = AV67TFCuentaCorrienteFecha;
         AV240Comisionesds_26_tfcuentacorrientefecha_to = AV68TFCuentaCorrienteFecha_To;
         AV241Comisionesds_27_tfmonedaorigen = AV73TFMonedaOrigen;
         AV242Comisionesds_28_tfmonedaorigen_sel = AV74TFMonedaOrigen_Sel;
         AV243Comisionesds_29_tfcuentacorrientemonto = AV102TFCuentaCorrienteMonto;
         AV244Comisionesds_30_tfcuentacorrientemonto_to = AV103TFCuentaCorrienteMonto_To;
         AV245Comisionesds_31_tfcuentacorrientetipocambio = AV106TFCuentaCorrienteTipoCambio;
         AV246Comisionesds_32_tfcuentacorrientetipocambio_to = AV107TFCuentaCorrienteTipoCambio_To;
         AV247Comisionesds_33_tfcuentacorrientedebehaber_sels = AV111TFCuentaCorrienteDebeHaber_Sels;
         AV248Comisionesds_34_tfcuentacorrientedebe = AV114TFCuentaCorrienteDebe;
         AV249Comisionesds_35_tfcuentacorrientedebe_to = AV115TFCuentaCorrienteDebe_To;
         AV250Comisionesds_36_tfcuentacorrientehaber = AV118TFCuentaCorrienteHaber;
         AV251Comisionesds_37_tfcuentacorrientehaber_to = AV119TFCuentaCorrienteHaber_To;
         AV252Comisionesds_38_tfcuentacorrientesaldo = AV122TFCuentaCorrienteSaldo;
         AV253Comisionesds_39_tfcuentacorrientesaldo_to = AV123TFCuentaCorrienteSaldo_To;
         AV254Comisionesds_40_tfcuentacorrientecomprobantepago = AV126TFCuentaCorrienteComprobantePago;
         AV255Comisionesds_41_tfcuentacorrientecomprobantepago_sel = AV127TFCuentaCorrienteComprobantePago_Sel;
         // The count is taken after the copies are refreshed, so it reflects the filters as they
         // stand on this request rather than on an earlier one.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // Both parts must hold: a result set smaller than one page never advances, and neither
         // does a grid already flagged at its end through GRID_nEOF.
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            // Moves forward by exactly one page size, so the offset stays a multiple of the page
            // size when it started as one; 10 with 10 per page becomes 20.
            GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( );
         }
         else
         {
            // This early return skips the hidden field, the grid refresh and the integrity hashes,
            // so the client gets no new offset.
            return 2 ;
         }
         // Publishes the new offset in a hidden form field named after the variable, formatted as
         // a left-trimmed integer of up to 15 digits with no decimals and no group separator.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // Only this handler also sets the offset as a property of GridContainer. The previous,
         // last and go-to handlers write the hidden field alone.
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         // The grid is reloaded here only in full Ajax mode. Outside it, the method just records
         // the new offset.
         if ( isFullAjaxMode( ) )
         {
            // The refresh gets the user-facing AV variables, not the Comisionesds_* copies,
            // together with the row count, ordering, grid state, filter-removal flags, the active
            // broker value, Gx_date and AV129CorredorId.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV197cPlanPagoDocumentadoFolio1, AV91CuentaCorrienteFecha1, AV92CuentaCorrienteFecha_To1, AV90MonedaOrigen1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV198cPlanPagoDocumentadoFolio2, AV95CuentaCorrienteFecha2, AV96CuentaCorrienteFecha_To2, AV94MonedaOrigen2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV199cPlanPagoDocumentadoFolio3, AV99CuentaCorrienteFecha3, AV100CuentaCorrienteFecha_To3, AV98MonedaOrigen3, AV52ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV44ColumnsSelector, AV133TFcPlanPagoDocumentadoFolio, AV134TFcPlanPagoDocumentadoFolio_Sel, AV63TFCuentaCorrienteGlosa, AV64TFCuentaCorrienteGlosa_Sel, AV67TFCuentaCorrienteFecha, AV68TFCuentaCorrienteFecha_To, AV73TFMonedaOrigen, AV74TFMonedaOrigen_Sel, AV102TFCuentaCorrienteMonto, AV103TFCuentaCorrienteMonto_To, AV106TFCuentaCorrienteTipoCambio, AV107TFCuentaCorrienteTipoCambio_To, AV111TFCuentaCorrienteDebeHaber_Sels, AV114TFCuentaCorrienteDebe, AV115TFCuentaCorrienteDebe_To, AV118TFCuentaCorrienteHaber, AV119TFCuentaCorrienteHaber_To, AV122TFCuentaCorrienteSaldo, AV123TFCuentaCorrienteSaldo_To, AV126TFCuentaCorrienteComprobantePago, AV127TFCuentaCorrienteComprobantePago_Sel, AV256Pgmname, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV130SDTInfoCorredores.gxTpr_Corredoractivo, Gx_date, AV129CorredorId) ;
         }
         // The hashes are sent only on the path where the offset moved, after any refresh.
         send_integrity_footer_hashes( ) ;
         // GRID_nEOF is read again here, after any refresh, so the result is 0 while it is still 0
         // and 2 once it is set, even though the offset has already advanced.
         return (short)(((GRID_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps the offset back by one page size when at least one full page lies before it, and
      /// returns 2 otherwise. It never asks for the record count, because moving back needs only
      /// the current offset. For example, offset 20 with 10 per page becomes 10. Offset 5 fails the
      /// test, returns 2 and stays at 5, without snapping to 0.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         AV215Comisionesds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV216Comisionesds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV217Comisionesds_3_cplanpagodocumentadofolio1 = AV197cPlanPagoDocumentadoFolio1;
         AV218Comisionesds_4_cuentacorrientefecha1 = AV91CuentaCorrienteFecha1;
         AV219Comisionesds_5_cuentacorrientefecha_to1 = AV92CuentaCorrienteFecha_To1;
         AV220Comisionesds_6_monedaorigen1 = AV90MonedaOrigen1;
         AV221Comisionesds_7_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV222Comisionesds_8_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV223Comisionesds_9_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV224Comisionesds_10_cplanpagodocumentadofolio2 = AV198cPlanPagoDocumentadoFolio2;
         AV225Comisionesds_11_cuentacorrientefecha2 = AV95CuentaCorrienteFecha2;
         AV226Comisionesds_12_cuentacorrientefecha_to2 = AV96CuentaCorrienteFecha_To2;
         AV227Comisionesds_13_monedaorigen2 = AV94MonedaOrigen2;
         AV228Comisionesds_14_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV229Comisionesds_15_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV230Comisionesds_16_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV231Comisionesds_17_cplanpagodocumentadofolio3 = AV199cPlanPagoDocumentadoFolio3;
         AV232Comisionesds_18_cuentacorrientefecha3 = AV99CuentaCorrienteFecha3;
         AV233Comisionesds_19_cuentacorrientefecha_to3 = AV100CuentaCorrienteFecha_To3;
         AV234Comisionesds_20_monedaorigen3 = AV98MonedaOrigen3;
         AV235Comisionesds_21_tfcplanpagodocumentadofolio = AV133TFcPlanPagoDocumentadoFolio;
         AV236Comisionesds_22_tfcplanpagodocumentadofolio_sel = AV134TFcPlanPagoDocumentadoFolio_Sel;
         AV237Comisionesds_23_tfcuentacorrienteglosa = AV63TFCuentaCorrienteGlosa;
         AV238Comisionesds_24_tfcuentacorrienteglosa_sel = AV64TFCuentaCorrienteGlosa_Sel;
         AV239Comisionesds_25_tfcuentacorrientefecha = AV67TFCuentaCorrienteFecha;
         AV240Comisionesds_26_tfcuentacorrientefecha_to = AV68TFCuentaCorrienteFecha_To;
         AV241Comisionesds_27_tfmonedaorigen = AV73TFMonedaOrigen;
         AV242Comisionesds_28_tfmonedaorigen_sel = AV74TFMonedaOrigen_Sel;
         AV243Comisionesds_29_tfcuentacorrientemonto = AV102TFCuentaCorrienteMonto;
         AV244Comisionesds_30_tfcuentacorrientemonto_to = AV103TFCuentaCorrienteMonto_To;
         AV245Comisionesds_31_tfcuentacorrientetipocambio = AV106TFCuentaCorrienteTipoCambio;
         AV246Comisionesds_32_tfcuentacorrientetipocambio_to = AV107TFCuentaCorrienteTipoCambio_To;
         AV247Comisionesds_33_tfcuentacorrientedebehaber_sels = AV111TFCuentaCorrienteDebeHaber_Sels;
         AV248Comisionesds_34_tfcuentacorrientedebe = AV114TFCuentaCorrienteDebe;
         AV249Comisionesds_35_tfcuentacorrientedebe_to = AV115TFCuentaCorrienteDebe_To;
         AV250Comisionesds_36_tfcuentacorrientehaber = AV118TFCuentaCorrienteHaber;
         AV251Comisionesds_37_tfcuentacorrientehaber_to = AV119TFCuentaCorrienteHaber_To;
         AV252Comisionesds_38_tfcuentacorrientesaldo = AV122TFCuentaCorrienteSaldo;
         AV253Comisionesds_39_tfcuentacorrientesaldo_to = AV123TFCuentaCorrienteSaldo_To;
         AV254Comisionesds_40_tfcuentacorrientecomprobantepago = AV126TFCuentaCorrienteComprobantePago;
         AV255Comisionesds_41_tfcuentacorrientecomprobantepago_sel = AV127TFCuentaCorrienteComprobantePago_Sel;
         // An offset smaller than one page counts as the first page, so the subtraction can never
         // make it negative.
         if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
         {
            GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage-subGrid_fnc_Recordsperpage( );
         }
         else
         {
            // As in the next-page handler, no hidden field, refresh or hashes are produced when
            // the page does not move.
            return 2 ;
         }
         // Unlike the next-page handler, no GridContainer property is set here, only the hidden
         // field.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            // The same refresh call as in the other handlers, with the live filter variables and
            // the new offset.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV197cPlanPagoDocumentadoFolio1, AV91CuentaCorrienteFecha1, AV92CuentaCorrienteFecha_To1, AV90MonedaOrigen1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV198cPlanPagoDocumentadoFolio2, AV95CuentaCorrienteFecha2, AV96CuentaCorrienteFecha_To2, AV94MonedaOrigen2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV199cPlanPagoDocumentadoFolio3, AV99CuentaCorrienteFecha3, AV100CuentaCorrienteFecha_To3, AV98MonedaOrigen3, AV52ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV44ColumnsSelector, AV133TFcPlanPagoDocumentadoFolio, AV134TFcPlanPagoDocumentadoFolio_Sel, AV63TFCuentaCorrienteGlosa, AV64TFCuentaCorrienteGlosa_Sel, AV67TFCuentaCorrienteFecha, AV68TFCuentaCorrienteFecha_To, AV73TFMonedaOrigen, AV74TFMonedaOrigen_Sel, AV102TFCuentaCorrienteMonto, AV103TFCuentaCorrienteMonto_To, AV106TFCuentaCorrienteTipoCambio, AV107TFCuentaCorrienteTipoCambio_To, AV111TFCuentaCorrienteDebeHaber_Sels, AV114TFCuentaCorrienteDebe, AV115TFCuentaCorrienteDebe_To, AV118TFCuentaCorrienteHaber, AV119TFCuentaCorrienteHaber_To, AV122TFCuentaCorrienteSaldo, AV123TFCuentaCorrienteSaldo_To, AV126TFCuentaCorrienteComprobantePago, AV127TFCuentaCorrienteComprobantePago_Sel, AV256Pgmname, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV130SDTInfoCorredores.gxTpr_Corredoractivo, Gx_date, AV129CorredorId) ;
         }
         // The hashes follow the hidden field and any refresh, in the same order as in the other
         // handlers.
         send_integrity_footer_hashes( ) ;
         // Returns 0 whenever the offset moved, without looking at GRID_nEOF.
         return 0 ;
      }

      /// <summary>
      /// Places the offset at the start of the last page by counting the filtered records. When the
      /// count divides evenly by the page size, the last page is a full one. Otherwise the last
      /// page holds the remainder. For example, with 10 per page, 25 records give 25 − 5 = 20, 30
      /// records give 30 − 10 = 20, and 10 or fewer records, including none, give 0. It always
      /// returns 0.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         AV215Comisionesds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV216Comisionesds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV217Comisionesds_3_cplanpagodocumentadofolio1 = AV197cPlanPagoDocumentadoFolio1;
         AV218Comisionesds_4_cuentacorrientefecha1 = AV91CuentaCorrienteFecha1;
         AV219Comisionesds_5_cuentacorrientefecha_to1 = AV92CuentaCorrienteFecha_To1;
         AV220Comisionesds_6_monedaorigen1 = AV90MonedaOrigen1;
         AV221Comisionesds_7_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV222Comisionesds_8_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV223Comisionesds_9_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV224Comisionesds_10_cplanpagodocumentadofolio2 = AV198cPlanPagoDocumentadoFolio2;
         AV225Comisionesds_11_cuentacorrientefecha2 = AV95CuentaCorrienteFecha2;
         AV226Comisionesds_12_cuentacorrientefecha_to2 = AV96CuentaCorrienteFecha_To2;
         AV227Comisionesds_13_monedaorigen2 = AV94MonedaOrigen2;
         AV228Comisionesds_14_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV229Comisionesds_15_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV230Comisionesds_16_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV231Comisionesds_17_cplanpagodocumentadofolio3 = AV199cPlanPagoDocumentadoFolio3;
         AV232Comisionesds_18_cuentacorrientefecha3 = AV99CuentaCorrienteFecha3;
         AV233Comisionesds_19_cuentacorrientefecha_to3 = AV100CuentaCorrienteFecha_To3;
         AV234Comisionesds_20_monedaorigen3 = AV98MonedaOrigen3;
         AV235Comisionesds_21_tfcplanpagodocumentadofolio = AV133TFcPlanPagoDocumentadoFolio;
         AV236Comisionesds_22_tfcplanpagodocumentadofolio_sel = AV134TFcPlanPagoDocumentadoFolio_Sel;
         AV237Comisionesds_23_tfcuentacorrienteglosa = AV63TFCuentaCorrienteGlosa;
         AV238Comisionesds_24_tfcuentacorrienteglosa_sel = AV64TFCuentaCorrienteGlosa_Sel;
         AV239Comisionesds_25_tfcuentacorrientefecha = AV67TFCuentaCorrienteFecha;
         AV240Comisionesds_26_tfcuentacorrientefecha_to = AV68TFCuentaCorrienteFecha_To;
         AV241Comisionesds_27_tfmonedaorigen = AV73TFMonedaOrigen;
         AV242Comisionesds_28_tfmonedaorigen_sel = AV74TFMonedaOrigen_Sel;
         AV243Comisionesds_29_tfcuentacorrientemonto = AV102TFCuentaCorrienteMonto;
         AV244Comisionesds_30_tfcuentacorrientemonto_to = AV103TFCuentaCorrienteMonto_To;
         AV245Comisionesds_31_tfcuentacorrientetipocambio = AV106TFCuentaCorrienteTipoCambio;
         AV246Comisionesds_32_tfcuentacorrientetipocambio_to = AV107TFCuentaCorrienteTipoCambio_To;
         AV247Comisionesds_33_tfcuentacorrientedebehaber_sels = AV111TFCuentaCorrienteDebeHaber_Sels;
         AV248Comisionesds_34_tfcuentacorrientedebe = AV114TFCuentaCorrienteDebe;
         AV249Comisionesds_35_tfcuentacorrientedebe_to = AV115TFCuentaCorrienteDebe_To;
         AV250Comisionesds_36_tfcuentacorrientehaber = AV118TFCuentaCorrienteHaber;
         AV251Comisionesds_37_tfcuentacorrientehaber_to = AV119TFCuentaCorrienteHaber_To;
         AV252Comisionesds_38_tfcuentacorrientesaldo = AV122TFCuentaCorrienteSaldo;
         AV253Comisionesds_39_tfcuentacorrientesaldo_to = AV123TFCuentaCorrienteSaldo_To;
         AV254Comisionesds_40_tfcuentacorrientecomprobantepago = AV126TFCuentaCorrienteComprobantePago;
         AV255Comisionesds_41_tfcuentacorrientecomprobantepago_sel = AV127TFCuentaCorrienteComprobantePago_Sel;
         // The count is needed here because the last page's position depends on the total, unlike
         // the previous and go-to handlers.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // A count equal to the page size fills exactly one page, so it falls to the else branch
         // and the offset stays at 0.
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // A zero remainder means the final page is full. Subtracting the remainder would then
            // land past the last row, so a whole page size is subtracted instead.
            if ( ((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))) == 0 )
            {
               GRID_nFirstRecordOnPage = GRID_nRecordCount-subGrid_fnc_Recordsperpage( );
            }
            else
            {
               // Subtracting the remainder leaves the offset at the highest multiple of the page
               // size below the count, for example 47 − 7 = 40 with 10 per page, showing the last
               // 7 rows.
               GRID_nFirstRecordOnPage = GRID_nRecordCount-((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( ))));
            }
         }
         else
         {
            // Everything fits on one page, or nothing matched, so the first page is also the last.
            GRID_nFirstRecordOnPage = 0;
         }
         // The offset is written to the hidden field whether or not it changed, for example when
         // it was already on the last page.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            // The refresh shows the page just placed, using the live filter variables and
            // ordering.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV197cPlanPagoDocumentadoFolio1, AV91CuentaCorrienteFecha1, AV92CuentaCorrienteFecha_To1, AV90MonedaOrigen1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV198cPlanPagoDocumentadoFolio2, AV95CuentaCorrienteFecha2, AV96CuentaCorrienteFecha_To2, AV94MonedaOrigen2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV199cPlanPagoDocumentadoFolio3, AV99CuentaCorrienteFecha3, AV100CuentaCorrienteFecha_To3, AV98MonedaOrigen3, AV52ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV44ColumnsSelector, AV133TFcPlanPagoDocumentadoFolio, AV134TFcPlanPagoDocumentadoFolio_Sel, AV63TFCuentaCorrienteGlosa, AV64TFCuentaCorrienteGlosa_Sel, AV67TFCuentaCorrienteFecha, AV68TFCuentaCorrienteFecha_To, AV73TFMonedaOrigen, AV74TFMonedaOrigen_Sel, AV102TFCuentaCorrienteMonto, AV103TFCuentaCorrienteMonto_To, AV106TFCuentaCorrienteTipoCambio, AV107TFCuentaCorrienteTipoCambio_To, AV111TFCuentaCorrienteDebeHaber_Sels, AV114TFCuentaCorrienteDebe, AV115TFCuentaCorrienteDebe_To, AV118TFCuentaCorrienteHaber, AV119TFCuentaCorrienteHaber_To, AV122TFCuentaCorrienteSaldo, AV123TFCuentaCorrienteSaldo_To, AV126TFCuentaCorrienteComprobantePago, AV127TFCuentaCorrienteComprobantePago_Sel, AV256Pgmname, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV130SDTInfoCorredores.gxTpr_Corredoractivo, Gx_date, AV129CorredorId) ;
         }
         // This handler has no early exit, so the hashes are always sent.
         send_integrity_footer_hashes( ) ;
         // Always returns 0, even when the offset did not change.
         return 0 ;
      }

      /// <summary>
      /// Turns a one-based page number into a record offset: page n starts at pagesize × (n − 1). A
      /// page number of 0 or below is treated as page 1. The number is not compared with the record
      /// count here, so page 5 with 10 per page gives offset 40 even if only 25 records match. It
      /// returns 0 in every case.
      /// </summary>
      protected int subgrid_gotopage( int nPageNo )
      {
         AV215Comisionesds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV216Comisionesds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV217Comisionesds_3_cplanpagodocumentadofolio1 = AV197cPlanPagoDocumentadoFolio1;
         AV218Comisionesds_4_cuentacorrientefecha1 = AV91CuentaCorrienteFecha1;
         AV219Comisionesds_5_cuentacorrientefecha_to1 = AV92CuentaCorrienteFecha_To1;
         AV220Comisionesds_6_monedaorigen1 = AV90MonedaOrigen1;
         AV221Comisionesds_7_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV222Comisionesds_8_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV223Comisionesds_9_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV224Comisionesds_10_cplanpagodocumentadofolio2 = AV198cPlanPagoDocumentadoFolio2;
         AV225Comisionesds_11_cuentacorrientefecha2 = AV95CuentaCorrienteFecha2;
         AV226Comisionesds_12_cuentacorrientefecha_to2 = AV96CuentaCorrienteFecha_To2;
         AV227Comisionesds_13_monedaorigen2 = AV94MonedaOrigen2;
         AV228Comisionesds_14_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV229Comisionesds_15_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV230Comisionesds_16_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV231Comisionesds_17_cplanpagodocumentadofolio3 = AV199cPlanPagoDocumentadoFolio3;
         AV232Comisionesds_18_cuentacorrientefecha3 = AV99CuentaCorrienteFecha3;
         AV233Comisionesds_19_cuentacorrientefecha_to3 = AV100CuentaCorrienteFecha_To3;
         AV234Comisionesds_20_monedaorigen3 = AV98MonedaOrigen3;
         AV235Comisionesds_21_tfcplanpagodocumentadofolio = AV133TFcPlanPagoDocumentadoFolio;
         AV236Comisionesds_22_tfcplanpagodocumentadofolio_sel = AV134TFcPlanPagoDocumentadoFolio_Sel;
         AV237Comisionesds_23_tfcuentacorrienteglosa = AV63TFCuentaCorrienteGlosa;
         AV238Comisionesds_24_tfcuentacorrienteglosa_sel = AV64TFCuentaCorrienteGlosa_Sel;
         AV239Comisionesds_25_tfcuentacorrientefecha = AV67TFCuentaCorrienteFecha;
         AV240Comisionesds_26_tfcuentacorrientefecha_to = AV68TFCuentaCorrienteFecha_To;
         AV241Comisionesds_27_tfmonedaorigen = AV73TFMonedaOrigen;
         AV242Comisionesds_28_tfmonedaorigen_sel = AV74TFMonedaOrigen_Sel;
         AV243Comisionesds_29_tfcuentacorrientemonto = AV102TFCuentaCorrienteMonto;
         AV244Comisionesds_30_tfcuentacorrientemonto_to = AV103TFCuentaCorrienteMonto_To;
         AV245Comisionesds_31_tfcuentacorrientetipocambio = AV106TFCuentaCorrienteTipoCambio;
         AV246Comisionesds_32_tfcuentacorrientetipocambio_to = AV107TFCuentaCorrienteTipoCambio_To;
         AV247Comisionesds_33_tfcuentacorrientedebehaber_sels = AV111TFCuentaCorrienteDebeHaber_Sels;
         AV248Comisionesds_34_tfcuentacorrientedebe = AV114TFCuentaCorrienteDebe;
         AV249Comisionesds_35_tfcuentacorrientedebe_to = AV115TFCuentaCorrienteDebe_To;
         AV250Comisionesds_36_tfcuentacorrientehaber = AV118TFCuentaCorrienteHaber;
         AV251Comisionesds_37_tfcuentacorrientehaber_to = AV119TFCuentaCorrienteHaber_To;
         AV252Comisionesds_38_tfcuentacorrientesaldo = AV122TFCuentaCorrienteSaldo;
         AV253Comisionesds_39_tfcuentacorrientesaldo_to = AV123TFCuentaCorrienteSaldo_To;
         AV254Comisionesds_40_tfcuentacorrientecomprobantepago = AV126TFCuentaCorrienteComprobantePago;
         AV255Comisionesds_41_tfcuentacorrientecomprobantepago_sel = AV127TFCuentaCorrienteComprobantePago_Sel;
         if ( nPageNo > 0 )
         {
            // Worked case: page 3 with 10 per page gives 10 × 2 = 20. The product is cast to long
            // to match the type of the offset field.
            GRID_nFirstRecordOnPage = (long)(subGrid_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            // Zero and negative page numbers both map to the first page rather than to a negative
            // offset.
            GRID_nFirstRecordOnPage = 0;
         }
         // The computed offset is published the same way as in the other handlers, as a trimmed
         // integer without decimals.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            // In full Ajax mode the grid reloads at the requested offset with the current filters,
            // ordering and grid state.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV197cPlanPagoDocumentadoFolio1, AV91CuentaCorrienteFecha1, AV92CuentaCorrienteFecha_To1, AV90MonedaOrigen1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV198cPlanPagoDocumentadoFolio2, AV95CuentaCorrienteFecha2, AV96CuentaCorrienteFecha_To2, AV94MonedaOrigen2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV199cPlanPagoDocumentadoFolio3, AV99CuentaCorrienteFecha3, AV100CuentaCorrienteFecha_To3, AV98MonedaOrigen3, AV52ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV44ColumnsSelector, AV133TFcPlanPagoDocumentadoFolio, AV134TFcPlanPagoDocumentadoFolio_Sel, AV63TFCuentaCorrienteGlosa, AV64TFCuentaCorrienteGlosa_Sel, AV67TFCuentaCorrienteFecha, AV68TFCuentaCorrienteFecha_To, AV73TFMonedaOrigen, AV74TFMonedaOrigen_Sel, AV102TFCuentaCorrienteMonto, AV103TFCuentaCorrienteMonto_To, AV106TFCuentaCorrienteTipoCambio, AV107TFCuentaCorrienteTipoCambio_To, AV111TFCuentaCorrienteDebeHaber_Sels, AV114TFCuentaCorrienteDebe, AV115TFCuentaCorrienteDebe_To, AV118TFCuentaCorrienteHaber, AV119TFCuentaCorrienteHaber_To, AV122TFCuentaCorrienteSaldo, AV123TFCuentaCorrienteSaldo_To, AV126TFCuentaCorrienteComprobantePago, AV127TFCuentaCorrienteComprobantePago_Sel, AV256Pgmname, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV130SDTInfoCorredores.gxTpr_Corredoractivo, Gx_date, AV129CorredorId) ;
         }
         // Hashes are sent on this handler's single path, after the hidden field and any refresh.
         send_integrity_footer_hashes( ) ;
         // The go-to handler never reports the end of data, unlike the next-page handler, which
         // reads GRID_nEOF.
         return 0 ;
      }

	}
}
