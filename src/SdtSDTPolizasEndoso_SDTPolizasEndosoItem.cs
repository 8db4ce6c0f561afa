/*
 * Holds one input row for prcobtenernropropuestapoliza_dv: a policy number and an endorsement
 * number. Both are kept as text, and that procedure parses them to numbers. Each property maps to
 * a named XML element in the PortalCorredores namespace.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs {
   [XmlRoot(ElementName = "SDTPolizasEndoso.SDTPolizasEndosoItem" )]
   [XmlType(TypeName =  "SDTPolizasEndoso.SDTPolizasEndosoItem" , Namespace = "PortalCorredores" )]
   [Serializable]
   public class SdtSDTPolizasEndoso_SDTPolizasEndosoItem : GxUserType
   {
      public SdtSDTPolizasEndoso_SDTPolizasEndosoItem( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Both constructors call initialize, so the two strings start empty rather than null.
      /// </summary>
      public SdtSDTPolizasEndoso_SDTPolizasEndosoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName = "PolizaNumero" )]
      public string gxTpr_Polizanumero
      {
         get {
            return gxTv_SdtSDTPolizasEndoso_SDTPolizasEndosoItem_Polizanumero ;
         }

         set {
            gxTv_SdtSDTPolizasEndoso_SDTPolizasEndosoItem_Polizanumero = value;
         }

      }

      /// <summary>
      /// prcobtenernropropuestapoliza_dv parses this whole string as one number and casts it to
      /// short, so it must hold a single numeric value to match anything.
      /// </summary>
      [XmlElement(ElementName = "PolizaEndosoNumeros" )]
      public string gxTpr_Polizaendosonumeros
      {
         get {
            return gxTv_SdtSDTPolizasEndoso_SDTPolizasEndosoItem_Polizaendosonumeros ;
         }

         set {
            gxTv_SdtSDTPolizasEndoso_SDTPolizasEndosoItem_Polizaendosonumeros = value;
         }

      }

      public void initialize( )
      {
         gxTv_SdtSDTPolizasEndoso_SDTPolizasEndosoItem_Polizanumero = "";
         gxTv_SdtSDTPolizasEndoso_SDTPolizasEndosoItem_Polizaendosonumeros = "";
         return  ;
      }

      protected string gxTv_SdtSDTPolizasEndoso_SDTPolizasEndosoItem_Polizanumero ;
      protected string gxTv_SdtSDTPolizasEndoso_SDTPolizasEndosoItem_Polizaendosonumeros ;
   }

}
