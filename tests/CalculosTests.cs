/*
 * Checks the month calculations of RNOM, ISRM and IVAM from end to end. Each test imports XML
 * files with host.Importar and picks a month with host.Mes, which takes a ribbon drop-down, one of
 * its entries, a sheet combo box and the month text. It then reads values or formulas from fixed
 * cells. The Libro fixture is shared by every class in the Libro collection, so tests that set a
 * fiscal year put it back to null in finally, and cells a test types are cleared before it ends.
 */
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Xunit;

namespace GARVINEX.Tests
{
    /// <summary>The monthly calculations on RNOM, ISRM and IVAM, run from each sheet's month combo box.</summary>
    [Collection("Libro")]
    public class CalculosTests
    {
        private readonly ExcelHost.Host host;
        public CalculosTests(Libro libro) { host = libro.Host; }

        [Fact]
        public void RnomSummarisesTheMonthsPayrollAndZeroClears()
        {
            host.Importar("CFDIN", "button1", "nomina33.xml", "nomina40.xml");
            Excel.Worksheet rnom = host.Hoja("RNOM");
            // H5 and H7 hold the same RFC and H6 holds one with no receipt, so the lookup is
            // checked both for a repeated RFC and for a missing one.
            rnom.get_Range("H5").Value = "XIQB891116QE4";
            rnom.get_Range("H6").Value = "ZAZA800101AB1";
            rnom.get_Range("H7").Value = "XIQB891116QE4";

            // With month 11, B3 reads 2, matching the two files imported, H3 echoes the month, and
            // J5's 8400 matches C5 plus C6 (8000 + 400).
            host.Mes("dropDown13", "NOMINAS", "cbNOM", "11");
            Assert.Equal(8000.0, rnom.Valor("C5"));
            Assert.Equal(400.0, rnom.Valor("C6"));
            Assert.Equal(1600.0, rnom.Valor("D6"));
            Assert.Equal(300.5, rnom.Valor("C18"));
            Assert.Equal(2.0, rnom.Valor("B3"));
            Assert.Equal(11.0, rnom.Valor("H3"));
            Assert.Equal("BERENICE XIMO QUEZADA", rnom.Valor("I5"));
            Assert.Equal(8400.0, rnom.Valor("J5"));
            Assert.Equal(300.5, rnom.Valor("M5"));
            // An RFC with no receipt has no name (not the next smaller RFC's); the last RFC listed gets its row too.
            Assert.Equal(0.0, rnom.Valor("I6"));
            Assert.Equal(new object[] { "BERENICE XIMO QUEZADA", 8400.0 }, new[] { rnom.Valor("I7"), rnom.Valor("J7") });
            // The sheet must be protected again once the calculation has written its cells.
            Assert.True(rnom.ProtectContents);

            // December writes a rate into F26; every other month puts 0 back.
            host.Mes("dropDown13", "NOMINAS", "cbNOM", "12");
            Assert.Equal(0.53, rnom.Valor("F26"));
            // Going from December to February writes 0 into C5 and F26 instead of leaving
            // December's values in place.
            host.Mes("dropDown13", "NOMINAS", "cbNOM", "2");
            Assert.Equal(0.0, rnom.Valor("C5"));
            Assert.Equal(0.0, rnom.Valor("F26"));
            host.Mes("dropDown13", "NOMINAS", "cbNOM", "12");
            host.Mes("dropDown13", "NOMINAS", "cbNOM", "3");
            Assert.Equal(0.0, rnom.Valor("F26"));

            // Month 0 empties the cells instead: C5 and J5 read null, where month 2 wrote 0.
            host.Mes("dropDown13", "NOMINAS", "cbNOM", "0");
            Assert.Null(rnom.Valor("C5"));
            Assert.Null(rnom.Valor("J5"));
            // Clears the typed RFCs so later tests in the collection start without them.
            rnom.get_Range("H5:H7").ClearContents();
        }

        [Fact]
        public void IsrmFillsAMonthOrTheYearAndZeroClearsKeepingTheInputs()
        {
            host.Ejercicio("2022");
            try
            {
                host.Importar("CFDIE", "button1", "cfdi33_ingreso.xml");
                Excel.Worksheet isrm = host.Hoja("ISRM");
                // F7 is a typed input, and the zero-month run below must leave it alone.
                isrm.get_Range("F7").Value = 250;

                // Month 5 puts 1500 in F5 and leaves the next column, G5, without a formula, so a
                // single month fills only its own column.
                host.Mes("dropDown13", "MENSUAL", "cbISRM", "5");
                Assert.Equal(1500.0, isrm.Valor("F5"));
                Assert.Equal("", isrm.get_Range("G5").Formula);

                // The 1-12 range fills the whole year: B5 gets a value (0 here) and M24 gets a
                // formula.
                host.Mes("dropDown13", "MENSUAL", "cbISRM", "1-12");
                Assert.Equal(0.0, isrm.Valor("B5"));
                Assert.StartsWith("=", isrm.get_Range("M24").Formula);

                // 0-12 empties the computed cells F5 and M24 but keeps the 250 typed in F7.
                host.Mes("dropDown13", "MENSUAL", "cbISRM", "0-12");
                Assert.Null(isrm.Valor("F5"));
                Assert.Null(isrm.Valor("M24"));
                Assert.Equal(250.0, isrm.Valor("F7"));
                isrm.get_Range("F7").Value = null;
            }
            finally { host.Ejercicio(null); }
        }

