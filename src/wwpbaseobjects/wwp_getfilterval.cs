/*
 * Returns the given value as the filter value unless the caller marks it empty, in which case the
 * result is an empty string.
 */
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   public class wwp_getfilterval : GXProcedure
   {
      public wwp_getfilterval( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( bool aP0_IsEmpty ,
                           string aP1_Value ,
                           out string aP2_FilterVal )
      {
         this.AV8IsEmpty = aP0_IsEmpty;
         this.AV9Value = aP1_Value;
         this.AV10FilterVal = "" ;
         initialize();
         executePrivate();
         aP2_FilterVal=this.AV10FilterVal;
      }

      void executePrivate( )
      {
         // Only the flag is checked, never the value itself: (false, "abc") gives "abc", while
         // (true, "abc") gives an empty string.
         if ( ! AV8IsEmpty )
         {
            AV10FilterVal = AV9Value;
         }
         this.cleanup();
      }

      public override void initialize( )
      {
      }

      private bool AV8IsEmpty ;
      private string AV9Value ;
      private string AV10FilterVal ;
   }

}
