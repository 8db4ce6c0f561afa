/*
 * Maps a list of policy and endorsement pairs to the proposal numbers stored in DOCUMENTOS. For
 * each input item, executePrivate parses both text fields to numbers, runs one query for that pair
 * and appends one output item per matching row. Results keep input order, then the query's ORDER
 * BY order. The output collection is created in execute before initialize, so it comes back empty
 * when the input is empty or nothing matches. The nested __sc3 helper holds the SQL and the
 * mapping of the three result columns into the P00032 buffers.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class prcobtenernropropuestapoliza_dv : GXProcedure
   {
      public prcobtenernropropuestapoliza_dv( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GXBaseCollection<SdtSDTPolizasEndoso_SDTPolizasEndosoItem> aP0_SDTPolizasEndoso ,
                           out GXBaseCollection<SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem> aP1_SDTPolizaNroPropuesta )
      {
         this.AV8SDTPolizasEndoso = aP0_SDTPolizasEndoso;
         // The collection is created here rather than in initialize, so the out parameter gets a
         // collection even when no row is added.
         this.AV9SDTPolizaNroPropuesta = new GXBaseCollection<SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem>( context, "SDTPolizaNroPropuestaItem", "PortalCorredores") ;
         initialize();
         executePrivate();
         aP1_SDTPolizaNroPropuesta=this.AV9SDTPolizaNroPropuesta;
      }

      void executePrivate( )
      {
         // Input items are walked with a 1-based index up to Count.
         AV14GXV1 = 1;
         while ( AV14GXV1 <= AV8SDTPolizasEndoso.Count )
         {
            AV10itemSDTPolizasEndoso = AV8SDTPolizasEndoso.Item(AV14GXV1);
            AV11NroPolizaQBE = NumberUtil.Val( AV10itemSDTPolizasEndoso.gxTpr_Polizanumero, ".");
            // The endorsement text goes through a decimal parse and then an explicit cast to
            // short. "3" gives 3, and fractions are truncated toward zero. A value outside the
            // short range makes the cast throw OverflowException.
            AV12NroEndoso = (short)(NumberUtil.Val( AV10itemSDTPolizasEndoso.gxTpr_Polizaendosonumeros, "."));
            /* Using cursor P00032 */
            pr_sc3.execute(0, new Object[] {AV11NroPolizaQBE, AV12NroEndoso});
            while ( (pr_sc3.getStatus(0) != 101) )
            {
               A588DocumentosNroPolizaQBE = P00032_A588DocumentosNroPolizaQBE[0];
               A589DocumentosNroEndoso = P00032_A589DocumentosNroEndoso[0];
               A590DocumentosNroPropuesta = P00032_A590DocumentosNroPropuesta[0];
               // A fresh item is created for each row and filled from the buffer values copied
               // just above.
               AV13itemNroPropuesta = new SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem(context);
               AV13itemNroPropuesta.gxTpr_Documentosnropolizaqbe = A588DocumentosNroPolizaQBE;
               AV13itemNroPropuesta.gxTpr_Documentosnroendoso = A589DocumentosNroEndoso;
               AV13itemNroPropuesta.gxTpr_Documentosnropropuesta = A590DocumentosNroPropuesta;
               AV9SDTPolizaNroPropuesta.Add(AV13itemNroPropuesta, 0);
               pr_sc3.readNext(0);
            }
            // The cursor is closed once per input item, before the next pair executes it again.
            pr_sc3.close(0);
            AV14GXV1 = AV14GXV1+1;
         }
         this.cleanup();
      }

      public override void initialize( )
      {
         P00032_A588DocumentosNroPolizaQBE = new decimal[1] ;
         P00032_A589DocumentosNroEndoso = new short[1] ;
         P00032_A590DocumentosNroPropuesta = new string[] {""} ;
         A590DocumentosNroPropuesta = "";
         pr_sc3 = new DataStoreProvider(context, new GeneXus.Programs.prcobtenernropropuestapoliza_dv__sc3(),
            new Object[][] {
                new Object[] {
               P00032_A588DocumentosNroPolizaQBE, P00032_A589DocumentosNroEndoso, P00032_A590DocumentosNroPropuesta
               }
            }
         );
         /* GeneXus formulas. */
      }

      private short AV12NroEndoso ;
      private short A589DocumentosNroEndoso ;
      private int AV14GXV1 ;
      private decimal AV11NroPolizaQBE ;
      private decimal A588DocumentosNroPolizaQBE ;
      private string A590DocumentosNroPropuesta ;
      private GXBaseCollection<SdtSDTPolizasEndoso_SDTPolizasEndosoItem> AV8SDTPolizasEndoso ;
      private GXBaseCollection<SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem> AV9SDTPolizaNroPropuesta ;
      private SdtSDTPolizasEndoso_SDTPolizasEndosoItem AV10itemSDTPolizasEndoso ;
      private SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem AV13itemNroPropuesta ;
      private DataStoreProvider pr_sc3;
      private decimal[] P00032_A588DocumentosNroPolizaQBE ;
      private short[] P00032_A589DocumentosNroEndoso ;
      private string[] P00032_A590DocumentosNroPropuesta ;
   }

   public class prcobtenernropropuestapoliza_dv__sc3 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00032;
            prmP00032 = new Object[] {
            new ParDef("AV11NroPolizaQBE",GXType.Number,18,0) ,
            new ParDef("AV12NroEndoso",GXType.Int16,4,0)
            };
            // The selected columns feed the output item directly. DocumentosRutCorredor is used
            // only for ordering.
            def= new CursorDef[] {
                new CursorDef("P00032", "SELECT DocumentosNroPolizaQBE, DocumentosNroEndoso, DocumentosNroPropuesta FROM DOCUMENTOS WHERE DocumentosNroPolizaQBE = ? and DocumentosNroEndoso = ? ORDER BY DocumentosNroPolizaQBE, DocumentosNroEndoso, DocumentosRutCorredor", prmP00032)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by 1-based position, in SELECT order, into buffers 0 to 2. This
               // matches the array order given to DataStoreProvider in initialize.
               case 0 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }

   }

}