        [Fact]
        public void SortedPueRowsKeepTheirMonthAndIvamTakesThatMonthsBaseAndIva()
        {
            host.Ejercicio("2023");
            try
            {
                host.Importar("PAGOS", "button6", "cfdi40_marzo.xml");
                host.Importar("COBROS", "button6", "cfdi40_ingreso.xml", "cfdi40_marzo.xml");
                Excel.Worksheet cobros = host.Hoja("COBROS");
                // After PERIODO, the 3001 row comes first with month 3 in I2 and the 2001 row
                // second with month 5, so each month moved with its own row.
                host.Elegir("dropDown5", "PERIODO");
                Assert.Equal(new object[] { 3001.0, 3.0, 2001.0, 5.0 },
                    new[] { cobros.Valor("B2"), cobros.Valor("I2"), cobros.Valor("B3"), cobros.Valor("I3") });

                // March: 2000.00 at 16 % with 320.00 of IVA, on both sides.
                Excel.Worksheet ivam = host.Hoja("IVAM");
                host.Mes("dropDown14", "MENSUAL", "cbIvam", "3");
                Assert.Equal(new object[] { 2000.0, 2000.0, 320.0, 320.0 },
                    new[] { ivam.Valor("D5"), ivam.Valor("D12"), ivam.Valor("D22"), ivam.Valor("D23") });
            }
            finally { host.Ejercicio(null); }
        }

        [Fact]
        public void IvamBankDepositsOfTheMonthAreInPesos()
        {
            // A PPD invoice in USD at 17.50: the user types what was paid (1000) and the month (2).
            host.Importar("COBROS", "button6", "cfdi40_usd.xml");
            Excel.Worksheet cobros = host.Hoja("COBROS");
            // Both values are typed as text, so the 17500 below comes out only if the calculation
            // reads these text cells as numbers.
            cobros.get_Range("H2").Value = "1000";
            cobros.get_Range("I2").Value = "2";
            host.Mes("dropDown14", "MENSUAL", "cbIvam", "2");
            // C32 expects 1000 × 17.50 = 17500 pesos, not the 1000 typed in H2.
            Assert.Equal(17500.0, host.Hoja("IVAM").Valor("C32"));
        }

        [Fact]
        public void IvamFillsAMonthOrTheYearZeroClearsAndDiotSumsPagosByRfc()
        {
            host.Ejercicio("2022");
            try
            {
                host.Importar("COBROS", "button6", "cfdi33_ingreso.xml");
                host.Importar("PAGOS", "button6", "cfdi33_ingreso.xml");
                Excel.Worksheet ivam = host.Hoja("IVAM");

                host.Mes("dropDown14", "MENSUAL", "cbIvam", "5");
                Assert.StartsWith("=", ivam.get_Range("F5").Formula);
                Assert.Equal("", ivam.get_Range("G5").Formula);

                host.Mes("dropDown14", "MENSUAL", "cbIvam", "1-12");
                Assert.StartsWith("=", ivam.get_Range("M5").Formula);

                host.Mes("dropDown14", "MENSUAL", "cbIvam", "0-12");
                Assert.Null(ivam.Valor("F5"));
                Assert.Null(ivam.Valor("M5"));

                // R1 gets 5 and the RFCs go down column P from P4; the DIOT run fills Q and R
                // beside each RFC.
                ivam.get_Range("R1").Value = 5;
                ivam.get_Range("P4").Value = "XIQB891116QE4";
                ivam.get_Range("P5").Value = "AAA010101AAA";
                host.Mes("dropDown14", "DIOT", "cbIvam", "DIOT");
                // The first RFC gets 1500 in Q4 and 160 in R4, while the second RFC, with no rows,
                // gets 0 in Q5.
                Assert.Equal(1500.0, ivam.Valor("Q4"));
                Assert.Equal(160.0, ivam.Valor("R4"));
                Assert.Equal(0.0, ivam.Valor("Q5"));
                ivam.get_Range("P4:R5").ClearContents();
            }
            finally { host.Ejercicio(null); }
        }
    }
}
