/*
 * Sets up the controls of the commissions page: the options and starting values of its combo boxes
 * and check boxes, the internal name of every control, and the captions and settings of its panel,
 * filter menus, pagination bar and columns selector. These methods share the class's control
 * objects and its AV variable and A attribute fields with the other parts of the class.
 * init_web_controls fills each list and makes the bound variable agree with it, reporting values
 * through AssignAttri and AssignProp. initialize_properties calls init_default_properties before
 * it sets any caption, so the internal names are always set when properties are initialized.
 */
namespace GeneXus.Programs {
   using System.Web;

   using System.Security;
   using System;
   using System.Web.SessionState;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Utils;
   using GeneXus.Encryption;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using System.Web.Services.Protocols;
   using System.Xml.Serialization;
   using System.ServiceModel;
   using GeneXus.Programs;
	
using System.Xml.Serialization;
using GeneXus.Http.Server;

public partial class comisiones : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Builds the option lists of the header combos, the three dynamic filter rows, the period
   /// combos and the per-row grid combos. After each list is filled, the bound variable is passed
   /// through getValidValue so that it holds a value the list accepts.
   /// </summary>
   protected void init_web_controls( )
   {
      // The name given here is the same string that init_default_properties stores as this check
      // box's internal name.
      chkavSdtinfocorredores_corredoractivo.Name = "SDTINFOCORREDORES_CORREDORACTIVO";
      chkavSdtinfocorredores_corredoractivo.WebTags = "";
      chkavSdtinfocorredores_corredoractivo.Caption = "";
      // The header check box always passes true as the last AssignProp argument. The grid row
      // check box further down passes a value that depends on whether the grid is refreshing.
      AssignProp("", false, chkavSdtinfocorredores_corredoractivo_Internalname, "TitleCaption", chkavSdtinfocorredores_corredoractivo.Caption, true);
      chkavSdtinfocorredores_corredoractivo.CheckedValue = "false";
      // The three filter rows offer the same three fields (folio, date, origin currency) with the
      // same codes, so a code stored for one row is valid in any other.
      cmbavDynamicfiltersselector1.Name = "vDYNAMICFILTERSSELECTOR1";
      cmbavDynamicfiltersselector1.WebTags = "";
      cmbavDynamicfiltersselector1.addItem("CPLANPAGODOCUMENTADOFOLIO", "c Plan Pago Documentado Folio", 0);
      cmbavDynamicfiltersselector1.addItem("CUENTACORRIENTEFECHA", "Fecha", 0);
      cmbavDynamicfiltersselector1.addItem("MONEDAORIGEN", "Moneda Origen", 0);
      // Three items were just added, so this guard always holds here. It only matters if the lists
      // above are emptied.
      if ( cmbavDynamicfiltersselector1.ItemCount > 0 )
      {
         // The selector is text, so it is validated directly with no number conversion, unlike the
         // operator combos below.
         AV17DynamicFiltersSelector1 = cmbavDynamicfiltersselector1.getValidValue(AV17DynamicFiltersSelector1);
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
      }
      cmbavDynamicfiltersoperator1.Name = "vDYNAMICFILTERSOPERATOR1";
      cmbavDynamicfiltersoperator1.WebTags = "";
      // Operator codes are "0" and "1", shown as starts-with and contains.
      cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
      cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
      if ( cmbavDynamicfiltersoperator1.ItemCount > 0 )
      {
         // The short is formatted to text (width 4, no decimals), trimmed, validated, then parsed
         // back with "." as the decimal point. For example, 1 becomes "   1", then "1", stays "1"
         // and parses to 1.
         AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0))), "."));
         // LTrimStr reports the value without padding, so 1 is sent as "1" and not "   1".
         AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
      }
      // Second filter row. It repeats the first row's selector setup, with its own variable
      // AV21DynamicFiltersSelector2.
      cmbavDynamicfiltersselector2.Name = "vDYNAMICFILTERSSELECTOR2";
      cmbavDynamicfiltersselector2.WebTags = "";
      cmbavDynamicfiltersselector2.addItem("CPLANPAGODOCUMENTADOFOLIO", "c Plan Pago Documentado Folio", 0);
      cmbavDynamicfiltersselector2.addItem("CUENTACORRIENTEFECHA", "Fecha", 0);
      cmbavDynamicfiltersselector2.addItem("MONEDAORIGEN", "Moneda Origen", 0);
      if ( cmbavDynamicfiltersselector2.ItemCount > 0 )
      {
         AV21DynamicFiltersSelector2 = cmbavDynamicfiltersselector2.getValidValue(AV21DynamicFiltersSelector2);
         AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
      }
      // The second row's operator uses the same 0/1 codes and the same round trip as the first
      // row.
      cmbavDynamicfiltersoperator2.Name = "vDYNAMICFILTERSOPERATOR2";
      cmbavDynamicfiltersoperator2.WebTags = "";
      cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
      cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
      if ( cmbavDynamicfiltersoperator2.ItemCount > 0 )
      {
         AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0))), "."));
         AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
      }
      // Third filter row. It has the same items and handling, bound to
      // AV25DynamicFiltersSelector3.
      cmbavDynamicfiltersselector3.Name = "vDYNAMICFILTERSSELECTOR3";
      cmbavDynamicfiltersselector3.WebTags = "";
      cmbavDynamicfiltersselector3.addItem("CPLANPAGODOCUMENTADOFOLIO", "c Plan Pago Documentado Folio", 0);
      cmbavDynamicfiltersselector3.addItem("CUENTACORRIENTEFECHA", "Fecha", 0);
      cmbavDynamicfiltersselector3.addItem("MONEDAORIGEN", "Moneda Origen", 0);
      if ( cmbavDynamicfiltersselector3.ItemCount > 0 )
      {
         AV25DynamicFiltersSelector3 = cmbavDynamicfiltersselector3.getValidValue(AV25DynamicFiltersSelector3);
         AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
      }
      // The third operator is converted through the same width-4 text round trip as the other two
      // operators.
      cmbavDynamicfiltersoperator3.Name = "vDYNAMICFILTERSOPERATOR3";
      cmbavDynamicfiltersoperator3.WebTags = "";
      cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
      cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
      if ( cmbavDynamicfiltersoperator3.ItemCount > 0 )
      {
         AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator3.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0))), "."));
         AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
      }
      cmbavPeriodomes.Name = "vPERIODOMES";
      cmbavPeriodomes.WebTags = "";
      // The placeholder item's value is built by formatting 0 and trimming it, which gives "0". It
      // sits ahead of the month codes 1 to 12.
      cmbavPeriodomes.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 4, 0)), "Seleccione", 0);
      cmbavPeriodomes.addItem("1", "Enero", 0);
      cmbavPeriodomes.addItem("2", "Febrero", 0);
      cmbavPeriodomes.addItem("3", "Marzo", 0);
      cmbavPeriodomes.addItem("4", "Abril", 0);
      cmbavPeriodomes.addItem("5", "Mayo", 0);
      cmbavPeriodomes.addItem("6", "Junio", 0);
      cmbavPeriodomes.addItem("7", "Julio", 0);
      cmbavPeriodomes.addItem("8", "Agosto", 0);
      cmbavPeriodomes.addItem("9", "Septiembre", 0);
      cmbavPeriodomes.addItem("10", "Octubre", 0);
      cmbavPeriodomes.addItem("11", "Noviembre", 0);
      cmbavPeriodomes.addItem("12", "Diciembre", 0);
      if ( cmbavPeriodomes.ItemCount > 0 )
      {
         // An unset month of 0 matches the "0" placeholder item and round-trips to 0. A month of 7
         // becomes "7" and comes back as 7.
         AV201PeriodoMes = (short)(NumberUtil.Val( cmbavPeriodomes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV201PeriodoMes), 4, 0))), "."));
         AssignAttri("", false, "AV201PeriodoMes", StringUtil.LTrimStr( (decimal)(AV201PeriodoMes), 4, 0));
      }
      cmbavPeriodoanyo.Name = "vPERIODOANYO";
      cmbavPeriodoanyo.WebTags = "";
      // The year list holds only the 0 placeholder, 2018 and 2019.
      cmbavPeriodoanyo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 4, 0)), "Seleccione", 0);
      cmbavPeriodoanyo.addItem("2018", "2018", 0);
      cmbavPeriodoanyo.addItem("2019", "2019", 0);
      if ( cmbavPeriodoanyo.ItemCount > 0 )
      {
         // Width 4 holds every year in the list, so 2019 becomes "2019" and parses back to 2019.
         AV200PeriodoAnyo = (short)(NumberUtil.Val( cmbavPeriodoanyo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV200PeriodoAnyo), 4, 0))), "."));
         AssignAttri("", false, "AV200PeriodoAnyo", StringUtil.LTrimStr( (decimal)(AV200PeriodoAnyo), 4, 0));
      }
      // The combo's name gets the current grid row index as a suffix, so each row's Debe/Haber
      // combo has its own name. The internal name set elsewhere has no suffix.
      GXCCtl = "CUENTACORRIENTEDEBEHABER_" + sGXsfl_213_idx;
      cmbCuentaCorrienteDebeHaber.Name = GXCCtl;
      cmbCuentaCorrienteDebeHaber.WebTags = "";
      cmbCuentaCorrienteDebeHaber.addItem("1", "Debe", 0);
      cmbCuentaCorrienteDebeHaber.addItem("2", "Haber", 0);
      cmbCuentaCorrienteDebeHaber.addItem("3", "No Aplica", 0);
      if ( cmbCuentaCorrienteDebeHaber.ItemCount > 0 )
      {
         // The codes are single digits 1 to 3, so width 1 is used. A code of 2 becomes "2" and
         // parses back to 2.
         A47CuentaCorrienteDebeHaber = (short)(NumberUtil.Val( cmbCuentaCorrienteDebeHaber.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A47CuentaCorrienteDebeHaber), 1, 0))), "."));
         // The n47 flag is cleared once the attribute is given a value.
         n47CuentaCorrienteDebeHaber = false;
      }
      // Like the Debe/Haber combo, the role combo's name gets the row index as a suffix.
      GXCCtl = "CUENTACORRIENTEROL_" + sGXsfl_213_idx;
      cmbCuentaCorrienteRol.Name = GXCCtl;
      cmbCuentaCorrienteRol.WebTags = "";
      // Role codes run from 1 to 5, all single digits, so the round trip below uses width 1.
      cmbCuentaCorrienteRol.addItem("1", "Contratante", 0);
      cmbCuentaCorrienteRol.addItem("2", "Coaseguro", 0);
      cmbCuentaCorrienteRol.addItem("3", "Reaseguro", 0);
      cmbCuentaCorrienteRol.addItem("4", "Corredor", 0);
      cmbCuentaCorrienteRol.addItem("5", "Reasegurador", 0);
      if ( cmbCuentaCorrienteRol.ItemCount > 0 )
      {
         // Same round trip as Debe/Haber. A role of 4 becomes "4" and returns 4. After that, n41
         // is cleared.
         A41CuentaCorrienteRol = (short)(NumberUtil.Val( cmbCuentaCorrienteRol.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A41CuentaCorrienteRol), 1, 0))), "."));
         n41CuentaCorrienteRol = false;
      }
      // The grid row check box's name also gets the row index as a suffix.
      GXCCtl = "PLANCUENTAIMPUTABLE_" + sGXsfl_213_idx;
      chkPlanCuentaImputable.Name = GXCCtl;
      chkPlanCuentaImputable.WebTags = "";
      chkPlanCuentaImputable.Caption = "";
      // The last argument is false while bGXsfl_213_Refreshing is set and true otherwise.
      AssignProp("", false, chkPlanCuentaImputable_Internalname, "TitleCaption", chkPlanCuentaImputable.Caption, !bGXsfl_213_Refreshing);
      chkPlanCuentaImputable.CheckedValue = "false";
      // Converting the boolean to text and back leaves true or false as it was. The n45 flag is
      // then cleared.
      A45PlanCuentaImputable = StringUtil.StrToBool( StringUtil.BoolToStr( A45PlanCuentaImputable));
      n45PlanCuentaImputable = false;
   }

   /// <summary>
   /// Gives each control field the id string it goes by on the page. Ids of variable-bound controls
   /// start with "v". Attribute columns, containers and user controls use their bare names.
   /// </summary>
   protected void init_default_properties( )
   {
      lblTextblocktitle_Internalname = "TEXTBLOCKTITLE";
      edtavSdtinfocorredores_corredorid_Internalname = "SDTINFOCORREDORES_CORREDORID";
      edtavSdtinfocorredores_corredorcodidentificador_Internalname = "SDTINFOCORREDORES_CORREDORCODIDENTIFICADOR";
      edtavSdtinfocorredores_corredorcodigo_Internalname = "SDTINFOCORREDORES_CORREDORCODIGO";
      edtavSdtinfocorredores_corredornombrecompleto_Internalname = "SDTINFOCORREDORES_CORREDORNOMBRECOMPLETO";
      lblTextblocksdtinfocorredores_corredorvigenciadesde_Internalname = "TEXTBLOCKSDTINFOCORREDORES_CORREDORVIGENCIADESDE";
      edtavSdtinfocorredores_corredorvigenciadesde_Internalname = "SDTINFOCORREDORES_CORREDORVIGENCIADESDE";
      lblTextblocksdtinfocorredores_corredorvigenciahasta_Internalname = "TEXTBLOCKSDTINFOCORREDORES_CORREDORVIGENCIAHASTA";
      edtavSdtinfocorredores_corredorvigenciahasta_Internalname = "SDTINFOCORREDORES_CORREDORVIGENCIAHASTA";
      divUnnamedtablesdtinfocorredores_corredorvigenciahasta_Internalname = "UNNAMEDTABLESDTINFOCORREDORES_CORREDORVIGENCIAHASTA";
      tblTablemergedsdtinfocorredores_corredorvigenciadesde_Internalname = "TABLEMERGEDSDTINFOCORREDORES_CORREDORVIGENCIADESDE";
      divTablesplittedsdtinfocorredores_corredorvigenciadesde_Internalname = "TABLESPLITTEDSDTINFOCORREDORES_CORREDORVIGENCIADESDE";
      // This matches the Name that init_web_controls gives the check box.
      chkavSdtinfocorredores_corredoractivo_Internalname = "SDTINFOCORREDORES_CORREDORACTIVO";
      divUnnamedsection2_Internalname = "UNNAMEDSECTION2";
      divTableinfocorredor_Internalname = "TABLEINFOCORREDOR";
      Dvpanel_tableinfocorredor_Internalname = "DVPANEL_TABLEINFOCORREDOR";
      bttBtnexport_Internalname = "BTNEXPORT";
      bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
      divTableactions_Internalname = "TABLEACTIONS";
      Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
      // The blocks for filter rows 1, 2 and 3 follow the same pattern, with the row number as a
      // suffix in every id.
      lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
      cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
      lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
      cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
      edtavCplanpagodocumentadofolio1_Internalname = "vCPLANPAGODOCUMENTADOFOLIO1";
      cellFilter_cplanpagodocumentadofolio1_cell_Internalname = "FILTER_CPLANPAGODOCUMENTADOFOLIO1_CELL";
      edtavCuentacorrientefecha1_Internalname = "vCUENTACORRIENTEFECHA1";
      cellCuentacorrientefecha_cell1_Internalname = "CUENTACORRIENTEFECHA_CELL1";
      // Each date filter is a range: a from field, a middle text and a to field, each in its own
      // cell.
      lblCuentacorrientefecha_rangemiddletext_11_Internalname = "CUENTACORRIENTEFECHA_RANGEMIDDLETEXT_11";
      cellCuentacorrientefecha_rangemiddletext_1_cell1_Internalname = "CUENTACORRIENTEFECHA_RANGEMIDDLETEXT_1_CELL1";
      edtavCuentacorrientefecha_to1_Internalname = "vCUENTACORRIENTEFECHA_TO1";
      cellCuentacorrientefecha_to_cell1_Internalname = "CUENTACORRIENTEFECHA_TO_CELL1";
      tblTablemergeddynamicfilterscuentacorrientefecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSCUENTACORRIENTEFECHA1";
      cellFilter_cuentacorrientefecha1_cell_Internalname = "FILTER_CUENTACORRIENTEFECHA1_CELL";
      edtavMonedaorigen1_Internalname = "vMONEDAORIGEN1";
      cellFilter_monedaorigen1_cell_Internalname = "FILTER_MONEDAORIGEN1_CELL";
      tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
      // Rows 1 and 2 each have an add-filter and a remove-filter image. Row 3, further down, has
      // only a remove image, so there is no add button after the third row.
      imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
      cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
      imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
      cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
      tblUnnamedtabledynamicfilters_1_Internalname = "UNNAMEDTABLEDYNAMICFILTERS_1";
      lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
      cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
      lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
      cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
      edtavCplanpagodocumentadofolio2_Internalname = "vCPLANPAGODOCUMENTADOFOLIO2";
      cellFilter_cplanpagodocumentadofolio2_cell_Internalname = "FILTER_CPLANPAGODOCUMENTADOFOLIO2_CELL";
      edtavCuentacorrientefecha2_Internalname = "vCUENTACORRIENTEFECHA2";
      cellCuentacorrientefecha_cell2_Internalname = "CUENTACORRIENTEFECHA_CELL2";
      lblCuentacorrientefecha_rangemiddletext_12_Internalname = "CUENTACORRIENTEFECHA_RANGEMIDDLETEXT_12";
      cellCuentacorrientefecha_rangemiddletext_1_cell2_Internalname = "CUENTACORRIENTEFECHA_RANGEMIDDLETEXT_1_CELL2";
      edtavCuentacorrientefecha_to2_Internalname = "vCUENTACORRIENTEFECHA_TO2";
      cellCuentacorrientefecha_to_cell2_Internalname = "CUENTACORRIENTEFECHA_TO_CELL2";
      tblTablemergeddynamicfilterscuentacorrientefecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSCUENTACORRIENTEFECHA2";
      cellFilter_cuentacorrientefecha2_cell_Internalname = "FILTER_CUENTACORRIENTEFECHA2_CELL";
      edtavMonedaorigen2_Internalname = "vMONEDAORIGEN2";
      cellFilter_monedaorigen2_cell_Internalname = "FILTER_MONEDAORIGEN2_CELL";
      tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
      imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
      cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
      imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
      cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
      tblUnnamedtabledynamicfilters_2_Internalname = "UNNAMEDTABLEDYNAMICFILTERS_2";
      lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
      cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
      lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
      cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
      edtavCplanpagodocumentadofolio3_Internalname = "vCPLANPAGODOCUMENTADOFOLIO3";
      cellFilter_cplanpagodocumentadofolio3_cell_Internalname = "FILTER_CPLANPAGODOCUMENTADOFOLIO3_CELL";
      edtavCuentacorrientefecha3_Internalname = "vCUENTACORRIENTEFECHA3";
      cellCuentacorrientefecha_cell3_Internalname = "CUENTACORRIENTEFECHA_CELL3";
      lblCuentacorrientefecha_rangemiddletext_13_Internalname = "CUENTACORRIENTEFECHA_RANGEMIDDLETEXT_13";
      cellCuentacorrientefecha_rangemiddletext_1_cell3_Internalname = "CUENTACORRIENTEFECHA_RANGEMIDDLETEXT_1_CELL3";
      edtavCuentacorrientefecha_to3_Internalname = "vCUENTACORRIENTEFECHA_TO3";
      cellCuentacorrientefecha_to_cell3_Internalname = "CUENTACORRIENTEFECHA_TO_CELL3";
      tblTablemergeddynamicfilterscuentacorrientefecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSCUENTACORRIENTEFECHA3";
      cellFilter_cuentacorrientefecha3_cell_Internalname = "FILTER_CUENTACORRIENTEFECHA3_CELL";
      edtavMonedaorigen3_Internalname = "vMONEDAORIGEN3";
      cellFilter_monedaorigen3_cell_Internalname = "FILTER_MONEDAORIGEN3_CELL";
      tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
      // The third row's remove image, which has no add-filter counterpart.
      imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
      cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
      tblUnnamedtabledynamicfilters_3_Internalname = "UNNAMEDTABLEDYNAMICFILTERS_3";
      tblTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
      tblTablefilters_Internalname = "TABLEFILTERS";
      tblTablerightheader_Internalname = "TABLERIGHTHEADER";
      divTableheader_Internalname = "TABLEHEADER";
      // These ids match the Name values given to the period combos in init_web_controls.
      cmbavPeriodomes_Internalname = "vPERIODOMES";
      cmbavPeriodoanyo_Internalname = "vPERIODOANYO";
      bttBtnimprimirinforme_Internalname = "BTNIMPRIMIRINFORME";
      divFiltrobusqueda_Internalname = "FILTROBUSQUEDA";
      grpUnnamedgroup1_Internalname = "UNNAMEDGROUP1";
      // Grid column ids start here. The first eleven, from the folio to the payment voucher, are
      // the columns listed in the column-title menu's Columnids.
      edtcPlanPagoDocumentadoFolio_Internalname = "CPLANPAGODOCUMENTADOFOLIO";
      edtCuentaCorrienteGlosa_Internalname = "CUENTACORRIENTEGLOSA";
      edtCuentaCorrienteFecha_Internalname = "CUENTACORRIENTEFECHA";
      edtMonedaOrigen_Internalname = "MONEDAORIGEN";
      edtCuentaCorrienteMonto_Internalname = "CUENTACORRIENTEMONTO";
      edtCuentaCorrienteTipoCambio_Internalname = "CUENTACORRIENTETIPOCAMBIO";
      // This id has no row suffix. The per-row name built in init_web_controls adds the row index
      // to the same text.
      cmbCuentaCorrienteDebeHaber_Internalname = "CUENTACORRIENTEDEBEHABER";
      edtCuentaCorrienteDebe_Internalname = "CUENTACORRIENTEDEBE";
      edtCuentaCorrienteHaber_Internalname = "CUENTACORRIENTEHABER";
      edtCuentaCorrienteSaldo_Internalname = "CUENTACORRIENTESALDO";
      edtCuentaCorrienteComprobantePago_Internalname = "CUENTACORRIENTECOMPROBANTEPAGO";
      edtCuentaCorrienteId_Internalname = "CUENTACORRIENTEID";
      edtcSesionId_Internalname = "CSESIONID";
      edtEntidadId_Internalname = "ENTIDADID";
      edtEntidadCodIdentificador_Internalname = "ENTIDADCODIDENTIFICADOR";
      edtEntidadNombreCompleto_Internalname = "ENTIDADNOMBRECOMPLETO";
      cmbCuentaCorrienteRol_Internalname = "CUENTACORRIENTEROL";
      edtPlanCuentaCodigo_Internalname = "PLANCUENTACODIGO";
      edtPlanCuentaCodigoExtendido_Internalname = "PLANCUENTACODIGOEXTENDIDO";
      edtPlanCuentaDescripcion_Internalname = "PLANCUENTADESCRIPCION";
      chkPlanCuentaImputable_Internalname = "PLANCUENTAIMPUTABLE";
      edtcPlanPagoId_Internalname = "CPLANPAGOID";
      edtcPlanPagoCuotas_Internalname = "CPLANPAGOCUOTAS";
      edtCuentaCorrienteEntidadPAnio_Internalname = "CUENTACORRIENTEENTIDADPANIO";
      edtCuentaCorrienteEntidadPMes_Internalname = "CUENTACORRIENTEENTIDADPMES";
      edtPCConsultaContratanteFechaHora_Internalname = "PCCONSULTACONTRATANTEFECHAHORA";
      // The pagination bar and its container come after the grid columns. After them come the
      // script text, the main table and the auxiliary controls of the column-title menu.
      Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
      divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
      lblTxtscript_Internalname = "TXTSCRIPT";
      divTablemain_Internalname = "TABLEMAIN";
      lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
      Ddo_grid_Internalname = "DDO_GRID";
      Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
      // These two auxiliary fields and their container use the CuentaCorrienteFecha name and sit
      // with the column-title menu.
      edtavDdo_cuentacorrientefechaauxdate_Internalname = "vDDO_CUENTACORRIENTEFECHAAUXDATE";
      edtavDdo_cuentacorrientefechaauxdateto_Internalname = "vDDO_CUENTACORRIENTEFECHAAUXDATETO";
      divDdo_cuentacorrientefechaauxdates_Internalname = "DDO_CUENTACORRIENTEFECHAAUXDATES";
      divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
      divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
      // Form and subGrid are named last. subGrid's internal name is "GRID".
      Form.Internalname = "FORM";
      subGrid_Internalname = "GRID";
   }

   /// <summary>
   /// The internal names, then the captions and the settings of the user controls: the broker panel,
   /// the manage-filters menu, the pagination bar (first, previous, page numbers, next, last and rows
   /// per page), the column-title menu (sort, text and range filters, the Debe/Haber list) and the
   /// columns selector.
   /// </summary>
   protected void initialize_properties( )
   {
      // Runs first, so every internal name is already set before the captions and settings below.
      init_default_properties( ) ;
      Form.Caption = "Comisiones";
      lblTxtscript_Caption = "";
      lblJsdynamicfilters_Caption = "";
      // The broker panel takes the full width and grows with its content. It can collapse and
      // starts expanded, with the collapse icon hidden.
      Dvpanel_tableinfocorredor_Width = "100%";
      Dvpanel_tableinfocorredor_Autowidth = false;
      Dvpanel_tableinfocorredor_Autoheight = true;
      Dvpanel_tableinfocorredor_Cls = "PanelCard_GrayTitle";
      Dvpanel_tableinfocorredor_Title = "Información del corredor";
      Dvpanel_tableinfocorredor_Collapsible = true;
      Dvpanel_tableinfocorredor_Collapsed = false;
      Dvpanel_tableinfocorredor_Showcollapseicon = false;
      Dvpanel_tableinfocorredor_Iconposition = "Right";
      Dvpanel_tableinfocorredor_Autoscroll = false;
      Ddo_managefilters_Icontype = "FontIcon";
      Ddo_managefilters_Icon = "fas fa-filter";
      Ddo_managefilters_Tooltip = "Administrar filtros";
      Ddo_managefilters_Cls = "ManageFilters";
      Gridpaginationbar_Class = "PaginationBar";
      Gridpaginationbar_Showfirst = true;
      Gridpaginationbar_Showprevious = true;
      Gridpaginationbar_Shownext = true;
      Gridpaginationbar_Showlast = true;
      // At most five page numbers are shown at a time, with the paging buttons on the right and
      // the caption on the left.
      Gridpaginationbar_Pagestoshow = 5;
      Gridpaginationbar_Pagingbuttonsposition = "Right";
      Gridpaginationbar_Pagingcaptionposition = "Left";
      Gridpaginationbar_Emptygridclass = "PaginationBarEmptyGrid";
      Gridpaginationbar_Rowsperpageselector = true;
      // The selected value of 10 is one of the options below. Each option is written as
      // value:label, so "20:20" means 20 rows with the label 20.
      Gridpaginationbar_Rowsperpageselectedvalue = 10;
      Gridpaginationbar_Rowsperpageoptions = "5:5,10:10,20:20,50:50";
      Gridpaginationbar_Previous = "Anterior";
      Gridpaginationbar_Next = "Siguiente";
      // The caption carries the current-page and total-pages placeholders. The empty-grid caption
      // replaces it when there are no rows.
      Gridpaginationbar_Caption = "Página <CURRENT_PAGE> de <TOTAL_PAGES>";
      Gridpaginationbar_Emptygridcaption = "No hay movimientos";
      Gridpaginationbar_Rowsperpagecaption = "Filas por página";
      Ddo_grid_Caption = "";
      Ddo_grid_Gridinternalname = "";
      // Eleven columns, each written as index:name, numbered 0 to 10. Every pipe-separated setting
      // below has one entry per index.
      Ddo_grid_Columnids = "0:cPlanPagoDocumentadoFolio|1:CuentaCorrienteGlosa|2:CuentaCorrienteFecha|3:MonedaOrigen|4:CuentaCorrienteMonto|5:CuentaCorrienteTipoCambio|6:CuentaCorrienteDebeHaber|7:CuentaCorrienteDebe|8:CuentaCorrienteHaber|9:CuentaCorrienteSaldo|10:CuentaCorrienteComprobantePago";
      // Sort values run from 1 to 11, one per column in the same order as the column ids.
      Ddo_grid_Columnssortvalues = "1|2|3|4|5|6|7|8|9|10|11";
      Ddo_grid_Includesortasc = "T";
      Ddo_grid_Sortedstatus = "";
      // Splitting on "|" gives eleven entries. Entry 6, the Debe/Haber column, is empty, so that
      // column has no typed filter. It is filtered by the data list below instead.
      Ddo_grid_Includefilter = "T|T|T|T|T|T||T|T|T|T";
      // The types line up with the columns. Index 2 (the date) is Date, index 4 and 5 (amount and
      // exchange rate) are Numeric, and index 6 is left empty.
      Ddo_grid_Filtertype = "Character|Character|Date|Character|Numeric|Numeric||Numeric|Numeric|Numeric|Character";
      // Range filters are set on indexes 2, 4, 5, 7, 8 and 9, which are the date and numeric
      // columns. The text columns are left out.
      Ddo_grid_Filterisrange = "||T||T|T||T|T|T|";
      // Only index 6 has a data list. The next three settings mark it as fixed values that allow
      // more than one selection.
      Ddo_grid_Includedatalist = "||||||T||||";
      Ddo_grid_Datalisttype = "||||||FixedValues||||";
      Ddo_grid_Allowmultipleselection = "||||||T||||";
      // The fixed values use the same codes (1 Debe, 2 Haber, 3 No Aplica) as the per-row
      // Debe/Haber combo in init_web_controls, so selected codes compare directly with the column.
      Ddo_grid_Datalistfixedvalues = "||||||1:Debe,2:Haber,3:No Aplica||||";
      Ddo_grid_Datalistproc = "";
      Ddo_grid_Searchbuttontext = "Filtrar";
      Ddo_gridcolumnsselector_Caption = "Seleccionar columnas";
      Ddo_gridcolumnsselector_Tooltip = "Seleccionar columnas";
      Ddo_gridcolumnsselector_Cls = "ColumnsSelector";
      Ddo_gridcolumnsselector_Dropdownoptionstype = "GridColumnsSelector";
      Ddo_gridcolumnsselector_Titlecontrolidtoreplace = "";
      // The columns selector applies its changes through a button labelled "Aplicar".
      Ddo_gridcolumnsselector_Updatebuttontext = "Aplicar";
   }

}
}
