using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
	public partial class comisiones : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Releases the request's resources in a fixed order: buffered output is flushed first,
		/// then cursors are closed, and database connections are closed last and only when this
		/// page is the main program.
		/// </summary>
		public override void cleanup( )
		{
			// Flushing comes first so that any output still held in the buffer is sent before the
			// connections and cursors behind it are closed.
			this.flushBuffer();
			CloseOpenCursors();
			// IsMain is true when this object runs as the top-level program; otherwise the
			// connections in context are left open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives every field a starting value so later event and rendering code never reads a null
		/// string, date or object, then builds the data-store provider with its result buffers and
		/// sets page-wide values such as today's date and the program name.
		/// </summary>
		public override void initialize( )
		{
			// The Ddo_grid values with a _get suffix hold values read back from the grid's
			// dropdown control, and start empty.
			Gridpaginationbar_Selectedpage = "";
			Ddo_grid_Activeeventkey = "";
			Ddo_grid_Selectedvalue_get = "";
			Ddo_grid_Filteredtextto_get = "";
			Ddo_grid_Filteredtext_get = "";
			Ddo_grid_Selectedcolumn = "";
			Ddo_gridcolumnsselector_Columnsselectorvalues = "";
			Ddo_managefilters_Activeeventkey = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// Three dynamic filter slots follow, each with a selector string, a folio text, a
			// from/to date pair and a currency text; strings start empty and dates start at
			// DateTime.MinValue.
			AV17DynamicFiltersSelector1 = "";
			AV197cPlanPagoDocumentadoFolio1 = "";
			AV91CuentaCorrienteFecha1 = DateTime.MinValue;
			AV92CuentaCorrienteFecha_To1 = DateTime.MinValue;
			AV90MonedaOrigen1 = "";
			AV21DynamicFiltersSelector2 = "";
			AV198cPlanPagoDocumentadoFolio2 = "";
			AV95CuentaCorrienteFecha2 = DateTime.MinValue;
			AV96CuentaCorrienteFecha_To2 = DateTime.MinValue;
			AV94MonedaOrigen2 = "";
			AV25DynamicFiltersSelector3 = "";
			AV199cPlanPagoDocumentadoFolio3 = "";
			AV99CuentaCorrienteFecha3 = DateTime.MinValue;
			AV100CuentaCorrienteFecha_To3 = DateTime.MinValue;
			AV98MonedaOrigen3 = "";
			// The columns selector is created here, before any code adds or reads its columns.
			AV44ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// TF fields come in pairs: a free-text value and a _Sel value, or a from/to pair for
			// the date at 70 and 71.
			AV133TFcPlanPagoDocumentadoFolio = "";
			AV134TFcPlanPagoDocumentadoFolio_Sel = "";
			AV63TFCuentaCorrienteGlosa = "";
			AV64TFCuentaCorrienteGlosa_Sel = "";
			AV67TFCuentaCorrienteFecha = DateTime.MinValue;
			AV68TFCuentaCorrienteFecha_To = DateTime.MinValue;
			AV73TFMonedaOrigen = "";
			AV74TFMonedaOrigen_Sel = "";
			// The debit/credit column filter holds several short values at once; the string at 87
			// is its JSON text form.
			AV111TFCuentaCorrienteDebeHaber_Sels = new GxSimpleCollection<short>();
			AV126TFCuentaCorrienteComprobantePago = "";
			AV127TFCuentaCorrienteComprobantePago_Sel = "";
			AV256Pgmname = "";
			AV11GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			AV130SDTInfoCorredores = new SdtSDTInfoCorredores(context);
			Gx_date = DateTime.MinValue;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			// The collection is created with the item name "Item" and an empty namespace, matching
			// the GXt_ collection created at 238.
			AV56ManageFiltersData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV76DDO_TitleSettingsIcons = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
			AV110TFCuentaCorrienteDebeHaber_SelsJson = "";
			Ddo_grid_Caption = "";
			Ddo_grid_Filteredtext_set = "";
			Ddo_grid_Filteredtextto_set = "";
			Ddo_grid_Selectedvalue_set = "";
			Ddo_grid_Sortedstatus = "";
			GX_FocusControl = "";
			// Form, the user controls and the grid container and column objects are created here,
			// so rendering code can set their properties without a null check.
			Form = new GXWebForm();
			sPrefix = "";
			lblTextblocktitle_Jsonclick = "";
			ucDvpanel_tableinfocorredor = new GXUserControl();
			ClassString = "";
			StyleString = "";
			lblTextblocksdtinfocorredores_corredorvigenciadesde_Jsonclick = "";
			TempTags = "";
			bttBtnexport_Jsonclick = "";
			bttBtneditcolumns_Jsonclick = "";
			bttBtnimprimirinforme_Jsonclick = "";
			GridContainer = new GXWebGrid( context);
			sStyleString = "";
			subGrid_Linesclass = "";
			GridColumn = new GXWebColumn();
			// A-prefixed fields hold the column values of the current grid row and start empty or
			// at DateTime.MinValue.
			A60cPlanPagoDocumentadoFolio = "";
			A46CuentaCorrienteGlosa = "";
			A40CuentaCorrienteFecha = DateTime.MinValue;
			A53MonedaOrigen = "";
			A52CuentaCorrienteComprobantePago = "";
			A57cSesionId = "";
			A38EntidadCodIdentificador = "";
			A39EntidadNombreCompleto = "";
			A43PlanCuentaCodigoExtendido = "";
			A44PlanCuentaDescripcion = "";
			A58PCConsultaContratanteFechaHora = DateTime.MinValue;
			ucGridpaginationbar = new GXUserControl();
			lblTxtscript_Jsonclick = "";
			lblJsdynamicfilters_Jsonclick = "";
			ucDdo_grid = new GXUserControl();
			ucDdo_gridcolumnsselector = new GXUserControl();
			AV69DDO_CuentaCorrienteFechaAuxDate = DateTime.MinValue;
			AV70DDO_CuentaCorrienteFechaAuxDateTo = DateTime.MinValue;
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// The Comisionesds_ fields and the lV strings at 133 to 142 each start empty or at
			// DateTime.MinValue, one for each filter field set above.
			AV247Comisionesds_33_tfcuentacorrientedebehaber_sels = new GxSimpleCollection<short>();
			scmdbuf = "";
			lV217Comisionesds_3_cplanpagodocumentadofolio1 = "";
			lV220Comisionesds_6_monedaorigen1 = "";
			lV224Comisionesds_10_cplanpagodocumentadofolio2 = "";
			lV227Comisionesds_13_monedaorigen2 = "";
			lV231Comisionesds_17_cplanpagodocumentadofolio3 = "";
			lV234Comisionesds_20_monedaorigen3 = "";
			lV235Comisionesds_21_tfcplanpagodocumentadofolio = "";
			lV237Comisionesds_23_tfcuentacorrienteglosa = "";
			lV241Comisionesds_27_tfmonedaorigen = "";
			lV254Comisionesds_40_tfcuentacorrientecomprobantepago = "";
			// These fields mirror the three dynamic filter slots and the TF filters above, one for
			// one by name.
			AV215Comisionesds_1_dynamicfiltersselector1 = "";
			AV217Comisionesds_3_cplanpagodocumentadofolio1 = "";
			AV218Comisionesds_4_cuentacorrientefecha1 = DateTime.MinValue;
			AV219Comisionesds_5_cuentacorrientefecha_to1 = DateTime.MinValue;
			AV220Comisionesds_6_monedaorigen1 = "";
			AV222Comisionesds_8_dynamicfiltersselector2 = "";
			AV224Comisionesds_10_cplanpagodocumentadofolio2 = "";
			AV225Comisionesds_11_cuentacorrientefecha2 = DateTime.MinValue;
			AV226Comisionesds_12_cuentacorrientefecha_to2 = DateTime.MinValue;
			AV227Comisionesds_13_monedaorigen2 = "";
			AV229Comisionesds_15_dynamicfiltersselector3 = "";
			AV231Comisionesds_17_cplanpagodocumentadofolio3 = "";
			AV232Comisionesds_18_cuentacorrientefecha3 = DateTime.MinValue;
			AV233Comisionesds_19_cuentacorrientefecha_to3 = DateTime.MinValue;
			AV234Comisionesds_20_monedaorigen3 = "";
			AV236Comisionesds_22_tfcplanpagodocumentadofolio_sel = "";
			AV235Comisionesds_21_tfcplanpagodocumentadofolio = "";
			AV238Comisionesds_24_tfcuentacorrienteglosa_sel = "";
			AV237Comisionesds_23_tfcuentacorrienteglosa = "";
			AV239Comisionesds_25_tfcuentacorrientefecha = DateTime.MinValue;
			AV240Comisionesds_26_tfcuentacorrientefecha_to = DateTime.MinValue;
			AV242Comisionesds_28_tfmonedaorigen_sel = "";
			AV241Comisionesds_27_tfmonedaorigen = "";
			AV255Comisionesds_41_tfcuentacorrientecomprobantepago_sel = "";
			AV254Comisionesds_40_tfcuentacorrientecomprobantepago = "";
			// Each H002D2 array has exactly one element and receives one column of the fetched
			// row; most value arrays have a matching n-prefixed bool array. Their order must match
			// the first Object[] passed to the provider at 263, because that list is positional.
			H002D2_A58PCConsultaContratanteFechaHora = new DateTime[] {DateTime.MinValue} ;
			H002D2_A56CuentaCorrienteEntidadPMes = new short[1] ;
			H002D2_n56CuentaCorrienteEntidadPMes = new bool[] {false} ;
			H002D2_A55CuentaCorrienteEntidadPAnio = new short[1] ;
			H002D2_n55CuentaCorrienteEntidadPAnio = new bool[] {false} ;
			H002D2_A61cPlanPagoCuotas = new short[1] ;
			H002D2_n61cPlanPagoCuotas = new bool[] {false} ;
			H002D2_A59cPlanPagoId = new long[1] ;
			H002D2_n59cPlanPagoId = new bool[] {false} ;
			H002D2_A45PlanCuentaImputable = new bool[] {false} ;
			H002D2_n45PlanCuentaImputable = new bool[] {false} ;
			H002D2_A44PlanCuentaDescripcion = new string[] {""} ;
			H002D2_n44PlanCuentaDescripcion = new bool[] {false} ;
			H002D2_A43PlanCuentaCodigoExtendido = new string[] {""} ;
			H002D2_n43PlanCuentaCodigoExtendido = new bool[] {false} ;
			H002D2_A42PlanCuentaCodigo = new int[1] ;
			H002D2_n42PlanCuentaCodigo = new bool[] {false} ;
			H002D2_A41CuentaCorrienteRol = new short[1] ;
			H002D2_n41CuentaCorrienteRol = new bool[] {false} ;
			H002D2_A39EntidadNombreCompleto = new string[] {""} ;
			H002D2_n39EntidadNombreCompleto = new bool[] {false} ;
			H002D2_A38EntidadCodIdentificador = new string[] {""} ;
			H002D2_n38EntidadCodIdentificador = new bool[] {false} ;
			H002D2_A37EntidadId = new long[1] ;
			H002D2_n37EntidadId = new bool[] {false} ;
			// A57cSesionId and A36CuentaCorrienteId have no n-prefixed partner array, unlike every
			// other column in this statement.
			H002D2_A57cSesionId = new string[] {""} ;
			H002D2_A36CuentaCorrienteId = new long[1] ;
			H002D2_A52CuentaCorrienteComprobantePago = new string[] {""} ;
			H002D2_n52CuentaCorrienteComprobantePago = new bool[] {false} ;
			H002D2_A50CuentaCorrienteSaldo = new decimal[1] ;
			H002D2_n50CuentaCorrienteSaldo = new bool[] {false} ;
			H002D2_A49CuentaCorrienteHaber = new decimal[1] ;
			H002D2_n49CuentaCorrienteHaber = new bool[] {false} ;
			H002D2_A48CuentaCorrienteDebe = new decimal[1] ;
			H002D2_n48CuentaCorrienteDebe = new bool[] {false} ;
			H002D2_A47CuentaCorrienteDebeHaber = new short[1] ;
			H002D2_n47CuentaCorrienteDebeHaber = new bool[] {false} ;
			H002D2_A54CuentaCorrienteTipoCambio = new decimal[1] ;
			H002D2_n54CuentaCorrienteTipoCambio = new bool[] {false} ;
			H002D2_A51CuentaCorrienteMonto = new decimal[1] ;
			H002D2_n51CuentaCorrienteMonto = new bool[] {false} ;
			H002D2_A53MonedaOrigen = new string[] {""} ;
			H002D2_n53MonedaOrigen = new bool[] {false} ;
			H002D2_A40CuentaCorrienteFecha = new DateTime[] {DateTime.MinValue} ;
			H002D2_n40CuentaCorrienteFecha = new bool[] {false} ;
			H002D2_A46CuentaCorrienteGlosa = new string[] {""} ;
			H002D2_n46CuentaCorrienteGlosa = new bool[] {false} ;
			H002D2_A60cPlanPagoDocumentadoFolio = new string[] {""} ;
			H002D2_n60cPlanPagoDocumentadoFolio = new bool[] {false} ;
			// A single long buffer that the second statement fills with the grid's record count.
			H002D3_AGRID_nRecordCount = new long[1] ;
			// The session is fetched into two fields, here and at 227, both from
			// context.GetSession().
			AV131WebSession = context.GetSession();
			AV8HTTPRequest = new GxHttpRequest( context);
			imgAdddynamicfilters1_Jsonclick = "";
			imgRemovedynamicfilters1_Jsonclick = "";
			imgAdddynamicfilters2_Jsonclick = "";
			imgRemovedynamicfilters2_Jsonclick = "";
			imgRemovedynamicfilters3_Jsonclick = "";
			// GXt_ fields are scratch values created here so they already exist when later code
			// assigns or reads them.
			GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
			AV6WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV51Session = context.GetSession();
			AV32ColumnsSelectorXML = "";
			GridRow = new GXWebRow();
			AV53ManageFiltersXml = "";
			AV203base64 = "";
			AV205url_doc = "";
			AV204script = "";
			AV30ExcelFilename = "";
			AV31ErrorMessage = "";
			AV39UserCustomValue = "";
			AV45ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item3 = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			// Grid-state filter value and dynamic filter objects are created here before they are
			// filled or read.
			AV12GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char2 = "";
			AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
			AV9TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			ucDdo_managefilters = new GXUserControl();
			Ddo_managefilters_Caption = "";
			lblDynamicfiltersprefix1_Jsonclick = "";
			lblDynamicfiltersmiddle1_Jsonclick = "";
			lblDynamicfiltersprefix2_Jsonclick = "";
			lblDynamicfiltersmiddle2_Jsonclick = "";
			lblDynamicfiltersprefix3_Jsonclick = "";
			lblDynamicfiltersmiddle3_Jsonclick = "";
			sImgUrl = "";
			lblCuentacorrientefecha_rangemiddletext_13_Jsonclick = "";
			lblCuentacorrientefecha_rangemiddletext_12_Jsonclick = "";
			lblCuentacorrientefecha_rangemiddletext_11_Jsonclick = "";
			lblTextblocksdtinfocorredores_corredorvigenciahasta_Jsonclick = "";
			// Two separate message lists are created here, so neither starts out null.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			ROClassString = "";
			GXCCtl = "";
			// Binds the comisiones__default statements to their buffers: the first inner array
			// takes one row of the H002D2 columns, the second takes the count value. Changing a
			// statement's column order means changing this list in the same way.
			pr_default = new DataStoreProvider(context, new comisiones__default(),
				new Object[][] {
					new Object[] {
					H002D2_A58PCConsultaContratanteFechaHora, H002D2_A56CuentaCorrienteEntidadPMes, H002D2_n56CuentaCorrienteEntidadPMes, H002D2_A55CuentaCorrienteEntidadPAnio, H002D2_n55CuentaCorrienteEntidadPAnio, H002D2_A61cPlanPagoCuotas, H002D2_n61cPlanPagoCuotas, H002D2_A59cPlanPagoId, H002D2_n59cPlanPagoId, H002D2_A45PlanCuentaImputable,
					H002D2_n45PlanCuentaImputable, H002D2_A44PlanCuentaDescripcion, H002D2_n44PlanCuentaDescripcion, H002D2_A43PlanCuentaCodigoExtendido, H002D2_n43PlanCuentaCodigoExtendido, H002D2_A42PlanCuentaCodigo, H002D2_n42PlanCuentaCodigo, H002D2_A41CuentaCorrienteRol, H002D2_n41CuentaCorrienteRol, H002D2_A39EntidadNombreCompleto,
					H002D2_n39EntidadNombreCompleto, H002D2_A38EntidadCodIdentificador, H002D2_n38EntidadCodIdentificador, H002D2_A37EntidadId, H002D2_n37EntidadId, H002D2_A57cSesionId, H002D2_A36CuentaCorrienteId, H002D2_A52CuentaCorrienteComprobantePago, H002D2_n52CuentaCorrienteComprobantePago, H002D2_A50CuentaCorrienteSaldo,
					H002D2_n50CuentaCorrienteSaldo, H002D2_A49CuentaCorrienteHaber, H002D2_n49CuentaCorrienteHaber, H002D2_A48CuentaCorrienteDebe, H002D2_n48CuentaCorrienteDebe, H002D2_A47CuentaCorrienteDebeHaber, H002D2_n47CuentaCorrienteDebeHaber, H002D2_A54CuentaCorrienteTipoCambio, H002D2_n54CuentaCorrienteTipoCambio, H002D2_A51CuentaCorrienteMonto,
					H002D2_n51CuentaCorrienteMonto, H002D2_A53MonedaOrigen, H002D2_n53MonedaOrigen, H002D2_A40CuentaCorrienteFecha, H002D2_n40CuentaCorrienteFecha, H002D2_A46CuentaCorrienteGlosa, H002D2_n46CuentaCorrienteGlosa, H002D2_A60cPlanPagoDocumentadoFolio, H002D2_n60cPlanPagoDocumentadoFolio
					}
					, new Object[] {
					H002D3_AGRID_nRecordCount
					}
				}
			);
			// Gx_date replaces its DateTime.MinValue placeholder from 80 with today's date as
			// given by the context, and AV256Pgmname replaces its empty value from 77 with the
			// program name.
			Gx_date = DateTimeUtil.Today( context);
			AV256Pgmname = "comisiones";
			Gx_date = DateTimeUtil.Today( context);
			AV256Pgmname = "comisiones";
			// The context error code is reset to 0 before any statement runs.
			context.Gx_err = 0;
			// The corredor info edit fields are set to 0 (disabled), so they can only display
			// values.
			edtavSdtinfocorredores_corredorid_Enabled = 0;
			edtavSdtinfocorredores_corredorcodidentificador_Enabled = 0;
			edtavSdtinfocorredores_corredorcodigo_Enabled = 0;
			edtavSdtinfocorredores_corredornombrecompleto_Enabled = 0;
			edtavSdtinfocorredores_corredorvigenciadesde_Enabled = 0;
			edtavSdtinfocorredores_corredorvigenciahasta_Enabled = 0;
			// The check box is disabled through its own Enabled property instead of through a
			// separate int field like the edit fields above.
			chkavSdtinfocorredores_corredoractivo.Enabled = 0;
		}

	}
}
