using Excel = Microsoft.Office.Interop.Excel;
using Xunit;

namespace GARVINEX.Tests
{
    /// <summary>CFDI imports into the CFDI sheets, COBROS and PAGOS, with their sorts and filters.</summary>
    [Collection("Libro")]
    public class ImportacionTests
    {
        private const string Concluido = "PROCESO CONCLUIDO SATISFACTORIAMENTE";
        private const string NoAplicable = "OPCION NO APLICABLE EN ESTA HOJA";
        private readonly ExcelHost.Host host;
        public ImportacionTests(Libro libro) { host = libro.Host; }

        /// <summary>Empties the sheet and imports the files into it with SELECCIONAR XML, answering Yes.</summary>
        private Excel.Worksheet Importar(string hoja, string boton, params string[] archivos)
        {
            Excel.Worksheet sheet = host.Ir(hoja);
            sheet.AutoFilterMode = false;
            sheet.get_Range("A2:AW50").ClearContents();
            host.Ir(hoja);
            Assert.Contains(Concluido, Usuario.Responder(() => host.Pulsar(boton), "Yes", Libro.Archivos(archivos)));
            return sheet;
        }

        private static object Valor(Excel.Worksheet hoja, string celda) { return hoja.get_Range(celda).Value; }

        /// <summary>Types the year of calculation into INICIO!C3 as text, as the payment month formulas compare it.</summary>
        private void Ejercicio(string año)
        {
            Excel.Range c3 = host.Hoja("INICIO").get_Range("C3");
            c3.NumberFormat = "@";
            c3.Value = año;
        }

        [Fact]
        public void J1_ImportsInvoicesOfBothVersionsIntoCfdieAndDropsPayroll()
        {
            Excel.Worksheet h = Importar("CFDIE", "button1", "cfdi33_ingreso.xml", "cfdi40_ingreso.xml", "nomina33.xml");
            Assert.Equal(Libro.Dato("cfdi33_ingreso.xml"), Valor(h, "A2"));
            Assert.Equal("2022-05-10T12:30:00", Valor(h, "B2"));
            Assert.Equal("202205", Valor(h, "C2"));
            Assert.Equal("A1B2C3D4-3333-4333-8333-000000000001", Valor(h, "D2"));
            Assert.Equal(1001.0, Valor(h, "E2"));
            Assert.Equal("EKU9003173C9", Valor(h, "F2"));
            Assert.Equal("I", Valor(h, "H2"));
            Assert.Equal(1500.0, Valor(h, "P2"));
            Assert.Equal(160.0, Valor(h, "R2"));
            Assert.Equal(500.0, Valor(h, "AF2"));
            Assert.Equal(1000.0, Valor(h, "AI2"));
            Assert.Equal("XIQB891116QE4", Valor(h, "AJ2"));
            Assert.Equal(2001.0, Valor(h, "E3"));
            Assert.Equal(4.0, Valor(h, "AM3"));
            Assert.Null(Valor(h, "A4"));
            Assert.True(h.ProtectContents);
        }

        [Fact]
        public void J1_ImportsIntoCfdirWithTheIssuerInFAndG()
        {
            Excel.Worksheet h = Importar("CFDIR", "button1", "cfdi40_ingreso.xml", "cfdi33_ingreso.xml");
            Assert.Equal(2001.0, Valor(h, "E2"));
            Assert.Equal("XIQB891116QE4", Valor(h, "F2"));
            Assert.Equal("BERENICE XIMO QUEZADA", Valor(h, "G2"));
            Assert.Equal("EKU9003173C9", Valor(h, "AJ2"));
            Assert.Equal(1001.0, Valor(h, "E3"));
            Assert.Equal("XIQB891116QE4", Valor(h, "F3"));
        }

        [Fact]
        public void J1_ImportsIntoCfdicBelowTheRowsAlreadyThere()
        {
            Excel.Worksheet h = Importar("CFDIC", "button1", "cfdi33_ingreso.xml");
            host.Ir("CFDIC");
            Assert.Contains(Concluido, Usuario.Responder(() => host.Pulsar("button1"), "Yes", Libro.Archivos("cfdi40_ingreso.xml")));
            Assert.Equal(1001.0, Valor(h, "E2"));
            Assert.Equal(2001.0, Valor(h, "E3"));
            Assert.Null(Valor(h, "A4"));
        }

