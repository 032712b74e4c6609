using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ExcelHost;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX.Tests
{
    /// <summary>What a user does in the host window: choose ribbon items, answer the dialogs, select and type cells.</summary>
    public static class Usuario
    {
        public static Excel.Application App(this Host host) { return host.Workbook.Application; }

        public static Excel.Worksheet Hoja(this Host host, string nombre) { return host.Workbook.Sheets[nombre]; }

        public static Excel.Worksheet Activa(this Host host) { return host.Workbook.Application.ActiveSheet; }

        /// <summary>Shows the sheet's tab and selects one of its cells, as a click on the tab and the cell does.</summary>
        public static Excel.Worksheet Ir(this Host host, string hoja, string celda = "A1")
        {
            Excel.Worksheet sheet = host.Hoja(hoja);
            sheet.Visible = Excel.XlSheetVisibility.xlSheetVisible;
            sheet.Activate();
            sheet.get_Range(celda).Select();
            host.RefreshView();
            return sheet;
        }

        /// <summary>Chooses an item of a ribbon drop-down.</summary>
        public static void Elegir(this Host host, string lista, string opcion)
        {
            Controles(host).OfType<RibbonDropDown>().Single(d => d.Name == lista).Select(opcion);
            host.RefreshView();
        }

        /// <summary>Clicks a ribbon button, or one of a drop-down's buttons.</summary>
        public static void Pulsar(this Host host, string boton)
        {
            RibbonDropDown dueño = Controles(host).OfType<RibbonDropDown>().FirstOrDefault(d => d.Buttons.Any(b => b.Name == boton));
            if (dueño != null) dueño.PerformButtonClick(dueño.Buttons.Single(b => b.Name == boton));
            else Controles(host).OfType<RibbonButton>().Single(b => b.Name == boton).PerformClick();
            host.RefreshView();
        }

        /// <summary>Empties the sheet's data rows and imports the files with the ribbon button, answering Yes.</summary>
        public static List<string> Importar(this Host host, string hoja, string boton, params string[] archivos)
        {
            Excel.Worksheet sheet = host.Ir(hoja);
            sheet.AutoFilterMode = false;
            sheet.get_Range("A2:AW50").ClearContents();
            host.Ir(hoja);
            return Responder(() => host.Pulsar(boton), "Yes", Libro.Archivos(archivos));
        }

        /// <summary>Types the year of calculation into INICIO!C3 in the window's grid (null empties the cell).</summary>
        public static void Ejercicio(this Host host, string año)
        {
            if (año == null) { host.Hoja("INICIO").get_Range("C3").Value = null; return; }
            Excel.Worksheet activa = host.Activa();
            host.Ir("INICIO", "C3");
            DataGridView grid = host.Controls.OfType<DataGridView>().Single();
            grid.BeginEdit(true);
            grid.EditingControl.Text = año;
            // Enter: the edit ends as the grid moves to the cell below.
            grid.CurrentCell = grid[grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex + 1];
            Application.DoEvents();
            activa.Activate();
            host.RefreshView();
        }

        /// <summary>Opens a sheet from the ribbon and picks an item of its month combo box; returns the messages shown.</summary>
        public static List<string> Mes(this Host host, string lista, string opcion, string combo, string mes)
        {
            host.Elegir(lista, opcion);
            ComboBox meses = host.ControlDeHoja<ComboBox>(combo);
            return Responder(() => { meses.SelectedIndex = meses.Items.IndexOf(mes); host.RefreshView(); });
        }

        public static object Valor(this Excel.Worksheet hoja, string celda) { return hoja.get_Range(celda).Value; }

        /// <summary>A control of the active sheet that the host window shows.</summary>
        public static T ControlDeHoja<T>(this Host host, string nombre) where T : Control
        {
            return host.SheetControls.OfType<T>().SingleOrDefault(c => c.Name == nombre);
        }

        private static IEnumerable<RibbonControl> Controles(Host host)
        {
            return host.Ribbons.OfType<RibbonBase>().SelectMany(r => r.Tabs).SelectMany(t => t.Groups).SelectMany(g => g.Items);
        }

        /// <summary>
        /// Runs what the user does while answering, in order, each dialog it shows: "Yes", "No",
        /// "OK" or "Cancel" for a message box (OK when none is left), "Cancel" or file paths for
        /// the file dialog, the text to type for an input box. Returns the messages shown.
        /// </summary>
        public static List<string> Responder(Action accion, params string[] respuestas)
        {
            List<string> mensajes = new List<string>();
            Queue<string> cola = new Queue<string>(respuestas);
            HashSet<Form> atendidos = new HashSet<Form>();
            Timer timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !atendidos.Contains(f)).ToList())
                {
                    FieldInfo texto = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (texto != null)
                    {
                        atendidos.Add(form);
                        mensajes.Add((string)texto.GetValue(form));
                        Boton(form, cola.Count > 0 ? cola.Dequeue() : "OK").PerformClick();
                    }
                    else if (form.GetType().Name == "DialogForm")
                    {
                        atendidos.Add(form);
                        string respuesta = cola.Count > 0 ? cola.Dequeue() : "Cancel";
                        if (respuesta == "Cancel") { Boton(form, "Cancel").PerformClick(); continue; }
                        ComboBox nombre = form.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                        // Into the data folder first: the dialog opens on the last folder used, which may be gone.
                        nombre.Text = Libro.Dato("");
                        Boton(form, "Open").PerformClick();
                        nombre.Text = respuesta;
                        Boton(form, "Open").PerformClick();
                    }
                    else if (!(form is Host) && form.Controls.OfType<TextBox>().Any())
                    {
                        // The input box: type the answer and press OK.
                        atendidos.Add(form);
                        form.Controls.OfType<TextBox>().Single().Text = cola.Dequeue();
                        Boton(form, "OK").PerformClick();
                    }
                }
            };
            timer.Start();
            try { accion(); }
            finally { timer.Stop(); timer.Dispose(); }
            return mensajes;
        }

        private static Button Boton(Form form, string texto)
        {
            return form.Controls.OfType<Button>().Single(b => b.Text == texto);
        }
    }
}
