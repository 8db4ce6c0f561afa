/*
 * Holds four text settings named Default, Filtered, SortedASC and SortedDSC. Each is exposed as a
 * property mapped to an XML element of the same name in the PortalCorredores namespace. The
 * properties only read and write their backing fields, and no other logic runs.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs.wwpbaseobjects {
   [XmlRoot(ElementName = "DVB_SDTDropDownOptionsTitleSettingsIcons" )]
   [XmlType(TypeName =  "DVB_SDTDropDownOptionsTitleSettingsIcons" , Namespace = "PortalCorredores" )]
   [Serializable]
   public class SdtDVB_SDTDropDownOptionsTitleSettingsIcons : GxUserType
   {
      /// <summary>
      /// Unlike the context constructor, this one does not call initialize. An instance made this
      /// way has all four strings null until they are set or filled from XML.
      /// </summary>
      public SdtDVB_SDTDropDownOptionsTitleSettingsIcons( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context in the inherited field and calls initialize, so all four strings start
      /// as empty strings.
      /// </summary>
      public SdtDVB_SDTDropDownOptionsTitleSettingsIcons( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [  XmlElement( ElementName = "Default"   )]
      public string gxTpr_Default
      {
         get {
            return gxTv_SdtDVB_SDTDropDownOptionsTitleSettingsIcons_Default ;
         }

         set {
            gxTv_SdtDVB_SDTDropDownOptionsTitleSettingsIcons_Default = value;
         }

      }

      [  XmlElement( ElementName = "Filtered"   )]
      public string gxTpr_Filtered
      {
         get {
            return gxTv_SdtDVB_SDTDropDownOptionsTitleSettingsIcons_Filtered ;
         }

         set {
            gxTv_SdtDVB_SDTDropDownOptionsTitleSettingsIcons_Filtered = value;
         }

      }

      [  XmlElement( ElementName = "SortedASC"   )]
      public string gxTpr_Sortedasc
      {
         get {
            return gxTv_SdtDVB_SDTDropDownOptionsTitleSettingsIcons_Sortedasc ;
         }

         set {
            gxTv_SdtDVB_SDTDropDownOptionsTitleSettingsIcons_Sortedasc = value;
         }

      }

      [  XmlElement( ElementName = "SortedDSC"   )]
      public string gxTpr_Sorteddsc
      {
         get {
            return gxTv_SdtDVB_SDTDropDownOptionsTitleSettingsIcons_Sorteddsc ;
         }

         set {
            gxTv_SdtDVB_SDTDropDownOptionsTitleSettingsIcons_Sorteddsc = value;
         }

      }

      /// <summary>
      /// Sets every field to the empty string, so calling it on a filled instance clears all four
      /// settings.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDVB_SDTDropDownOptionsTitleSettingsIcons_Default = "";
         gxTv_SdtDVB_SDTDropDownOptionsTitleSettingsIcons_Filtered = "";
         gxTv_SdtDVB_SDTDropDownOptionsTitleSettingsIcons_Sortedasc = "";
         gxTv_SdtDVB_SDTDropDownOptionsTitleSettingsIcons_Sorteddsc = "";
      }

      private string gxTv_SdtDVB_SDTDropDownOptionsTitleSettingsIcons_Default ;
      private string gxTv_SdtDVB_SDTDropDownOptionsTitleSettingsIcons_Filtered ;
      private string gxTv_SdtDVB_SDTDropDownOptionsTitleSettingsIcons_Sortedasc ;
      private string gxTv_SdtDVB_SDTDropDownOptionsTitleSettingsIcons_Sorteddsc ;
   }

}
