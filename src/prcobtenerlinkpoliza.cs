/*
 * Looks up the stored link for a policy's base document for one RutCorredor value. executePrivate
 * parses the policy number text to a decimal and runs one query on DOCUMENTOS filtered by that
 * number, endorsement number 0 and RutCorredor. The link comes back through the out parameter. The
 * nested __sc3 helper holds the SQL, the parameter types and the mapping of the result column into
 * P00012_A591DocumentosLink.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class prcobtenerlinkpoliza : GXProcedure
   {
      public prcobtenerlinkpoliza( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_PolizaNumero ,
                           string aP1_RutCorredor ,
                           out string aP2_Link )
      {
         this.AV8PolizaNumero = aP0_PolizaNumero;
         this.AV9RutCorredor = aP1_RutCorredor;
         this.AV10Link = "" ;
         initialize();
         executePrivate();
         aP2_Link=this.AV10Link;
      }

      void executePrivate( )
      {
         // Parses with '.' as the decimal separator, so "12345" becomes 12345 to match the numeric
         // DocumentosNroPolizaQBE column.
         AV11NroPolizaQBE = NumberUtil.Val( AV8PolizaNumero, ".");
         /* Using cursor P00012 */
         pr_sc3.execute(0, new Object[] {AV11NroPolizaQBE, AV9RutCorredor});
         // Each row overwrites AV10Link, so with several matches the last one in ORDER BY order is
         // returned. With no match, the link stays the empty string set in initialize.
         while ( (pr_sc3.getStatus(0) != 101) )
         {
            A591DocumentosLink = P00012_A591DocumentosLink[0];
            AV10Link = A591DocumentosLink;
            pr_sc3.readNext(0);
         }
         pr_sc3.close(0);
         this.cleanup();
      }

      public override void initialize( )
      {
         AV10Link = "";
         P00012_A591DocumentosLink = new string[] {""} ;
         A591DocumentosLink = "";
         pr_sc3 = new DataStoreProvider(context, new GeneXus.Programs.prcobtenerlinkpoliza__sc3(),
            new Object[][] {
                new Object[] {
               P00012_A591DocumentosLink
               }
            }
         );
         /* GeneXus formulas. */
      }

      private string AV8PolizaNumero ;
      private string AV9RutCorredor ;
      private string AV10Link ;
      private decimal AV11NroPolizaQBE ;
      private string A591DocumentosLink ;
      private DataStoreProvider pr_sc3;
      private string[] P00012_A591DocumentosLink ;
   }

   public class prcobtenerlinkpoliza__sc3 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// The field is static, so it is built once on the first getCursors call and shared by all
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00012;
            // Parameter order must follow the ? placeholders: the policy number as Number(18),
            // then RutCorredor as VarChar(20).
            prmP00012 = new Object[] {
            new ParDef("AV11NroPolizaQBE",GXType.Number,18,0) ,
            new ParDef("AV9RutCorredor",GXType.VarChar,20,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00012", "SELECT DocumentosLink FROM DOCUMENTOS WHERE DocumentosNroPolizaQBE = ? and DocumentosNroEndoso = 0 and DocumentosRutCorredor = ? ORDER BY DocumentosNroPolizaQBE, DocumentosNroEndoso, DocumentosRutCorredor", prmP00012)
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
