/*
 * Holds one row of the result that prcobtenernropropuestapoliza_dv builds: a policy number as a
 * decimal, an endorsement number as a short and a proposal number as a string. Each value is
 * exposed through a property that maps to a named XML element in the PortalCorredores namespace.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs {
   [XmlRoot(ElementName = "SDTPolizaNroPropuesta.SDTPolizaNroPropuestaItem" )]
   [XmlType(TypeName =  "SDTPolizaNroPropuesta.SDTPolizaNroPropuestaItem" , Namespace = "PortalCorredores" )]
   [Serializable]
   public class SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem : GxUserType
   {
      /// <summary>
      /// XML deserialization uses this constructor. Calling initialize makes the proposal number an
      /// empty string rather than null, and the two numeric fields start at zero.
      /// </summary>
      public SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Program code uses this constructor and passes in the context, which is stored in the
      /// inherited field. Field values start the same as with the parameterless constructor.
      /// </summary>
      public SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName = "DocumentosNroPolizaQBE" )]
      public decimal gxTpr_Documentosnropolizaqbe
      {
         get {
            return gxTv_SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem_Documentosnropolizaqbe ;
         }

         set {
            gxTv_SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem_Documentosnropolizaqbe = value;
         }

      }

      [XmlElement(ElementName = "DocumentosNroEndoso" )]
      public short gxTpr_Documentosnroendoso
      {
         get {
            return gxTv_SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem_Documentosnroendoso ;
         }

         set {
            gxTv_SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem_Documentosnroendoso = value;
         }

      }

      [XmlElement(ElementName = "DocumentosNroPropuesta" )]
      public string gxTpr_Documentosnropropuesta
      {
         get {
            return gxTv_SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem_Documentosnropropuesta ;
         }

         set {
            gxTv_SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem_Documentosnropropuesta = value;
         }

      }

      /// <summary>
      /// Only the string field needs a start value here, because the decimal and short fields
      /// already default to zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem_Documentosnropropuesta = "";
         return  ;
      }

      protected decimal gxTv_SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem_Documentosnropolizaqbe ;
      protected short gxTv_SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem_Documentosnroendoso ;
      protected string gxTv_SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem_Documentosnropropuesta ;
   }

}
