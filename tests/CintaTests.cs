/*
 * Checks that each ribbon entry opens the right sheet at the right cell, or refuses on sheets
 * where it does not apply. It also checks that the delete, hide and clear jobs ask before acting.
 * host.Elegir picks a drop-down entry and host.Pulsar presses a button. Usuario.Responder runs
 * such an action, returns the texts of the messages shown, and answers the prompts in turn with
 * any extra arguments.
 */
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Xunit;

namespace GARVINEX.Tests
{
    /// <summary>The ribbon jobs that open, hide, delete and inform.</summary>
    [Collection("Libro")]
    public class CintaTests
    {
        private readonly ExcelHost.Host host;
        public CintaTests(Libro libro) { host = libro.Host; }

        /// <summary>
        /// Checks the active sheet by name, and the active cell by the row and column of the
        /// expected cell on that sheet.
        /// </summary>
        private void Abierta(string hoja, string celda)
        {
            Assert.Equal(hoja, host.Activa().Name);
            Assert.Equal(host.Hoja(hoja).get_Range(celda).Row, host.App().ActiveCell.Row);
            Assert.Equal(host.Hoja(hoja).get_Range(celda).Column, host.App().ActiveCell.Column);
        }

        [Fact]
        public void CarpetasOpensTheCfdiSheetWithItsHeaderFrozen()
        {
            // Starting from INICIO shows that the drop-down itself moved the selection to CFDIN.
            host.Ir("INICIO");
            host.Elegir("dropDown1", "CFDIN");
            Abierta("CFDIN", "A2");
            Assert.True(host.App().ActiveWindow.FreezePanes);
            // SplitRow 1 keeps header row 1 in view while the data scrolls.
            Assert.Equal(1, host.App().ActiveWindow.SplitRow);
        }

        [Fact]
        public void VerXmlWithoutAPathInTheCellSaysItWasNotFound()
        {
            // A2 is emptied, so button3 has no path to open and shows only the not-found message.
            host.Ir("CFDIE", "A2").get_Range("A2").Value = null;
            Assert.Equal(new[] { "NO SE LOCALIZO EL ARCHIVO XML EN LA RUTA SELECCIONADA DE LA COLUMNA << A >> " },
                Usuario.Responder(() => host.Pulsar("button3")));
            // A number in the cell is read as text, so the same message comes instead of an error.
            host.Ir("CFDIE", "E2").get_Range("E2").Value = 1001;
            Assert.Equal(new[] { "NO SE LOCALIZO EL ARCHIVO XML EN LA RUTA SELECCIONADA DE LA COLUMNA << A >> " },
                Usuario.Responder(() => host.Pulsar("button3")));
            // E2 is emptied again, and on FINF button3 must refuse with the not-applicable
            // message.
            host.Hoja("CFDIE").get_Range("E2").Value = null;
            host.Ir("FINF");
            Assert.Equal(new[] { "OPCION NO APLICABLE EN ESTA HOJA" }, Usuario.Responder(() => host.Pulsar("button3")));
        }

        [Fact]
        public void CarpetasOpensCobrosOrPagos()
        {
            host.Elegir("dropDown4", "PAGOS");
            Abierta("PAGOS", "A2");
            Assert.Equal(1, host.App().ActiveWindow.SplitRow);
            host.Elegir("dropDown4", "COBROS");
            Abierta("COBROS", "A2");
        }

        [Fact]
        public void CarpetasOpensTheAccountingSheetsAndSelectShowsFilteredRows()
        {
            host.Elegir("dropDown7", "BALANZAS");
            Abierta("XMLB", "A4");
            // The accounting sheets open at A4 with rows 1 to 3 frozen.
            Assert.Equal(3, host.App().ActiveWindow.SplitRow);
            host.Elegir("dropDown7", "CATALOGO");
            Abierta("XMLC", "A4");
            host.Elegir("dropDown7", "RES CONTABLE");
            Abierta("RCONTA", "A1");

            Excel.Worksheet pagos = host.Ir("PAGOS");
            pagos.get_Range("F1").Value = "RFC";
            pagos.get_Range("F2").Value = "AAA010101AAA";
            pagos.get_Range("F3").Value = "BBB010101BBB";
            // The filter hides the second row, so AutoFilterMode is on; SELECT must turn it off
            // and return to PAGOS at A2.
            pagos.get_Range("F:F").AutoFilter(1, "=AAA010101AAA");
            Assert.True(pagos.AutoFilterMode);
            host.Elegir("dropDown7", "SELECT");
            Assert.False(pagos.AutoFilterMode);
            Abierta("PAGOS", "A2");
            // Clears the column F values typed for the filter.
            pagos.get_Range("F1:F3").ClearContents();
        }

