/*
 * Drives the workbook through its ribbon buttons and drop-downs to check that CFDI files land
 * column by column in the CFDIE, CFDIR, CFDIC and CFDIN sheets, and that payments land in COBROS
 * and PAGOS. Each test imports sample files through Importar, or answers the prompts itself with
 * Usuario.Responder, then reads cells back with Valor and checks row visibility, formulas and
 * sheet protection. All tests share one workbook from the Libro fixture. Each test therefore
 * imports into a sheet that is emptied first, and any test that sets the fiscal year with
 * Ejercicio sets it back to null.
 */
using Excel = Microsoft.Office.Interop.Excel;
using Xunit;

namespace GARVINEX.Tests
{
    /// <summary>CFDI imports into the CFDI sheets, COBROS and PAGOS, with their sorts and filters.</summary>
    [Collection("Libro")]
    public class ImportacionTests
    {
        /// <summary>
        /// Completion message of an import; Importar asserts that it appears among the messages the
        /// import returns.
        /// </summary>
        private const string Concluido = "PROCESO CONCLUIDO SATISFACTORIAMENTE";
        /// <summary>
        /// Message given when a button or drop-down is used on a sheet it does not serve, such as
        /// FINF, or CFDIN for some options.
        /// </summary>
        private const string NoAplicable = "OPCION NO APLICABLE EN ESTA HOJA";
        private readonly ExcelHost.Host host;
        /// <summary>
        /// The host comes from the shared Libro fixture, so whatever one test leaves in the
        /// workbook is seen by the next.
        /// </summary>
        public ImportacionTests(Libro libro) { host = libro.Host; }

        /// <summary>Imports the files with the ribbon button into the emptied sheet, which reports it finished.</summary>
        private Excel.Worksheet Importar(string hoja, string boton, params string[] archivos)
        {
            // Failing here stops the test before any cell is read, so no later assert runs against
            // a half-imported sheet.
            Assert.Contains(Concluido, host.Importar(hoja, boton, archivos));
            return host.Hoja(hoja);
        }

        [Fact]
        public void ImportsInvoicesOfBothVersionsIntoCfdieAndDropsPayroll()
        {
            // Rows follow the order of the files given, and the payroll file is left out, so only
            // rows 2 and 3 get filled and row 4 stays empty.
            Excel.Worksheet h = Importar("CFDIE", "button1", "cfdi33_ingreso.xml", "cfdi40_ingreso.xml", "nomina33.xml");
            // Column A holds the text that Libro.Dato returns for the file, which ties the row to
            // its source.
            Assert.Equal(Libro.Dato("cfdi33_ingreso.xml"), h.Valor("A2"));
            Assert.Equal("2022-05-10T12:30:00", h.Valor("B2"));
            // The period is the year and month of the date in B2: 2022-05-10 gives "202205".
            Assert.Equal("202205", h.Valor("C2"));
            Assert.Equal("A1B2C3D4-3333-4333-8333-000000000001", h.Valor("D2"));
            Assert.Equal(1001.0, h.Valor("E2"));
            // In CFDIE the receiver's RFC is in F and the issuer's RFC is in AJ, the reverse of
            // CFDIR.
            Assert.Equal("EKU9003173C9", h.Valor("F2"));
            Assert.Equal("I", h.Valor("H2"));
            Assert.Equal(1500.0, h.Valor("P2"));
            Assert.Equal(160.0, h.Valor("R2"));
            Assert.Equal(500.0, h.Valor("AF2"));
            Assert.Equal(1000.0, h.Valor("AI2"));
            Assert.Equal("XIQB891116QE4", h.Valor("AJ2"));
            Assert.Equal(2001.0, h.Valor("E3"));
            Assert.Equal(4.0, h.Valor("AM3"));
            Assert.Null(h.Valor("A4"));
            // The import leaves the sheet protected again.
            Assert.True(h.ProtectContents);
        }

        [Fact]
        public void ImportsIntoCfdirWithTheIssuerInFAndG()
        {
            // The version 4.0 file is given first, so row 2 holds folio 2001 and row 3 holds folio
            // 1001. CFDIR keeps the file order instead of sorting.
            Excel.Worksheet h = Importar("CFDIR", "button1", "cfdi40_ingreso.xml", "cfdi33_ingreso.xml");
            Assert.Equal(2001.0, h.Valor("E2"));
            Assert.Equal("XIQB891116QE4", h.Valor("F2"));
            Assert.Equal("BERENICE XIMO QUEZADA", h.Valor("G2"));
            Assert.Equal("EKU9003173C9", h.Valor("AJ2"));
            Assert.Equal(1001.0, h.Valor("E3"));
            Assert.Equal("XIQB891116QE4", h.Valor("F3"));
        }

