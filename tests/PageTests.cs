// The page over HTTP through stubs/gxhost, as a browser uses it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UglyToad.PdfPig;
using Xunit;

[Collection("Site")]
public class PageTests
{
   /// <summary>
   /// Numero names the endorsement-number column's hidden inputs; Ddo is the event posted by the OK
   /// button of the column options control named DDO_GRID.
   /// </summary>
   const string Numero = "PCTABLE_POLIZAAPOLIZAENDOSONUMERO", Ddo = "DDO_GRID.ONOPTIONCLICKED";
   readonly Site site;

   public PageTests(Site site) { this.site = site; }

   // Row i (1..n): endorsement i-1, type "Tipo i%3", issued 2024-03-01 10:30 + i days, amount
   // i*10.5, plan 100+i on even rows else 0, folio "F-i".
   public static void Seed(string sesion, string poliza, int n)
   {
      // Only this session's rows are removed, so each test starts from its own known data while
      // rows of other sessions stay.
      Site.Sql("DELETE FROM PCTABLE_POLIZA WHERE PCTable_PolizaSesionId = ?", sesion);
      // Columns in table order: session, sequence i, policy, endorsement, type code, type name,
      // issue date, amount, plan id, folio; row 2 gives endorsement 1, Tipo 2, 03/03/24 10:30,
      // 21.00, plan 102, F-2.
      Site.Sql("INSERT INTO PCTABLE_POLIZA SELECT ?, i, ?, i - 1, 'T' || i % 3, 'Tipo ' || i % 3, timestamp '2024-03-01 10:30' + i * interval '1 day', i * 10.5, CASE WHEN i % 2 = 0 THEN 100 + i ELSE 0 END, 'F-' || i FROM generate_series(1, ?) i", sesion, poliza, n);
   }

