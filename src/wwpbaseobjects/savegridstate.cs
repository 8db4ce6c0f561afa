/*
 * Stores a grid-state string in the web session under a caller-chosen key; loadgridstate reads it
 * back with the same key.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   public class savegridstate : GXProcedure
   {
      public savegridstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_GridStateKey ,
                           string aP1_GridStateXML )
      {
         this.AV8GridStateKey = aP0_GridStateKey;
         this.AV10GridStateXML = aP1_GridStateXML;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // Set replaces any earlier value under this key, so when two saves use one key the last
         // one wins.
         AV9Session.Set(AV8GridStateKey, AV10GridStateXML);
         this.cleanup();
      }

      public override void initialize( )
      {
         AV9Session = context.GetSession();
      }

      private string AV8GridStateKey ;
      private string AV10GridStateXML ;
      private IGxSession AV9Session ;
   }

}
