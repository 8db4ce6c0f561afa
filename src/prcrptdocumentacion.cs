/*
 * Renders a PDF listing of the PCTABLE_POLIZA rows that belong to one payment plan, using PdfPig,
 * and returns it as a base64 string. executePrivate runs one query ordered by session id and
 * sequence. It writes a title at the top of each new A4 page and one line of text per row, and
 * starts a new page after 46 rows. When no rows match, no document is built and the output stays
 * empty. The nested __sc3 helper holds the SQL and the mapping of the five result columns into the
 * P00042 buffers.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
namespace GeneXus.Programs {
   public class prcrptdocumentacion : GXProcedure
   {
      public prcrptdocumentacion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_PlanPagoId ,
                           out string aP1_base64 )
      {
         this.AV8PlanPagoId = aP0_PlanPagoId;
         this.AV9base64 = "" ;
         initialize();
         executePrivate();
         aP1_base64=this.AV9base64;
      }

      void executePrivate( )
      {
         AV10Document = new PdfDocumentBuilder();
         // Helvetica is one of the standard 14 fonts, so no font file is loaded. This single font
         // handle is used for all text.
         AV11Font = AV10Document.AddStandard14Font(Standard14Font.Helvetica);
         // AV13Line is the row slot on the current page, where 0 means no page is open yet.
         // AV14Rows counts all rows and decides whether the PDF is built.
         AV13Line = 0;
         AV14Rows = 0;
         /* Using cursor P00042 */
         pr_sc3.execute(0, new Object[] {AV8PlanPagoId});
         while ( (pr_sc3.getStatus(0) != 101) )
         {
            A597PCTable_PolizaPlanPagoDocumentadoFolio = P00042_A597PCTable_PolizaPlanPagoDocumentadoFolio[0];
            A575PCTable_PolizaaPolizaNumero = P00042_A575PCTable_PolizaaPolizaNumero[0];
            A576PCTable_PolizaaPolizaEndosoNumero = P00042_A576PCTable_PolizaaPolizaEndosoNumero[0];
            A579PCTable_PolizaPolizaEndosoFechaEmision = P00042_A579PCTable_PolizaPolizaEndosoFechaEmision[0];
            A580PCTable_PolizaPolizaEndosoMonto = P00042_A580PCTable_PolizaPolizaEndosoMonto[0];
            // A page is added only on the first row and after each reset, so an empty result never
            // adds a page. The title sits at y=800 and shows the plan id as an integer of up to 18
            // digits.
            if ( AV13Line == 0 )
            {
               AV12Page = AV10Document.AddPage(PageSize.A4);
               AV12Page.AddText( "Documentacion plan de pago "+StringUtil.Trim( StringUtil.Str( AV8PlanPagoId, 18, 0)), 14, new PdfPoint(40, 800), AV11Font);
               AV13Line = 1;
            }
            // Row slot n is drawn at y = 790 - 16n, so slot 1 is at 774 and slot 46 is at 54. The
            // endorsement number is printed with up to 4 digits and the amount with two decimals,
            // so 1500 becomes 1500.00.
            AV12Page.AddText( "Folio: "+A597PCTable_PolizaPlanPagoDocumentadoFolio+"   Poliza: "+A575PCTable_PolizaaPolizaNumero+"   Endoso: "+StringUtil.Trim( StringUtil.Str( A576PCTable_PolizaaPolizaEndosoNumero, 4, 0))+"   Emision: "+context.localUtil.TToC( A579PCTable_PolizaPolizaEndosoFechaEmision, 8, 5, 0, 3, "/", ":", " ")+"   Monto: "+StringUtil.Trim( StringUtil.Str( A580PCTable_PolizaPolizaEndosoMonto, 15, 2)), 10, new PdfPoint(40, 790-AV13Line*16), AV11Font);
            AV13Line = (short)(AV13Line+1);
            // After slot 46 is used the counter becomes 47 and is reset to 0, so the next row
            // opens a new page. Each page therefore holds 46 rows.
            if ( AV13Line > 46 )
            {
               AV13Line = 0;
            }
            AV14Rows = AV14Rows+1;
            pr_sc3.readNext(0);
         }
         pr_sc3.close(0);
         // With zero rows, Build is never called, and the out parameter keeps the empty string set
         // in execute.
         if ( AV14Rows > 0 )
         {
            AV9base64 = Convert.ToBase64String(AV10Document.Build());
         }
         this.cleanup();
      }

      public override void initialize( )
      {
         P00042_A597PCTable_PolizaPlanPagoDocumentadoFolio = new string[] {""} ;
         P00042_A575PCTable_PolizaaPolizaNumero = new string[] {""} ;
         P00042_A576PCTable_PolizaaPolizaEndosoNumero = new short[1] ;
         P00042_A579PCTable_PolizaPolizaEndosoFechaEmision = new DateTime[] {DateTime.MinValue} ;
         P00042_A580PCTable_PolizaPolizaEndosoMonto = new decimal[1] ;
         A597PCTable_PolizaPlanPagoDocumentadoFolio = "";
         A575PCTable_PolizaaPolizaNumero = "";
         A579PCTable_PolizaPolizaEndosoFechaEmision = DateTime.MinValue;
         pr_sc3 = new DataStoreProvider(context, new GeneXus.Programs.prcrptdocumentacion__sc3(),
            new Object[][] {
                new Object[] {
               P00042_A597PCTable_PolizaPlanPagoDocumentadoFolio, P00042_A575PCTable_PolizaaPolizaNumero, P00042_A576PCTable_PolizaaPolizaEndosoNumero, P00042_A579PCTable_PolizaPolizaEndosoFechaEmision, P00042_A580PCTable_PolizaPolizaEndosoMonto
               }
            }
         );
         /* GeneXus formulas. */
      }

      private short A576PCTable_PolizaaPolizaEndosoNumero ;
      private short AV13Line ;
      private int AV14Rows ;
      private long AV8PlanPagoId ;
      private decimal A580PCTable_PolizaPolizaEndosoMonto ;
      private string AV9base64 ;
      private string A597PCTable_PolizaPlanPagoDocumentadoFolio ;
      private string A575PCTable_PolizaaPolizaNumero ;
      private DateTime A579PCTable_PolizaPolizaEndosoFechaEmision ;
      private PdfDocumentBuilder AV10Document ;
      private PdfDocumentBuilder.AddedFont AV11Font ;
      private PdfPageBuilder AV12Page ;
      private DataStoreProvider pr_sc3;
      private string[] P00042_A597PCTable_PolizaPlanPagoDocumentadoFolio ;
      private string[] P00042_A575PCTable_PolizaaPolizaNumero ;
      private short[] P00042_A576PCTable_PolizaaPolizaEndosoNumero ;
      private DateTime[] P00042_A579PCTable_PolizaPolizaEndosoFechaEmision ;
      private decimal[] P00042_A580PCTable_PolizaPolizaEndosoMonto ;
   }

   public class prcrptdocumentacion__sc3 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// The field is static, so it is built once on the first getCursors call and shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00042;
            prmP00042 = new Object[] {
            new ParDef("AV8PlanPagoId",GXType.Int64,18,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00042", "SELECT PCTable_PolizaPlanPagoDocumentadoFolio, PCTable_PolizaaPolizaNumero, PCTable_PolizaaPolizaEndosoNumero, PCTable_PolizaPolizaEndosoFechaEmision, PCTable_PolizaPolizaEndosoMonto FROM PCTABLE_POLIZA WHERE PCTable_PolizaPlanPagoId = ? ORDER BY PCTable_PolizaSesionId, PCTable_PolizaSecuencia", prmP00042)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The five columns are read by 1-based position, in SELECT order, into buffers 0 to
               // 4. The date column uses getGXDateTime to match the DateTime buffer.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  return;
         }
      }

   }

}