        [Fact]
        public void J1_ImportsPayrollIntoCfdinAndDropsInvoices()
        {
            Excel.Worksheet h = Importar("CFDIN", "button1", "nomina33.xml", "cfdi40_ingreso.xml", "nomina40.xml");
            Assert.Equal("B1B2C3D4-3333-4333-8333-000000000003", Valor(h, "B2"));
            Assert.Equal(6000.0, Valor(h, "C2"));
            Assert.Equal("11", Valor(h, "E2"));
            Assert.Equal(501.0, Valor(h, "F2"));
            Assert.Equal("N", Valor(h, "G2"));
            Assert.Equal(4200.0, Valor(h, "K2"));
            Assert.Equal(4000.0, Valor(h, "M2"));
            Assert.Equal(800.0, Valor(h, "P2"));
            Assert.Equal(150.25, Valor(h, "AF2"));
            Assert.Equal(110.5, Valor(h, "AG2"));
            Assert.Equal(50.0, Valor(h, "AP2"));
            Assert.Equal(11.0, Valor(h, "AR2"));
            Assert.Equal(601.0, Valor(h, "F3"));
            Assert.Null(Valor(h, "A4"));
        }

        [Fact]
        public void J1_ChecksTheSheetAndStopsOnNoOrCancel()
        {
            host.Ir("FINF");
            Assert.Equal(new[] { NoAplicable }, Usuario.Responder(() => host.Pulsar("button1")));

            Excel.Worksheet h = host.Ir("CFDIE");
            h.get_Range("A2:AW50").ClearContents();
            Usuario.Responder(() => host.Pulsar("button1"), "No");
            Usuario.Responder(() => host.Pulsar("button1"), "Yes", "Cancel");
            Assert.Null(Valor(h, "A2"));
        }

        [Fact]
        public void J4_OrdenarSortsTheCfdiRowsByFolioOrDate()
        {
            Excel.Worksheet h = Importar("CFDIE", "button1", "cfdi40_ingreso.xml", "cfdi33_ingreso.xml", "cfdi40_usd.xml");
            Assert.Equal(new[] { "REGISTROS ORDENADOS POR FOLIO" }, Usuario.Responder(() => host.Elegir("dropDown2", "FOLIO")));
            Assert.Equal(new object[] { 1001.0, 1500.0, 2001.0 }, new[] { Valor(h, "E2"), Valor(h, "E3"), Valor(h, "E4") });
            Assert.Equal("=O3*L3", h.get_Range("P3").Formula);
            Assert.Equal(new[] { "REGISTROS ORDENADOS POR FECHA" }, Usuario.Responder(() => host.Elegir("dropDown2", "FECHA")));
            Assert.Equal(new object[] { 1001.0, 1500.0, 2001.0 }, new[] { Valor(h, "E2"), Valor(h, "E3"), Valor(h, "E4") });
            Assert.Equal(26250.0, Valor(h, "P3"));

            // CFDIN sorts by date with its whole row, stamp date in AS included.
            Excel.Worksheet n = Importar("CFDIN", "button1", "nomina40.xml", "nomina33.xml");
            Usuario.Responder(() => host.Elegir("dropDown2", "FECHA"));
            Assert.Equal(501.0, Valor(n, "F2"));
            Assert.Equal("2022-11-15T18:01:10", Valor(n, "AS2"));
            Assert.Equal(new[] { NoAplicable }, Usuario.Responder(() => host.Elegir("dropDown2", "FOLIO")));
            host.Ir("FINF");
            Assert.Equal(new[] { NoAplicable }, Usuario.Responder(() => host.Elegir("dropDown2", "FECHA")));
        }

        [Fact]
        public void J5_FiltrarKeepsTheRowsLikeTheActiveCell()
        {
            Excel.Worksheet h = Importar("CFDIE", "button1", "cfdi33_ingreso.xml", "cfdi40_usd.xml", "cfdi40_ingreso.xml");
            host.Ir("CFDIE", "K3");
            host.Elegir("dropDown3", "MONEDA");
            Assert.False(h.get_Range("A3").EntireRow.Hidden);
            Assert.True(h.get_Range("A2").EntireRow.Hidden);
            Assert.True(h.get_Range("A4").EntireRow.Hidden);
            host.Elegir("dropDown3", "SELECT");
            Assert.False(h.get_Range("A2").EntireRow.Hidden);

            host.Ir("CFDIE", "F2");
            host.Elegir("dropDown3", "RFC");
            Assert.True(h.get_Range("A3").EntireRow.Hidden);
            Assert.False(h.get_Range("A4").EntireRow.Hidden);
            host.Elegir("dropDown3", "SELECT");

            host.Ir("CFDIE", "A4");
            host.Elegir("dropDown3", "PERIODO");
            Assert.True(h.get_Range("A2").EntireRow.Hidden);
            Assert.False(h.get_Range("A4").EntireRow.Hidden);
            host.Elegir("dropDown3", "SELECT");

            Importar("CFDIN", "button1", "nomina33.xml");
            host.Ir("CFDIN", "A2");
            Assert.Equal(new[] { NoAplicable }, Usuario.Responder(() => host.Elegir("dropDown3", "MONEDA")));
        }

