/*
 * Holds one endpoint's connection settings as get/set properties over protected fields. The
 * constructor stores the context and calls initialize, so the host, base URL, user, password and
 * service path start as empty strings. Port and Secure are numbers that initialize does not set,
 * so they start at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The settings of a web service endpoint: where it is (host, port, base URL, 1 for https),
   /// its user and password, and the service's path.
   /// </summary>
   [Serializable]
   public class SdtSDTInfoWS : GxUserType
   {
      public SdtSDTInfoWS( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Host
      {
         get {
            return gxTv_SdtSDTInfoWS_Host ;
         }

         set {
            gxTv_SdtSDTInfoWS_Host = value;
         }

      }

      /// <summary>
      /// 0 until assigned, because initialize leaves numeric fields alone.
      /// </summary>
      public int gxTpr_Port
      {
         get {
            return gxTv_SdtSDTInfoWS_Port ;
         }

         set {
            gxTv_SdtSDTInfoWS_Port = value;
         }

      }

      public string gxTpr_Baseurl
      {
         get {
            return gxTv_SdtSDTInfoWS_Baseurl ;
         }

         set {
            gxTv_SdtSDTInfoWS_Baseurl = value;
         }

      }

      /// <summary>
      /// A short rather than a bool, so any value can be stored here. The value starts at 0 on a
      /// new object.
      /// </summary>
      public short gxTpr_Secure
      {
         get {
            return gxTv_SdtSDTInfoWS_Secure ;
         }

         set {
            gxTv_SdtSDTInfoWS_Secure = value;
         }

      }

      public string gxTpr_Username
      {
         get {
            return gxTv_SdtSDTInfoWS_Username ;
         }

         set {
            gxTv_SdtSDTInfoWS_Username = value;
         }

      }

      public string gxTpr_Password
      {
         get {
            return gxTv_SdtSDTInfoWS_Password ;
         }

         set {
            gxTv_SdtSDTInfoWS_Password = value;
         }

      }

      public string gxTpr_Ws
      {
         get {
            return gxTv_SdtSDTInfoWS_Ws ;
         }

         set {
            gxTv_SdtSDTInfoWS_Ws = value;
         }

      }

      /// <summary>
      /// Sets the five strings to empty. It does not reset Port or Secure, so calling it again on a
      /// used object keeps their last values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTInfoWS_Host = "";
         gxTv_SdtSDTInfoWS_Baseurl = "";
         gxTv_SdtSDTInfoWS_Username = "";
         gxTv_SdtSDTInfoWS_Password = "";
         gxTv_SdtSDTInfoWS_Ws = "";
         return  ;
      }

      protected string gxTv_SdtSDTInfoWS_Host ;
      protected int gxTv_SdtSDTInfoWS_Port ;
      protected string gxTv_SdtSDTInfoWS_Baseurl ;
      protected short gxTv_SdtSDTInfoWS_Secure ;
      protected string gxTv_SdtSDTInfoWS_Username ;
      protected string gxTv_SdtSDTInfoWS_Password ;
      protected string gxTv_SdtSDTInfoWS_Ws ;
   }

}
