/*
 * Reads one page of rows from a filtered, ordered database cursor into the page's grid and writes
 * the page's HTML around it. RF2D2 sets the grid's properties, binds the filter, order and paging
 * values to cursor 0, and copies each row read into the A fields. For each row it calls E312D2,
 * whose sendrow_2132 turns those fields into a grid row named by the running index nGXsfl_213_idx.
 * RF2D2 then sets wbEnd so that WB2D0 draws the grid, its pagination bar and the dropdown
 * controls. gxgrGrid_refresh is the Ajax path: it zeroes GRID_nCurrentRecord, runs RF2D2 and then
 * writes the signed hidden fields.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Web.UI;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlTypes;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class comisiones : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the grid's rows for the current filters, order and page. The caller must zero
      /// GRID_nCurrentRecord first, as gxgrGrid_refresh does. The read loop compares that counter
      /// with the page size and this method never resets it, so a stale count would end the page
      /// early or yield no rows. When rows are read, the method ends by calling WB2D0 to write them
      /// out.
      /// </summary>
      protected void RF2D2( )
      {
         // Today's date, the program name and the read-only state of the info panel fields are set
         // before any control or row is produced.
         initialize_formulas( ) ;
         // On an Ajax call this re-runs the dynamic loads and start formulas, so the combos fixed
         // further down already hold their items.
         clear_multi_value_controls();
         // An Ajax refresh reuses GridContainer. Its old rows are dropped here so that this
         // refresh's rows are not appended after them.
         if ( isAjaxCallMode( ) )
         {
            GridContainer.ClearRows();
         }
         // wbStart and the later wbEnd = 213 bracket the grid block. WB2D0 draws the grid only
         // while wbEnd holds 213.
         wbStart = 213 ;
         E302D2 ();
         // Row numbering starts at 1. sGXsfl_213_idx is its four-digit, zero-padded text: 1 gives
         // "0001" and 37 gives "0037". Every per-row control name ends in this text.
         nGXsfl_213_idx = 1 ;
         sGXsfl_213_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_213_idx), 4, 0), 4, "0");
         // Sets the control names for row "0001" before the grid's properties are added.
         SubsflControlProps_2132( ) ;
         bGXsfl_213_Refreshing = true ;
         // These describe the grid as a whole and go in before any column or row. Cellpadding 1
         // and Cellspacing 2 are sent as "1" and "2" once NToC and LTrim have run.
         GridContainer.AddObjectProperty("GridName", "Grid");
         GridContainer.AddObjectProperty("CmpContext", "");
         GridContainer.AddObjectProperty("InMasterPage", "false");
         GridContainer.AddObjectProperty("Class", "GridWithPaginationBar WorkWith");
         GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         // Backcolorstyle and Sortable are written as one-digit text, which is all that the NToC
         // length of 1 leaves room for.
         GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Backcolorstyle), 1, 0, ".", "")));
         GridContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Sortable), 1, 0, ".", "")));
         // PageSize takes the same count that caps the read loop below, so the container and the
         // loop agree on the rows per page.
         GridContainer.PageSize = subGrid_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only while the combos are being fixed and goes back to
         // false right after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Rows are read only when no redirect is pending and nUserReturn is not 1. Otherwise the
         // cursor is never opened, no row is added and WB2D0 is not called from here.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // Resets the control names to the current index before the cursor work starts.
            SubsflControlProps_2132( ) ;
            // With subGrid_Rows at 0, paging is off: reading starts at record 0 and asks for up to
            // 10000 rows. Otherwise it starts at GRID_nFirstRecordOnPage. For example, 10 rows per
            // page with a first record of 20 gives GXPagingFrom2 = 20.
            GXPagingFrom2 = (int)(subGrid_Rows==0 ? 0 : GRID_nFirstRecordOnPage);
            // Asks for one row more than a page holds: at 10 per page GXPagingTo2 is 11. The loop
            // stops after 10 rows, so when an eleventh row exists the cursor status is not yet 101
            // and GRID_nEOF stays 0.
            GXPagingTo2 = subGrid_Rows==0 ? 10000 : subGrid_fnc_Recordsperpage( )+1;
            // Tells the data layer which filter conditions are active, so the SQL for cursor 0 is
            // built before execution; comisiones__default.getDynamicStatement reads the values by
            // position, so their order must stay aligned with it if values are added or moved.
            pr_default.dynParam(0, new Object[]{ new Object[]{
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
            // Each text filter becomes a pattern: trailing blanks are trimmed and SQL's % wildcard
            // is appended, so "AB12   " becomes "AB12%". The patterns go into the lV copies, which
            // execute reads. The AV values shown in the filter fields are left as typed.
            lV217Comisionesds_3_cplanpagodocumentadofolio1 = StringUtil.Concat( StringUtil.RTrim( AV217Comisionesds_3_cplanpagodocumentadofolio1), "%", "");
            lV217Comisionesds_3_cplanpagodocumentadofolio1 = StringUtil.Concat( StringUtil.RTrim( AV217Comisionesds_3_cplanpagodocumentadofolio1), "%", "");
            // The first filter row's currency text becomes a pattern in the same way.
            lV220Comisionesds_6_monedaorigen1 = StringUtil.Concat( StringUtil.RTrim( AV220Comisionesds_6_monedaorigen1), "%", "");
            lV220Comisionesds_6_monedaorigen1 = StringUtil.Concat( StringUtil.RTrim( AV220Comisionesds_6_monedaorigen1), "%", "");
            // The second filter row builds its folio and currency patterns from its own AV
            // variables, as the first row does.
            lV224Comisionesds_10_cplanpagodocumentadofolio2 = StringUtil.Concat( StringUtil.RTrim( AV224Comisionesds_10_cplanpagodocumentadofolio2), "%", "");
            lV224Comisionesds_10_cplanpagodocumentadofolio2 = StringUtil.Concat( StringUtil.RTrim( AV224Comisionesds_10_cplanpagodocumentadofolio2), "%", "");
            lV227Comisionesds_13_monedaorigen2 = StringUtil.Concat( StringUtil.RTrim( AV227Comisionesds_13_monedaorigen2), "%", "");
            lV227Comisionesds_13_monedaorigen2 = StringUtil.Concat( StringUtil.RTrim( AV227Comisionesds_13_monedaorigen2), "%", "");
            // The third filter row does the same, so each of the three rows can filter
            // independently.
            lV231Comisionesds_17_cplanpagodocumentadofolio3 = StringUtil.Concat( StringUtil.RTrim( AV231Comisionesds_17_cplanpagodocumentadofolio3), "%", "");
            lV231Comisionesds_17_cplanpagodocumentadofolio3 = StringUtil.Concat( StringUtil.RTrim( AV231Comisionesds_17_cplanpagodocumentadofolio3), "%", "");
            lV234Comisionesds_20_monedaorigen3 = StringUtil.Concat( StringUtil.RTrim( AV234Comisionesds_20_monedaorigen3), "%", "");
            lV234Comisionesds_20_monedaorigen3 = StringUtil.Concat( StringUtil.RTrim( AV234Comisionesds_20_monedaorigen3), "%", "");
            // The grid column filters get one pattern each. Their _sel counterparts are passed to
            // execute without a wildcard.
            lV235Comisionesds_21_tfcplanpagodocumentadofolio = StringUtil.Concat( StringUtil.RTrim( AV235Comisionesds_21_tfcplanpagodocumentadofolio), "%", "");
            lV237Comisionesds_23_tfcuentacorrienteglosa = StringUtil.Concat( StringUtil.RTrim( AV237Comisionesds_23_tfcuentacorrienteglosa), "%", "");
            lV241Comisionesds_27_tfmonedaorigen = StringUtil.Concat( StringUtil.RTrim( AV241Comisionesds_27_tfmonedaorigen), "%", "");
            // This is the last pattern. Every lV value must be set before execute reads it.
            lV254Comisionesds_40_tfcuentacorrientecomprobantepago = StringUtil.Concat( StringUtil.RTrim( AV254Comisionesds_40_tfcuentacorrientecomprobantepago), "%", "");
            /* Using cursor H002D2 */
            pr_default.execute(0, new Object[] {lV217Comisionesds_3_cplanpagodocumentadofolio1, lV217Comisionesds_3_cplanpagodocumentadofolio1, AV218Comisionesds_4_cuentacorrientefecha1, AV219Comisionesds_5_cuentacorrientefecha_to1, AV218Comisionesds_4_cuentacorrientefecha1, AV218Comisionesds_4_cuentacorrientefecha1, AV218Comisionesds_4_cuentacorrientefecha1, lV220Comisionesds_6_monedaorigen1, lV220Comisionesds_6_monedaorigen1, lV224Comisionesds_10_cplanpagodocumentadofolio2, lV224Comisionesds_10_cplanpagodocumentadofolio2, AV225Comisionesds_11_cuentacorrientefecha2, AV226Comisionesds_12_cuentacorrientefecha_to2, AV225Comisionesds_11_cuentacorrientefecha2, AV225Comisionesds_11_cuentacorrientefecha2, AV225Comisionesds_11_cuentacorrientefecha2, lV227Comisionesds_13_monedaorigen2, lV227Comisionesds_13_monedaorigen2, lV231Comisionesds_17_cplanpagodocumentadofolio3, lV231Comisionesds_17_cplanpagodocumentadofolio3, AV232Comisionesds_18_cuentacorrientefecha3, AV233Comisionesds_19_cuentacorrientefecha_to3, AV232Comisionesds_18_cuentacorrientefecha3, AV232Comisionesds_18_cuentacorrientefecha3, AV232Comisionesds_18_cuentacorrientefecha3, lV234Comisionesds_20_monedaorigen3, lV234Comisionesds_20_monedaorigen3, lV235Comisionesds_21_tfcplanpagodocumentadofolio, AV236Comisionesds_22_tfcplanpagodocumentadofolio_sel, lV237Comisionesds_23_tfcuentacorrienteglosa, AV238Comisionesds_24_tfcuentacorrienteglosa_sel, AV239Comisionesds_25_tfcuentacorrientefecha, AV240Comisionesds_26_tfcuentacorrientefecha_to, lV241Comisionesds_27_tfmonedaorigen, AV242Comisionesds_28_tfmonedaorigen_sel, AV243Comisionesds_29_tfcuentacorrientemonto, AV244Comisionesds_30_tfcuentacorrientemonto_to, AV245Comisionesds_31_tfcuentacorrientetipocambio, AV246Comisionesds_32_tfcuentacorrientetipocambio_to, AV248Comisionesds_34_tfcuentacorrientedebe, AV249Comisionesds_35_tfcuentacorrientedebe_to, AV250Comisionesds_36_tfcuentacorrientehaber, AV251Comisionesds_37_tfcuentacorrientehaber_to, AV252Comisionesds_38_tfcuentacorrientesaldo, AV253Comisionesds_39_tfcuentacorrientesaldo_to, lV254Comisionesds_40_tfcuentacorrientecomprobantepago, AV255Comisionesds_41_tfcuentacorrientecomprobantepago_sel, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
            // The execute call above binds its values by position and repeats some of them: the
            // first row's fecha four times, each folio pattern twice, and GXPagingTo2 twice. Any
            // change to that list must keep this order. Row numbering then restarts at 1 for the
            // rows about to be sent.
            nGXsfl_213_idx = 1 ;
            sGXsfl_213_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_213_idx), 4, 0), 4, "0");
            // Names the first row's controls "..._0001" before the first row is sent.
            SubsflControlProps_2132( ) ;
            // Reads until the cursor reports status 101, which the code treats as the end of the
            // rows. When paging is on, it also stops once GRID_nCurrentRecord reaches
            // Recordsperpage, a counter that E312D2 raises by one per row.
            while ( (pr_default.getStatus(0) != 101) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < subGrid_fnc_Recordsperpage( ) ) ) )
            {
               // Each column is copied from index 0 of its H002D2 buffer into the A field that
               // sendrow_2132 reads. Where a paired n field exists, it is copied alongside. A58,
               // A57 and A36 have no such pair.
               A58PCConsultaContratanteFechaHora = H002D2_A58PCConsultaContratanteFechaHora[0];
               A56CuentaCorrienteEntidadPMes = H002D2_A56CuentaCorrienteEntidadPMes[0];
               n56CuentaCorrienteEntidadPMes = H002D2_n56CuentaCorrienteEntidadPMes[0];
               A55CuentaCorrienteEntidadPAnio = H002D2_A55CuentaCorrienteEntidadPAnio[0];
               n55CuentaCorrienteEntidadPAnio = H002D2_n55CuentaCorrienteEntidadPAnio[0];
               A61cPlanPagoCuotas = H002D2_A61cPlanPagoCuotas[0];
               n61cPlanPagoCuotas = H002D2_n61cPlanPagoCuotas[0];
               A59cPlanPagoId = H002D2_A59cPlanPagoId[0];
               n59cPlanPagoId = H002D2_n59cPlanPagoId[0];
               A45PlanCuentaImputable = H002D2_A45PlanCuentaImputable[0];
               n45PlanCuentaImputable = H002D2_n45PlanCuentaImputable[0];
               A44PlanCuentaDescripcion = H002D2_A44PlanCuentaDescripcion[0];
               n44PlanCuentaDescripcion = H002D2_n44PlanCuentaDescripcion[0];
               A43PlanCuentaCodigoExtendido = H002D2_A43PlanCuentaCodigoExtendido[0];
               n43PlanCuentaCodigoExtendido = H002D2_n43PlanCuentaCodigoExtendido[0];
               A42PlanCuentaCodigo = H002D2_A42PlanCuentaCodigo[0];
               n42PlanCuentaCodigo = H002D2_n42PlanCuentaCodigo[0];
               A41CuentaCorrienteRol = H002D2_A41CuentaCorrienteRol[0];
               n41CuentaCorrienteRol = H002D2_n41CuentaCorrienteRol[0];
               A39EntidadNombreCompleto = H002D2_A39EntidadNombreCompleto[0];
               n39EntidadNombreCompleto = H002D2_n39EntidadNombreCompleto[0];
               A38EntidadCodIdentificador = H002D2_A38EntidadCodIdentificador[0];
               n38EntidadCodIdentificador = H002D2_n38EntidadCodIdentificador[0];
               A37EntidadId = H002D2_A37EntidadId[0];
               n37EntidadId = H002D2_n37EntidadId[0];
               A57cSesionId = H002D2_A57cSesionId[0];
               // A36 and A57 are copied without a flag and end up as hidden cells of the row.
               A36CuentaCorrienteId = H002D2_A36CuentaCorrienteId[0];
               A52CuentaCorrienteComprobantePago = H002D2_A52CuentaCorrienteComprobantePago[0];
               n52CuentaCorrienteComprobantePago = H002D2_n52CuentaCorrienteComprobantePago[0];
               A50CuentaCorrienteSaldo = H002D2_A50CuentaCorrienteSaldo[0];
               n50CuentaCorrienteSaldo = H002D2_n50CuentaCorrienteSaldo[0];
               A49CuentaCorrienteHaber = H002D2_A49CuentaCorrienteHaber[0];
               n49CuentaCorrienteHaber = H002D2_n49CuentaCorrienteHaber[0];
               A48CuentaCorrienteDebe = H002D2_A48CuentaCorrienteDebe[0];
               n48CuentaCorrienteDebe = H002D2_n48CuentaCorrienteDebe[0];
               A47CuentaCorrienteDebeHaber = H002D2_A47CuentaCorrienteDebeHaber[0];
               n47CuentaCorrienteDebeHaber = H002D2_n47CuentaCorrienteDebeHaber[0];
               A54CuentaCorrienteTipoCambio = H002D2_A54CuentaCorrienteTipoCambio[0];
               n54CuentaCorrienteTipoCambio = H002D2_n54CuentaCorrienteTipoCambio[0];
               A51CuentaCorrienteMonto = H002D2_A51CuentaCorrienteMonto[0];
               n51CuentaCorrienteMonto = H002D2_n51CuentaCorrienteMonto[0];
               A53MonedaOrigen = H002D2_A53MonedaOrigen[0];
               n53MonedaOrigen = H002D2_n53MonedaOrigen[0];
               A40CuentaCorrienteFecha = H002D2_A40CuentaCorrienteFecha[0];
               n40CuentaCorrienteFecha = H002D2_n40CuentaCorrienteFecha[0];
               A46CuentaCorrienteGlosa = H002D2_A46CuentaCorrienteGlosa[0];
               n46CuentaCorrienteGlosa = H002D2_n46CuentaCorrienteGlosa[0];
               // A60 is copied last but fills the first cell of the row.
               A60cPlanPagoDocumentadoFolio = H002D2_A60cPlanPagoDocumentadoFolio[0];
               n60cPlanPagoDocumentadoFolio = H002D2_n60cPlanPagoDocumentadoFolio[0];
               /* Execute user event: Grid.Load */
               E312D2 ();
               // readNext refills the H002D2 buffers, so every copy above must happen before it.
               pr_default.readNext(0);
            }
            // GRID_nEOF is 1 only when the cursor ran out of rows. A loop that stopped on the page
            // limit leaves it at 0, meaning more rows remain.
            GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            // GRID_nEOF goes to the page as a hidden field, written as one digit.
            GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
            // The cursor is closed after the loop, whichever condition ended it.
            pr_default.close(0);
            // wbEnd = 213 lets WB2D0 emit the grid, the pagination bar and the auxiliary controls.
            // WB2D0 sets it back to 0.
            wbEnd = 213 ;
            WB2D0( ) ;
         }
         bGXsfl_213_Refreshing = true ;
      }

      /// <summary>
      /// Draws the page: the title, the broker panel, the action buttons, the three dynamic filter
      /// rows (the second and third hidden while not in use), the report period, then, once the rows
      /// are loaded, the grid, its pagination bar and the auxiliary controls.
      /// </summary>
      protected void WB2D0( )
      {
         // The page frame is written only once. wbLoad becomes true at the end of this method, so
         // a later call skips straight to the grid block.
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            GxWebStd.gx_msg_list( context);
            // These divs stay open past the end of this block and are closed in the grid block
            // below. Both blocks must run, in this order, for the HTML to nest.
            GxWebStd.gx_div_start( context, divLayoutmaintable_Internalname, 1, "Table TableMainWithShadow");
            GxWebStd.gx_div_start( context, divTablemain_Internalname, 1, "TableMain");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblocktitle_Internalname, "Comisiones", "TextBlockTitleWWP", 1, 0);
            /* User Defined Control */
            ucDvpanel_tableinfocorredor.SetProperty("Width", Dvpanel_tableinfocorredor_Width);
            // Panel properties are set before Render writes the control.
            ucDvpanel_tableinfocorredor.SetProperty("Cls", Dvpanel_tableinfocorredor_Cls);
            ucDvpanel_tableinfocorredor.SetProperty("Title", Dvpanel_tableinfocorredor_Title);
            ucDvpanel_tableinfocorredor.Render(context, "dvelop.gxbootstrap.panel_al", Dvpanel_tableinfocorredor_Internalname, "DVPANEL_TABLEINFOCORREDORContainer");
            // The panel's fields show AV130SDTInfoCorredores. initialize_formulas sets all seven
            // of them to Enabled 0, so they only display values.
            GxWebStd.gx_div_start( context, divTableinfocorredor_Internalname, 1, "FormContainer");
         GxWebStd.gx_div_start( context, "", 1, "FieldRow");
         GxWebStd.gx_label_element( context, edtavSdtinfocorredores_corredorid_Internalname, "Id");
         // The id is written with up to 10 digits and no decimals.
         GxWebStd.gx_single_line_edit( context, edtavSdtinfocorredores_corredorid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV130SDTInfoCorredores.gxTpr_Corredorid), 10, 0, ",", "")), edtavSdtinfocorredores_corredorid_Enabled, 1, 10, "Attribute");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "FieldRow");
         GxWebStd.gx_label_element( context, edtavSdtinfocorredores_corredorcodidentificador_Internalname, "Código identificador");
         GxWebStd.gx_single_line_edit( context, edtavSdtinfocorredores_corredorcodidentificador_Internalname, AV130SDTInfoCorredores.gxTpr_Corredorcodidentificador, edtavSdtinfocorredores_corredorcodidentificador_Enabled, 1, 20, "Attribute");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "FieldRow");
         GxWebStd.gx_label_element( context, edtavSdtinfocorredores_corredorcodigo_Internalname, "Código");
         GxWebStd.gx_single_line_edit( context, edtavSdtinfocorredores_corredorcodigo_Internalname, AV130SDTInfoCorredores.gxTpr_Corredorcodigo, edtavSdtinfocorredores_corredorcodigo_Enabled, 1, 20, "Attribute");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "FieldRow");
         GxWebStd.gx_label_element( context, edtavSdtinfocorredores_corredornombrecompleto_Internalname, "Nombre");
         GxWebStd.gx_single_line_edit( context, edtavSdtinfocorredores_corredornombrecompleto_Internalname, AV130SDTInfoCorredores.gxTpr_Corredornombrecompleto, edtavSdtinfocorredores_corredornombrecompleto_Enabled, 1, 60, "Attribute");
         GxWebStd.gx_div_end( context);
            // Both vigencia dates share one field row, placed in two cells of a merged table. Each
            // uses the 99/99/99 picture, as every date edit in this method does.
            GxWebStd.gx_div_start( context, divTablesplittedsdtinfocorredores_corredorvigenciadesde_Internalname, 1, "FieldRow");
            GxWebStd.gx_label_ctrl( context, lblTextblocksdtinfocorredores_corredorvigenciadesde_Internalname, "Vigencia desde", "Label", 1, 0);
            GxWebStd.gx_table_start( context, tblTablemergedsdtinfocorredores_corredorvigenciadesde_Internalname, 1, "TableMerged");
            GxWebStd.gx_cell_start( context, "", "");
            GxWebStd.gx_single_line_edit( context, edtavSdtinfocorredores_corredorvigenciadesde_Internalname, context.localUtil.Format(AV130SDTInfoCorredores.gxTpr_Corredorvigenciadesde, "99/99/99"), edtavSdtinfocorredores_corredorvigenciadesde_Enabled, 1, 8, "Attribute");
            GxWebStd.gx_cell_end( context);
            GxWebStd.gx_cell_start( context, "", "");
            GxWebStd.gx_div_start( context, divUnnamedtablesdtinfocorredores_corredorvigenciahasta_Internalname, 1, "");
            GxWebStd.gx_label_ctrl( context, lblTextblocksdtinfocorredores_corredorvigenciahasta_Internalname, "hasta", "Label", 1, 0);
            GxWebStd.gx_single_line_edit( context, edtavSdtinfocorredores_corredorvigenciahasta_Internalname, context.localUtil.Format(AV130SDTInfoCorredores.gxTpr_Corredorvigenciahasta, "99/99/99"), edtavSdtinfocorredores_corredorvigenciahasta_Enabled, 1, 8, "Attribute");
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_cell_end( context);
            GxWebStd.gx_table_end( context);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, divUnnamedsection2_Internalname, 1, "FieldRow");
            GxWebStd.gx_label_element( context, chkavSdtinfocorredores_corredoractivo_Internalname, "Activo");
            // The checkbox shows Corredoractivo from the same panel variable, with the caption
            // defined on the checkbox control.
            GxWebStd.gx_checkbox_ctrl( context, chkavSdtinfocorredores_corredoractivo, chkavSdtinfocorredores_corredoractivo_Internalname, AV130SDTInfoCorredores.gxTpr_Corredoractivo, chkavSdtinfocorredores_corredoractivo.Caption);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, divTableheader_Internalname, 1, "TableHeader");
            GxWebStd.gx_div_start( context, divTableactions_Internalname, 1, "TableActions");
            // Each button raises the quoted event name when clicked, such as 'DOEXPORT' or
            // 'DOEDITCOLUMNS'.
            GxWebStd.gx_button_ctrl( context, bttBtnexport_Internalname, "Exportar", "'DOEXPORT'", 1, "Button");
            GxWebStd.gx_button_ctrl( context, bttBtneditcolumns_Internalname, "Seleccionar columnas", "'DOEDITCOLUMNS'", 1, "Button");
            /* User Defined Control */
            ucDdo_managefilters.SetProperty("IconType", Ddo_managefilters_Icontype);
            ucDdo_managefilters.SetProperty("Icon", Ddo_managefilters_Icon);
            ucDdo_managefilters.SetProperty("Caption", Ddo_managefilters_Caption);
            ucDdo_managefilters.SetProperty("Tooltip", Ddo_managefilters_Tooltip);
            ucDdo_managefilters.SetProperty("Cls", Ddo_managefilters_Cls);
            // The manage-filters dropdown lists the entries held in AV56ManageFiltersData.
            ucDdo_managefilters.SetProperty("DropDownOptionsData", AV56ManageFiltersData);
            ucDdo_managefilters.Render(context, "dvelop.gxbootstrap.ddoregular", Ddo_managefilters_Internalname, "DDO_MANAGEFILTERSContainer");
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_table_start( context, tblTablerightheader_Internalname, 1, "TableRightHeader");
            GxWebStd.gx_cell_start( context, "", "");
            GxWebStd.gx_table_start( context, tblTablefilters_Internalname, 1, "TableFilters");
            GxWebStd.gx_cell_start( context, "", "");
            // Three filter rows follow. Each has a field selector, an operator combo and one
            // editor cell per filterable field. The Visible values of those editors decide which
            // one shows.
            GxWebStd.gx_div_start( context, tblTabledynamicfilters_Internalname, 1, "TableDynamicFilters");
         GxWebStd.gx_table_start( context, tblUnnamedtabledynamicfilters_1_Internalname, 1, "TableDynamicFiltersFlex");
         GxWebStd.gx_cell_start( context, "", "");
         GxWebStd.gx_label_ctrl( context, lblDynamicfiltersprefix1_Internalname, "Filtrar por", "DataFilterDescriptionPrefix", 1, 0);
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, "", "");
         // Changing the selector or the operator raises that combo's .CLICK event.
         GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersselector1, cmbavDynamicfiltersselector1_Internalname, cmbavDynamicfiltersselector1.CurrentValue, "VDYNAMICFILTERSSELECTOR1.CLICK", "Attribute");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, "", "");
         // The middle label is written with an empty caption.
         GxWebStd.gx_label_ctrl( context, lblDynamicfiltersmiddle1_Internalname, "", "DataFilterDescription", 1, 0);
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, "", "");
         GxWebStd.gx_table_start( context, tblTablemergeddynamicfilters1_Internalname, 1, "");
         GxWebStd.gx_cell_start( context, "", "");
         GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersoperator1, cmbavDynamicfiltersoperator1_Internalname, cmbavDynamicfiltersoperator1.CurrentValue, "VDYNAMICFILTERSOPERATOR1.CLICK", "Attribute");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellFilter_cplanpagodocumentadofolio1_cell_Internalname, "");
         // The folio editor shows or hides through edtavCplanpagodocumentadofolio1_Visible. The
         // currency editor below works the same way with its own flag.
         GxWebStd.gx_single_line_edit( context, edtavCplanpagodocumentadofolio1_Internalname, AV197cPlanPagoDocumentadoFolio1, 1, edtavCplanpagodocumentadofolio1_Visible, 20, "Attribute");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellFilter_cuentacorrientefecha1_cell_Internalname, "");
         // The date range is a table with from, "-" and to cells. Its visibility comes from
         // tblTablemergeddynamicfilterscuentacorrientefecha1_Visible.
         GxWebStd.gx_table_start( context, tblTablemergeddynamicfilterscuentacorrientefecha1_Internalname, tblTablemergeddynamicfilterscuentacorrientefecha1_Visible, "");
         GxWebStd.gx_cell_start( context, cellCuentacorrientefecha_cell1_Internalname, cellCuentacorrientefecha_cell1_Class);
         GxWebStd.gx_single_line_edit( context, edtavCuentacorrientefecha1_Internalname, context.localUtil.Format(AV91CuentaCorrienteFecha1, "99/99/99"), 1, 1, 8, "Attribute");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellCuentacorrientefecha_rangemiddletext_1_cell1_Internalname, "");
         GxWebStd.gx_label_ctrl( context, lblCuentacorrientefecha_rangemiddletext_11_Internalname, "-", lblCuentacorrientefecha_rangemiddletext_11_Class, 1, 0);
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellCuentacorrientefecha_to_cell1_Internalname, cellCuentacorrientefecha_to_cell1_Class);
         GxWebStd.gx_single_line_edit( context, edtavCuentacorrientefecha_to1_Internalname, context.localUtil.Format(AV92CuentaCorrienteFecha_To1, "99/99/99"), 1, 1, 8, "Attribute");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_table_end( context);
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellFilter_monedaorigen1_cell_Internalname, "");
         GxWebStd.gx_single_line_edit( context, edtavMonedaorigen1_Internalname, AV90MonedaOrigen1, 1, edtavMonedaorigen1_Visible, 20, "Attribute");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_table_end( context);
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellDynamicfilters_addfilter1_cell_Internalname, "");
         // The add and remove buttons of row one have their own Visible values.
         GxWebStd.gx_button_ctrl( context, imgAdddynamicfilters1_Internalname, "+", "'ADDDYNAMICFILTERS1'", imgAdddynamicfilters1_Visible, "ImageAddFilter");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellDynamicfilters_removefilter1_cell_Internalname, "");
         GxWebStd.gx_button_ctrl( context, imgRemovedynamicfilters1_Internalname, "-", "'REMOVEDYNAMICFILTERS1'", imgRemovedynamicfilters1_Visible, "ImageRemoveFilter");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_table_end( context);
         // Row two's table is shown only while AV20DynamicFiltersEnabled2 is true, which becomes
         // visibility 1. Its content repeats row one with the second row's variables.
         GxWebStd.gx_table_start( context, tblUnnamedtabledynamicfilters_2_Internalname, (AV20DynamicFiltersEnabled2 ? 1 : 0), "TableDynamicFiltersFlex");
         GxWebStd.gx_cell_start( context, "", "");
         GxWebStd.gx_label_ctrl( context, lblDynamicfiltersprefix2_Internalname, "y", "DataFilterDescriptionPrefix", 1, 0);
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, "", "");
         GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersselector2, cmbavDynamicfiltersselector2_Internalname, cmbavDynamicfiltersselector2.CurrentValue, "VDYNAMICFILTERSSELECTOR2.CLICK", "Attribute");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, "", "");
         GxWebStd.gx_label_ctrl( context, lblDynamicfiltersmiddle2_Internalname, "", "DataFilterDescription", 1, 0);
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, "", "");
         GxWebStd.gx_table_start( context, tblTablemergeddynamicfilters2_Internalname, 1, "");
         GxWebStd.gx_cell_start( context, "", "");
         GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersoperator2, cmbavDynamicfiltersoperator2_Internalname, cmbavDynamicfiltersoperator2.CurrentValue, "VDYNAMICFILTERSOPERATOR2.CLICK", "Attribute");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellFilter_cplanpagodocumentadofolio2_cell_Internalname, "");
         GxWebStd.gx_single_line_edit( context, edtavCplanpagodocumentadofolio2_Internalname, AV198cPlanPagoDocumentadoFolio2, 1, edtavCplanpagodocumentadofolio2_Visible, 20, "Attribute");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellFilter_cuentacorrientefecha2_cell_Internalname, "");
         GxWebStd.gx_table_start( context, tblTablemergeddynamicfilterscuentacorrientefecha2_Internalname, tblTablemergeddynamicfilterscuentacorrientefecha2_Visible, "");
         GxWebStd.gx_cell_start( context, cellCuentacorrientefecha_cell2_Internalname, cellCuentacorrientefecha_cell2_Class);
         GxWebStd.gx_single_line_edit( context, edtavCuentacorrientefecha2_Internalname, context.localUtil.Format(AV95CuentaCorrienteFecha2, "99/99/99"), 1, 1, 8, "Attribute");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellCuentacorrientefecha_rangemiddletext_1_cell2_Internalname, "");
         GxWebStd.gx_label_ctrl( context, lblCuentacorrientefecha_rangemiddletext_12_Internalname, "-", lblCuentacorrientefecha_rangemiddletext_12_Class, 1, 0);
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellCuentacorrientefecha_to_cell2_Internalname, cellCuentacorrientefecha_to_cell2_Class);
         GxWebStd.gx_single_line_edit( context, edtavCuentacorrientefecha_to2_Internalname, context.localUtil.Format(AV96CuentaCorrienteFecha_To2, "99/99/99"), 1, 1, 8, "Attribute");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_table_end( context);
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellFilter_monedaorigen2_cell_Internalname, "");
         GxWebStd.gx_single_line_edit( context, edtavMonedaorigen2_Internalname, AV94MonedaOrigen2, 1, edtavMonedaorigen2_Visible, 20, "Attribute");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_table_end( context);
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellDynamicfilters_addfilter2_cell_Internalname, "");
         GxWebStd.gx_button_ctrl( context, imgAdddynamicfilters2_Internalname, "+", "'ADDDYNAMICFILTERS2'", imgAdddynamicfilters2_Visible, "ImageAddFilter");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellDynamicfilters_removefilter2_cell_Internalname, "");
         GxWebStd.gx_button_ctrl( context, imgRemovedynamicfilters2_Internalname, "-", "'REMOVEDYNAMICFILTERS2'", imgRemovedynamicfilters2_Visible, "ImageRemoveFilter");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_table_end( context);
         // Row three is shown only while AV24DynamicFiltersEnabled3 is true. It has a remove
         // button that is always visible and no add button, so this layout offers no fourth row.
         GxWebStd.gx_table_start( context, tblUnnamedtabledynamicfilters_3_Internalname, (AV24DynamicFiltersEnabled3 ? 1 : 0), "TableDynamicFiltersFlex");
         GxWebStd.gx_cell_start( context, "", "");
         GxWebStd.gx_label_ctrl( context, lblDynamicfiltersprefix3_Internalname, "y", "DataFilterDescriptionPrefix", 1, 0);
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, "", "");
         GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersselector3, cmbavDynamicfiltersselector3_Internalname, cmbavDynamicfiltersselector3.CurrentValue, "VDYNAMICFILTERSSELECTOR3.CLICK", "Attribute");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, "", "");
         GxWebStd.gx_label_ctrl( context, lblDynamicfiltersmiddle3_Internalname, "", "DataFilterDescription", 1, 0);
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, "", "");
         GxWebStd.gx_table_start( context, tblTablemergeddynamicfilters3_Internalname, 1, "");
         GxWebStd.gx_cell_start( context, "", "");
         GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersoperator3, cmbavDynamicfiltersoperator3_Internalname, cmbavDynamicfiltersoperator3.CurrentValue, "VDYNAMICFILTERSOPERATOR3.CLICK", "Attribute");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellFilter_cplanpagodocumentadofolio3_cell_Internalname, "");
         GxWebStd.gx_single_line_edit( context, edtavCplanpagodocumentadofolio3_Internalname, AV199cPlanPagoDocumentadoFolio3, 1, edtavCplanpagodocumentadofolio3_Visible, 20, "Attribute");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellFilter_cuentacorrientefecha3_cell_Internalname, "");
         GxWebStd.gx_table_start( context, tblTablemergeddynamicfilterscuentacorrientefecha3_Internalname, tblTablemergeddynamicfilterscuentacorrientefecha3_Visible, "");
         GxWebStd.gx_cell_start( context, cellCuentacorrientefecha_cell3_Internalname, cellCuentacorrientefecha_cell3_Class);
         GxWebStd.gx_single_line_edit( context, edtavCuentacorrientefecha3_Internalname, context.localUtil.Format(AV99CuentaCorrienteFecha3, "99/99/99"), 1, 1, 8, "Attribute");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellCuentacorrientefecha_rangemiddletext_1_cell3_Internalname, "");
         GxWebStd.gx_label_ctrl( context, lblCuentacorrientefecha_rangemiddletext_13_Internalname, "-", lblCuentacorrientefecha_rangemiddletext_13_Class, 1, 0);
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellCuentacorrientefecha_to_cell3_Internalname, cellCuentacorrientefecha_to_cell3_Class);
         GxWebStd.gx_single_line_edit( context, edtavCuentacorrientefecha_to3_Internalname, context.localUtil.Format(AV100CuentaCorrienteFecha_To3, "99/99/99"), 1, 1, 8, "Attribute");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_table_end( context);
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellFilter_monedaorigen3_cell_Internalname, "");
         GxWebStd.gx_single_line_edit( context, edtavMonedaorigen3_Internalname, AV98MonedaOrigen3, 1, edtavMonedaorigen3_Visible, 20, "Attribute");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_table_end( context);
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_cell_start( context, cellDynamicfilters_removefilter3_cell_Internalname, "");
         GxWebStd.gx_button_ctrl( context, imgRemovedynamicfilters3_Internalname, "-", "'REMOVEDYNAMICFILTERS3'", 1, "ImageRemoveFilter");
         GxWebStd.gx_cell_end( context);
         GxWebStd.gx_table_end( context);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_cell_end( context);
            GxWebStd.gx_table_end( context);
            GxWebStd.gx_cell_end( context);
            GxWebStd.gx_table_end( context);
            GxWebStd.gx_div_end( context);
            // Report period group: the month and year combos carry no event name, so only the
            // 'DOIMPRIMIRINFORME' button raises an event here.
            GxWebStd.gx_group_start( context, grpUnnamedgroup1_Internalname, "Informe de comisiones", "Group");
            GxWebStd.gx_div_start( context, divFiltrobusqueda_Internalname, 1, "FieldRow");
            GxWebStd.gx_label_element( context, cmbavPeriodomes_Internalname, "Mes");
            // cmbavPeriodomes shows the value that fix_multi_value_controls left in CurrentValue.
            // The year combo is handled the same way.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPeriodomes, cmbavPeriodomes_Internalname, cmbavPeriodomes.CurrentValue, "", "Attribute");
            GxWebStd.gx_label_element( context, cmbavPeriodoanyo_Internalname, "Año");
            GxWebStd.gx_combobox_ctrl1( context, cmbavPeriodoanyo, cmbavPeriodoanyo_Internalname, cmbavPeriodoanyo.CurrentValue, "", "Attribute");
            GxWebStd.gx_button_ctrl( context, bttBtnimprimirinforme_Internalname, "Imprimir informe", "'DOIMPRIMIRINFORME'", 1, "Button");
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_group_end( context);
            // This div is left open. The grid block closes it after the pagination bar.
            GxWebStd.gx_div_start( context, divGridtablewithpaginationbar_Internalname, 1, "GridTableWithPaginationBar");
         }
         // Runs only after RF2D2 has read rows and set wbEnd. Setting wbEnd to 0 first means a
         // repeated call does not draw the grid twice.
         if ( wbEnd == 213 )
         {
            wbEnd = 0;
            // nRC_GXsfl_213 is the number of rows sent. The index starts at 1 and gains one per
            // row, so three rows leave it at 4 and the count at 3.
            nRC_GXsfl_213 = nGXsfl_213_idx-1;
            /*  Grid Control  */
            StartGridControl213( ) ;
            // The grid's HTML is wrapped in the GridContainerDiv div.
            context.WriteHtmlText( "<div id=\"GridContainerDiv\">"+GridContainer.ToHtml( )+"</div>") ;
            /* User Defined Control */
            ucGridpaginationbar.SetProperty("Class", Gridpaginationbar_Class);
            ucGridpaginationbar.SetProperty("ShowFirst", Gridpaginationbar_Showfirst);
            ucGridpaginationbar.SetProperty("ShowPrevious", Gridpaginationbar_Showprevious);
            ucGridpaginationbar.SetProperty("ShowNext", Gridpaginationbar_Shownext);
            ucGridpaginationbar.SetProperty("ShowLast", Gridpaginationbar_Showlast);
            ucGridpaginationbar.SetProperty("PagesToShow", Gridpaginationbar_Pagestoshow);
            ucGridpaginationbar.SetProperty("PagingButtonsPosition", Gridpaginationbar_Pagingbuttonsposition);
            ucGridpaginationbar.SetProperty("PagingCaptionPosition", Gridpaginationbar_Pagingcaptionposition);
            ucGridpaginationbar.SetProperty("EmptyGridClass", Gridpaginationbar_Emptygridclass);
            ucGridpaginationbar.SetProperty("RowsPerPageSelector", Gridpaginationbar_Rowsperpageselector);
            ucGridpaginationbar.SetProperty("RowsPerPageSelectedValue", Gridpaginationbar_Rowsperpageselectedvalue);
            ucGridpaginationbar.SetProperty("RowsPerPageOptions", Gridpaginationbar_Rowsperpageoptions);
            ucGridpaginationbar.SetProperty("Previous", Gridpaginationbar_Previous);
            ucGridpaginationbar.SetProperty("Next", Gridpaginationbar_Next);
            ucGridpaginationbar.SetProperty("Caption", Gridpaginationbar_Caption);
            ucGridpaginationbar.SetProperty("EmptyGridCaption", Gridpaginationbar_Emptygridcaption);
            ucGridpaginationbar.SetProperty("RowsPerPageCaption", Gridpaginationbar_Rowsperpagecaption);
            // The bar shows page AV80GridCurrentPage out of AV81GridPageCount.
            ucGridpaginationbar.SetProperty("CurrentPage", AV80GridCurrentPage);
            ucGridpaginationbar.SetProperty("PageCount", AV81GridPageCount);
            ucGridpaginationbar.Render(context, "dvelop.dvpaginationbar", Gridpaginationbar_Internalname, "GRIDPAGINATIONBARContainer");
            // This closes the div that holds the grid and its pagination bar.
            GxWebStd.gx_div_end( context);
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtscript_Internalname, lblTxtscript_Caption, "TextBlock", 1, 1);
            // This closes divTablemain, which was opened in the frame block.
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, divHtml_bottomauxiliarcontrols_Internalname, 1, "Section");
            GxWebStd.gx_label_ctrl( context, lblJsdynamicfilters_Internalname, lblJsdynamicfilters_Caption, "TextBlock", 1, 1);
            /* User Defined Control */
            ucDdo_grid.SetProperty("Caption", Ddo_grid_Caption);
            ucDdo_grid.SetProperty("ColumnIds", Ddo_grid_Columnids);
            ucDdo_grid.SetProperty("ColumnsSortValues", Ddo_grid_Columnssortvalues);
            ucDdo_grid.SetProperty("IncludeSortASC", Ddo_grid_Includesortasc);
            ucDdo_grid.SetProperty("SortedStatus", Ddo_grid_Sortedstatus);
            ucDdo_grid.SetProperty("IncludeFilter", Ddo_grid_Includefilter);
            ucDdo_grid.SetProperty("FilterType", Ddo_grid_Filtertype);
            ucDdo_grid.SetProperty("FilterIsRange", Ddo_grid_Filterisrange);
            ucDdo_grid.SetProperty("IncludeDataList", Ddo_grid_Includedatalist);
            ucDdo_grid.SetProperty("DataListType", Ddo_grid_Datalisttype);
            ucDdo_grid.SetProperty("AllowMultipleSelection", Ddo_grid_Allowmultipleselection);
            ucDdo_grid.SetProperty("DataListFixedValues", Ddo_grid_Datalistfixedvalues);
            ucDdo_grid.SetProperty("DataListProc", Ddo_grid_Datalistproc);
            ucDdo_grid.SetProperty("SearchButtonText", Ddo_grid_Searchbuttontext);
            ucDdo_grid.SetProperty("DropDownOptionsTitleSettingsIcons", AV76DDO_TitleSettingsIcons);
            ucDdo_grid.Render(context, "dvelop.gxbootstrap.ddogridtitlesettingsm", Ddo_grid_Internalname, "DDO_GRIDContainer");
            // The columns selector shows AV44ColumnsSelector and shares the title icons with the
            // column dropdown.
            ucDdo_gridcolumnsselector.SetProperty("Caption", Ddo_gridcolumnsselector_Caption);
            ucDdo_gridcolumnsselector.SetProperty("Tooltip", Ddo_gridcolumnsselector_Tooltip);
            ucDdo_gridcolumnsselector.SetProperty("Cls", Ddo_gridcolumnsselector_Cls);
            ucDdo_gridcolumnsselector.SetProperty("DropDownOptionsType", Ddo_gridcolumnsselector_Dropdownoptionstype);
            ucDdo_gridcolumnsselector.SetProperty("UpdateButtonText", Ddo_gridcolumnsselector_Updatebuttontext);
            ucDdo_gridcolumnsselector.SetProperty("DropDownOptionsTitleSettingsIcons", AV76DDO_TitleSettingsIcons);
            ucDdo_gridcolumnsselector.SetProperty("DropDownOptionsData", AV44ColumnsSelector);
            ucDdo_gridcolumnsselector.Render(context, "dvelop.gxbootstrap.ddogridcolumnsselector", Ddo_gridcolumnsselector_Internalname, "DDO_GRIDCOLUMNSSELECTORContainer");
            // The two Fecha filter dates sit in a div written with visibility 0 and class
            // Invisible, so they are in the form but not shown.
            GxWebStd.gx_div_start( context, divDdo_cuentacorrientefechaauxdates_Internalname, 0, "Invisible");
            GxWebStd.gx_single_line_edit( context, edtavDdo_cuentacorrientefechaauxdate_Internalname, context.localUtil.Format(AV69DDO_CuentaCorrienteFechaAuxDate, "99/99/99"), 1, 1, 8, "Attribute");
            GxWebStd.gx_single_line_edit( context, edtavDdo_cuentacorrientefechaauxdateto_Internalname, context.localUtil.Format(AV70DDO_CuentaCorrienteFechaAuxDateTo, "99/99/99"), 1, 1, 8, "Attribute");
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_end( context);
            // This closes divLayoutmaintable, the outermost div opened in the frame block.
            GxWebStd.gx_div_end( context);
         }
         // Marks the frame as written so the first block is skipped from now on.
         wbLoad = true;
      }

      /// <summary>
      /// The grid's columns, in the order the rows' cells come; those without a Visible variable are
      /// the row's hidden values.
      /// </summary>
      protected void StartGridControl213( )
      {
         // A fresh GXWebColumn is made for each column, so no column inherits another's
         // properties. The first eleven take Visible from their own variables, written as text
         // such as "1", and the amount columns are right-aligned. Adding a column means adding it
         // here, adding its name in SubsflControlProps_2132 and adding its cell in sendrow_2132 at
         // the same position.
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Folio documentación");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtcPlanPagoDocumentadoFolio_Visible), 5, 0, ".", "")));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Glosa");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCuentaCorrienteGlosa_Visible), 5, 0, ".", "")));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Fecha");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCuentaCorrienteFecha_Visible), 5, 0, ".", "")));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Moneda origen");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMonedaOrigen_Visible), 5, 0, ".", "")));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Monto origen");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCuentaCorrienteMonto_Visible), 5, 0, ".", "")));
         GridColumn.AddObjectProperty("Halign", "right");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Tipo cambio");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCuentaCorrienteTipoCambio_Visible), 5, 0, ".", "")));
         GridColumn.AddObjectProperty("Halign", "right");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "$ Debe/Haber");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCuentaCorrienteDebeHaber.Visible), 5, 0, ".", "")));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "$ Debe");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCuentaCorrienteDebe_Visible), 5, 0, ".", "")));
         GridColumn.AddObjectProperty("Halign", "right");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "$ Haber");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCuentaCorrienteHaber_Visible), 5, 0, ".", "")));
         GridColumn.AddObjectProperty("Halign", "right");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "$ Saldo");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCuentaCorrienteSaldo_Visible), 5, 0, ".", "")));
         GridColumn.AddObjectProperty("Halign", "right");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Comprobante pago");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCuentaCorrienteComprobantePago_Visible), 5, 0, ".", "")));
         GridContainer.AddColumnProperties(GridColumn);
         // The last fifteen columns are always written with Visible "0". They carry the row's
         // other values in the grid without showing them.
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Cuenta Corriente Id");
         GridColumn.AddObjectProperty("Visible", "0");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "c Sesion Id");
         GridColumn.AddObjectProperty("Visible", "0");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Entidad Id");
         GridColumn.AddObjectProperty("Visible", "0");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Entidad Cod Identificador");
         GridColumn.AddObjectProperty("Visible", "0");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Entidad Nombre Completo");
         GridColumn.AddObjectProperty("Visible", "0");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Cuenta Corriente Rol");
         GridColumn.AddObjectProperty("Visible", "0");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Plan Cuenta Codigo");
         GridColumn.AddObjectProperty("Visible", "0");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Plan Cuenta Codigo Extendido");
         GridColumn.AddObjectProperty("Visible", "0");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Plan Cuenta Descripcion");
         GridColumn.AddObjectProperty("Visible", "0");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Plan Cuenta Imputable");
         GridColumn.AddObjectProperty("Visible", "0");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "c Plan Pago Id");
         GridColumn.AddObjectProperty("Visible", "0");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "c Plan Pago Cuotas");
         GridColumn.AddObjectProperty("Visible", "0");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Cuenta Corriente Entidad PAnio");
         GridColumn.AddObjectProperty("Visible", "0");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Cuenta Corriente Entidad PMes");
         GridColumn.AddObjectProperty("Visible", "0");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "PCConsulta Contratante Fecha Hora");
         GridColumn.AddObjectProperty("Visible", "0");
         GridContainer.AddColumnProperties(GridColumn);
      }

      /// <summary>
      /// Sets the 26 per-row control names by appending the current index text to a fixed prefix:
      /// index "0003" gives "CUENTACORRIENTEGLOSA_0003". It must run whenever nGXsfl_213_idx
      /// changes, or a row's cells would carry the previous row's names.
      /// </summary>
      protected void SubsflControlProps_2132( )
      {
         edtcPlanPagoDocumentadoFolio_Internalname = "CPLANPAGODOCUMENTADOFOLIO_"+sGXsfl_213_idx;
         edtCuentaCorrienteGlosa_Internalname = "CUENTACORRIENTEGLOSA_"+sGXsfl_213_idx;
         edtCuentaCorrienteFecha_Internalname = "CUENTACORRIENTEFECHA_"+sGXsfl_213_idx;
         edtMonedaOrigen_Internalname = "MONEDAORIGEN_"+sGXsfl_213_idx;
         edtCuentaCorrienteMonto_Internalname = "CUENTACORRIENTEMONTO_"+sGXsfl_213_idx;
         edtCuentaCorrienteTipoCambio_Internalname = "CUENTACORRIENTETIPOCAMBIO_"+sGXsfl_213_idx;
         cmbCuentaCorrienteDebeHaber_Internalname = "CUENTACORRIENTEDEBEHABER_"+sGXsfl_213_idx;
         edtCuentaCorrienteDebe_Internalname = "CUENTACORRIENTEDEBE_"+sGXsfl_213_idx;
         edtCuentaCorrienteHaber_Internalname = "CUENTACORRIENTEHABER_"+sGXsfl_213_idx;
         edtCuentaCorrienteSaldo_Internalname = "CUENTACORRIENTESALDO_"+sGXsfl_213_idx;
         edtCuentaCorrienteComprobantePago_Internalname = "CUENTACORRIENTECOMPROBANTEPAGO_"+sGXsfl_213_idx;
         edtCuentaCorrienteId_Internalname = "CUENTACORRIENTEID_"+sGXsfl_213_idx;
         edtcSesionId_Internalname = "CSESIONID_"+sGXsfl_213_idx;
         edtEntidadId_Internalname = "ENTIDADID_"+sGXsfl_213_idx;
         edtEntidadCodIdentificador_Internalname = "ENTIDADCODIDENTIFICADOR_"+sGXsfl_213_idx;
         edtEntidadNombreCompleto_Internalname = "ENTIDADNOMBRECOMPLETO_"+sGXsfl_213_idx;
         cmbCuentaCorrienteRol_Internalname = "CUENTACORRIENTEROL_"+sGXsfl_213_idx;
         edtPlanCuentaCodigo_Internalname = "PLANCUENTACODIGO_"+sGXsfl_213_idx;
         edtPlanCuentaCodigoExtendido_Internalname = "PLANCUENTACODIGOEXTENDIDO_"+sGXsfl_213_idx;
         edtPlanCuentaDescripcion_Internalname = "PLANCUENTADESCRIPCION_"+sGXsfl_213_idx;
         chkPlanCuentaImputable_Internalname = "PLANCUENTAIMPUTABLE_"+sGXsfl_213_idx;
         edtcPlanPagoId_Internalname = "CPLANPAGOID_"+sGXsfl_213_idx;
         edtcPlanPagoCuotas_Internalname = "CPLANPAGOCUOTAS_"+sGXsfl_213_idx;
         edtCuentaCorrienteEntidadPAnio_Internalname = "CUENTACORRIENTEENTIDADPANIO_"+sGXsfl_213_idx;
         edtCuentaCorrienteEntidadPMes_Internalname = "CUENTACORRIENTEENTIDADPMES_"+sGXsfl_213_idx;
         edtPCConsultaContratanteFechaHora_Internalname = "PCCONSULTACONTRATANTEFECHAHORA_"+sGXsfl_213_idx;
      }

      /// <summary>
      /// Runs once per row read. It sends the row and then counts it, and that count is what stops
      /// the loop in RF2D2 at the page size.
      /// </summary>
      protected void E312D2( )
      {
         /* Grid_Load Routine */
         sendrow_2132( ) ;
         GRID_nCurrentRecord = GRID_nCurrentRecord+1;
      }

      /// <summary>
      /// Builds one grid row from the A fields loaded at that moment, with cells in the same order
      /// as the columns of StartGridControl213. It then moves the index on and renames the controls
      /// for the next row.
      /// </summary>
      protected void sendrow_2132( )
      {
         // Names are refreshed first so this row's cells get this row's suffix.
         SubsflControlProps_2132( ) ;
         GridRow = new GXWebRow();
         GridRow.AddColumnProperties(edtcPlanPagoDocumentadoFolio_Internalname, A60cPlanPagoDocumentadoFolio);
         GridRow.AddColumnProperties(edtCuentaCorrienteGlosa_Internalname, A46CuentaCorrienteGlosa);
         // Dates are written with the 99/99/99 picture.
         GridRow.AddColumnProperties(edtCuentaCorrienteFecha_Internalname, context.localUtil.Format(A40CuentaCorrienteFecha, "99/99/99"));
         GridRow.AddColumnProperties(edtMonedaOrigen_Internalname, A53MonedaOrigen);
         // Amounts use a picture of up to twelve integer digits with group separators and two
         // decimals. Leading positions print as blanks, which LTrim removes. So 1234.5 gives
         // "1,234.50" where comma groups digits and point marks decimals. The next four amount
         // cells use the same picture.
         GridRow.AddColumnProperties(edtCuentaCorrienteMonto_Internalname, StringUtil.LTrim( context.localUtil.Format( A51CuentaCorrienteMonto, "ZZZ,ZZZ,ZZZ,ZZ9.99")));
         GridRow.AddColumnProperties(edtCuentaCorrienteTipoCambio_Internalname, StringUtil.LTrim( context.localUtil.Format( A54CuentaCorrienteTipoCambio, "ZZZ,ZZZ,ZZZ,ZZ9.99")));
         // The stored number is turned into one-digit text (1 becomes "1"), and the cell shows the
         // combo's description for that value rather than the number.
         GridRow.AddColumnProperties(cmbCuentaCorrienteDebeHaber_Internalname, cmbCuentaCorrienteDebeHaber.getDescription(StringUtil.Trim( StringUtil.Str( (decimal)(A47CuentaCorrienteDebeHaber), 1, 0))));
         GridRow.AddColumnProperties(edtCuentaCorrienteDebe_Internalname, StringUtil.LTrim( context.localUtil.Format( A48CuentaCorrienteDebe, "ZZZ,ZZZ,ZZZ,ZZ9.99")));
         GridRow.AddColumnProperties(edtCuentaCorrienteHaber_Internalname, StringUtil.LTrim( context.localUtil.Format( A49CuentaCorrienteHaber, "ZZZ,ZZZ,ZZZ,ZZ9.99")));
         GridRow.AddColumnProperties(edtCuentaCorrienteSaldo_Internalname, StringUtil.LTrim( context.localUtil.Format( A50CuentaCorrienteSaldo, "ZZZ,ZZZ,ZZZ,ZZ9.99")));
         GridRow.AddColumnProperties(edtCuentaCorrienteComprobantePago_Internalname, A52CuentaCorrienteComprobantePago);
         // Ids are written as plain integers of up to 10 digits. PlanCuentaCodigo below allows 9
         // digits, and the three small counts allow 4.
         GridRow.AddColumnProperties(edtCuentaCorrienteId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A36CuentaCorrienteId), 10, 0, ".", "")));
         GridRow.AddColumnProperties(edtcSesionId_Internalname, A57cSesionId);
         GridRow.AddColumnProperties(edtEntidadId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A37EntidadId), 10, 0, ".", "")));
         GridRow.AddColumnProperties(edtEntidadCodIdentificador_Internalname, A38EntidadCodIdentificador);
         GridRow.AddColumnProperties(edtEntidadNombreCompleto_Internalname, A39EntidadNombreCompleto);
         // The role cell is filled the same way as the debe/haber cell: one-digit text, then the
         // combo's description.
         GridRow.AddColumnProperties(cmbCuentaCorrienteRol_Internalname, cmbCuentaCorrienteRol.getDescription(StringUtil.Trim( StringUtil.Str( (decimal)(A41CuentaCorrienteRol), 1, 0))));
         GridRow.AddColumnProperties(edtPlanCuentaCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A42PlanCuentaCodigo), 9, 0, ".", "")));
         GridRow.AddColumnProperties(edtPlanCuentaCodigoExtendido_Internalname, A43PlanCuentaCodigoExtendido);
         GridRow.AddColumnProperties(edtPlanCuentaDescripcion_Internalname, A44PlanCuentaDescripcion);
         // The boolean is written as text with BoolToStr.
         GridRow.AddColumnProperties(chkPlanCuentaImputable_Internalname, StringUtil.BoolToStr( A45PlanCuentaImputable));
         GridRow.AddColumnProperties(edtcPlanPagoId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A59cPlanPagoId), 10, 0, ".", "")));
         GridRow.AddColumnProperties(edtcPlanPagoCuotas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A61cPlanPagoCuotas), 4, 0, ".", "")));
         GridRow.AddColumnProperties(edtCuentaCorrienteEntidadPAnio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A55CuentaCorrienteEntidadPAnio), 4, 0, ".", "")));
         GridRow.AddColumnProperties(edtCuentaCorrienteEntidadPMes_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A56CuentaCorrienteEntidadPMes), 4, 0, ".", "")));
         // A58 is written with DToC and "/" as separator, not with the 99/99/99 picture used for
         // the other dates.
         GridRow.AddColumnProperties(edtPCConsultaContratanteFechaHora_Internalname, context.localUtil.DToC( A58PCConsultaContratanteFechaHora, 2, "/"));
         // Rows are appended, so the grid keeps them in the order the cursor returned them.
         GridContainer.AddRow(GridRow);
         // The index moves on and its padded text follows: after row "0009" comes "0010".
         nGXsfl_213_idx = nGXsfl_213_idx+1;
         sGXsfl_213_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_213_idx), 4, 0), 4, "0");
         SubsflControlProps_2132( ) ;
      }

      /// <summary>
      /// Sets what every refresh needs before drawing. That is today's date, the program name later
      /// sent as vPGMNAME, a zero error code, and Enabled 0 for the seven info panel controls.
      /// </summary>
      protected void initialize_formulas( )
      {
         // Gx_date is taken anew on each call and is later written, with its signed token, as
         // vTODAY.
         Gx_date = DateTimeUtil.Today( context);
         AV256Pgmname = "comisiones";
         context.Gx_err = 0;
         edtavSdtinfocorredores_corredorid_Enabled = 0;
         edtavSdtinfocorredores_corredorcodidentificador_Enabled = 0;
         edtavSdtinfocorredores_corredorcodigo_Enabled = 0;
         edtavSdtinfocorredores_corredornombrecompleto_Enabled = 0;
         edtavSdtinfocorredores_corredorvigenciadesde_Enabled = 0;
         edtavSdtinfocorredores_corredorvigenciahasta_Enabled = 0;
         chkavSdtinfocorredores_corredoractivo.Enabled = 0;
      }

      /// <summary>
      /// An Ajax refresh would first re-run the page's dynamic loads and start formulas; a full
      /// postback has just run them.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( isAjaxCallMode( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Each combo shows its variable's value, replaced by a valid item when the combo does not
      /// offer it.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // When the combo has items, its variable is replaced by a valid value and sent back with
         // AssignAttri. With no items the variable is kept as it is and only becomes CurrentValue.
         if ( cmbavDynamicfiltersselector1.ItemCount > 0 )
         {
            AV17DynamicFiltersSelector1 = cmbavDynamicfiltersselector1.getValidValue(AV17DynamicFiltersSelector1);
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         }
         // The selector's stored text is right-trimmed before it becomes the combo's current
         // value.
         cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV17DynamicFiltersSelector1);
         if ( cmbavDynamicfiltersoperator1.ItemCount > 0 )
         {
            // Numeric combos go through text. Operator 0 becomes "0" through Str and Trim, is
            // checked against the items, and is parsed back into a short with Val.
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0))), "."));
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         }
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         if ( cmbavDynamicfiltersselector2.ItemCount > 0 )
         {
            AV21DynamicFiltersSelector2 = cmbavDynamicfiltersselector2.getValidValue(AV21DynamicFiltersSelector2);
            AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
         }
         cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV21DynamicFiltersSelector2);
         if ( cmbavDynamicfiltersoperator2.ItemCount > 0 )
         {
            AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0))), "."));
            AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         }
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         if ( cmbavDynamicfiltersselector3.ItemCount > 0 )
         {
            AV25DynamicFiltersSelector3 = cmbavDynamicfiltersselector3.getValidValue(AV25DynamicFiltersSelector3);
            AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
         }
         cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV25DynamicFiltersSelector3);
         if ( cmbavDynamicfiltersoperator3.ItemCount > 0 )
         {
            AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator3.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0))), "."));
            AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         }
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         // The period month and year are fixed the same way as the operators, so the report period
         // controls show valid values.
         if ( cmbavPeriodomes.ItemCount > 0 )
         {
            AV201PeriodoMes = (short)(NumberUtil.Val( cmbavPeriodomes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV201PeriodoMes), 4, 0))), "."));
            AssignAttri("", false, "AV201PeriodoMes", StringUtil.LTrimStr( (decimal)(AV201PeriodoMes), 4, 0));
         }
         cmbavPeriodomes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV201PeriodoMes), 4, 0));
         if ( cmbavPeriodoanyo.ItemCount > 0 )
         {
            AV200PeriodoAnyo = (short)(NumberUtil.Val( cmbavPeriodoanyo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV200PeriodoAnyo), 4, 0))), "."));
            AssignAttri("", false, "AV200PeriodoAnyo", StringUtil.LTrimStr( (decimal)(AV200PeriodoAnyo), 4, 0));
         }
         cmbavPeriodoanyo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV200PeriodoAnyo), 4, 0));
      }

      /// <summary>
      /// The grid's refresh for an Ajax call: the arguments are the variables the page already
      /// holds, so the rows are loaded again from them.
      /// </summary>
      protected void gxgrGrid_refresh( int subGrid_Rows ,
                                       string AV17DynamicFiltersSelector1 ,
                                       short AV18DynamicFiltersOperator1 ,
                                       string AV197cPlanPagoDocumentadoFolio1 ,
                                       DateTime AV91CuentaCorrienteFecha1 ,
                                       DateTime AV92CuentaCorrienteFecha_To1 ,
                                       string AV90MonedaOrigen1 ,
                                       string AV21DynamicFiltersSelector2 ,
                                       short AV22DynamicFiltersOperator2 ,
                                       string AV198cPlanPagoDocumentadoFolio2 ,
                                       DateTime AV95CuentaCorrienteFecha2 ,
                                       DateTime AV96CuentaCorrienteFecha_To2 ,
                                       string AV94MonedaOrigen2 ,
                                       string AV25DynamicFiltersSelector3 ,
                                       short AV26DynamicFiltersOperator3 ,
                                       string AV199cPlanPagoDocumentadoFolio3 ,
                                       DateTime AV99CuentaCorrienteFecha3 ,
                                       DateTime AV100CuentaCorrienteFecha_To3 ,
                                       string AV98MonedaOrigen3 ,
                                       short AV52ManageFiltersExecutionStep ,
                                       bool AV20DynamicFiltersEnabled2 ,
                                       bool AV24DynamicFiltersEnabled3 ,
                                       GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV44ColumnsSelector ,
                                       string AV133TFcPlanPagoDocumentadoFolio ,
                                       string AV134TFcPlanPagoDocumentadoFolio_Sel ,
                                       string AV63TFCuentaCorrienteGlosa ,
                                       string AV64TFCuentaCorrienteGlosa_Sel ,
                                       DateTime AV67TFCuentaCorrienteFecha ,
                                       DateTime AV68TFCuentaCorrienteFecha_To ,
                                       string AV73TFMonedaOrigen ,
                                       string AV74TFMonedaOrigen_Sel ,
                                       decimal AV102TFCuentaCorrienteMonto ,
                                       decimal AV103TFCuentaCorrienteMonto_To ,
                                       decimal AV106TFCuentaCorrienteTipoCambio ,
                                       decimal AV107TFCuentaCorrienteTipoCambio_To ,
                                       GxSimpleCollection<short> AV111TFCuentaCorrienteDebeHaber_Sels ,
                                       decimal AV114TFCuentaCorrienteDebe ,
                                       decimal AV115TFCuentaCorrienteDebe_To ,
                                       decimal AV118TFCuentaCorrienteHaber ,
                                       decimal AV119TFCuentaCorrienteHaber_To ,
                                       decimal AV122TFCuentaCorrienteSaldo ,
                                       decimal AV123TFCuentaCorrienteSaldo_To ,
                                       string AV126TFCuentaCorrienteComprobantePago ,
                                       string AV127TFCuentaCorrienteComprobantePago_Sel ,
                                       string AV256Pgmname ,
                                       short AV14OrderedBy ,
                                       bool AV15OrderedDsc ,
                                       GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ,
                                       bool AV29DynamicFiltersIgnoreFirst ,
                                       bool AV28DynamicFiltersRemoving ,
                                       bool AV130SDTInfoCorredores_Corredoractivo ,
                                       DateTime Gx_date ,
                                       long AV129CorredorId )
      {
         // initialize_formulas sets today's date and the program name again before the rows are
         // read.
         initialize_formulas( ) ;
         // Must be zero before RF2D2. Its loop compares this counter with the page size and does
         // not reset it.
         GRID_nCurrentRecord = 0;
         RF2D2( ) ;
         // The signed hidden fields are written after the rows.
         send_integrity_footer_hashes( ) ;
         /* End function gxgrGrid_refresh */
      }

      /// <summary>
      /// Writes the integrity hashes by delegating to the one level shown,
      /// send_integrity_lvl_hashes2D2.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         send_integrity_lvl_hashes2D2( ) ;
      }

      /// <summary>
      /// Writes three values as hidden fields, each followed by a gxhash_ field that holds
      /// GetSecureSignedToken over a formatted form of the value. The signed text is formatted
      /// apart from the field text. For vCORREDORID the field uses NToC with 10 digits while the
      /// token uses the ZZZZZZZZZ9 picture, so changing either format changes what gets signed.
      /// </summary>
      protected void send_integrity_lvl_hashes2D2( )
      {
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV256Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV256Pgmname, "")), context));
         // vTODAY carries Gx_date as DToC text with "/" separators, while its token is taken over
         // the date value itself.
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
         GxWebStd.gx_hidden_field( context, "vCORREDORID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV129CorredorId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCORREDORID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV129CorredorId), "ZZZZZZZZZ9"), context));
      }

      /// <summary>
      /// Returns how many pages the rows take, storing the row count in GRID_nRecordCount first. An
      /// exact multiple divides evenly: 20 rows at 10 per page give 2. Otherwise the quotient is
      /// truncated and 1 added: 25 rows give 2.5, cast to 2, plus 1 makes 3. No rows give 0 pages.
      /// Recordsperpage must not be 0, because the integer % would throw DivideByZeroException.
      /// </summary>
      protected int subGrid_fnc_Pagecount( )
      {
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         if ( ((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))) == 0 )
         {
            // Rounding to 18 places keeps the quotient as it is. The cast to long then drops any
            // fraction, and for an exact multiple there is none.
            return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRID_nRecordCount), (decimal)(subGrid_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRID_nRecordCount), (decimal)(subGrid_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))+1));
      }

   }

}
