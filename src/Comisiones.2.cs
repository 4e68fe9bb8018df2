using System;
using GeneXus.DataAccess;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Metadata;
using GeneXus.Cryptography;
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
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebComponents;
namespace GeneXus.Programs {
   public partial class comisiones : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void RF2D2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            // On an ajax refresh the old rows are removed first so the reload does not append to
            // rows already sent.
            GridContainer.ClearRows();
         }
         wbStart = 213 ;
         E302D2 ();
         // Row index restarts at 1; sGXsfl_213_idx is its four-digit zero-padded form, e.g. 1
         // becomes "0001", used in control names of each row.
         nGXsfl_213_idx = 1 ;
         sGXsfl_213_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_213_idx), 4, 0), 4, "0");
         SubsflControlProps_2132( ) ;
         bGXsfl_213_Refreshing = true ;
         GridContainer.AddObjectProperty("GridName", "Grid");
         GridContainer.AddObjectProperty("CmpContext", "");
         GridContainer.AddObjectProperty("InMasterPage", "false");
         GridContainer.AddObjectProperty("Class", "GridWithPaginationBar WorkWith");
         GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Backcolorstyle), 1, 0, ".", "")));
         GridContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Sortable), 1, 0, ".", "")));
         GridContainer.PageSize = subGrid_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Skips the query and grid output when the response will redirect or the user has already
         // returned, since the page would not be shown.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_2132( ) ;
            // Offset of the first row of the current page; 0 when paging is off, so the whole
            // result starts from the top.
            GXPagingFrom2 = (int)(subGrid_Rows==0 ? 0 : GRID_nFirstRecordOnPage);
            // Fetches one row more than a page so the loop can tell whether a further page exists;
            // with paging off (subGrid_Rows 0) the upper bound is 10000 rows. Example: 10 rows per
            // page gives GXPagingTo2 = 11.
            GXPagingTo2 = subGrid_Rows==0 ? 10000 : subGrid_fnc_Recordsperpage( )+1;
            // Tells the data layer which filter conditions are active, so the SQL for cursor 0 is
            // built before execution; the int array gives one type code per value, in the same
            // order, and must stay aligned with the object list if values are added or moved.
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
            // LIKE patterns for the "starts with" filters: the value is right-trimmed and a
            // trailing "%" appended, e.g. "AB  " becomes "AB%". Each assignment is repeated with
            // the same result, so the second has no further effect.
            lV217Comisionesds_3_cplanpagodocumentadofolio1 = StringUtil.Concat( StringUtil.RTrim( AV217Comisionesds_3_cplanpagodocumentadofolio1), "%", "");
            lV217Comisionesds_3_cplanpagodocumentadofolio1 = StringUtil.Concat( StringUtil.RTrim( AV217Comisionesds_3_cplanpagodocumentadofolio1), "%", "");
            lV220Comisionesds_6_monedaorigen1 = StringUtil.Concat( StringUtil.RTrim( AV220Comisionesds_6_monedaorigen1), "%", "");
            lV220Comisionesds_6_monedaorigen1 = StringUtil.Concat( StringUtil.RTrim( AV220Comisionesds_6_monedaorigen1), "%", "");
            lV224Comisionesds_10_cplanpagodocumentadofolio2 = StringUtil.Concat( StringUtil.RTrim( AV224Comisionesds_10_cplanpagodocumentadofolio2), "%", "");
            lV224Comisionesds_10_cplanpagodocumentadofolio2 = StringUtil.Concat( StringUtil.RTrim( AV224Comisionesds_10_cplanpagodocumentadofolio2), "%", "");
            lV227Comisionesds_13_monedaorigen2 = StringUtil.Concat( StringUtil.RTrim( AV227Comisionesds_13_monedaorigen2), "%", "");
            lV227Comisionesds_13_monedaorigen2 = StringUtil.Concat( StringUtil.RTrim( AV227Comisionesds_13_monedaorigen2), "%", "");
            lV231Comisionesds_17_cplanpagodocumentadofolio3 = StringUtil.Concat( StringUtil.RTrim( AV231Comisionesds_17_cplanpagodocumentadofolio3), "%", "");
            lV231Comisionesds_17_cplanpagodocumentadofolio3 = StringUtil.Concat( StringUtil.RTrim( AV231Comisionesds_17_cplanpagodocumentadofolio3), "%", "");
            lV234Comisionesds_20_monedaorigen3 = StringUtil.Concat( StringUtil.RTrim( AV234Comisionesds_20_monedaorigen3), "%", "");
            lV234Comisionesds_20_monedaorigen3 = StringUtil.Concat( StringUtil.RTrim( AV234Comisionesds_20_monedaorigen3), "%", "");
            // Column title filters use the same prefix pattern; their exact-match "_sel" values
            // are passed unchanged beside them.
            lV235Comisionesds_21_tfcplanpagodocumentadofolio = StringUtil.Concat( StringUtil.RTrim( AV235Comisionesds_21_tfcplanpagodocumentadofolio), "%", "");
            lV237Comisionesds_23_tfcuentacorrienteglosa = StringUtil.Concat( StringUtil.RTrim( AV237Comisionesds_23_tfcuentacorrienteglosa), "%", "");
            lV241Comisionesds_27_tfmonedaorigen = StringUtil.Concat( StringUtil.RTrim( AV241Comisionesds_27_tfmonedaorigen), "%", "");
            lV254Comisionesds_40_tfcuentacorrientecomprobantepago = StringUtil.Concat( StringUtil.RTrim( AV254Comisionesds_40_tfcuentacorrientecomprobantepago), "%", "");
            /* Using cursor H002D2 */
            pr_default.execute(0, new Object[] {lV217Comisionesds_3_cplanpagodocumentadofolio1, lV217Comisionesds_3_cplanpagodocumentadofolio1, AV218Comisionesds_4_cuentacorrientefecha1, AV219Comisionesds_5_cuentacorrientefecha_to1, AV218Comisionesds_4_cuentacorrientefecha1, AV218Comisionesds_4_cuentacorrientefecha1, AV218Comisionesds_4_cuentacorrientefecha1, lV220Comisionesds_6_monedaorigen1, lV220Comisionesds_6_monedaorigen1, lV224Comisionesds_10_cplanpagodocumentadofolio2, lV224Comisionesds_10_cplanpagodocumentadofolio2, AV225Comisionesds_11_cuentacorrientefecha2, AV226Comisionesds_12_cuentacorrientefecha_to2, AV225Comisionesds_11_cuentacorrientefecha2, AV225Comisionesds_11_cuentacorrientefecha2, AV225Comisionesds_11_cuentacorrientefecha2, lV227Comisionesds_13_monedaorigen2, lV227Comisionesds_13_monedaorigen2, lV231Comisionesds_17_cplanpagodocumentadofolio3, lV231Comisionesds_17_cplanpagodocumentadofolio3, AV232Comisionesds_18_cuentacorrientefecha3, AV233Comisionesds_19_cuentacorrientefecha_to3, AV232Comisionesds_18_cuentacorrientefecha3, AV232Comisionesds_18_cuentacorrientefecha3, AV232Comisionesds_18_cuentacorrientefecha3, lV234Comisionesds_20_monedaorigen3, lV234Comisionesds_20_monedaorigen3, lV235Comisionesds_21_tfcplanpagodocumentadofolio, AV236Comisionesds_22_tfcplanpagodocumentadofolio_sel, lV237Comisionesds_23_tfcuentacorrienteglosa, AV238Comisionesds_24_tfcuentacorrienteglosa_sel, AV239Comisionesds_25_tfcuentacorrientefecha, AV240Comisionesds_26_tfcuentacorrientefecha_to, lV241Comisionesds_27_tfmonedaorigen, AV242Comisionesds_28_tfmonedaorigen_sel, AV243Comisionesds_29_tfcuentacorrientemonto, AV244Comisionesds_30_tfcuentacorrientemonto_to, AV245Comisionesds_31_tfcuentacorrientetipocambio, AV246Comisionesds_32_tfcuentacorrientetipocambio_to, AV248Comisionesds_34_tfcuentacorrientedebe, AV249Comisionesds_35_tfcuentacorrientedebe_to, AV250Comisionesds_36_tfcuentacorrientehaber, AV251Comisionesds_37_tfcuentacorrientehaber_to, AV252Comisionesds_38_tfcuentacorrientesaldo, AV253Comisionesds_39_tfcuentacorrientesaldo_to, lV254Comisionesds_40_tfcuentacorrientecomprobantepago, AV255Comisionesds_41_tfcuentacorrientecomprobantepago_sel, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
            // Index reset again after the query so the first loaded row gets suffix "0001".
            nGXsfl_213_idx = 1 ;
            sGXsfl_213_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_213_idx), 4, 0), 4, "0");
            SubsflControlProps_2132( ) ;
            // The loop stops at end of cursor (status 101) or, when paging is on, once the page is
            // full; with subGrid_Rows 0 every fetched row is loaded.
            while ( (pr_default.getStatus(0) != 101) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < subGrid_fnc_Recordsperpage( ) ) ) )
            {
               // Copies the current cursor row into the record fields; each nNN flag holds whether
               // that column was null, and the Grid.Load event that follows reads these values.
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
               A60cPlanPagoDocumentadoFolio = H002D2_A60cPlanPagoDocumentadoFolio[0];
               n60cPlanPagoDocumentadoFolio = H002D2_n60cPlanPagoDocumentadoFolio[0];
               /* Execute user event: Grid.Load */
               E312D2 ();
               pr_default.readNext(0);
            }
            // GRID_nEOF is 1 only when the cursor ran out before the page filled, which tells the
            // client there is no next page; it is sent as a hidden field for the pager.
            GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
            // The cursor is closed only on this path; when a redirect is pending or the user has
            // returned, it is never opened.
            pr_default.close(0);
            wbEnd = 213 ;
            WB2D0( ) ;
         }
         // Left true on exit, including when the query was skipped.
         bGXsfl_213_Refreshing = true ;
      }

      /// <summary>
      /// Each value goes out as a hidden field together with a signed token of the same value; the
      /// token is computed from the formatted value, so a change to the format here must also match
      /// the check on postback or the values will fail verification.
      /// </summary>
      protected void send_integrity_lvl_hashes2D2( )
      {
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV256Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV256Pgmname, "")), context));
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
         GxWebStd.gx_hidden_field( context, "vCORREDORID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV129CorredorId), 10, 0, ",", "")));
         // The token uses the "ZZZZZZZZZ9" format while the hidden field uses NToC with width 10
         // and "," separator; both must describe the same number.
         GxWebStd.gx_hidden_field( context, "gxhash_vCORREDORID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV129CorredorId), "ZZZZZZZZZ9"), context));
      }

      /// <summary>
      /// Number of pages, rounding up when the last page is partial. Example: 25 records at 10 per
      /// page gives 25 % 10 = 5, so 2 + 1 = 3 pages; 20 records gives exactly 2. A records-per-page
      /// value of 0 would fail on the modulo.
      /// </summary>
      protected int subGrid_fnc_Pagecount( )
      {
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         if ( ((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))) == 0 )
         {
            // The division is exact here, so rounding to 18 decimals and truncating gives the
            // quotient.
            return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRID_nRecordCount), (decimal)(subGrid_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))));
         }
         // Int truncates the quotient, e.g. 2.5 becomes 2, and one page is added for the
         // remainder.
         return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRID_nRecordCount), (decimal)(subGrid_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))+1));
      }

   }

}
