/*
 * Holds the signed-in broker's record as get/set properties over protected fields: an id, an
 * identifier code, a code, a full name, a validity range and an active flag. The constructor
 * stores the context and then calls initialize. After construction the strings read as empty and
 * the two dates as DateTime.MinValue. Corredorid and Corredoractivo are not assigned by
 * initialize, so a new object starts with 0 and false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The signed-in broker, as the portal keeps it in the web session.
   /// </summary>
   [Serializable]
   public class SdtSDTInfoCorredores : GxUserType
   {
      public SdtSDTInfoCorredores( IGxContext context )
      {
         this.context = context;
         // Runs after the context is stored, so string properties read as empty rather than null
         // from the start.
         initialize();
      }

      public long gxTpr_Corredorid
      {
         get {
            return gxTv_SdtSDTInfoCorredores_Corredorid ;
         }

         set {
            gxTv_SdtSDTInfoCorredores_Corredorid = value;
         }

      }

      public string gxTpr_Corredorcodidentificador
      {
         get {
            return gxTv_SdtSDTInfoCorredores_Corredorcodidentificador ;
         }

         set {
            gxTv_SdtSDTInfoCorredores_Corredorcodidentificador = value;
         }

      }

      public string gxTpr_Corredorcodigo
      {
         get {
            return gxTv_SdtSDTInfoCorredores_Corredorcodigo ;
         }

         set {
            gxTv_SdtSDTInfoCorredores_Corredorcodigo = value;
         }

      }

      public string gxTpr_Corredornombrecompleto
      {
         get {
            return gxTv_SdtSDTInfoCorredores_Corredornombrecompleto ;
         }

         set {
            gxTv_SdtSDTInfoCorredores_Corredornombrecompleto = value;
         }

      }

      /// <summary>
      /// Stays DateTime.MinValue until assigned, so a reader cannot tell an unset start date from
      /// the earliest date the type can hold.
      /// </summary>
      public DateTime gxTpr_Corredorvigenciadesde
      {
         get {
            return gxTv_SdtSDTInfoCorredores_Corredorvigenciadesde ;
         }

         set {
            gxTv_SdtSDTInfoCorredores_Corredorvigenciadesde = value;
         }

      }

      public DateTime gxTpr_Corredorvigenciahasta
      {
         get {
            return gxTv_SdtSDTInfoCorredores_Corredorvigenciahasta ;
         }

         set {
            gxTv_SdtSDTInfoCorredores_Corredorvigenciahasta = value;
         }

      }

      /// <summary>
      /// initialize does not touch this flag, so it is false on a new object and keeps any earlier
      /// value if initialize runs again.
      /// </summary>
      public bool gxTpr_Corredoractivo
      {
         get {
            return gxTv_SdtSDTInfoCorredores_Corredoractivo ;
         }

         set {
            gxTv_SdtSDTInfoCorredores_Corredoractivo = value;
         }

      }

      /// <summary>
      /// Resets only the three strings and the two dates. Calling it on an object already in use
      /// leaves the id and the active flag as they were.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTInfoCorredores_Corredorcodidentificador = "";
         gxTv_SdtSDTInfoCorredores_Corredorcodigo = "";
         gxTv_SdtSDTInfoCorredores_Corredornombrecompleto = "";
         gxTv_SdtSDTInfoCorredores_Corredorvigenciadesde = DateTime.MinValue;
         gxTv_SdtSDTInfoCorredores_Corredorvigenciahasta = DateTime.MinValue;
         return  ;
      }

      protected long gxTv_SdtSDTInfoCorredores_Corredorid ;
      protected string gxTv_SdtSDTInfoCorredores_Corredorcodidentificador ;
      protected string gxTv_SdtSDTInfoCorredores_Corredorcodigo ;
      protected string gxTv_SdtSDTInfoCorredores_Corredornombrecompleto ;
      protected DateTime gxTv_SdtSDTInfoCorredores_Corredorvigenciadesde ;
      protected DateTime gxTv_SdtSDTInfoCorredores_Corredorvigenciahasta ;
      protected bool gxTv_SdtSDTInfoCorredores_Corredoractivo ;
   }

}
