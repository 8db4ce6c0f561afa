/*
 * Serves a web page that lists the endorsements of one policy in a paged, sortable, filterable
 * grid. PA492 reads a session id and a policy number from the request, EVT492 runs any posted
 * event such as a page move or a row click, and WB490 renders the page, calling RF492 to run the
 * paged query and load the rows. Each query path first copies the AV2xx filter fields into the
 * AV285–AV296 ds_ fields, and the polizas_dv_endosos__sc3 helper turns those into SQL, adding a
 * condition only for filters that are set and building either a COUNT(*) or an ordered
 * OFFSET/LIMIT page. Paging state lives in GRID_nFirstRecordOnPage, GRID_nEOF and subGrid_Rows and
 * is echoed to the client in hidden fields.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.WebControls;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   /// <summary>
   /// polizas_dv_endosos
   /// </summary>
   public partial class polizas_dv_endosos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Counts the rows that match the current filters, for the paging methods. It refreshes the
      /// ds_ copies from the filter fields and hands the same constraint list as RF492 to dynamic
      /// cursor 1, whose helper returns a SELECT COUNT(*) with the same WHERE clause but no ORDER
      /// BY or paging. It then reads the single total from H00493_AGRID_nRecordCount[0], stores it
      /// in GRID_nRecordCount and narrows it to int on return.
      /// </summary>
      protected int subGrid_fnc_Recordcount( )
      {
         // These twelve copies must run before dynParam and execute, because both read the ds_
         // fields; without them the count would use whatever filters an earlier call left behind.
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
         // Slot 1 selects the count cursor. The object array is the constraint list that
         // getDynamicStatement unpacks by position (0–9 the filters, 15 OrderedBy, 16 OrderedDsc),
         // so its order must stay in step with that method and with the identical list in RF492.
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
         // LIKE patterns: the filter text is right-trimmed and given a trailing %, so "Mo  "
         // becomes "Mo%" and matches names that start with Mo. The helper only adds the LIKE
         // condition when the matching _sel value is empty and this text is not.
         lV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre = StringUtil.Concat( StringUtil.RTrim( AV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre), "%", "");
         lV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio = StringUtil.Concat( StringUtil.RTrim( AV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio), "%", "");
         /* Using cursor H00493 */
         pr_sc3.execute(1, new Object[] {AV285Polizas_dv_endososds_1_pctable_polizasesionid, AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero, AV217PCTable_PolizaSesionId, AV218PCTable_PolizaaPolizaNumero, AV287Polizas_dv_endososds_3_tfpctable_polizaapolizaendosonumero, AV288Polizas_dv_endososds_4_tfpctable_polizaapolizaendosonumero_to, lV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre, AV290Polizas_dv_endososds_6_tfpctable_polizatipoendosonombre_sel, AV291Polizas_dv_endososds_7_tfpctable_polizapolizaendosofechaemision, AV292Polizas_dv_endososds_8_tfpctable_polizapolizaendosofechaemision_to, AV293Polizas_dv_endososds_9_tfpctable_polizapolizaendosomonto, AV294Polizas_dv_endososds_10_tfpctable_polizapolizaendosomonto_to, lV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio, AV296Polizas_dv_endososds_12_tfpctable_polizaplanpagodocumentadofolio_sel});
         // COUNT(*) yields exactly one row, so the first buffer slot holds the total; close(1)
         // releases the cursor before the method returns.
         GRID_nRecordCount = H00493_AGRID_nRecordCount[0];
         pr_sc3.close(1);
         return (int)(GRID_nRecordCount) ;
      }

      /// <summary>
      /// Page size used by every paging calculation: subGrid_Rows when it is positive, otherwise
      /// -1. With subGrid_Rows at 0, RF492 ignores this value and loads from offset 0 with a limit
      /// of 10000.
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

      /// <summary>
      /// One-based number of the page that starts at GRID_nFirstRecordOnPage. With 10 rows a page
      /// and an offset of 20, 20/10 + 1 gives page 3; an offset of 25 gives 2.5, which the cast to
      /// long cuts to 2, so page 3 again. With paging off (size -1) and offset 0 the result is 1.
      /// </summary>
      protected int subGrid_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(GRID_nFirstRecordOnPage/ (decimal)(subGrid_fnc_Recordsperpage( )))+1)) ;
      }

      /// <summary>
      /// Moves to the first page by setting the offset to 0 and writing it to the
      /// GRID_nFirstRecordOnPage hidden field. In full Ajax mode it reloads the grid at once
      /// through gxgrGrid_refresh; otherwise the new offset takes effect when WB490 refreshes the
      /// grid later in the same request. It always returns 0.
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
         // The offset is written as up to 15 digits with no decimals, the same format
         // SendCloseFormHiddens uses for this field.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         // Only full Ajax mode reloads here; in a normal post the render step loads the rows with
         // the new offset.
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV217PCTable_PolizaSesionId, AV218PCTable_PolizaaPolizaNumero, AV219TFPCTable_PolizaaPolizaEndosoNumero, AV220TFPCTable_PolizaaPolizaEndosoNumero_To, AV221TFPCTable_PolizaTipoEndosoNombre, AV222TFPCTable_PolizaTipoEndosoNombre_Sel, AV223TFPCTable_PolizaPolizaEndosoFechaEmision, AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To, AV227TFPCTable_PolizaPolizaEndosoMonto, AV228TFPCTable_PolizaPolizaEndosoMonto_To, AV229TFPCTable_PolizaPlanPagoDocumentadoFolio, AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel, AV299Pgmname, AV36OrderedBy, AV37OrderedDsc, AV16SDTPolizaNroPropuesta, AV285Polizas_dv_endososds_1_pctable_polizasesionid, AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero) ;
         }
         // Rewrites the program name, session id and policy number with their signed tokens after
         // the move.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Advances one page only if the total count is at least one page and the last load did not
      /// reach the end of the data (GRID_nEOF 0). With 10 rows a page, offset 10 and 25 matching
      /// rows the offset becomes 20. Otherwise it returns 2 and leaves the offset unchanged. After
      /// the move it returns 0 while GRID_nEOF is 0 and 2 once it is 1.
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
         // The count runs with the filters just copied, so a filter change since the last load is
         // reflected in the decision to advance.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( );
         }
         else
         {
            return 2 ;
         }
         if ( GRID_nEOF == 1 )
         {
            GRID_nFirstRecordOnPage = GRID_nCurrentRecord;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         // The new offset goes into the hidden field and also onto GridContainer as an object
         // property.
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV217PCTable_PolizaSesionId, AV218PCTable_PolizaaPolizaNumero, AV219TFPCTable_PolizaaPolizaEndosoNumero, AV220TFPCTable_PolizaaPolizaEndosoNumero_To, AV221TFPCTable_PolizaTipoEndosoNombre, AV222TFPCTable_PolizaTipoEndosoNombre_Sel, AV223TFPCTable_PolizaPolizaEndosoFechaEmision, AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To, AV227TFPCTable_PolizaPolizaEndosoMonto, AV228TFPCTable_PolizaPolizaEndosoMonto_To, AV229TFPCTable_PolizaPlanPagoDocumentadoFolio, AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel, AV299Pgmname, AV36OrderedBy, AV37OrderedDsc, AV16SDTPolizaNroPropuesta, AV285Polizas_dv_endososds_1_pctable_polizasesionid, AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)((GRID_nEOF==0) ? 0 : 2) ;
      }

      /// <summary>
      /// Steps back one page when the offset is at least one page in: offset 20 with 10 rows a page
      /// becomes 10. With an offset below the page size, such as 0 or 5, it returns 2 and leaves
      /// the offset unchanged, so the offset never goes negative. Unlike subgrid_nextpage it runs
      /// no count.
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
         if ( ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) ) )
         {
            GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage-subGrid_fnc_Recordsperpage( );
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV217PCTable_PolizaSesionId, AV218PCTable_PolizaaPolizaNumero, AV219TFPCTable_PolizaaPolizaEndosoNumero, AV220TFPCTable_PolizaaPolizaEndosoNumero_To, AV221TFPCTable_PolizaTipoEndosoNombre, AV222TFPCTable_PolizaTipoEndosoNombre_Sel, AV223TFPCTable_PolizaPolizaEndosoFechaEmision, AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To, AV227TFPCTable_PolizaPolizaEndosoMonto, AV228TFPCTable_PolizaPolizaEndosoMonto_To, AV229TFPCTable_PolizaPlanPagoDocumentadoFolio, AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel, AV299Pgmname, AV36OrderedBy, AV37OrderedDsc, AV16SDTPolizaNroPropuesta, AV285Polizas_dv_endososds_1_pctable_polizasesionid, AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Jumps to the start of the last page, derived from a fresh count. With 10 rows a page, 25
      /// rows gives 25 − 25 % 10 = 20; 30 rows, an exact multiple, gives 30 − 10 = 20 rather than
      /// 30, which would start an empty page. When the count is no more than one page, such as 8 or
      /// 10 rows, the offset is 0.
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
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // The remainder test separates a full last page from a partial one; both branches
            // leave the offset on a multiple of the page size.
            if ( GRID_nRecordCount % subGrid_fnc_Recordsperpage( ) == 0 )
            {
               GRID_nFirstRecordOnPage = GRID_nRecordCount-subGrid_fnc_Recordsperpage( );
            }
            else
            {
               GRID_nFirstRecordOnPage = GRID_nRecordCount-GRID_nRecordCount % subGrid_fnc_Recordsperpage( );
            }
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV217PCTable_PolizaSesionId, AV218PCTable_PolizaaPolizaNumero, AV219TFPCTable_PolizaaPolizaEndosoNumero, AV220TFPCTable_PolizaaPolizaEndosoNumero_To, AV221TFPCTable_PolizaTipoEndosoNombre, AV222TFPCTable_PolizaTipoEndosoNombre_Sel, AV223TFPCTable_PolizaPolizaEndosoFechaEmision, AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To, AV227TFPCTable_PolizaPolizaEndosoMonto, AV228TFPCTable_PolizaPolizaEndosoMonto_To, AV229TFPCTable_PolizaPlanPagoDocumentadoFolio, AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel, AV299Pgmname, AV36OrderedBy, AV37OrderedDsc, AV16SDTPolizaNroPropuesta, AV285Polizas_dv_endososds_1_pctable_polizasesionid, AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Sets the offset for a one-based page number: page 3 with 10 rows a page gives offset 20,
      /// and zero or negative numbers give offset 0. The number is not compared with the row count,
      /// so a page past the end gives an offset beyond the last row and the grid loads no rows. It
      /// always returns 0.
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
            GRID_nFirstRecordOnPage = subGrid_fnc_Recordsperpage( )*(nPageNo-1);
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV217PCTable_PolizaSesionId, AV218PCTable_PolizaaPolizaNumero, AV219TFPCTable_PolizaaPolizaEndosoNumero, AV220TFPCTable_PolizaaPolizaEndosoNumero_To, AV221TFPCTable_PolizaTipoEndosoNombre, AV222TFPCTable_PolizaTipoEndosoNombre_Sel, AV223TFPCTable_PolizaPolizaEndosoFechaEmision, AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To, AV227TFPCTable_PolizaPolizaEndosoMonto, AV228TFPCTable_PolizaPolizaEndosoMonto_To, AV229TFPCTable_PolizaPlanPagoDocumentadoFolio, AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel, AV299Pgmname, AV36OrderedBy, AV37OrderedDsc, AV16SDTPolizaNroPropuesta, AV285Polizas_dv_endososds_1_pctable_polizasesionid, AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Sets values that hold for the whole request: the program name in AV299Pgmname, which
      /// send_integrity_footer_hashes signs, a cleared error code, and the Nro Propuesta edit
      /// disabled. The last AssignProp argument is !bGXsfl_18_Refreshing, so its value depends on
      /// whether a grid load is in progress.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV299Pgmname = "Polizas_dv_Endosos";
         context.Gx_err = 0;
         edtavNropropuesta_Enabled = 0;
         AssignProp("", false, edtavNropropuesta_Internalname, "Enabled", StringUtil.LTrimStr( edtavNropropuesta_Enabled, 5, 0), !bGXsfl_18_Refreshing);
      }

         /// <summary>
         /// Constructor for a page that serves the request itself: it builds its own GxContext,
         /// sets IsMain and applies the WorkWithPlusTheme theme.
         /// </summary>
         public polizas_dv_endosos( )
      {
         context = new GxContext(  );
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Constructor for use inside another object: it shares the caller's context, leaves IsMain
      /// false and sets no theme.
      /// </summary>
      public polizas_dv_endosos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Handles one request in a fixed order. initialize must run before PA492, because it resets
      /// AV217 and AV218 to empty strings and would wipe the parameters PA492 reads. WS492 runs
      /// events before rendering, WE492 writes the closing hidden fields and tags last, and cleanup
      /// ends the request.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         initialize_properties( ) ;
         PA492( ) ;
         WS492( ) ;
         WE492( ) ;
         cleanup();
      }

      /// <summary>
      /// Creates the two user controls that WB490 configures and renders; it runs before
      /// initialize, which does not create them.
      /// </summary>
      protected override void createObjects( )
      {
         ucDdo_grid = new GxUserControl();
         ucPopup = new GxUserControl();
      }

      /// <summary>
      /// Reads the two positional request parameters, session id first and policy number second,
      /// and publishes each with AssignAttri. nGotPars makes this run once per instance, so a
      /// second call keeps the first values. Both values feed every query as fixed equality
      /// conditions.
      /// </summary>
      protected void PA492( )
      {
         if ( nGotPars == 0 )
         {
            AV217PCTable_PolizaSesionId = GetNextPar( );
            AssignAttri("", false, "AV217PCTable_PolizaSesionId", AV217PCTable_PolizaSesionId);
            AV218PCTable_PolizaaPolizaNumero = GetNextPar( );
            AssignAttri("", false, "AV218PCTable_PolizaaPolizaNumero", AV218PCTable_PolizaaPolizaNumero);
            nGotPars = 1;
         }
      }

      /// <summary>
      /// Request body in three steps: START492 opens the page, EVT492 applies any posted event, and
      /// WB490 renders. Events must run before WB490 because its Refresh reads
      /// GRID_nFirstRecordOnPage, which the paging events change.
      /// </summary>
      protected void WS492( )
      {
         START492( ) ;
         EVT492( ) ;
         WB490( ) ;
      }

      /// <summary>
      /// Resets the render flags (wbLoad false lets WB490 render once) and runs STRUP490 before
      /// writing the document head and the opening form tag. With nGXWrapped nonzero no html, head
      /// or form opening is written, and WE492 likewise skips the closing tags when it is 1.
      /// </summary>
      protected void START492( )
      {
         wbLoad = false;
         wbStart = 0;
         wbErr = false;
         STRUP490( ) ;
         if ( nGXWrapped == 0 )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
         }
      }

      /// <summary>
      /// Writes the document head: the title from Form.Caption, the styles from define_styles, then
      /// Form.Headerrawhtml as it stands, and opens the body with the form's colors. ToString("X6")
      /// renders each color as six uppercase hex digits, so 16777215 becomes FFFFFF.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         context.WriteHtmlTextNl( "<!DOCTYPE html>") ;
         context.WriteHtmlText( "<html>") ;
         context.WriteHtmlText( "<head>") ;
         context.WriteHtmlText( "<meta charset=\"utf-8\"/>") ;
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         define_styles( ) ;
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.WriteHtmlTextNl( "</head>") ;
         context.WriteHtmlTextNl( "<body style=\"background-color:#"+Form.Backcolor.ToString("X6")+";color:#"+Form.Textcolor.ToString("X6")+"\">") ;
      }

      /// <summary>
      /// Opens the single MAINFORM, which has no action attribute and so posts back to the same
      /// URL, and adds an empty _EventRowId field that the client fills to name the grid row that
      /// raised an event.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" autocomplete=\"off\">") ;
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Runs the posted event named in _EventName. Only POST requests with no earlier error run an
      /// event; GET requests just render. Paging names call the subgrid_* methods, the Ddo_grid
      /// option click runs E11492, and the two row image clicks first restore that row's values and
      /// then run E15492 or E16492. Any other name does nothing here.
      /// </summary>
      protected void EVT492( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! wbErr )
            {
               // Both values come from the posted form; an absent field leaves the name matching
               // none of the branches below.
               sEvt = cgiGet( "_EventName");
               sEvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.StrCmp(sEvt, "DDO_GRID.ONOPTIONCLICKED") == 0 )
               {
                  /* Execute user event: Ddo_grid.Onoptionclicked */
                  E11492 ();
               }
               else if ( StringUtil.StrCmp(sEvt, "GRID_FIRSTPAGE") == 0 )
               {
                  subgrid_firstpage( ) ;
               }
               else if ( StringUtil.StrCmp(sEvt, "GRID_PREVPAGE") == 0 )
               {
                  subgrid_previouspage( ) ;
               }
               else if ( StringUtil.StrCmp(sEvt, "GRID_NEXTPAGE") == 0 )
               {
                  subgrid_nextpage( ) ;
               }
               else if ( StringUtil.StrCmp(sEvt, "GRID_LASTPAGE") == 0 )
               {
                  subgrid_lastpage( ) ;
               }
               else if ( ( StringUtil.StrCmp(sEvt, "VVISUALIZARENDOSOS.CLICK") == 0 ) || ( StringUtil.StrCmp(sEvt, "VVISUALIZARPLANPAGO.CLICK") == 0 ) )
               {
                  // The row id arrives as text; it becomes the numeric index and its four-digit
                  // padded form ("7" becomes "0007") before SubsflControlProps_182 runs and before
                  // the row's posted values are read.
                  nGXsfl_18_idx = (int)(NumberUtil.Val( sEvtRowId, "."));
                  sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_18_idx, 4, 0), 4, "0");
                  SubsflControlProps_182( ) ;
                  // Restores the clicked row's policy number, endorsement number and payment plan
                  // id from its posted fields so the click event works on that row. The casts from
                  // the decimal CToN returns to short and long throw OverflowException for values
                  // outside those types. The n575/n576 null flags are set false because a value
                  // was posted.
                  A575PCTable_PolizaaPolizaNumero = cgiGet( edtPCTable_PolizaaPolizaNumero_Internalname);
                  n575PCTable_PolizaaPolizaNumero = false;
                  A576PCTable_PolizaaPolizaEndosoNumero = (short)(context.localUtil.CToN( cgiGet( edtPCTable_PolizaaPolizaEndosoNumero_Internalname), ",", "."));
                  n576PCTable_PolizaaPolizaEndosoNumero = false;
                  A584PCTable_PolizaPlanPagoId = (long)(context.localUtil.CToN( cgiGet( edtPCTable_PolizaPlanPagoId_Internalname), ",", "."));
                  // One branch handles both clicks so the row restore above is shared; only the
                  // event run afterwards differs.
                  if ( StringUtil.StrCmp(sEvt, "VVISUALIZARENDOSOS.CLICK") == 0 )
                  {
                     /* Execute user event: Vvisualizarendosos.Click */
                     E15492 ();
                  }
                  else
                  {
                     /* Execute user event: Vvisualizarplanpago.Click */
                     E16492 ();
                  }
               }
               /* REFRESH: the grid refresh runs with the render (WB490 calls Refresh). */
            }
         }
      }

      /// <summary>
      /// Finishes the response: the grid and control state fields, the focus control and SendState,
      /// then, unless nGXWrapped is 1, the closing form, scripts, body and html tags. The hidden
      /// fields are written before the closing form tag so they post back with the form.
      /// </summary>
      protected void WE492( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendState( ) ;
         if ( nGXWrapped != 1 )
         {
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }

      /// <summary>
      /// Writes the state the client posts back or the controls read: rows loaded (nRC_GXsfl_18),
      /// offset, end-of-data flag and page size, the popup settings (booleans through BoolToStr)
      /// and the Ddo_grid properties, followed by the signed values. Numbers use NToC with widths
      /// of 8, 15, 1 and 6 digits; GRID_nEOF fits in one digit because it is only set to 0 or 1.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "vDDO_TITLESETTINGSICONS", AV93DDO_TitleSettingsIcons);
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_18", StringUtil.LTrim( StringUtil.NToC( nRC_GXsfl_18, 8, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( GRID_nEOF, 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( subGrid_Rows, 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "POPUP_Width", StringUtil.RTrim( Popup_Width));
         GxWebStd.gx_hidden_field( context, "POPUP_Height", StringUtil.RTrim( Popup_Height));
         GxWebStd.gx_hidden_field( context, "POPUP_Target", StringUtil.RTrim( Popup_Target));
         GxWebStd.gx_hidden_field( context, "POPUP_Menubar", StringUtil.BoolToStr( Popup_Menubar));
         GxWebStd.gx_hidden_field( context, "POPUP_Scrollbars", StringUtil.BoolToStr( Popup_Scrollbars));
         GxWebStd.gx_hidden_field( context, "POPUP_Titlebar", StringUtil.BoolToStr( Popup_Titlebar));
         GxWebStd.gx_hidden_field( context, "POPUP_Toolbar", StringUtil.BoolToStr( Popup_Toolbar));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Caption", StringUtil.RTrim( Ddo_grid_Caption));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Filteredtext_set", StringUtil.RTrim( Ddo_grid_Filteredtext_set));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Filteredtextto_set", StringUtil.RTrim( Ddo_grid_Filteredtextto_set));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Selectedvalue_set", StringUtil.RTrim( Ddo_grid_Selectedvalue_set));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Gridinternalname", StringUtil.RTrim( Ddo_grid_Gridinternalname));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Columnids", StringUtil.RTrim( Ddo_grid_Columnids));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Columnssortvalues", StringUtil.RTrim( Ddo_grid_Columnssortvalues));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Includesortasc", StringUtil.RTrim( Ddo_grid_Includesortasc));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Sortedstatus", StringUtil.RTrim( Ddo_grid_Sortedstatus));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Includefilter", StringUtil.RTrim( Ddo_grid_Includefilter));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Filtertype", StringUtil.RTrim( Ddo_grid_Filtertype));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Filterisrange", StringUtil.RTrim( Ddo_grid_Filterisrange));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Includedatalist", StringUtil.RTrim( Ddo_grid_Includedatalist));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Datalisttype", StringUtil.RTrim( Ddo_grid_Datalisttype));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Datalistproc", StringUtil.RTrim( Ddo_grid_Datalistproc));
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// Writes the program name, session id and policy number into hidden fields, each beside a
      /// gxhash_ field holding the token GetSecureSignedToken derives from that value after Format
      /// and RTrim. It runs after every paging move and grid refresh so each pair matches the
      /// current values.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV299Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV299Pgmname, "")), context));
         GxWebStd.gx_hidden_field( context, "vPCTABLE_POLIZASESIONID", AV217PCTable_PolizaSesionId);
         GxWebStd.gx_hidden_field( context, "gxhash_vPCTABLE_POLIZASESIONID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV217PCTable_PolizaSesionId, "")), context));
         GxWebStd.gx_hidden_field( context, "vPCTABLE_POLIZAAPOLIZANUMERO", AV218PCTable_PolizaaPolizaNumero);
         GxWebStd.gx_hidden_field( context, "gxhash_vPCTABLE_POLIZAAPOLIZANUMERO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV218PCTable_PolizaaPolizaNumero, "")), context));
      }

      /// <summary>
      /// Renders the page body once per request; wbLoad stays false until this finishes. Refresh
      /// loads the grid in the middle of the layout, so the rows, the current page label and the
      /// Ddo_grid properties all reflect the state after EVT492's events. The thirteen header cells
      /// line up with the thirteen columns sendrow_182 adds per row; the empty ones sit over the
      /// two image columns and the columns added with visibility 0.
      /// </summary>
      protected void WB490( )
      {
         if ( ! wbLoad )
         {
            GxWebStd.gx_div_start( context, divLayoutmaintable_Internalname, 1, "Table");
            GxWebStd.gx_msg_list( context, context.GX_msglist.DisplayMode);
            GxWebStd.gx_div_start( context, divTablemain_Internalname, 1, "TableMain");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblocktitle_Internalname, " Polizas Dv Endosos", "TextBlockTitleWWP");
            GxWebStd.gx_div_start( context, divUnnamedtable1_Internalname, 1, "Table");
            /*  Grid Control  */
            Refresh( ) ;
            // The table wraps the grid markup GridContainer.Render writes below, under the header
            // row.
            context.WriteHtmlTextNl( "<table id=\""+subGrid_Internalname+"\" class=\""+subGrid_Class+"\">") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<th></th>") ;
            context.WriteHtmlText( "<th></th>") ;
            context.WriteHtmlText( "<th></th>") ;
            context.WriteHtmlText( "<th></th>") ;
            context.WriteHtmlText( "<th></th>") ;
            context.WriteHtmlText( "<th>Endoso</th>") ;
            context.WriteHtmlText( "<th></th>") ;
            context.WriteHtmlText( "<th>Tipo Endoso</th>") ;
            context.WriteHtmlText( "<th>Fecha Emision</th>") ;
            context.WriteHtmlText( "<th>Monto</th>") ;
            context.WriteHtmlText( "<th>Nro Propuesta</th>") ;
            context.WriteHtmlText( "<th></th>") ;
            context.WriteHtmlTextNl( "<th>Folio</th></tr>") ;
            GridContainer.Render(context);
            context.WriteHtmlTextNl( "</table>") ;
            GxWebStd.gx_button_ctrl( context, "GRID_FIRSTPAGE", "|<");
            GxWebStd.gx_button_ctrl( context, "GRID_PREVPAGE", "<");
            // The current page label is computed after Refresh, from the offset the events left.
            GxWebStd.gx_label_ctrl( context, "GRID_CURRENTPAGE", StringUtil.LTrimStr( subGrid_fnc_Currentpage( ), 10, 0), "PaginationBarCurrentPage");
            GxWebStd.gx_button_ctrl( context, "GRID_NEXTPAGE", ">");
            GxWebStd.gx_button_ctrl( context, "GRID_LASTPAGE", ">|");
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, divHtml_bottomauxiliarcontrols_Internalname, 1, "Section");
            /* User Defined Control */
            ucDdo_grid.SetProperty("ColumnIds", Ddo_grid_Columnids);
            ucDdo_grid.SetProperty("ColumnsSortValues", Ddo_grid_Columnssortvalues);
            ucDdo_grid.SetProperty("SortedStatus", Ddo_grid_Sortedstatus);
            ucDdo_grid.SetProperty("DataListType", Ddo_grid_Datalisttype);
            ucDdo_grid.SetProperty("DataListProc", Ddo_grid_Datalistproc);
            ucDdo_grid.SetProperty("FilteredText_set", Ddo_grid_Filteredtext_set);
            ucDdo_grid.SetProperty("FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
            ucDdo_grid.SetProperty("SelectedValue_set", Ddo_grid_Selectedvalue_set);
            // The Ddo_grid control gets its column ids, sort values, sorted status, data list
            // settings and the filter values to set before it is rendered with the
            // dvelop.gxbootstrap.ddogridtitlesettingsm type.
            ucDdo_grid.Render(context, "dvelop.gxbootstrap.ddogridtitlesettingsm", Ddo_grid_Internalname, "DDO_GRIDContainer");
            /* User Defined Control */
            ucPopup.SetProperty("Target", Popup_Target);
            ucPopup.SetProperty("Width", Popup_Width);
            ucPopup.SetProperty("Height", Popup_Height);
            ucPopup.Render(context, "dvelop.gxbootstrap.popup", Popup_Internalname, "POPUPContainer");
            // The two date edits for AV225 and AV226 sit in a div rendered with class "Invisible"
            // and use the "99/99/99" format.
            GxWebStd.gx_div_start( context, divDdo_pctable_polizapolizaendosofechaemisionauxdates_Internalname, 0, "Invisible");
            GxWebStd.gx_single_line_edit( context, edtavDdo_pctable_polizapolizaendosofechaemisionauxdate_Internalname, context.localUtil.Format(AV225DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDate, "99/99/99"), "Attribute");
            GxWebStd.gx_single_line_edit( context, edtavDdo_pctable_polizapolizaendosofechaemisionauxdateto_Internalname, context.localUtil.Format(AV226DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDateTo, "99/99/99"), "Attribute");
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_end( context);
            wbLoad = true;
         }
      }

      /// <summary>
      /// Reloads the grid rows through RF492; WB490 calls it while rendering.
      /// </summary>
      protected void Refresh( )
      {
         RF492( ) ;
      }

      /// <summary>
      /// Reloads the grid for the Ajax paging paths. RF492 reads instance fields, and these
      /// parameters share the fields' names and shadow them inside this method, but the body reads
      /// none of them, so callers must set the fields before calling. GRID_nCurrentRecord is reset
      /// first and the signed values are rewritten after the load.
      /// </summary>
      protected void gxgrGrid_refresh( int subGrid_Rows ,
                                       string AV217PCTable_PolizaSesionId ,
                                       string AV218PCTable_PolizaaPolizaNumero ,
                                       short AV219TFPCTable_PolizaaPolizaEndosoNumero ,
                                       short AV220TFPCTable_PolizaaPolizaEndosoNumero_To ,
                                       string AV221TFPCTable_PolizaTipoEndosoNombre ,
                                       string AV222TFPCTable_PolizaTipoEndosoNombre_Sel ,
                                       DateTime AV223TFPCTable_PolizaPolizaEndosoFechaEmision ,
                                       DateTime AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To ,
                                       decimal AV227TFPCTable_PolizaPolizaEndosoMonto ,
                                       decimal AV228TFPCTable_PolizaPolizaEndosoMonto_To ,
                                       string AV229TFPCTable_PolizaPlanPagoDocumentadoFolio ,
                                       string AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel ,
                                       string AV299Pgmname ,
                                       short AV36OrderedBy ,
                                       bool AV37OrderedDsc ,
                                       GXBaseCollection<SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem> AV16SDTPolizaNroPropuesta ,
                                       string AV285Polizas_dv_endososds_1_pctable_polizasesionid ,
                                       string AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero )
      {
         GRID_nCurrentRecord = 0;
         RF492( ) ;
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// Loads one page of rows into GridContainer. It runs the Refresh user event, resets the row
      /// index to 1, builds the page query through cursor 0 with the current filters, order and
      /// paging, and runs the Grid.Load event for each fetched row. Afterwards GRID_nEOF records
      /// whether the data ran out and nRC_GXsfl_18 holds the number of rows added.
      /// </summary>
      protected void RF492( )
      {
         wbStart = 18;
         /* Execute user event: Refresh */
         E13492 ();
         // The index restarts at 1 and "0001" on every load, so row numbering never carries over
         // from an earlier load.
         nGXsfl_18_idx = 1;
         sGXsfl_18_idx = "0001";
         SubsflControlProps_182( ) ;
         // Stays true while rows load and is cleared at the end; before_start_formulas passes its
         // negation to AssignProp.
         bGXsfl_18_Refreshing = true;
         GridContainer.AddObjectProperty("GridName", "Grid");
         GridContainer.AddObjectProperty("Class", subGrid_Class);
         GRID_nCurrentRecord = 0;
         // Paging window: with subGrid_Rows 0 the query starts at offset 0 with a limit of 10000;
         // otherwise it starts at GRID_nFirstRecordOnPage and asks for one row more than a page,
         // such as offset 20 and limit 11 for 10 rows a page. If the page fills first, that extra
         // row leaves the cursor short of its end, and GRID_nEOF then reports more data.
         GXPagingFrom2 = (int)(((subGrid_Rows==0) ? 0 : GRID_nFirstRecordOnPage));
         GXPagingTo2 = ((subGrid_Rows==0) ? 10000 : subGrid_fnc_Recordsperpage( )+1);
         // This constraint list matches the one in subGrid_fnc_Recordcount, so the count and the
         // page use the same WHERE clause; slot 0 selects the page cursor.
         pr_sc3.dynParam(0, new Object[]{ new Object[]{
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
         // Same trailing-% patterns as in the count; they are rebuilt here because the execute
         // call below binds lV289 and lV295, not the raw filter text.
         lV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre = StringUtil.Concat( StringUtil.RTrim( AV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre), "%", "");
         lV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio = StringUtil.Concat( StringUtil.RTrim( AV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio), "%", "");
         /* Using cursor H00492 */
         pr_sc3.execute(0, new Object[] {AV285Polizas_dv_endososds_1_pctable_polizasesionid, AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero, AV217PCTable_PolizaSesionId, AV218PCTable_PolizaaPolizaNumero, AV287Polizas_dv_endososds_3_tfpctable_polizaapolizaendosonumero, AV288Polizas_dv_endososds_4_tfpctable_polizaapolizaendosonumero_to, lV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre, AV290Polizas_dv_endososds_6_tfpctable_polizatipoendosonombre_sel, AV291Polizas_dv_endososds_7_tfpctable_polizapolizaendosofechaemision, AV292Polizas_dv_endososds_8_tfpctable_polizapolizaendosofechaemision_to, AV293Polizas_dv_endososds_9_tfpctable_polizapolizaendosomonto, AV294Polizas_dv_endososds_10_tfpctable_polizapolizaendosomonto_to, lV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio, AV296Polizas_dv_endososds_12_tfpctable_polizaplanpagodocumentadofolio_sel, GXPagingFrom2, GXPagingTo2});
         // Status 101 marks the end of the cursor. With paging on, the loop also stops once
         // GRID_nCurrentRecord reaches the page size, leaving the extra fetched row unread.
         while ( ( (pr_sc3.getStatus(0) != 101) ) && ( ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < subGrid_fnc_Recordsperpage( ) ) ) ) )
         {
            // Each readNext overwrites slot 0 of the H00492 buffers; the values are copied into
            // the A5xx fields before E14492 runs so the row event sees the current row. The
            // n575/n576 flags carry whether those columns were NULL.
            A584PCTable_PolizaPlanPagoId = H00492_A584PCTable_PolizaPlanPagoId[0];
            A597PCTable_PolizaPlanPagoDocumentadoFolio = H00492_A597PCTable_PolizaPlanPagoDocumentadoFolio[0];
            A580PCTable_PolizaPolizaEndosoMonto = H00492_A580PCTable_PolizaPolizaEndosoMonto[0];
            A579PCTable_PolizaPolizaEndosoFechaEmision = H00492_A579PCTable_PolizaPolizaEndosoFechaEmision[0];
            A578PCTable_PolizaTipoEndosoNombre = H00492_A578PCTable_PolizaTipoEndosoNombre[0];
            A577PCTable_PolizaTipoEndosoCodigo = H00492_A577PCTable_PolizaTipoEndosoCodigo[0];
            A576PCTable_PolizaaPolizaEndosoNumero = H00492_A576PCTable_PolizaaPolizaEndosoNumero[0];
            n576PCTable_PolizaaPolizaEndosoNumero = H00492_n576PCTable_PolizaaPolizaEndosoNumero[0];
            A575PCTable_PolizaaPolizaNumero = H00492_A575PCTable_PolizaaPolizaNumero[0];
            n575PCTable_PolizaaPolizaNumero = H00492_n575PCTable_PolizaaPolizaNumero[0];
            A574PCTable_PolizaSecuencia = H00492_A574PCTable_PolizaSecuencia[0];
            A573PCTable_PolizaSesionId = H00492_A573PCTable_PolizaSesionId[0];
            /* Execute user event: Grid.Load */
            E14492 ();
            pr_sc3.readNext(0);
         }
         // 1 when the cursor ran out (status 101), else 0; subgrid_nextpage refuses to advance
         // while it is 1.
         GRID_nEOF = (short)(((pr_sc3.getStatus(0) == 101) ? 1 : 0));
         // The page cursor is closed after every load, so the next load or count opens it afresh.
         pr_sc3.close(0);
         // sendrow_182 raises nGXsfl_18_idx by one after each row, starting from 1, so idx − 1 is
         // the number of rows added: ten rows leave the index at 11 and nRC_GXsfl_18 at 10.
         nRC_GXsfl_18 = nGXsfl_18_idx-1;
         bGXsfl_18_Refreshing = false;
      }

      /// <summary>
      /// Adds the current row, held in the A5xx fields and the AV row variables, to GridContainer
      /// as thirteen columns in the order of the header cells WB490 writes. It then advances the
      /// row index and its padded suffix, for example from "0009" to "0010", and runs
      /// SubsflControlProps_182 again for the next row.
      /// </summary>
      protected void sendrow_182( )
      {
         SubsflControlProps_182( ) ;
         // A new GXWebRow is taken from GridContainer for each call, so the shared GridRow field
         // always refers to the row being built.
         GridRow = GXWebRow.GetNew(context,GridContainer);
         /* Active Bitmap Variable */
         GridRow.AddColumnProperties("bitmap", edtavVisualizarendosos_Visible, isFullAjaxMode( ), new Object[] {edtavVisualizarendosos_Internalname,AV297Visualizarendosos_GXI,"VVISUALIZARENDOSOS.CLICK",edtavVisualizarendosos_Tooltiptext});
         /* Active Bitmap Variable */
         GridRow.AddColumnProperties("bitmap", edtavVisualizarplanpago_Visible, isFullAjaxMode( ), new Object[] {edtavVisualizarplanpago_Internalname,AV298Visualizarplanpago_GXI,"VVISUALIZARPLANPAGO.CLICK",edtavVisualizarplanpago_Tooltiptext});
         /* Single line edit */
         GridRow.AddColumnProperties("edit", 0, isFullAjaxMode( ), new Object[] {edtPCTable_PolizaSesionId_Internalname,A573PCTable_PolizaSesionId});
         // NToC widths: sequence 8 digits, endorsement number 4, amount 18 with 2 decimals and
         // plan id 10; the emission date goes through TToC with "/" and ":" as separators.
         GridRow.AddColumnProperties("edit", 0, isFullAjaxMode( ), new Object[] {edtPCTable_PolizaSecuencia_Internalname,StringUtil.LTrim( StringUtil.NToC( A574PCTable_PolizaSecuencia, 8, 0, ".", ""))});
         GridRow.AddColumnProperties("edit", 0, isFullAjaxMode( ), new Object[] {edtPCTable_PolizaaPolizaNumero_Internalname,A575PCTable_PolizaaPolizaNumero});
         GridRow.AddColumnProperties("edit", 1, isFullAjaxMode( ), new Object[] {edtPCTable_PolizaaPolizaEndosoNumero_Internalname,StringUtil.LTrim( StringUtil.NToC( A576PCTable_PolizaaPolizaEndosoNumero, 4, 0, ".", ""))});
         GridRow.AddColumnProperties("edit", 0, isFullAjaxMode( ), new Object[] {edtPCTable_PolizaTipoEndosoCodigo_Internalname,A577PCTable_PolizaTipoEndosoCodigo});
         GridRow.AddColumnProperties("edit", 1, isFullAjaxMode( ), new Object[] {edtPCTable_PolizaTipoEndosoNombre_Internalname,A578PCTable_PolizaTipoEndosoNombre});
         GridRow.AddColumnProperties("edit", 1, isFullAjaxMode( ), new Object[] {edtPCTable_PolizaPolizaEndosoFechaEmision_Internalname,context.localUtil.TToC( A579PCTable_PolizaPolizaEndosoFechaEmision, 8, 5, 0, 3, "/", ":", " ")});
         GridRow.AddColumnProperties("edit", 1, isFullAjaxMode( ), new Object[] {edtPCTable_PolizaPolizaEndosoMonto_Internalname,StringUtil.LTrim( StringUtil.NToC( A580PCTable_PolizaPolizaEndosoMonto, 18, 2, ".", ""))});
         // Nro Propuesta is the only data column whose visibility comes from a field,
         // edtavNropropuesta_Visible, instead of a fixed 0 or 1.
         GridRow.AddColumnProperties("edit", edtavNropropuesta_Visible, isFullAjaxMode( ), new Object[] {edtavNropropuesta_Internalname,AV104NroPropuesta});
         GridRow.AddColumnProperties("edit", 0, isFullAjaxMode( ), new Object[] {edtPCTable_PolizaPlanPagoId_Internalname,StringUtil.LTrim( StringUtil.NToC( A584PCTable_PolizaPlanPagoId, 10, 0, ".", ""))});
         GridRow.AddColumnProperties("edit", 1, isFullAjaxMode( ), new Object[] {edtPCTable_PolizaPlanPagoDocumentadoFolio_Internalname,A597PCTable_PolizaPlanPagoDocumentadoFolio});
         GridContainer.AddRow(GridRow);
         nGXsfl_18_idx = nGXsfl_18_idx+1;
         sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_18_idx, 4, 0), 4, "0");
         SubsflControlProps_182( ) ;
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Gives every field a starting value before PA492 reads parameters: empty strings,
      /// DateTime.MinValue for dates (the value the query helper treats as no date filter), new
      /// collections and SDT objects, and the single-slot buffers the data store fills. It then
      /// builds pr_sc3, whose three inner arrays belong to cursors 0, 1 and 2; the buffer order in
      /// each must match the buf indices getResults writes for that cursor.
      /// </summary>
      public override void initialize( )
      {
         sDynURL = "";
         AV299Pgmname = "";
         AV217PCTable_PolizaSesionId = "";
         AV218PCTable_PolizaaPolizaNumero = "";
         AV221TFPCTable_PolizaTipoEndosoNombre = "";
         AV222TFPCTable_PolizaTipoEndosoNombre_Sel = "";
         AV223TFPCTable_PolizaPolizaEndosoFechaEmision = DateTime.MinValue;
         AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To = DateTime.MinValue;
         AV225DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDate = DateTime.MinValue;
         AV226DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDateTo = DateTime.MinValue;
         AV229TFPCTable_PolizaPlanPagoDocumentadoFolio = "";
         AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel = "";
         AV285Polizas_dv_endososds_1_pctable_polizasesionid = "";
         AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero = "";
         AV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre = "";
         AV290Polizas_dv_endososds_6_tfpctable_polizatipoendosonombre_sel = "";
         AV291Polizas_dv_endososds_7_tfpctable_polizapolizaendosofechaemision = DateTime.MinValue;
         AV292Polizas_dv_endososds_8_tfpctable_polizapolizaendosofechaemision_to = DateTime.MinValue;
         AV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio = "";
         AV296Polizas_dv_endososds_12_tfpctable_polizaplanpagodocumentadofolio_sel = "";
         lV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre = "";
         lV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio = "";
         AV16SDTPolizaNroPropuesta = new GXBaseCollection<SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem>( context, "SDTPolizaNroPropuestaItem", "PortalCorredores");
         AV17SDTPolizasEndoso = new GXBaseCollection<SdtSDTPolizasEndoso_SDTPolizasEndosoItem>( context, "SDTPolizasEndosoItem", "PortalCorredores");
         AV93DDO_TitleSettingsIcons = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         AV7GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
         AV8GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
         AV20TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         AV21TrnContextAtt = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext_Attribute(context);
         AV26WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         AV12itemSDTPolizasEndoso = new SdtSDTPolizasEndoso_SDTPolizasEndosoItem(context);
         AV28itemNroPropuesta = new SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem(context);
         // AV19Session and AV33WebSession are both obtained from context.GetSession().
         AV19Session = context.GetSession();
         AV33WebSession = context.GetSession();
         AV9HTTPRequest = new GxHttpRequest( context);
         AV34Window = new GXWindow();
         GX_FocusControl = "";
         GXKey = "";
         sEvt = "";
         sEvtRowId = "";
         sGXsfl_18_idx = "0001";
         GXt_char2 = "";
         GXt_char3 = "";
         AV6base64 = "";
         AV14RutCorredor = "";
         AV22url_doc = "";
         AV23url_poliza = "";
         AV24VisualizarEndosos = "";
         AV25VisualizarPlanPago = "";
         AV297Visualizarendosos_GXI = "";
         AV298Visualizarplanpago_GXI = "";
         AV104NroPropuesta = "";
         A573PCTable_PolizaSesionId = "";
         A575PCTable_PolizaaPolizaNumero = "";
         A577PCTable_PolizaTipoEndosoCodigo = "";
         A578PCTable_PolizaTipoEndosoNombre = "";
         A579PCTable_PolizaPolizaEndosoFechaEmision = DateTime.MinValue;
         A597PCTable_PolizaPlanPagoDocumentadoFolio = "";
         GridContainer = new GXWebGrid( );
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // Each buffer has a single slot because the cursor delivers one row at a time into index
         // 0.
         H00492_A584PCTable_PolizaPlanPagoId = new long[1] ;
         H00492_A597PCTable_PolizaPlanPagoDocumentadoFolio = new string[] {""} ;
         H00492_A580PCTable_PolizaPolizaEndosoMonto = new decimal[1] ;
         H00492_A579PCTable_PolizaPolizaEndosoFechaEmision = new DateTime[] {DateTime.MinValue} ;
         H00492_A578PCTable_PolizaTipoEndosoNombre = new string[] {""} ;
         H00492_A577PCTable_PolizaTipoEndosoCodigo = new string[] {""} ;
         H00492_A576PCTable_PolizaaPolizaEndosoNumero = new short[1] ;
         H00492_n576PCTable_PolizaaPolizaEndosoNumero = new bool[] {false} ;
         H00492_A575PCTable_PolizaaPolizaNumero = new string[] {""} ;
         H00492_n575PCTable_PolizaaPolizaNumero = new bool[] {false} ;
         H00492_A574PCTable_PolizaSecuencia = new int[1] ;
         H00492_A573PCTable_PolizaSesionId = new string[] {""} ;
         // Cursor 1 needs only one buffer, for the single count column.
         H00493_AGRID_nRecordCount = new long[1] ;
         H00494_A575PCTable_PolizaaPolizaNumero = new string[] {""} ;
         H00494_n575PCTable_PolizaaPolizaNumero = new bool[] {false} ;
         H00494_A573PCTable_PolizaSesionId = new string[] {""} ;
         H00494_A576PCTable_PolizaaPolizaEndosoNumero = new short[1] ;
         H00494_n576PCTable_PolizaaPolizaEndosoNumero = new bool[] {false} ;
         // The cursor numbers used in dynParam, execute and close index into this outer array,
         // with polizas_dv_endosos__sc3 supplying the statements and reading the results.
         pr_sc3 = new DataStoreProvider(context, new GeneXus.Programs.polizas_dv_endosos__sc3(),
            new Object[][] {
                new Object[] {
               H00492_A584PCTable_PolizaPlanPagoId, H00492_A597PCTable_PolizaPlanPagoDocumentadoFolio, H00492_A580PCTable_PolizaPolizaEndosoMonto, H00492_A579PCTable_PolizaPolizaEndosoFechaEmision, H00492_A578PCTable_PolizaTipoEndosoNombre, H00492_A577PCTable_PolizaTipoEndosoCodigo, H00492_A576PCTable_PolizaaPolizaEndosoNumero, H00492_n576PCTable_PolizaaPolizaEndosoNumero, H00492_A575PCTable_PolizaaPolizaNumero, H00492_n575PCTable_PolizaaPolizaNumero,
               H00492_A574PCTable_PolizaSecuencia, H00492_A573PCTable_PolizaSesionId
               }
               , new Object[] {
               H00493_AGRID_nRecordCount
               }
               , new Object[] {
               H00494_A575PCTable_PolizaaPolizaNumero, H00494_n575PCTable_PolizaaPolizaNumero, H00494_A573PCTable_PolizaSesionId, H00494_A576PCTable_PolizaaPolizaEndosoNumero, H00494_n576PCTable_PolizaaPolizaEndosoNumero
               }
            }
         );
         /* GeneXus formulas. */
         AV299Pgmname = "Polizas_dv_Endosos";
         context.Gx_err = 0;
      }

      /// <summary>
      /// 0 until PA492 has read the request parameters, then 1.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// When nonzero, START492 writes no head or form opening; when 1, WE492 writes no closing
      /// tags.
      /// </summary>
      private short nGXWrapped ;
      private short wbStart ;
      /// <summary>
      /// 1 after a load that reached the end of the data, 0 otherwise; sent to the client and
      /// checked by subgrid_nextpage.
      /// </summary>
      private short GRID_nEOF ;
      /// <summary>
      /// Sort column chosen by the helper: 2 type name, 3 emission date, 4 amount, 5 folio, and any
      /// other value the endorsement number.
      /// </summary>
      private short AV36OrderedBy ;
      /// <summary>
      /// Endorsement number range filter; 0 in either bound means that bound is not set.
      /// </summary>
      private short AV219TFPCTable_PolizaaPolizaEndosoNumero ;
      private short AV220TFPCTable_PolizaaPolizaEndosoNumero_To ;
      private short AV287Polizas_dv_endososds_3_tfpctable_polizaapolizaendosonumero ;
      private short AV288Polizas_dv_endososds_4_tfpctable_polizaapolizaendosonumero_to ;
      private short A576PCTable_PolizaaPolizaEndosoNumero ;
      /// <summary>
      /// Number of rows added by the last load, written to the nRC_GXsfl_18 hidden field.
      /// </summary>
      private int nRC_GXsfl_18 ;
      /// <summary>
      /// One-based index of the next grid row; sGXsfl_18_idx holds the same number zero-padded to
      /// four characters.
      /// </summary>
      private int nGXsfl_18_idx=1 ;
      /// <summary>
      /// Page size; 0 turns paging off and a positive value is the number of rows per page.
      /// </summary>
      private int subGrid_Rows ;
      private int idxLst ;
      private int AV300GXV1 ;
      private int AV302GXV2 ;
      private int A574PCTable_PolizaSecuencia ;
      /// <summary>
      /// Offset bound to the OFFSET marker of the page query; GXPagingTo2 is bound to LIMIT.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int edtavNropropuesta_Enabled ;
      private int edtavNropropuesta_Visible ;
      private int edtavVisualizarendosos_Enabled ;
      private int edtavVisualizarendosos_Visible ;
      private int edtavVisualizarplanpago_Enabled ;
      private int edtavVisualizarplanpago_Visible ;
      private int subGrid_Allowcollapsing ;
      private int subGrid_Allowselection ;
      private int subGrid_Sortable ;
      private int subGrid_Backcolorstyle ;
      /// <summary>
      /// Zero-based offset of the first row shown, changed by the paging methods and read by RF492.
      /// </summary>
      private long GRID_nFirstRecordOnPage ;
      /// <summary>
      /// Reset to 0 before each load and compared with the page size to stop the load loop.
      /// </summary>
      private long GRID_nCurrentRecord ;
      /// <summary>
      /// Last total from subGrid_fnc_Recordcount, used by the next and last page moves.
      /// </summary>
      private long GRID_nRecordCount ;
      private long A584PCTable_PolizaPlanPagoId ;
      /// <summary>
      /// Amount range filter; 0 in either bound means that bound is not set.
      /// </summary>
      private decimal AV227TFPCTable_PolizaPolizaEndosoMonto ;
      private decimal AV228TFPCTable_PolizaPolizaEndosoMonto_To ;
      private decimal AV293Polizas_dv_endososds_9_tfpctable_polizapolizaendosomonto ;
      private decimal AV294Polizas_dv_endososds_10_tfpctable_polizapolizaendosomonto_to ;
      private decimal A580PCTable_PolizaPolizaEndosoMonto ;
      private string sDynURL ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string sEvt ;
      private string sEvtRowId ;
      private string sGXsfl_18_idx="0001" ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string AV299Pgmname ;
      private string AV217PCTable_PolizaSesionId ;
      private string AV218PCTable_PolizaaPolizaNumero ;
      private string AV221TFPCTable_PolizaTipoEndosoNombre ;
      private string AV222TFPCTable_PolizaTipoEndosoNombre_Sel ;
      private string AV229TFPCTable_PolizaPlanPagoDocumentadoFolio ;
      private string AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel ;
      /// <summary>
      /// The AV285–AV296 ds_ fields are the copies of the filter fields that the queries bind;
      /// every query path refreshes them first.
      /// </summary>
      private string AV285Polizas_dv_endososds_1_pctable_polizasesionid ;
      private string AV286Polizas_dv_endososds_2_pctable_polizaapolizanumero ;
      private string AV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre ;
      private string AV290Polizas_dv_endososds_6_tfpctable_polizatipoendosonombre_sel ;
      private string AV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio ;
      private string AV296Polizas_dv_endososds_12_tfpctable_polizaplanpagodocumentadofolio_sel ;
      /// <summary>
      /// LIKE pattern form of the type name filter with a trailing %; lV295 is the same for the
      /// folio filter.
      /// </summary>
      private string lV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre ;
      private string lV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio ;
      private string AV6base64 ;
      private string AV14RutCorredor ;
      private string AV22url_doc ;
      private string AV23url_poliza ;
      private string AV24VisualizarEndosos ;
      private string AV25VisualizarPlanPago ;
      private string AV297Visualizarendosos_GXI ;
      private string AV298Visualizarplanpago_GXI ;
      private string AV104NroPropuesta ;
      private string A573PCTable_PolizaSesionId ;
      private string A575PCTable_PolizaaPolizaNumero ;
      private string A577PCTable_PolizaTipoEndosoCodigo ;
      private string A578PCTable_PolizaTipoEndosoNombre ;
      private string A597PCTable_PolizaPlanPagoDocumentadoFolio ;
      private string Ddo_grid_Internalname ;
      private string Ddo_grid_Caption ;
      private string Ddo_grid_Filteredtext_set ;
      private string Ddo_grid_Filteredtextto_set ;
      private string Ddo_grid_Selectedvalue_set ;
      private string Ddo_grid_Gridinternalname ;
      private string Ddo_grid_Columnids ;
      private string Ddo_grid_Columnssortvalues ;
      private string Ddo_grid_Includesortasc ;
      private string Ddo_grid_Sortedstatus ;
      private string Ddo_grid_Includefilter ;
      private string Ddo_grid_Filtertype ;
      private string Ddo_grid_Filterisrange ;
      private string Ddo_grid_Includedatalist ;
      private string Ddo_grid_Datalisttype ;
      private string Ddo_grid_Datalistproc ;
      private string Ddo_grid_Activeeventkey ;
      private string Ddo_grid_Selectedvalue_get ;
      private string Ddo_grid_Selectedcolumn ;
      private string Ddo_grid_Filteredtext_get ;
      private string Ddo_grid_Filteredtextto_get ;
      private string Popup_Internalname ;
      private string Popup_Target ;
      private string Popup_Width ;
      private string Popup_Height ;
      private string lblTextblocktitle_Internalname ;
      private string divUnnamedtable1_Internalname ;
      private string divTablemain_Internalname ;
      private string divDdo_pctable_polizapolizaendosofechaemisionauxdates_Internalname ;
      private string divHtml_bottomauxiliarcontrols_Internalname ;
      private string divLayoutmaintable_Internalname ;
      private string subGrid_Internalname ;
      private string subGrid_Class ;
      private string subGrid_Header ;
      private string edtavVisualizarendosos_Internalname ;
      private string edtavVisualizarendosos_Tooltiptext ;
      private string edtavVisualizarendosos_Jsonclick ;
      private string edtavVisualizarplanpago_Internalname ;
      private string edtavVisualizarplanpago_Tooltiptext ;
      private string edtavVisualizarplanpago_Jsonclick ;
      private string edtPCTable_PolizaSesionId_Internalname ;
      private string edtPCTable_PolizaSesionId_Jsonclick ;
      private string edtPCTable_PolizaSecuencia_Internalname ;
      private string edtPCTable_PolizaSecuencia_Jsonclick ;
      private string edtPCTable_PolizaaPolizaNumero_Internalname ;
      private string edtPCTable_PolizaaPolizaNumero_Jsonclick ;
      private string edtPCTable_PolizaaPolizaEndosoNumero_Internalname ;
      private string edtPCTable_PolizaaPolizaEndosoNumero_Jsonclick ;
      private string edtPCTable_PolizaTipoEndosoCodigo_Internalname ;
      private string edtPCTable_PolizaTipoEndosoCodigo_Jsonclick ;
      private string edtPCTable_PolizaTipoEndosoNombre_Internalname ;
      private string edtPCTable_PolizaTipoEndosoNombre_Jsonclick ;
      private string edtPCTable_PolizaPolizaEndosoFechaEmision_Internalname ;
      private string edtPCTable_PolizaPolizaEndosoFechaEmision_Jsonclick ;
      private string edtPCTable_PolizaPolizaEndosoMonto_Internalname ;
      private string edtPCTable_PolizaPolizaEndosoMonto_Jsonclick ;
      private string edtavNropropuesta_Internalname ;
      private string edtavNropropuesta_Jsonclick ;
      private string edtPCTable_PolizaPlanPagoId_Internalname ;
      private string edtPCTable_PolizaPlanPagoId_Jsonclick ;
      private string edtPCTable_PolizaPlanPagoDocumentadoFolio_Internalname ;
      private string edtPCTable_PolizaPlanPagoDocumentadoFolio_Jsonclick ;
      private string edtavDdo_pctable_polizapolizaendosofechaemisionauxdate_Internalname ;
      private string edtavDdo_pctable_polizapolizaendosofechaemisionauxdate_Jsonclick ;
      private string edtavDdo_pctable_polizapolizaendosofechaemisionauxdateto_Internalname ;
      private string edtavDdo_pctable_polizapolizaendosofechaemisionauxdateto_Jsonclick ;
      /// <summary>
      /// Emission date range filter; DateTime.MinValue in either bound means that bound is not set.
      /// </summary>
      private DateTime AV223TFPCTable_PolizaPolizaEndosoFechaEmision ;
      private DateTime AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To ;
      private DateTime AV291Polizas_dv_endososds_7_tfpctable_polizapolizaendosofechaemision ;
      private DateTime AV292Polizas_dv_endososds_8_tfpctable_polizapolizaendosofechaemision_to ;
      private DateTime A579PCTable_PolizaPolizaEndosoFechaEmision ;
      private DateTime AV225DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDate ;
      private DateTime AV226DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDateTo ;
      /// <summary>
      /// True once WB490 has rendered, so a second call in the same request renders nothing.
      /// </summary>
      private bool wbLoad ;
      private bool wbErr ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool bGXsfl_18_Refreshing=false ;
      /// <summary>
      /// Appends DESC to the sort column only; the session id and sequence tie-breakers stay
      /// ascending.
      /// </summary>
      private bool AV37OrderedDsc ;
      /// <summary>
      /// True when the policy number was NULL in the last row read; n576 does the same for the
      /// endorsement number.
      /// </summary>
      private bool n575PCTable_PolizaaPolizaNumero ;
      private bool n576PCTable_PolizaaPolizaEndosoNumero ;
      private bool Popup_Menubar ;
      private bool Popup_Scrollbars ;
      private bool Popup_Titlebar ;
      private bool Popup_Toolbar ;
      private GxUserControl ucDdo_grid ;
      private GxUserControl ucPopup ;
      private GXWebGrid GridContainer ;
      private GXWebRow GridRow ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IGxSession AV19Session ;
      private IGxSession AV33WebSession ;
      private GxHttpRequest AV9HTTPRequest ;
      private GXWindow AV34Window ;
      /// <summary>
      /// Data store running the three cursors of polizas_dv_endosos__sc3: 0 the page, 1 the count,
      /// 2 the fixed query by session and policy.
      /// </summary>
      private DataStoreProvider pr_sc3 ;
      /// <summary>
      /// Single-slot buffers cursor 0 writes each row into, in the column order of its SELECT.
      /// </summary>
      private long[] H00492_A584PCTable_PolizaPlanPagoId ;
      private string[] H00492_A597PCTable_PolizaPlanPagoDocumentadoFolio ;
      private decimal[] H00492_A580PCTable_PolizaPolizaEndosoMonto ;
      private DateTime[] H00492_A579PCTable_PolizaPolizaEndosoFechaEmision ;
      private string[] H00492_A578PCTable_PolizaTipoEndosoNombre ;
      private string[] H00492_A577PCTable_PolizaTipoEndosoCodigo ;
      private short[] H00492_A576PCTable_PolizaaPolizaEndosoNumero ;
      private bool[] H00492_n576PCTable_PolizaaPolizaEndosoNumero ;
      private string[] H00492_A575PCTable_PolizaaPolizaNumero ;
      private bool[] H00492_n575PCTable_PolizaaPolizaNumero ;
      private int[] H00492_A574PCTable_PolizaSecuencia ;
      private string[] H00492_A573PCTable_PolizaSesionId ;
      /// <summary>
      /// Total row count written by cursor 1.
      /// </summary>
      private long[] H00493_AGRID_nRecordCount ;
      /// <summary>
      /// Buffers for cursor 2, the fixed query by session id and policy number.
      /// </summary>
      private string[] H00494_A575PCTable_PolizaaPolizaNumero ;
      private bool[] H00494_n575PCTable_PolizaaPolizaNumero ;
      private string[] H00494_A573PCTable_PolizaSesionId ;
      private short[] H00494_A576PCTable_PolizaaPolizaEndosoNumero ;
      private bool[] H00494_n576PCTable_PolizaaPolizaEndosoNumero ;
      private GXBaseCollection<SdtSDTPolizasEndoso_SDTPolizasEndosoItem> AV17SDTPolizasEndoso ;
      private GXBaseCollection<SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem> AV16SDTPolizaNroPropuesta ;
      private SdtSDTPolizasEndoso_SDTPolizasEndosoItem AV12itemSDTPolizasEndoso ;
      private SdtSDTPolizaNroPropuesta_SDTPolizaNroPropuestaItem AV28itemNroPropuesta ;
      private GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons AV93DDO_TitleSettingsIcons ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV7GridState ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV8GridStateFilterValue ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV20TrnContext ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext_Attribute AV21TrnContextAtt ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV26WWPContext ;

   }

   /// <summary>
   /// Supplies the SQL for pr_sc3's three cursors and reads their result columns. Cursors 0 and 1
   /// are built per call by getDynamicStatement from the filter values, and cursor 2 is a fixed
   /// statement with two 40-character VarChar parameters. getResults copies each fetched row into
   /// the buffers the page registered in initialize.
   /// </summary>
   public class polizas_dv_endosos__sc3 : DataStoreHelperBase, IDataStoreHelper
   {
      /* H00492 (cursor 0, the page in order) and H00493 (cursor 1, the count) share their
         conditions: session and policy always, each filter only when it is set;
         GXv_int4[i] = 1 leaves parameter i out. */
      protected Object[] conditional_H00492( int cursor ,
                                             short AV287Polizas_dv_endososds_3_tfpctable_polizaapolizaendosonumero ,
                                             short AV288Polizas_dv_endososds_4_tfpctable_polizaapolizaendosonumero_to ,
                                             string AV290Polizas_dv_endososds_6_tfpctable_polizatipoendosonombre_sel ,
                                             string AV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre ,
                                             DateTime AV291Polizas_dv_endososds_7_tfpctable_polizapolizaendosofechaemision ,
                                             DateTime AV292Polizas_dv_endososds_8_tfpctable_polizapolizaendosofechaemision_to ,
                                             decimal AV293Polizas_dv_endososds_9_tfpctable_polizapolizaendosomonto ,
                                             decimal AV294Polizas_dv_endososds_10_tfpctable_polizapolizaendosomonto_to ,
                                             string AV296Polizas_dv_endososds_12_tfpctable_polizaplanpagodocumentadofolio_sel ,
                                             string AV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio ,
                                             short AV36OrderedBy ,
                                             bool AV37OrderedDsc )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // One slot per parameter of the execute calls, in their order: 0–3 the session and policy
         // pairs, 4–13 the filters, 14–15 the offset and limit. Skipping keeps the bound values in
         // line with the question marks actually added.
         short[] GXv_int4 = new short[16];
         Object[] GXv_Object5 = new Object[] {"", GXv_int4};
         string sOrderString;
         // These four conditions are always added and bind parameters 0–3: the ds_ session id and
         // policy number, then AV217 and AV218 themselves, which hold the same values after the
         // copy at the top of each query path.
         AddWhere(sWhereString, "(PCTable_PolizaSesionId = ( ?))");
         AddWhere(sWhereString, "(PCTable_PolizaaPolizaNumero = ( ?))");
         AddWhere(sWhereString, "(PCTable_PolizaSesionId = ( ?))");
         AddWhere(sWhereString, "(PCTable_PolizaaPolizaNumero = ( ?))");
         // Numeric filters count as unset at 0, so a bound of exactly 0 cannot be filtered on:
         // from 3 and to 0 gives only the >= 3 condition.
         if ( ! (0==AV287Polizas_dv_endososds_3_tfpctable_polizaapolizaendosonumero) )
         {
            AddWhere(sWhereString, "(PCTable_PolizaaPolizaEndosoNumero >= ?)");
         }
         else
         {
            GXv_int4[4] = 1;
         }
         if ( ! (0==AV288Polizas_dv_endososds_4_tfpctable_polizaapolizaendosonumero_to) )
         {
            AddWhere(sWhereString, "(PCTable_PolizaaPolizaEndosoNumero <= ?)");
         }
         else
         {
            GXv_int4[5] = 1;
         }
         // The LIKE on the type name applies only when no exact value is selected: with _sel "Type
         // A" and text "Mo", only the equality is added and parameter 6 is skipped.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV290Polizas_dv_endososds_6_tfpctable_polizatipoendosonombre_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV289Polizas_dv_endososds_5_tfpctable_polizatipoendosonombre)) )
         {
            AddWhere(sWhereString, "(PCTable_PolizaTipoEndosoNombre like ?)");
         }
         else
         {
            GXv_int4[6] = 1;
         }
         // A selected type name always becomes an equality condition, whatever the free text
         // holds.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV290Polizas_dv_endososds_6_tfpctable_polizatipoendosonombre_sel)) )
         {
            AddWhere(sWhereString, "(PCTable_PolizaTipoEndosoNombre = ( ?))");
         }
         else
         {
            GXv_int4[7] = 1;
         }
         // Dates count as unset at DateTime.MinValue, the value initialize gives them.
         if ( ! (DateTime.MinValue==AV291Polizas_dv_endososds_7_tfpctable_polizapolizaendosofechaemision) )
         {
            AddWhere(sWhereString, "(PCTable_PolizaPolizaEndosoFechaEmision >= ?)");
         }
         else
         {
            GXv_int4[8] = 1;
         }
         if ( ! (DateTime.MinValue==AV292Polizas_dv_endososds_8_tfpctable_polizapolizaendosofechaemision_to) )
         {
            AddWhere(sWhereString, "(PCTable_PolizaPolizaEndosoFechaEmision <= ?)");
         }
         else
         {
            GXv_int4[9] = 1;
         }
         // Amounts count as unset at 0, so a range from 0 to 500 adds only the <= 500 condition.
         if ( ! (0==AV293Polizas_dv_endososds_9_tfpctable_polizapolizaendosomonto) )
         {
            AddWhere(sWhereString, "(PCTable_PolizaPolizaEndosoMonto >= ?)");
         }
         else
         {
            GXv_int4[10] = 1;
         }
         if ( ! (0==AV294Polizas_dv_endososds_10_tfpctable_polizapolizaendosomonto_to) )
         {
            AddWhere(sWhereString, "(PCTable_PolizaPolizaEndosoMonto <= ?)");
         }
         else
         {
            GXv_int4[11] = 1;
         }
         // The folio filter follows the type name rule: LIKE on the text only when no exact folio
         // is selected, equality whenever one is.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV296Polizas_dv_endososds_12_tfpctable_polizaplanpagodocumentadofolio_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV295Polizas_dv_endososds_11_tfpctable_polizaplanpagodocumentadofolio)) )
         {
            AddWhere(sWhereString, "(PCTable_PolizaPlanPagoDocumentadoFolio like ?)");
         }
         else
         {
            GXv_int4[12] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV296Polizas_dv_endososds_12_tfpctable_polizaplanpagodocumentadofolio_sel)) )
         {
            AddWhere(sWhereString, "(PCTable_PolizaPlanPagoDocumentadoFolio = ( ?))");
         }
         else
         {
            GXv_int4[13] = 1;
         }
         // The count returns here with the WHERE clause only; no ORDER BY or OFFSET/LIMIT is
         // added, matching the fourteen parameters its execute call passes.
         if ( cursor == 1 )
         {
            GXv_Object5[0] = "SELECT COUNT(*) FROM PCTABLE_POLIZA" + sWhereString;
            return GXv_Object5 ;
         }
         // Ordering by 3 with OrderedDsc true gives " ORDER BY
         // PCTable_PolizaPolizaEndosoFechaEmision DESC"; 0, 1 or any unlisted value falls to the
         // endorsement number.
         if ( AV36OrderedBy == 2 )
         {
            sOrderString = " ORDER BY PCTable_PolizaTipoEndosoNombre";
         }
         else if ( AV36OrderedBy == 3 )
         {
            sOrderString = " ORDER BY PCTable_PolizaPolizaEndosoFechaEmision";
         }
         else if ( AV36OrderedBy == 4 )
         {
            sOrderString = " ORDER BY PCTable_PolizaPolizaEndosoMonto";
         }
         else if ( AV36OrderedBy == 5 )
         {
            sOrderString = " ORDER BY PCTable_PolizaPlanPagoDocumentadoFolio";
         }
         else
         {
            sOrderString = " ORDER BY PCTable_PolizaaPolizaEndosoNumero";
         }
         if ( AV37OrderedDsc )
         {
            sOrderString += " DESC";
         }
         // Session id and sequence follow the chosen column to order rows that tie on it, and
         // OFFSET and LIMIT take parameters 14 and 15. Ordered by amount descending the tail reads
         // "ORDER BY PCTable_PolizaPolizaEndosoMonto DESC, PCTable_PolizaSesionId,
         // PCTable_PolizaSecuencia OFFSET ? LIMIT ?".
         GXv_Object5[0] = "SELECT PCTable_PolizaPlanPagoId, PCTable_PolizaPlanPagoDocumentadoFolio, PCTable_PolizaPolizaEndosoMonto, PCTable_PolizaPolizaEndosoFechaEmision, PCTable_PolizaTipoEndosoNombre, PCTable_PolizaTipoEndosoCodigo, PCTable_PolizaaPolizaEndosoNumero, PCTable_PolizaaPolizaNumero, PCTable_PolizaSecuencia, PCTable_PolizaSesionId FROM PCTABLE_POLIZA" + sWhereString + sOrderString + ", PCTable_PolizaSesionId, PCTable_PolizaSecuencia OFFSET ? LIMIT ?";
         return GXv_Object5 ;
      }

      /// <summary>
      /// Unpacks the constraint list from dynParam by position: entries 0–9 are the filters, 15
      /// OrderedBy and 16 OrderedDsc, and the rest are not read here. A reordered list makes these
      /// casts throw InvalidCastException.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         return conditional_H00492(cursor, (short)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (decimal)dynConstraints[6] , (decimal)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (short)dynConstraints[15] , (bool)dynConstraints[16] );
      }

      /// <summary>
      /// Returns the cursors in index order 0, 1, 2, matching the numbers the page uses and the
      /// cases in getResults; the definitions are built first.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// Static, so one set of definitions is shared by every instance once built.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built on first use only; later calls find def already set and return.
         if ( def == null )
         {
            Object[] prmH00494;
            prmH00494 = new Object[] {
            new ParDef("AV217PCTable_PolizaSesionId",GXType.VarChar,40,0) ,
            new ParDef("AV218PCTable_PolizaaPolizaNumero",GXType.VarChar,40,0)
            };
            // H00492 and H00493 carry no SQL or parameter list ("scmdbuf", null); their statements
            // come from getDynamicStatement. H00494 is a fixed query with its two parameters
            // defined above.
            def= new CursorDef[] {
                new CursorDef("H00492", "scmdbuf", null)
               ,new CursorDef("H00493", "scmdbuf", null)
               ,new CursorDef("H00494", "SELECT PCTable_PolizaaPolizaNumero, PCTable_PolizaSesionId, PCTable_PolizaaPolizaEndosoNumero FROM PCTABLE_POLIZA WHERE (PCTable_PolizaSesionId = ( ?)) AND (PCTable_PolizaaPolizaNumero = ( ?)) ORDER BY PCTable_PolizaSesionId, PCTable_PolizaSecuencia", prmH00494)
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into the buffers for the given cursor. Column numbers are 1-based
      /// and follow the SELECT order, and each wasNull call follows the read of the same column so
      /// the flag describes it. The buffer indices must match the arrays registered in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Ten columns fill twelve buffers because the endorsement number and the policy
               // number each also give a null flag.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((string[]) buf[8])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((int[]) buf[10])[0] = rslt.getInt(9);
                  ((string[]) buf[11])[0] = rslt.getVarchar(10);
                  return;
               // The count cursor has one column, read as a long.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // Cursor 2's three columns fill five buffers, with null flags for the policy number
               // and the endorsement number.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
         }
      }

   }

}
