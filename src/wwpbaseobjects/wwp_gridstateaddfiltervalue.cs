/*
 * Appends one filter entry with the given name, operator and two values to a grid state's filter
 * list when AddFilter is true; otherwise the grid state comes back untouched. The same object goes
 * back through the ref parameter, changed in place.
 */
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   public class wwp_gridstateaddfiltervalue : GXProcedure
   {
      public wwp_gridstateaddfiltervalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPGridState aP0_GridState ,
                           string aP1_FilterName ,
                           bool aP2_AddFilter ,
                           short aP3_Operator ,
                           string aP4_Value ,
                           string aP5_ValueTo )
      {
         this.AV8GridState = aP0_GridState;
         this.AV9FilterName = aP1_FilterName;
         this.AV10AddFilter = aP2_AddFilter;
         this.AV11Operator = aP3_Operator;
         this.AV12Value = aP4_Value;
         this.AV13ValueTo = aP5_ValueTo;
         initialize();
         executePrivate();
         aP0_GridState=this.AV8GridState;
      }

      void executePrivate( )
      {
         if ( AV10AddFilter )
         {
            // A new entry is made per call and no existing entry is looked up, so two calls with
            // the same name leave two entries in the list.
            AV14GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
            AV14GridStateFilterValue.gxTpr_Name = AV9FilterName;
            AV14GridStateFilterValue.gxTpr_Operator = AV11Operator;
            AV14GridStateFilterValue.gxTpr_Value = AV12Value;
            AV14GridStateFilterValue.gxTpr_Valueto = AV13ValueTo;
            // Index 0 appends at the end, so entries keep the order of the calls.
            AV8GridState.gxTpr_Filtervalues.Add(AV14GridStateFilterValue, 0);
         }
         this.cleanup();
      }

      public override void initialize( )
      {
      }

      private short AV11Operator ;
      private string AV9FilterName ;
      private string AV12Value ;
      private string AV13ValueTo ;
      private bool AV10AddFilter ;
      private SdtWWPGridState AV8GridState ;
      private SdtWWPGridState_FilterValue AV14GridStateFilterValue ;
   }

}
