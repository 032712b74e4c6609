/*
 * Checks the accounting side: monthly trial balances go into XMLB, the chart of accounts goes into
 * XMLC, and RCONTA looks up names and balances. It also covers depreciation on AFIJO and the
 * inflation factor on FINF. The XML files come from Libro.Dato and are handed to Usuario.Responder
 * as the answer to the file prompt. Each test checks both the success message and the cells
 * written, and the error paths check that the sheet stays empty or protected. Tests that set the
 * fiscal year put it back to null in finally, because the Libro workbook is shared across the
 * collection.
 */
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Xunit;

namespace GARVINEX.Tests
{
    /// <summary>Trial balances, chart of accounts, fixed-asset depreciation and the inflation factor.</summary>
    [Collection("Libro")]
    public class ContabilidadTests
    {
        private readonly ExcelHost.Host host;
        public ContabilidadTests(Libro libro) { host = libro.Host; }

        [Fact]
        public void BalanzasImportsEachMonthIntoItsBlockAndEliminarClearsOne()
        {
            Excel.Worksheet xmlb = host.Ir("XMLB", "A4");
            // January fills columns A to E: the RFC goes in B2, the year in C2 and the month in
            // D2, with the accounts from row 4 down.
            Assert.Equal(new[] { "La Balanza de ENERO se incorporo satisfactoriamente" },
                Usuario.Responder(() => host.Elegir("dropDown8", "ENE"), Libro.Dato("balanza_2023_01.xml")));
            Assert.Equal("EKU9003173C9", xmlb.Valor("B2"));
            Assert.Equal(2023.0, xmlb.Valor("C2"));
            Assert.Equal(1.0, xmlb.Valor("D2"));
            Assert.Equal("101.01", xmlb.Valor("A4"));
            Assert.Equal(1000.0, xmlb.Valor("B4"));
            Assert.Equal(-2500.0, xmlb.Valor("E5"));
            Assert.Equal("601.84", xmlb.Valor("A6"));
            // The sheet is protected again after the import.
            Assert.True(xmlb.ProtectContents);
            // A second January file with fewer accounts replaces the first one's rows.
            Usuario.Responder(() => host.Elegir("dropDown8", "ENE"), Libro.Dato("balanza_2023_01_corta.xml"));
            Assert.Equal(1400.0, xmlb.Valor("E4"));
            Assert.Null(xmlb.Valor("A6"));
            Assert.Null(xmlb.Valor("E6"));

            // February lands five columns to the right, in F to J, with its month in I2; March
            // would start at K with its month in N2.
            Usuario.Responder(() => host.Elegir("dropDown8", "FEB"), Libro.Dato("balanza_2023_02.xml"));
            Assert.Equal(2.0, xmlb.Valor("I2"));
            Assert.Equal("101.01", xmlb.Valor("F4"));

            Assert.Equal(new[] { "EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES" },
                Usuario.Responder(() => host.Elegir("dropDown8", "MAR"), Libro.Dato("balanza_2023_02.xml")));
            // A February file chosen for MAR is refused, and the March block from K stays empty.
            Assert.Null(xmlb.Valor("K2"));
            Assert.Null(xmlb.Valor("N2"));
            Assert.Null(xmlb.Valor("K4"));
            Assert.True(xmlb.ProtectContents);

            // ELIMINAR asks for a month; answering 2 empties the February block and leaves
            // January's accounts in A4.
            Usuario.Responder(() => host.Elegir("dropDown8", "ELIMINAR"), "2");
            Assert.Null(xmlb.Valor("F2"));
            Assert.Null(xmlb.Valor("F4"));
            Assert.Equal("101.01", xmlb.Valor("A4"));
            // 13 is not taken as a month and gets the capture-error message.
            Assert.Equal(new[] { "ERROR EN MES DE CAPTURA" }, Usuario.Responder(() => host.Elegir("dropDown8", "ELIMINAR"), "13"));

            host.Ir("XMLC");
            // The balance entries work only on XMLB.
            Assert.Equal(new[] { "OPCION NO APLICABLE EN ESTA HOJA" }, Usuario.Responder(() => host.Elegir("dropDown8", "ENE")));
        }