        [Fact]
        public void ImportsIntoCfdicBelowTheRowsAlreadyThere()
        {
            Excel.Worksheet h = Importar("CFDIC", "button1", "cfdi33_ingreso.xml");
            host.Ir("CFDIC");
            // The first import fills row 2. This second press answers "Yes" and the file dialog,
            // and the new row goes to row 3 instead of replacing row 2.
            Assert.Contains(Concluido, Usuario.Responder(() => host.Pulsar("button1"), "Yes", Libro.Archivos("cfdi40_ingreso.xml")));
            Assert.Equal(1001.0, h.Valor("E2"));
            Assert.Equal(2001.0, h.Valor("E3"));
            Assert.Null(h.Valor("A4"));
        }

        [Fact]
        public void ImportsPayrollIntoCfdinAndDropsInvoices()
        {
            // This is the reverse of the CFDIE case: only the two payroll files become rows, the
            // invoice between them is skipped, and row 4 stays empty.
            Excel.Worksheet h = Importar("CFDIN", "button1", "nomina33.xml", "cfdi40_ingreso.xml", "nomina40.xml");
            Assert.Equal("B1B2C3D4-3333-4333-8333-000000000003", h.Valor("B2"));
            Assert.Equal(6000.0, h.Valor("C2"));
            Assert.Equal("11", h.Valor("E2"));
            Assert.Equal(501.0, h.Valor("F2"));
            Assert.Equal("N", h.Valor("G2"));
            Assert.Equal(4200.0, h.Valor("K2"));
            Assert.Equal(4000.0, h.Valor("M2"));
            Assert.Equal(800.0, h.Valor("P2"));
            Assert.Equal(150.25, h.Valor("AF2"));
            Assert.Equal(110.5, h.Valor("AG2"));
            Assert.Equal(50.0, h.Valor("AP2"));
            Assert.Equal(11.0, h.Valor("AR2"));
            // Row 3 holds the version 4.0 payroll sample, folio 601.
            Assert.Equal(601.0, h.Valor("F3"));
            Assert.Null(h.Valor("A4"));
        }

        [Fact]
        public void CfdiImportChecksTheSheetAndStopsOnNoOrCancel()
        {
            host.Ir("FINF");
            // FINF is not a CFDI sheet, so the button only reports NoAplicable and asks nothing
            // more.
            Assert.Equal(new[] { NoAplicable }, Usuario.Responder(() => host.Pulsar("button1")));

            Excel.Worksheet h = host.Ir("CFDIE");
            // Clearing first lets the final check on A2 prove that neither declined run wrote a
            // row.
            h.get_Range("A2:AW50").ClearContents();
            // Answering "No" to the first prompt stops the import before the file dialog opens.
            Usuario.Responder(() => host.Pulsar("button1"), "No");
            // "Yes" followed by "Cancel" closes the file dialog with no files chosen, and this
            // must also write nothing.
            Usuario.Responder(() => host.Pulsar("button1"), "Yes", "Cancel");
            Assert.Null(h.Valor("A2"));
        }

        [Fact]
        public void OrdenarSortsTheCfdiRowsByFolioOrDate()
        {
            // The files go in with folios 2001, 1001 and 1500, so a sorted result shows that the
            // sort really moved rows.
            Excel.Worksheet h = Importar("CFDIE", "button1", "cfdi40_ingreso.xml", "cfdi33_ingreso.xml", "cfdi40_usd.xml");
            Assert.Equal(new[] { "REGISTROS ORDENADOS POR FOLIO" }, Usuario.Responder(() => host.Elegir("dropDown2", "FOLIO")));
            Assert.Equal(new object[] { 1001.0, 1500.0, 2001.0 }, new[] { h.Valor("E2"), h.Valor("E3"), h.Valor("E4") });
            // After the move, row 3 still multiplies its own O and L cells, so formulas follow
            // their row.
            Assert.Equal("=O3*L3", h.get_Range("P3").Formula);
            Assert.Equal(new[] { "REGISTROS ORDENADOS POR FECHA" }, Usuario.Responder(() => host.Elegir("dropDown2", "FECHA")));
            // The usd sample's date falls between the other two, so date order matches folio order
            // here.
            Assert.Equal(new object[] { 1001.0, 1500.0, 2001.0 }, new[] { h.Valor("E2"), h.Valor("E3"), h.Valor("E4") });
            Assert.Equal(26250.0, h.Valor("P3"));

            // CFDIN sorts by date with its whole row, stamp date in AS included.
            Excel.Worksheet n = Importar("CFDIN", "button1", "nomina40.xml", "nomina33.xml");
            // nomina40 was imported first. After sorting by date, row 2 holds the 2022 sample,
            // folio 501, and its own stamp date came along in AS2.
            Usuario.Responder(() => host.Elegir("dropDown2", "FECHA"));
            Assert.Equal(501.0, n.Valor("F2"));
            Assert.Equal("2022-11-15T18:01:10", n.Valor("AS2"));
            // CFDIN cannot be sorted by folio, and FINF cannot be sorted at all.
            Assert.Equal(new[] { NoAplicable }, Usuario.Responder(() => host.Elegir("dropDown2", "FOLIO")));
            host.Ir("FINF");
            Assert.Equal(new[] { NoAplicable }, Usuario.Responder(() => host.Elegir("dropDown2", "FECHA")));
        }

