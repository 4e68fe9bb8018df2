/*
 * Data-store helper for one statement: a parameterized INSERT of 26 columns into
 * PCCuentaCorrienteContratante. getCursors builds the statement definition on first use and wraps
 * it in an UpdateCursor, and setParameters turns the caller's flat object array into the 26
 * positional parameters. Most columns arrive as a pair of a bool null flag followed by the value,
 * while CuentaCorrienteId, cSesionId and PCConsultaContratanteFechaHora are bound directly. The
 * statement returns no rows, so getResults reads nothing.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class prcagregardatoscccontratante__default : DataStoreHelperBase, IDataStoreHelper {

		/// <summary>
		/// Cursor index 0 in the returned array is the one setParameters handles as case 0.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definition is shared by all instances and built only once per process.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP001P2;
				 // Each entry gives name, SqlDbType, length and scale; the order must match the
				 // column list, the VALUES list and the positional numbers used in setParameters,
				 // so adding a column means changing all four together.
				 prmP001P2 = new Object[] {
				new Object[] {"@CuentaCorrienteId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@EntidadId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@EntidadCodIdentificador",SqlDbType.VarChar,20,0} ,
				new Object[] {"@EntidadNombreCompleto",SqlDbType.VarChar,400,0} ,
				new Object[] {"@CuentaCorrienteFecha",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CuentaCorrienteRol",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@PlanCuentaCodigo",SqlDbType.Int,8,0} ,
				new Object[] {"@PlanCuentaCodigoExtendido",SqlDbType.Char,12,0} ,
				new Object[] {"@PlanCuentaDescripcion",SqlDbType.VarChar,100,0} ,
				new Object[] {"@PlanCuentaImputable",SqlDbType.Bit,4,0} ,
				new Object[] {"@CuentaCorrienteGlosa",SqlDbType.VarChar,500,0} ,
				new Object[] {"@CuentaCorrienteDebeHaber",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@CuentaCorrienteDebe",SqlDbType.Decimal,15,2} ,
				new Object[] {"@CuentaCorrienteHaber",SqlDbType.Decimal,15,2} ,
				new Object[] {"@CuentaCorrienteSaldo",SqlDbType.Decimal,15,2} ,
				new Object[] {"@CuentaCorrienteMonto",SqlDbType.Decimal,15,2} ,
				new Object[] {"@CuentaCorrienteComprobantePago",SqlDbType.VarChar,40,0} ,
				new Object[] {"@MonedaOrigen",SqlDbType.VarChar,40,0} ,
				new Object[] {"@CuentaCorrienteTipoCambio",SqlDbType.Decimal,15,2} ,
				new Object[] {"@CuentaCorrienteEntidadPAnio",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CuentaCorrienteEntidadPMes",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@cSesionId",SqlDbType.VarChar,40,0} ,
				new Object[] {"@PCConsultaContratanteFechaHora",SqlDbType.DateTime2,10,12} ,
				new Object[] {"@cPlanPagoId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@cPlanPagoDocumentadoFolio",SqlDbType.VarChar,40,0} ,
				new Object[] {"@cPlanPagoCuotas",SqlDbType.SmallInt,4,0}
				};
				 // GX_NOMASK applies no error masking to this statement.
				 def= new CursorDef[] {
					new CursorDef("P001P2", "INSERT INTO [PCCuentaCorrienteContratante]([CuentaCorrienteId], [EntidadId], [EntidadCodIdentificador], [EntidadNombreCompleto], [CuentaCorrienteFecha], [CuentaCorrienteRol], [PlanCuentaCodigo], [PlanCuentaCodigoExtendido], [PlanCuentaDescripcion], [PlanCuentaImputable], [CuentaCorrienteGlosa], [CuentaCorrienteDebeHaber], [CuentaCorrienteDebe], [CuentaCorrienteHaber], [CuentaCorrienteSaldo], [CuentaCorrienteMonto], [CuentaCorrienteComprobantePago], [MonedaOrigen], [CuentaCorrienteTipoCambio], [CuentaCorrienteEntidadPAnio], [CuentaCorrienteEntidadPMes], [cSesionId], [PCConsultaContratanteFechaHora], [cPlanPagoId], [cPlanPagoDocumentadoFolio], [cPlanPagoCuotas]) VALUES(@CuentaCorrienteId, @EntidadId, @EntidadCodIdentificador, @EntidadNombreCompleto, @CuentaCorrienteFecha, @CuentaCorrienteRol, @PlanCuentaCodigo, @PlanCuentaCodigoExtendido, @PlanCuentaDescripcion, @PlanCuentaImputable, @CuentaCorrienteGlosa, @CuentaCorrienteDebeHaber, @CuentaCorrienteDebe, @CuentaCorrienteHaber, @CuentaCorrienteSaldo, @CuentaCorrienteMonto, @CuentaCorrienteComprobantePago, @MonedaOrigen, @CuentaCorrienteTipoCambio, @CuentaCorrienteEntidadPAnio, @CuentaCorrienteEntidadPMes, @cSesionId, @PCConsultaContratanteFechaHora, @cPlanPagoId, @cPlanPagoDocumentadoFolio, @cPlanPagoCuotas)", GxErrorMask.GX_NOMASK,prmP001P2)
				 };
			 }
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
		}

		/// <summary>
		/// Layout of parms for cursor 0: parms[0] is CuentaCorrienteId; for parameters 2 to 21 the
		/// null flag is parms[2k-3] and the value parms[2k-2], so parameter 7 uses parms[11] and
		/// parms[12]; parms[41] and parms[42] are bound directly; parameters 24 to 26 use flags 43,
		/// 45 and 47 with values 44, 46 and 48, giving 49 elements in all.
		/// </summary>
		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Bound without a null flag; unboxing a null element to long throws
					// NullReferenceException, so the key must always be supplied.
					stmt.SetParameter(1, (long)parms[0]);
					if ( (bool)parms[1] )
					{
						// Even when null, the parameter is typed Decimal to match its 10,0
						// descriptor, although non-null values are passed as long.
						stmt.setNull( 2 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(2, (long)parms[2]);
					}
					if ( (bool)parms[3] )
					{
						stmt.setNull( 3 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(3, (string)parms[4]);
					}
					if ( (bool)parms[5] )
					{
						stmt.setNull( 4 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(4, (string)parms[6]);
					}
					if ( (bool)parms[7] )
					{
						stmt.setNull( 5 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameter(5, (DateTime)parms[8]);
					}
					if ( (bool)parms[9] )
					{
						stmt.setNull( 6 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(6, (short)parms[10]);
					}
					if ( (bool)parms[11] )
					{
						stmt.setNull( 7 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(7, (int)parms[12]);
					}
					if ( (bool)parms[13] )
					{
						stmt.setNull( 8 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(8, (string)parms[14]);
					}
					if ( (bool)parms[15] )
					{
						stmt.setNull( 9 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(9, (string)parms[16]);
					}
					if ( (bool)parms[17] )
					{
						stmt.setNull( 10 , SqlDbType.Bit );
					}
					else
					{
						// PlanCuentaImputable is a Bit column, so its value element must be a
						// boxed bool.
						stmt.SetParameter(10, (bool)parms[18]);
					}
					if ( (bool)parms[19] )
					{
						stmt.setNull( 11 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(11, (string)parms[20]);
					}
					if ( (bool)parms[21] )
					{
						stmt.setNull( 12 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(12, (short)parms[22]);
					}
					if ( (bool)parms[23] )
					{
						stmt.setNull( 13 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(13, (decimal)parms[24]);
					}
					if ( (bool)parms[25] )
					{
						stmt.setNull( 14 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(14, (decimal)parms[26]);
					}
					if ( (bool)parms[27] )
					{
						stmt.setNull( 15 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(15, (decimal)parms[28]);
					}
					if ( (bool)parms[29] )
					{
						stmt.setNull( 16 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(16, (decimal)parms[30]);
					}
					if ( (bool)parms[31] )
					{
						stmt.setNull( 17 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(17, (string)parms[32]);
					}
					if ( (bool)parms[33] )
					{
						stmt.setNull( 18 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(18, (string)parms[34]);
					}
					if ( (bool)parms[35] )
					{
						stmt.setNull( 19 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(19, (decimal)parms[36]);
					}
					if ( (bool)parms[37] )
					{
						stmt.setNull( 20 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(20, (short)parms[38]);
					}
					if ( (bool)parms[39] )
					{
						stmt.setNull( 21 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(21, (short)parms[40]);
					}
					// cSesionId has no null flag; a null string element is passed to SetParameter
					// as null rather than throwing.
					stmt.SetParameter(22, (string)parms[41]);
					// Also unflagged, so parms[42] must hold a DateTime; this column's descriptor
					// is DateTime2 rather than DateTime.
					stmt.SetParameterDatetime(23, (DateTime)parms[42], true);
					if ( (bool)parms[43] )
					{
						stmt.setNull( 24 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(24, (long)parms[44]);
					}
					if ( (bool)parms[45] )
					{
						stmt.setNull( 25 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(25, (string)parms[46]);
					}
					if ( (bool)parms[47] )
					{
						stmt.setNull( 26 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(26, (short)parms[48]);
					}
					// Only cursor 0 exists, so any other index falls through the switch and binds
					// nothing.
					break;
			}
		}

	}

}
