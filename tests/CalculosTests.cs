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

        private static object Valor(Excel.Worksheet hoja, string celda) { return hoja.get_Range(celda).Value; }

        /// <summary>Empties the sheet and imports the files into it, answering Yes.</summary>
        private void Importar(string hoja, string boton, params string[] archivos)
        {
            host.Ir(hoja).get_Range("A2:AW50").ClearContents();
            host.Ir(hoja);
            Usuario.Responder(() => host.Pulsar(boton), "Yes", Libro.Archivos(archivos));
        }

        /// <summary>INICIO!C3 as the user types the year there, formatted as text.</summary>
        private void Ejercicio(string año)
        {
            Excel.Range c3 = host.Hoja("INICIO").get_Range("C3");
            c3.NumberFormat = "@";
            c3.Value = año;
        }

        /// <summary>Opens the sheet from the ribbon and picks the item in its month combo box.</summary>
        private void Mes(string lista, string opcion, string combo, string mes)
        {
            host.Elegir(lista, opcion);
            ComboBox meses = host.ControlDeHoja<ComboBox>(combo);
            meses.SelectedIndex = meses.Items.IndexOf(mes);
            host.RefreshView();
        }

        [Fact]
        public void J24_RnomSummarisesTheMonthsPayrollAndZeroClears()
        {
            Importar("CFDIN", "button1", "nomina33.xml", "nomina40.xml");
            Excel.Worksheet rnom = host.Hoja("RNOM");
            rnom.get_Range("H5").Value = "XIQB891116QE4";
            rnom.get_Range("H6").Value = "FIN";

            Mes("dropDown13", "NOMINAS", "cbNOM", "11");
            Assert.Equal(8000.0, Valor(rnom, "C5"));
            Assert.Equal(400.0, Valor(rnom, "C6"));
            Assert.Equal(1600.0, Valor(rnom, "D6"));
            Assert.Equal(300.5, Valor(rnom, "C18"));
            Assert.Equal(2.0, Valor(rnom, "B3"));
            Assert.Equal(11.0, Valor(rnom, "H3"));
            Assert.Equal(8400.0, Valor(rnom, "J5"));
            Assert.Equal(300.5, Valor(rnom, "M5"));
            Assert.True(rnom.ProtectContents);

            // December writes a rate into F26; every other month puts 0 back.
            Mes("dropDown13", "NOMINAS", "cbNOM", "12");
            Assert.Equal(0.53, Valor(rnom, "F26"));
            Mes("dropDown13", "NOMINAS", "cbNOM", "2");
            Assert.Equal(0.0, Valor(rnom, "C5"));
            Assert.Equal(0.0, Valor(rnom, "F26"));
            Mes("dropDown13", "NOMINAS", "cbNOM", "12");
            Mes("dropDown13", "NOMINAS", "cbNOM", "3");
            Assert.Equal(0.0, Valor(rnom, "F26"));

            Mes("dropDown13", "NOMINAS", "cbNOM", "0");
            Assert.Null(Valor(rnom, "C5"));
            Assert.Null(Valor(rnom, "J5"));
            rnom.get_Range("H5:H6").ClearContents();
        }

        [Fact]
        public void J25_IsrmFillsAMonthOrTheYearAndZeroClearsKeepingTheInputs()
        {
            Ejercicio("2022");
            try
            {
                Importar("CFDIE", "button1", "cfdi33_ingreso.xml");
                Excel.Worksheet isrm = host.Hoja("ISRM");
                isrm.get_Range("F7").Value = 250;

                Mes("dropDown13", "MENSUAL", "cbISRM", "5");
                Assert.Equal(1500.0, Valor(isrm, "F5"));
                Assert.Equal("", isrm.get_Range("G5").Formula);

                Mes("dropDown13", "MENSUAL", "cbISRM", "1-12");
                Assert.Equal(0.0, Valor(isrm, "B5"));
                Assert.StartsWith("=", isrm.get_Range("M24").Formula);

                Mes("dropDown13", "MENSUAL", "cbISRM", "0-12");
                Assert.Null(Valor(isrm, "F5"));
                Assert.Null(Valor(isrm, "M24"));
                Assert.Equal(250.0, Valor(isrm, "F7"));
                isrm.get_Range("F7").Value = null;
            }
            finally { Ejercicio(null); }
        }

        [Fact]
        public void J26_IvamFillsAMonthOrTheYearZeroClearsAndDiotSumsPagosByRfc()
        {
            Ejercicio("2022");
            try
            {
                Importar("COBROS", "button6", "cfdi33_ingreso.xml");
                Importar("PAGOS", "button6", "cfdi33_ingreso.xml");
                Excel.Worksheet ivam = host.Hoja("IVAM");

                Mes("dropDown14", "MENSUAL", "cbIvam", "5");
                Assert.StartsWith("=", ivam.get_Range("F5").Formula);
                Assert.Equal("", ivam.get_Range("G5").Formula);

                Mes("dropDown14", "MENSUAL", "cbIvam", "1-12");
                Assert.StartsWith("=", ivam.get_Range("M5").Formula);

                Mes("dropDown14", "MENSUAL", "cbIvam", "0-12");
                Assert.Null(Valor(ivam, "F5"));
                Assert.Null(Valor(ivam, "M5"));

                ivam.get_Range("R1").Value = 5;
                ivam.get_Range("P4").Value = "XIQB891116QE4";
                ivam.get_Range("P5").Value = "AAA010101AAA";
                Mes("dropDown14", "DIOT", "cbIvam", "DIOT");
                Assert.Equal(1500.0, Valor(ivam, "Q4"));
                Assert.Equal(160.0, Valor(ivam, "R4"));
                Assert.Equal(0.0, Valor(ivam, "Q5"));
                ivam.get_Range("P4:R5").ClearContents();
            }
            finally { Ejercicio(null); }
        }
    }
}
