/*
 * Runs the start, refresh, column-menu and row-load events of a paged grid page that lists policy
 * endorsements. STRUP490 runs the start event and then, on a POST, restores paging counters, popup
 * settings, column-menu state and two date fields from the posted form; other request methods go
 * to dynload_actions instead. E12492 sets the page size, caption and default sort, and E11492
 * turns a column-menu choice into sort or filter variables and jumps to the first page. E13492
 * copies the current filter variables into a second set of variables, and E14492 prepares each
 * row's action icons before emitting it. Sort state reaches the client only through S142.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class polizas_dv_endosos : GeneXus.Http.GXDataArea, IRequiresSessionState
	{
		protected void STRUP490( )
		{
			before_start_formulas( ) ;
			// wbGlbDoneStart stays 0 while E12492 runs and becomes 1 only after it returns, even
			// when a subroutine ended it early through returnInSub.
			context.wbGlbDoneStart = 0;
			/* Execute user event: 'E12492' */
			E12492 ();
			context.wbGlbDoneStart = 1;
			// Only a POST reads the hidden fields below, so a first GET load keeps the defaults
			// set by E12492.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved SDTs. */
				ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV93DDO_TitleSettingsIcons);
				/* Read saved values. */
				nRC_GXsfl_18 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_18"), ",", "."));
				// Paging state comes back from hidden fields as numbers and is cast down, so a
				// posted value outside the range of long, short or int does not survive intact.
				GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
				GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
				subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
				// GRID_Rows is written back as a hidden field right after being read, so the page
				// size survives into the next round trip.
				GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( subGrid_Rows, 6, 0, ".", "")));
				Popup_Width = cgiGet( "POPUP_Width");
				Popup_Height = cgiGet( "POPUP_Height");
				Popup_Target = cgiGet( "POPUP_Target");
				// Popup flags arrive as text and become booleans through StrToBool.
				Popup_Menubar = StringUtil.StrToBool( cgiGet( "POPUP_Menubar"));
				Popup_Scrollbars = StringUtil.StrToBool( cgiGet( "POPUP_Scrollbars"));
				Popup_Titlebar = StringUtil.StrToBool( cgiGet( "POPUP_Titlebar"));
				Popup_Toolbar = StringUtil.StrToBool( cgiGet( "POPUP_Toolbar"));
				// The _set values hold what the server last sent to the column menu, while
				// Activeeventkey, Selectedcolumn and the _get values hold what the client reports
				// back; E11492 reads only the latter.
				Ddo_grid_Caption = cgiGet( "DDO_GRID_Caption");
				Ddo_grid_Filteredtext_set = cgiGet( "DDO_GRID_Filteredtext_set");
				Ddo_grid_Filteredtextto_set = cgiGet( "DDO_GRID_Filteredtextto_set");
				Ddo_grid_Selectedvalue_set = cgiGet( "DDO_GRID_Selectedvalue_set");
				Ddo_grid_Gridinternalname = cgiGet( "DDO_GRID_Gridinternalname");
				Ddo_grid_Columnids = cgiGet( "DDO_GRID_Columnids");
				Ddo_grid_Columnssortvalues = cgiGet( "DDO_GRID_Columnssortvalues");
				Ddo_grid_Includesortasc = cgiGet( "DDO_GRID_Includesortasc");
				Ddo_grid_Sortedstatus = cgiGet( "DDO_GRID_Sortedstatus");
				Ddo_grid_Includefilter = cgiGet( "DDO_GRID_Includefilter");
				Ddo_grid_Filtertype = cgiGet( "DDO_GRID_Filtertype");
				Ddo_grid_Filterisrange = cgiGet( "DDO_GRID_Filterisrange");
				Ddo_grid_Includedatalist = cgiGet( "DDO_GRID_Includedatalist");
				Ddo_grid_Datalisttype = cgiGet( "DDO_GRID_Datalisttype");
				Ddo_grid_Datalistproc = cgiGet( "DDO_GRID_Datalistproc");
				Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
				Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
				Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
				Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
				Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
				/* Read variables values. */
				if ( context.localUtil.VCDate( cgiGet( edtavDdo_pctable_polizapolizaendosofechaemisionauxdate_Internalname), 2) == 0 )
				{
					// VCDate returning 0 marks the typed date as invalid: a message is queued for
					// that field, focus moves to it, wbErr is raised and the variable is reset to
					// DateTime.MinValue and shown in the 99/99/99 format.
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DDO_PCTable_Poliza Poliza Endoso Fecha Emision Aux Date"}), 1, "vDDO_PCTABLE_POLIZAPOLIZAENDOSOFECHAEMISIONAUXDATE");
					GX_FocusControl = edtavDdo_pctable_polizapolizaendosofechaemisionauxdate_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV225DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDate = DateTime.MinValue;
					AssignAttri("", false, "AV225DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDate", context.localUtil.Format(AV225DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDate, "99/99/99"));
				}
				else
				{
					// A valid entry is converted with CToD using the same format code 2 that
					// VCDate checked against.
					AV225DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDate = context.localUtil.CToD( cgiGet( edtavDdo_pctable_polizapolizaendosofechaemisionauxdate_Internalname), 2);
					AssignAttri("", false, "AV225DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDate", context.localUtil.Format(AV225DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDate, "99/99/99"));
				}
				// The upper date bound is checked on its own, so both fields can report an error
				// in the same post.
				if ( context.localUtil.VCDate( cgiGet( edtavDdo_pctable_polizapolizaendosofechaemisionauxdateto_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DDO_PCTable_Poliza Poliza Endoso Fecha Emision Aux Date To"}), 1, "vDDO_PCTABLE_POLIZAPOLIZAENDOSOFECHAEMISIONAUXDATETO");
					GX_FocusControl = edtavDdo_pctable_polizapolizaendosofechaemisionauxdateto_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV226DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDateTo = DateTime.MinValue;
					AssignAttri("", false, "AV226DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDateTo", context.localUtil.Format(AV226DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDateTo, "99/99/99"));
				}
				else
				{
					AV226DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDateTo = context.localUtil.CToD( cgiGet( edtavDdo_pctable_polizapolizaendosofechaemisionauxdateto_Internalname), 2);
					AssignAttri("", false, "AV226DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDateTo", context.localUtil.Format(AV226DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDateTo, "99/99/99"));
				}
				/* Read saved values. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: 'E12492' */
			E12492 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Each subroutine call is followed by a returnInSub check, so any of S112, S122, S132 or
		/// S142 can stop the rest of the start routine.
		/// </summary>
		protected void E12492( )
		{
			/* Start Routine */
			S112 ();
			if (returnInSub) return;
			// Fifty rows per page, mirrored into the GRID_Rows hidden field that STRUP490 reads
			// back on POST.
			subGrid_Rows = 50;
			GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( subGrid_Rows, 6, 0, ".", "")));
			// The column menu is linked to the grid by sending it the grid's internal name.
			Ddo_grid_Gridinternalname = subGrid_Internalname;
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GridInternalName", Ddo_grid_Gridinternalname);
			Form.Caption = " Polizas Dv Endosos";
			AssignProp("", false, "FORM", "Caption", Form.Caption, true);
			S122 ();
			if (returnInSub) return;
			S132 ();
			if (returnInSub) return;
			// An unset order, such as 0 on a first load, becomes column 1, and S142 then sends a
			// status such as "1:ASC" when AV37OrderedDsc is false.
			if ( AV36OrderedBy < 1 )
			{
				AV36OrderedBy = 1;
				AssignAttri("", false, "AV36OrderedBy", StringUtil.LTrimStr( AV36OrderedBy, 4, 0));
				S142 ();
				if (returnInSub) return;
			}
			// The icon settings land in AV93DDO_TitleSettingsIcons, the same object that STRUP490
			// refills from vDDO_TITLESETTINGSICONS on POST.
			new wwpbaseobjects.getwwptitlesettingsicons(context ).execute( out  AV93DDO_TitleSettingsIcons) ;
		}

		protected void E13492( )
		{
			// The gx_refresh_fired flag lets the refresh body run only once until something clears
			// the flag; later calls return at once.
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			/* Refresh Routine */
			new wwpbaseobjects.loadwwpcontext(context ).execute( out  AV26WWPContext) ;
			S152 ();
			if (returnInSub) return;
			// Each filter variable is copied into a matching variable, in pairs for the ranges
			// (number, issue date, amount) and with a _Sel partner for the name and folio text
			// filters.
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
		}

		/// <summary>
		/// Handles the column-menu option click; the event key chooses between sorting and
		/// filtering.
		/// </summary>
		protected void E11492( )
		{
			/* Ddo_grid_Onoptionclicked Routine */
			if ( ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ) || ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 ) )
			{
				// The sort column number is parsed from Selectedvalue_get and cast to short, and
				// descending is true only for the OrderDSC key; for example, a value of "3" with
				// "<#OrderDSC#>" gives OrderedBy 3 and the status "3:DSC".
				AV36OrderedBy = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
				AssignAttri("", false, "AV36OrderedBy", StringUtil.LTrimStr( AV36OrderedBy, 4, 0));
				AV37OrderedDsc = (StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0);
				AssignAttri("", false, "AV37OrderedDsc", AV37OrderedDsc);
				S142 ();
				if (returnInSub) return;
				// After a sort change the grid goes back to its first page.
				subgrid_firstpage( ) ;
			}
			else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
			{
				// The filter target is picked by column name; a name that matches no branch
				// changes no variable but still resets the grid to the first page.
				if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PCTable_PolizaaPolizaEndosoNumero") == 0 )
				{
					// Number bounds are parsed with "." as the decimal point and cast to short, so
					// any fraction is lost.
					AV219TFPCTable_PolizaaPolizaEndosoNumero = (short)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
					AssignAttri("", false, "AV219TFPCTable_PolizaaPolizaEndosoNumero", StringUtil.LTrimStr( AV219TFPCTable_PolizaaPolizaEndosoNumero, 4, 0));
					AV220TFPCTable_PolizaaPolizaEndosoNumero_To = (short)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
					AssignAttri("", false, "AV220TFPCTable_PolizaaPolizaEndosoNumero_To", StringUtil.LTrimStr( AV220TFPCTable_PolizaaPolizaEndosoNumero_To, 4, 0));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PCTable_PolizaTipoEndosoNombre") == 0 )
				{
					// Text filters keep both the typed text and the value picked from the data
					// list.
					AV221TFPCTable_PolizaTipoEndosoNombre = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV221TFPCTable_PolizaTipoEndosoNombre", AV221TFPCTable_PolizaTipoEndosoNombre);
					AV222TFPCTable_PolizaTipoEndosoNombre_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV222TFPCTable_PolizaTipoEndosoNombre_Sel", AV222TFPCTable_PolizaTipoEndosoNombre_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PCTable_PolizaPolizaEndosoFechaEmision") == 0 )
				{
					// Date bounds are parsed with CToT using format code 2; text that cannot be
					// read becomes DateTime.MinValue, which means no bound.
					AV223TFPCTable_PolizaPolizaEndosoFechaEmision = context.localUtil.CToT( Ddo_grid_Filteredtext_get, 2);
					AssignAttri("", false, "AV223TFPCTable_PolizaPolizaEndosoFechaEmision", context.localUtil.TToC( AV223TFPCTable_PolizaPolizaEndosoFechaEmision, 8, 5, 0, 3, "/", ":", " "));
					AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To = context.localUtil.CToT( Ddo_grid_Filteredtextto_get, 2);
					AssignAttri("", false, "AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To", context.localUtil.TToC( AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To, 8, 5, 0, 3, "/", ":", " "));
					// A set upper bound is moved to 23:59:59 of its own day, so a bound typed as a
					// plain date, which parses to 00:00, still includes that day's records.
					if ( ! (DateTime.MinValue==AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To) )
					{
						AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To = context.localUtil.YMDHMSToT( DateTimeUtil.Year(AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To), DateTimeUtil.Month(AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To), DateTimeUtil.Day(AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To), 23, 59, 59);
						AssignAttri("", false, "AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To", context.localUtil.TToC( AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To, 8, 5, 0, 3, "/", ":", " "));
					}
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PCTable_PolizaPolizaEndosoMonto") == 0 )
				{
					// Amount bounds keep their decimals and are shown with up to 15 digits and 2
					// decimal places.
					AV227TFPCTable_PolizaPolizaEndosoMonto = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
					AssignAttri("", false, "AV227TFPCTable_PolizaPolizaEndosoMonto", StringUtil.LTrimStr( AV227TFPCTable_PolizaPolizaEndosoMonto, 15, 2));
					AV228TFPCTable_PolizaPolizaEndosoMonto_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
					AssignAttri("", false, "AV228TFPCTable_PolizaPolizaEndosoMonto_To", StringUtil.LTrimStr( AV228TFPCTable_PolizaPolizaEndosoMonto_To, 15, 2));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PCTable_PolizaPlanPagoDocumentadoFolio") == 0 )
				{
					AV229TFPCTable_PolizaPlanPagoDocumentadoFolio = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV229TFPCTable_PolizaPlanPagoDocumentadoFolio", AV229TFPCTable_PolizaPlanPagoDocumentadoFolio);
					AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel", AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel);
				}
				subgrid_firstpage( ) ;
			}
		}

		/// <summary>
		/// Runs once per loaded row: it sets both action icons and their tooltips, then emits the
		/// row.
		/// </summary>
		private void E14492( )
		{
			/* Grid_Load Routine */
			AV24VisualizarEndosos = context.GetImagePath( "6a896f77-147a-4119-8f5a-9f67015e9b8b", "", context.GetTheme( ));
			AssignAttri("", false, edtavVisualizarendosos_Internalname, AV24VisualizarEndosos);
			AV297Visualizarendosos_GXI = GXDbFile.PathToUrl( context.GetImagePath( "6a896f77-147a-4119-8f5a-9f67015e9b8b", "", context.GetTheme( )));
			edtavVisualizarendosos_Tooltiptext = "Visualiza Endoso";
			AV25VisualizarPlanPago = context.GetImagePath( "c8f90629-f188-4476-afef-33f261a2d0c8", "", context.GetTheme( ));
			AssignAttri("", false, edtavVisualizarplanpago_Internalname, AV25VisualizarPlanPago);
			AV298Visualizarplanpago_GXI = GXDbFile.PathToUrl( context.GetImagePath( "c8f90629-f188-4476-afef-33f261a2d0c8", "", context.GetTheme( )));
			edtavVisualizarplanpago_Tooltiptext = "Visualizar plan de pagos";
			S162 ();
			if (returnInSub) return;
			// The payment-plan icon is hidden for a row whose plan id is 0 and shown for any other
			// id.
			if ( 0 == A584PCTable_PolizaPlanPagoId )
			{
				edtavVisualizarplanpago_Visible = 0;
			}
			else
			{
				edtavVisualizarplanpago_Visible = 1;
			}
			/* Load Method */
			if ( wbStart != -1 )
			{
				wbStart = 18;
			}
			// The row is sent first and the record counter is then incremented, so
			// GRID_nCurrentRecord counts the rows already emitted.
			sendrow_182( ) ;
			GRID_nCurrentRecord = GRID_nCurrentRecord+1;
			// In full Ajax mode the row is pushed to the client at once, except while the grid
			// itself is refreshing.
			if ( isFullAjaxMode( ) && ! bGXsfl_18_Refreshing )
			{
				context.DoAjaxLoad(18, GridRow);
			}
			return  ;
		}

		/// <summary>
		/// Builds the column-menu sort status as the column number, a colon and ASC or DSC, for
		/// example "2:ASC", and sends it to the client.
		/// </summary>
		protected void S142( )
		{
			Ddo_grid_Sortedstatus = StringUtil.Trim( StringUtil.Str( AV36OrderedBy, 4, 0)) + ":" + (AV37OrderedDsc ? "DSC" : "ASC");
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SortedStatus", Ddo_grid_Sortedstatus);
		}

	}
}
