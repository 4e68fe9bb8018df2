/*
 * Tests that prcagregardatoscccontratante writes one row with its values, and that inserting the
 * same key again is refused. Each test uses a fresh session id and reads back through TestDb
 * filtered on cSesionId, so rows left by other tests do not count. The procedure's error code is
 * read from context.Gx_err after execute.
 */
using System;
using GeneXus.Programs;
using Xunit;

namespace PortalCorredores.Tests
{
	public class InsertMovementTests
	{
		/// <summary>
		/// Returns the procedure itself so callers can read context.Gx_err after the insert. Every
		/// value is fixed, and only the session, id and glosa vary.
		/// </summary>
		static prcagregardatoscccontratante Insert( string session, long id, string glosa )
		{
			prcagregardatoscccontratante p = new prcagregardatoscccontratante();
			p.execute(id, 7, "RUT-7", "Ana Pérez", new DateTime(2024, 3, 15), 1, 2101, "", "Comisiones", true, glosa, 2, 0m, 1500.25m, -300.5m, 1500.25m, "CP-9", "USD", 950.1m, 2024, 3, session, new DateTime(2024, 3, 20, 10, 30, 0, 123), 55, "F-100", 12);
			return p;
		}

		[Fact]
		public void InsertsTheRowWithItsValuesAndNullsForEmptyTextAndDates( )
		{
			// A GUID in "N" format gives each test its own cSesionId, so the WHERE clause sees
			// only this test's rows.
			string session = Guid.NewGuid().ToString("N");
			Assert.Equal(0, Insert(session, 1, "Pago marzo").context.Gx_err);
			string where = " FROM \"PCCuentaCorrienteContratante\" WHERE \"cSesionId\" = @p0";
			// concat_ws skips NULLs, and the CASE yields 'True' or NULL. 950.1 reads back as
			// 950.10 and -300.5 as -300.50, so these columns keep two decimals.
			Assert.Equal("Pago marzo|USD|1500.25|950.10|-300.50|2|True|2024-03-15|2024-03-20 10:30:00.123|F-100|12",
				TestDb.Scalar("SELECT concat_ws('|', \"CuentaCorrienteGlosa\", \"MonedaOrigen\", \"CuentaCorrienteHaber\", \"CuentaCorrienteTipoCambio\", \"CuentaCorrienteSaldo\", \"CuentaCorrienteDebeHaber\", CASE WHEN \"PlanCuentaImputable\" THEN 'True' END, to_char(\"CuentaCorrienteFecha\", 'YYYY-MM-DD'), to_char(\"PCConsultaContratanteFechaHora\", 'YYYY-MM-DD HH24:MI:SS.MS'), \"cPlanPagoDocumentadoFolio\", \"cPlanPagoCuotas\")" + where, session));
			// The empty string passed for the extended code must be stored as NULL, and Debe as 0
			// because kind 2 is Haber.
			Assert.Equal(true, TestDb.Scalar("SELECT \"PlanCuentaCodigoExtendido\" IS NULL AND \"CuentaCorrienteDebe\" = 0" + where, session));
		}

		[Fact]
		public void ASecondInsertOfTheSameKeySetsTheErrorAndKeepsOneRow( )
		{
			string session = Guid.NewGuid().ToString("N");
			Insert(session, 1, "primero");
			// Gx_err is 1 for the duplicate. A count of 1 with min glosa "primero" shows that the
			// first row was kept and the second was not written.
			Assert.Equal(1, Insert(session, 1, "segundo").context.Gx_err);
			Assert.Equal("1 primero", TestDb.Scalar("SELECT count(*) || ' ' || min(\"CuentaCorrienteGlosa\") FROM \"PCCuentaCorrienteContratante\" WHERE \"cSesionId\" = @p0", session));
		}
	}
}
