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

        private static object Valor(Excel.Worksheet hoja, string celda) { return hoja.get_Range(celda).Value; }

        private void Importar(string hoja, string boton, params string[] archivos)
        {
            host.Ir(hoja).get_Range("A2:AW50").ClearContents();
            host.Ir(hoja);
            Usuario.Responder(() => host.Pulsar(boton), "Yes", Libro.Archivos(archivos));
        }

        private void Ejercicio(string año)
        {
            Excel.Range c3 = host.Hoja("INICIO").get_Range("C3");
            c3.NumberFormat = "@";
            c3.Value = año;
        }

        private System.Collections.Generic.List<string> Mes(string lista, string opcion, string combo, string mes)
        {
            host.Elegir(lista, opcion);
            ComboBox meses = host.ControlDeHoja<ComboBox>(combo);
            return Usuario.Responder(() => { meses.SelectedIndex = meses.Items.IndexOf(mes); host.RefreshView(); });
        }

        [Fact]
        public void J27_RetSummarisesTheMonthsWithholdingsOrTheYear()
        {
            Ejercicio("2022");
            try
            {
                Importar("PAGOS", "button6", "cfdi33_ingreso.xml");
                Importar("COBROS", "button6", "cfdi33_ingreso.xml");
                Importar("CFDIN", "button1", "nomina33.xml");
                Excel.Worksheet ret = host.Hoja("RET");

                Assert.Empty(Mes("dropDown13", "RETENCIONES", "cbRET", "5"));
                Assert.Equal(1500.0, Valor(ret, "C5"));
                Assert.Equal(100.0, Valor(ret, "C6"));
                Assert.Equal(5.0, Valor(ret, "M2"));
                Assert.StartsWith("=", ret.get_Range("I4").Formula);
                Assert.True(ret.ProtectContents);

                Mes("dropDown13", "RETENCIONES", "cbRET", "ACUM");
                Assert.Equal("ACUM", Valor(ret, "M2"));
                Assert.True(ret.ProtectContents);
            }
            finally { Ejercicio(null); }
        }

        [Fact]
        public void J27_RetxrfcmSaysWhenPagosIsEmpty()
        {
            host.Ir("PAGOS").get_Range("A2:AW50").ClearContents();
            Assert.Equal(new[] { "LA CARPETA PAGOS NO TIENE REGISTROS PARA PROCESAR" }, Mes("dropDown15", "RESUMEN", "cbRET", "1"));
            Assert.True(host.Hoja("RET").ProtectContents);
        }

        [Fact]
        public void J28_MonitorFillsTheMonthsDeclarationCheck()
        {
            Importar("CFDIN", "button1", "nomina33.xml", "nomina40.xml");
            Excel.Worksheet monitor = host.Hoja("MONITOR");
            Mes("dropDown12", "MONITOR", "cbMonitor", "11");
            Assert.Equal(300.5, Valor(monitor, "C6"));
            Assert.Equal("=ISRM!L21", monitor.get_Range("C5").Formula);
            Assert.Equal(0.0, Valor(monitor, "C12"));
            Assert.True(monitor.ProtectContents);
        }
    }
}