        [Fact]
        public void J6_ImportsPaymentsIntoCobros()
        {
            Excel.Worksheet h = Importar("COBROS", "button6", "cfdi33_ingreso.xml", "cfdi40_usd.xml");
            Assert.Equal(1001.0, Valor(h, "B2"));
            Assert.Equal(1453.33, Valor(h, "C2"));
            Assert.Equal("PUE", Valor(h, "D2"));
            Assert.Equal(1453.33, Valor(h, "H2"));
            Assert.Equal(1.0, Valor(h, "J2"));
            Assert.Equal("EKU9003173C9", Valor(h, "L2"));
            Assert.Equal(1500.0, Valor(h, "N2"));
            Assert.Equal(100.0, Valor(h, "Q2"));
            Assert.Equal("XIQB891116QE4", Valor(h, "V2"));
            Assert.Equal("A1B2C3D4-3333-4333-8333-000000000001", Valor(h, "W2"));
            Assert.Equal(0.0, Valor(h, "H3"));
            Assert.False(h.get_Range("H3").Locked);
            Assert.True(h.ProtectContents);
        }

        [Fact]
        public void J6_ImportsPaymentsIntoPagosWithTheIssuerInL()
        {
            Excel.Worksheet h = Importar("PAGOS", "button6", "cfdi40_ingreso.xml");
            Assert.Equal(2001.0, Valor(h, "B2"));
            Assert.Equal("XIQB891116QE4", Valor(h, "L2"));
            Assert.Equal("BERENICE XIMO QUEZADA", Valor(h, "M2"));
            Assert.Equal("EKU9003173C9", Valor(h, "V2"));
        }

        [Fact]
        public void J6_ChecksTheSheetAndStopsOnNoOrCancel()
        {
            host.Ir("CFDIE");
            Assert.Equal(new[] { NoAplicable }, Usuario.Responder(() => host.Pulsar("button6")));

            Excel.Worksheet h = host.Ir("PAGOS");
            h.get_Range("A2:AW50").ClearContents();
            Assert.Equal("OPCION CANCELADA POR EL USUARIO", Usuario.Responder(() => host.Pulsar("button6"), "No")[1]);
            Usuario.Responder(() => host.Pulsar("button6"), "Yes", "Cancel");
            Assert.Null(Valor(h, "A2"));
            Assert.True(h.ProtectContents);
        }

        [Fact]
        public void J8_OrdenarSortsCobrosByFolioOrDate()
        {
            Ejercicio("2022");
            Excel.Worksheet h = Importar("COBROS", "button6", "cfdi40_ingreso.xml", "cfdi33_ingreso.xml", "cfdi40_usd.xml");
            host.Elegir("dropDown5", "FOLIO");
            Assert.Equal(new object[] { 1001.0, 1500.0, 2001.0 }, new[] { Valor(h, "B2"), Valor(h, "B3"), Valor(h, "B4") });
            Assert.Equal("=G3*H3", h.get_Range("X3").Formula);
            host.Elegir("dropDown5", "FECHA");
            Assert.Equal(new object[] { 1001.0, 1500.0, 2001.0 }, new[] { Valor(h, "B2"), Valor(h, "B3"), Valor(h, "B4") });
            // Month 5 for the 2022 invoice first, then "" for the 2023 one, then the PPD one with no month.
            host.Elegir("dropDown5", "PERIODO");
            Assert.Equal(new object[] { 1001.0, 2001.0, 1500.0 }, new[] { Valor(h, "B2"), Valor(h, "B3"), Valor(h, "B4") });
            Ejercicio(null);
        }

        [Fact]
        public void J9_FiltrarKeepsThePaymentsLikeTheActiveCell()
        {
            Ejercicio("2022");
            Excel.Worksheet h = Importar("PAGOS", "button6", "cfdi33_ingreso.xml", "cfdi40_usd.xml");
            host.Ir("PAGOS", "F3");
            host.Elegir("dropDown6", "MONEDA");
            Assert.True(h.get_Range("A2").EntireRow.Hidden);
            Assert.False(h.get_Range("A3").EntireRow.Hidden);
            host.Elegir("dropDown6", "SELECT");
            Assert.False(h.get_Range("A2").EntireRow.Hidden);

            host.Ir("PAGOS", "A2");
            host.Elegir("dropDown6", "RET X RFC");
            Assert.False(h.get_Range("A2").EntireRow.Hidden);
            Assert.True(h.get_Range("A3").EntireRow.Hidden);
            host.Elegir("dropDown6", "SELECT");

            host.Ir("PAGOS", "L2");
            host.Elegir("dropDown6", "RFC");
            Assert.False(h.get_Range("A2").EntireRow.Hidden);
            host.Elegir("dropDown6", "SELECT");

            host.Ir("PAGOS", "I2");
            host.Elegir("dropDown6", "MES");
            Assert.False(h.get_Range("A2").EntireRow.Hidden);
            Assert.True(h.get_Range("A3").EntireRow.Hidden);
            host.Elegir("dropDown6", "SELECT");
            Ejercicio(null);
        }
    }
}