        [Fact]
        public void FiltrarKeepsTheRowsLikeTheActiveCell()
        {
            // Row 3 is the usd sample, between the two peso invoices.
            Excel.Worksheet h = Importar("CFDIE", "button1", "cfdi33_ingreso.xml", "cfdi40_usd.xml", "cfdi40_ingreso.xml");
            // The filter uses the value under the active cell, so K3 selects the currency of row
            // 3.
            host.Ir("CFDIE", "K3");
            host.Elegir("dropDown3", "MONEDA");
            // Only the row sharing that currency stays visible.
            Assert.False(h.get_Range("A3").EntireRow.Hidden);
            Assert.True(h.get_Range("A2").EntireRow.Hidden);
            Assert.True(h.get_Range("A4").EntireRow.Hidden);
            // SELECT lifts the filter and shows every row again.
            host.Elegir("dropDown3", "SELECT");
            Assert.False(h.get_Range("A2").EntireRow.Hidden);

            host.Ir("CFDIE", "F2");
            host.Elegir("dropDown3", "RFC");
            // Filtering on the RFC in F2 hides row 3, so the usd sample has a different receiver
            // RFC from rows 2 and 4.
            Assert.True(h.get_Range("A3").EntireRow.Hidden);
            Assert.False(h.get_Range("A4").EntireRow.Hidden);
            host.Elegir("dropDown3", "SELECT");

            host.Ir("CFDIE", "A4");
            host.Elegir("dropDown3", "PERIODO");
            // Starting from A4, the period filter keeps row 4, the 2023 invoice, and hides row 2,
            // which is dated 2022.
            Assert.True(h.get_Range("A2").EntireRow.Hidden);
            Assert.False(h.get_Range("A4").EntireRow.Hidden);
            host.Elegir("dropDown3", "SELECT");

            Importar("CFDIN", "button1", "nomina33.xml");
            host.Ir("CFDIN", "A2");
            // The currency filter is refused on CFDIN with NoAplicable.
            Assert.Equal(new[] { NoAplicable }, Usuario.Responder(() => host.Elegir("dropDown3", "MONEDA")));
        }

        [Fact]
        public void ImportsPaymentsIntoCobros()
        {
            // The payments import uses button6 instead of button1.
            Excel.Worksheet h = Importar("COBROS", "button6", "cfdi33_ingreso.xml", "cfdi40_usd.xml");
            Assert.Equal(1001.0, h.Valor("B2"));
            // For a PUE invoice, C2 and H2 both carry the total 1453.33.
            Assert.Equal(1453.33, h.Valor("C2"));
            Assert.Equal("PUE", h.Valor("D2"));
            Assert.Equal(1453.33, h.Valor("H2"));
            Assert.Equal(1.0, h.Valor("J2"));
            // COBROS puts the receiver's RFC in L and the issuer's RFC in V; PAGOS swaps them.
            Assert.Equal("EKU9003173C9", h.Valor("L2"));
            Assert.Equal(1500.0, h.Valor("N2"));
            Assert.Equal(100.0, h.Valor("Q2"));
            Assert.Equal("XIQB891116QE4", h.Valor("V2"));
            Assert.Equal("A1B2C3D4-3333-4333-8333-000000000001", h.Valor("W2"));
            Assert.Equal(0.0, h.Valor("H3"));
            // H3, for the usd sample, is 0 and left unlocked, so it stays editable while the sheet
            // is protected.
            Assert.False(h.get_Range("H3").Locked);
            Assert.True(h.ProtectContents);
        }

