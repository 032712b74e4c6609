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
        public void J11_BalanzasImportsEachMonthIntoItsBlockAndEliminarClearsOne()
        {
            Excel.Worksheet xmlb = host.Ir("XMLB", "A4");
            Assert.Equal(new[] { "La Balanza de ENERO se incorporo satisfactoriamente" },
                Usuario.Responder(() => host.Elegir("dropDown8", "ENE"), Libro.Dato("balanza_2023_01.xml")));
            Assert.Equal("EKU9003173C9", xmlb.Valor("B2"));
            Assert.Equal(2023.0, xmlb.Valor("C2"));
            Assert.Equal(1.0, xmlb.Valor("D2"));
            Assert.Equal("101.01", xmlb.Valor("A4"));
            Assert.Equal(1000.0, xmlb.Valor("B4"));
            Assert.Equal(-2500.0, xmlb.Valor("E5"));
            Assert.Equal("601.84", xmlb.Valor("A6"));
            Assert.True(xmlb.ProtectContents);

            Usuario.Responder(() => host.Elegir("dropDown8", "FEB"), Libro.Dato("balanza_2023_02.xml"));
            Assert.Equal(2.0, xmlb.Valor("I2"));
            Assert.Equal("101.01", xmlb.Valor("F4"));

            Assert.Equal(new[] { "EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES" },
                Usuario.Responder(() => host.Elegir("dropDown8", "MAR"), Libro.Dato("balanza_2023_02.xml")));
            Assert.Null(xmlb.Valor("K2"));
            Assert.Null(xmlb.Valor("N2"));
            Assert.Null(xmlb.Valor("K4"));

            Usuario.Responder(() => host.Elegir("dropDown8", "ELIMINAR"), "2");
            Assert.Null(xmlb.Valor("F2"));
            Assert.Null(xmlb.Valor("F4"));
            Assert.Equal("101.01", xmlb.Valor("A4"));
            Assert.Equal(new[] { "ERROR EN MES DE CAPTURA" }, Usuario.Responder(() => host.Elegir("dropDown8", "ELIMINAR"), "13"));

            host.Ir("XMLC");
            Assert.Equal(new[] { "OPCION NO APLICABLE EN ESTA HOJA" }, Usuario.Responder(() => host.Elegir("dropDown8", "ENE")));
        }

        [Fact]
        public void J12_CatalogosImportsTheChartOfAccountsAndEliminarClearsIt()
        {
            host.Ir("INICIO");
            Assert.Equal(new[] { "OPCION NO APLICABLE EN ESTA HOJA" }, Usuario.Responder(() => host.Elegir("dropDown9", "XMES")));

            Excel.Worksheet xmlc = host.Ir("XMLC");
            Assert.Equal(new[] { "El catalogo se incorporo satisfactoriamente" },
                Usuario.Responder(() => host.Elegir("dropDown9", "XMES"), Libro.Dato("catalogo_2023_01.xml")));
            Assert.Equal("EKU9003173C9", xmlc.Valor("B2"));
            Assert.Equal("Caja", xmlc.Valor("C4"));
            Assert.Equal("Otros gastos generales", xmlc.Valor("C6"));
            Assert.Equal("A", xmlc.Valor("G5"));

            host.Elegir("dropDown9", "ELIMINAR");
            Assert.Null(xmlc.Valor("B2"));
            Assert.Null(xmlc.Valor("C4"));
        }

        [Fact]
        public void J15_CalcularDepFillsTheDepreciationFormulasDownToTheLastAsset()
        {
            Excel.Worksheet afijo = host.Ir("AFIJO", "A5");
            afijo.get_Range("A5:G8").ClearContents();
            host.Ejercicio(null);
            Assert.Equal(new[] { "NO SE HA CAPTURADO EL EJERCICIO DE CALCULO" }, Usuario.Responder(() => host.Pulsar("button5")));

            host.Ejercicio("2023");
            try
            {
                afijo.get_Range("A5").Value = "EQUIPO DE COMPUTO";
                afijo.get_Range("C5").Value = new System.DateTime(2022, 3, 15);
                afijo.get_Range("F5").Value = 30000;
                afijo.get_Range("A6").Value = "AUTOMOVIL";
                afijo.get_Range("C6").Value = new System.DateTime(2023, 7, 1);
                afijo.get_Range("F6").Value = 250000;
                Assert.Equal(new[] { "CALCULO CONCLUIDO SATISFACTORIAMENTE" }, Usuario.Responder(() => host.Pulsar("button5")));
                Assert.Equal(3.0, afijo.Valor("L5"));
                Assert.Equal(2022.0, afijo.Valor("M5"));
                Assert.Equal(7.0, afijo.Valor("L6"));
                Assert.Equal(2023.0, afijo.Valor("M6"));
                Assert.StartsWith("=", afijo.get_Range("AO6").Formula);
                Assert.Equal("", afijo.get_Range("H7").Formula);
                Assert.True(afijo.ProtectContents);
            }
            finally { host.Ejercicio(null); }
        }

        [Fact]
        public void J23_FinfCalcularFillsTheFactorAndLimpiarClearsIt()
        {
            host.Elegir("dropDown10", "INFLACION");
            Button boton = host.ControlDeHoja<Button>("button1");
            Excel.Worksheet finf = host.Hoja("FINF");
            host.Ejercicio(null);
            Assert.Equal(new[] { "NO SE HA DEFINIDO EL EJERCICIO DE CALCULO" }, Usuario.Responder(() => boton.PerformClick()));

            host.Ejercicio("2023");
            try
            {
                Assert.Equal(new[] { "CALCULO DEL FACTOR CONCLUIDO SATISFACTORIAMENTE" }, Usuario.Responder(() => boton.PerformClick()));
                Assert.Contains("XMLB!", finf.get_Range("C6").Formula);
                Assert.Contains("XMLB!", finf.get_Range("N36").Formula);
                Assert.StartsWith("=", finf.get_Range("C43").Formula);
                Assert.Equal("LIMPIAR", boton.Text);
                Assert.True(finf.ProtectContents);

                Usuario.Responder(() => boton.PerformClick());
                Assert.Equal("", finf.get_Range("C6").Formula);
                Assert.Equal("", finf.get_Range("C43").Formula);
                Assert.Equal("CALCULAR", boton.Text);
            }
            finally { host.Ejercicio(null); }
        }
    }
}
