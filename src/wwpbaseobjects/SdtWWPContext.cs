/*
 * Declares the WWPContext structure, serialized as XML element WWPContext in namespace
 * PortalCorredores; it has no fields of its own, and the context constructor only stores the
 * runtime context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs.wwpbaseobjects {
   [XmlRoot(ElementName = "WWPContext" )]
   [XmlType(TypeName =  "WWPContext" , Namespace = "PortalCorredores" )]
   [Serializable]
   public class SdtWWPContext : GxUserType
   {
      public SdtWWPContext( )
      {
         /* Constructor for serialization */
      }

      public SdtWWPContext( IGxContext context )
      {
         this.context = context;
      }

   }

}