        [Fact]
        public void ImportsPaymentsIntoPagosWithTheIssuerInL()
        {
            // In PAGOS the issuer goes in L and M and the receiver in V, the reverse of COBROS.
            Excel.Worksheet h = Importar("PAGOS", "button6", "cfdi40_ingreso.xml");
            Assert.Equal(2001.0, h.Valor("B2"));
            Assert.Equal("XIQB891116QE4", h.Valor("L2"));
            Assert.Equal("BERENICE XIMO QUEZADA", h.Valor("M2"));
            Assert.Equal("EKU9003173C9", h.Valor("V2"));
        }

        [Fact]
        public void PaymentsImportChecksTheSheetAndStopsOnNoOrCancel()
        {
            host.Ir("CFDIE");
            // CFDIE is not a payments sheet, so button6 answers NoAplicable.
            Assert.Equal(new[] { NoAplicable }, Usuario.Responder(() => host.Pulsar("button6")));

            Excel.Worksheet h = host.Ir("PAGOS");
            h.get_Range("A2:AW50").ClearContents();
            // After "No", the cancellation notice is the second message returned, at index 1.
            Assert.Equal("OPCION CANCELADA POR EL USUARIO", Usuario.Responder(() => host.Pulsar("button6"), "No")[1]);
            Usuario.Responder(() => host.Pulsar("button6"), "Yes", "Cancel");
            Assert.Null(h.Valor("A2"));
            // Even a declined import leaves PAGOS protected.
            Assert.True(h.ProtectContents);
        }

        [Fact]
        public void OrdenarSortsCobrosByFolioOrDate()
        {
            // Fiscal year 2022 is what gives the 2023 invoice an empty month in the PERIODO sort
            // described below.
            host.Ejercicio("2022");
            Excel.Worksheet h = Importar("COBROS", "button6", "cfdi40_ingreso.xml", "cfdi33_ingreso.xml", "cfdi40_usd.xml");
            host.Elegir("dropDown5", "FOLIO");
            Assert.Equal(new object[] { 1001.0, 1500.0, 2001.0 }, new[] { h.Valor("B2"), h.Valor("B3"), h.Valor("B4") });
            // X3 refers to its own row after the sort.
            Assert.Equal("=G3*H3", h.get_Range("X3").Formula);
            host.Elegir("dropDown5", "FECHA");
            Assert.Equal(new object[] { 1001.0, 1500.0, 2001.0 }, new[] { h.Valor("B2"), h.Valor("B3"), h.Valor("B4") });
            // Month 5 for the 2022 invoice first, then "" for the 2023 one, then the PPD one with no month.
            host.Elegir("dropDown5", "PERIODO");
            Assert.Equal(new object[] { 1001.0, 2001.0, 1500.0 }, new[] { h.Valor("B2"), h.Valor("B3"), h.Valor("B4") });
            // Clearing the fiscal year keeps it from reaching later tests.
            host.Ejercicio(null);
        }

        [Fact]
        public void FiltrarKeepsThePaymentsLikeTheActiveCell()
        {
            host.Ejercicio("2022");
            Excel.Worksheet h = Importar("PAGOS", "button6", "cfdi33_ingreso.xml", "cfdi40_usd.xml");
            // Row 3 is the usd sample, so filtering by currency from F3 hides the peso invoice in
            // row 2.
            host.Ir("PAGOS", "F3");
            host.Elegir("dropDown6", "MONEDA");
            Assert.True(h.get_Range("A2").EntireRow.Hidden);
            Assert.False(h.get_Range("A3").EntireRow.Hidden);
            host.Elegir("dropDown6", "SELECT");
            Assert.False(h.get_Range("A2").EntireRow.Hidden);

            host.Ir("PAGOS", "A2");
            // RET X RFC from A2 keeps row 2 and hides row 3.
            host.Elegir("dropDown6", "RET X RFC");
            Assert.False(h.get_Range("A2").EntireRow.Hidden);
            Assert.True(h.get_Range("A3").EntireRow.Hidden);
            host.Elegir("dropDown6", "SELECT");

            host.Ir("PAGOS", "L2");
            // Filtering on the RFC in L2 keeps row 2 visible.
            host.Elegir("dropDown6", "RFC");
            Assert.False(h.get_Range("A2").EntireRow.Hidden);
            host.Elegir("dropDown6", "SELECT");

            host.Ir("PAGOS", "I2");
            // The month filter from I2 keeps row 2 and hides row 3, whose month cell does not
            // match.
            host.Elegir("dropDown6", "MES");
            Assert.False(h.get_Range("A2").EntireRow.Hidden);
            Assert.True(h.get_Range("A3").EntireRow.Hidden);
            host.Elegir("dropDown6", "SELECT");
            host.Ejercicio(null);
        }
    }
}
