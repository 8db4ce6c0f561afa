/*
 * Returns an icon set for grid column titles, filled with Font Awesome CSS class strings for the
 * default, filtered, ascending-sort and descending-sort states.
 */
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   public class getwwptitlesettingsicons : GXProcedure
   {
      public getwwptitlesettingsicons( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtDVB_SDTDropDownOptionsTitleSettingsIcons aP0_TitleSettingsIcons )
      {
         // initialize builds a new icon object on every call, so each caller gets its own
         // instance.
         initialize();
         executePrivate();
         aP0_TitleSettingsIcons=this.AV8TitleSettingsIcons;
      }

      void executePrivate( )
      {
         AV8TitleSettingsIcons.gxTpr_Default = "fas fa-filter";
         // The same filter icon as the default, with the FilteredIcon class added.
         AV8TitleSettingsIcons.gxTpr_Filtered = "fas fa-filter FilteredIcon";
         AV8TitleSettingsIcons.gxTpr_Sortedasc = "fas fa-sort-amount-up";
         AV8TitleSettingsIcons.gxTpr_Sorteddsc = "fas fa-sort-amount-down";
         this.cleanup();
      }

      public override void initialize( )
      {
         AV8TitleSettingsIcons = new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
      }

      private SdtDVB_SDTDropDownOptionsTitleSettingsIcons AV8TitleSettingsIcons ;
   }

}
