/*
 * Sets up the control names and default display settings for a web page that shows a paged grid of
 * policy endorsement rows, with a popup and a column filter dropdown. initialize_properties first
 * calls init_default_properties to give each control its internal name, then sets tooltips,
 * visibility, grid paging, filter options and popup size. On single-page-application requests,
 * JavaScript output is switched off before this setup and switched back on after it.
 * SupportAjaxEvent tells the framework that the page accepts Ajax events.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class polizas_dv_endosos : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fields with the edtav prefix get names that start with "v". The remaining grid fields
		/// get names matching their PCTable_Poliza column.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblocktitle_Internalname = "TEXTBLOCKTITLE";
			divUnnamedtable1_Internalname = "UNNAMEDTABLE1";
			edtavVisualizarendosos_Internalname = "vVISUALIZARENDOSOS";
			edtavVisualizarplanpago_Internalname = "vVISUALIZARPLANPAGO";
			edtPCTable_PolizaSesionId_Internalname = "PCTABLE_POLIZASESIONID";
			edtPCTable_PolizaSecuencia_Internalname = "PCTABLE_POLIZASECUENCIA";
			edtPCTable_PolizaaPolizaNumero_Internalname = "PCTABLE_POLIZAAPOLIZANUMERO";
			edtPCTable_PolizaaPolizaEndosoNumero_Internalname = "PCTABLE_POLIZAAPOLIZAENDOSONUMERO";
			edtPCTable_PolizaTipoEndosoCodigo_Internalname = "PCTABLE_POLIZATIPOENDOSOCODIGO";
			edtPCTable_PolizaTipoEndosoNombre_Internalname = "PCTABLE_POLIZATIPOENDOSONOMBRE";
			edtPCTable_PolizaPolizaEndosoFechaEmision_Internalname = "PCTABLE_POLIZAPOLIZAENDOSOFECHAEMISION";
			edtPCTable_PolizaPolizaEndosoMonto_Internalname = "PCTABLE_POLIZAPOLIZAENDOSOMONTO";
			edtavNropropuesta_Internalname = "vNROPROPUESTA";
			edtPCTable_PolizaPlanPagoId_Internalname = "PCTABLE_POLIZAPLANPAGOID";
			edtPCTable_PolizaPlanPagoDocumentadoFolio_Internalname = "PCTABLE_POLIZAPLANPAGODOCUMENTADOFOLIO";
			Popup_Internalname = "POPUP";
			divTablemain_Internalname = "TABLEMAIN";
			Ddo_grid_Internalname = "DDO_GRID";
			edtavDdo_pctable_polizapolizaendosofechaemisionauxdate_Internalname = "vDDO_PCTABLE_POLIZAPOLIZAENDOSOFECHAEMISIONAUXDATE";
			edtavDdo_pctable_polizapolizaendosofechaemisionauxdateto_Internalname = "vDDO_PCTABLE_POLIZAPOLIZAENDOSOFECHAEMISIONAUXDATETO";
			divDdo_pctable_polizapolizaendosofechaemisionauxdates_Internalname = "DDO_PCTABLE_POLIZAPOLIZAENDOSOFECHAEMISIONAUXDATES";
			divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
			divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
			Form.Internalname = "FORM";
			subGrid_Internalname = "GRID";
		}

		public override void initialize_properties( )
		{
			context.SetDefaultTheme("WorkWithPlusTheme");
			// This is paired with the enableJsOutput call at the end, so no script is written
			// while the defaults below are set during a single-page request.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// This runs before the other defaults, so every control already has its internal name
			// when they are set.
			init_default_properties();
			edtPCTable_PolizaPlanPagoDocumentadoFolio_Jsonclick = "";
			edtPCTable_PolizaPlanPagoId_Jsonclick = "";
			edtavNropropuesta_Jsonclick = "";
			// -1 is passed as the visible flag, as for the other action columns; any nonzero
			// value shows the column.
			edtavNropropuesta_Visible = -1;
			edtPCTable_PolizaPolizaEndosoMonto_Jsonclick = "";
			edtPCTable_PolizaPolizaEndosoFechaEmision_Jsonclick = "";
			edtPCTable_PolizaTipoEndosoNombre_Jsonclick = "";
			edtPCTable_PolizaTipoEndosoCodigo_Jsonclick = "";
			edtPCTable_PolizaaPolizaEndosoNumero_Jsonclick = "";
			edtPCTable_PolizaaPolizaNumero_Jsonclick = "";
			edtPCTable_PolizaSecuencia_Jsonclick = "";
			edtPCTable_PolizaSesionId_Jsonclick = "";
			edtavVisualizarplanpago_Jsonclick = "";
			edtavVisualizarplanpago_Enabled = 1;
			edtavVisualizarendosos_Jsonclick = "";
			edtavVisualizarendosos_Visible = -1;
			edtavVisualizarendosos_Enabled = 1;
			edtavDdo_pctable_polizapolizaendosofechaemisionauxdateto_Jsonclick = "";
			edtavDdo_pctable_polizapolizaendosofechaemisionauxdate_Jsonclick = "";
			subGrid_Allowcollapsing = 0;
			subGrid_Allowselection = 0;
			edtavVisualizarplanpago_Tooltiptext = "Visualizar plan de pagos";
			edtavVisualizarendosos_Tooltiptext = "Visualiza Endoso";
			subGrid_Sortable = 0;
			subGrid_Header = "";
			edtavNropropuesta_Enabled = 1;
			edtavVisualizarplanpago_Visible = -1;
			subGrid_Class = "WorkWith";
			subGrid_Backcolorstyle = 0;
			Ddo_grid_Datalistproc = "Polizas_dv_EndososGetFilterData";
			// The filter strings below are pipe-separated, with one slot per column in Columnids
			// order. For example, slot 3 of Filtertype is "Date" and of Filterisrange is "T", so
			// the issue-date column filters on a from/to range held in the two auxdate fields. The
			// "Dynamic" lists in slots 2 and 5 (type name and folio) are filled by
			// Polizas_dv_EndososGetFilterData.
			Ddo_grid_Datalisttype = "|Dynamic|||Dynamic";
			Ddo_grid_Includedatalist = "|T|||T";
			Ddo_grid_Filterisrange = "T||T|T|";
			Ddo_grid_Filtertype = "Numeric|Character|Date|Numeric|Character";
			Ddo_grid_Includefilter = "T";
			Ddo_grid_Includesortasc = "T";
			Ddo_grid_Columnssortvalues = "1|2|3|4|5";
			// Each entry pairs a grid column number with its attribute, such as
			// "8:PCTable_PolizaPolizaEndosoFechaEmision".
			Ddo_grid_Columnids = "5:PCTable_PolizaaPolizaEndosoNumero|7:PCTable_PolizaTipoEndosoNombre|8:PCTable_PolizaPolizaEndosoFechaEmision|9:PCTable_PolizaPolizaEndosoMonto|12:PCTable_PolizaPlanPagoDocumentadoFolio";
			Ddo_grid_Gridinternalname = "";
			Popup_Toolbar = false;
			Popup_Titlebar = false;
			Popup_Scrollbars = true;
			Popup_Menubar = false;
			Popup_Target = "";
			// The popup opens at 800 by 600, with scrollbars but no toolbar, title bar or menu
			// bar.
			Popup_Height = "600";
			Popup_Width = "800";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = 0xFFFFFF;
			Form.Caption = "";
			// The grid shows 50 rows at a time.
			subGrid_Rows = 50;
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// This always returns true.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}
	}
}
