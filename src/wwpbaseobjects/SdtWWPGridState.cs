/*
 * Holds the state of one grid: a sort column number, a descending-order flag and a list of filter
 * entries, serialized as XML element WWPGridState in namespace PortalCorredores. The filter list
 * has no setter and is built on first read, so callers such as wwp_gridstateaddfiltervalue fill it
 * in place through gxTpr_Filtervalues.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs.wwpbaseobjects {
   [XmlRoot(ElementName = "WWPGridState" )]
   [XmlType(TypeName =  "WWPGridState" , Namespace = "PortalCorredores" )]
   [Serializable]
   public class SdtWWPGridState : GxUserType
   {
      public SdtWWPGridState( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Unlike the filter-value and transaction types, this constructor runs no initialize, so
      /// OrderedBy starts at 0 and OrderedDsc at false.
      /// </summary>
      public SdtWWPGridState( IGxContext context )
      {
         this.context = context;
      }

      [  XmlElement( ElementName = "OrderedBy"   )]
      public short gxTpr_Orderedby
      {
         get {
            return gxTv_SdtWWPGridState_Orderedby ;
         }

         set {
            gxTv_SdtWWPGridState_Orderedby = value;
         }

      }

      [  XmlElement( ElementName = "OrderedDsc"   )]
      public bool gxTpr_Ordereddsc
      {
         get {
            return gxTv_SdtWWPGridState_Ordereddsc ;
         }

         set {
            gxTv_SdtWWPGridState_Ordereddsc = value;
         }

      }

      [  XmlArray( ElementName = "FilterValues"  )]
      [  XmlArrayItemAttribute( ElementName= "FilterValue"  , IsNullable=false )]
      public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues
      {
         get {
            // Because the list is made here when first read, the getter never returns null; the
            // list is given this object's context, which is null after the parameterless
            // constructor.
            if ( gxTv_SdtWWPGridState_Filtervalues == null )
            {
               gxTv_SdtWWPGridState_Filtervalues = new GXBaseCollection<SdtWWPGridState_FilterValue>( context, "WWPGridState.FilterValue", "");
            }
            return gxTv_SdtWWPGridState_Filtervalues ;
         }

      }

      private short gxTv_SdtWWPGridState_Orderedby ;
      private bool gxTv_SdtWWPGridState_Ordereddsc ;
      private GXBaseCollection<SdtWWPGridState_FilterValue> gxTv_SdtWWPGridState_Filtervalues ;
   }

}