   public static List<string> Col(string page, string col)
   {
      // Each grid cell carries its value in a hidden input named column_NNNN, NNNN being the
      // four-digit row number, so matches come in row order; the attribute encoding keeps quotes
      // out of the captured value.
      return Regex.Matches(page, "name=\"" + col + "_\\d{4}\" value=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
   }

   Browser Open(string sesion, string poliza)
   {
      var b = new Browser(site.Url);
      b.Get("polizas_dv_endosos.aspx?" + sesion + "," + poliza);
      return b;
   }

   static string Filter(Browser b, string column, string text, string to = "", string sel = "")
   {
      // Posts the column options' OK button with the Filter action: column is the column id, text
      // and to are the range bounds, sel is the picked suggestion.
      return b.Submit("_EventName", Ddo, "DDO_GRID_Activeeventkey", "<#Filter#>", "DDO_GRID_Selectedcolumn", column, "DDO_GRID_Filteredtext_get", text, "DDO_GRID_Filteredtextto_get", to, "DDO_GRID_Selectedvalue_get", sel);
   }

   static string CurrentPage(string page) { return Regex.Match(page, "GRID_CURRENTPAGE\" class=\"PaginationBarCurrentPage\">(\\d+)").Groups[1].Value; }

   [Fact]
   public void ListsTheFirstFiftyEndorsementsOfThePolicyOnly()
   {
      Seed("LIST", "7001", 60);
      Seed("LIST-OTHER", "7001", 3);
      Site.Sql("INSERT INTO PCTABLE_POLIZA VALUES ('LIST', 100, '7002', 1, 'X', 'X', now(), 1, 0, 'X')");
      var page = Open("LIST", "7001").Page;
      Assert.Contains("<title> Polizas Dv Endosos</title>", page);
      // 60 rows exist but only the first 50 endorsements show, and neither the other session's
      // rows nor policy 7002's row appear.
      Assert.Equal(Enumerable.Range(0, 50).Select(i => i.ToString()), Col(page, Numero));
      Assert.Equal(new[] { "LIST" }, Col(page, "PCTABLE_POLIZASESIONID").Distinct());
      Assert.Equal(new[] { "7001" }, Col(page, "PCTABLE_POLIZAAPOLIZANUMERO").Distinct());
      // The first data row has 13 cells that carry a _0001 input, one per column.
      Assert.Equal(13, Regex.Matches(Regex.Match(page, "<tr><td.*?</tr>").Value, "<td.*?name=\"\\w+_0001\"").Count);
      Assert.Equal(new[] { "02/03/24 10:30", "10.50", "F-1" }, new[] { Col(page, "PCTABLE_POLIZAPOLIZAENDOSOFECHAEMISION")[0], Col(page, "PCTABLE_POLIZAPOLIZAENDOSOMONTO")[0], Col(page, "PCTABLE_POLIZAPLANPAGODOCUMENTADOFOLIO")[0] });
      // Only even rows have a nonzero plan, so 25 of the 50 rows get a plan button; its onclick
      // writes the row suffix, 0002 for row 2, into _EventRowId.
      Assert.Equal(25, Regex.Matches(page, "value=\"VVISUALIZARPLANPAGO.CLICK\"").Count);
      Assert.Contains("value=\"VVISUALIZARPLANPAGO.CLICK\" title=\"Visualizar plan de pagos\" onclick=\"this.form._EventRowId.value='0002'\"", page);
   }

   [Fact]
   public void ShowsEachRowsProposalNumberTheLastMatchWinning()
   {
      Seed("PROPOSAL", "7002", 3);
      Site.Sql("DELETE FROM DOCUMENTOS WHERE DocumentosNroPolizaQBE = 7002");
      Site.Sql("INSERT INTO DOCUMENTOS VALUES (7002, 0, 'R1', 'PA', 'l'), (7002, 1, 'R1', 'PB', 'l'), (7002, 1, 'R2', 'PC', 'l')");
      // Endorsement 0 has one document, PA; endorsement 1 has two and PC, the later inserted, is
      // expected; endorsement 2 has none and shows empty.
      Assert.Equal(new[] { "PA", "PC", "" }, Col(Open("PROPOSAL", "7002").Page, "vNROPROPUESTA"));
   }

   [Fact]
   public void SortsByTheChosenColumnAndGoesBackToPageOne()
   {
      Seed("SORT", "7003", 60);
      var b = Open("SORT", "7003");
      b.Submit("_EventName", "GRID_NEXTPAGE");
      var page = b.Submit("_EventName", Ddo, "DDO_GRID_Activeeventkey", "<#OrderDSC#>", "DDO_GRID_Selectedvalue_get", "4");
      // After moving to page 2, code 4 (amount) descending must show 60 × 10.5 = 630.00, then 59 ×
      // 10.5 = 619.50, and return to page 1.
      Assert.Equal(new[] { "630.00", "619.50" }, Col(page, "PCTABLE_POLIZAPOLIZAENDOSOMONTO").Take(2));
      Assert.Equal("1", CurrentPage(page));
      Assert.Contains("<span class=\"ddo-sortedstatus\">4:DSC</span>", page);
   }

   [Fact]
   public void EachSortCodeOrdersByItsColumnEitherWay()
   {
      Seed("SORT-CODES", "7003", 60);
      var b = Open("SORT-CODES", "7003");
      var columns = new[] { Numero, "PCTABLE_POLIZATIPOENDOSONOMBRE", "PCTABLE_POLIZAPOLIZAENDOSOFECHAEMISION", "PCTABLE_POLIZAPOLIZAENDOSOMONTO", "PCTABLE_POLIZAPLANPAGODOCUMENTADOFOLIO" };
      // Codes 1 to 5 select these columns in order, each cell parsed into a comparable key:
      // number, type name, issue date as dd/MM/yy HH:mm, amount, folio.
      Func<string, IComparable>[] keys = { v => int.Parse(v), v => v, v => DateTime.ParseExact(v, "dd/MM/yy HH:mm", null), v => decimal.Parse(v), v => v };
      for (int code = 1; code <= 5; code++)
         foreach (var key in new[] { "<#OrderASC#>", "<#OrderDSC#>" })
         {
            var values = Col(b.Submit("_EventName", Ddo, "DDO_GRID_Activeeventkey", key, "DDO_GRID_Selectedvalue_get", code.ToString()), columns[code - 1]).Select(keys[code - 1]).ToList();
            // Only the order within the shown page is checked, not which rows were picked; one
            // browser serves all ten posts.
            var sorted = key == "<#OrderASC#>" ? values.OrderBy(v => v).ToList() : values.OrderByDescending(v => v).ToList();
            Assert.Equal(sorted, values);
         }
   }

   [Fact]
   public void FiltersByTypePrefixAndRejectsAnAuxDateThatIsNotADate()
   {
      Seed("FILTER", "7004", 60);
      var b = Open("FILTER", "7004");
      var page = Filter(b, "PCTable_PolizaTipoEndosoNombre", "Tipo 1");
      // Type names are Tipo i%3, so 20 of the 60 rows are Tipo 1.
      Assert.Equal(20, Col(page, Numero).Count);
      Assert.Equal(new[] { "Tipo 1" }, Col(page, "PCTABLE_POLIZATIPOENDOSONOMBRE").Distinct());
      // 31/02/24 is no date since February 2024 has 29 days; the post also asks for code 1
      // descending, yet the rows are expected to stay ascending, so the invalid date stops the
      // order from applying.
      page = b.Submit("_EventName", Ddo, "vDDO_PCTABLE_POLIZAPOLIZAENDOSOFECHAEMISIONAUXDATE", "31/02/24", "DDO_GRID_Activeeventkey", "<#OrderDSC#>", "DDO_GRID_Selectedvalue_get", "1");
      Assert.Contains("Aux Date: no es una fecha válida", page);
      Assert.Equal(Col(page, Numero).OrderBy(int.Parse), Col(page, Numero));
   }

   [Fact]
   public void EachFilterKeepsOnlyTheMatchingRows()
   {
      Seed("FILTER-EACH", "7004", 60);
      Func<string, string, string, string, List<string>> rows = (column, text, to, sel) => Col(Filter(Open("FILTER-EACH", "7004"), column, text, to, sel), Numero);
      // Number from 5 to 7 includes both ends; with no upper bound, 57 keeps 57 through the last
      // endorsement, 59.
      Assert.Equal(new[] { "5", "6", "7" }, rows("PCTable_PolizaaPolizaEndosoNumero", "5", "7", ""));
      Assert.Equal(new[] { "57", "58", "59" }, rows("PCTable_PolizaaPolizaEndosoNumero", "57", "", ""));
      // The picked value Tipo 2 wins over the typed text Nada, giving its 20 rows.
      Assert.Equal(20, rows("PCTable_PolizaTipoEndosoNombre", "Nada", "", "Tipo 2").Count);
      // Endorsement 3 is issued 05/03/24 10:30 and 4 on 06/03/24 10:30, so the upper date covers
      // its whole day.
      Assert.Equal(new[] { "3", "4" }, rows("PCTable_PolizaPolizaEndosoFechaEmision", "05/03/24", "06/03/24", ""));
      // Endorsements 1 and 2 have amounts 21.00 and 31.50, so both bounds are included.
      Assert.Equal(new[] { "1", "2" }, rows("PCTable_PolizaPolizaEndosoMonto", "20", "31.5", ""));
      // Typed F-1 also matches F-10 to F-19, so endorsement 9 follows 0; picking F-1 from the list
      // keeps only that exact folio.
      Assert.Equal(new[] { "0", "9" }, rows("PCTable_PolizaPlanPagoDocumentadoFolio", "F-1", "", "").Take(2));
      Assert.Equal(new[] { "0" }, rows("PCTable_PolizaPlanPagoDocumentadoFolio", "", "", "F-1"));
   }

   [Fact]
   public void SuggestsTheDistinctValuesOfThisSessionAndPolicy()
   {
      Seed("SUGGEST", "7005", 6);
      Seed("SUGGEST-OTHER", "7005", 1);
      // The other session's types become Otra and the other policy's row is Ajena, so neither may
      // be suggested; six rows give types 1, 2, 0, 1, 2, 0, expected distinct and sorted.
      Site.Sql("UPDATE PCTABLE_POLIZA SET PCTable_PolizaTipoEndosoNombre = 'Otra' WHERE PCTable_PolizaSesionId = 'SUGGEST-OTHER'");
      Site.Sql("INSERT INTO PCTABLE_POLIZA VALUES ('SUGGEST', 100, '7006', 1, 'X', 'Ajena', now(), 1, 0, 'X')");
      var list = Regex.Match(Open("SUGGEST", "7005").Page, "<datalist id=\"DDO_GRID_PCTable_PolizaTipoEndosoNombre\">(.*?)</datalist>").Groups[1].Value;
      Assert.Equal(new[] { "Tipo 0", "Tipo 1", "Tipo 2" }, Regex.Matches(list, "<option value=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value));
   }

   [Fact]
   public void PagesThroughTheRowsWithoutMovingPastEitherEnd()
   {
      Seed("PAGE", "7006", 120);
      var b = Open("PAGE", "7006");
      // Each step is event:expected page:first endorsement shown; 120 rows make pages 1 to 3
      // starting at 0, 50 and 100, and next on the last page or previous on the first stays put.
      foreach (var step in new[] { "GRID_NEXTPAGE:2:50", "GRID_LASTPAGE:3:100", "GRID_NEXTPAGE:3:100", "GRID_PREVPAGE:2:50", "GRID_FIRSTPAGE:1:0", "GRID_PREVPAGE:1:0" })
      {
         var s = step.Split(':');
         var page = b.Submit("_EventName", s[0]);
         Assert.Equal(s[1], CurrentPage(page));
         Assert.Equal(s[2], Col(page, Numero)[0]);
      }
   }

   [Fact]
   public void NextAndLastStayOnTheLastFullPage()
   {
      Seed("PAGE-FULL", "7006", 100);
      var b = Open("PAGE-FULL", "7006");
      // 100 rows fill exactly two pages, so last is page 2 with 50 rows and next does not open an
      // empty page 3.
      Assert.Equal("2", CurrentPage(b.Submit("_EventName", "GRID_LASTPAGE")));
      Assert.Equal(50, Col(b.Page, Numero).Count);
      Assert.Equal("2", CurrentPage(b.Submit("_EventName", "GRID_NEXTPAGE")));
   }

   [Fact]
   public void KeepsOrderAndFiltersForTheNextVisit()
   {
      Seed("KEEP", "7007", 60);
      // Endorsement 18 now falls late on 20/03/24, the filter's upper bound below, to show that
      // the bound keeps the whole day.
      Site.Sql("UPDATE PCTABLE_POLIZA SET PCTable_PolizaPolizaEndosoFechaEmision = '2024-03-20 23:59:30' WHERE PCTable_PolizaSesionId = 'KEEP' AND PCTable_PolizaSecuencia = 19");
      var b = Open("KEEP", "7007");
      Filter(b, "PCTable_PolizaPolizaEndosoFechaEmision", "05/03/24", "20/03/24");
      var expected = Col(b.Submit("_EventName", Ddo, "DDO_GRID_Activeeventkey", "<#OrderDSC#>", "DDO_GRID_Selectedvalue_get", "3"), Numero);
      var page = b.Get("polizas_dv_endosos.aspx?KEEP,7007");
      Assert.Equal(expected, Col(page, Numero));
      // Filtered to 05/03 through 20/03 and sorted by date descending, endorsement 18 leads, then
      // 17.
      Assert.Equal(new[] { "18", "17" }, expected.Take(2));
      Assert.Contains("<span class=\"ddo-sortedstatus\">3:DSC</span>", page);
      // The kept filter holds one slot per column joined by |; the date is the third of five.
      Assert.Contains("name=\"DDO_GRID_Filteredtext_set\" id=\"DDO_GRID_Filteredtext_set\" value=\"||05/03/24||\"", page);
      Assert.Contains("name=\"DDO_GRID_Filteredtextto_set\" id=\"DDO_GRID_Filteredtextto_set\" value=\"||20/03/24||\"", page);
      // A new browser gets the default first page, so the kept order and filters belong to one
      // browser's visits.
      Assert.Equal(Enumerable.Range(0, 50).Select(i => i.ToString()), Col(Open("KEEP", "7007").Page, Numero));
   }

   [Fact]
   public void OpensTheEndorsementsDocumentOfTheSignedInBroker()
   {
      Seed("DOCUMENT", "7008", 3);
      Site.Sql("DELETE FROM DOCUMENTOS WHERE DocumentosNroPolizaQBE = 7008");
      Site.Sql("INSERT INTO DOCUMENTOS VALUES (7008, 0, 'R8', 'P', 'http://docs/poliza'), (7008, 1, 'R8', 'P', 'http://docs/endoso1')");
      var b = new Browser(site.Url);
      b.Get("signin.aspx?rut=R8");
      b.Get("polizas_dv_endosos.aspx?DOCUMENT,7008");
      // Signed in as broker R8, row 0001 opens endorsement 0's document in a 900 by 600 popup, and
      // row 0002 opens endorsement 1's.
      Assert.Contains("<a id=\"POPUP\" href=\"http://docs/poliza\" target=\"_blank\" data-width=\"900\" data-height=\"600\">", b.Submit("_EventName", "VVISUALIZARENDOSOS.CLICK", "_EventRowId", "0001"));
      Assert.Contains("<a id=\"POPUP\" href=\"http://docs/endoso1\"", b.Submit("_EventName", "VVISUALIZARENDOSOS.CLICK", "_EventRowId", "0002"));
   }

   [Fact]
   public void SaysWhenTheBrokerHasNoDocumentForTheRow()
   {
      Seed("NO-DOCUMENT", "7018", 3);
      Site.Sql("DELETE FROM DOCUMENTOS WHERE DocumentosNroPolizaQBE = 7018");
      Site.Sql("INSERT INTO DOCUMENTOS VALUES (7018, 2, 'R9', 'P', 'http://docs/ajeno')");
      var b = new Browser(site.Url);
      b.Get("signin.aspx?rut=R8");
      b.Get("polizas_dv_endosos.aspx?NO-DOCUMENT,7018");
      // The policy's only document is endorsement 2's, row 0003, but it belongs to broker R9, not
      // the signed-in R8.
      var page = b.Submit("_EventName", "VVISUALIZARENDOSOS.CLICK", "_EventRowId", "0003");
      Assert.Contains("Póliza endoso no encontrada.", page);
      Assert.DoesNotContain("id=\"POPUP\"", page);
   }

   [Fact]
   public void OpensThePaymentPlansDocumentationAsAPdf()
   {
      Seed("PLAN", "7009", 2);
      Site.Sql("UPDATE PCTABLE_POLIZA SET PCTable_PolizaPlanPagoId = 9009 WHERE PCTable_PolizaSesionId = 'PLAN' AND PCTable_PolizaSecuencia = 2");
      var b = Open("PLAN", "7009");
      // Row 2 has plan 9009; the click yields a new-window link whose PDF must show row 2's folio
      // F-2 and amount 2 × 10.5 = 21.00.
      var url = Regex.Match(b.Submit("_EventName", "VVISUALIZARPLANPAGO.CLICK", "_EventRowId", "0002"), "class=\"gx-newwindow\" href=\"([^\"]+)\"").Groups[1].Value;
      var pdf = new System.Net.Http.HttpClient().GetByteArrayAsync(site.Url + url).Result;
      using (var doc = PdfDocument.Open(pdf))
      {
         var text = string.Concat(doc.GetPages().Select(p => p.Text));
         Assert.Contains("F-2", text);
         Assert.Contains("21.00", text);
      }
   }

   [Fact]
   public void SaysWhenThePlanHasNoRows()
   {
      Seed("PLAN-EMPTY", "7009", 2);
      Site.Sql("UPDATE PCTABLE_POLIZA SET PCTable_PolizaPlanPagoId = 9010 WHERE PCTable_PolizaSesionId = 'PLAN-EMPTY' AND PCTable_PolizaSecuencia = 2");
      var b = Open("PLAN-EMPTY", "7009");
      // Row 2 has a nonzero plan when the page opens, so its plan button is drawn; every plan id
      // then changes before the click, and the expected result is the not-found message with no
      // new-window link.
      Site.Sql("UPDATE PCTABLE_POLIZA SET PCTable_PolizaPlanPagoId = 9011 WHERE PCTable_PolizaSesionId = 'PLAN-EMPTY'");
      var page = b.Submit("_EventName", "VVISUALIZARPLANPAGO.CLICK", "_EventRowId", "0002");
      Assert.Contains("Documentación no encontrada", page);
      Assert.DoesNotContain("gx-newwindow", page);
   }
}
