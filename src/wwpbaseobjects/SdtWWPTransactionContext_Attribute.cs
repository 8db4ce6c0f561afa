/*
 * Holds one name/value pair of strings, the item type of the Attributes list of
 * SdtWWPTransactionContext, serialized as element WWPTransactionContext.Attribute; any attribute
 * value is kept as text.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs.wwpbaseobjects {
   [XmlRoot(ElementName = "WWPTransactionContext.Attribute" )]
   [XmlType(TypeName =  "WWPTransactionContext.Attribute" , Namespace = "PortalCorredores" )]
   [Serializable]
   public class SdtWWPTransactionContext_Attribute : GxUserType
   {
      public SdtWWPTransactionContext_Attribute( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context constructor calls initialize, so both strings start empty; only the
      /// parameterless one used for serialization leaves them null.
      /// </summary>
      public SdtWWPTransactionContext_Attribute( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [  XmlElement( ElementName = "AttributeName"   )]
      public string gxTpr_Attributename
      {
         get {
            return gxTv_SdtWWPTransactionContext_Attribute_Attributename ;
         }

         set {
            gxTv_SdtWWPTransactionContext_Attribute_Attributename = value;
         }

      }

      [  XmlElement( ElementName = "AttributeValue"   )]
      public string gxTpr_Attributevalue
      {
         get {
            return gxTv_SdtWWPTransactionContext_Attribute_Attributevalue ;
         }

         set {
            gxTv_SdtWWPTransactionContext_Attribute_Attributevalue = value;
         }

      }

      /// <summary>
      /// Resets both fields to empty strings; it can also be called again to clear a pair in place.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWWPTransactionContext_Attribute_Attributename = "";
         gxTv_SdtWWPTransactionContext_Attribute_Attributevalue = "";
      }

      private string gxTv_SdtWWPTransactionContext_Attribute_Attributename ;
      private string gxTv_SdtWWPTransactionContext_Attribute_Attributevalue ;
   }

}
