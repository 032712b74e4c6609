/*
 * Ribbon drop-down handlers move the user between workbook sheets and run a few sheet actions. One
 * imports an SAT chart-of-accounts XML file into the XMLC sheet, and another clears that imported
 * data. Others clear the captured data on AFIJO, open a chosen PDF, or reset the MONITOR sheet's
 * inputs and difference formulas. Each handler reads the selected item's label and runs the block
 * whose label matches. Any handler that edits a protected sheet unprotects it first and protects
 * it again before returning normally.
 */
namespace GARVINEX
{
    using System;
    using System.Windows.Forms;
    using System.Xml;
    using Microsoft.Office.Interop.Excel;
    using Microsoft.Office.Tools.Ribbon;

    public partial class Ribbon1
    {
        // ──────────────────────────────
        // SAT Catálogo de cuentas
        // ──────────────────────────────
        private void dropDown9_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            Worksheet worksheet = Globals.ThisWorkbook.Application.ActiveSheet;
            Worksheet val = Globals.ThisWorkbook.Application.Sheets["XMLC"];
            string name = worksheet.Name;
            string label;
            if (name != "XMLC")
            {
                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PRORAMA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // "MES" returns before any unprotect, so the sheet's protection is left as it was.
            label = this.dropDown9.SelectedItem.Label;
            if (label == "MES")
            {
                return;
            }
            if (label == "XMES")
            {
                OpenFileDialog openFileDialog = new OpenFileDialog
                {
                    Multiselect = false,
                    Filter = "Archivos xml|*.xml"
                };
                // Cancelling the dialog returns while the sheet is still protected, because
                // nothing has been unprotected yet.
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The sheet stays unprotected from here until the refusal below or the Protect call
                // at the end of the handler.
                val.Unprotect(4954);
                string fileName = openFileDialog.FileName;
                val.Range["A2"].Value = fileName;
                // The path is read back from A2 and handed as a dynamic value to the three Ncat
                // readers and to XmlDocument.Load.
                dynamic value = val.Range["A2"].Value;
                var ncat = new Ncat();
                val.Application.Range["B2"].Value =
                    ncat.NCrfc(value);
                val.Application.Range["C2"].Value =
                    ncat.NCanio(value);
                val.Application.Range["D2"].Value =
                    ncat.NCmes(value);
                // The readers give "0" for a file that is not a readable catalogue, read back from
                // B2; the file is refused before anything else is written.
                if (Convert.ToString(val.Range["B2"].Value) == "0")
                {
                    MessageBox.Show("EL ARCHIVO SELECCIONADO NO ES UN CATALOGO DE CUENTAS", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    val.Range["A2:D2"].ClearContents();
                    val.Protect(4954);
                    return;
                }
                val.Application.ScreenUpdating = false;
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(value);
                XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
                // Only elements in the SAT ContabilidadE 1_3 CatalogoCuentas namespace match, so a
                // catalogue under another namespace yields no Ctas nodes. The import then writes
                // no account rows.
                xmlNamespaceManager.AddNamespace("catalogocuentas", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/CatalogoCuentas");
                XmlNodeList xmlNodeList = xmlDocument.DocumentElement.SelectNodes("/catalogocuentas:Catalogo/catalogocuentas:Ctas", xmlNamespaceManager);
                // The code columns are text, as XMLB's NUM CTA columns are, so "102.01" stays the
                // text that FINF and RCONTA look up.
                val.Range["A:B"].NumberFormat = "@";
                // Each column is filled in its own pass over the same node list. The pass starts
                // on the row-3 cell and moves down one row before each write, so node n lands in
                // row 3+n. For example, three Ctas elements fill rows 4, 5 and 6.
                val.Range["A3"].Select();
                foreach (XmlNode item in xmlNodeList)
                {
                    // Earlier rows below the new last account are not cleared by the import.
                    // ELIMINAR is the option that clears rows 4 to 5000.
                    val.Application.ActiveCell.get_Offset(1, 0).Select();
                    val.Application.ActiveCell.get_Offset(0, 0).Value = item.Attributes.GetNamedItem("CodAgrup").InnerText;
                }
                val.Range["B3"].Select();
                foreach (XmlNode item2 in xmlNodeList)
                {
                    val.Application.ActiveCell.get_Offset(1, 0).Select();
                    val.Application.ActiveCell.get_Offset(0, 0).Value = item2.Attributes.GetNamedItem("NumCta").InnerText;
                }
                val.Range["C3"].Select();
                foreach (XmlNode item3 in xmlNodeList)
                {
                    val.Application.ActiveCell.get_Offset(1, 0).Select();
                    val.Application.ActiveCell.get_Offset(0, 0).Value = item3.Attributes.GetNamedItem("Desc").InnerText;
                }
                // Columns D and E are skipped, so Nivel and Natur go to F and G.
                val.Range["F3"].Select();
                foreach (XmlNode item4 in xmlNodeList)
                {
                    val.Application.ActiveCell.get_Offset(1, 0).Select();
                    val.Application.ActiveCell.get_Offset(0, 0).Value = item4.Attributes.GetNamedItem("Nivel").InnerText;
                }
                val.Range["G3"].Select();
                foreach (XmlNode item5 in xmlNodeList)
                {
                    val.Application.ActiveCell.get_Offset(1, 0).Select();
                    val.Application.ActiveCell.get_Offset(0, 0).Value = item5.Attributes.GetNamedItem("Natur").InnerText;
                }
                // ScreenUpdating comes back on here only after all five passes finish.
                val.Application.ScreenUpdating = true;
                MessageBox.Show("El catalogo se incorporo satisfactoriamente", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // ELIMINAR clears the header row A2:E2 and the account area A4:G5000, then falls
            // through to the Protect call below.
            if (label == "ELIMINAR")
            {
                if (name != "XMLC")
                {
                    MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PRORAMA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                val.Unprotect(4954);
                val.Range["A2:E2"].ClearContents();
                val.Range["A4:G5000"].ClearContents();
            }
            // This runs for every label that reaches the end, including a successful import,
            // ELIMINAR and any unmatched label.
            val.Protect(4954);
        }

        /// <summary>
        /// Unhides and activates a sheet for the chosen label. It does nothing for "SELECT" or an
        /// unmatched label.
        /// </summary>
        private void dropDown10_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            string label = this.dropDown10.SelectedItem.Label;
            if (label == "SELECT")
            {
                return;
            }
            if (label == "UTILIDAD")
            {
                Worksheet val = Globals.ThisWorkbook.Application.Sheets["FUTI"];
                val.Visible = XlSheetVisibility.xlSheetVisible;
                val.Activate();
                val.Range["A2"].Activate();
            }
            if (label == "INFLACION")
            {
                Worksheet val = Globals.ThisWorkbook.Application.Sheets["FINF"];
                // FINF's embedded OLE objects are shown together with the sheet, so its controls
                // become visible again.
                OLEObjects oLEObjects = val.OLEObjects();
                val.Visible = XlSheetVisibility.xlSheetVisible;
                val.Activate();
                oLEObjects.Visible = true;
                val.Range["A2"].Activate();
            }
            if (label == "INPC")
            {
                Worksheet val = Globals.ThisWorkbook.Application.Sheets["INPC"];
                val.Visible = XlSheetVisibility.xlSheetVisible;
                val.Activate();
                // INPC opens at A56 rather than A2.
                val.Range["A56"].Activate();
            }
        }

        /// <summary>
        /// Opens one of the AFIJO, TIPAF and TOPAF sheets, or clears the captured data on AFIJO
        /// after the user confirms.
        /// </summary>
        private void dropDown11_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            string label = this.dropDown11.SelectedItem.Label;
            if (label == "SELECT")
            {
                return;
            }
            if (label == "INTEGRACION")
            {
                Worksheet val = Globals.ThisWorkbook.Application.Sheets["AFIJO"];
                val.Visible = XlSheetVisibility.xlSheetVisible;
                val.Activate();
                val.Range["A2"].Activate();
            }
            if (label == "TIPOS")
            {
                Worksheet val = Globals.ThisWorkbook.Application.Sheets["TIPAF"];
                val.Visible = XlSheetVisibility.xlSheetVisible;
                val.Activate();
                val.Range["A2"].Activate();
            }
            if (label == "TOPE DEDUCCION")
            {
                Worksheet val = Globals.ThisWorkbook.Application.Sheets["TOPAF"];
                val.Visible = XlSheetVisibility.xlSheetVisible;
                val.Activate();
                val.Range["A2"].Activate();
            }
            if (label == "LIMPIAR DATOS")
            {
                Worksheet val = Globals.ThisWorkbook.Application.Sheets["AFIJO"];
                Worksheet val2 = Globals.ThisWorkbook.Application.ActiveSheet;
                string name = val2.Name;
                // The clear is refused unless AFIJO is already the active sheet.
                if (name != "AFIJO")
                {
                    MessageBox.Show("OPCION NO APLICABLE EN ESTA CARPETA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                DialogResult dialogResult = MessageBox.Show("ESTA OPCION ELIMINA TODOS LOS DATOS CAPTURADOS DE LA HOJA, ESTAS SEGURO....... ? \nLA INFORMACION ELIMINADA YA NO PODRA SER RECUPERADA", "AVISO DE CONFIRMACION DE ELIMINACION DE DATOS", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                // Only an explicit No cancels the clear. Yes continues to the clear.
                if (dialogResult == DialogResult.No)
                {
                    MessageBox.Show("OPCION CANCELADA", "AVISO DEL PROGRAMA");
                    return;
                }
                val.Activate();
                val.Unprotect(4954);
                // Clear removes values and formats in A5:A1000 and C5:AO1000 and leaves column B
                // untouched.
                val.Range["A5:A1000,C5:AO1000"].Clear();
                MessageBox.Show("DATOS ELIMINADOS", "AVISO DEL PROGRAMA");
                // Unlocking A5:G1000 before protecting again leaves those cells editable on the
                // protected sheet, including column B, which was not cleared.
                val.Range["A5:G1000"].Locked = false;
                val.Protect(4954);
            }
        }

        /// <summary>
        /// Shows the DYP sheet, opens a chosen PDF, or resets the MONITOR sheet.
        /// </summary>
        private void dropDown12_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            string label = this.dropDown12.SelectedItem.Label;
            if (label == "SELECT")
            {
                return;
            }
            if (label == "DYP")
            {
                Worksheet val = Globals.ThisWorkbook.Application.Sheets["DYP"];
                val.Visible = XlSheetVisibility.xlSheetVisible;
                val.Activate();
                val.Range["A2"].Activate();
            }
            if (label == "PDF")
            {
                // The shared openFileDialog1 is configured again on each use, so settings from any
                // other use are replaced.
                this.openFileDialog1.Multiselect = false;
                this.openFileDialog1.Filter = "PDF(*pdf)|*.pdf";
                this.openFileDialog1.FilterIndex = 1;
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string fileName = this.openFileDialog1.FileName;
                    // Process.Start opens the file with the application the system associates with
                    // PDFs.
                    System.Diagnostics.Process.Start(fileName);
                }
            }
            if (label == "MONITOR")
            {
                Worksheet val = Globals.ThisWorkbook.Application.Sheets["MONITOR"];
                val.Unprotect(4954);
                val.Visible = XlSheetVisibility.xlSheetVisible;
                OLEObjects oLEObjects = val.OLEObjects();
                oLEObjects.Visible = true;
                val.Activate();
                // C5:F12 holds the two pairs of input columns and is emptied. The G and H formulas
                // are then written again. The formulas contain no argument separators, so
                // FormulaLocal reads them the same in any locale.
                val.Range["C5:F12"].ClearContents();
                // Column G holds C minus E and column H holds D minus F, so C5=100 and E5=40 give
                // G5=60. G8, G11 and H12 are not written here.
                val.Range["G5"].FormulaLocal = "=C5-E5";
                val.Range["H5"].FormulaLocal = "=D5-F5";
                val.Range["G6"].FormulaLocal = "=C6-E6";
                val.Range["H6"].FormulaLocal = "=D6-F6";
                val.Range["G7"].FormulaLocal = "=C7-E7";
                val.Range["H7"].FormulaLocal = "=D7-F7";
                val.Range["H8"].FormulaLocal = "=D8-F8";
                val.Range["G9"].FormulaLocal = "=C9-E9";
                val.Range["H9"].FormulaLocal = "=D9-F9";
                val.Range["G10"].FormulaLocal = "=C10-E10";
                val.Range["H10"].FormulaLocal = "=D10-F10";
                val.Range["H11"].FormulaLocal = "=D11-F11";
                val.Range["G12"].FormulaLocal = "=C12-E12";
                // B2 is selected before protecting again, so the sheet opens at its top.
                val.Range["B2"].Activate();
                val.Protect(4954);
            }
        }
    }
}
