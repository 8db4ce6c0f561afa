/*
 * Builds the option list for a dropdown filter on a policy endorsements grid. execute copies its
 * inputs to fields, and initialize creates the collections and the data store. executePrivate
 * reads the saved grid state to get a session id and a policy number, then runs one of two
 * DISTINCT prefix queries chosen by the dropdown name. Each matching value goes into AV14Options,
 * and all three option collections are returned as JSON strings through the out parameters. The
 * nested __sc3 helper supplies the SQL text, the parameter types and the column-to-buffer mapping
 * that the data store uses.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class polizas_dv_endososgetfilterdata : GXProcedure
   {
      public polizas_dv_endososgetfilterdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The three out strings start empty and are overwritten at the end of executePrivate with
      /// the JSON of the three collections.
      /// </summary>
      public void execute( string aP0_DDOName ,
                           string aP1_SearchTxt ,
                           string aP2_SearchTxtTo ,
                           out string aP3_OptionsJson ,
                           out string aP4_OptionsDescJson ,
                           out string aP5_OptionIndexesJson )
      {
         this.AV8DDOName = aP0_DDOName;
         this.AV9SearchTxt = aP1_SearchTxt;
         this.AV10SearchTxtTo = aP2_SearchTxtTo;
         this.AV11OptionsJson = "" ;
         this.AV12OptionsDescJson = "" ;
         this.AV13OptionIndexesJson = "" ;
         // initialize must run before executePrivate, because it creates the collections, the grid
         // state object and pr_sc3 that executePrivate uses.
         initialize();
         executePrivate();
         aP3_OptionsJson=this.AV11OptionsJson;
         aP4_OptionsDescJson=this.AV12OptionsDescJson;
         aP5_OptionIndexesJson=this.AV13OptionIndexesJson;
      }

      void executePrivate( )
      {
         // Loads the grid state stored under the key Polizas_dv_EndososGridState and parses it as
         // WWPGridState XML. The two parameter filters it carries scope both queries below.
         AV17GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "Polizas_dv_EndososGridState"), null, "WWPGridState", "PortalCorredores");
         // Filter values are walked with a 1-based index up to Count. A name matching neither
         // parameter is ignored, and if a name appears twice the later value wins. If a name does
         // not appear, its field keeps the empty string set in initialize.
         AV23GXV1 = 1;
         while ( AV23GXV1 <= AV17GridState.gxTpr_Filtervalues.Count )
         {
            AV18GridStateFilterValue = AV17GridState.gxTpr_Filtervalues.Item(AV23GXV1);
            if ( StringUtil.StrCmp(AV18GridStateFilterValue.gxTpr_Name, "PARM_&PCTABLE_POLIZASESIONID") == 0 )
            {
               AV19PCTable_PolizaSesionId = AV18GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV18GridStateFilterValue.gxTpr_Name, "PARM_&PCTABLE_POLIZAAPOLIZANUMERO") == 0 )
            {
               AV20PCTable_PolizaaPolizaNumero = AV18GridStateFilterValue.gxTpr_Value;
            }
            AV23GXV1 = AV23GXV1+1;
         }
         // Turns the search text into a prefix pattern for LIKE by removing trailing blanks and
         // appending %. For example, "End  " becomes "End%", and an empty search becomes "%",
         // which matches any non-null value in the scoped rows.
         lV21SearchTxt = StringUtil.Concat( StringUtil.RTrim( AV9SearchTxt), "%", "");
         // The dropdown name is upper-cased before comparing, so the match ignores case. A name
         // matching neither branch runs no query, and the options stay empty.
         if ( StringUtil.StrCmp(StringUtil.Upper( AV8DDOName), "DDO_PCTABLE_POLIZATIPOENDOSONOMBRE") == 0 )
         {
            /* Using cursor P00052 */
            pr_sc3.execute(0, new Object[] {AV19PCTable_PolizaSesionId, AV20PCTable_PolizaaPolizaNumero, lV21SearchTxt});
            // Reads rows until getStatus returns 101, which ends the loop. Each pass copies the
            // current column out of the buffer that getResults filled, before readNext overwrites
            // it.
            while ( (pr_sc3.getStatus(0) != 101) )
            {
               A578PCTable_PolizaTipoEndosoNombre = P00052_A578PCTable_PolizaTipoEndosoNombre[0];
               // The query is DISTINCT and ordered by the value, so options arrive sorted and
               // without repeats.
               AV14Options.Add(A578PCTable_PolizaTipoEndosoNombre, 0);
               pr_sc3.readNext(0);
            }
            pr_sc3.close(0);
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV8DDOName), "DDO_PCTABLE_POLIZAPLANPAGODOCUMENTADOFOLIO") == 0 )
         {
            /* Using cursor P00053 */
            pr_sc3.execute(1, new Object[] {AV19PCTable_PolizaSesionId, AV20PCTable_PolizaaPolizaNumero, lV21SearchTxt});
            while ( (pr_sc3.getStatus(1) != 101) )
            {
               A597PCTable_PolizaPlanPagoDocumentadoFolio = P00053_A597PCTable_PolizaPlanPagoDocumentadoFolio[0];
               AV14Options.Add(A597PCTable_PolizaPlanPagoDocumentadoFolio, 0);
               pr_sc3.readNext(1);
            }
            pr_sc3.close(1);
         }
         // No branch adds items to AV15OptionsDesc or AV16OptionIndexes, so their JSON reflects
         // the empty collections created in initialize.
         AV11OptionsJson = AV14Options.ToJSonString(false);
         AV12OptionsDescJson = AV15OptionsDesc.ToJSonString(false);
         AV13OptionIndexesJson = AV16OptionIndexes.ToJSonString(false);
         this.cleanup();
      }

      public override void initialize( )
      {
         AV14Options = new GxSimpleCollection<string>();
         AV15OptionsDesc = new GxSimpleCollection<string>();
         AV16OptionIndexes = new GxSimpleCollection<string>();
         AV17GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
         AV19PCTable_PolizaSesionId = "";
         AV20PCTable_PolizaaPolizaNumero = "";
         lV21SearchTxt = "";
         A578PCTable_PolizaTipoEndosoNombre = "";
         A597PCTable_PolizaPlanPagoDocumentadoFolio = "";
         P00052_A578PCTable_PolizaTipoEndosoNombre = new string[] {""} ;
         P00053_A597PCTable_PolizaPlanPagoDocumentadoFolio = new string[] {""} ;
         // getResults writes each fetched row into the buffer arrays passed here. The outer index
         // is the cursor number and the inner list gives the buffer order, so cursor 0 fills
         // P00052 and cursor 1 fills P00053.
         pr_sc3 = new DataStoreProvider(context, new GeneXus.Programs.polizas_dv_endososgetfilterdata__sc3(),
            new Object[][] {
                new Object[] {
               P00052_A578PCTable_PolizaTipoEndosoNombre
               }
               , new Object[] {
               P00053_A597PCTable_PolizaPlanPagoDocumentadoFolio
               }
            }
         );
         /* GeneXus formulas. */
      }

      private int AV23GXV1 ;
      private string AV8DDOName ;
      private string AV9SearchTxt ;
      private string AV10SearchTxtTo ;
      private string AV11OptionsJson ;
      private string AV12OptionsDescJson ;
      private string AV13OptionIndexesJson ;
      private string AV19PCTable_PolizaSesionId ;
      private string AV20PCTable_PolizaaPolizaNumero ;
      private string lV21SearchTxt ;
      private string A578PCTable_PolizaTipoEndosoNombre ;
      private string A597PCTable_PolizaPlanPagoDocumentadoFolio ;
      private GxSimpleCollection<string> AV14Options ;
      private GxSimpleCollection<string> AV15OptionsDesc ;
      private GxSimpleCollection<string> AV16OptionIndexes ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV17GridState ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV18GridStateFilterValue ;
      private DataStoreProvider pr_sc3;
      private string[] P00052_A578PCTable_PolizaTipoEndosoNombre ;
      private string[] P00053_A597PCTable_PolizaPlanPagoDocumentadoFolio ;
   }

   /// <summary>
   /// Describes the two cursors that the data store runs by index: 0 for endorsement type names and
   /// 1 for documented payment plan folios. Both are scoped by session id and policy number.
   /// </summary>
   public class polizas_dv_endososgetfilterdata__sc3 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// The field is static, so the definitions are built on the first getCursors call and shared
      /// by every instance afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00052;
            // Parameter order must match the ? placeholders in the SQL: session id, policy number,
            // then the LIKE pattern.
            prmP00052 = new Object[] {
            new ParDef("AV19PCTable_PolizaSesionId",GXType.VarChar,40,0) ,
            new ParDef("AV20PCTable_PolizaaPolizaNumero",GXType.VarChar,40,0) ,
            new ParDef("lV21SearchTxt",GXType.VarChar,100,0)
            };
            Object[] prmP00053;
            prmP00053 = new Object[] {
            new ParDef("AV19PCTable_PolizaSesionId",GXType.VarChar,40,0) ,
            new ParDef("AV20PCTable_PolizaaPolizaNumero",GXType.VarChar,40,0) ,
            new ParDef("lV21SearchTxt",GXType.VarChar,40,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00052", "SELECT DISTINCT PCTable_PolizaTipoEndosoNombre FROM PCTABLE_POLIZA WHERE PCTable_PolizaSesionId = ? and PCTable_PolizaaPolizaNumero = ? and PCTable_PolizaTipoEndosoNombre like ? ORDER BY PCTable_PolizaTipoEndosoNombre", prmP00052)
               ,new CursorDef("P00053", "SELECT DISTINCT PCTable_PolizaPlanPagoDocumentadoFolio FROM PCTABLE_POLIZA WHERE PCTable_PolizaSesionId = ? and PCTable_PolizaaPolizaNumero = ? and PCTable_PolizaPlanPagoDocumentadoFolio like ? ORDER BY PCTable_PolizaPlanPagoDocumentadoFolio", prmP00053)
            };
         }
      }

      /// <summary>
      /// Both cursors select one varchar column, so each case reads column 1 (1-based) into slot 0
      /// of the first buffer array.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
         }
      }

   }

}
