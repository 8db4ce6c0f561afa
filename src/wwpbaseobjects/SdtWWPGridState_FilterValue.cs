/*
 * Describes one filter entry of a grid state: a filter name, an operator code and two string
 * values, serialized as XML element WWPGridState.FilterValue. wwp_gridstateaddfiltervalue creates
 * each entry with the context constructor, sets all four fields and appends it to the grid state's
 * list.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs.wwpbaseobjects {
   [XmlRoot(ElementName = "WWPGridState.FilterValue" )]
   [XmlType(TypeName =  "WWPGridState.FilterValue" , Namespace = "PortalCorredores" )]
   [Serializable]
   public class SdtWWPGridState_FilterValue : GxUserType
   {
      public SdtWWPGridState_FilterValue( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Calling initialize here makes the three strings empty rather than null; the parameterless
      /// constructor used for serialization skips it and leaves them null.
      /// </summary>
      public SdtWWPGridState_FilterValue( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [  XmlElement( ElementName = "Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWWPGridState_FilterValue_Name ;
         }

         set {
            gxTv_SdtWWPGridState_FilterValue_Name = value;
         }

      }

      [  XmlElement( ElementName = "Value"   )]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtWWPGridState_FilterValue_Value ;
         }

         set {
            gxTv_SdtWWPGridState_FilterValue_Value = value;
         }

      }

      [  XmlElement( ElementName = "ValueTo"   )]
      public string gxTpr_Valueto
      {
         get {
            return gxTv_SdtWWPGridState_FilterValue_Valueto ;
         }

         set {
            gxTv_SdtWWPGridState_FilterValue_Valueto = value;
         }

      }

      /// <summary>
      /// Defaults to 0; wwp_gridstateaddfiltervalueandsel always passes 0 for the entry whose name
      /// ends in _SEL.
      /// </summary>
      [  XmlElement( ElementName = "Operator"   )]
      public short gxTpr_Operator
      {
         get {
            return gxTv_SdtWWPGridState_FilterValue_Operator ;
         }

         set {
            gxTv_SdtWWPGridState_FilterValue_Operator = value;
         }

      }

      /// <summary>
      /// Operator is not reset here, so it keeps whatever value it already had.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWWPGridState_FilterValue_Name = "";
         gxTv_SdtWWPGridState_FilterValue_Value = "";
         gxTv_SdtWWPGridState_FilterValue_Valueto = "";
      }

      private string gxTv_SdtWWPGridState_FilterValue_Name ;
      private string gxTv_SdtWWPGridState_FilterValue_Value ;
      private string gxTv_SdtWWPGridState_FilterValue_Valueto ;
      private short gxTv_SdtWWPGridState_FilterValue_Operator ;
   }

}