        [Fact]
        public void CatalogosImportsTheChartOfAccountsAndEliminarClearsIt()
        {
            host.Ir("INICIO");
            Assert.Equal(new[] { "OPCION NO APLICABLE EN ESTA HOJA" }, Usuario.Responder(() => host.Elegir("dropDown9", "XMES")));

            Excel.Worksheet xmlc = host.Ir("XMLC");
            // The chart lands with the RFC in B2, account names in column C from row 4, and values
            // in column G.
            Assert.Equal(new[] { "El catalogo se incorporo satisfactoriamente" },
                Usuario.Responder(() => host.Elegir("dropDown9", "XMES"), Libro.Dato("catalogo_2023_01.xml")));
            Assert.Equal("EKU9003173C9", xmlc.Valor("B2"));
            Assert.Equal("Caja", xmlc.Valor("C4"));
            Assert.Equal("Otros gastos generales", xmlc.Valor("C6"));
            Assert.Equal("A", xmlc.Valor("G5"));

            // ELIMINAR is called directly and empties both B2 and the account names.
            host.Elegir("dropDown9", "ELIMINAR");
            Assert.Null(xmlc.Valor("B2"));
            Assert.Null(xmlc.Valor("C4"));

            // A cut-off file is refused: nothing is written from A2, the sheet stays protected,
            // and screen updating is back on after the failed import.
            Assert.Equal(new[] { "EL ARCHIVO SELECCIONADO NO ES UN CATALOGO DE CUENTAS" },
                Usuario.Responder(() => host.Elegir("dropDown9", "XMES"), Libro.Dato("catalogo_cortado.xml")));
            Assert.Null(xmlc.Valor("A2"));
            Assert.True(xmlc.ProtectContents);
            Assert.True(host.App().ScreenUpdating);
        }

        [Fact]
        public void RcontaShowsTheNameAndDecemberBalanceOfTheAccountsTyped()
        {
            host.Ir("XMLC");
            Usuario.Responder(() => host.Elegir("dropDown9", "XMES"), Libro.Dato("catalogo_2023_12.xml"));
            host.Ir("XMLB", "A4");
            Usuario.Responder(() => host.Elegir("dropDown8", "DIC"), Libro.Dato("balanza_2023_12.xml"));
            host.Elegir("dropDown7", "RES CONTABLE");
            Excel.Worksheet rconta = host.Activa();
            // Typed accounts get their name in B and December balance in C; 999.99 finds no
            // account, so it shows "-" and 0.
            rconta.get_Range("A6").Value = "401.01";
            rconta.get_Range("A19").Value = "601.84";
            rconta.get_Range("A20").Value = "999.99";
            // C36's -42000 matches C6 minus C19 (-30000 - 12000).
            Assert.Equal(new object[] { "Ventas nacionales", -30000.0, "Gastos generales", 12000.0, "-", 0.0, -42000.0 },
                new[] { "B6", "C6", "B19", "C19", "B20", "C20", "C36" }.Select(c => rconta.Valor(c)));
            rconta.get_Range("A6,A19:A20").ClearContents();
        }

        [Fact]
        public void CalcularDepFillsTheDepreciationFormulasDownToTheLastAsset()
        {
            Excel.Worksheet afijo = host.Ir("AFIJO", "A5");
            // Rows 5 to 8 are cleared first so no asset left by another test is counted.
            afijo.get_Range("A5:G8").ClearContents();
            // With no fiscal year set, button5 stops with a message before calculating.
            host.Ejercicio(null);
            Assert.Equal(new[] { "NO SE HA CAPTURADO EL EJERCICIO DE CALCULO" }, Usuario.Responder(() => host.Pulsar("button5")));

            host.Ejercicio("2023");
            try
            {
                // The asset types (TIPAF: type, id, accounting and tax rate) and the cap for cars (TOPAF).
                Excel.Worksheet tipaf = host.Hoja("TIPAF"), topaf = host.Hoja("TOPAF");
                tipaf.get_Range("A2").Value = "COMPUTO";
                tipaf.get_Range("B2").Value = "3";
                tipaf.get_Range("C2:D2").Value = "30";
                topaf.get_Range("A2").Value = "2022";
                // TOPAF row 2 sets 175000 as the cap for the year 2022.
                topaf.get_Range("B2").Value = "175000";
                afijo.get_Range("A5").Value = "EQUIPO DE COMPUTO";
                afijo.get_Range("B5").Value = "COMPUTO";
                // Dates are read as day/month/year: 10/01/2022 gives month 1 in L5 and year 2022
                // in M5, and 01/07/2023 gives 7 and 2023 in row 6.
                afijo.get_Range("C5:D5").Value = "10/01/2022";
                afijo.get_Range("F5").Value = "120000";
                afijo.get_Range("G5").Value = "N";
                afijo.get_Range("A6").Value = "AUTOMOVIL";
                afijo.get_Range("C6").Value = "01/07/2023";
                afijo.get_Range("F6").Value = "250000";
                // A 2021 asset with a 10000 cap: 4 months left of 3000 exceed it.
                topaf.get_Range("A3").Value = "2021";
                topaf.get_Range("B3").Value = "10000";
                afijo.get_Range("A7").Value = "SERVIDOR";
                afijo.get_Range("B7").Value = "COMPUTO";
                afijo.get_Range("C7:D7").Value = "10/01/2021";
                afijo.get_Range("F7").Value = "120000";
                afijo.get_Range("G7").Value = "N";
                Assert.Equal(new[] { "CALCULO CONCLUIDO SATISFACTORIAMENTE" }, Usuario.Responder(() => host.Pulsar("button5")));
                Assert.Equal(1.0, afijo.Valor("L5"));
                Assert.Equal(2022.0, afijo.Valor("M5"));
                // 30 % a year: 40 months, 120000 / 40 = 3000 a month; 11 whole 30-day months used
                // by 2022-12-31, 12 in 2023: 36000 for the year, 69000 accumulated. The cap is 175000.
                Assert.Equal(175000.0, afijo.Valor("H5"));
                Assert.Equal(new object[] { 40.0, 3000.0, 3000.0, 33000.0, 36000.0, 36000.0, 69000.0 },
                    new[] { "P5", "AB5", "AC5", "AE5", "AG5", "AH5", "AI5" }.Select(c => afijo.Valor(c)));
                // No type, so no rate and no life: SLN over 0 months is an error, shown as 0.
                Assert.Equal(0.0, afijo.Valor("AB6"));
                Assert.Equal(7.0, afijo.Valor("L6"));
                Assert.Equal(2023.0, afijo.Valor("M6"));
                Assert.StartsWith("=", afijo.get_Range("AO6").Formula);
                // AL5's 51000 matches 120000 - 69000; H7 takes the 10000 cap of 2021, and AL7 ends
                // at 0.
                Assert.Equal(new object[] { 51000.0, 10000.0, 0.0 }, new[] { "AL5", "H7", "AL7" }.Select(c => afijo.Valor(c)));
                // H8 has no formula, so the formulas stop at row 7, the last asset.
                Assert.Equal("", afijo.get_Range("H8").Formula);
                Assert.True(afijo.ProtectContents);
            }
            finally { host.Ejercicio(null); }
        }

