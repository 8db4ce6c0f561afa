/*
 * Shows a policy's endorsements in a grid with column filters, keeps the grid's order and filter
 * state in the session, and opens the linked policy or payment documents. S132 restores that state
 * from the session (or from loadgridstate when the session has none), copies it into the filter
 * variables and pushes it to the dropdown-options control. S152 goes the other way: it rebuilds
 * the filter list from those variables and saves it. S112 loads the endorsement numbers for the
 * session id and policy number passed to setparameters, then fetches a proposal-number list that
 * S162 searches once per grid row. getresponse drives the PA/WS/WE page cycle.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs
{
    public partial class polizas_dv_endosos : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Reads the grid state and spreads it into the order variables, the filter variables and
		/// the dropdown-options control, in that order.
		/// </summary>
		protected void S132( )
		{
			/* 'LOADGRIDSTATE' Routine */
			if ( StringUtil.StrCmp(AV19Session.Get(AV299Pgmname+"GridState"), "") == 0 )
			{
				// The session holds no state yet, so the state is loaded under the same key,
				// program name plus "GridState", that S152 saves to.
				AV7GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( AV299Pgmname+"GridState"), null, "WWPGridState", "PortalCorredores");
			}
			else
			{
				// When the session already has a copy, that copy is used and the persisted one is
				// not read.
				AV7GridState.FromXml(AV19Session.Get(AV299Pgmname+"GridState"), null, "WWPGridState", "PortalCorredores");
			}
			AV36OrderedBy = AV7GridState.gxTpr_Orderedby;
			AssignAttri("", false, "AV36OrderedBy", StringUtil.LTrimStr( AV36OrderedBy, 4, 0));
			AV37OrderedDsc = AV7GridState.gxTpr_Ordereddsc;
			AssignAttri("", false, "AV37OrderedDsc", AV37OrderedDsc);
			// S142 runs after the order values are restored; if it sets returnInSub, the filter
			// values below are not applied.
			S142 ();
			if (returnInSub) return;
			AV300GXV1 = 1;
			// The collection is 1-based. Entries whose name matches no branch are skipped, such as
			// the PARM_ entries that S152 adds.
			while ( AV300GXV1 <= AV7GridState.gxTpr_Filtervalues.Count )
			{
				AV8GridStateFilterValue = AV7GridState.gxTpr_Filtervalues.Item(AV300GXV1);
				if ( StringUtil.StrCmp(AV8GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAAPOLIZAENDOSONUMERO") == 0 )
				{
					// The value is parsed with "." as the decimal separator and cast to short. For
					// example, a stored "12" yields 12, and 0 later counts as "no filter".
					AV219TFPCTable_PolizaaPolizaEndosoNumero = (short)(NumberUtil.Val( AV8GridStateFilterValue.gxTpr_Value, "."));
					AssignAttri("", false, "AV219TFPCTable_PolizaaPolizaEndosoNumero", StringUtil.LTrimStr( AV219TFPCTable_PolizaaPolizaEndosoNumero, 4, 0));
					AV220TFPCTable_PolizaaPolizaEndosoNumero_To = (short)(NumberUtil.Val( AV8GridStateFilterValue.gxTpr_Valueto, "."));
					AssignAttri("", false, "AV220TFPCTable_PolizaaPolizaEndosoNumero_To", StringUtil.LTrimStr( AV220TFPCTable_PolizaaPolizaEndosoNumero_To, 4, 0));
				}
				else if ( StringUtil.StrCmp(AV8GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZATIPOENDOSONOMBRE") == 0 )
				{
					AV221TFPCTable_PolizaTipoEndosoNombre = AV8GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV221TFPCTable_PolizaTipoEndosoNombre", AV221TFPCTable_PolizaTipoEndosoNombre);
				}
				else if ( StringUtil.StrCmp(AV8GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZATIPOENDOSONOMBRE_SEL") == 0 )
				{
					AV222TFPCTable_PolizaTipoEndosoNombre_Sel = AV8GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV222TFPCTable_PolizaTipoEndosoNombre_Sel", AV222TFPCTable_PolizaTipoEndosoNombre_Sel);
				}
				else if ( StringUtil.StrCmp(AV8GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPOLIZAENDOSOFECHAEMISION") == 0 )
				{
					// The from and to timestamps are parsed from text. TToC reformats them so the
					// client field shows the same value.
					AV223TFPCTable_PolizaPolizaEndosoFechaEmision = context.localUtil.CToT( AV8GridStateFilterValue.gxTpr_Value, 2);
					AssignAttri("", false, "AV223TFPCTable_PolizaPolizaEndosoFechaEmision", context.localUtil.TToC( AV223TFPCTable_PolizaPolizaEndosoFechaEmision, 8, 5, 0, 3, "/", ":", " "));
					AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To = context.localUtil.CToT( AV8GridStateFilterValue.gxTpr_Valueto, 2);
					AssignAttri("", false, "AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To", context.localUtil.TToC( AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To, 8, 5, 0, 3, "/", ":", " "));
					// The auxiliary dates drop the time part. They are what the filter text below
					// shows for the date column.
					AV225DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDate = DateTimeUtil.ResetTime(AV223TFPCTable_PolizaPolizaEndosoFechaEmision);
					AssignAttri("", false, "AV225DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDate", context.localUtil.Format(AV225DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDate, "99/99/99"));
					AV226DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDateTo = DateTimeUtil.ResetTime(AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To);
					AssignAttri("", false, "AV226DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDateTo", context.localUtil.Format(AV226DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDateTo, "99/99/99"));
				}
				else if ( StringUtil.StrCmp(AV8GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPOLIZAENDOSOMONTO") == 0 )
				{
					// Amounts are kept as decimals and displayed with 15 digits and 2 decimals.
					AV227TFPCTable_PolizaPolizaEndosoMonto = NumberUtil.Val( AV8GridStateFilterValue.gxTpr_Value, ".");
					AssignAttri("", false, "AV227TFPCTable_PolizaPolizaEndosoMonto", StringUtil.LTrimStr( AV227TFPCTable_PolizaPolizaEndosoMonto, 15, 2));
					AV228TFPCTable_PolizaPolizaEndosoMonto_To = NumberUtil.Val( AV8GridStateFilterValue.gxTpr_Valueto, ".");
					AssignAttri("", false, "AV228TFPCTable_PolizaPolizaEndosoMonto_To", StringUtil.LTrimStr( AV228TFPCTable_PolizaPolizaEndosoMonto_To, 15, 2));
				}
				else if ( StringUtil.StrCmp(AV8GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPLANPAGODOCUMENTADOFOLIO") == 0 )
				{
					AV229TFPCTable_PolizaPlanPagoDocumentadoFolio = AV8GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV229TFPCTable_PolizaPlanPagoDocumentadoFolio", AV229TFPCTable_PolizaPlanPagoDocumentadoFolio);
				}
				else if ( StringUtil.StrCmp(AV8GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPLANPAGODOCUMENTADOFOLIO_SEL") == 0 )
				{
					AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel = AV8GridStateFilterValue.gxTpr_Value;
					AssignAttri("", false, "AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel", AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel);
				}
				AV300GXV1 = AV300GXV1+1;
			}
			// The helper gets an is-blank flag plus the value and returns the text for one slot of
			// the selected-values string.
			GXt_char2 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV222TFPCTable_PolizaTipoEndosoNombre_Sel)), AV222TFPCTable_PolizaTipoEndosoNombre_Sel, out  GXt_char2) ;
			GXt_char3 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel)), AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel, out  GXt_char3) ;
			// The string has one "|"-separated slot per filterable column in grid order. Only the
			// endorsement-type name and folio columns (slots 2 and 5) carry a selection, so slots
			// 1, 3 and 4 stay empty.
			Ddo_grid_Selectedvalue_set = "|"+GXt_char2+"|||"+GXt_char3;
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
			// The two temporary strings are reused with swapped roles. GXt_char3 now holds the
			// type-name text and GXt_char2 the folio text, matching the slots built below.
			GXt_char3 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV221TFPCTable_PolizaTipoEndosoNombre)), AV221TFPCTable_PolizaTipoEndosoNombre, out  GXt_char3) ;
			GXt_char2 = "";
			new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV229TFPCTable_PolizaPlanPagoDocumentadoFolio)), AV229TFPCTable_PolizaPlanPagoDocumentadoFolio, out  GXt_char2) ;
			// Zero numbers and DateTime.MinValue dates mean "no filter" and leave their slot
			// empty. For example, endorsement number 5 gives "   5" because Str pads to width 4,
			// and an unset date gives "" between its pipes.
			this.Ddo_grid_Filteredtext_set = (AV219TFPCTable_PolizaaPolizaEndosoNumero==0 ? "" : StringUtil.Str( AV219TFPCTable_PolizaaPolizaEndosoNumero, 4, 0))+"|"+GXt_char3+"|"+(DateTime.MinValue==AV223TFPCTable_PolizaPolizaEndosoFechaEmision ? "" : context.localUtil.DToC( AV225DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDate, 2, "/"))+"|"+(0==AV227TFPCTable_PolizaPolizaEndosoMonto ? "" : StringUtil.Str( AV227TFPCTable_PolizaPolizaEndosoMonto, 15, 2))+"|"+GXt_char2;
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
			// Only the range columns (number, date, amount) have a "to" value. The text columns
			// keep empty slots so positions line up with the from string.
			this.Ddo_grid_Filteredtextto_set = (AV220TFPCTable_PolizaaPolizaEndosoNumero_To==0 ? "" : StringUtil.Str( AV220TFPCTable_PolizaaPolizaEndosoNumero_To, 4, 0))+"||"+(DateTime.MinValue==AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To ? "" : context.localUtil.DToC( AV226DDO_PCTable_PolizaPolizaEndosoFechaEmisionAuxDateTo, 2, "/"))+"|"+(0==AV228TFPCTable_PolizaPolizaEndosoMonto_To ? "" : StringUtil.Str( AV228TFPCTable_PolizaPolizaEndosoMonto_To, 15, 2))+"|";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
		}

		/// <summary>
		/// Reloads the session copy so that properties not set here survive, then replaces the
		/// order and the whole filter list.
		/// </summary>
		protected void S152( )
		{
			/* 'SAVEGRIDSTATE' Routine */
			AV7GridState.FromXml(AV19Session.Get(AV299Pgmname+"GridState"), null, "WWPGridState", "PortalCorredores");
			AV7GridState.gxTpr_Orderedby = AV36OrderedBy;
			AV7GridState.gxTpr_Ordereddsc = AV37OrderedDsc;
			AV7GridState.gxTpr_Filtervalues.Clear();
			// A range filter counts as active when either bound is nonzero. Both bounds are still
			// written as trimmed text.
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV7GridState, "TFPCTABLE_POLIZAAPOLIZAENDOSONUMERO", ((AV219TFPCTable_PolizaaPolizaEndosoNumero!=0)||(!(0==AV220TFPCTable_PolizaaPolizaEndosoNumero_To))), 0, StringUtil.Trim( StringUtil.Str( AV219TFPCTable_PolizaaPolizaEndosoNumero, 4, 0)), StringUtil.Trim( StringUtil.Str( AV220TFPCTable_PolizaaPolizaEndosoNumero_To, 4, 0)));
			// Text filters store a typed value and a selected value, each with its own active flag
			// based on being non-blank.
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV7GridState, "TFPCTABLE_POLIZATIPOENDOSONOMBRE", !String.IsNullOrEmpty(StringUtil.RTrim( AV221TFPCTable_PolizaTipoEndosoNombre)), 0, AV221TFPCTable_PolizaTipoEndosoNombre, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV222TFPCTable_PolizaTipoEndosoNombre_Sel)), AV222TFPCTable_PolizaTipoEndosoNombre_Sel, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV7GridState, "TFPCTABLE_POLIZAPOLIZAENDOSOFECHAEMISION", (!(DateTime.MinValue==AV223TFPCTable_PolizaPolizaEndosoFechaEmision)||!(DateTime.MinValue==AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To)), 0, StringUtil.Trim( context.localUtil.TToC( AV223TFPCTable_PolizaPolizaEndosoFechaEmision, 8, 5, 0, 3, "/", ":", " ")), StringUtil.Trim( context.localUtil.TToC( AV224TFPCTable_PolizaPolizaEndosoFechaEmision_To, 8, 8, 0, 3, "/", ":", " ")));
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV7GridState, "TFPCTABLE_POLIZAPOLIZAENDOSOMONTO", (!(0==AV227TFPCTable_PolizaPolizaEndosoMonto)||!(0==AV228TFPCTable_PolizaPolizaEndosoMonto_To)), 0, StringUtil.Trim( StringUtil.Str( AV227TFPCTable_PolizaPolizaEndosoMonto, 15, 2)), StringUtil.Trim( StringUtil.Str( AV228TFPCTable_PolizaPolizaEndosoMonto_To, 15, 2)));
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV7GridState, "TFPCTABLE_POLIZAPLANPAGODOCUMENTADOFOLIO", !String.IsNullOrEmpty(StringUtil.RTrim( AV229TFPCTable_PolizaPlanPagoDocumentadoFolio)), 0, AV229TFPCTable_PolizaPlanPagoDocumentadoFolio, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel)), AV230TFPCTable_PolizaPlanPagoDocumentadoFolio_Sel, "");
			// Page parameters are stored as PARM_ entries only when non-blank. S132 does not read
			// them back into filter variables.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217PCTable_PolizaSesionId)) )
			{
				AV8GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
				AV8GridStateFilterValue.gxTpr_Name = "PARM_&PCTABLE_POLIZASESIONID";
				AV8GridStateFilterValue.gxTpr_Value = AV217PCTable_PolizaSesionId;
				AV7GridState.gxTpr_Filtervalues.Add(AV8GridStateFilterValue, 0);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV218PCTable_PolizaaPolizaNumero)) )
			{
				AV8GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
				AV8GridStateFilterValue.gxTpr_Name = "PARM_&PCTABLE_POLIZAAPOLIZANUMERO";
				AV8GridStateFilterValue.gxTpr_Value = AV218PCTable_PolizaaPolizaNumero;
				AV7GridState.gxTpr_Filtervalues.Add(AV8GridStateFilterValue, 0);
			}
			// Saved under the same key that S132 reads.
			new GeneXus.Programs.wwpbaseobjects.savegridstate(context).execute( AV299Pgmname+"GridState", AV7GridState.ToXml(false, true, "WWPGridState", "PortalCorredores"));
		}

		/// <summary>
		/// Builds the transaction context in the session under "TrnContext". It records this page
		/// as caller, the current script name plus query string as caller URL, and the two key
		/// parameters as attributes.
		/// </summary>
		protected void S122( )
		{
			/* 'SETTRANSNOTIFICATION' Routine */
			AV20TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			AV20TrnContext.gxTpr_Callerobject = AV299Pgmname;
			AV20TrnContext.gxTpr_Callerondelete = true;
			AV20TrnContext.gxTpr_Callerurl = AV9HTTPRequest.ScriptName+"?"+AV9HTTPRequest.QueryString;
			AV20TrnContext.gxTpr_Transactionname = "PCTable_Poliza";
			AV21TrnContextAtt = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext_Attribute(context);
			AV21TrnContextAtt.gxTpr_Attributename = "PCTable_PolizaSesionId";
			AV21TrnContextAtt.gxTpr_Attributevalue = AV217PCTable_PolizaSesionId;
			AV20TrnContext.gxTpr_Attributes.Add(AV21TrnContextAtt, 0);
			AV21TrnContextAtt = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext_Attribute(context);
			AV21TrnContextAtt.gxTpr_Attributename = "PCTable_PolizaaPolizaNumero";
			AV21TrnContextAtt.gxTpr_Attributevalue = AV218PCTable_PolizaaPolizaNumero;
			AV20TrnContext.gxTpr_Attributes.Add(AV21TrnContextAtt, 0);
			AV19Session.Set("TrnContext", AV20TrnContext.ToXml(false, true, "WWPTransactionContext", "PortalCorredores"));
		}

		/// <summary>
		/// Handles the endorsement link click. The broker identifier comes from the web session,
		/// and the current row's policy and endorsement numbers choose which link procedure runs.
		/// </summary>
		protected void E15492( )
		{
			/* Poliza_DV_EndosoLnk_Click Routine */
			AV14RutCorredor = AV33WebSession.Get("RutCorredor");
			// Endorsement number 0 is treated as the base policy, so the policy link is requested
			// instead of an endorsement link.
			if ( A576PCTable_PolizaaPolizaEndosoNumero == 0 )
			{
				new prcobtenerlinkpoliza(context ).execute(  A575PCTable_PolizaaPolizaNumero, AV14RutCorredor, out  AV23url_poliza) ;
			}
			else
			{
				new prcobtenerlinkpolizaendoso(context ).execute(  A575PCTable_PolizaaPolizaNumero, A576PCTable_PolizaaPolizaEndosoNumero, AV14RutCorredor, out  AV23url_poliza) ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23url_poliza)) )
			{
				// Target, scrollbars and the 900x600 size are sent to the popup before OpenWindow
				// is invoked, so the window opens with them.
				Popup_Target = formatLink(AV23url_poliza) ;
				ucPopup.SendProperty(context, "", false, Popup_Internalname, "Target", Popup_Target);
				Popup_Scrollbars = true;
				ucPopup.SendProperty(context, "", false, Popup_Internalname, "Scrollbars", StringUtil.BoolToStr( Popup_Scrollbars));
				Popup_Width = "900";
				ucPopup.SendProperty(context, "", false, Popup_Internalname, "Width", Popup_Width);
				Popup_Height = "600";
				ucPopup.SendProperty(context, "", false, Popup_Internalname, "Height", Popup_Height);
				this.executeUsercontrolMethod("", false, "POPUPContainer", "OpenWindow", "", new Object[] {});
			}
			else
			{
				// An empty URL from either procedure ends here with a message and no popup.
				GX_msglist.addItem("Póliza endoso no encontrada.");
			}
		}

		/// <summary>
		/// Gets the documentation for the current row's payment-plan id as base64, turns it into a
		/// file URL and opens it in a new window. An empty result at either step shows the same
		/// message.
		/// </summary>
		protected void E16492( )
		{
			/* E16492 Routine */
			AV6base64 = "";
			new prcrptdocumentacion(context ).execute(  A584PCTable_PolizaPlanPagoId, out  AV6base64) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6base64)) )
			{
				new prcobtenerarchivodebase64(context ).execute(  AV6base64, out  AV22url_doc) ;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22url_doc)) )
				{
					AV34Window.Url = formatLink(AV22url_doc) ;
					AV34Window.SetReturnParms(new Object[] {});
					context.NewWindow(AV34Window);
				}
				else
				{
					GX_msglist.addItem("Documentación no encontrada");
				}
			}
			else
			{
				GX_msglist.addItem("Documentación no encontrada");
			}
		}

		/// <summary>
		/// Fills the endorsement list from cursor 2, filtered by the session id and policy number
		/// parameters, then passes it to the proposal-number procedure. That procedure's result
		/// AV16SDTPolizaNroPropuesta is what S162 searches.
		/// </summary>
		protected void S112( )
		{
			/* 'ARMARPOLIZASENDOSOS' Routine */
			AV17SDTPolizasEndoso.Clear();
			/* Using cursor H00494 */
			pr_sc3.execute(2, new Object[] {AV217PCTable_PolizaSesionId, AV218PCTable_PolizaaPolizaNumero});
			// Status 101 marks the end of the cursor's rows. An empty result leaves the list empty
			// before the procedure call.
			while ( (pr_sc3.getStatus(2) != 101) )
			{
				// The n-prefixed values are the null indicators fetched alongside each column.
				A575PCTable_PolizaaPolizaNumero = H00494_A575PCTable_PolizaaPolizaNumero[0];
				n575PCTable_PolizaaPolizaNumero = H00494_n575PCTable_PolizaaPolizaNumero[0];
				A573PCTable_PolizaSesionId = H00494_A573PCTable_PolizaSesionId[0];
				A576PCTable_PolizaaPolizaEndosoNumero = H00494_A576PCTable_PolizaaPolizaEndosoNumero[0];
				n576PCTable_PolizaaPolizaEndosoNumero = H00494_n576PCTable_PolizaaPolizaEndosoNumero[0];
				AV12itemSDTPolizasEndoso = new SdtSDTPolizasEndoso_SDTPolizasEndosoItem(context);
				AV12itemSDTPolizasEndoso.gxTpr_Polizanumero = A575PCTable_PolizaaPolizaNumero;
				// The endorsement number is stored as trimmed text, for example 3 becomes "3", so
				// it can be compared as a string later.
				AV12itemSDTPolizasEndoso.gxTpr_Polizaendosonumeros = StringUtil.Trim( StringUtil.Str( A576PCTable_PolizaaPolizaEndosoNumero, 4, 0));
				AV17SDTPolizasEndoso.Add(AV12itemSDTPolizasEndoso, 0);
				pr_sc3.readNext(2);
			}
			// The cursor is closed after the loop, so it can be executed again on the next call.
			pr_sc3.close(2);
			new prcobtenernropropuestapoliza_dv(context ).execute(  AV17SDTPolizasEndoso, out  AV16SDTPolizaNroPropuesta) ;
		}

		/// <summary>
		/// Sets the proposal number for the current grid row. It starts empty and scans the whole
		/// list, and when several items match, the last one wins.
		/// </summary>
		protected void S162( )
		{
			/* 'BUSCARNROPROPUESTA' Routine */
			AV104NroPropuesta = "";
			// Assigned through the row-suffixed control name, so SubsflControlProps_182 must
			// already have been run for this row.
			AssignAttri("", false, edtavNropropuesta_Internalname, AV104NroPropuesta);
			AV302GXV2 = 1;
			while ( AV302GXV2 <= AV16SDTPolizaNroPropuesta.Count )
			{
				AV28itemNroPropuesta = AV16SDTPolizaNroPropuesta.Item(AV302GXV2);
				// Both numbers are compared as trimmed decimal text. For example, a policy number
				// 1234 from the list becomes "1234" and must equal the row's policy number string,
				// and endorsement 0 matches "0".
				if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Str( AV28itemNroPropuesta.gxTpr_Documentosnropolizaqbe, 18, 0)), A575PCTable_PolizaaPolizaNumero) == 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Str( AV28itemNroPropuesta.gxTpr_Documentosnroendoso, 18, 0)), StringUtil.Trim( StringUtil.Str( A576PCTable_PolizaaPolizaEndosoNumero, 4, 0))) == 0 ) )
				{
					AV104NroPropuesta = AV28itemNroPropuesta.gxTpr_Documentosnropropuesta;
					AssignAttri("", false, edtavNropropuesta_Internalname, AV104NroPropuesta);
				}
				AV302GXV2 = AV302GXV2+1;
			}
		}

		/// <summary>
		/// Objects are created and initialized before the parameters are assigned, so
		/// initialization does not overwrite them. Parameter 0 is the session id and parameter 1
		/// the policy number.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV217PCTable_PolizaSesionId = (string)getParm(obj,0);
			AssignAttri("", false, "AV217PCTable_PolizaSesionId", AV217PCTable_PolizaSesionId);
			// A signed token of each parameter value is written to a hidden field next to the
			// value.
			GxWebStd.gx_hidden_field( context, "gxhash_vPCTABLE_POLIZASESIONID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV217PCTable_PolizaSesionId, "")), context));
			AV218PCTable_PolizaaPolizaNumero = (string)getParm(obj,1);
			AssignAttri("", false, "AV218PCTable_PolizaaPolizaNumero", AV218PCTable_PolizaaPolizaNumero);
			GxWebStd.gx_hidden_field( context, "gxhash_vPCTABLE_POLIZAAPOLIZANUMERO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV218PCTable_PolizaaPolizaNumero, "")), context));
		}

		/// <summary>
		/// Renders the page in wrapped mode. The shared message list is swapped for a local one
		/// during PA/WS/WE and restored afterwards, and the returned markup string is always empty.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA492( ) ;
			WS492( ) ;
			WE492( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}
		/// <summary>
		/// For SPA requests, output is turned on while script sources are added, then turned off
		/// again only if it was off before.
		/// </summary>
		protected void define_styles(  )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
				enableOutput();
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20247915584292", true, true);
				idxLst = idxLst+1;
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
					disableOutput();
			}
		}

		/// <summary>
		/// Registers the page script plus the scripts for the new-window and dropdown-options
		/// controls used above.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("polizas_dv_endosos.js", "?20247915584292", false, true);
			context.AddJavascriptSource("Window/InNewWindowRender.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/DropDownOptions/BootstrapDropDownOptionsRender.js", "", false, true);
		}

		/// <summary>
		/// Suffixes each grid-row control name with the current row index sGXsfl_18_idx. It has to
		/// run whenever that index changes, before any row control is assigned.
		/// </summary>
		protected void SubsflControlProps_182( )
		{
			edtavVisualizarendosos_Internalname = "vVISUALIZARENDOSOS_"+sGXsfl_18_idx;
			edtavVisualizarplanpago_Internalname = "vVISUALIZARPLANPAGO_"+sGXsfl_18_idx;
			edtPCTable_PolizaSesionId_Internalname = "PCTABLE_POLIZASESIONID_"+sGXsfl_18_idx;
			edtPCTable_PolizaSecuencia_Internalname = "PCTABLE_POLIZASECUENCIA_"+sGXsfl_18_idx;
			edtPCTable_PolizaaPolizaNumero_Internalname = "PCTABLE_POLIZAAPOLIZANUMERO_"+sGXsfl_18_idx;
			edtPCTable_PolizaaPolizaEndosoNumero_Internalname = "PCTABLE_POLIZAAPOLIZAENDOSONUMERO_"+sGXsfl_18_idx;
			edtPCTable_PolizaTipoEndosoCodigo_Internalname = "PCTABLE_POLIZATIPOENDOSOCODIGO_"+sGXsfl_18_idx;
			edtPCTable_PolizaTipoEndosoNombre_Internalname = "PCTABLE_POLIZATIPOENDOSONOMBRE_"+sGXsfl_18_idx;
			edtPCTable_PolizaPolizaEndosoFechaEmision_Internalname = "PCTABLE_POLIZAPOLIZAENDOSOFECHAEMISION_"+sGXsfl_18_idx;
			edtPCTable_PolizaPolizaEndosoMonto_Internalname = "PCTABLE_POLIZAPOLIZAENDOSOMONTO_"+sGXsfl_18_idx;
			edtavNropropuesta_Internalname = "vNROPROPUESTA_"+sGXsfl_18_idx;
			edtPCTable_PolizaPlanPagoId_Internalname = "PCTABLE_POLIZAPLANPAGOID_"+sGXsfl_18_idx;
			edtPCTable_PolizaPlanPagoDocumentadoFolio_Internalname = "PCTABLE_POLIZAPLANPAGODOCUMENTADOFOLIO_"+sGXsfl_18_idx;
		}

	}

}
