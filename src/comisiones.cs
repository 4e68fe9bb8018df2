/*
 * Holds the per-request state of the comisiones page, a GXDataArea that also implements
 * IRequiresSessionState, which tells ASP.NET to give the handler read-write session state. The
 * fields fall into families tied together by name and type: A-prefixed values with n-prefixed bool
 * companions, H002D2_ arrays of the same element types, AV filter fields with Comisionesds copies,
 * and control names with their Visible, Enabled and Jsonclick settings. Every member here is an
 * instance field. Each new page object therefore starts with numbers at zero, bools false,
 * DateTime fields at DateTime.MinValue and references null, except the two row-index fields that
 * carry explicit initial values.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class comisiones : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region subgrid_fields
		/// <summary>
		/// Regions only group lines in the editor and change nothing when compiled, so moving a
		/// field between subgrid_fields and variables has no effect on behaviour.
		/// </summary>
		private short GRID_nEOF;
		#endregion

		#region variables
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// Fields declared with no access modifier, as from here on, are private by the C# default
		/// for class members, so they have the same access as the fields marked private above.
		/// </summary>
		short AV18DynamicFiltersOperator1 ;
		short AV22DynamicFiltersOperator2 ;
		short AV26DynamicFiltersOperator3 ;
		/// <summary>
		/// As a short with no initializer, this step value is 0 on every new instance until some
		/// code assigns it.
		/// </summary>
		short AV52ManageFiltersExecutionStep ;
		short AV14OrderedBy ;
		short initialized ;
		private short gxajaxcallmode ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// A short holds -32768 to 32767, so a month and a four-digit year both fit in these two
		/// fields; they pair with the cmbavPeriodomes and cmbavPeriodoanyo combo boxes declared
		/// further down.
		/// </summary>
		private short AV201PeriodoMes ;
		private short AV200PeriodoAnyo ;
		private short subGrid_Backcolorstyle ;
		private short subGrid_Titlebackstyle ;
		private short subGrid_Sortable ;
		/// <summary>
		/// These short A-fields each have an n-prefixed bool companion further down (n47, n41, n61,
		/// n55, n56) and a short[] array with the same suffix in the H002D2_ group, so any change
		/// of type has to be made in all three places.
		/// </summary>
		private short A47CuentaCorrienteDebeHaber ;
		private short A41CuentaCorrienteRol ;
		private short A61cPlanPagoCuotas ;
		private short A55CuentaCorrienteEntidadPAnio ;
		private short A56CuentaCorrienteEntidadPMes ;
		private short subGrid_Allowselection ;
		private short subGrid_Allowhovering ;
		private short subGrid_Allowcollapsing ;
		private short subGrid_Collapsed ;
		private short nDonePA ;
		private short gxcookieaux ;
		/// <summary>
		/// The numbers in the Comisionesds names run in one sequence from 1 to 41 with no gaps.
		/// Each dynamic filter row takes seven ordinals, so the operators of rows 1, 2 and 3 sit at
		/// 2, 9 and 16, seven apart.
		/// </summary>
		short AV216Comisionesds_2_dynamicfiltersoperator1 ;
		short AV223Comisionesds_9_dynamicfiltersoperator2 ;
		short AV230Comisionesds_16_dynamicfiltersoperator3 ;
		private short nGXWrapped ;
		private short subGrid_Backstyle ;
		/// <summary>
		/// subGrid_Rows and the rows-per-page value of the pagination bar are both int, while the
		/// record counters further down are long.
		/// </summary>
		private int subGrid_Rows ;
		private int Gridpaginationbar_Rowsperpageselectedvalue ;
		private int nRC_GXsfl_213 ;
		/// <summary>
		/// The row index starts at 1, and its string partner sGXsfl_213_idx starts at "0001", the
		/// same value written as four digits, so the two begin in step.
		/// </summary>
		private int nGXsfl_213_idx=1 ;
		private int Gridpaginationbar_Pagestoshow ;
		/// <summary>
		/// These Enabled settings for the SDTInfoCorredores edit controls are declared as int, not
		/// bool, like the two vigencia ones at the end of this block; together they cover six
		/// controls.
		/// </summary>
		private int edtavSdtinfocorredores_corredorid_Enabled ;
		private int edtavSdtinfocorredores_corredorcodidentificador_Enabled ;
		private int edtavSdtinfocorredores_corredorcodigo_Enabled ;
		private int edtavSdtinfocorredores_corredornombrecompleto_Enabled ;
		private int subGrid_Titlebackcolor ;
		private int subGrid_Allbackcolor ;
		/// <summary>
		/// Ten grid columns get a Visible field here, from cPlanPagoDocumentadoFolio through
		/// CuentaCorrienteComprobantePago. The cmbCuentaCorrienteDebeHaber column has an internal
		/// name and a Jsonclick string but no Visible field.
		/// </summary>
		private int edtcPlanPagoDocumentadoFolio_Visible ;
		private int edtCuentaCorrienteGlosa_Visible ;
		private int edtCuentaCorrienteFecha_Visible ;
		private int edtMonedaOrigen_Visible ;
		private int edtCuentaCorrienteMonto_Visible ;
		private int edtCuentaCorrienteTipoCambio_Visible ;
		private int edtCuentaCorrienteDebe_Visible ;
		private int edtCuentaCorrienteHaber_Visible ;
		private int edtCuentaCorrienteSaldo_Visible ;
		private int edtCuentaCorrienteComprobantePago_Visible ;
		/// <summary>
		/// A42PlanCuentaCodigo is an int, matching its int[] buffer H002D2_A42PlanCuentaCodigo,
		/// while PlanCuentaCodigoExtendido is a String.
		/// </summary>
		private int A42PlanCuentaCodigo ;
		private int subGrid_Selectedindex ;
		private int subGrid_Selectioncolor ;
		private int subGrid_Hoveringcolor ;
		private int subGrid_Islastpage ;
		private int edtavSdtinfocorredores_corredorvigenciadesde_Enabled ;
		private int edtavSdtinfocorredores_corredorvigenciahasta_Enabled ;
		/// <summary>
		/// The paging bounds are int, but GRID_nFirstRecordOnPage and GRID_nRecordCount are long.
		/// In C#, assigning a long to these fields needs an explicit cast, and values above
		/// 2,147,483,647 do not fit.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		/// <summary>
		/// The count sits beside the GxSimpleCollection&lt;short&gt; of the same name declared at
		/// the end of the variables region. Being an int field, it starts at 0 whatever the
		/// collection holds until code sets it.
		/// </summary>
		private int AV247Comisionesds_33_tfcuentacorrientedebehaber_sels_Count ;
		/// <summary>
		/// The page to go to is an int, while the current page and page count below are long, so
		/// comparing them widens the int and works as expected, but copying back needs a cast.
		/// </summary>
		private int AV79PageToGo ;
		/// <summary>
		/// Add and remove images have Visible fields for filter rows 1 and 2 only. Row 3 has a
		/// remove image name and Jsonclick but no Visible field and no add image at all.
		/// </summary>
		private int imgAdddynamicfilters1_Visible ;
		private int imgRemovedynamicfilters1_Visible ;
		private int imgAdddynamicfilters2_Visible ;
		private int imgRemovedynamicfilters2_Visible ;
		/// <summary>
		/// For each filter row there are three Visible settings: the folio editor, the merged
		/// date-range table and the moneda editor.
		/// </summary>
		private int edtavCplanpagodocumentadofolio1_Visible ;
		private int tblTablemergeddynamicfilterscuentacorrientefecha1_Visible ;
		private int edtavMonedaorigen1_Visible ;
		private int edtavCplanpagodocumentadofolio2_Visible ;
		private int tblTablemergeddynamicfilterscuentacorrientefecha2_Visible ;
		private int edtavMonedaorigen2_Visible ;
		private int edtavCplanpagodocumentadofolio3_Visible ;
		private int tblTablemergeddynamicfilterscuentacorrientefecha3_Visible ;
		private int edtavMonedaorigen3_Visible ;
		private int AV258GXV8 ;
		/// <summary>
		/// Twelve Enabled settings, four per filter row (folio, moneda, date and date-to), are
		/// declared in row order 3, 2, 1.
		/// </summary>
		private int edtavCplanpagodocumentadofolio3_Enabled ;
		private int edtavMonedaorigen3_Enabled ;
		private int edtavCuentacorrientefecha3_Enabled ;
		private int edtavCuentacorrientefecha_to3_Enabled ;
		private int edtavCplanpagodocumentadofolio2_Enabled ;
		private int edtavMonedaorigen2_Enabled ;
		private int edtavCuentacorrientefecha2_Enabled ;
		private int edtavCuentacorrientefecha_to2_Enabled ;
		private int edtavCplanpagodocumentadofolio1_Enabled ;
		private int edtavMonedaorigen1_Enabled ;
		private int edtavCuentacorrientefecha1_Enabled ;
		private int edtavCuentacorrientefecha_to1_Enabled ;
		private int idxLst ;
		private int subGrid_Backcolor ;
		/// <summary>
		/// The grid's record bookkeeping uses long, so counts past the int range still fit here.
		/// </summary>
		private long GRID_nFirstRecordOnPage ;
		private long AV129CorredorId ;
		private long AV80GridCurrentPage ;
		private long AV81GridPageCount ;
		private long A36CuentaCorrienteId ;
		private long A37EntidadId ;
		private long A59cPlanPagoId ;
		private long GRID_nCurrentRecord ;
		private long GRID_nRecordCount ;
		/// <summary>
		/// The TF decimal fields come in pairs, a value and a _To partner, for monto, tipo cambio,
		/// debe, haber and saldo. decimal keeps base-ten amounts exact, so 0.1 + 0.2 is exactly 0.3
		/// here, which double would not give.
		/// </summary>
		private decimal AV102TFCuentaCorrienteMonto ;
		private decimal AV103TFCuentaCorrienteMonto_To ;
		private decimal AV106TFCuentaCorrienteTipoCambio ;
		private decimal AV107TFCuentaCorrienteTipoCambio_To ;
		private decimal AV114TFCuentaCorrienteDebe ;
		private decimal AV115TFCuentaCorrienteDebe_To ;
		private decimal AV118TFCuentaCorrienteHaber ;
		private decimal AV119TFCuentaCorrienteHaber_To ;
		private decimal AV122TFCuentaCorrienteSaldo ;
		private decimal AV123TFCuentaCorrienteSaldo_To ;
		/// <summary>
		/// These decimal A-values have n-prefixed bool companions (n51, n54, n48, n49, n50) and
		/// decimal[] buffers in the H002D2_ group of the same names.
		/// </summary>
		private decimal A51CuentaCorrienteMonto ;
		private decimal A54CuentaCorrienteTipoCambio ;
		private decimal A48CuentaCorrienteDebe ;
		private decimal A49CuentaCorrienteHaber ;
		private decimal A50CuentaCorrienteSaldo ;
		/// <summary>
		/// Ordinals 29 to 39 hold the same five decimal pairs as the TF fields above, in the same
		/// order; ordinal 33 between them is the debe/haber selection collection.
		/// </summary>
		private decimal AV243Comisionesds_29_tfcuentacorrientemonto ;
		private decimal AV244Comisionesds_30_tfcuentacorrientemonto_to ;
		private decimal AV245Comisionesds_31_tfcuentacorrientetipocambio ;
		private decimal AV246Comisionesds_32_tfcuentacorrientetipocambio_to ;
		private decimal AV248Comisionesds_34_tfcuentacorrientedebe ;
		private decimal AV249Comisionesds_35_tfcuentacorrientedebe_to ;
		private decimal AV250Comisionesds_36_tfcuentacorrientehaber ;
		private decimal AV251Comisionesds_37_tfcuentacorrientehaber_to ;
		private decimal AV252Comisionesds_38_tfcuentacorrientesaldo ;
		private decimal AV253Comisionesds_39_tfcuentacorrientesaldo_to ;
		/// <summary>
		/// The Ddo_grid values read back carry a _get suffix and have _set partners further down
		/// for filtered text, filtered text-to and selected value.
		/// </summary>
		private String Gridpaginationbar_Selectedpage ;
		private String Ddo_grid_Activeeventkey ;
		private String Ddo_grid_Selectedvalue_get ;
		private String Ddo_grid_Filteredtextto_get ;
		private String Ddo_grid_Filteredtext_get ;
		private String Ddo_grid_Selectedcolumn ;
		private String Ddo_gridcolumnsselector_Columnsselectorvalues ;
		private String Ddo_managefilters_Activeeventkey ;
		/// <summary>
		/// gxfirstwebparm and its _bkp partner share one type, so a value copied from one to the
		/// other needs no conversion.
		/// </summary>
		private String gxfirstwebparm ;
		private String gxfirstwebparm_bkp ;
		private String AV256Pgmname ;
		private String sDynURL ;
		private String FormProcess ;
		private String bodyStyle ;
		private String GXKey ;
		private String Dvpanel_tableinfocorredor_Width ;
		private String Dvpanel_tableinfocorredor_Cls ;
		private String Dvpanel_tableinfocorredor_Title ;
		private String Dvpanel_tableinfocorredor_Iconposition ;
		private String Ddo_managefilters_Icontype ;
		private String Ddo_managefilters_Icon ;
		private String Ddo_managefilters_Tooltip ;
		private String Ddo_managefilters_Cls ;
		private String Gridpaginationbar_Class ;
		private String Gridpaginationbar_Pagingbuttonsposition ;
		private String Gridpaginationbar_Pagingcaptionposition ;
		private String Gridpaginationbar_Emptygridclass ;
		private String Gridpaginationbar_Rowsperpageoptions ;
		private String Gridpaginationbar_Previous ;
		private String Gridpaginationbar_Next ;
		private String Gridpaginationbar_Caption ;
		private String Gridpaginationbar_Emptygridcaption ;
		private String Gridpaginationbar_Rowsperpagecaption ;
		private String Ddo_grid_Caption ;
		/// <summary>
		/// These three _set strings mirror the _get strings declared above for the same Ddo_grid
		/// properties, so the pairs line up: Filteredtext, Filteredtextto and Selectedvalue.
		/// </summary>
		private String Ddo_grid_Filteredtext_set ;
		private String Ddo_grid_Filteredtextto_set ;
		private String Ddo_grid_Selectedvalue_set ;
		private String Ddo_grid_Gridinternalname ;
		private String Ddo_grid_Columnids ;
		private String Ddo_grid_Columnssortvalues ;
		private String Ddo_grid_Includesortasc ;
		private String Ddo_grid_Sortedstatus ;
		private String Ddo_grid_Includefilter ;
		private String Ddo_grid_Filtertype ;
		private String Ddo_grid_Filterisrange ;
		private String Ddo_grid_Includedatalist ;
		private String Ddo_grid_Datalisttype ;
		private String Ddo_grid_Allowmultipleselection ;
		private String Ddo_grid_Datalistfixedvalues ;
		private String Ddo_grid_Datalistproc ;
		private String Ddo_grid_Searchbuttontext ;
		private String Ddo_gridcolumnsselector_Caption ;
		private String Ddo_gridcolumnsselector_Tooltip ;
		private String Ddo_gridcolumnsselector_Cls ;
		private String Ddo_gridcolumnsselector_Dropdownoptionstype ;
		private String Ddo_gridcolumnsselector_Titlecontrolidtoreplace ;
		private String Ddo_gridcolumnsselector_Updatebuttontext ;
		private String GX_FocusControl ;
		private String sPrefix ;
		private String divLayoutmaintable_Internalname ;
		private String divTablemain_Internalname ;
		private String lblTextblocktitle_Internalname ;
		private String lblTextblocktitle_Jsonclick ;
		private String Dvpanel_tableinfocorredor_Internalname ;
		private String divTableinfocorredor_Internalname ;
		private String edtavSdtinfocorredores_corredorid_Internalname ;
		private String edtavSdtinfocorredores_corredorid_Jsonclick ;
		private String edtavSdtinfocorredores_corredorcodidentificador_Internalname ;
		private String edtavSdtinfocorredores_corredorcodidentificador_Jsonclick ;
		private String edtavSdtinfocorredores_corredorcodigo_Internalname ;
		private String edtavSdtinfocorredores_corredorcodigo_Jsonclick ;
		private String edtavSdtinfocorredores_corredornombrecompleto_Internalname ;
		/// <summary>
		/// String here and string elsewhere in this class are the same System.String type in C#.
		/// The capitalisation difference has no effect, and unassigned fields of either spelling
		/// are null.
		/// </summary>
		private String ClassString ;
		private String StyleString ;
		private String divTablesplittedsdtinfocorredores_corredorvigenciadesde_Internalname ;
		private String lblTextblocksdtinfocorredores_corredorvigenciadesde_Internalname ;
		private String lblTextblocksdtinfocorredores_corredorvigenciadesde_Jsonclick ;
		private String chkavSdtinfocorredores_corredoractivo_Internalname ;
		private String divUnnamedsection2_Internalname ;
		private String divTableheader_Internalname ;
		private String divTableactions_Internalname ;
		private String TempTags ;
		private String bttBtnexport_Internalname ;
		private String bttBtnexport_Jsonclick ;
		private String bttBtneditcolumns_Internalname ;
		private String bttBtneditcolumns_Jsonclick ;
		private String grpUnnamedgroup1_Internalname ;
		private String divFiltrobusqueda_Internalname ;
		private String cmbavPeriodomes_Internalname ;
		private String cmbavPeriodomes_Jsonclick ;
		private String cmbavPeriodoanyo_Internalname ;
		private String cmbavPeriodoanyo_Jsonclick ;
		private String bttBtnimprimirinforme_Internalname ;
		private String bttBtnimprimirinforme_Jsonclick ;
		private String divGridtablewithpaginationbar_Internalname ;
		private String sStyleString ;
		private String subGrid_Internalname ;
		private String subGrid_Class ;
		private String subGrid_Linesclass ;
		private String subGrid_Header ;
		private String A43PlanCuentaCodigoExtendido ;
		private String Gridpaginationbar_Internalname ;
		private String lblTxtscript_Internalname ;
		private String lblTxtscript_Caption ;
		private String lblTxtscript_Jsonclick ;
		private String divHtml_bottomauxiliarcontrols_Internalname ;
		private String lblJsdynamicfilters_Internalname ;
		private String lblJsdynamicfilters_Caption ;
		private String lblJsdynamicfilters_Jsonclick ;
		private String Ddo_grid_Internalname ;
		private String Ddo_gridcolumnsselector_Internalname ;
		private String divDdo_cuentacorrientefechaauxdates_Internalname ;
		private String edtavDdo_cuentacorrientefechaauxdate_Internalname ;
		private String edtavDdo_cuentacorrientefechaauxdate_Jsonclick ;
		private String edtavDdo_cuentacorrientefechaauxdateto_Internalname ;
		private String edtavDdo_cuentacorrientefechaauxdateto_Jsonclick ;
		/// <summary>
		/// The string form of the row index starts at "0001", four characters, matching the int
		/// nGXsfl_213_idx that starts at 1.
		/// </summary>
		private String sGXsfl_213_idx="0001" ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String edtcPlanPagoDocumentadoFolio_Internalname ;
		private String edtCuentaCorrienteGlosa_Internalname ;
		private String edtCuentaCorrienteFecha_Internalname ;
		private String edtMonedaOrigen_Internalname ;
		private String edtCuentaCorrienteMonto_Internalname ;
		private String edtCuentaCorrienteTipoCambio_Internalname ;
		private String cmbCuentaCorrienteDebeHaber_Internalname ;
		private String edtCuentaCorrienteDebe_Internalname ;
		private String edtCuentaCorrienteHaber_Internalname ;
		private String edtCuentaCorrienteSaldo_Internalname ;
		private String edtCuentaCorrienteComprobantePago_Internalname ;
		private String edtCuentaCorrienteId_Internalname ;
		private String edtcSesionId_Internalname ;
		private String edtEntidadId_Internalname ;
		private String edtEntidadCodIdentificador_Internalname ;
		private String edtEntidadNombreCompleto_Internalname ;
		private String cmbCuentaCorrienteRol_Internalname ;
		private String edtPlanCuentaCodigo_Internalname ;
		private String edtPlanCuentaCodigoExtendido_Internalname ;
		private String edtPlanCuentaDescripcion_Internalname ;
		private String chkPlanCuentaImputable_Internalname ;
		private String edtcPlanPagoId_Internalname ;
		private String edtcPlanPagoCuotas_Internalname ;
		private String edtCuentaCorrienteEntidadPAnio_Internalname ;
		private String edtCuentaCorrienteEntidadPMes_Internalname ;
		private String edtPCConsultaContratanteFechaHora_Internalname ;
		private String cmbavDynamicfiltersselector1_Internalname ;
		private String cmbavDynamicfiltersoperator1_Internalname ;
		private String cmbavDynamicfiltersselector2_Internalname ;
		private String cmbavDynamicfiltersoperator2_Internalname ;
		private String cmbavDynamicfiltersselector3_Internalname ;
		private String cmbavDynamicfiltersoperator3_Internalname ;
		private String edtavSdtinfocorredores_corredorvigenciadesde_Internalname ;
		private String edtavSdtinfocorredores_corredorvigenciahasta_Internalname ;
		private String scmdbuf ;
		private String edtavCplanpagodocumentadofolio1_Internalname ;
		private String edtavCuentacorrientefecha1_Internalname ;
		private String edtavCuentacorrientefecha_to1_Internalname ;
		private String edtavMonedaorigen1_Internalname ;
		private String edtavCplanpagodocumentadofolio2_Internalname ;
		private String edtavCuentacorrientefecha2_Internalname ;
		private String edtavCuentacorrientefecha_to2_Internalname ;
		private String edtavMonedaorigen2_Internalname ;
		private String edtavCplanpagodocumentadofolio3_Internalname ;
		private String edtavCuentacorrientefecha3_Internalname ;
		private String edtavCuentacorrientefecha_to3_Internalname ;
		private String edtavMonedaorigen3_Internalname ;
		private String imgAdddynamicfilters1_Jsonclick ;
		private String tblTabledynamicfilters_Internalname ;
		private String imgAdddynamicfilters1_Internalname ;
		private String imgRemovedynamicfilters1_Jsonclick ;
		private String imgRemovedynamicfilters1_Internalname ;
		private String imgAdddynamicfilters2_Jsonclick ;
		private String imgAdddynamicfilters2_Internalname ;
		private String imgRemovedynamicfilters2_Jsonclick ;
		private String imgRemovedynamicfilters2_Internalname ;
		private String imgRemovedynamicfilters3_Jsonclick ;
		private String imgRemovedynamicfilters3_Internalname ;
		private String tblTablemergeddynamicfilterscuentacorrientefecha1_Internalname ;
		/// <summary>
		/// Each filter row has its own Class and Internalname strings for the date cell, the
		/// date-to cell and the range middle label, numbered 1, 2 and 3 (the label ones as 11, 12,
		/// 13).
		/// </summary>
		private String cellCuentacorrientefecha_cell1_Class ;
		private String cellCuentacorrientefecha_cell1_Internalname ;
		private String cellCuentacorrientefecha_to_cell1_Class ;
		private String cellCuentacorrientefecha_to_cell1_Internalname ;
		private String lblCuentacorrientefecha_rangemiddletext_11_Class ;
		private String lblCuentacorrientefecha_rangemiddletext_11_Internalname ;
		private String tblTablemergeddynamicfilterscuentacorrientefecha2_Internalname ;
		private String cellCuentacorrientefecha_cell2_Class ;
		private String cellCuentacorrientefecha_cell2_Internalname ;
		private String cellCuentacorrientefecha_to_cell2_Class ;
		private String cellCuentacorrientefecha_to_cell2_Internalname ;
		private String lblCuentacorrientefecha_rangemiddletext_12_Class ;
		private String lblCuentacorrientefecha_rangemiddletext_12_Internalname ;
		private String tblTablemergeddynamicfilterscuentacorrientefecha3_Internalname ;
		private String cellCuentacorrientefecha_cell3_Class ;
		private String cellCuentacorrientefecha_cell3_Internalname ;
		private String cellCuentacorrientefecha_to_cell3_Class ;
		private String cellCuentacorrientefecha_to_cell3_Internalname ;
		private String lblCuentacorrientefecha_rangemiddletext_13_Class ;
		private String lblCuentacorrientefecha_rangemiddletext_13_Internalname ;
		/// <summary>
		/// The GXt_ temporaries share one numbering: 1 is the title-settings icons object, 3 is the
		/// dropdown options collection, and 2, 4, 5 and 6 are these String fields.
		/// </summary>
		private String GXt_char6 ;
		private String GXt_char5 ;
		private String GXt_char4 ;
		private String GXt_char2 ;
		private String tblTablerightheader_Internalname ;
		private String Ddo_managefilters_Caption ;
		private String Ddo_managefilters_Internalname ;
		private String tblTablefilters_Internalname ;
		private String lblDynamicfiltersprefix1_Internalname ;
		private String lblDynamicfiltersprefix1_Jsonclick ;
		private String cmbavDynamicfiltersselector1_Jsonclick ;
		private String lblDynamicfiltersmiddle1_Internalname ;
		private String lblDynamicfiltersmiddle1_Jsonclick ;
		private String lblDynamicfiltersprefix2_Internalname ;
		private String lblDynamicfiltersprefix2_Jsonclick ;
		private String cmbavDynamicfiltersselector2_Jsonclick ;
		private String lblDynamicfiltersmiddle2_Internalname ;
		private String lblDynamicfiltersmiddle2_Jsonclick ;
		private String lblDynamicfiltersprefix3_Internalname ;
		private String lblDynamicfiltersprefix3_Jsonclick ;
		private String cmbavDynamicfiltersselector3_Jsonclick ;
		private String lblDynamicfiltersmiddle3_Internalname ;
		private String lblDynamicfiltersmiddle3_Jsonclick ;
		private String tblUnnamedtabledynamicfilters_3_Internalname ;
		private String cellDynamicfilters_removefilter3_cell_Internalname ;
		private String sImgUrl ;
		private String tblTablemergeddynamicfilters3_Internalname ;
		private String cmbavDynamicfiltersoperator3_Jsonclick ;
		private String cellFilter_cplanpagodocumentadofolio3_cell_Internalname ;
		private String edtavCplanpagodocumentadofolio3_Jsonclick ;
		private String cellFilter_cuentacorrientefecha3_cell_Internalname ;
		private String cellFilter_monedaorigen3_cell_Internalname ;
		private String edtavMonedaorigen3_Jsonclick ;
		private String edtavCuentacorrientefecha3_Jsonclick ;
		private String cellCuentacorrientefecha_rangemiddletext_1_cell3_Internalname ;
		private String lblCuentacorrientefecha_rangemiddletext_13_Jsonclick ;
		private String edtavCuentacorrientefecha_to3_Jsonclick ;
		private String tblUnnamedtabledynamicfilters_2_Internalname ;
		private String cellDynamicfilters_addfilter2_cell_Internalname ;
		private String cellDynamicfilters_removefilter2_cell_Internalname ;
		private String tblTablemergeddynamicfilters2_Internalname ;
		private String cmbavDynamicfiltersoperator2_Jsonclick ;
		private String cellFilter_cplanpagodocumentadofolio2_cell_Internalname ;
		private String edtavCplanpagodocumentadofolio2_Jsonclick ;
		private String cellFilter_cuentacorrientefecha2_cell_Internalname ;
		private String cellFilter_monedaorigen2_cell_Internalname ;
		private String edtavMonedaorigen2_Jsonclick ;
		private String edtavCuentacorrientefecha2_Jsonclick ;
		private String cellCuentacorrientefecha_rangemiddletext_1_cell2_Internalname ;
		private String lblCuentacorrientefecha_rangemiddletext_12_Jsonclick ;
		private String edtavCuentacorrientefecha_to2_Jsonclick ;
		private String tblUnnamedtabledynamicfilters_1_Internalname ;
		private String cellDynamicfilters_addfilter1_cell_Internalname ;
		private String cellDynamicfilters_removefilter1_cell_Internalname ;
		private String tblTablemergeddynamicfilters1_Internalname ;
		private String cmbavDynamicfiltersoperator1_Jsonclick ;
		private String cellFilter_cplanpagodocumentadofolio1_cell_Internalname ;
		private String edtavCplanpagodocumentadofolio1_Jsonclick ;
		private String cellFilter_cuentacorrientefecha1_cell_Internalname ;
		private String cellFilter_monedaorigen1_cell_Internalname ;
		private String edtavMonedaorigen1_Jsonclick ;
		private String edtavCuentacorrientefecha1_Jsonclick ;
		private String cellCuentacorrientefecha_rangemiddletext_1_cell1_Internalname ;
		private String lblCuentacorrientefecha_rangemiddletext_11_Jsonclick ;
		private String edtavCuentacorrientefecha_to1_Jsonclick ;
		private String tblTablemergedsdtinfocorredores_corredorvigenciadesde_Internalname ;
		private String edtavSdtinfocorredores_corredorvigenciadesde_Jsonclick ;
		private String divUnnamedtablesdtinfocorredores_corredorvigenciahasta_Internalname ;
		private String lblTextblocksdtinfocorredores_corredorvigenciahasta_Internalname ;
		private String lblTextblocksdtinfocorredores_corredorvigenciahasta_Jsonclick ;
		private String edtavSdtinfocorredores_corredorvigenciahasta_Jsonclick ;
		/// <summary>
		/// ROClassString sits alongside ClassString and StyleString declared above, all plain
		/// String fields that start null.
		/// </summary>
		private String ROClassString ;
		private String edtcPlanPagoDocumentadoFolio_Jsonclick ;
		private String edtCuentaCorrienteGlosa_Jsonclick ;
		private String edtCuentaCorrienteFecha_Jsonclick ;
		private String edtMonedaOrigen_Jsonclick ;
		private String edtCuentaCorrienteMonto_Jsonclick ;
		private String edtCuentaCorrienteTipoCambio_Jsonclick ;
		private String GXCCtl ;
		private String cmbCuentaCorrienteDebeHaber_Jsonclick ;
		private String edtCuentaCorrienteDebe_Jsonclick ;
		private String edtCuentaCorrienteHaber_Jsonclick ;
		private String edtCuentaCorrienteSaldo_Jsonclick ;
		private String edtCuentaCorrienteComprobantePago_Jsonclick ;
		private String edtCuentaCorrienteId_Jsonclick ;
		private String edtcSesionId_Jsonclick ;
		private String edtEntidadId_Jsonclick ;
		private String edtEntidadCodIdentificador_Jsonclick ;
		private String edtEntidadNombreCompleto_Jsonclick ;
		private String cmbCuentaCorrienteRol_Jsonclick ;
		private String edtPlanCuentaCodigo_Jsonclick ;
		private String edtPlanCuentaCodigoExtendido_Jsonclick ;
		private String edtPlanCuentaDescripcion_Jsonclick ;
		private String edtcPlanPagoId_Jsonclick ;
		private String edtcPlanPagoCuotas_Jsonclick ;
		private String edtCuentaCorrienteEntidadPAnio_Jsonclick ;
		private String edtCuentaCorrienteEntidadPMes_Jsonclick ;
		private String edtPCConsultaContratanteFechaHora_Jsonclick ;
		/// <summary>
		/// DateTime is a value type, so each of these fields holds DateTime.MinValue until
		/// assigned, never null. A58PCConsultaContratanteFechaHora has no n-prefixed companion,
		/// unlike A40CuentaCorrienteFecha.
		/// </summary>
		private DateTime A58PCConsultaContratanteFechaHora ;
		/// <summary>
		/// The three dynamic filter rows each hold a date and a date-to pair, and the TF pair below
		/// is a fourth; their Comisionesds copies are ordinals 4–5, 11–12, 18–19 and 25–26.
		/// </summary>
		private DateTime AV91CuentaCorrienteFecha1 ;
		private DateTime AV92CuentaCorrienteFecha_To1 ;
		private DateTime AV95CuentaCorrienteFecha2 ;
		private DateTime AV96CuentaCorrienteFecha_To2 ;
		private DateTime AV99CuentaCorrienteFecha3 ;
		private DateTime AV100CuentaCorrienteFecha_To3 ;
		private DateTime AV67TFCuentaCorrienteFecha ;
		private DateTime AV68TFCuentaCorrienteFecha_To ;
		private DateTime Gx_date ;
		private DateTime A40CuentaCorrienteFecha ;
		private DateTime AV69DDO_CuentaCorrienteFechaAuxDate ;
		private DateTime AV70DDO_CuentaCorrienteFechaAuxDateTo ;
		private DateTime AV218Comisionesds_4_cuentacorrientefecha1 ;
		private DateTime AV219Comisionesds_5_cuentacorrientefecha_to1 ;
		private DateTime AV225Comisionesds_11_cuentacorrientefecha2 ;
		private DateTime AV226Comisionesds_12_cuentacorrientefecha_to2 ;
		private DateTime AV232Comisionesds_18_cuentacorrientefecha3 ;
		private DateTime AV233Comisionesds_19_cuentacorrientefecha_to3 ;
		private DateTime AV239Comisionesds_25_tfcuentacorrientefecha ;
		private DateTime AV240Comisionesds_26_tfcuentacorrientefecha_to ;
		private bool entryPointCalled ;
		/// <summary>
		/// Only rows 2 and 3 have an Enabled flag; no field exists for row 1. Their Comisionesds
		/// copies take ordinals 7 and 14, the last slot of the row before.
		/// </summary>
		private bool AV20DynamicFiltersEnabled2 ;
		private bool AV24DynamicFiltersEnabled3 ;
		private bool AV15OrderedDsc ;
		private bool AV29DynamicFiltersIgnoreFirst ;
		private bool AV28DynamicFiltersRemoving ;
		private bool toggleJsOutput ;
		private bool Dvpanel_tableinfocorredor_Autowidth ;
		private bool Dvpanel_tableinfocorredor_Autoheight ;
		private bool Dvpanel_tableinfocorredor_Collapsible ;
		private bool Dvpanel_tableinfocorredor_Collapsed ;
		private bool Dvpanel_tableinfocorredor_Showcollapseicon ;
		private bool Dvpanel_tableinfocorredor_Autoscroll ;
		private bool Gridpaginationbar_Showfirst ;
		private bool Gridpaginationbar_Showprevious ;
		private bool Gridpaginationbar_Shownext ;
		private bool Gridpaginationbar_Showlast ;
		private bool Gridpaginationbar_Rowsperpageselector ;
		private bool wbLoad ;
		private bool A45PlanCuentaImputable ;
		private bool Rfr0gs ;
		private bool wbErr ;
		/// <summary>
		/// There are 23 n-prefixed flags, one for each A-field listed in the H002D2_ buffers except
		/// A58PCConsultaContratanteFechaHora, A57cSesionId and A36CuentaCorrienteId, which have no
		/// flag either here or among the arrays.
		/// </summary>
		private bool n60cPlanPagoDocumentadoFolio ;
		private bool n46CuentaCorrienteGlosa ;
		private bool n40CuentaCorrienteFecha ;
		private bool n53MonedaOrigen ;
		private bool n51CuentaCorrienteMonto ;
		private bool n54CuentaCorrienteTipoCambio ;
		private bool n47CuentaCorrienteDebeHaber ;
		private bool n48CuentaCorrienteDebe ;
		private bool n49CuentaCorrienteHaber ;
		private bool n50CuentaCorrienteSaldo ;
		private bool n52CuentaCorrienteComprobantePago ;
		private bool n37EntidadId ;
		private bool n38EntidadCodIdentificador ;
		private bool n39EntidadNombreCompleto ;
		private bool n41CuentaCorrienteRol ;
		private bool n42PlanCuentaCodigo ;
		private bool n43PlanCuentaCodigoExtendido ;
		private bool n44PlanCuentaDescripcion ;
		private bool n45PlanCuentaImputable ;
		private bool n59cPlanPagoId ;
		private bool n61cPlanPagoCuotas ;
		private bool n55CuentaCorrienteEntidadPAnio ;
		private bool n56CuentaCorrienteEntidadPMes ;
		private bool gxdyncontrolsrefreshing ;
		/// <summary>
		/// The explicit false equals the default value of a bool field, so removing the initializer
		/// would not change behaviour.
		/// </summary>
		private bool bGXsfl_213_Refreshing=false ;
		private bool AV221Comisionesds_7_dynamicfiltersenabled2 ;
		private bool AV228Comisionesds_14_dynamicfiltersenabled3 ;
		private bool returnInSub ;
		private bool gx_refresh_fired ;
		/// <summary>
		/// The debe/haber selection is kept both as this JSON string and as the
		/// GxSimpleCollection&lt;short&gt; AV111 declared further down; its element type short
		/// matches A47CuentaCorrienteDebeHaber.
		/// </summary>
		private string AV110TFCuentaCorrienteDebeHaber_SelsJson ;
		/// <summary>
		/// Column selector and manage-filters state are held as XML text in plain string fields,
		/// separate from the SdtWWPColumnsSelector objects declared at the end.
		/// </summary>
		private string AV32ColumnsSelectorXML ;
		private string AV53ManageFiltersXml ;
		/// <summary>
		/// These are plain strings that start null, so code that reads them before any assignment
		/// gets null rather than an empty string.
		/// </summary>
		private string AV203base64 ;
		private string AV204script ;
		private string AV39UserCustomValue ;
		private string AV17DynamicFiltersSelector1 ;
		private string AV197cPlanPagoDocumentadoFolio1 ;
		private string AV90MonedaOrigen1 ;
		private string AV21DynamicFiltersSelector2 ;
		private string AV198cPlanPagoDocumentadoFolio2 ;
		private string AV94MonedaOrigen2 ;
		private string AV25DynamicFiltersSelector3 ;
		private string AV199cPlanPagoDocumentadoFolio3 ;
		private string AV98MonedaOrigen3 ;
		private string AV133TFcPlanPagoDocumentadoFolio ;
		private string AV134TFcPlanPagoDocumentadoFolio_Sel ;
		private string AV63TFCuentaCorrienteGlosa ;
		private string AV64TFCuentaCorrienteGlosa_Sel ;
		private string AV73TFMonedaOrigen ;
		private string AV74TFMonedaOrigen_Sel ;
		private string AV126TFCuentaCorrienteComprobantePago ;
		private string AV127TFCuentaCorrienteComprobantePago_Sel ;
		private string A60cPlanPagoDocumentadoFolio ;
		private string A46CuentaCorrienteGlosa ;
		private string A53MonedaOrigen ;
		private string A52CuentaCorrienteComprobantePago ;
		private string A57cSesionId ;
		private string A38EntidadCodIdentificador ;
		private string A39EntidadNombreCompleto ;
		private string A44PlanCuentaDescripcion ;
		/// <summary>
		/// Ten lV strings mirror ten Comisionesds text fields with the same ordinal: 3, 6, 10, 13,
		/// 17, 20, 21, 23, 27 and 40. None of the _sel fields has an lV partner.
		/// </summary>
		private string lV217Comisionesds_3_cplanpagodocumentadofolio1 ;
		private string lV220Comisionesds_6_monedaorigen1 ;
		private string lV224Comisionesds_10_cplanpagodocumentadofolio2 ;
		private string lV227Comisionesds_13_monedaorigen2 ;
		private string lV231Comisionesds_17_cplanpagodocumentadofolio3 ;
		private string lV234Comisionesds_20_monedaorigen3 ;
		private string lV235Comisionesds_21_tfcplanpagodocumentadofolio ;
		private string lV237Comisionesds_23_tfcuentacorrienteglosa ;
		private string lV241Comisionesds_27_tfmonedaorigen ;
		private string lV254Comisionesds_40_tfcuentacorrientecomprobantepago ;
		/// <summary>
		/// Selector strings for the three filter rows take ordinals 1, 8 and 15, seven apart,
		/// matching the operator ordinals 2, 9 and 16.
		/// </summary>
		private string AV215Comisionesds_1_dynamicfiltersselector1 ;
		private string AV217Comisionesds_3_cplanpagodocumentadofolio1 ;
		private string AV220Comisionesds_6_monedaorigen1 ;
		private string AV222Comisionesds_8_dynamicfiltersselector2 ;
		private string AV224Comisionesds_10_cplanpagodocumentadofolio2 ;
		private string AV227Comisionesds_13_monedaorigen2 ;
		private string AV229Comisionesds_15_dynamicfiltersselector3 ;
		private string AV231Comisionesds_17_cplanpagodocumentadofolio3 ;
		private string AV234Comisionesds_20_monedaorigen3 ;
		private string AV236Comisionesds_22_tfcplanpagodocumentadofolio_sel ;
		private string AV235Comisionesds_21_tfcplanpagodocumentadofolio ;
		private string AV238Comisionesds_24_tfcuentacorrienteglosa_sel ;
		private string AV237Comisionesds_23_tfcuentacorrienteglosa ;
		private string AV242Comisionesds_28_tfmonedaorigen_sel ;
		private string AV241Comisionesds_27_tfmonedaorigen ;
		private string AV255Comisionesds_41_tfcuentacorrientecomprobantepago_sel ;
		private string AV254Comisionesds_40_tfcuentacorrientecomprobantepago ;
		/// <summary>
		/// url_doc, the Excel file name and the error message are ordinary strings, null until
		/// assigned on each request.
		/// </summary>
		private string AV205url_doc ;
		private string AV30ExcelFilename ;
		private string AV31ErrorMessage ;
		/// <summary>
		/// Two separate IGxSession fields are declared; as reference fields both start null on
		/// every page object.
		/// </summary>
		private IGxSession AV131WebSession ;
		private IGxSession AV51Session ;
		/// <summary>
		/// Grid container, row and column objects are reference fields with no initializer, so each
		/// is null until assigned.
		/// </summary>
		private GXWebGrid GridContainer ;
		private GXWebRow GridRow ;
		private GXWebColumn GridColumn ;
		private GXUserControl ucDvpanel_tableinfocorredor ;
		private GXUserControl ucGridpaginationbar ;
		private GXUserControl ucDdo_grid ;
		private GXUserControl ucDdo_gridcolumnsselector ;
		private GXUserControl ucDdo_managefilters ;
		private GXCheckbox chkavSdtinfocorredores_corredoractivo ;
		private GXCombobox cmbavDynamicfiltersselector1 ;
		private GXCombobox cmbavDynamicfiltersoperator1 ;
		private GXCombobox cmbavDynamicfiltersselector2 ;
		private GXCombobox cmbavDynamicfiltersoperator2 ;
		private GXCombobox cmbavDynamicfiltersselector3 ;
		private GXCombobox cmbavDynamicfiltersoperator3 ;
		/// <summary>
		/// The two period combo boxes sit beside the short fields AV201PeriodoMes and
		/// AV200PeriodoAnyo declared near the top.
		/// </summary>
		private GXCombobox cmbavPeriodomes ;
		private GXCombobox cmbavPeriodoanyo ;
		private GXCombobox cmbCuentaCorrienteDebeHaber ;
		private GXCombobox cmbCuentaCorrienteRol ;
		private GXCheckbox chkPlanCuentaImputable ;
		/// <summary>
		/// pr_default is typed as the provider interface, while the three data stores at the end of
		/// this region are typed IGxDataStore.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each H002D2_ array has the same element type as the A-field of the same suffix: for
		/// example, H002D2_A42PlanCuentaCodigo is int[] for the int A42PlanCuentaCodigo. The 49
		/// arrays are 26 value buffers plus 23 bool buffers whose names add the n prefix.
		/// </summary>
		private DateTime[] H002D2_A58PCConsultaContratanteFechaHora ;
		private short[] H002D2_A56CuentaCorrienteEntidadPMes ;
		private bool[] H002D2_n56CuentaCorrienteEntidadPMes ;
		private short[] H002D2_A55CuentaCorrienteEntidadPAnio ;
		private bool[] H002D2_n55CuentaCorrienteEntidadPAnio ;
		private short[] H002D2_A61cPlanPagoCuotas ;
		private bool[] H002D2_n61cPlanPagoCuotas ;
		private long[] H002D2_A59cPlanPagoId ;
		private bool[] H002D2_n59cPlanPagoId ;
		private bool[] H002D2_A45PlanCuentaImputable ;
		private bool[] H002D2_n45PlanCuentaImputable ;
		private String[] H002D2_A44PlanCuentaDescripcion ;
		private bool[] H002D2_n44PlanCuentaDescripcion ;
		private String[] H002D2_A43PlanCuentaCodigoExtendido ;
		private bool[] H002D2_n43PlanCuentaCodigoExtendido ;
		private int[] H002D2_A42PlanCuentaCodigo ;
		private bool[] H002D2_n42PlanCuentaCodigo ;
		private short[] H002D2_A41CuentaCorrienteRol ;
		private bool[] H002D2_n41CuentaCorrienteRol ;
		private String[] H002D2_A39EntidadNombreCompleto ;
		private bool[] H002D2_n39EntidadNombreCompleto ;
		private String[] H002D2_A38EntidadCodIdentificador ;
		private bool[] H002D2_n38EntidadCodIdentificador ;
		private long[] H002D2_A37EntidadId ;
		private bool[] H002D2_n37EntidadId ;
		private String[] H002D2_A57cSesionId ;
		private long[] H002D2_A36CuentaCorrienteId ;
		private String[] H002D2_A52CuentaCorrienteComprobantePago ;
		private bool[] H002D2_n52CuentaCorrienteComprobantePago ;
		private decimal[] H002D2_A50CuentaCorrienteSaldo ;
		private bool[] H002D2_n50CuentaCorrienteSaldo ;
		private decimal[] H002D2_A49CuentaCorrienteHaber ;
		private bool[] H002D2_n49CuentaCorrienteHaber ;
		private decimal[] H002D2_A48CuentaCorrienteDebe ;
		private bool[] H002D2_n48CuentaCorrienteDebe ;
		private short[] H002D2_A47CuentaCorrienteDebeHaber ;
		private bool[] H002D2_n47CuentaCorrienteDebeHaber ;
		private decimal[] H002D2_A54CuentaCorrienteTipoCambio ;
		private bool[] H002D2_n54CuentaCorrienteTipoCambio ;
		private decimal[] H002D2_A51CuentaCorrienteMonto ;
		private bool[] H002D2_n51CuentaCorrienteMonto ;
		private String[] H002D2_A53MonedaOrigen ;
		private bool[] H002D2_n53MonedaOrigen ;
		private DateTime[] H002D2_A40CuentaCorrienteFecha ;
		private bool[] H002D2_n40CuentaCorrienteFecha ;
		private String[] H002D2_A46CuentaCorrienteGlosa ;
		private bool[] H002D2_n46CuentaCorrienteGlosa ;
		private String[] H002D2_A60cPlanPagoDocumentadoFolio ;
		private bool[] H002D2_n60cPlanPagoDocumentadoFolio ;
		/// <summary>
		/// The single H002D3 buffer is long[], the same element type as GRID_nRecordCount, so a
		/// read value copies across with no cast.
		/// </summary>
		private long[] H002D3_AGRID_nRecordCount ;
		/// <summary>
		/// Two message lists of the same type are held side by side as separate fields.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GxHttpRequest AV8HTTPRequest ;
		/// <summary>
		/// The manage-filters data and the GXt_ temporary share the type
		/// GXBaseCollection&lt;SdtDVB_SDTDropDownOptionsData_Item&gt;, so either can be assigned to
		/// the other without conversion.
		/// </summary>
		private GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> AV56ManageFiltersData ;
		private GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item3 ;
		private GXWebForm Form ;
		/// <summary>
		/// This object sits beside the SDTInfoCorredores edit controls, whose Internalname,
		/// Jsonclick and Enabled fields appear above.
		/// </summary>
		private SdtSDTInfoCorredores AV130SDTInfoCorredores ;
		/// <summary>
		/// Two fields of type SdtWWPColumnsSelector exist, the main one and an Aux one; both start
		/// null on each instance.
		/// </summary>
		private SdtWWPColumnsSelector AV44ColumnsSelector ;
		private SdtWWPColumnsSelector AV45ColumnsSelectorAux ;
		private SdtDVB_SDTDropDownOptionsTitleSettingsIcons AV76DDO_TitleSettingsIcons ;
		private SdtDVB_SDTDropDownOptionsTitleSettingsIcons GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 ;
		/// <summary>
		/// Grid state, its filter value and its dynamic filter entry are three separate reference
		/// fields, each null until assigned.
		/// </summary>
		private SdtWWPGridState AV11GridState ;
		private SdtWWPGridState_FilterValue AV12GridStateFilterValue ;
		private SdtWWPGridState_DynamicFilter AV13GridStateDynamicFilter ;
		private SdtWWPTransactionContext AV9TrnContext ;
		private SdtWWPContext AV6WWPContext ;
		private GxSimpleCollection<short> AV111TFCuentaCorrienteDebeHaber_Sels ;
		/// <summary>
		/// Three IGxDataStore fields are declared here, dsSC3, dsSOF and dsDefault, next to the
		/// single provider pr_default.
		/// </summary>
		private IGxDataStore dsSC3 ;
		private IGxDataStore dsSOF ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// This collection has a short element type like AV111TFCuentaCorrienteDebeHaber_Sels, and
		/// its int count field AV247..._Count is declared with the other int fields.
		/// </summary>
		private GxSimpleCollection<short> AV247Comisionesds_33_tfcuentacorrientedebehaber_sels ;
		#endregion
	}

}