        [Fact]
        public void FinfCalcularFillsTheFactorAndLimpiarClearsIt()
        {
            host.Elegir("dropDown10", "INFLACION");
            // button1 is FINF's own sheet button, and its text switches between CALCULAR and
            // LIMPIAR.
            Button boton = host.ControlDeHoja<Button>("button1");
            Excel.Worksheet finf = host.Hoja("FINF");
            host.Ejercicio(null);
            // Without a fiscal year, the click stops with a message.
            Assert.Equal(new[] { "NO SE HA DEFINIDO EL EJERCICIO DE CALCULO" }, Usuario.Responder(() => boton.PerformClick()));

            host.Ejercicio("2023");
            try
            {
                // The factor needs the chart and the January and February balances, so they are
                // imported first.
                host.Ir("XMLC");
                Usuario.Responder(() => host.Elegir("dropDown9", "XMES"), Libro.Dato("catalogo_2023_01.xml"));
                host.Ir("XMLB", "A4");
                Usuario.Responder(() => host.Elegir("dropDown8", "ENE"), Libro.Dato("balanza_2023_01.xml"));
                Usuario.Responder(() => host.Elegir("dropDown8", "FEB"), Libro.Dato("balanza_2023_02.xml"));
                host.Elegir("dropDown10", "INFLACION");
                finf.get_Range("A6").Value = "101.01";
                Assert.Equal(new[] { "CALCULO DEL FACTOR CONCLUIDO SATISFACTORIAMENTE" }, Usuario.Responder(() => boton.PerformClick()));
                // 101.01 ends January at 1300 and February at 1350: (1300 + 1350) / 12 = 220.83.
                Assert.Equal(new object[] { "Caja", 1300.0, 1350.0, 0.0, 220.0 },
                    new[] { "B6", "C6", "D6", "E6", "C40" }.Select(c => finf.Valor(c)));
                // C6 and N36 must hold formulas that point at XMLB rather than fixed values, and
                // C43 must also be a formula.
                Assert.Contains("XMLB!", finf.get_Range("C6").Formula);
                Assert.Contains("XMLB!", finf.get_Range("N36").Formula);
                Assert.StartsWith("=", finf.get_Range("C43").Formula);
                Assert.Equal("LIMPIAR", boton.Text);
                Assert.True(finf.ProtectContents);

                // A second click on the same button, now LIMPIAR, empties the formulas and turns
                // the text back to CALCULAR.
                Usuario.Responder(() => boton.PerformClick());
                Assert.Equal("", finf.get_Range("C6").Formula);
                Assert.Equal("", finf.get_Range("C43").Formula);
                Assert.Equal("CALCULAR", boton.Text);
            }
            finally { host.Ejercicio(null); }
        }
    }
}
