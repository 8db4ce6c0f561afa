/*
 * Adds to a grid state a filter entry and a companion entry named after it with _SEL, each only
 * when its own flag is set, by calling wwp_gridstateaddfiltervalue twice on the same object.
 */
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   public class wwp_gridstateaddfiltervalueandsel : GXProcedure
   {
      public wwp_gridstateaddfiltervalueandsel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPGridState aP0_GridState ,
                           string aP1_FilterName ,
                           bool aP2_AddFilter ,
                           short aP3_Operator ,
                           string aP4_Value ,
                           string aP5_ValueTo ,
                           bool aP6_AddSel ,
                           string aP7_SelValue ,
                           string aP8_SelValueTo )
      {
         this.AV8GridState = aP0_GridState;
         this.AV9FilterName = aP1_FilterName;
         this.AV10AddFilter = aP2_AddFilter;
         this.AV11Operator = aP3_Operator;
         this.AV12Value = aP4_Value;
         this.AV13ValueTo = aP5_ValueTo;
         this.AV14AddSel = aP6_AddSel;
         this.AV15SelValue = aP7_SelValue;
         this.AV16SelValueTo = aP8_SelValueTo;
         initialize();
         executePrivate();
         aP0_GridState=this.AV8GridState;
      }

      void executePrivate( )
      {
         // Runs first, so when both flags are true the plain entry precedes the _SEL one; for the
         // name Status they end up as Status, then Status_SEL.
         new wwp_gridstateaddfiltervalue(context ).execute( ref  AV8GridState, AV9FilterName, AV10AddFilter, AV11Operator, AV12Value, AV13ValueTo) ;
         // The _SEL entry always gets operator 0, whatever aP3_Operator was; with AddFilter false
         // and AddSel true only Status_SEL is added.
         new wwp_gridstateaddfiltervalue(context ).execute( ref  AV8GridState, AV9FilterName+"_SEL", AV14AddSel, 0, AV15SelValue, AV16SelValueTo) ;
         this.cleanup();
      }

      public override void initialize( )
      {
      }

      private short AV11Operator ;
      private string AV9FilterName ;
      private string AV12Value ;
      private string AV13ValueTo ;
      private string AV15SelValue ;
      private string AV16SelValueTo ;
      private bool AV10AddFilter ;
      private bool AV14AddSel ;
      private SdtWWPGridState AV8GridState ;
   }

}
