/*
 * Inserts one current-account row, built from the 26 caller values, through a data store provider
 * and then commits. Each nullable text column gets null when its value is empty or only spaces,
 * and the date column gets null when its value is DateTime.MinValue. Numeric and boolean columns
 * are always stored as given. execute runs on the caller's thread. executeSubmit copies the same
 * values to a new instance and runs it on the thread pool. The outcome is left in context.Gx_err:
 * 0 after an insert, 1 when the store reports status 1.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure that inserts one current-account row into PCCuentaCorrienteContratante through
	/// its data store helper and commits it. An empty text or date is stored as null. When the
	/// key already exists nothing is inserted and context.Gx_err is 1.
	/// </summary>
	public class prcagregardatoscccontratante : GXProcedure {
		/// <summary>
		/// Creates its own context and loads the data stores. IsMain true makes cleanup close that
		/// context's connections when the procedure ends.
		/// </summary>
		public prcagregardatoscccontratante( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Works inside the caller's context, so the insert and commit use the caller's
		/// connections. Those connections stay open after cleanup.
		/// </summary>
		public prcagregardatoscccontratante( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The parameters follow the column order of the insert.
		/// </summary>
		public void execute( long aP0_CuentaCorrienteId ,
                           long aP1_EntidadId ,
                           string aP2_EntidadCodIdentificador ,
                           string aP3_EntidadNombreCompleto ,
                           DateTime aP4_CuentaCorrienteFecha ,
                           short aP5_CuentaCorrienteRol ,
                           int aP6_PlanCuentaCodigo ,
                           string aP7_PlanCuentaCodigoExtendido ,
                           string aP8_PlanCuentaDescripcion ,
                           bool aP9_PlanCuentaImputable ,
                           string aP10_CuentaCorrienteGlosa ,
                           short aP11_CuentaCorrienteDebeHaber ,
                           decimal aP12_CuentaCorrienteDebe ,
                           decimal aP13_CuentaCorrienteHaber ,
                           decimal aP14_CuentaCorrienteSaldo ,
                           decimal aP15_CuentaCorrienteMonto ,
                           string aP16_CuentaCorrienteComprobantePago ,
                           string aP17_MonedaOrigen ,
                           decimal aP18_CuentaCorrienteTipoCambio ,
                           short aP19_CuentaCorrienteEntidadPAnio ,
                           short aP20_CuentaCorrienteEntidadPMes ,
                           string aP21_cSesionId ,
                           DateTime aP22_PCConsultaContratanteFechaHora ,
                           long aP23_cPlanPagoId ,
                           string aP24_cPlanPagoDocumentadoFolio ,
                           short aP25_cPlanPagoCuotas )
		{
			// Parameters are only copied into the fields that executePrivate reads, and no check
			// is made here.
			this.A36CuentaCorrienteId = aP0_CuentaCorrienteId;
			this.A37EntidadId = aP1_EntidadId;
			this.A38EntidadCodIdentificador = aP2_EntidadCodIdentificador;
			this.A39EntidadNombreCompleto = aP3_EntidadNombreCompleto;
			this.A40CuentaCorrienteFecha = aP4_CuentaCorrienteFecha;
			this.A41CuentaCorrienteRol = aP5_CuentaCorrienteRol;
			this.A42PlanCuentaCodigo = aP6_PlanCuentaCodigo;
			this.A43PlanCuentaCodigoExtendido = aP7_PlanCuentaCodigoExtendido;
			this.A44PlanCuentaDescripcion = aP8_PlanCuentaDescripcion;
			this.A45PlanCuentaImputable = aP9_PlanCuentaImputable;
			this.A46CuentaCorrienteGlosa = aP10_CuentaCorrienteGlosa;
			this.A47CuentaCorrienteDebeHaber = aP11_CuentaCorrienteDebeHaber;
			this.A48CuentaCorrienteDebe = aP12_CuentaCorrienteDebe;
			this.A49CuentaCorrienteHaber = aP13_CuentaCorrienteHaber;
			this.A50CuentaCorrienteSaldo = aP14_CuentaCorrienteSaldo;
			this.A51CuentaCorrienteMonto = aP15_CuentaCorrienteMonto;
			this.A52CuentaCorrienteComprobantePago = aP16_CuentaCorrienteComprobantePago;
			this.A53MonedaOrigen = aP17_MonedaOrigen;
			this.A54CuentaCorrienteTipoCambio = aP18_CuentaCorrienteTipoCambio;
			this.A55CuentaCorrienteEntidadPAnio = aP19_CuentaCorrienteEntidadPAnio;
			this.A56CuentaCorrienteEntidadPMes = aP20_CuentaCorrienteEntidadPMes;
			this.A57cSesionId = aP21_cSesionId;
			this.A58PCConsultaContratanteFechaHora = aP22_PCConsultaContratanteFechaHora;
			this.A59cPlanPagoId = aP23_cPlanPagoId;
			this.A60cPlanPagoDocumentadoFolio = aP24_cPlanPagoDocumentadoFolio;
			this.A61cPlanPagoCuotas = aP25_cPlanPagoCuotas;
			// initialize must run before executePrivate because it builds pr_default, which the
			// insert uses.
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies every parameter onto a new instance and queues it, so the call returns before the
		/// row is written. The result code is set on the new instance's context, not on this one.
		/// </summary>
		public void executeSubmit( long aP0_CuentaCorrienteId ,
                           long aP1_EntidadId ,
                           string aP2_EntidadCodIdentificador ,
                           string aP3_EntidadNombreCompleto ,
                           DateTime aP4_CuentaCorrienteFecha ,
                           short aP5_CuentaCorrienteRol ,
                           int aP6_PlanCuentaCodigo ,
                           string aP7_PlanCuentaCodigoExtendido ,
                           string aP8_PlanCuentaDescripcion ,
                           bool aP9_PlanCuentaImputable ,
                           string aP10_CuentaCorrienteGlosa ,
                           short aP11_CuentaCorrienteDebeHaber ,
                           decimal aP12_CuentaCorrienteDebe ,
                           decimal aP13_CuentaCorrienteHaber ,
                           decimal aP14_CuentaCorrienteSaldo ,
                           decimal aP15_CuentaCorrienteMonto ,
                           string aP16_CuentaCorrienteComprobantePago ,
                           string aP17_MonedaOrigen ,
                           decimal aP18_CuentaCorrienteTipoCambio ,
                           short aP19_CuentaCorrienteEntidadPAnio ,
                           short aP20_CuentaCorrienteEntidadPMes ,
                           string aP21_cSesionId ,
                           DateTime aP22_PCConsultaContratanteFechaHora ,
                           long aP23_cPlanPagoId ,
                           string aP24_cPlanPagoDocumentadoFolio ,
                           short aP25_cPlanPagoCuotas )
		{
			prcagregardatoscccontratante objprcagregardatoscccontratante;
			objprcagregardatoscccontratante = new prcagregardatoscccontratante();
			objprcagregardatoscccontratante.A36CuentaCorrienteId = aP0_CuentaCorrienteId;
			objprcagregardatoscccontratante.A37EntidadId = aP1_EntidadId;
			objprcagregardatoscccontratante.A38EntidadCodIdentificador = aP2_EntidadCodIdentificador;
			objprcagregardatoscccontratante.A39EntidadNombreCompleto = aP3_EntidadNombreCompleto;
			objprcagregardatoscccontratante.A40CuentaCorrienteFecha = aP4_CuentaCorrienteFecha;
			objprcagregardatoscccontratante.A41CuentaCorrienteRol = aP5_CuentaCorrienteRol;
			objprcagregardatoscccontratante.A42PlanCuentaCodigo = aP6_PlanCuentaCodigo;
			objprcagregardatoscccontratante.A43PlanCuentaCodigoExtendido = aP7_PlanCuentaCodigoExtendido;
			objprcagregardatoscccontratante.A44PlanCuentaDescripcion = aP8_PlanCuentaDescripcion;
			objprcagregardatoscccontratante.A45PlanCuentaImputable = aP9_PlanCuentaImputable;
			objprcagregardatoscccontratante.A46CuentaCorrienteGlosa = aP10_CuentaCorrienteGlosa;
			objprcagregardatoscccontratante.A47CuentaCorrienteDebeHaber = aP11_CuentaCorrienteDebeHaber;
			objprcagregardatoscccontratante.A48CuentaCorrienteDebe = aP12_CuentaCorrienteDebe;
			objprcagregardatoscccontratante.A49CuentaCorrienteHaber = aP13_CuentaCorrienteHaber;
			objprcagregardatoscccontratante.A50CuentaCorrienteSaldo = aP14_CuentaCorrienteSaldo;
			objprcagregardatoscccontratante.A51CuentaCorrienteMonto = aP15_CuentaCorrienteMonto;
			objprcagregardatoscccontratante.A52CuentaCorrienteComprobantePago = aP16_CuentaCorrienteComprobantePago;
			objprcagregardatoscccontratante.A53MonedaOrigen = aP17_MonedaOrigen;
			objprcagregardatoscccontratante.A54CuentaCorrienteTipoCambio = aP18_CuentaCorrienteTipoCambio;
			objprcagregardatoscccontratante.A55CuentaCorrienteEntidadPAnio = aP19_CuentaCorrienteEntidadPAnio;
			objprcagregardatoscccontratante.A56CuentaCorrienteEntidadPMes = aP20_CuentaCorrienteEntidadPMes;
			objprcagregardatoscccontratante.A57cSesionId = aP21_cSesionId;
			objprcagregardatoscccontratante.A58PCConsultaContratanteFechaHora = aP22_PCConsultaContratanteFechaHora;
			objprcagregardatoscccontratante.A59cPlanPagoId = aP23_cPlanPagoId;
			objprcagregardatoscccontratante.A60cPlanPagoDocumentadoFolio = aP24_cPlanPagoDocumentadoFolio;
			objprcagregardatoscccontratante.A61cPlanPagoCuotas = aP25_cPlanPagoCuotas;
			// Takes the caller's configuration before initialize, which hands this context to the
			// new data store provider.
			objprcagregardatoscccontratante.context.SetSubmitInitialConfig(context);
			objprcagregardatoscccontratante.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objprcagregardatoscccontratante);
		}

		/// <summary>
		/// Runs on a pool thread. A failure is written to the event log and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcagregardatoscccontratante)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Test", e);
				throw;
			}
		}

		/// <summary>
		/// Each n flag tells the store to write null instead of the paired value. Text is
		/// right-trimmed before the emptiness test, so "   " becomes "" and its column is stored as
		/// null. A text value of "X" keeps its flag false and "X" is stored.
		/// </summary>
		void executePrivate( )
		{
			// The flag is fixed at false, so an EntidadId of 0 is stored as 0, not null.
			n37EntidadId = false;
			n38EntidadCodIdentificador = (String.IsNullOrEmpty(StringUtil.RTrim( A38EntidadCodIdentificador)) ? true : false);
			n39EntidadNombreCompleto = (String.IsNullOrEmpty(StringUtil.RTrim( A39EntidadNombreCompleto)) ? true : false);
			// The default DateTime value is treated as "no date" and stored as null.
			n40CuentaCorrienteFecha = ((DateTime.MinValue==A40CuentaCorrienteFecha) ? true : false);
			n41CuentaCorrienteRol = false;
			n42PlanCuentaCodigo = false;
			n43PlanCuentaCodigoExtendido = (String.IsNullOrEmpty(StringUtil.RTrim( A43PlanCuentaCodigoExtendido)) ? true : false);
			n44PlanCuentaDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A44PlanCuentaDescripcion)) ? true : false);
			// Boolean and numeric columns never go null here, and a zero amount is stored as zero.
			n45PlanCuentaImputable = false;
			n46CuentaCorrienteGlosa = (String.IsNullOrEmpty(StringUtil.RTrim( A46CuentaCorrienteGlosa)) ? true : false);
			n47CuentaCorrienteDebeHaber = false;
			n48CuentaCorrienteDebe = false;
			n49CuentaCorrienteHaber = false;
			n50CuentaCorrienteSaldo = false;
			n51CuentaCorrienteMonto = false;
			n52CuentaCorrienteComprobantePago = (String.IsNullOrEmpty(StringUtil.RTrim( A52CuentaCorrienteComprobantePago)) ? true : false);
			n53MonedaOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A53MonedaOrigen)) ? true : false);
			n54CuentaCorrienteTipoCambio = false;
			n55CuentaCorrienteEntidadPAnio = false;
			n56CuentaCorrienteEntidadPMes = false;
			// cPlanPagoId always gets a value, even 0. The key, cSesionId and
			// PCConsultaContratanteFechaHora have no flag and are always passed as plain values.
			n59cPlanPagoId = false;
			n60cPlanPagoDocumentadoFolio = (String.IsNullOrEmpty(StringUtil.RTrim( A60cPlanPagoDocumentadoFolio)) ? true : false);
			n61cPlanPagoCuotas = false;
			/* Using cursor P001P2 */
			pr_default.execute(0, new Object[] {A36CuentaCorrienteId, n37EntidadId, A37EntidadId, n38EntidadCodIdentificador, A38EntidadCodIdentificador, n39EntidadNombreCompleto, A39EntidadNombreCompleto, n40CuentaCorrienteFecha, A40CuentaCorrienteFecha, n41CuentaCorrienteRol, A41CuentaCorrienteRol, n42PlanCuentaCodigo, A42PlanCuentaCodigo, n43PlanCuentaCodigoExtendido, A43PlanCuentaCodigoExtendido, n44PlanCuentaDescripcion, A44PlanCuentaDescripcion, n45PlanCuentaImputable, A45PlanCuentaImputable, n46CuentaCorrienteGlosa, A46CuentaCorrienteGlosa, n47CuentaCorrienteDebeHaber, A47CuentaCorrienteDebeHaber, n48CuentaCorrienteDebe, A48CuentaCorrienteDebe, n49CuentaCorrienteHaber, A49CuentaCorrienteHaber, n50CuentaCorrienteSaldo, A50CuentaCorrienteSaldo, n51CuentaCorrienteMonto, A51CuentaCorrienteMonto, n52CuentaCorrienteComprobantePago, A52CuentaCorrienteComprobantePago, n53MonedaOrigen, A53MonedaOrigen, n54CuentaCorrienteTipoCambio, A54CuentaCorrienteTipoCambio, n55CuentaCorrienteEntidadPAnio, A55CuentaCorrienteEntidadPAnio, n56CuentaCorrienteEntidadPMes, A56CuentaCorrienteEntidadPMes, A57cSesionId, A58PCConsultaContratanteFechaHora, n59cPlanPagoId, A59cPlanPagoId, n60cPlanPagoDocumentadoFolio, A60cPlanPagoDocumentadoFolio, n61cPlanPagoCuotas, A61cPlanPagoCuotas});
			// Cursor 0 is the insert and has already run. Its arguments follow the column order:
			// the key, then a null flag before each nullable value. The cursor is closed before
			// its status is read.
			pr_default.close(0);
			// Status 1 from the insert cursor means the key already exists, so no row was added.
			// The error code is 1 and the message text is "GXM_noupdate".
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				// Both code and message are cleared after an insert that went through, so a value
				// left from earlier on a shared context is not reported.
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Runs in both branches, so the commit happens even when nothing was inserted. It must
			// come before cleanup, which may close the connections.
			context.CommitDataStores("prcagregardatoscccontratante",pr_default);
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance created its own context. A shared context is
		/// left open for the caller.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Is left empty because cursor 0 is already closed straight after the insert.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Builds pr_default with one empty result buffer, for the single cursor executed at index
		/// 0.
		/// </summary>
		public override void initialize( )
		{
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.prcagregardatoscccontratante__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// Starts each run at 0, so only this run's outcome sets the code.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Column values for the new row, filled by execute or executeSubmit before executePrivate
		/// runs.
		/// </summary>
		private long A36CuentaCorrienteId ;
		private long A37EntidadId ;
		private string A38EntidadCodIdentificador ;
		private string A39EntidadNombreCompleto ;
		private DateTime A40CuentaCorrienteFecha ;
		private short A41CuentaCorrienteRol ;
		private int A42PlanCuentaCodigo ;
		private string A43PlanCuentaCodigoExtendido ;
		private string A44PlanCuentaDescripcion ;
		private bool A45PlanCuentaImputable ;
		private string A46CuentaCorrienteGlosa ;
		private short A47CuentaCorrienteDebeHaber ;
		private decimal A48CuentaCorrienteDebe ;
		private decimal A49CuentaCorrienteHaber ;
		private decimal A50CuentaCorrienteSaldo ;
		private decimal A51CuentaCorrienteMonto ;
		private string A52CuentaCorrienteComprobantePago ;
		private string A53MonedaOrigen ;
		private decimal A54CuentaCorrienteTipoCambio ;
		private short A55CuentaCorrienteEntidadPAnio ;
		private short A56CuentaCorrienteEntidadPMes ;
		private string A57cSesionId ;
		private DateTime A58PCConsultaContratanteFechaHora ;
		private long A59cPlanPagoId ;
		private string A60cPlanPagoDocumentadoFolio ;
		private short A61cPlanPagoCuotas ;
		/// <summary>
		/// Null flags, recomputed at the start of every executePrivate. True makes the paired
		/// column null. There are no flags for the key, cSesionId or
		/// PCConsultaContratanteFechaHora.
		/// </summary>
		private bool n37EntidadId ;
		private bool n38EntidadCodIdentificador ;
		private bool n39EntidadNombreCompleto ;
		private bool n40CuentaCorrienteFecha ;
		private bool n41CuentaCorrienteRol ;
		private bool n42PlanCuentaCodigo ;
		private bool n43PlanCuentaCodigoExtendido ;
		private bool n44PlanCuentaDescripcion ;
		private bool n45PlanCuentaImputable ;
		private bool n46CuentaCorrienteGlosa ;
		private bool n47CuentaCorrienteDebeHaber ;
		private bool n48CuentaCorrienteDebe ;
		private bool n49CuentaCorrienteHaber ;
		private bool n50CuentaCorrienteSaldo ;
		private bool n51CuentaCorrienteMonto ;
		private bool n52CuentaCorrienteComprobantePago ;
		private bool n53MonedaOrigen ;
		private bool n54CuentaCorrienteTipoCambio ;
		private bool n55CuentaCorrienteEntidadPAnio ;
		private bool n56CuentaCorrienteEntidadPMes ;
		private bool n59cPlanPagoId ;
		private bool n60cPlanPagoDocumentadoFolio ;
		private bool n61cPlanPagoCuotas ;
		/// <summary>
		/// Holds the message for the last outcome. execute does not return it.
		/// </summary>
		private string Gx_emsg ;
		/// <summary>
		/// Set by initialize and used for cursor 0 and the commit.
		/// </summary>
		private IDataStoreProvider pr_default ;
	}

}
