/*
 * Handles paging for the comisiones grid: it counts the rows that match the current filters, works
 * out the page size and current page number, and resets the grid to its first page. Both
 * subGrid_fnc_Recordcount and subgrid_firstpage copy the live filter fields (AV17 through AV127)
 * into the AV215 to AV255 snapshot fields, which the count query reads. The count path registers
 * dynamic parameters on cursor 1, turns text filters into trailing-wildcard patterns, executes the
 * cursor, reads one total and closes the cursor. Page size comes from subGrid_Rows, and the
 * current page is derived from GRID_nFirstRecordOnPage, which subgrid_firstpage sets to zero and
 * writes to a hidden field before an optional refresh.
 */
using System;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class comisiones : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns the number of rows that match every active filter. It takes no arguments and reads
      /// only shared fields. As a side effect it leaves the snapshot fields, the l-prefixed pattern
      /// fields and GRID_nRecordCount set, so later code reading those fields sees the values from
      /// this call.
      /// </summary>
      protected int subGrid_fnc_Recordcount( )
      {
         // This block must stay identical to its copies in the paging handlers. If they differ, the
         // count and the page-1 reset would work from different filters and the reported totals
         // would not match the rows shown.
         AV215Comisionesds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1 ;
         // Filter group 1 has no enabled flag, unlike groups 2 and 3. Its selector, operator,
         // folio text, date range and currency text are copied without any condition.
         AV216Comisionesds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1 ;
         AV217Comisionesds_3_cplanpagodocumentadofolio1 = AV197cPlanPagoDocumentadoFolio1 ;
         AV218Comisionesds_4_cuentacorrientefecha1 = AV91CuentaCorrienteFecha1 ;
         AV219Comisionesds_5_cuentacorrientefecha_to1 = AV92CuentaCorrienteFecha_To1 ;
         AV220Comisionesds_6_monedaorigen1 = AV90MonedaOrigen1 ;
         // Groups 2 and 3 each put an enabled flag ahead of the same selector, operator, folio,
         // date-range and currency fields that group 1 has.
         AV221Comisionesds_7_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2 ;
         AV222Comisionesds_8_dynamicfiltersselector2 = AV21DynamicFiltersSelector2 ;
         AV223Comisionesds_9_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2 ;
         AV224Comisionesds_10_cplanpagodocumentadofolio2 = AV198cPlanPagoDocumentadoFolio2 ;
         AV225Comisionesds_11_cuentacorrientefecha2 = AV95CuentaCorrienteFecha2 ;
         AV226Comisionesds_12_cuentacorrientefecha_to2 = AV96CuentaCorrienteFecha_To2 ;
         AV227Comisionesds_13_monedaorigen2 = AV94MonedaOrigen2 ;
         AV228Comisionesds_14_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3 ;
         AV229Comisionesds_15_dynamicfiltersselector3 = AV25DynamicFiltersSelector3 ;
         AV230Comisionesds_16_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3 ;
         AV231Comisionesds_17_cplanpagodocumentadofolio3 = AV199cPlanPagoDocumentadoFolio3 ;
         AV232Comisionesds_18_cuentacorrientefecha3 = AV99CuentaCorrienteFecha3 ;
         AV233Comisionesds_19_cuentacorrientefecha_to3 = AV100CuentaCorrienteFecha_To3 ;
         AV234Comisionesds_20_monedaorigen3 = AV98MonedaOrigen3 ;
         // From here on the fields are the per-column filters. Text columns come as a value plus a
         // _Sel value, and numeric and date columns come as a from/to pair.
         AV235Comisionesds_21_tfcplanpagodocumentadofolio = AV133TFcPlanPagoDocumentadoFolio ;
         AV236Comisionesds_22_tfcplanpagodocumentadofolio_sel = AV134TFcPlanPagoDocumentadoFolio_Sel ;
         AV237Comisionesds_23_tfcuentacorrienteglosa = AV63TFCuentaCorrienteGlosa ;
         AV238Comisionesds_24_tfcuentacorrienteglosa_sel = AV64TFCuentaCorrienteGlosa_Sel ;
         AV239Comisionesds_25_tfcuentacorrientefecha = AV67TFCuentaCorrienteFecha ;
         AV240Comisionesds_26_tfcuentacorrientefecha_to = AV68TFCuentaCorrienteFecha_To ;
         AV241Comisionesds_27_tfmonedaorigen = AV73TFMonedaOrigen ;
         AV242Comisionesds_28_tfmonedaorigen_sel = AV74TFMonedaOrigen_Sel ;
         AV243Comisionesds_29_tfcuentacorrientemonto = AV102TFCuentaCorrienteMonto ;
         AV244Comisionesds_30_tfcuentacorrientemonto_to = AV103TFCuentaCorrienteMonto_To ;
         AV245Comisionesds_31_tfcuentacorrientetipocambio = AV106TFCuentaCorrienteTipoCambio ;
         AV246Comisionesds_32_tfcuentacorrientetipocambio_to = AV107TFCuentaCorrienteTipoCambio_To ;
         // The debit/credit column filter is a collection, not a single value. Its Count is passed
         // to dynParam as a separate entry, in addition to the collection itself.
         AV247Comisionesds_33_tfcuentacorrientedebehaber_sels = AV111TFCuentaCorrienteDebeHaber_Sels ;
         AV248Comisionesds_34_tfcuentacorrientedebe = AV114TFCuentaCorrienteDebe ;
         AV249Comisionesds_35_tfcuentacorrientedebe_to = AV115TFCuentaCorrienteDebe_To ;
         AV250Comisionesds_36_tfcuentacorrientehaber = AV118TFCuentaCorrienteHaber ;
         AV251Comisionesds_37_tfcuentacorrientehaber_to = AV119TFCuentaCorrienteHaber_To ;
         AV252Comisionesds_38_tfcuentacorrientesaldo = AV122TFCuentaCorrienteSaldo ;
         AV253Comisionesds_39_tfcuentacorrientesaldo_to = AV123TFCuentaCorrienteSaldo_To ;
         AV254Comisionesds_40_tfcuentacorrientecomprobantepago = AV126TFCuentaCorrienteComprobantePago ;
         // The comprobante filter, like the other text columns, is copied as a value and a _Sel
         // value. Only the value later gets a wildcard pattern.
         AV255Comisionesds_41_tfcuentacorrientecomprobantepago_sel = AV127TFCuentaCorrienteComprobantePago_Sel ;
         // The values handed to dynParam are positional: comisiones__default.getDynamicStatement
         // reads them by index, so adding, removing or reordering a value here means changing
         // it in the same place. The current row fields (A47, A60, A40 and
         // the rest) and the sort settings AV14OrderedBy and AV15OrderedDsc travel with the filter
         // snapshot, so the count is built from the same inputs as the grid query.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              A47CuentaCorrienteDebeHaber ,
                                              AV247Comisionesds_33_tfcuentacorrientedebehaber_sels ,
                                              AV215Comisionesds_1_dynamicfiltersselector1 ,
                                              AV216Comisionesds_2_dynamicfiltersoperator1 ,
                                              AV217Comisionesds_3_cplanpagodocumentadofolio1 ,
                                              AV218Comisionesds_4_cuentacorrientefecha1 ,
                                              AV219Comisionesds_5_cuentacorrientefecha_to1 ,
                                              AV220Comisionesds_6_monedaorigen1 ,
                                              AV221Comisionesds_7_dynamicfiltersenabled2 ,
                                              AV222Comisionesds_8_dynamicfiltersselector2 ,
                                              AV223Comisionesds_9_dynamicfiltersoperator2 ,
                                              AV224Comisionesds_10_cplanpagodocumentadofolio2 ,
                                              AV225Comisionesds_11_cuentacorrientefecha2 ,
                                              AV226Comisionesds_12_cuentacorrientefecha_to2 ,
                                              AV227Comisionesds_13_monedaorigen2 ,
                                              AV228Comisionesds_14_dynamicfiltersenabled3 ,
                                              AV229Comisionesds_15_dynamicfiltersselector3 ,
                                              AV230Comisionesds_16_dynamicfiltersoperator3 ,
                                              AV231Comisionesds_17_cplanpagodocumentadofolio3 ,
                                              AV232Comisionesds_18_cuentacorrientefecha3 ,
                                              AV233Comisionesds_19_cuentacorrientefecha_to3 ,
                                              AV234Comisionesds_20_monedaorigen3 ,
                                              AV236Comisionesds_22_tfcplanpagodocumentadofolio_sel ,
                                              AV235Comisionesds_21_tfcplanpagodocumentadofolio ,
                                              AV238Comisionesds_24_tfcuentacorrienteglosa_sel ,
                                              AV237Comisionesds_23_tfcuentacorrienteglosa ,
                                              AV239Comisionesds_25_tfcuentacorrientefecha ,
                                              AV240Comisionesds_26_tfcuentacorrientefecha_to ,
                                              AV242Comisionesds_28_tfmonedaorigen_sel ,
                                              AV241Comisionesds_27_tfmonedaorigen ,
                                              AV243Comisionesds_29_tfcuentacorrientemonto ,
                                              AV244Comisionesds_30_tfcuentacorrientemonto_to ,
                                              AV245Comisionesds_31_tfcuentacorrientetipocambio ,
                                              AV246Comisionesds_32_tfcuentacorrientetipocambio_to ,
                                              AV247Comisionesds_33_tfcuentacorrientedebehaber_sels.Count ,
                                              AV248Comisionesds_34_tfcuentacorrientedebe ,
                                              AV249Comisionesds_35_tfcuentacorrientedebe_to ,
                                              AV250Comisionesds_36_tfcuentacorrientehaber ,
                                              AV251Comisionesds_37_tfcuentacorrientehaber_to ,
                                              AV252Comisionesds_38_tfcuentacorrientesaldo ,
                                              AV253Comisionesds_39_tfcuentacorrientesaldo_to ,
                                              AV255Comisionesds_41_tfcuentacorrientecomprobantepago_sel ,
                                              AV254Comisionesds_40_tfcuentacorrientecomprobantepago ,
                                              A60cPlanPagoDocumentadoFolio ,
                                              A40CuentaCorrienteFecha ,
                                              A53MonedaOrigen ,
                                              A46CuentaCorrienteGlosa ,
                                              A51CuentaCorrienteMonto ,
                                              A54CuentaCorrienteTipoCambio ,
                                              A48CuentaCorrienteDebe ,
                                              A49CuentaCorrienteHaber ,
                                              A50CuentaCorrienteSaldo ,
                                              A52CuentaCorrienteComprobantePago ,
                                              AV14OrderedBy ,
                                              AV15OrderedDsc } ,
                                              new int[]{
                                              2, 10, 7, 2, 7, 8, 8, 7, 10, 7, 2, 7, 8, 8, 7, 10, 7, 2, 7, 8, 8, 7, 7, 7, 7, 7, 8, 8, 7, 7, 9, 9, 9, 9, 3, 9, 9, 9, 9, 9, 9, 7, 7, 7, 10, 8, 10, 7, 10, 7, 10, 9, 10, 9, 10, 9, 10, 9, 10, 9, 10, 7, 10, 2, 10
                                              }
         });
         // Text filters are turned into prefix patterns: trailing blanks are trimmed and a percent
         // sign is appended, so a folio filter of "A12   " becomes "A12%". The pattern is stored
         // in a separate l-prefixed field, and the snapshot value itself is left as it was.
         lV217Comisionesds_3_cplanpagodocumentadofolio1 = StringUtil.Concat( StringUtil.RTrim( AV217Comisionesds_3_cplanpagodocumentadofolio1), "%", "");
         lV217Comisionesds_3_cplanpagodocumentadofolio1 = StringUtil.Concat( StringUtil.RTrim( AV217Comisionesds_3_cplanpagodocumentadofolio1), "%", "");
         // The currency text of each group is handled the same way. In the execute call below,
         // each group's folio and currency patterns are each passed twice, one after the other.
         lV220Comisionesds_6_monedaorigen1 = StringUtil.Concat( StringUtil.RTrim( AV220Comisionesds_6_monedaorigen1), "%", "");
         lV220Comisionesds_6_monedaorigen1 = StringUtil.Concat( StringUtil.RTrim( AV220Comisionesds_6_monedaorigen1), "%", "");
         // Groups 2 and 3 repeat the folio and currency pattern steps with their own snapshot
         // fields. These patterns are built whether or not the group's enabled flag is set.
         lV224Comisionesds_10_cplanpagodocumentadofolio2 = StringUtil.Concat( StringUtil.RTrim( AV224Comisionesds_10_cplanpagodocumentadofolio2), "%", "");
         lV224Comisionesds_10_cplanpagodocumentadofolio2 = StringUtil.Concat( StringUtil.RTrim( AV224Comisionesds_10_cplanpagodocumentadofolio2), "%", "");
         lV227Comisionesds_13_monedaorigen2 = StringUtil.Concat( StringUtil.RTrim( AV227Comisionesds_13_monedaorigen2), "%", "");
         lV227Comisionesds_13_monedaorigen2 = StringUtil.Concat( StringUtil.RTrim( AV227Comisionesds_13_monedaorigen2), "%", "");
         lV231Comisionesds_17_cplanpagodocumentadofolio3 = StringUtil.Concat( StringUtil.RTrim( AV231Comisionesds_17_cplanpagodocumentadofolio3), "%", "");
         lV231Comisionesds_17_cplanpagodocumentadofolio3 = StringUtil.Concat( StringUtil.RTrim( AV231Comisionesds_17_cplanpagodocumentadofolio3), "%", "");
         lV234Comisionesds_20_monedaorigen3 = StringUtil.Concat( StringUtil.RTrim( AV234Comisionesds_20_monedaorigen3), "%", "");
         lV234Comisionesds_20_monedaorigen3 = StringUtil.Concat( StringUtil.RTrim( AV234Comisionesds_20_monedaorigen3), "%", "");
         // The column filters get one pattern each. In the execute call, each pattern sits next to
         // its exact _Sel value; for example, the folio pattern is followed by AV236.
         lV235Comisionesds_21_tfcplanpagodocumentadofolio = StringUtil.Concat( StringUtil.RTrim( AV235Comisionesds_21_tfcplanpagodocumentadofolio), "%", "");
         lV237Comisionesds_23_tfcuentacorrienteglosa = StringUtil.Concat( StringUtil.RTrim( AV237Comisionesds_23_tfcuentacorrienteglosa), "%", "");
         lV241Comisionesds_27_tfmonedaorigen = StringUtil.Concat( StringUtil.RTrim( AV241Comisionesds_27_tfmonedaorigen), "%", "");
         lV254Comisionesds_40_tfcuentacorrientecomprobantepago = StringUtil.Concat( StringUtil.RTrim( AV254Comisionesds_40_tfcuentacorrientecomprobantepago), "%", "");
         /* Using cursor H002D3 */
         pr_default.execute(1, new Object[] {lV217Comisionesds_3_cplanpagodocumentadofolio1, lV217Comisionesds_3_cplanpagodocumentadofolio1, AV218Comisionesds_4_cuentacorrientefecha1, AV219Comisionesds_5_cuentacorrientefecha_to1, AV218Comisionesds_4_cuentacorrientefecha1, AV218Comisionesds_4_cuentacorrientefecha1, AV218Comisionesds_4_cuentacorrientefecha1, lV220Comisionesds_6_monedaorigen1, lV220Comisionesds_6_monedaorigen1, lV224Comisionesds_10_cplanpagodocumentadofolio2, lV224Comisionesds_10_cplanpagodocumentadofolio2, AV225Comisionesds_11_cuentacorrientefecha2, AV226Comisionesds_12_cuentacorrientefecha_to2, AV225Comisionesds_11_cuentacorrientefecha2, AV225Comisionesds_11_cuentacorrientefecha2, AV225Comisionesds_11_cuentacorrientefecha2, lV227Comisionesds_13_monedaorigen2, lV227Comisionesds_13_monedaorigen2, lV231Comisionesds_17_cplanpagodocumentadofolio3, lV231Comisionesds_17_cplanpagodocumentadofolio3, AV232Comisionesds_18_cuentacorrientefecha3, AV233Comisionesds_19_cuentacorrientefecha_to3, AV232Comisionesds_18_cuentacorrientefecha3, AV232Comisionesds_18_cuentacorrientefecha3, AV232Comisionesds_18_cuentacorrientefecha3, lV234Comisionesds_20_monedaorigen3, lV234Comisionesds_20_monedaorigen3, lV235Comisionesds_21_tfcplanpagodocumentadofolio, AV236Comisionesds_22_tfcplanpagodocumentadofolio_sel, lV237Comisionesds_23_tfcuentacorrienteglosa, AV238Comisionesds_24_tfcuentacorrienteglosa_sel, AV239Comisionesds_25_tfcuentacorrientefecha, AV240Comisionesds_26_tfcuentacorrientefecha_to, lV241Comisionesds_27_tfmonedaorigen, AV242Comisionesds_28_tfmonedaorigen_sel, AV243Comisionesds_29_tfcuentacorrientemonto, AV244Comisionesds_30_tfcuentacorrientemonto_to, AV245Comisionesds_31_tfcuentacorrientetipocambio, AV246Comisionesds_32_tfcuentacorrientetipocambio_to, AV248Comisionesds_34_tfcuentacorrientedebe, AV249Comisionesds_35_tfcuentacorrientedebe_to, AV250Comisionesds_36_tfcuentacorrientehaber, AV251Comisionesds_37_tfcuentacorrientehaber_to, AV252Comisionesds_38_tfcuentacorrientesaldo, AV253Comisionesds_39_tfcuentacorrientesaldo_to, lV254Comisionesds_40_tfcuentacorrientecomprobantepago, AV255Comisionesds_41_tfcuentacorrientecomprobantepago_sel});
         // The total is read from the first element of H002D3_AGRID_nRecordCount right after
         // execute on cursor 1. It is copied to GRID_nRecordCount before close(1), so the value
         // outlives the cursor.
         GRID_nRecordCount = H002D3_AGRID_nRecordCount[0] ;
         // Cursor 1 is the same index used by dynParam and execute above. Closing it here ends
         // this use before the next count call registers new parameters on it.
         pr_default.close(1);
         // The stored count is narrowed to int for the return value, while GRID_nRecordCount keeps
         // it for other code in the class.
         return (int)(GRID_nRecordCount) ;
      }

      /// <summary>
      /// Gives the page size used in paging arithmetic. It depends only on subGrid_Rows.
      /// </summary>
      protected int subGrid_fnc_Recordsperpage( )
      {
         // A row setting of zero or less means the grid is not split into pages.
         if ( subGrid_Rows > 0 )
         {
            // Multiplying by one leaves the row setting unchanged: 20 rows gives a page size of
            // 20.
            return subGrid_Rows*1 ;
         }
         else
         {
            // Returning -1 rather than zero keeps the division in subGrid_fnc_Currentpage defined
            // when paging is off.
            return -1 ;
         }
      }

      /// <summary>
      /// Derives the one-based page number from the zero-based offset of the first row on the page.
      /// </summary>
      protected int subGrid_fnc_Currentpage( )
      {
         // The offset is divided by the page size, truncated by the long cast, and then
         // incremented. With 10 rows per page, an offset of 25 gives 2.5, then 2, then page 3, and
         // an offset of 0 gives page 1. With paging off the divisor is -1, so an offset of 0 still
         // gives page 1.
         return (int)(NumberUtil.Int( (long)(GRID_nFirstRecordOnPage/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Moves the grid back to its first page. It refreshes the filter snapshot, sets the row
      /// offset to zero, sends that offset to the client and, in full Ajax mode, reloads the grid.
      /// It returns 0.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         // Refreshing the snapshot here keeps the AV215 to AV255 fields current even when the
         // refresh below does not run.
         AV215Comisionesds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1 ;
         AV216Comisionesds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1 ;
         AV217Comisionesds_3_cplanpagodocumentadofolio1 = AV197cPlanPagoDocumentadoFolio1 ;
         AV218Comisionesds_4_cuentacorrientefecha1 = AV91CuentaCorrienteFecha1 ;
         AV219Comisionesds_5_cuentacorrientefecha_to1 = AV92CuentaCorrienteFecha_To1 ;
         AV220Comisionesds_6_monedaorigen1 = AV90MonedaOrigen1 ;
         AV221Comisionesds_7_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2 ;
         AV222Comisionesds_8_dynamicfiltersselector2 = AV21DynamicFiltersSelector2 ;
         AV223Comisionesds_9_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2 ;
         AV224Comisionesds_10_cplanpagodocumentadofolio2 = AV198cPlanPagoDocumentadoFolio2 ;
         AV225Comisionesds_11_cuentacorrientefecha2 = AV95CuentaCorrienteFecha2 ;
         AV226Comisionesds_12_cuentacorrientefecha_to2 = AV96CuentaCorrienteFecha_To2 ;
         AV227Comisionesds_13_monedaorigen2 = AV94MonedaOrigen2 ;
         // Group 3 is copied the same way as group 2, including its enabled flag.
         AV228Comisionesds_14_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3 ;
         AV229Comisionesds_15_dynamicfiltersselector3 = AV25DynamicFiltersSelector3 ;
         AV230Comisionesds_16_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3 ;
         AV231Comisionesds_17_cplanpagodocumentadofolio3 = AV199cPlanPagoDocumentadoFolio3 ;
         AV232Comisionesds_18_cuentacorrientefecha3 = AV99CuentaCorrienteFecha3 ;
         AV233Comisionesds_19_cuentacorrientefecha_to3 = AV100CuentaCorrienteFecha_To3 ;
         AV234Comisionesds_20_monedaorigen3 = AV98MonedaOrigen3 ;
         AV235Comisionesds_21_tfcplanpagodocumentadofolio = AV133TFcPlanPagoDocumentadoFolio ;
         AV236Comisionesds_22_tfcplanpagodocumentadofolio_sel = AV134TFcPlanPagoDocumentadoFolio_Sel ;
         AV237Comisionesds_23_tfcuentacorrienteglosa = AV63TFCuentaCorrienteGlosa ;
         AV238Comisionesds_24_tfcuentacorrienteglosa_sel = AV64TFCuentaCorrienteGlosa_Sel ;
         AV239Comisionesds_25_tfcuentacorrientefecha = AV67TFCuentaCorrienteFecha ;
         AV240Comisionesds_26_tfcuentacorrientefecha_to = AV68TFCuentaCorrienteFecha_To ;
         AV241Comisionesds_27_tfmonedaorigen = AV73TFMonedaOrigen ;
         AV242Comisionesds_28_tfmonedaorigen_sel = AV74TFMonedaOrigen_Sel ;
         AV243Comisionesds_29_tfcuentacorrientemonto = AV102TFCuentaCorrienteMonto ;
         AV244Comisionesds_30_tfcuentacorrientemonto_to = AV103TFCuentaCorrienteMonto_To ;
         AV245Comisionesds_31_tfcuentacorrientetipocambio = AV106TFCuentaCorrienteTipoCambio ;
         AV246Comisionesds_32_tfcuentacorrientetipocambio_to = AV107TFCuentaCorrienteTipoCambio_To ;
         // As in the count, the debit/credit selection is copied as a whole collection rather than
         // element by element.
         AV247Comisionesds_33_tfcuentacorrientedebehaber_sels = AV111TFCuentaCorrienteDebeHaber_Sels ;
         AV248Comisionesds_34_tfcuentacorrientedebe = AV114TFCuentaCorrienteDebe ;
         AV249Comisionesds_35_tfcuentacorrientedebe_to = AV115TFCuentaCorrienteDebe_To ;
         AV250Comisionesds_36_tfcuentacorrientehaber = AV118TFCuentaCorrienteHaber ;
         AV251Comisionesds_37_tfcuentacorrientehaber_to = AV119TFCuentaCorrienteHaber_To ;
         AV252Comisionesds_38_tfcuentacorrientesaldo = AV122TFCuentaCorrienteSaldo ;
         AV253Comisionesds_39_tfcuentacorrientesaldo_to = AV123TFCuentaCorrienteSaldo_To ;
         AV254Comisionesds_40_tfcuentacorrientecomprobantepago = AV126TFCuentaCorrienteComprobantePago ;
         AV255Comisionesds_41_tfcuentacorrientecomprobantepago_sel = AV127TFCuentaCorrienteComprobantePago_Sel ;
         // Offset 0 is the first row, which subGrid_fnc_Currentpage turns into page 1.
         GRID_nFirstRecordOnPage = 0;
         // The offset is written to the GRID_nFirstRecordOnPage hidden field as a plain integer.
         // NToC formats it with width 15 and no decimals, and LTrim removes the leading blanks, so
         // 0 is sent as "0".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is reloaded at once only in full Ajax mode. Otherwise, only the hidden field
         // and the hashes change.
         if ( isFullAjaxMode( ) )
         {
            // The refresh receives the live filter fields rather than the snapshot. It also gets
            // the row count, column selector, ordering, grid state, program name, current date and
            // the AV130 and AV129 values, so the reload works from the current state of the page.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV197cPlanPagoDocumentadoFolio1, AV91CuentaCorrienteFecha1, AV92CuentaCorrienteFecha_To1, AV90MonedaOrigen1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV198cPlanPagoDocumentadoFolio2, AV95CuentaCorrienteFecha2, AV96CuentaCorrienteFecha_To2, AV94MonedaOrigen2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV199cPlanPagoDocumentadoFolio3, AV99CuentaCorrienteFecha3, AV100CuentaCorrienteFecha_To3, AV98MonedaOrigen3, AV52ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV44ColumnsSelector, AV133TFcPlanPagoDocumentadoFolio, AV134TFcPlanPagoDocumentadoFolio_Sel, AV63TFCuentaCorrienteGlosa, AV64TFCuentaCorrienteGlosa_Sel, AV67TFCuentaCorrienteFecha, AV68TFCuentaCorrienteFecha_To, AV73TFMonedaOrigen, AV74TFMonedaOrigen_Sel, AV102TFCuentaCorrienteMonto, AV103TFCuentaCorrienteMonto_To, AV106TFCuentaCorrienteTipoCambio, AV107TFCuentaCorrienteTipoCambio_To, AV111TFCuentaCorrienteDebeHaber_Sels, AV114TFCuentaCorrienteDebe, AV115TFCuentaCorrienteDebe_To, AV118TFCuentaCorrienteHaber, AV119TFCuentaCorrienteHaber_To, AV122TFCuentaCorrienteSaldo, AV123TFCuentaCorrienteSaldo_To, AV126TFCuentaCorrienteComprobantePago, AV127TFCuentaCorrienteComprobantePago_Sel, AV256Pgmname, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV130SDTInfoCorredores.gxTpr_Corredoractivo, Gx_date, AV129CorredorId) ;
         }
         // The integrity hashes are sent after the hidden field has been written, in both modes.
         send_integrity_footer_hashes( ) ;
         // The return value carries no status; it is 0 on every path.
         return 0 ;
      }

   }

}
