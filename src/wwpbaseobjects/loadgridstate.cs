/*
 * Returns the string held in the web session under the given key, the counterpart of
 * savegridstate, which stores it under that same key.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   public class loadgridstate : GXProcedure
   {
      public loadgridstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public string executeUdp( string aP0_GridStateKey )
      {
         this.AV8GridStateKey = aP0_GridStateKey;
         this.AV10GridStateXML = "" ;
         initialize();
         executePrivate();
         return AV10GridStateXML ;
      }

      void executePrivate( )
      {
         // Whatever the session holds under this key is returned as is; no parsing happens here.
         AV10GridStateXML = AV9Session.Get(AV8GridStateKey);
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
