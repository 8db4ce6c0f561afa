namespace GeneXus.Programs {
   using System;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using GeneXus.Htmlcontrols;
   using GeneXus.Http.Client;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Db2;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Http.Server;
   using GeneXus.Management;
   using GeneXus.Security;
   using GeneXus.Storage;
   /// <summary>
   /// polizas_dv_endosos
   /// </summary>
   public partial class polizas_dv_endosos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Counts the endosos that match the current session, policy and column filters, so the pager
      /// knows how many pages exist. It runs its own count cursor each time and never reuses a
      /// cached total.
      /// </summary>
      protected int subGrid_fnc_Recordcount( )
      {
         // Refresh the ds copies from the live filter values before the cursor is built, or the
         // count would use the filters from the previous request.
         AV285Polizas_dv_endososds_1_pctable_polizasesionid = AV217PCTable_PolizaSesionId;
         AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero = AV218PCTable_PolizaaPolizaNumero;
         AV287Polizas_dv_endososds_3_tfpctable_polizaapolizaendosonumero = AV219TFPCTable_PolizaaPolizaEndosoNumero;
         AV288Polizas_dv_endososds_4_tfpctable_polizaapolizaendosonumero_to = AV220TFPCTable_PolizaaPolizaEndosoNumero_To;
         AV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre = AV221TFPCTable_PolizaTipoEndosoNombre;
         AV290Polizas_dv_endososds_6_tfpctable_polizatipoendosonombre_sel = AV222TFPCTable_PolizaTipoEndosoNombre_Sel;
         AV291Polizas_dv_endososds_7_tfpctable_polizapolizaendosofechaemision = AV223TFPCTable_PolizaPolizaEndosoFechaEmision;
         AV292Polizas_dv_endososds_8_tfpctable_polizapolizaendosofechaemision_to = AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To;
         AV293Polizas_dv_endososds_9_tfpctable_polizapolizaendosomonto = AV227TFPCTable_PolizaPolizaEndosoMonto;
         AV294Polizas_dv_endososds_10_tfpctable_polizapolizaendosomonto_to = AV228TFPCTable_PolizaPolizaEndosoMonto_To;
         AV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio = AV229TFPCTable_PolizaPlanPagoDocumentadoFolio;
         AV296Polizas_dv_endososds_12_tfpctable_polizaplanpagodocumentadofolio_sel = AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel;
         // dynParam gets the raw text filters, not the "%" versions built below, along with the
         // order settings and the table values.
         pr_sc3.dynParam(1, new Object[]{ new Object[]{
                                              AV287Polizas_dv_endososds_3_tfpctable_polizaapolizaendosonumero ,
                                              AV288Polizas_dv_endososds_4_tfpctable_polizaapolizaendosonumero_to ,
                                              AV290Polizas_dv_endososds_6_tfpctable_polizatipoendosonombre_sel ,
                                              AV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre ,
                                              AV291Polizas_dv_endososds_7_tfpctable_polizapolizaendosofechaemision ,
                                              AV292Polizas_dv_endososds_8_tfpctable_polizapolizaendosofechaemision_to ,
                                              AV293Polizas_dv_endososds_9_tfpctable_polizapolizaendosomonto ,
                                              AV294Polizas_dv_endososds_10_tfpctable_polizapolizaendosomonto_to ,
                                              AV296Polizas_dv_endososds_12_tfpctable_polizaplanpagodocumentadofolio_sel ,
                                              AV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio ,
                                              A576PCTable_PolizaaPolizaEndosoNumero ,
                                              A578PCTable_PolizaTipoEndosoNombre ,
                                              A579PCTable_PolizaPolizaEndosoFechaEmision ,
                                              A580PCTable_PolizaPolizaEndosoMonto ,
                                              A597PCTable_PolizaPlanPagoDocumentadoFolio ,
                                              AV36OrderedBy ,
                                              AV37OrderedDsc ,
                                              A573PCTable_PolizaSesionId ,
                                              AV217PCTable_PolizaSesionId ,
                                              A575PCTable_PolizaaPolizaNumero ,
                                              AV218PCTable_PolizaaPolizaNumero ,
                                              AV285Polizas_dv_endososds_1_pctable_polizasesionid ,
                                              AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero } ,
                                              new int[]{
                                              2, 2, 7, 7, 8, 8, 9, 9, 7, 7,
                                              2, 10, 7, 10, 8, 10, 9, 10, 7, 10,
                                              2, 10, 7, 7, 7, 10, 7, 7, 7
                                              }
         });
         // Trailing blanks are trimmed before "%" is added, so the filter works as a prefix match:
         // "AUTO   " becomes "AUTO%". An empty filter becomes "%".
         lV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre = StringUtil.Concat( StringUtil.RTrim( AV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre), "%", "");
         // Same prefix rule for the folio text filter.
         lV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio = StringUtil.Concat( StringUtil.RTrim( AV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio), "%", "");
         /* Using cursor H00493 */
         pr_sc3.execute(1, new Object[] {AV285Polizas_dv_endososds_1_pctable_polizasesionid, AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero, AV217PCTable_PolizaSesionId, AV218PCTable_PolizaaPolizaNumero, AV287Polizas_dv_endososds_3_tfpctable_polizaapolizaendosonumero, AV288Polizas_dv_endososds_4_tfpctable_polizaapolizaendosonumero_to, lV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre, AV290Polizas_dv_endososds_6_tfpctable_polizatipoendosonombre_sel, AV291Polizas_dv_endososds_7_tfpctable_polizapolizaendosofechaemision, AV292Polizas_dv_endososds_8_tfpctable_polizapolizaendosofechaemision_to, AV293Polizas_dv_endososds_9_tfpctable_polizapolizaendosomonto, AV294Polizas_dv_endososds_10_tfpctable_polizapolizaendosomonto_to, lV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio, AV296Polizas_dv_endososds_12_tfpctable_polizaplanpagodocumentadofolio_sel});
         // A count query gives one row, so the total is taken from element 0.
         GRID_nRecordCount = H00493_AGRID_nRecordCount[0];
         // Close cursor 1 so the next count can open it again.
         pr_sc3.close(1);
         return (int)(GRID_nRecordCount) ;
      }

      /// <summary>
      /// Page size for the grid. Returns -1 when subGrid_Rows is zero or negative, so callers get
      /// -1 instead of a row count.
      /// </summary>
      protected int subGrid_fnc_Recordsperpage( )
      {
         if ( subGrid_Rows > 0 )
         {
            return subGrid_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      protected int subGrid_fnc_Currentpage( )
      {
         // The first-record offset is divided in decimal, cut to a whole number and made 1-based.
         // For example, offset 20 with 10 rows gives 20/10 = 2, plus 1 = page 3. Offset 25 gives
         // 2.5, cut to 2, which is also page 3.
         return (int)(NumberUtil.Int( (long)(decimal)(GRID_nFirstRecordOnPage/ (decimal)(subGrid_fnc_Recordsperpage( )))+1)) ;
      }

      /// <summary>
      /// Moves the grid back to offset 0. The filter copies are refreshed first so that
      /// gxgrGrid_refresh and any later count use the current filters.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         AV285Polizas_dv_endososds_1_pctable_polizasesionid = AV217PCTable_PolizaSesionId;
         AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero = AV218PCTable_PolizaaPolizaNumero;
         AV287Polizas_dv_endososds_3_tfpctable_polizaapolizaendosonumero = AV219TFPCTable_PolizaaPolizaEndosoNumero;
         AV288Polizas_dv_endososds_4_tfpctable_polizaapolizaendosonumero_to = AV220TFPCTable_PolizaaPolizaEndosoNumero_To;
         AV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre = AV221TFPCTable_PolizaTipoEndosoNombre;
         AV290Polizas_dv_endososds_6_tfpctable_polizatipoendosonombre_sel = AV222TFPCTable_PolizaTipoEndosoNombre_Sel;
         AV291Polizas_dv_endososds_7_tfpctable_polizapolizaendosofechaemision = AV223TFPCTable_PolizaPolizaEndosoFechaEmision;
         AV292Polizas_dv_endososds_8_tfpctable_polizapolizaendosofechaemision_to = AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To;
         AV293Polizas_dv_endososds_9_tfpctable_polizapolizaendosomonto = AV227TFPCTable_PolizaPolizaEndosoMonto;
         AV294Polizas_dv_endososds_10_tfpctable_polizapolizaendosomonto_to = AV228TFPCTable_PolizaPolizaEndosoMonto_To;
         AV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio = AV229TFPCTable_PolizaPlanPagoDocumentadoFolio;
         AV296Polizas_dv_endososds_12_tfpctable_polizaplanpagodocumentadofolio_sel = AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel;
         GRID_nFirstRecordOnPage = 0;
         // Stores the offset in a hidden field as a plain integer (up to 15 digits, no decimals),
         // so it goes back with the next post.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is only redrawn here in full-AJAX mode. Otherwise only the hidden field and
         // the hashes are sent.
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV217PCTable_PolizaSesionId, AV218PCTable_PolizaaPolizaNumero, AV219TFPCTable_PolizaaPolizaEndosoNumero, AV220TFPCTable_PolizaaPolizaEndosoNumero_To, AV221TFPCTable_PolizaTipoEndosoNombre, AV222TFPCTable_PolizaTipoEndosoNombre_Sel, AV223TFPCTable_PolizaPolizaEndosoFechaEmision, AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To, AV227TFPCTable_PolizaPolizaEndosoMonto, AV228TFPCTable_PolizaPolizaEndosoMonto_To, AV229TFPCTable_PolizaPlanPagoDocumentadoFolio, AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel, AV299Pgmname, AV36OrderedBy, AV37OrderedDsc, AV16SDTPolizaNroPropuesta, AV285Polizas_dv_endososds_1_pctable_polizasesionid, AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero) ;
         }
         // The integrity hashes are sent after the hidden fields change, so they cover the new
         // values.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Advances one page. Returns 0 when it moved and more rows may follow, and 2 when it stayed
      /// put or hit EOF.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         AV285Polizas_dv_endososds_1_pctable_polizasesionid = AV217PCTable_PolizaSesionId;
         AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero = AV218PCTable_PolizaaPolizaNumero;
         AV287Polizas_dv_endososds_3_tfpctable_polizaapolizaendosonumero = AV219TFPCTable_PolizaaPolizaEndosoNumero;
         AV288Polizas_dv_endososds_4_tfpctable_polizaapolizaendosonumero_to = AV220TFPCTable_PolizaaPolizaEndosoNumero_To;
         AV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre = AV221TFPCTable_PolizaTipoEndosoNombre;
         AV290Polizas_dv_endososds_6_tfpctable_polizatipoendosonombre_sel = AV222TFPCTable_PolizaTipoEndosoNombre_Sel;
         AV291Polizas_dv_endososds_7_tfpctable_polizapolizaendosofechaemision = AV223TFPCTable_PolizaPolizaEndosoFechaEmision;
         AV292Polizas_dv_endososds_8_tfpctable_polizapolizaendosofechaemision_to = AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To;
         AV293Polizas_dv_endososds_9_tfpctable_polizapolizaendosomonto = AV227TFPCTable_PolizaPolizaEndosoMonto;
         AV294Polizas_dv_endososds_10_tfpctable_polizapolizaendosomonto_to = AV228TFPCTable_PolizaPolizaEndosoMonto_To;
         AV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio = AV229TFPCTable_PolizaPlanPagoDocumentadoFolio;
         AV296Polizas_dv_endososds_12_tfpctable_polizaplanpagodocumentadofolio_sel = AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel;
         // The total is counted again on every call, so changes in the data since the last request
         // are taken into account.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // Moves only when the total is at least one page and EOF is not set. Otherwise it returns
         // 2 and leaves the offset as it was.
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            // For example, offset 10 with 10 rows becomes 20.
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         if ( GRID_nEOF == 1 )
         {
            GRID_nFirstRecordOnPage = GRID_nCurrentRecord;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // Only this pager also puts the new offset on GridContainer as an object property.
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV217PCTable_PolizaSesionId, AV218PCTable_PolizaaPolizaNumero, AV219TFPCTable_PolizaaPolizaEndosoNumero, AV220TFPCTable_PolizaaPolizaEndosoNumero_To, AV221TFPCTable_PolizaTipoEndosoNombre, AV222TFPCTable_PolizaTipoEndosoNombre_Sel, AV223TFPCTable_PolizaPolizaEndosoFechaEmision, AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To, AV227TFPCTable_PolizaPolizaEndosoMonto, AV228TFPCTable_PolizaPolizaEndosoMonto_To, AV229TFPCTable_PolizaPlanPagoDocumentadoFolio, AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel, AV299Pgmname, AV36OrderedBy, AV37OrderedDsc, AV16SDTPolizaNroPropuesta, AV285Polizas_dv_endososds_1_pctable_polizasesionid, AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero) ;
         }
         send_integrity_footer_hashes( ) ;
         // 0 means the grid can page forward again, 2 means it has reached EOF.
         return (short)((GRID_nEOF==0) ? 0 : 2) ;
      }

      /// <summary>
      /// Goes back one page. Returns 2 and leaves the offset unchanged when there is not a full
      /// page before it.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         AV285Polizas_dv_endososds_1_pctable_polizasesionid = AV217PCTable_PolizaSesionId;
         AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero = AV218PCTable_PolizaaPolizaNumero;
         AV287Polizas_dv_endososds_3_tfpctable_polizaapolizaendosonumero = AV219TFPCTable_PolizaaPolizaEndosoNumero;
         AV288Polizas_dv_endososds_4_tfpctable_polizaapolizaendosonumero_to = AV220TFPCTable_PolizaaPolizaEndosoNumero_To;
         AV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre = AV221TFPCTable_PolizaTipoEndosoNombre;
         AV290Polizas_dv_endososds_6_tfpctable_polizatipoendosonombre_sel = AV222TFPCTable_PolizaTipoEndosoNombre_Sel;
         AV291Polizas_dv_endososds_7_tfpctable_polizapolizaendosofechaemision = AV223TFPCTable_PolizaPolizaEndosoFechaEmision;
         AV292Polizas_dv_endososds_8_tfpctable_polizapolizaendosofechaemision_to = AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To;
         AV293Polizas_dv_endososds_9_tfpctable_polizapolizaendosomonto = AV227TFPCTable_PolizaPolizaEndosoMonto;
         AV294Polizas_dv_endososds_10_tfpctable_polizapolizaendosomonto_to = AV228TFPCTable_PolizaPolizaEndosoMonto_To;
         AV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio = AV229TFPCTable_PolizaPlanPagoDocumentadoFolio;
         AV296Polizas_dv_endososds_12_tfpctable_polizaplanpagodocumentadofolio_sel = AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel;
         // The offset must be at least one page size, so it can never go below 0. For example,
         // offset 15 with 10 rows goes to 5, but offset 5 stays where it is.
         if ( ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) ) )
         {
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage-subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV217PCTable_PolizaSesionId, AV218PCTable_PolizaaPolizaNumero, AV219TFPCTable_PolizaaPolizaEndosoNumero, AV220TFPCTable_PolizaaPolizaEndosoNumero_To, AV221TFPCTable_PolizaTipoEndosoNombre, AV222TFPCTable_PolizaTipoEndosoNombre_Sel, AV223TFPCTable_PolizaPolizaEndosoFechaEmision, AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To, AV227TFPCTable_PolizaPolizaEndosoMonto, AV228TFPCTable_PolizaPolizaEndosoMonto_To, AV229TFPCTable_PolizaPlanPagoDocumentadoFolio, AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel, AV299Pgmname, AV36OrderedBy, AV37OrderedDsc, AV16SDTPolizaNroPropuesta, AV285Polizas_dv_endososds_1_pctable_polizasesionid, AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Jumps to the start of the last page, worked out from a fresh count.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         AV285Polizas_dv_endososds_1_pctable_polizasesionid = AV217PCTable_PolizaSesionId;
         AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero = AV218PCTable_PolizaaPolizaNumero;
         AV287Polizas_dv_endososds_3_tfpctable_polizaapolizaendosonumero = AV219TFPCTable_PolizaaPolizaEndosoNumero;
         AV288Polizas_dv_endososds_4_tfpctable_polizaapolizaendosonumero_to = AV220TFPCTable_PolizaaPolizaEndosoNumero_To;
         AV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre = AV221TFPCTable_PolizaTipoEndosoNombre;
         AV290Polizas_dv_endososds_6_tfpctable_polizatipoendosonombre_sel = AV222TFPCTable_PolizaTipoEndosoNombre_Sel;
         AV291Polizas_dv_endososds_7_tfpctable_polizapolizaendosofechaemision = AV223TFPCTable_PolizaPolizaEndosoFechaEmision;
         AV292Polizas_dv_endososds_8_tfpctable_polizapolizaendosofechaemision_to = AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To;
         AV293Polizas_dv_endososds_9_tfpctable_polizapolizaendosomonto = AV227TFPCTable_PolizaPolizaEndosoMonto;
         AV294Polizas_dv_endososds_10_tfpctable_polizapolizaendosomonto_to = AV228TFPCTable_PolizaPolizaEndosoMonto_To;
         AV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio = AV229TFPCTable_PolizaPlanPagoDocumentadoFolio;
         AV296Polizas_dv_endososds_12_tfpctable_polizaplanpagodocumentadofolio_sel = AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel;
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // A total that fits on one page, including an empty result, puts the offset at 0.
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // When the total divides evenly, the last page is a full page. For example, 30 rows at
            // 10 per page gives offset 20.
            if ( (int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( ))) == 0 )
            {
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-subGrid_fnc_Recordsperpage( ));
            }
            else
            {
               // Otherwise the last page holds the remainder. For example, 25 rows at 10 per page
               // gives 25 % 10 = 5, so the offset is 25 - 5 = 20.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV217PCTable_PolizaSesionId, AV218PCTable_PolizaaPolizaNumero, AV219TFPCTable_PolizaaPolizaEndosoNumero, AV220TFPCTable_PolizaaPolizaEndosoNumero_To, AV221TFPCTable_PolizaTipoEndosoNombre, AV222TFPCTable_PolizaTipoEndosoNombre_Sel, AV223TFPCTable_PolizaPolizaEndosoFechaEmision, AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To, AV227TFPCTable_PolizaPolizaEndosoMonto, AV228TFPCTable_PolizaPolizaEndosoMonto_To, AV229TFPCTable_PolizaPlanPagoDocumentadoFolio, AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel, AV299Pgmname, AV36OrderedBy, AV37OrderedDsc, AV16SDTPolizaNroPropuesta, AV285Polizas_dv_endososds_1_pctable_polizasesionid, AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Goes to a 1-based page number. Page 3 at 10 rows gives offset 10 * (3 - 1) = 20. Zero or a
      /// negative number goes to offset 0.
      /// </summary>
      protected int subgrid_gotopage( int nPageNo )
      {
         AV285Polizas_dv_endososds_1_pctable_polizasesionid = AV217PCTable_PolizaSesionId;
         AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero = AV218PCTable_PolizaaPolizaNumero;
         AV287Polizas_dv_endososds_3_tfpctable_polizaapolizaendosonumero = AV219TFPCTable_PolizaaPolizaEndosoNumero;
         AV288Polizas_dv_endososds_4_tfpctable_polizaapolizaendosonumero_to = AV220TFPCTable_PolizaaPolizaEndosoNumero_To;
         AV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre = AV221TFPCTable_PolizaTipoEndosoNombre;
         AV290Polizas_dv_endososds_6_tfpctable_polizatipoendosonombre_sel = AV222TFPCTable_PolizaTipoEndosoNombre_Sel;
         AV291Polizas_dv_endososds_7_tfpctable_polizapolizaendosofechaemision = AV223TFPCTable_PolizaPolizaEndosoFechaEmision;
         AV292Polizas_dv_endososds_8_tfpctable_polizapolizaendosofechaemision_to = AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To;
         AV293Polizas_dv_endososds_9_tfpctable_polizapolizaendosomonto = AV227TFPCTable_PolizaPolizaEndosoMonto;
         AV294Polizas_dv_endososds_10_tfpctable_polizapolizaendosomonto_to = AV228TFPCTable_PolizaPolizaEndosoMonto_To;
         AV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio = AV229TFPCTable_PolizaPlanPagoDocumentadoFolio;
         AV296Polizas_dv_endososds_12_tfpctable_polizaplanpagodocumentadofolio_sel = AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel;
         if ( nPageNo > 0 )
         {
            GRID_nFirstRecordOnPage = (long)(subGrid_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV217PCTable_PolizaSesionId, AV218PCTable_PolizaaPolizaNumero, AV219TFPCTable_PolizaaPolizaEndosoNumero, AV220TFPCTable_PolizaaPolizaEndosoNumero_To, AV221TFPCTable_PolizaTipoEndosoNombre, AV222TFPCTable_PolizaTipoEndosoNombre_Sel, AV223TFPCTable_PolizaPolizaEndosoFechaEmision, AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To, AV227TFPCTable_PolizaPolizaEndosoMonto, AV228TFPCTable_PolizaPolizaEndosoMonto_To, AV229TFPCTable_PolizaPlanPagoDocumentadoFolio, AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel, AV299Pgmname, AV36OrderedBy, AV37OrderedDsc, AV16SDTPolizaNroPropuesta, AV285Polizas_dv_endososds_1_pctable_polizasesionid, AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Sets up values needed before the form is processed: the program name, a cleared error code
      /// and a read-only Nropropuesta field.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV299Pgmname = "Polizas_dv_Endosos";
         // Clears any error code left in the context, so checks made later in this request start
         // from 0.
         context.Gx_err = 0;
         edtavNropropuesta_Enabled = 0;
         // Sends Enabled = 0 to the client, so the Nropropuesta field is shown but cannot be
         // edited.
         AssignProp("", false, edtavNropropuesta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNropropuesta_Enabled), 5, 0), !bGXsfl_18_Refreshing);
      }

   }

}
