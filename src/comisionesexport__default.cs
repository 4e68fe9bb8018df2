/*
 * Builds one SQL Server SELECT over PCCuentaCorrienteContratante whose WHERE clause and ORDER BY
 * change with the filter values, then binds its parameters and reads its rows. getCursors exposes
 * a single cursor, index 0, whose CursorDef cursorDefinitions creates once and keeps in the static
 * def. At run time getDynamicStatement unpacks the constraint array into conditional_P001Q2. That
 * method returns the command text together with a 47-slot flag array in which 1 marks a condition
 * left out of the query. setParameters then binds only the values whose slot is still 0, in slot
 * order, and getResults copies each fetched row's twelve columns and their null flags into the
 * caller's buffers.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper for one cursor. Every method switches on the cursor index and handles only
   /// index 0, the P001Q2 query; getDynamicStatement hands any other index to the base class.
   /// </summary>
   public class comisionesexport__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances because the field is static. It stays null until cursorDefinitions
      /// fills it, and after that its only entry is the CursorDef at index 0.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Returns the cursors this helper serves, built from the shared definitions.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This must run before def is indexed: on a first call def is still null, and reading
         // def[0] would throw a NullReferenceException.
         cursorDefinitions();
         // The ForEachCursor over def[0] sits at position 0 of the array, which matches the case 0
         // that getDynamicStatement, setParameters and getResults all switch on.
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Assembles the command text from the filter values. Each optional condition either appends
      /// a clause or, in its else branch, sets its GXv_int46 slot to 1, so slots left at 0 are
      /// exactly the placeholders setParameters must fill. Dynamic filters 2 and 3 each take effect
      /// only when their enabled flag is true, while filter 1 has no such flag and is always
      /// checked. Every active condition is joined with and, so all of them must hold for a row to
      /// be returned.
      /// </summary>
      protected Object[] conditional_P001Q2(IGxContext context, short A47CuentaCorrienteDebeHaber ,
                                            GxSimpleCollection<short> AV155Comisionesds_33_tfcuentacorrientedebehaber_sels ,
                                            String AV123Comisionesds_1_dynamicfiltersselector1 ,
                                            short AV124Comisionesds_2_dynamicfiltersoperator1 ,
                                            String AV125Comisionesds_3_cplanpagodocumentadofolio1 ,
                                            DateTime AV126Comisionesds_4_cuentacorrientefecha1 ,
                                            DateTime AV127Comisionesds_5_cuentacorrientefecha_to1 ,
                                            String AV128Comisionesds_6_monedaorigen1 ,
                                            bool AV129Comisionesds_7_dynamicfiltersenabled2 ,
                                            String AV130Comisionesds_8_dynamicfiltersselector2 ,
                                            short AV131Comisionesds_9_dynamicfiltersoperator2 ,
                                            String AV132Comisionesds_10_cplanpagodocumentadofolio2 ,
                                            DateTime AV133Comisionesds_11_cuentacorrientefecha2 ,
                                            DateTime AV134Comisionesds_12_cuentacorrientefecha_to2 ,
                                            String AV135Comisionesds_13_monedaorigen2 ,
                                            bool AV136Comisionesds_14_dynamicfiltersenabled3 ,
                                            String AV137Comisionesds_15_dynamicfiltersselector3 ,
                                            short AV138Comisionesds_16_dynamicfiltersoperator3 ,
                                            String AV139Comisionesds_17_cplanpagodocumentadofolio3 ,
                                            DateTime AV140Comisionesds_18_cuentacorrientefecha3 ,
                                            DateTime AV141Comisionesds_19_cuentacorrientefecha_to3 ,
                                            String AV142Comisionesds_20_monedaorigen3 ,
                                            String AV144Comisionesds_22_tfcplanpagodocumentadofolio_sel ,
                                            String AV143Comisionesds_21_tfcplanpagodocumentadofolio ,
                                            String AV146Comisionesds_24_tfcuentacorrienteglosa_sel ,
                                            String AV145Comisionesds_23_tfcuentacorrienteglosa ,
                                            DateTime AV147Comisionesds_25_tfcuentacorrientefecha ,
                                            DateTime AV148Comisionesds_26_tfcuentacorrientefecha_to ,
                                            String AV150Comisionesds_28_tfmonedaorigen_sel ,
                                            String AV149Comisionesds_27_tfmonedaorigen ,
                                            decimal AV151Comisionesds_29_tfcuentacorrientemonto ,
                                            decimal AV152Comisionesds_30_tfcuentacorrientemonto_to ,
                                            decimal AV153Comisionesds_31_tfcuentacorrientetipocambio ,
                                            decimal AV154Comisionesds_32_tfcuentacorrientetipocambio_to ,
                                            int AV155Comisionesds_33_tfcuentacorrientedebehaber_sels_Count ,
                                            decimal AV156Comisionesds_34_tfcuentacorrientedebe ,
                                            decimal AV157Comisionesds_35_tfcuentacorrientedebe_to ,
                                            decimal AV158Comisionesds_36_tfcuentacorrientehaber ,
                                            decimal AV159Comisionesds_37_tfcuentacorrientehaber_to ,
                                            decimal AV160Comisionesds_38_tfcuentacorrientesaldo ,
                                            decimal AV161Comisionesds_39_tfcuentacorrientesaldo_to ,
                                            String AV163Comisionesds_41_tfcuentacorrientecomprobantepago_sel ,
                                            String AV162Comisionesds_40_tfcuentacorrientecomprobantepago ,
                                            String A60cPlanPagoDocumentadoFolio ,
                                            DateTime A40CuentaCorrienteFecha ,
                                            String A53MonedaOrigen ,
                                            String A46CuentaCorrienteGlosa ,
                                            decimal A51CuentaCorrienteMonto ,
                                            decimal A54CuentaCorrienteTipoCambio ,
                                            decimal A48CuentaCorrienteDebe ,
                                            decimal A49CuentaCorrienteHaber ,
                                            decimal A50CuentaCorrienteSaldo ,
                                            String A52CuentaCorrienteComprobantePago ,
                                            short AV17OrderedBy ,
                                            bool AV18OrderedDsc )
      {
         // Starts empty so that the first appended clause gets no leading "and". Each ternary
         // below tests for this empty state and puts " and" in front of every later clause.
         String sWhereString = "";
         String scmdbuf;
         short[] GXv_int46;
         // One slot per entry in the cursor's parameter list, 47 in all. A new short array starts
         // every slot at 0, which means "bind this value", so each condition that is not emitted
         // has to set its slot to 1 explicitly.
         GXv_int46 = new short [47] ;
         Object[] GXv_Object47;
         // The two-element result: the command text goes at index 0 and the flag array at index 1.
         GXv_Object47 = new Object [2] ;
         // The column order here fixes the 1-based positions that getResults reads:
         // CuentaCorrienteComprobantePago is column 1, CuentaCorrienteFecha is column 10 and
         // CuentaCorrienteId is column 12. Reordering this list without changing getResults would
         // put values into the wrong buffers or fail the typed reads.
         scmdbuf = "SELECT [CuentaCorrienteComprobantePago], [CuentaCorrienteSaldo], [CuentaCorrienteHaber], [CuentaCorrienteDebe], [CuentaCorrienteDebeHaber], [CuentaCorrienteTipoCambio], [CuentaCorrienteMonto], [CuentaCorrienteGlosa], [MonedaOrigen], [CuentaCorrienteFecha], [cPlanPagoDocumentadoFolio], [CuentaCorrienteId] FROM [PCCuentaCorrienteContratante]";
         // Dynamic filter 1 on the folio column with operator 0. Because of RTrim, a value made
         // only of spaces counts as empty, so it adds no clause and flags slot 0 instead.
         if ( ( StringUtil.StrCmp(AV123Comisionesds_1_dynamicfiltersselector1, "CPLANPAGODOCUMENTADOFOLIO") == 0 ) && ( AV124Comisionesds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV125Comisionesds_3_cplanpagodocumentadofolio1)) ) )
         {
            // Each fragment starts with a space and an opening parenthesis. If this is the only
            // active condition, the final text ends with " WHERE ([cPlanPagoDocumentadoFolio] like
            // @lV125...)". A second active condition would be appended as " and (...)".
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([cPlanPagoDocumentadoFolio] like @lV125Comisionesds_3_cplanpagodocumentadofolio1)";
         }
         else
         {
            // The slot is flagged rather than removed, so every later slot keeps its fixed index.
            // That lets setParameters use the same numbering, with the value for slot n read from
            // parms[47 + n], whichever conditions are active.
            GXv_int46[0] = 1;
         }
         // Slots 0 and 1 both use the same folio value and differ only in the operator they test.
         // In any one call, therefore, at most one of them is left at 0.
         if ( ( StringUtil.StrCmp(AV123Comisionesds_1_dynamicfiltersselector1, "CPLANPAGODOCUMENTADOFOLIO") == 0 ) && ( AV124Comisionesds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV125Comisionesds_3_cplanpagodocumentadofolio1)) ) )
         {
            // Operator 1 puts a '%' in front of the bound value, which already ends in '%', so the
            // value may stand anywhere in the column. Operator 0 uses the bound value as the whole
            // pattern, so the column must start with it.
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([cPlanPagoDocumentadoFolio] like '%' + @lV125Comisionesds_3_cplanpagodocumentadofolio1)";
         }
         else
         {
            GXv_int46[1] = 1;
         }
         // Operator 0 on the date selector is a range. This lower bound and the upper bound in the
         // next block are decided independently, so filling only one end gives an open-ended
         // range. DateTime.MinValue stands for "no date" throughout this method.
         if ( ( StringUtil.StrCmp(AV123Comisionesds_1_dynamicfiltersselector1, "CUENTACORRIENTEFECHA") == 0 ) && ( AV124Comisionesds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV126Comisionesds_4_cuentacorrientefecha1) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] >= @AV126Comisionesds_4_cuentacorrientefecha1)";
         }
         else
         {
            GXv_int46[2] = 1;
         }
         // The upper bound is the only condition that reads fecha_to1. The <, = and > forms below
         // all compare against fecha1.
         if ( ( StringUtil.StrCmp(AV123Comisionesds_1_dynamicfiltersselector1, "CUENTACORRIENTEFECHA") == 0 ) && ( AV124Comisionesds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV127Comisionesds_5_cuentacorrientefecha_to1) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] <= @AV127Comisionesds_5_cuentacorrientefecha_to1)";
         }
         else
         {
            GXv_int46[3] = 1;
         }
         // Operators 1, 2 and 3 compare CuentaCorrienteFecha against fecha1 using <, = and > in
         // turn. With the date selector, operator 0 can activate slots 2 and 3 together, while any
         // other operator activates at most one of slots 4 to 6.
         if ( ( StringUtil.StrCmp(AV123Comisionesds_1_dynamicfiltersselector1, "CUENTACORRIENTEFECHA") == 0 ) && ( AV124Comisionesds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV126Comisionesds_4_cuentacorrientefecha1) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] < @AV126Comisionesds_4_cuentacorrientefecha1)";
         }
         else
         {
            GXv_int46[4] = 1;
         }
         // Operator 2 needs fecha1 to be set, just like operator 1. With fecha1 at MinValue, slots
         // 2 to 6 are all flagged whatever the operator is.
         if ( ( StringUtil.StrCmp(AV123Comisionesds_1_dynamicfiltersselector1, "CUENTACORRIENTEFECHA") == 0 ) && ( AV124Comisionesds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV126Comisionesds_4_cuentacorrientefecha1) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] = @AV126Comisionesds_4_cuentacorrientefecha1)";
         }
         else
         {
            GXv_int46[5] = 1;
         }
         // Operator 3 completes the date operators. An operator value outside 0 to 3 matches none
         // of these blocks, so filter 1 then adds no date condition at all.
         if ( ( StringUtil.StrCmp(AV123Comisionesds_1_dynamicfiltersselector1, "CUENTACORRIENTEFECHA") == 0 ) && ( AV124Comisionesds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV126Comisionesds_4_cuentacorrientefecha1) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] > @AV126Comisionesds_4_cuentacorrientefecha1)";
         }
         else
         {
            GXv_int46[6] = 1;
         }
         // Slots 7 and 8 apply the same two like forms to MonedaOrigen that slots 0 and 1 apply to
         // the folio, and they are gated by the same emptiness test on monedaorigen1.
         if ( ( StringUtil.StrCmp(AV123Comisionesds_1_dynamicfiltersselector1, "MONEDAORIGEN") == 0 ) && ( AV124Comisionesds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Comisionesds_6_monedaorigen1)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([MonedaOrigen] like @lV128Comisionesds_6_monedaorigen1)";
         }
         else
         {
            GXv_int46[7] = 1;
         }
         // With selector MONEDAORIGEN and operator 1, only slot 8 stays at 0. Slot 7 was flagged
         // just above because its operator test failed.
         if ( ( StringUtil.StrCmp(AV123Comisionesds_1_dynamicfiltersselector1, "MONEDAORIGEN") == 0 ) && ( AV124Comisionesds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Comisionesds_6_monedaorigen1)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([MonedaOrigen] like '%' + @lV128Comisionesds_6_monedaorigen1)";
         }
         else
         {
            GXv_int46[8] = 1;
         }
         // Filter 2 repeats filter 1's nine conditions in slots 9 to 17, each one also gated by
         // enabled2. When enabled2 is false, all nine slots end up flagged whatever the selector,
         // operator and values hold.
         if ( AV129Comisionesds_7_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Comisionesds_8_dynamicfiltersselector2, "CPLANPAGODOCUMENTADOFOLIO") == 0 ) && ( AV131Comisionesds_9_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Comisionesds_10_cplanpagodocumentadofolio2)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([cPlanPagoDocumentadoFolio] like @lV132Comisionesds_10_cplanpagodocumentadofolio2)";
         }
         else
         {
            GXv_int46[9] = 1;
         }
         if ( AV129Comisionesds_7_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Comisionesds_8_dynamicfiltersselector2, "CPLANPAGODOCUMENTADOFOLIO") == 0 ) && ( AV131Comisionesds_9_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Comisionesds_10_cplanpagodocumentadofolio2)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([cPlanPagoDocumentadoFolio] like '%' + @lV132Comisionesds_10_cplanpagodocumentadofolio2)";
         }
         else
         {
            GXv_int46[10] = 1;
         }
         // Same date range logic as filter 1, but it reads fecha2 and fecha_to2. Because the
         // filters are joined with and, a date range in filter 1 and another in filter 2 give
         // their intersection. For example, dates from the 1st to the 20th and dates from the 10th
         // to the 31st together keep only the 10th to the 20th.
         if ( AV129Comisionesds_7_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Comisionesds_8_dynamicfiltersselector2, "CUENTACORRIENTEFECHA") == 0 ) && ( AV131Comisionesds_9_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV133Comisionesds_11_cuentacorrientefecha2) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] >= @AV133Comisionesds_11_cuentacorrientefecha2)";
         }
         else
         {
            GXv_int46[11] = 1;
         }
         if ( AV129Comisionesds_7_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Comisionesds_8_dynamicfiltersselector2, "CUENTACORRIENTEFECHA") == 0 ) && ( AV131Comisionesds_9_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV134Comisionesds_12_cuentacorrientefecha_to2) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] <= @AV134Comisionesds_12_cuentacorrientefecha_to2)";
         }
         else
         {
            GXv_int46[12] = 1;
         }
         if ( AV129Comisionesds_7_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Comisionesds_8_dynamicfiltersselector2, "CUENTACORRIENTEFECHA") == 0 ) && ( AV131Comisionesds_9_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV133Comisionesds_11_cuentacorrientefecha2) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] < @AV133Comisionesds_11_cuentacorrientefecha2)";
         }
         else
         {
            GXv_int46[13] = 1;
         }
         if ( AV129Comisionesds_7_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Comisionesds_8_dynamicfiltersselector2, "CUENTACORRIENTEFECHA") == 0 ) && ( AV131Comisionesds_9_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV133Comisionesds_11_cuentacorrientefecha2) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] = @AV133Comisionesds_11_cuentacorrientefecha2)";
         }
         else
         {
            GXv_int46[14] = 1;
         }
         if ( AV129Comisionesds_7_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Comisionesds_8_dynamicfiltersselector2, "CUENTACORRIENTEFECHA") == 0 ) && ( AV131Comisionesds_9_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV133Comisionesds_11_cuentacorrientefecha2) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] > @AV133Comisionesds_11_cuentacorrientefecha2)";
         }
         else
         {
            GXv_int46[15] = 1;
         }
         // Slots 16 and 17 handle the MonedaOrigen condition of filter 2, using the same pattern
         // value in both forms.
         if ( AV129Comisionesds_7_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Comisionesds_8_dynamicfiltersselector2, "MONEDAORIGEN") == 0 ) && ( AV131Comisionesds_9_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Comisionesds_13_monedaorigen2)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([MonedaOrigen] like @lV135Comisionesds_13_monedaorigen2)";
         }
         else
         {
            GXv_int46[16] = 1;
         }
         if ( AV129Comisionesds_7_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Comisionesds_8_dynamicfiltersselector2, "MONEDAORIGEN") == 0 ) && ( AV131Comisionesds_9_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Comisionesds_13_monedaorigen2)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([MonedaOrigen] like '%' + @lV135Comisionesds_13_monedaorigen2)";
         }
         else
         {
            GXv_int46[17] = 1;
         }
         // Filter 3 fills slots 18 to 26 behind enabled3, in the same order as the other two
         // filters. All three filters may pick the same column, and their conditions then narrow
         // one another.
         if ( AV136Comisionesds_14_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV137Comisionesds_15_dynamicfiltersselector3, "CPLANPAGODOCUMENTADOFOLIO") == 0 ) && ( AV138Comisionesds_16_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Comisionesds_17_cplanpagodocumentadofolio3)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([cPlanPagoDocumentadoFolio] like @lV139Comisionesds_17_cplanpagodocumentadofolio3)";
         }
         else
         {
            GXv_int46[18] = 1;
         }
         if ( AV136Comisionesds_14_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV137Comisionesds_15_dynamicfiltersselector3, "CPLANPAGODOCUMENTADOFOLIO") == 0 ) && ( AV138Comisionesds_16_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Comisionesds_17_cplanpagodocumentadofolio3)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([cPlanPagoDocumentadoFolio] like '%' + @lV139Comisionesds_17_cplanpagodocumentadofolio3)";
         }
         else
         {
            GXv_int46[19] = 1;
         }
         // Date range for filter 3, using fecha3 and fecha_to3. MinValue again means that end is
         // not set.
         if ( AV136Comisionesds_14_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV137Comisionesds_15_dynamicfiltersselector3, "CUENTACORRIENTEFECHA") == 0 ) && ( AV138Comisionesds_16_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV140Comisionesds_18_cuentacorrientefecha3) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] >= @AV140Comisionesds_18_cuentacorrientefecha3)";
         }
         else
         {
            GXv_int46[20] = 1;
         }
         if ( AV136Comisionesds_14_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV137Comisionesds_15_dynamicfiltersselector3, "CUENTACORRIENTEFECHA") == 0 ) && ( AV138Comisionesds_16_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV141Comisionesds_19_cuentacorrientefecha_to3) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] <= @AV141Comisionesds_19_cuentacorrientefecha_to3)";
         }
         else
         {
            GXv_int46[21] = 1;
         }
         if ( AV136Comisionesds_14_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV137Comisionesds_15_dynamicfiltersselector3, "CUENTACORRIENTEFECHA") == 0 ) && ( AV138Comisionesds_16_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV140Comisionesds_18_cuentacorrientefecha3) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] < @AV140Comisionesds_18_cuentacorrientefecha3)";
         }
         else
         {
            GXv_int46[22] = 1;
         }
         if ( AV136Comisionesds_14_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV137Comisionesds_15_dynamicfiltersselector3, "CUENTACORRIENTEFECHA") == 0 ) && ( AV138Comisionesds_16_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV140Comisionesds_18_cuentacorrientefecha3) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] = @AV140Comisionesds_18_cuentacorrientefecha3)";
         }
         else
         {
            GXv_int46[23] = 1;
         }
         if ( AV136Comisionesds_14_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV137Comisionesds_15_dynamicfiltersselector3, "CUENTACORRIENTEFECHA") == 0 ) && ( AV138Comisionesds_16_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV140Comisionesds_18_cuentacorrientefecha3) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] > @AV140Comisionesds_18_cuentacorrientefecha3)";
         }
         else
         {
            GXv_int46[24] = 1;
         }
         // Slots 25 and 26 are the last of the dynamic-filter slots. Everything after them comes
         // from the per-column filter values.
         if ( AV136Comisionesds_14_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV137Comisionesds_15_dynamicfiltersselector3, "MONEDAORIGEN") == 0 ) && ( AV138Comisionesds_16_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV142Comisionesds_20_monedaorigen3)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([MonedaOrigen] like @lV142Comisionesds_20_monedaorigen3)";
         }
         else
         {
            GXv_int46[25] = 1;
         }
         if ( AV136Comisionesds_14_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV137Comisionesds_15_dynamicfiltersselector3, "MONEDAORIGEN") == 0 ) && ( AV138Comisionesds_16_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV142Comisionesds_20_monedaorigen3)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([MonedaOrigen] like '%' + @lV142Comisionesds_20_monedaorigen3)";
         }
         else
         {
            GXv_int46[26] = 1;
         }
         // The per-column filters begin here. For the folio, an exact selection (_sel) takes
         // priority: the like pattern is used only while _sel is empty, so slots 27 and 28 are
         // never both active.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV144Comisionesds_22_tfcplanpagodocumentadofolio_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Comisionesds_21_tfcplanpagodocumentadofolio)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([cPlanPagoDocumentadoFolio] like @lV143Comisionesds_21_tfcplanpagodocumentadofolio)";
         }
         else
         {
            GXv_int46[27] = 1;
         }
         // A non-empty _sel gives an equality test and makes the pattern value irrelevant, even
         // when that value is also filled in.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144Comisionesds_22_tfcplanpagodocumentadofolio_sel)) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([cPlanPagoDocumentadoFolio] = @AV144Comisionesds_22_tfcplanpagodocumentadofolio_sel)";
         }
         else
         {
            GXv_int46[28] = 1;
         }
         // CuentaCorrienteGlosa follows the same pattern-or-selection rule in slots 29 and 30. Its
         // parameter entries in cursorDefinitions are declared with 500 where the other VarChar
         // values use 40.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV146Comisionesds_24_tfcuentacorrienteglosa_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Comisionesds_23_tfcuentacorrienteglosa)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteGlosa] like @lV145Comisionesds_23_tfcuentacorrienteglosa)";
         }
         else
         {
            GXv_int46[29] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Comisionesds_24_tfcuentacorrienteglosa_sel)) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteGlosa] = @AV146Comisionesds_24_tfcuentacorrienteglosa_sel)";
         }
         else
         {
            GXv_int46[30] = 1;
         }
         // Optional date range on CuentaCorrienteFecha in slots 31 and 32. These conditions are
         // added on top of any dynamic date filter above, so a row must satisfy both sets of
         // bounds.
         if ( ! (DateTime.MinValue==AV147Comisionesds_25_tfcuentacorrientefecha) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] >= @AV147Comisionesds_25_tfcuentacorrientefecha)";
         }
         else
         {
            GXv_int46[31] = 1;
         }
         if ( ! (DateTime.MinValue==AV148Comisionesds_26_tfcuentacorrientefecha_to) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] <= @AV148Comisionesds_26_tfcuentacorrientefecha_to)";
         }
         else
         {
            GXv_int46[32] = 1;
         }
         // MonedaOrigen uses slots 33 and 34, and the exact selection again wins over the pattern.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV150Comisionesds_28_tfmonedaorigen_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Comisionesds_27_tfmonedaorigen)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([MonedaOrigen] like @lV149Comisionesds_27_tfmonedaorigen)";
         }
         else
         {
            GXv_int46[33] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Comisionesds_28_tfmonedaorigen_sel)) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([MonedaOrigen] = @AV150Comisionesds_28_tfmonedaorigen_sel)";
         }
         else
         {
            GXv_int46[34] = 1;
         }
         // For the numeric ranges, a bound of exactly 0 counts as unset and adds no condition. For
         // example, monto 0 with monto_to 500 emits only [CuentaCorrienteMonto] <= @..._to, flags
         // slot 35 and leaves slot 36 at 0. Negative bounds are applied like any other value.
         if ( ! (Convert.ToDecimal(0)==AV151Comisionesds_29_tfcuentacorrientemonto) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteMonto] >= @AV151Comisionesds_29_tfcuentacorrientemonto)";
         }
         else
         {
            GXv_int46[35] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV152Comisionesds_30_tfcuentacorrientemonto_to) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteMonto] <= @AV152Comisionesds_30_tfcuentacorrientemonto_to)";
         }
         else
         {
            GXv_int46[36] = 1;
         }
         // CuentaCorrienteTipoCambio range in slots 37 and 38, with the same zero-means-unset
         // rule.
         if ( ! (Convert.ToDecimal(0)==AV153Comisionesds_31_tfcuentacorrientetipocambio) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteTipoCambio] >= @AV153Comisionesds_31_tfcuentacorrientetipocambio)";
         }
         else
         {
            GXv_int46[37] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV154Comisionesds_32_tfcuentacorrientetipocambio_to) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteTipoCambio] <= @AV154Comisionesds_32_tfcuentacorrientetipocambio_to)";
         }
         else
         {
            GXv_int46[38] = 1;
         }
         // The DebeHaber selection takes no parameter slot. ValueList writes the collection's
         // short values straight into the text as an IN list, so this block has no else branch and
         // the next slot is 39. The separate count argument decides whether the list is used, and
         // a count of 0 adds nothing.
         if ( AV155Comisionesds_33_tfcuentacorrientedebehaber_sels_Count > 0 )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList(AV155Comisionesds_33_tfcuentacorrientedebehaber_sels, "[CuentaCorrienteDebeHaber] IN (", ")") + ")";
         }
         // Debe range in slots 39 and 40. These slot numbers carry on directly from 38 because the
         // IN list above uses none.
         if ( ! (Convert.ToDecimal(0)==AV156Comisionesds_34_tfcuentacorrientedebe) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteDebe] >= @AV156Comisionesds_34_tfcuentacorrientedebe)";
         }
         else
         {
            GXv_int46[39] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV157Comisionesds_35_tfcuentacorrientedebe_to) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteDebe] <= @AV157Comisionesds_35_tfcuentacorrientedebe_to)";
         }
         else
         {
            GXv_int46[40] = 1;
         }
         // Haber range in slots 41 and 42, with the same zero-means-unset rule.
         if ( ! (Convert.ToDecimal(0)==AV158Comisionesds_36_tfcuentacorrientehaber) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteHaber] >= @AV158Comisionesds_36_tfcuentacorrientehaber)";
         }
         else
         {
            GXv_int46[41] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV159Comisionesds_37_tfcuentacorrientehaber_to) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteHaber] <= @AV159Comisionesds_37_tfcuentacorrientehaber_to)";
         }
         else
         {
            GXv_int46[42] = 1;
         }
         // Saldo range in slots 43 and 44, with the same zero-means-unset rule.
         if ( ! (Convert.ToDecimal(0)==AV160Comisionesds_38_tfcuentacorrientesaldo) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteSaldo] >= @AV160Comisionesds_38_tfcuentacorrientesaldo)";
         }
         else
         {
            GXv_int46[43] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV161Comisionesds_39_tfcuentacorrientesaldo_to) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteSaldo] <= @AV161Comisionesds_39_tfcuentacorrientesaldo_to)";
         }
         else
         {
            GXv_int46[44] = 1;
         }
         // CuentaCorrienteComprobantePago pattern and exact selection take slots 45 and 46, the
         // last of the 47.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV163Comisionesds_41_tfcuentacorrientecomprobantepago_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Comisionesds_40_tfcuentacorrientecomprobantepago)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteComprobantePago] like @lV162Comisionesds_40_tfcuentacorrientecomprobantepago)";
         }
         else
         {
            GXv_int46[45] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163Comisionesds_41_tfcuentacorrientecomprobantepago_sel)) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteComprobantePago] = @AV163Comisionesds_41_tfcuentacorrientecomprobantepago_sel)";
         }
         else
         {
            GXv_int46[46] = 1;
         }
         // When no condition is active, no WHERE is added and the query reads every row of the
         // table.
         if ( StringUtil.StrCmp(sWhereString, "") != 0 )
         {
            scmdbuf = scmdbuf + " WHERE" + sWhereString;
         }
         // AV17OrderedBy selects the sort column: 1 folio, 2 glosa, 3 fecha, 4 moneda, 5 monto, 6
         // tipo cambio, 7 DebeHaber, 8 debe, 9 haber, 10 saldo, 11 comprobante. AV18OrderedDsc
         // adds DESC. Any other value, 0 included, adds no ORDER BY and leaves the row order to
         // the database.
         if ( ( AV17OrderedBy == 1 ) && ! AV18OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [cPlanPagoDocumentadoFolio]";
         }
         else if ( ( AV17OrderedBy == 1 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [cPlanPagoDocumentadoFolio] DESC";
         }
         else if ( ( AV17OrderedBy == 2 ) && ! AV18OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteGlosa]";
         }
         else if ( ( AV17OrderedBy == 2 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteGlosa] DESC";
         }
         else if ( ( AV17OrderedBy == 3 ) && ! AV18OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteFecha]";
         }
         else if ( ( AV17OrderedBy == 3 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteFecha] DESC";
         }
         else if ( ( AV17OrderedBy == 4 ) && ! AV18OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [MonedaOrigen]";
         }
         else if ( ( AV17OrderedBy == 4 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [MonedaOrigen] DESC";
         }
         else if ( ( AV17OrderedBy == 5 ) && ! AV18OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteMonto]";
         }
         else if ( ( AV17OrderedBy == 5 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteMonto] DESC";
         }
         else if ( ( AV17OrderedBy == 6 ) && ! AV18OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteTipoCambio]";
         }
         else if ( ( AV17OrderedBy == 6 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteTipoCambio] DESC";
         }
         else if ( ( AV17OrderedBy == 7 ) && ! AV18OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteDebeHaber]";
         }
         else if ( ( AV17OrderedBy == 7 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteDebeHaber] DESC";
         }
         else if ( ( AV17OrderedBy == 8 ) && ! AV18OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteDebe]";
         }
         else if ( ( AV17OrderedBy == 8 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteDebe] DESC";
         }
         else if ( ( AV17OrderedBy == 9 ) && ! AV18OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteHaber]";
         }
         else if ( ( AV17OrderedBy == 9 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteHaber] DESC";
         }
         else if ( ( AV17OrderedBy == 10 ) && ! AV18OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteSaldo]";
         }
         else if ( ( AV17OrderedBy == 10 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteSaldo] DESC";
         }
         else if ( ( AV17OrderedBy == 11 ) && ! AV18OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteComprobantePago]";
         }
         else if ( ( AV17OrderedBy == 11 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteComprobantePago] DESC";
         }
         // The text and the flags belong together. The placeholders present in scmdbuf are exactly
         // the slots still at 0 in GXv_int46, so they must not be built or changed separately.
         GXv_Object47[0] = scmdbuf;
         GXv_Object47[1] = GXv_int46;
         return GXv_Object47 ;
      }

      /// <summary>
      /// For cursor 0, this maps the untyped constraint array onto conditional_P001Q2's parameters:
      /// element i becomes the parameter after context in the same position. So dynConstraints[34]
      /// is the DebeHaber count, and [53] and [54] are the sort column and its direction. Adding or
      /// reordering a parameter means shifting every later index here.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // Each cast must match the boxed type exactly. An unboxing cast such as
                     // (short) applied to a boxed int throws InvalidCastException, so the caller
                     // has to store shorts, ints, decimals and DateTimes as the types cast here.
                     return conditional_P001Q2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (String)dynConstraints[2] , (short)dynConstraints[3] , (String)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (String)dynConstraints[7] , (bool)dynConstraints[8] , (String)dynConstraints[9] , (short)dynConstraints[10] , (String)dynConstraints[11] , (DateTime)dynConstraints[12] , (DateTime)dynConstraints[13] , (String)dynConstraints[14] , (bool)dynConstraints[15] , (String)dynConstraints[16] , (short)dynConstraints[17] , (String)dynConstraints[18] , (DateTime)dynConstraints[19] , (DateTime)dynConstraints[20] , (String)dynConstraints[21] , (String)dynConstraints[22] , (String)dynConstraints[23] , (String)dynConstraints[24] , (String)dynConstraints[25] , (DateTime)dynConstraints[26] , (DateTime)dynConstraints[27] , (String)dynConstraints[28] , (String)dynConstraints[29] , (decimal)dynConstraints[30] , (decimal)dynConstraints[31] , (decimal)dynConstraints[32] , (decimal)dynConstraints[33] , (int)dynConstraints[34] , (decimal)dynConstraints[35] , (decimal)dynConstraints[36] , (decimal)dynConstraints[37] , (decimal)dynConstraints[38] , (decimal)dynConstraints[39] , (decimal)dynConstraints[40] , (String)dynConstraints[41] , (String)dynConstraints[42] , (String)dynConstraints[43] , (DateTime)dynConstraints[44] , (String)dynConstraints[45] , (String)dynConstraints[46] , (decimal)dynConstraints[47] , (decimal)dynConstraints[48] , (decimal)dynConstraints[49] , (decimal)dynConstraints[50] , (decimal)dynConstraints[51] , (String)dynConstraints[52] , (short)dynConstraints[53] , (bool)dynConstraints[54] );
         }
         // Any cursor index other than 0 is resolved by the base implementation.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Copies the current row of cursor 0 into the caller's buffers. For columns 1 to 11, each
      /// value goes to an even buf index and its wasNull flag to the next odd index. Column 12,
      /// CuentaCorrienteId, goes to buf[22] as a long and has no null flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The buffer index for column n is 2*(n-1). For example, column 10,
               // CuentaCorrienteFecha, lands in buf[18] with its null flag in buf[19], read with
               // getGXDate, and column 5 is the short DebeHaber value.
               case 0 :
                     ((String[]) buf[0])[0] = rslt.getVarchar(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((decimal[]) buf[2])[0] = rslt.getDecimal(2);
                     ((bool[]) buf[3])[0] = rslt.wasNull(2);
                     ((decimal[]) buf[4])[0] = rslt.getDecimal(3);
                     ((bool[]) buf[5])[0] = rslt.wasNull(3);
                     ((decimal[]) buf[6])[0] = rslt.getDecimal(4);
                     ((bool[]) buf[7])[0] = rslt.wasNull(4);
                     ((short[]) buf[8])[0] = rslt.getShort(5);
                     ((bool[]) buf[9])[0] = rslt.wasNull(5);
                     ((decimal[]) buf[10])[0] = rslt.getDecimal(6);
                     ((bool[]) buf[11])[0] = rslt.wasNull(6);
                     ((decimal[]) buf[12])[0] = rslt.getDecimal(7);
                     ((bool[]) buf[13])[0] = rslt.wasNull(7);
                     ((String[]) buf[14])[0] = rslt.getVarchar(8);
                     ((bool[]) buf[15])[0] = rslt.wasNull(8);
                     ((String[]) buf[16])[0] = rslt.getVarchar(9);
                     ((bool[]) buf[17])[0] = rslt.wasNull(9);
                     ((DateTime[]) buf[18])[0] = rslt.getGXDate(10);
                     ((bool[]) buf[19])[0] = rslt.wasNull(10);
                     ((String[]) buf[20])[0] = rslt.getVarchar(11);
                     ((bool[]) buf[21])[0] = rslt.wasNull(11);
                     ((long[]) buf[22])[0] = rslt.getLong(12);
                     // Returning ends case 0. Any other cursor index leaves the buffers untouched.
                     return;
         }
      }

      /// <summary>
      /// Binds the values for cursor 0 in placeholder order. parms[0] to parms[46] are read as the
      /// 47 skip flags and parms[47] to parms[93] as the matching values, so the value for slot n
      /// is parms[47 + n].
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                     // sIdx counts only the values actually bound, which gives consecutive 1-based
                     // positions. For example, if only slots 2 and 31 are 0, parms[49] is bound at
                     // position 1 and parms[78] at position 2.
                     sIdx = 0;
                     // Slot 0 is the folio pattern of filter 1. It is skipped whenever
                     // conditional_P001Q2 flagged it, so its placeholder is absent from the text.
                     if ( (short)parms[0] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[47]);
                     }
                     if ( (short)parms[1] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[48]);
                     }
                     // Slots 2 to 6 all bind DateTime values from parms[49] to parms[53]. At most
                     // the operator 0 pair, or a single comparison, reaches this point with a 0
                     // flag.
                     if ( (short)parms[2] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (DateTime)parms[49]);
                     }
                     if ( (short)parms[3] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (DateTime)parms[50]);
                     }
                     if ( (short)parms[4] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (DateTime)parms[51]);
                     }
                     if ( (short)parms[5] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (DateTime)parms[52]);
                     }
                     if ( (short)parms[6] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (DateTime)parms[53]);
                     }
                     if ( (short)parms[7] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[54]);
                     }
                     if ( (short)parms[8] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[55]);
                     }
                     if ( (short)parms[9] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[56]);
                     }
                     if ( (short)parms[10] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[57]);
                     }
                     // Slots 11 to 15 are filter 2's date values, laid out in the same order as
                     // filter 1's slots 2 to 6.
                     if ( (short)parms[11] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (DateTime)parms[58]);
                     }
                     if ( (short)parms[12] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (DateTime)parms[59]);
                     }
                     if ( (short)parms[13] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (DateTime)parms[60]);
                     }
                     if ( (short)parms[14] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (DateTime)parms[61]);
                     }
                     if ( (short)parms[15] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (DateTime)parms[62]);
                     }
                     if ( (short)parms[16] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[63]);
                     }
                     if ( (short)parms[17] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[64]);
                     }
                     if ( (short)parms[18] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[65]);
                     }
                     if ( (short)parms[19] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[66]);
                     }
                     // Slots 20 to 24 are filter 3's date values, laid out the same way.
                     if ( (short)parms[20] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (DateTime)parms[67]);
                     }
                     if ( (short)parms[21] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (DateTime)parms[68]);
                     }
                     if ( (short)parms[22] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (DateTime)parms[69]);
                     }
                     if ( (short)parms[23] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (DateTime)parms[70]);
                     }
                     if ( (short)parms[24] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (DateTime)parms[71]);
                     }
                     if ( (short)parms[25] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[72]);
                     }
                     if ( (short)parms[26] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[73]);
                     }
                     // The per-column text filters start at slot 27. Each pattern-and-selection
                     // pair binds at most one of its two values, because _sel excludes the
                     // pattern.
                     if ( (short)parms[27] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[74]);
                     }
                     if ( (short)parms[28] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[75]);
                     }
                     if ( (short)parms[29] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[76]);
                     }
                     if ( (short)parms[30] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[77]);
                     }
                     if ( (short)parms[31] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (DateTime)parms[78]);
                     }
                     if ( (short)parms[32] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (DateTime)parms[79]);
                     }
                     if ( (short)parms[33] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[80]);
                     }
                     if ( (short)parms[34] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[81]);
                     }
                     // Slots 35 to 44 carry the decimal bounds. They reach this point with a 0
                     // flag only for non-zero bounds, and the casts need the values boxed as
                     // decimal.
                     if ( (short)parms[35] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (decimal)parms[82]);
                     }
                     if ( (short)parms[36] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (decimal)parms[83]);
                     }
                     if ( (short)parms[37] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (decimal)parms[84]);
                     }
                     if ( (short)parms[38] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (decimal)parms[85]);
                     }
                     if ( (short)parms[39] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (decimal)parms[86]);
                     }
                     if ( (short)parms[40] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (decimal)parms[87]);
                     }
                     if ( (short)parms[41] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (decimal)parms[88]);
                     }
                     if ( (short)parms[42] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (decimal)parms[89]);
                     }
                     if ( (short)parms[43] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (decimal)parms[90]);
                     }
                     if ( (short)parms[44] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (decimal)parms[91]);
                     }
                     if ( (short)parms[45] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[92]);
                     }
                     // Slot 46, the exact comprobante selection, is the last one. Once it has been
                     // handled, sIdx equals the number of placeholders in the command text.
                     if ( (short)parms[46] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[93]);
                     }
                     // Returning ends case 0. Other cursors bind nothing.
                     return;
         }
      }

      /// <summary>
      /// Builds the shared def on the first call and leaves it unchanged afterwards, so every later
      /// getCursors call, on any instance, reuses the same CursorDef.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null test is what limits construction to the first call.
         if ( def == null )
         {
            // The parameter definitions follow the GXv_int46 slot order, not distinct names. Some
            // names appear more than once, for example the folio pattern for the "starts with" and
            // "contains" forms, or the single date used by the <, = and > forms. Only one branch per
            // filter can be active at a time, so at most one copy of a repeated name is ever
            // bound. The command text "scmdbuf" is only a placeholder: the real statement comes
            // from getDynamicStatement at run time.
            def = new CursorDef[] {
                new CursorDef("P001Q2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] { new Object[] {"@lV125Comisionesds_3_cplanpagodocumentadofolio1",SqlDbType.VarChar,40,0} , new Object[] {"@lV125Comisionesds_3_cplanpagodocumentadofolio1",SqlDbType.VarChar,40,0} , new Object[] {"@AV126Comisionesds_4_cuentacorrientefecha1",SqlDbType.DateTime,8,0} , new Object[] {"@AV127Comisionesds_5_cuentacorrientefecha_to1",SqlDbType.DateTime,8,0} , new Object[] {"@AV126Comisionesds_4_cuentacorrientefecha1",SqlDbType.DateTime,8,0} , new Object[] {"@AV126Comisionesds_4_cuentacorrientefecha1",SqlDbType.DateTime,8,0} , new Object[] {"@AV126Comisionesds_4_cuentacorrientefecha1",SqlDbType.DateTime,8,0} , new Object[] {"@lV128Comisionesds_6_monedaorigen1",SqlDbType.VarChar,40,0} , new Object[] {"@lV128Comisionesds_6_monedaorigen1",SqlDbType.VarChar,40,0} , new Object[] {"@lV132Comisionesds_10_cplanpagodocumentadofolio2",SqlDbType.VarChar,40,0} , new Object[] {"@lV132Comisionesds_10_cplanpagodocumentadofolio2",SqlDbType.VarChar,40,0} , new Object[] {"@AV133Comisionesds_11_cuentacorrientefecha2",SqlDbType.DateTime,8,0} , new Object[] {"@AV134Comisionesds_12_cuentacorrientefecha_to2",SqlDbType.DateTime,8,0} , new Object[] {"@AV133Comisionesds_11_cuentacorrientefecha2",SqlDbType.DateTime,8,0} , new Object[] {"@AV133Comisionesds_11_cuentacorrientefecha2",SqlDbType.DateTime,8,0} , new Object[] {"@AV133Comisionesds_11_cuentacorrientefecha2",SqlDbType.DateTime,8,0} , new Object[] {"@lV135Comisionesds_13_monedaorigen2",SqlDbType.VarChar,40,0} , new Object[] {"@lV135Comisionesds_13_monedaorigen2",SqlDbType.VarChar,40,0} , new Object[] {"@lV139Comisionesds_17_cplanpagodocumentadofolio3",SqlDbType.VarChar,40,0} , new Object[] {"@lV139Comisionesds_17_cplanpagodocumentadofolio3",SqlDbType.VarChar,40,0} , new Object[] {"@AV140Comisionesds_18_cuentacorrientefecha3",SqlDbType.DateTime,8,0} , new Object[] {"@AV141Comisionesds_19_cuentacorrientefecha_to3",SqlDbType.DateTime,8,0} , new Object[] {"@AV140Comisionesds_18_cuentacorrientefecha3",SqlDbType.DateTime,8,0} , new Object[] {"@AV140Comisionesds_18_cuentacorrientefecha3",SqlDbType.DateTime,8,0} , new Object[] {"@AV140Comisionesds_18_cuentacorrientefecha3",SqlDbType.DateTime,8,0} , new Object[] {"@lV142Comisionesds_20_monedaorigen3",SqlDbType.VarChar,40,0} , new Object[] {"@lV142Comisionesds_20_monedaorigen3",SqlDbType.VarChar,40,0} , new Object[] {"@lV143Comisionesds_21_tfcplanpagodocumentadofolio",SqlDbType.VarChar,40,0} , new Object[] {"@AV144Comisionesds_22_tfcplanpagodocumentadofolio_sel",SqlDbType.VarChar,40,0} , new Object[] {"@lV145Comisionesds_23_tfcuentacorrienteglosa",SqlDbType.VarChar,500,0} , new Object[] {"@AV146Comisionesds_24_tfcuentacorrienteglosa_sel",SqlDbType.VarChar,500,0} , new Object[] {"@AV147Comisionesds_25_tfcuentacorrientefecha",SqlDbType.DateTime,8,0} , new Object[] {"@AV148Comisionesds_26_tfcuentacorrientefecha_to",SqlDbType.DateTime,8,0} , new Object[] {"@lV149Comisionesds_27_tfmonedaorigen",SqlDbType.VarChar,40,0} , new Object[] {"@AV150Comisionesds_28_tfmonedaorigen_sel",SqlDbType.VarChar,40,0} , new Object[] {"@AV151Comisionesds_29_tfcuentacorrientemonto",SqlDbType.Decimal,15,2} , new Object[] {"@AV152Comisionesds_30_tfcuentacorrientemonto_to",SqlDbType.Decimal,15,2} , new Object[] {"@AV153Comisionesds_31_tfcuentacorrientetipocambio",SqlDbType.Decimal,15,2} , new Object[] {"@AV154Comisionesds_32_tfcuentacorrientetipocambio_to",SqlDbType.Decimal,15,2} , new Object[] {"@AV156Comisionesds_34_tfcuentacorrientedebe",SqlDbType.Decimal,15,2} , new Object[] {"@AV157Comisionesds_35_tfcuentacorrientedebe_to",SqlDbType.Decimal,15,2} , new Object[] {"@AV158Comisionesds_36_tfcuentacorrientehaber",SqlDbType.Decimal,15,2} , new Object[] {"@AV159Comisionesds_37_tfcuentacorrientehaber_to",SqlDbType.Decimal,15,2} , new Object[] {"@AV160Comisionesds_38_tfcuentacorrientesaldo",SqlDbType.Decimal,15,2} , new Object[] {"@AV161Comisionesds_39_tfcuentacorrientesaldo_to",SqlDbType.Decimal,15,2} , new Object[] {"@lV162Comisionesds_40_tfcuentacorrientecomprobantepago",SqlDbType.VarChar,40,0} , new Object[] {"@AV163Comisionesds_41_tfcuentacorrientecomprobantepago_sel",SqlDbType.VarChar,40,0}}, 100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }
   }

}
