/*
 * Builds the two SQL Server statements behind a paged grid over PCCuentaCorrienteContratante, one
 * fetching a page of rows and one counting every row under the same filters. getDynamicStatement
 * casts the page's dynConstraints and has conditional_where assemble the shared WHERE text while
 * marking, in a flag array, each parameter slot whose condition is left out. It then adds the
 * SELECT, order and paging for cursor 0, or the COUNT for cursor 1. setParameters binds only the
 * slots still flagged 0, in order, and getResults copies each fetched row into the caller's
 * buffers. The static cursor definitions are built on first use by cursorDefinitions.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class comisiones__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares it. It is null until cursorDefinitions first runs, and it
      /// then holds the two definitions in cursor order: 0 for the page, 1 for the count.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Cursor 0 (H002D2) reads one page of the grid's rows, cursor 1 (H002D3) counts the rows the
      /// same filters select.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Has to come first, because on the very first call def is still null and indexing it
         // below would throw.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// The WHERE of both cursors, the same conditions as the export's: each condition that is left out
      /// sets its flag in GXv_int4 (slots 0 to 46), so its parameter is not bound.
      /// </summary>
      protected String conditional_where( short[] GXv_int4 ,
                                          short A47CuentaCorrienteDebeHaber ,
                                          GxSimpleCollection<short> AV247Comisionesds_33_tfcuentacorrientedebehaber_sels ,
                                          String AV215Comisionesds_1_dynamicfiltersselector1 ,
                                          short AV216Comisionesds_2_dynamicfiltersoperator1 ,
                                          String AV217Comisionesds_3_cplanpagodocumentadofolio1 ,
                                          DateTime AV218Comisionesds_4_cuentacorrientefecha1 ,
                                          DateTime AV219Comisionesds_5_cuentacorrientefecha_to1 ,
                                          String AV220Comisionesds_6_monedaorigen1 ,
                                          bool AV221Comisionesds_7_dynamicfiltersenabled2 ,
                                          String AV222Comisionesds_8_dynamicfiltersselector2 ,
                                          short AV223Comisionesds_9_dynamicfiltersoperator2 ,
                                          String AV224Comisionesds_10_cplanpagodocumentadofolio2 ,
                                          DateTime AV225Comisionesds_11_cuentacorrientefecha2 ,
                                          DateTime AV226Comisionesds_12_cuentacorrientefecha_to2 ,
                                          String AV227Comisionesds_13_monedaorigen2 ,
                                          bool AV228Comisionesds_14_dynamicfiltersenabled3 ,
                                          String AV229Comisionesds_15_dynamicfiltersselector3 ,
                                          short AV230Comisionesds_16_dynamicfiltersoperator3 ,
                                          String AV231Comisionesds_17_cplanpagodocumentadofolio3 ,
                                          DateTime AV232Comisionesds_18_cuentacorrientefecha3 ,
                                          DateTime AV233Comisionesds_19_cuentacorrientefecha_to3 ,
                                          String AV234Comisionesds_20_monedaorigen3 ,
                                          String AV236Comisionesds_22_tfcplanpagodocumentadofolio_sel ,
                                          String AV235Comisionesds_21_tfcplanpagodocumentadofolio ,
                                          String AV238Comisionesds_24_tfcuentacorrienteglosa_sel ,
                                          String AV237Comisionesds_23_tfcuentacorrienteglosa ,
                                          DateTime AV239Comisionesds_25_tfcuentacorrientefecha ,
                                          DateTime AV240Comisionesds_26_tfcuentacorrientefecha_to ,
                                          String AV242Comisionesds_28_tfmonedaorigen_sel ,
                                          String AV241Comisionesds_27_tfmonedaorigen ,
                                          decimal AV243Comisionesds_29_tfcuentacorrientemonto ,
                                          decimal AV244Comisionesds_30_tfcuentacorrientemonto_to ,
                                          decimal AV245Comisionesds_31_tfcuentacorrientetipocambio ,
                                          decimal AV246Comisionesds_32_tfcuentacorrientetipocambio_to ,
                                          int AV247Comisionesds_33_tfcuentacorrientedebehaber_sels_Count ,
                                          decimal AV248Comisionesds_34_tfcuentacorrientedebe ,
                                          decimal AV249Comisionesds_35_tfcuentacorrientedebe_to ,
                                          decimal AV250Comisionesds_36_tfcuentacorrientehaber ,
                                          decimal AV251Comisionesds_37_tfcuentacorrientehaber_to ,
                                          decimal AV252Comisionesds_38_tfcuentacorrientesaldo ,
                                          decimal AV253Comisionesds_39_tfcuentacorrientesaldo_to ,
                                          String AV255Comisionesds_41_tfcuentacorrientecomprobantepago_sel ,
                                          String AV254Comisionesds_40_tfcuentacorrientecomprobantepago )
      {
         // Every fragment below starts with a space, and " and" is put in front only when text
         // already exists. The result reads like " (a) and (b)", with the leading space the
         // callers depend on after " WHERE". With no active condition the text stays empty and the
         // callers add no WHERE.
         String sWhereString = "";
         // Dynamic filter 1 on the folio with operator 0 is a plain like against the bound
         // pattern. A value counts as given only if it is not empty after trailing spaces are
         // trimmed, so a value of only spaces adds nothing and flags slot 0.
         if ( ( StringUtil.StrCmp(AV215Comisionesds_1_dynamicfiltersselector1, "CPLANPAGODOCUMENTADOFOLIO") == 0 ) && ( AV216Comisionesds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Comisionesds_3_cplanpagodocumentadofolio1)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([cPlanPagoDocumentadoFolio] like @lV217Comisionesds_3_cplanpagodocumentadofolio1)";
         }
         else
         {
            // A 1 means this slot's condition is absent, so its value must not be bound either.
            // Slot numbers follow the order of the parameter definitions in cursorDefinitions.
            GXv_int4[0] = 1;
         }
         if ( ( StringUtil.StrCmp(AV215Comisionesds_1_dynamicfiltersselector1, "CPLANPAGODOCUMENTADOFOLIO") == 0 ) && ( AV216Comisionesds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Comisionesds_3_cplanpagodocumentadofolio1)) ) )
         {
            // Operator 1 puts '%' in front of the bound value, so any text may come before it. For
            // example, a bound 'AB%' matches 'XXAB12' here but not under operator 0.
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([cPlanPagoDocumentadoFolio] like '%' + @lV217Comisionesds_3_cplanpagodocumentadofolio1)";
         }
         else
         {
            GXv_int4[1] = 1;
         }
         // For dates, DateTime.MinValue stands for "no date". Operator 0 is a range whose two ends
         // are tested separately, so either end may stay open. For example, a from date with the
         // to date at MinValue keeps every movement on or after the from date.
         if ( ( StringUtil.StrCmp(AV215Comisionesds_1_dynamicfiltersselector1, "CUENTACORRIENTEFECHA") == 0 ) && ( AV216Comisionesds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV218Comisionesds_4_cuentacorrientefecha1) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] >= @AV218Comisionesds_4_cuentacorrientefecha1)";
         }
         else
         {
            GXv_int4[2] = 1;
         }
         // The upper end of the operator 0 range uses the second date, which no other operator
         // reads.
         if ( ( StringUtil.StrCmp(AV215Comisionesds_1_dynamicfiltersselector1, "CUENTACORRIENTEFECHA") == 0 ) && ( AV216Comisionesds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV219Comisionesds_5_cuentacorrientefecha_to1) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] <= @AV219Comisionesds_5_cuentacorrientefecha_to1)";
         }
         else
         {
            GXv_int4[3] = 1;
         }
         // Operators 1, 2 and 3 compare the first date only, as <, = and > in that order. The
         // second date is ignored for them even when it is set.
         if ( ( StringUtil.StrCmp(AV215Comisionesds_1_dynamicfiltersselector1, "CUENTACORRIENTEFECHA") == 0 ) && ( AV216Comisionesds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV218Comisionesds_4_cuentacorrientefecha1) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] < @AV218Comisionesds_4_cuentacorrientefecha1)";
         }
         else
         {
            GXv_int4[4] = 1;
         }
         // Operator 2 is an exact match. The date parameter is declared as DateTime, so a stored
         // time part decides whether a row matches.
         if ( ( StringUtil.StrCmp(AV215Comisionesds_1_dynamicfiltersselector1, "CUENTACORRIENTEFECHA") == 0 ) && ( AV216Comisionesds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV218Comisionesds_4_cuentacorrientefecha1) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] = @AV218Comisionesds_4_cuentacorrientefecha1)";
         }
         else
         {
            GXv_int4[5] = 1;
         }
         // Any operator outside 0 to 3 leaves all five date slots, 2 to 6, flagged, and no date
         // condition is added.
         if ( ( StringUtil.StrCmp(AV215Comisionesds_1_dynamicfiltersselector1, "CUENTACORRIENTEFECHA") == 0 ) && ( AV216Comisionesds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV218Comisionesds_4_cuentacorrientefecha1) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] > @AV218Comisionesds_4_cuentacorrientefecha1)";
         }
         else
         {
            GXv_int4[6] = 1;
         }
         // The currency filter takes the same two text operators as the folio: a plain like for 0,
         // a leading '%' for 1. Operators 2 and 3 flag both slots, 7 and 8, and add nothing.
         if ( ( StringUtil.StrCmp(AV215Comisionesds_1_dynamicfiltersselector1, "MONEDAORIGEN") == 0 ) && ( AV216Comisionesds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Comisionesds_6_monedaorigen1)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([MonedaOrigen] like @lV220Comisionesds_6_monedaorigen1)";
         }
         else
         {
            GXv_int4[7] = 1;
         }
         // This is the last condition of filter 1. Filter 1 has no enabled flag, so it applies
         // whenever its selector, operator and value match.
         if ( ( StringUtil.StrCmp(AV215Comisionesds_1_dynamicfiltersselector1, "MONEDAORIGEN") == 0 ) && ( AV216Comisionesds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Comisionesds_6_monedaorigen1)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([MonedaOrigen] like '%' + @lV220Comisionesds_6_monedaorigen1)";
         }
         else
         {
            GXv_int4[8] = 1;
         }
         // Filters 2 and 3 repeat filter 1's nine conditions, and each also requires its own
         // enabled flag. When filter 2 is disabled, slots 9 to 17 all get 1, whatever its selector
         // and values hold. Two filters on the same column are joined by and, so both patterns
         // must match.
         if ( AV221Comisionesds_7_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV222Comisionesds_8_dynamicfiltersselector2, "CPLANPAGODOCUMENTADOFOLIO") == 0 ) && ( AV223Comisionesds_9_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Comisionesds_10_cplanpagodocumentadofolio2)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([cPlanPagoDocumentadoFolio] like @lV224Comisionesds_10_cplanpagodocumentadofolio2)";
         }
         else
         {
            GXv_int4[9] = 1;
         }
         if ( AV221Comisionesds_7_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV222Comisionesds_8_dynamicfiltersselector2, "CPLANPAGODOCUMENTADOFOLIO") == 0 ) && ( AV223Comisionesds_9_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Comisionesds_10_cplanpagodocumentadofolio2)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([cPlanPagoDocumentadoFolio] like '%' + @lV224Comisionesds_10_cplanpagodocumentadofolio2)";
         }
         else
         {
            GXv_int4[10] = 1;
         }
         // Filter 2's date range uses its own two dates, independent of filter 1's. Together they
         // narrow the rows further, never widen them.
         if ( AV221Comisionesds_7_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV222Comisionesds_8_dynamicfiltersselector2, "CUENTACORRIENTEFECHA") == 0 ) && ( AV223Comisionesds_9_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV225Comisionesds_11_cuentacorrientefecha2) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] >= @AV225Comisionesds_11_cuentacorrientefecha2)";
         }
         else
         {
            GXv_int4[11] = 1;
         }
         // With filter 2 enabled on dates and operator 0, only a to date that is not MinValue adds
         // this upper bound.
         if ( AV221Comisionesds_7_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV222Comisionesds_8_dynamicfiltersselector2, "CUENTACORRIENTEFECHA") == 0 ) && ( AV223Comisionesds_9_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV226Comisionesds_12_cuentacorrientefecha_to2) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] <= @AV226Comisionesds_12_cuentacorrientefecha_to2)";
         }
         else
         {
            GXv_int4[12] = 1;
         }
         if ( AV221Comisionesds_7_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV222Comisionesds_8_dynamicfiltersselector2, "CUENTACORRIENTEFECHA") == 0 ) && ( AV223Comisionesds_9_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV225Comisionesds_11_cuentacorrientefecha2) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] < @AV225Comisionesds_11_cuentacorrientefecha2)";
         }
         else
         {
            GXv_int4[13] = 1;
         }
         if ( AV221Comisionesds_7_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV222Comisionesds_8_dynamicfiltersselector2, "CUENTACORRIENTEFECHA") == 0 ) && ( AV223Comisionesds_9_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV225Comisionesds_11_cuentacorrientefecha2) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] = @AV225Comisionesds_11_cuentacorrientefecha2)";
         }
         else
         {
            GXv_int4[14] = 1;
         }
         // Slot 15 is the last date slot of filter 2. Operators 1 to 3 for filter 2 read only its
         // first date.
         if ( AV221Comisionesds_7_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV222Comisionesds_8_dynamicfiltersselector2, "CUENTACORRIENTEFECHA") == 0 ) && ( AV223Comisionesds_9_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV225Comisionesds_11_cuentacorrientefecha2) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] > @AV225Comisionesds_11_cuentacorrientefecha2)";
         }
         else
         {
            GXv_int4[15] = 1;
         }
         if ( AV221Comisionesds_7_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV222Comisionesds_8_dynamicfiltersselector2, "MONEDAORIGEN") == 0 ) && ( AV223Comisionesds_9_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Comisionesds_13_monedaorigen2)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([MonedaOrigen] like @lV227Comisionesds_13_monedaorigen2)";
         }
         else
         {
            GXv_int4[16] = 1;
         }
         if ( AV221Comisionesds_7_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV222Comisionesds_8_dynamicfiltersselector2, "MONEDAORIGEN") == 0 ) && ( AV223Comisionesds_9_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Comisionesds_13_monedaorigen2)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([MonedaOrigen] like '%' + @lV227Comisionesds_13_monedaorigen2)";
         }
         else
         {
            GXv_int4[17] = 1;
         }
         // Filter 3 uses slots 18 to 26 and is gated only by its own enabled flag, not by filter
         // 2's. Filter 3 can therefore apply while filter 2 is off.
         if ( AV228Comisionesds_14_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV229Comisionesds_15_dynamicfiltersselector3, "CPLANPAGODOCUMENTADOFOLIO") == 0 ) && ( AV230Comisionesds_16_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV231Comisionesds_17_cplanpagodocumentadofolio3)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([cPlanPagoDocumentadoFolio] like @lV231Comisionesds_17_cplanpagodocumentadofolio3)";
         }
         else
         {
            GXv_int4[18] = 1;
         }
         if ( AV228Comisionesds_14_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV229Comisionesds_15_dynamicfiltersselector3, "CPLANPAGODOCUMENTADOFOLIO") == 0 ) && ( AV230Comisionesds_16_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV231Comisionesds_17_cplanpagodocumentadofolio3)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([cPlanPagoDocumentadoFolio] like '%' + @lV231Comisionesds_17_cplanpagodocumentadofolio3)";
         }
         else
         {
            GXv_int4[19] = 1;
         }
         // Same range rule as filters 1 and 2: each end applies on its own unless it is
         // DateTime.MinValue.
         if ( AV228Comisionesds_14_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV229Comisionesds_15_dynamicfiltersselector3, "CUENTACORRIENTEFECHA") == 0 ) && ( AV230Comisionesds_16_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV232Comisionesds_18_cuentacorrientefecha3) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] >= @AV232Comisionesds_18_cuentacorrientefecha3)";
         }
         else
         {
            GXv_int4[20] = 1;
         }
         if ( AV228Comisionesds_14_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV229Comisionesds_15_dynamicfiltersselector3, "CUENTACORRIENTEFECHA") == 0 ) && ( AV230Comisionesds_16_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV233Comisionesds_19_cuentacorrientefecha_to3) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] <= @AV233Comisionesds_19_cuentacorrientefecha_to3)";
         }
         else
         {
            GXv_int4[21] = 1;
         }
         if ( AV228Comisionesds_14_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV229Comisionesds_15_dynamicfiltersselector3, "CUENTACORRIENTEFECHA") == 0 ) && ( AV230Comisionesds_16_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV232Comisionesds_18_cuentacorrientefecha3) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] < @AV232Comisionesds_18_cuentacorrientefecha3)";
         }
         else
         {
            GXv_int4[22] = 1;
         }
         if ( AV228Comisionesds_14_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV229Comisionesds_15_dynamicfiltersselector3, "CUENTACORRIENTEFECHA") == 0 ) && ( AV230Comisionesds_16_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV232Comisionesds_18_cuentacorrientefecha3) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] = @AV232Comisionesds_18_cuentacorrientefecha3)";
         }
         else
         {
            GXv_int4[23] = 1;
         }
         if ( AV228Comisionesds_14_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV229Comisionesds_15_dynamicfiltersselector3, "CUENTACORRIENTEFECHA") == 0 ) && ( AV230Comisionesds_16_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV232Comisionesds_18_cuentacorrientefecha3) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] > @AV232Comisionesds_18_cuentacorrientefecha3)";
         }
         else
         {
            GXv_int4[24] = 1;
         }
         // Filter 3's currency conditions are slots 25 and 26, the last slots the dynamic filters
         // use.
         if ( AV228Comisionesds_14_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV229Comisionesds_15_dynamicfiltersselector3, "MONEDAORIGEN") == 0 ) && ( AV230Comisionesds_16_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Comisionesds_20_monedaorigen3)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([MonedaOrigen] like @lV234Comisionesds_20_monedaorigen3)";
         }
         else
         {
            GXv_int4[25] = 1;
         }
         if ( AV228Comisionesds_14_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV229Comisionesds_15_dynamicfiltersselector3, "MONEDAORIGEN") == 0 ) && ( AV230Comisionesds_16_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Comisionesds_20_monedaorigen3)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([MonedaOrigen] like '%' + @lV234Comisionesds_20_monedaorigen3)";
         }
         else
         {
            GXv_int4[26] = 1;
         }
         // Column filters work as a pair: the like on the typed text applies only while no exact
         // value is selected. For example, text 'AB' with an empty selection binds slot 27. The
         // same text with a selection binds only slot 28's = condition and flags 27.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Comisionesds_22_tfcplanpagodocumentadofolio_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Comisionesds_21_tfcplanpagodocumentadofolio)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([cPlanPagoDocumentadoFolio] like @lV235Comisionesds_21_tfcplanpagodocumentadofolio)";
         }
         else
         {
            GXv_int4[27] = 1;
         }
         // A selection containing only spaces counts as empty, so the like of slot 27 stays in
         // force instead.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Comisionesds_22_tfcplanpagodocumentadofolio_sel)) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([cPlanPagoDocumentadoFolio] = @AV236Comisionesds_22_tfcplanpagodocumentadofolio_sel)";
         }
         else
         {
            GXv_int4[28] = 1;
         }
         // The gloss follows the same pairing in slots 29 and 30. Its two parameters are declared
         // 500 long, whereas the other text parameters are 40.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Comisionesds_24_tfcuentacorrienteglosa_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Comisionesds_23_tfcuentacorrienteglosa)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteGlosa] like @lV237Comisionesds_23_tfcuentacorrienteglosa)";
         }
         else
         {
            GXv_int4[29] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Comisionesds_24_tfcuentacorrienteglosa_sel)) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteGlosa] = @AV238Comisionesds_24_tfcuentacorrienteglosa_sel)";
         }
         else
         {
            GXv_int4[30] = 1;
         }
         // The column's date range applies each end unless it is DateTime.MinValue. It adds to any
         // date conditions of the dynamic filters and does not replace them.
         if ( ! (DateTime.MinValue==AV239Comisionesds_25_tfcuentacorrientefecha) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] >= @AV239Comisionesds_25_tfcuentacorrientefecha)";
         }
         else
         {
            GXv_int4[31] = 1;
         }
         if ( ! (DateTime.MinValue==AV240Comisionesds_26_tfcuentacorrientefecha_to) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteFecha] <= @AV240Comisionesds_26_tfcuentacorrientefecha_to)";
         }
         else
         {
            GXv_int4[32] = 1;
         }
         // The currency column uses the same like-or-equal pairing in slots 33 and 34.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV242Comisionesds_28_tfmonedaorigen_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Comisionesds_27_tfmonedaorigen)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([MonedaOrigen] like @lV241Comisionesds_27_tfmonedaorigen)";
         }
         else
         {
            GXv_int4[33] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Comisionesds_28_tfmonedaorigen_sel)) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([MonedaOrigen] = @AV242Comisionesds_28_tfmonedaorigen_sel)";
         }
         else
         {
            GXv_int4[34] = 1;
         }
         // For amounts, a bound of exactly 0 is dropped. For example, from 0 to 100 yields only
         // [CuentaCorrienteMonto] <= @to, so rows with negative amounts are kept as well.
         if ( ! (Convert.ToDecimal(0)==AV243Comisionesds_29_tfcuentacorrientemonto) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteMonto] >= @AV243Comisionesds_29_tfcuentacorrientemonto)";
         }
         else
         {
            GXv_int4[35] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV244Comisionesds_30_tfcuentacorrientemonto_to) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteMonto] <= @AV244Comisionesds_30_tfcuentacorrientemonto_to)";
         }
         else
         {
            GXv_int4[36] = 1;
         }
         // The exchange-rate range, slots 37 and 38, follows the same rule that 0 means no bound.
         if ( ! (Convert.ToDecimal(0)==AV245Comisionesds_31_tfcuentacorrientetipocambio) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteTipoCambio] >= @AV245Comisionesds_31_tfcuentacorrientetipocambio)";
         }
         else
         {
            GXv_int4[37] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV246Comisionesds_32_tfcuentacorrientetipocambio_to) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteTipoCambio] <= @AV246Comisionesds_32_tfcuentacorrientetipocambio_to)";
         }
         else
         {
            GXv_int4[38] = 1;
         }
         // The debit/credit selection is written into the SQL text itself as an IN list of the
         // collection's values, so it has no parameter slot and no flag. The flag numbering runs
         // straight from 38 to 39 across it. A count of 0 adds nothing. The count arrives apart
         // from the collection, so the two have to agree.
         if ( AV247Comisionesds_33_tfcuentacorrientedebehaber_sels_Count > 0 )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList(AV247Comisionesds_33_tfcuentacorrientedebehaber_sels, "[CuentaCorrienteDebeHaber] IN (", ")") + ")";
         }
         // The Debe, Haber and Saldo ranges use slots 39 to 44, each end dropped when it is
         // exactly 0.
         if ( ! (Convert.ToDecimal(0)==AV248Comisionesds_34_tfcuentacorrientedebe) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteDebe] >= @AV248Comisionesds_34_tfcuentacorrientedebe)";
         }
         else
         {
            GXv_int4[39] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV249Comisionesds_35_tfcuentacorrientedebe_to) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteDebe] <= @AV249Comisionesds_35_tfcuentacorrientedebe_to)";
         }
         else
         {
            GXv_int4[40] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV250Comisionesds_36_tfcuentacorrientehaber) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteHaber] >= @AV250Comisionesds_36_tfcuentacorrientehaber)";
         }
         else
         {
            GXv_int4[41] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV251Comisionesds_37_tfcuentacorrientehaber_to) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteHaber] <= @AV251Comisionesds_37_tfcuentacorrientehaber_to)";
         }
         else
         {
            GXv_int4[42] = 1;
         }
         // The balance can be negative, but a bound of 0 is still treated as absent here.
         if ( ! (Convert.ToDecimal(0)==AV252Comisionesds_38_tfcuentacorrientesaldo) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteSaldo] >= @AV252Comisionesds_38_tfcuentacorrientesaldo)";
         }
         else
         {
            GXv_int4[43] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV253Comisionesds_39_tfcuentacorrientesaldo_to) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteSaldo] <= @AV253Comisionesds_39_tfcuentacorrientesaldo_to)";
         }
         else
         {
            GXv_int4[44] = 1;
         }
         // The payment voucher pairs a like while nothing is selected with an = once something is,
         // in slots 45 and 46.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV255Comisionesds_41_tfcuentacorrientecomprobantepago_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Comisionesds_40_tfcuentacorrientecomprobantepago)) ) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteComprobantePago] like @lV254Comisionesds_40_tfcuentacorrientecomprobantepago)";
         }
         else
         {
            GXv_int4[45] = 1;
         }
         // Slot 46 is the last of the 47 slots this method decides. The page's slots 47 to 49 are
         // handled in conditional_H002D2.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Comisionesds_41_tfcuentacorrientecomprobantepago_sel)) )
         {
            sWhereString = sWhereString + ((StringUtil.StrCmp("", sWhereString)==0) ? "" : " and") + " ([CuentaCorrienteComprobantePago] = @AV255Comisionesds_41_tfcuentacorrientecomprobantepago_sel)";
         }
         else
         {
            GXv_int4[46] = 1;
         }
         // The returned text holds only parameter names, no values. Which values apply is known
         // only from the flags in GXv_int4, so the text and the flags must travel together.
         return sWhereString ;
      }

      /// <summary>
      /// The page's rows in the chosen order, then the key so that pages do not overlap, from row
      /// GXPagingFrom2 on, GXPagingTo2 rows; the third paging value is not used (flag 49).
      /// </summary>
      protected Object[] conditional_H002D2( String sWhereString ,
                                             short[] GXv_int4 ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
      {
         String scmdbuf;
         Object[] GXv_Object5;
         GXv_Object5 = new Object [2] ;
         // getResults reads these 26 columns by position, 1 to 26. Adding, removing or moving one
         // here needs the matching change in getResults and in the buffer indexes.
         scmdbuf = "SELECT [PCConsultaContratanteFechaHora], [CuentaCorrienteEntidadPMes], [CuentaCorrienteEntidadPAnio], [cPlanPagoCuotas], [cPlanPagoId], [PlanCuentaImputable], [PlanCuentaDescripcion], [PlanCuentaCodigoExtendido], [PlanCuentaCodigo], [CuentaCorrienteRol], [EntidadNombreCompleto], [EntidadCodIdentificador], [EntidadId], [cSesionId], [CuentaCorrienteId], [CuentaCorrienteComprobantePago], [CuentaCorrienteSaldo], [CuentaCorrienteHaber], [CuentaCorrienteDebe], [CuentaCorrienteDebeHaber], [CuentaCorrienteTipoCambio], [CuentaCorrienteMonto], [MonedaOrigen], [CuentaCorrienteFecha], [CuentaCorrienteGlosa], [cPlanPagoDocumentadoFolio] FROM [PCCuentaCorrienteContratante]";
         // An empty WHERE text means no condition is active, and the statement then reads the
         // whole table before paging.
         if ( StringUtil.StrCmp(sWhereString, "") != 0 )
         {
            scmdbuf = scmdbuf + " WHERE" + sWhereString;
         }
         // AV14OrderedBy picks one of eleven columns, 1 to 11, and AV15OrderedDsc adds DESC. Any
         // other value, such as 0, adds no column here and leaves the order to the key columns
         // alone.
         if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [cPlanPagoDocumentadoFolio]";
         }
         else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [cPlanPagoDocumentadoFolio] DESC";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteGlosa]";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteGlosa] DESC";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteFecha]";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteFecha] DESC";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [MonedaOrigen]";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [MonedaOrigen] DESC";
         }
         else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteMonto]";
         }
         else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteMonto] DESC";
         }
         else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteTipoCambio]";
         }
         else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteTipoCambio] DESC";
         }
         else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteDebeHaber]";
         }
         else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteDebeHaber] DESC";
         }
         else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteDebe]";
         }
         else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteDebe] DESC";
         }
         else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteHaber]";
         }
         else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteHaber] DESC";
         }
         else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteSaldo]";
         }
         else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteSaldo] DESC";
         }
         else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteComprobantePago]";
         }
         else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + " ORDER BY [CuentaCorrienteComprobantePago] DESC";
         }
         // The three key columns always close the order: after a chosen column they break ties,
         // and with none they start the ORDER BY. SQL Server's OFFSET ... FETCH needs an ORDER BY,
         // and a total order keeps rows from repeating or disappearing between pages. For example,
         // order 3 descending gives ORDER BY [CuentaCorrienteFecha] DESC, [cSesionId],
         // [PCConsultaContratanteFechaHora], [CuentaCorrienteId].
         scmdbuf = scmdbuf + (scmdbuf.Contains(" ORDER BY ") ? "," : " ORDER BY") + " [cSesionId], [PCConsultaContratanteFechaHora], [CuentaCorrienteId]";
         // OFFSET skips GXPagingFrom2 rows and FETCH then takes GXPagingTo2 rows. With 20 and 10,
         // the page holds rows 21 to 30 of the ordered result.
         scmdbuf = scmdbuf + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT @GXPagingTo2 ROWS ONLY";
         // Slots 47 and 48 keep their initial 0, so both paging values are bound after the filter
         // values. Slot 49 is set here on every call, so its repeated @GXPagingTo2 definition is
         // not bound.
         GXv_int4[49] = 1;
         // The caller receives a pair: the command text at index 0 and the flag array at index 1.
         GXv_Object5[0] = scmdbuf;
         GXv_Object5[1] = GXv_int4;
         return GXv_Object5 ;
      }

      /// <summary>
      /// Counts under the same WHERE text and flags as the page, with no order or paging. Its flag
      /// array therefore holds only the 47 filter slots, and the total it gives is the number of
      /// rows all pages together contain.
      /// </summary>
      protected Object[] conditional_H002D3( String sWhereString ,
                                             short[] GXv_int4 )
      {
         String scmdbuf;
         Object[] GXv_Object5;
         GXv_Object5 = new Object [2] ;
         // COUNT(*) always gives exactly one row, even when no row matches, in which case the
         // count is 0.
         scmdbuf = "SELECT COUNT(*) FROM [PCCuentaCorrienteContratante]";
         if ( StringUtil.StrCmp(sWhereString, "") != 0 )
         {
            scmdbuf = scmdbuf + " WHERE" + sWhereString;
         }
         GXv_Object5[0] = scmdbuf;
         GXv_Object5[1] = GXv_int4;
         return GXv_Object5 ;
      }

      /// <summary>
      /// dynConstraints holds the values the page passes to dynParam, in its order: 0 to 42 the
      /// filters, 53 and 54 the order.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // A new short array starts as all zeros, and conditional_where only writes 1s. The size
         // must equal the cursor's number of parameter definitions, 50 for the page and 47 for the
         // count, because setParameters walks exactly that many flags.
         short[] GXv_int4 = new short [(cursor==0) ? 50 : 47] ;
         // Positions 0 to 42 map one to one onto conditional_where's parameters, so a value of the
         // wrong type at any position throws InvalidCastException here. Position 34 carries the
         // debit/credit count, separate from the collection at position 1.
         String sWhereString = conditional_where(GXv_int4, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (String)dynConstraints[2] , (short)dynConstraints[3] , (String)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (String)dynConstraints[7] , (bool)dynConstraints[8] , (String)dynConstraints[9] , (short)dynConstraints[10] , (String)dynConstraints[11] , (DateTime)dynConstraints[12] , (DateTime)dynConstraints[13] , (String)dynConstraints[14] , (bool)dynConstraints[15] , (String)dynConstraints[16] , (short)dynConstraints[17] , (String)dynConstraints[18] , (DateTime)dynConstraints[19] , (DateTime)dynConstraints[20] , (String)dynConstraints[21] , (String)dynConstraints[22] , (String)dynConstraints[23] , (String)dynConstraints[24] , (String)dynConstraints[25] , (DateTime)dynConstraints[26] , (DateTime)dynConstraints[27] , (String)dynConstraints[28] , (String)dynConstraints[29] , (decimal)dynConstraints[30] , (decimal)dynConstraints[31] , (decimal)dynConstraints[32] , (decimal)dynConstraints[33] , (int)dynConstraints[34] , (decimal)dynConstraints[35] , (decimal)dynConstraints[36] , (decimal)dynConstraints[37] , (decimal)dynConstraints[38] , (decimal)dynConstraints[39] , (decimal)dynConstraints[40] , (String)dynConstraints[41] , (String)dynConstraints[42] );
         switch ( cursor )
         {
               case 0 :
                     // The order column and its direction come from positions 53 and 54, outside
                     // the filter range.
                     return conditional_H002D2(sWhereString, GXv_int4, (short)dynConstraints[53] , (bool)dynConstraints[54] );
               case 1 :
                     return conditional_H002D3(sWhereString, GXv_int4);
         }
         // Reached only for a cursor number other than 0 or 1.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Cursor 0 fills the page's 49 buffers: the 26 columns in the SELECT's order, each followed by
      /// its null flag but for the three key columns. Cursor 1 gives the count.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // buf is indexed from 0 and rslt columns from 1. Each buffer is a one-element array
         // overwritten for the current row, so the caller has to use a row's values before the
         // next fetch.
         switch ( cursor )
         {
               // Column 1, PCConsultaContratanteFechaHora, and columns 14 and 15 get no null flag.
               // From buf[25] onward the pairing therefore shifts against the earlier columns.
               // Column 24, the movement date, is read with getGXDate, as a date, while column 1
               // keeps its time.
               case 0 :
                     ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((short[]) buf[3])[0] = rslt.getShort(3);
                     ((bool[]) buf[4])[0] = rslt.wasNull(3);
                     ((short[]) buf[5])[0] = rslt.getShort(4);
                     ((bool[]) buf[6])[0] = rslt.wasNull(4);
                     ((long[]) buf[7])[0] = rslt.getLong(5);
                     ((bool[]) buf[8])[0] = rslt.wasNull(5);
                     ((bool[]) buf[9])[0] = rslt.getBool(6);
                     ((bool[]) buf[10])[0] = rslt.wasNull(6);
                     ((String[]) buf[11])[0] = rslt.getVarchar(7);
                     ((bool[]) buf[12])[0] = rslt.wasNull(7);
                     ((String[]) buf[13])[0] = rslt.getVarchar(8);
                     ((bool[]) buf[14])[0] = rslt.wasNull(8);
                     ((int[]) buf[15])[0] = rslt.getInt(9);
                     ((bool[]) buf[16])[0] = rslt.wasNull(9);
                     ((short[]) buf[17])[0] = rslt.getShort(10);
                     ((bool[]) buf[18])[0] = rslt.wasNull(10);
                     ((String[]) buf[19])[0] = rslt.getVarchar(11);
                     ((bool[]) buf[20])[0] = rslt.wasNull(11);
                     ((String[]) buf[21])[0] = rslt.getVarchar(12);
                     ((bool[]) buf[22])[0] = rslt.wasNull(12);
                     ((long[]) buf[23])[0] = rslt.getLong(13);
                     ((bool[]) buf[24])[0] = rslt.wasNull(13);
                     ((String[]) buf[25])[0] = rslt.getVarchar(14);
                     ((long[]) buf[26])[0] = rslt.getLong(15);
                     ((String[]) buf[27])[0] = rslt.getVarchar(16);
                     ((bool[]) buf[28])[0] = rslt.wasNull(16);
                     ((decimal[]) buf[29])[0] = rslt.getDecimal(17);
                     ((bool[]) buf[30])[0] = rslt.wasNull(17);
                     ((decimal[]) buf[31])[0] = rslt.getDecimal(18);
                     ((bool[]) buf[32])[0] = rslt.wasNull(18);
                     ((decimal[]) buf[33])[0] = rslt.getDecimal(19);
                     ((bool[]) buf[34])[0] = rslt.wasNull(19);
                     ((short[]) buf[35])[0] = rslt.getShort(20);
                     ((bool[]) buf[36])[0] = rslt.wasNull(20);
                     ((decimal[]) buf[37])[0] = rslt.getDecimal(21);
                     ((bool[]) buf[38])[0] = rslt.wasNull(21);
                     ((decimal[]) buf[39])[0] = rslt.getDecimal(22);
                     ((bool[]) buf[40])[0] = rslt.wasNull(22);
                     ((String[]) buf[41])[0] = rslt.getVarchar(23);
                     ((bool[]) buf[42])[0] = rslt.wasNull(23);
                     ((DateTime[]) buf[43])[0] = rslt.getGXDate(24);
                     ((bool[]) buf[44])[0] = rslt.wasNull(24);
                     ((String[]) buf[45])[0] = rslt.getVarchar(25);
                     ((bool[]) buf[46])[0] = rslt.wasNull(25);
                     ((String[]) buf[47])[0] = rslt.getVarchar(26);
                     ((bool[]) buf[48])[0] = rslt.wasNull(26);
                     return;
               // The count cursor fills a single long in buf[0].
               case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     return;
         }
      }

      /// <summary>
      /// parms holds the flags of the parameters first, then their values in the same order (50 of
      /// each for cursor 0, 47 for cursor 1); a value is bound, at the next position, when its flag
      /// is 0.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         // Has to match the flag array's length for the cursor: 50 for the page, 47 for the count.
         // parms therefore needs 2 × nFlags entries, flags first and values second.
         int nFlags = (cursor==0) ? 50 : 47;
         sIdx = 0;
         // sIdx counts only bound values, so positions close up over skipped slots. For example,
         // if only filter 1 is active, on currency with operator 0, slot 7 is the only filter slot
         // at 0 and binds at position 1. For the page, slots 47 and 48 then bind at 2 and 3, and
         // slot 49 is skipped.
         for ( int i = 0 ; i < nFlags ; i++ )
         {
            // A flag of 1 skips both the slot and its value, which keeps the bound values in step
            // with the placeholders that appear in the command text.
            if ( (short)parms[i] == 0 )
            {
               // Incremented before the call, so positions start at 1.
               sIdx = (short)(sIdx+1);
               stmt.SetParameter(sIdx, parms[nFlags+i]);
            }
         }
      }

      private void cursorDefinitions( )
      {
         // Builds the definitions only once. Later calls, one for each getCursors, find def
         // already set and reuse the same static array.
         if ( def == null )
         {
            Object[] prmH002D3;
            // One entry for each flag slot, 0 to 46, in conditional_where's order. A name appears
            // as often as its condition does: @AV218Comisionesds_4_cuentacorrientefecha1, for
            // example, appears four times, for operators 0, 1, 2 and 3. Each entry gives name, SQL
            // type, length and scale: text 40 or 500, dates 8, amounts decimal 15 with 2 decimals.
            prmH002D3 = new Object[] {
                                  new Object[] {"@lV217Comisionesds_3_cplanpagodocumentadofolio1",SqlDbType.VarChar,40,0} ,
                                  new Object[] {"@lV217Comisionesds_3_cplanpagodocumentadofolio1",SqlDbType.VarChar,40,0} ,
                                  new Object[] {"@AV218Comisionesds_4_cuentacorrientefecha1",SqlDbType.DateTime,8,0} ,
                                  new Object[] {"@AV219Comisionesds_5_cuentacorrientefecha_to1",SqlDbType.DateTime,8,0} ,
                                  new Object[] {"@AV218Comisionesds_4_cuentacorrientefecha1",SqlDbType.DateTime,8,0} ,
                                  new Object[] {"@AV218Comisionesds_4_cuentacorrientefecha1",SqlDbType.DateTime,8,0} ,
                                  new Object[] {"@AV218Comisionesds_4_cuentacorrientefecha1",SqlDbType.DateTime,8,0} ,
                                  new Object[] {"@lV220Comisionesds_6_monedaorigen1",SqlDbType.VarChar,40,0} ,
                                  new Object[] {"@lV220Comisionesds_6_monedaorigen1",SqlDbType.VarChar,40,0} ,
                                  new Object[] {"@lV224Comisionesds_10_cplanpagodocumentadofolio2",SqlDbType.VarChar,40,0} ,
                                  new Object[] {"@lV224Comisionesds_10_cplanpagodocumentadofolio2",SqlDbType.VarChar,40,0} ,
                                  new Object[] {"@AV225Comisionesds_11_cuentacorrientefecha2",SqlDbType.DateTime,8,0} ,
                                  new Object[] {"@AV226Comisionesds_12_cuentacorrientefecha_to2",SqlDbType.DateTime,8,0} ,
                                  new Object[] {"@AV225Comisionesds_11_cuentacorrientefecha2",SqlDbType.DateTime,8,0} ,
                                  new Object[] {"@AV225Comisionesds_11_cuentacorrientefecha2",SqlDbType.DateTime,8,0} ,
                                  new Object[] {"@AV225Comisionesds_11_cuentacorrientefecha2",SqlDbType.DateTime,8,0} ,
                                  new Object[] {"@lV227Comisionesds_13_monedaorigen2",SqlDbType.VarChar,40,0} ,
                                  new Object[] {"@lV227Comisionesds_13_monedaorigen2",SqlDbType.VarChar,40,0} ,
                                  new Object[] {"@lV231Comisionesds_17_cplanpagodocumentadofolio3",SqlDbType.VarChar,40,0} ,
                                  new Object[] {"@lV231Comisionesds_17_cplanpagodocumentadofolio3",SqlDbType.VarChar,40,0} ,
                                  new Object[] {"@AV232Comisionesds_18_cuentacorrientefecha3",SqlDbType.DateTime,8,0} ,
                                  new Object[] {"@AV233Comisionesds_19_cuentacorrientefecha_to3",SqlDbType.DateTime,8,0} ,
                                  new Object[] {"@AV232Comisionesds_18_cuentacorrientefecha3",SqlDbType.DateTime,8,0} ,
                                  new Object[] {"@AV232Comisionesds_18_cuentacorrientefecha3",SqlDbType.DateTime,8,0} ,
                                  new Object[] {"@AV232Comisionesds_18_cuentacorrientefecha3",SqlDbType.DateTime,8,0} ,
                                  new Object[] {"@lV234Comisionesds_20_monedaorigen3",SqlDbType.VarChar,40,0} ,
                                  new Object[] {"@lV234Comisionesds_20_monedaorigen3",SqlDbType.VarChar,40,0} ,
                                  new Object[] {"@lV235Comisionesds_21_tfcplanpagodocumentadofolio",SqlDbType.VarChar,40,0} ,
                                  new Object[] {"@AV236Comisionesds_22_tfcplanpagodocumentadofolio_sel",SqlDbType.VarChar,40,0} ,
                                  new Object[] {"@lV237Comisionesds_23_tfcuentacorrienteglosa",SqlDbType.VarChar,500,0} ,
                                  new Object[] {"@AV238Comisionesds_24_tfcuentacorrienteglosa_sel",SqlDbType.VarChar,500,0} ,
                                  new Object[] {"@AV239Comisionesds_25_tfcuentacorrientefecha",SqlDbType.DateTime,8,0} ,
                                  new Object[] {"@AV240Comisionesds_26_tfcuentacorrientefecha_to",SqlDbType.DateTime,8,0} ,
                                  new Object[] {"@lV241Comisionesds_27_tfmonedaorigen",SqlDbType.VarChar,40,0} ,
                                  new Object[] {"@AV242Comisionesds_28_tfmonedaorigen_sel",SqlDbType.VarChar,40,0} ,
                                  new Object[] {"@AV243Comisionesds_29_tfcuentacorrientemonto",SqlDbType.Decimal,15,2} ,
                                  new Object[] {"@AV244Comisionesds_30_tfcuentacorrientemonto_to",SqlDbType.Decimal,15,2} ,
                                  new Object[] {"@AV245Comisionesds_31_tfcuentacorrientetipocambio",SqlDbType.Decimal,15,2} ,
                                  new Object[] {"@AV246Comisionesds_32_tfcuentacorrientetipocambio_to",SqlDbType.Decimal,15,2} ,
                                  new Object[] {"@AV248Comisionesds_34_tfcuentacorrientedebe",SqlDbType.Decimal,15,2} ,
                                  new Object[] {"@AV249Comisionesds_35_tfcuentacorrientedebe_to",SqlDbType.Decimal,15,2} ,
                                  new Object[] {"@AV250Comisionesds_36_tfcuentacorrientehaber",SqlDbType.Decimal,15,2} ,
                                  new Object[] {"@AV251Comisionesds_37_tfcuentacorrientehaber_to",SqlDbType.Decimal,15,2} ,
                                  new Object[] {"@AV252Comisionesds_38_tfcuentacorrientesaldo",SqlDbType.Decimal,15,2} ,
                                  new Object[] {"@AV253Comisionesds_39_tfcuentacorrientesaldo_to",SqlDbType.Decimal,15,2} ,
                                  new Object[] {"@lV254Comisionesds_40_tfcuentacorrientecomprobantepago",SqlDbType.VarChar,40,0} ,
                                  new Object[] {"@AV255Comisionesds_41_tfcuentacorrientecomprobantepago_sel",SqlDbType.VarChar,40,0}
            };
            Object[] prmH002D2;
            prmH002D2 = new Object[50];
            // The page shares the count's 47 filter definitions, so both cursors bind the same
            // slots in the same way. Array.Copy copies references to the same inner arrays, not
            // new ones.
            Array.Copy(prmH002D3, prmH002D2, 47);
            // The paging definitions take slots 47 to 49, which are the slots conditional_H002D2
            // flags.
            prmH002D2[47] = new Object[] {"@GXPagingFrom2",SqlDbType.Int,9,0};
            prmH002D2[48] = new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0};
            // Slot 49 repeats the page size definition. Its flag is set to 1 on every page
            // statement, so this entry never reaches the command.
            prmH002D2[49] = new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0};
            // Index 0 is the page and index 1 the count, the same order getCursors wraps them in
            // and getDynamicStatement switches on.
            def = new CursorDef[] {
                new CursorDef("H002D2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH002D2, 11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H002D3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH002D3, 1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }
   }

}