        [Fact]
        public void FactoresOpensFutiFinfWithItsButtonAndInpc()
        {
            host.Elegir("dropDown10", "UTILIDAD");
            Abierta("FUTI", "A2");
            host.Elegir("dropDown10", "INFLACION");
            Abierta("FINF", "A2");
            // FINF's own button must be visible once FINF is opened from the ribbon.
            Assert.True(host.ControlDeHoja<Button>("button1").Visible);
            host.Elegir("dropDown10", "INPC");
            Abierta("INPC", "A56");
        }

        [Fact]
        public void ActivoFijoOpensItsSheetsAndLimpiarDatosAsksFirst()
        {
            host.Elegir("dropDown11", "TIPOS");
            Abierta("TIPAF", "A2");
            host.Elegir("dropDown11", "TOPE DEDUCCION");
            Abierta("TOPAF", "A2");
            host.Elegir("dropDown11", "INTEGRACION");
            Abierta("AFIJO", "A2");
            // LIMPIAR DATOS works only on AFIJO; from TIPAF it shows the not-applicable message
            // and nothing else.
            Assert.Equal(new[] { "OPCION NO APLICABLE EN ESTA CARPETA" },
                Usuario.Responder(() => { host.Ir("TIPAF"); host.Elegir("dropDown11", "LIMPIAR DATOS"); }));

            Excel.Worksheet afijo = host.Ir("AFIJO");
            afijo.get_Range("A5").Value = "EQUIPO DE COMPUTO";
            afijo.get_Range("C5").Value = "15/01/2023";
            // The first message is the question; answering No makes the second message the cancel
            // notice and keeps A5.
            var mensajes = Usuario.Responder(() => host.Elegir("dropDown11", "LIMPIAR DATOS"), "No");
            Assert.Equal("OPCION CANCELADA", mensajes[1]);
            Assert.Equal("EQUIPO DE COMPUTO", afijo.get_Range("A5").Value);

            // Yes empties the typed asset and leaves A5 unlocked, so the cleared rows can be typed
            // into again under protection.
            mensajes = Usuario.Responder(() => host.Elegir("dropDown11", "LIMPIAR DATOS"), "Yes");
            Assert.Equal("DATOS ELIMINADOS", mensajes[1]);
            Assert.Null(afijo.get_Range("A5").Value);
            Assert.Null(afijo.get_Range("C5").Value);
            Assert.False(afijo.get_Range("A5").Locked);
        }

        [Fact]
        public void DeclaracionesOpensDypAndResetsTheMonitor()
        {
            host.Elegir("dropDown12", "DYP");
            Abierta("DYP", "A2");
            Excel.Worksheet monitor = host.Hoja("MONITOR");
            monitor.get_Range("C5").Value = 100;
            monitor.get_Range("G5").Value = 1;
            // Opening MONITOR empties the 100 typed in C5. G5, where 1 was typed, must hold a
            // formula again, since 100 in C5 and 40 in E5 then give 60.
            host.Elegir("dropDown12", "MONITOR");
            Abierta("MONITOR", "B2");
            Assert.Null(monitor.get_Range("C5").Value);
            monitor.get_Range("C5").Value = 100;
            monitor.get_Range("E5").Value = 40;
            Assert.Equal(60.0, monitor.get_Range("G5").Value);
        }

        [Fact]
        public void IsrOpensEachIsrSheet()
        {
            host.Elegir("dropDown13", "MENSUAL");
            Abierta("ISRM", "A2");
            // The ISRM month combo box must be shown when the sheet is opened.
            Assert.True(host.ControlDeHoja<ComboBox>("cbISRM").Visible);
            host.Elegir("dropDown13", "ANUAL");
            Abierta("ISRA", "B1");
            host.Elegir("dropDown13", "CONCILIACION");
            Abierta("ISRC", "A2");
            host.Elegir("dropDown13", "RETENCIONES");
            Abierta("RET", "A2");
            host.Elegir("dropDown13", "NOMINAS");
            Abierta("RNOM", "A2");
            Assert.True(host.ControlDeHoja<ComboBox>("cbNOM").Visible);
        }

