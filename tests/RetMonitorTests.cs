/*
 * Runs the RET, ISRM and MONITOR summaries by choosing a month on a drop-down through host.Mes,
 * after importing samples into PAGOS, COBROS and CFDIN. Mes returns the messages shown, and that
 * list is empty when a run finishes without one. Tests that set a fiscal year with Ejercicio reset
 * it in finally, because the whole collection shares the Libro fixture.
 */
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Xunit;

namespace GARVINEX.Tests
{
    /// <summary>RET and MONITOR run Aux22 and Aux24 from their month combo boxes.</summary>
    [Collection("Libro")]
    public class RetMonitorTests
    {
        private readonly ExcelHost.Host host;
        public RetMonitorTests(Libro libro) { host = libro.Host; }

        [Fact]
        public void RetSummarisesTheMonthsWithholdingsOrTheYear()
        {
            // Year 2022 matches the dates of the 3.3 samples.
            host.Ejercicio("2022");
            try
            {
                host.Importar("PAGOS", "button6", "cfdi33_ingreso.xml");
                host.Importar("COBROS", "button6", "cfdi33_ingreso.xml");
                host.Importar("CFDIN", "button1", "nomina33.xml");
                Excel.Worksheet ret = host.Hoja("RET");

                // The month 5 run shows no message. C5 gets the 1500 subtotal of cfdi33_ingreso,
                // C6 gets its 100 ISR withheld, and M2 keeps the chosen month.
                Assert.Empty(host.Mes("dropDown13", "RETENCIONES", "cbRET", "5"));
                Assert.Equal(1500.0, ret.Valor("C5"));
                Assert.Equal(100.0, ret.Valor("C6"));
                Assert.Equal(5.0, ret.Valor("M2"));
                Assert.StartsWith("=", ret.get_Range("I4").Formula);
                Assert.True(ret.ProtectContents);

                // ACUM summarises the year instead of one month, and M2 shows it.
                host.Mes("dropDown13", "RETENCIONES", "cbRET", "ACUM");
                Assert.Equal("ACUM", ret.Valor("M2"));
                Assert.True(ret.ProtectContents);
            }
            finally { host.Ejercicio(null); }
        }

        [Fact]
        public void RetxrfcmSaysWhenPagosIsEmpty()
        {
            host.Ir("PAGOS").get_Range("A2:AW50").ClearContents();
            // With PAGOS emptied, the run stops with this message and leaves RET protected.
            Assert.Equal(new[] { "LA CARPETA PAGOS NO TIENE REGISTROS PARA PROCESAR" }, host.Mes("dropDown15", "RESUMEN", "cbRET", "1"));
            Assert.True(host.Hoja("RET").ProtectContents);
        }

        [Fact]
        public void IsrmAndMonitorSumTheTaxesWithheldOnTheMonthsCobrosAndPagos()
        {
            // Year 2023 covers both the March and the May sample.
            host.Ejercicio("2023");
            try
            {
                host.Importar("PAGOS", "button6", "cfdi40_marzo.xml");
                host.Importar("COBROS", "button6", "cfdi40_ingreso.xml", "cfdi40_marzo.xml");
                // ISR withheld: 200.00 on the March invoice, 100.00 on the May one.
                host.Mes("dropDown13", "MENSUAL", "cbISRM", "3");
                Assert.Equal(200.0, host.Hoja("ISRM").Valor("D19"));

                Excel.Worksheet monitor = host.Hoja("MONITOR");
                host.Mes("dropDown12", "MONITOR", "cbMonitor", "5");
                // D8 is D7's 200 plus C8's 100, a running total of ISR withheld across the months.
                Assert.Equal(new object[] { 0.0, 200.0, 100.0, 300.0 },
                    new[] { monitor.Valor("C7"), monitor.Valor("D7"), monitor.Valor("C8"), monitor.Valor("D8") });
                // IVA withheld: 213.33 on the March invoice, 106.67 on the May one.
                Assert.Equal(new object[] { 0.0, 213.33, 106.67, 320.0 }, new[] { monitor.Valor("C10"),
                    monitor.Valor("D10"), monitor.Valor("C11"), System.Math.Round((double)monitor.Valor("D11"), 2) });
            }
            finally { host.Ejercicio(null); }
        }

        [Fact]
        public void MonitorFillsTheMonthsDeclarationCheck()
        {
            host.Importar("CFDIN", "button1", "nomina33.xml", "nomina40.xml");
            Excel.Worksheet monitor = host.Hoja("MONITOR");
            // Both payroll samples fall in month 11. C6 reads 300.5, twice the 150.25 that each
            // sample carries as ND002, and C5 stays a formula linked to ISRM L21.
            host.Mes("dropDown12", "MONITOR", "cbMonitor", "11");
            Assert.Equal(300.5, monitor.Valor("C6"));
            Assert.Equal("=ISRM!L21", monitor.get_Range("C5").Formula);
            Assert.Equal(0.0, monitor.Valor("C12"));
            Assert.True(monitor.ProtectContents);
        }
    }
}
