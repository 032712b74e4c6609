/*
 * Checks the workbook right after it opens. Libro records which sheet and cell are shown first,
 * and each calculation sheet must already carry its title and its starting zeros.
 */
using Excel = Microsoft.Office.Interop.Excel;
using Xunit;

namespace GARVINEX.Tests
{
    [Collection("Libro")]
    public class StartTests
    {
        private readonly Libro libro;
        public StartTests(Libro libro) { this.libro = libro; }

        [Fact]
        public void OpeningTheWorkbookLaysOutTheSheetsAndShowsClientesAtW1()
        {
            Excel.Application app = libro.Host.Workbook.Application;
            Assert.Equal("CLIENTES", libro.HojaInicial);
            // CeldaInicial is row 1, column 23, and column 23 is W, which gives W1.
            Assert.Equal(new[] { 1, 23 }, libro.CeldaInicial);

            Assert.Equal("CALCULO DEL FACTOR INFLACIONARIO DEL EJERCICIO", app.Sheets["FINF"].Range["A1"].Value);
            Assert.Equal("RESUMEN DE CFDIs DE NOMINAS POR CONCEPTO", app.Sheets["RNOM"].Range["A1"].Value);
            // The RNOM totals start at zero because no payroll has been imported yet.
            Assert.Equal(0.0, app.Sheets["RNOM"].Range["J3"].Value);
            Assert.Equal(0.0, app.Sheets["RNOM"].Range["B26"].Value);
            Assert.Equal("RUTA BAL", app.Sheets["XMLB"].Range["A1"].Value);
            Assert.Equal("CALCULO DE LOS PAGOS PROVISIONALES DE ISR", app.Sheets["ISRM"].Range["A1"].Value);
            Assert.Equal("CALCULO DEL IMPUESTO SOBRE LA RENTA Y PTU > REGIMEN: GENERAL PERSONAS MORALES", app.Sheets["ISRA"].Range["B1"].Value);
            Assert.Equal("RESULTADO CONTABLE DEL EJERCICIO", app.Sheets["RCONTA"].Range["A1"].Value);
            Assert.Equal("CEDULA DE INTEGRACION DE ACTIVOS Y CALCULO DE SU DEPRECIACION", app.Sheets["AFIJO"].Range["A1"].Value);
            Assert.Equal("RELACION DE DECLARACIONES Y PAGOS", app.Sheets["DYP"].Range["A1"].Value);
            Assert.Equal("DETERMINACION DEL IMPUESTO AL VALOR AGREGADO MENSUAL", app.Sheets["IVAM"].Range["A1"].Value);
        }
    }
}