        [Fact]
        public void IvaOpensEachBlockOfIvam()
        {
            host.Elegir("dropDown14", "MENSUAL");
            Abierta("IVAM", "A1");
            // Each IVAM entry limits scrolling to its block: A1:T1005 for the month, AA1:AM41 for
            // operations without CFDI, and no limit (empty) for DIOT, opened at BB1.
            Assert.Equal("A1:T1005", host.Hoja("IVAM").ScrollArea);
            Assert.True(host.ControlDeHoja<ComboBox>("cbIvam").Visible);
            host.Elegir("dropDown14", "OP SIN CFDI");
            Abierta("IVAM", "AA1");
            Assert.Equal("AA1:AM41", host.Hoja("IVAM").ScrollArea);
            host.Elegir("dropDown14", "DIOT");
            Abierta("IVAM", "BB1");
            Assert.Equal("", host.Hoja("IVAM").ScrollArea);
            // RETENCIONES in the IVA drop-down leaves IVAM and opens RET at A2, while RESUMEN
            // below opens RET at A1.
            host.Elegir("dropDown14", "RETENCIONES");
            Abierta("RET", "A2");
        }

        [Fact]
        public void RetResumenOpensRet()
        {
            host.Ir("INICIO");
            host.Elegir("dropDown15", "RESUMEN");
            Abierta("RET", "A1");
        }

        [Fact]
        public void EliminarDatosDeletesTheRowCellRangeOrSheetAfterAsking()
        {
            Excel.Worksheet cfdic = host.Ir("CFDIC");
            // archivo2.xml to archivo6.xml fill A2:A6, so each deletion can be traced by which
            // name moves up.
            for (int fila = 2; fila <= 6; fila++) cfdic.get_Range("A" + fila).Value = "archivo" + fila + ".xml";

            host.Ir("CFDIC", "A3");
            // With Yes, the question is the only message, and row 3 is deleted, so archivo4.xml
            // moves up into A3.
            Assert.Equal(new[] { "Deseas eliminar la informacion de la fila seleccionada ?" },
                Usuario.Responder(() => host.Elegir("dropDown16", "FILA"), "Yes"));
            Assert.Equal("archivo4.xml", cfdic.get_Range("A3").Value);

            host.Ir("CFDIC", "A2");
            // CELDA empties A2 only on Yes and shifts nothing; No leaves archivo2.xml in place.
            Usuario.Responder(() => host.Elegir("dropDown16", "CELDA"), "No");
            Assert.Equal("archivo2.xml", cfdic.get_Range("A2").Value);
            Usuario.Responder(() => host.Elegir("dropDown16", "CELDA"), "Yes");
            Assert.Null(cfdic.get_Range("A2").Value);

            // A3:A4 now hold archivo4.xml and archivo5.xml; deleting the range shifts archivo6.xml
            // up from A5 into A3.
            host.Ir("CFDIC", "A3:A4");
            Usuario.Responder(() => host.Elegir("dropDown16", "RANGO"), "Yes");
            Assert.Equal("archivo6.xml", cfdic.get_Range("A3").Value);

            // HOJA empties the whole sheet and returns to A2 of CFDIC.
            Usuario.Responder(() => host.Elegir("dropDown16", "HOJA"), "Yes");
            Assert.Null(cfdic.get_Range("A3").Value);
            Abierta("CFDIC", "A2");

            host.Ir("FINF");
            Assert.Equal(new[] { "OPCION NO APLICABLE EN ESTA HOJA" }, Usuario.Responder(() => host.Elegir("dropDown16", "FILA")));
        }

        [Fact]
        public void ManualDeOperacionSaysWhereToAskForIt()
        {
            // The manual entry shows a single message saying where to request the manual.
            Assert.Equal(new[] { "SOLICITAR MANUAL: manuales@soporte.example" },
                Usuario.Responder(() => host.Elegir("dropDown17", "MANUAL DE OPERACION")));
        }

        [Fact]
        public void OcultarHojaHidesTheActiveSheetButNotInicio()
        {
            host.Ir("TOPAF");
            // button2 hides TOPAF, and another sheet becomes active.
            host.Pulsar("button2");
            Assert.Equal(Excel.XlSheetVisibility.xlSheetHidden, host.Hoja("TOPAF").Visible);
            Assert.NotEqual("TOPAF", host.Activa().Name);

            host.Ir("INICIO");
            // On INICIO, button2 refuses with a message and INICIO stays visible.
            Assert.Equal(new[] { "OPCION NO DISPONIBLE EN LA HOJA DE INICIO" }, Usuario.Responder(() => host.Pulsar("button2")));
            Assert.Equal(Excel.XlSheetVisibility.xlSheetVisible, host.Hoja("INICIO").Visible);
        }
    }
}
