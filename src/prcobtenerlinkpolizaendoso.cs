/*
 * Looks up the stored link of one policy endorsement document for one RutCorredor value.
 * executePrivate parses the policy number text to a decimal, queries DOCUMENTOS with that number,
 * the given endorsement number and RutCorredor, and returns the link through the out parameter. It
 * works like prcobtenerlinkpoliza, except the endorsement number comes from the caller instead of
 * being fixed at 0. The nested __sc3 helper holds the SQL and the column-to-buffer mapping.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class prcobtenerlinkpolizaendoso : GXProcedure
   {
      public prcobtenerlinkpolizaendoso( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_PolizaNumero ,
                           short aP1_EndosoNumero ,
                           string aP2_RutCorredor ,
                           out string aP3_Link )
      {
         this.AV8PolizaNumero = aP0_PolizaNumero;
         this.AV9EndosoNumero = aP1_EndosoNumero;
         this.AV10RutCorredor = aP2_RutCorredor;
         this.AV11Link = "" ;
         initialize();
         executePrivate();
         aP3_Link=this.AV11Link;
      }

      void executePrivate( )
      {
         // Parses with '.' as the decimal separator, so "12345" becomes 12345 for the numeric
         // column.
         AV12NroPolizaQBE = NumberUtil.Val( AV8PolizaNumero, ".");
         /* Using cursor P00022 */
         pr_sc3.execute(0, new Object[] {AV12NroPolizaQBE, AV9EndosoNumero, AV10RutCorredor});
         // Each row overwrites AV11Link, so the last match in ORDER BY order wins. With none, the
         // empty string from initialize is returned.
         while ( (pr_sc3.getStatus(0) != 101) )
         {
            A591DocumentosLink = P00022_A591DocumentosLink[0];
            AV11Link = A591DocumentosLink;
            pr_sc3.readNext(0);
         }
         pr_sc3.close(0);
         this.cleanup();
      }

      public override void initialize( )
      {
         AV11Link = "";
         P00022_A591DocumentosLink = new string[] {""} ;
         A591DocumentosLink = "";
         pr_sc3 = new DataStoreProvider(context, new GeneXus.Programs.prcobtenerlinkpolizaendoso__sc3(),
            new Object[][] {
                new Object[] {
               P00022_A591DocumentosLink
               }
            }
         );
         /* GeneXus formulas. */
      }

      private short AV9EndosoNumero ;
      private string AV8PolizaNumero ;
      private string AV10RutCorredor ;
      private string AV11Link ;
      private decimal AV12NroPolizaQBE ;
      private string A591DocumentosLink ;
      private DataStoreProvider pr_sc3;
      private string[] P00022_A591DocumentosLink ;
   }

   public class prcobtenerlinkpolizaendoso__sc3 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// The field is static, so it is built once on the first getCursors call and reused by all
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00022;
            // Types and order must follow the ? placeholders: Number(18) for the policy number,
            // Int16 for the endorsement and VarChar(20) for RutCorredor.
            prmP00022 = new Object[] {
            new ParDef("AV12NroPolizaQBE",GXType.Number,18,0) ,
            new ParDef("AV9EndosoNumero",GXType.Int16,4,0) ,
            new ParDef("AV10RutCorredor",GXType.VarChar,20,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00022", "SELECT DocumentosLink FROM DOCUMENTOS WHERE DocumentosNroPolizaQBE = ? and DocumentosNroEndoso = ? and DocumentosRutCorredor = ? ORDER BY DocumentosNroPolizaQBE, DocumentosNroEndoso, DocumentosRutCorredor", prmP00022)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
         }
      }

   }

}
