/*
 * Handles the selection-change events of five ribbon dropdowns. Each handler reads the label of
 * the chosen item and ignores "SELECT". For a known label it makes a worksheet visible, unprotects
 * it, shows its embedded controls, activates it and moves to a starting cell, then protects it
 * again. dropDown16 acts on the active sheet instead: after a Yes/No confirmation it deletes rows
 * or clears cells, but only on six named sheets. Every sheet change sits between Unprotect and
 * Protect calls that use the same value 4954, so the two calls must stay matched.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;

namespace GARVINEX
{
    public partial class Ribbon1
    {
        /// <summary>
        /// Each label is tested with its own if rather than else-if. Because the labels differ, at
        /// most one branch runs, and an unrecognised label does nothing.
        /// </summary>
        private void dropDown13_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            // The comparisons below are exact and case-sensitive, so renaming a dropdown item in
            // the designer makes its branch unreachable.
            string seleccion = dropDown13.SelectedItem.Label;

            if (seleccion == "SELECT")
            {
                return;
            }

            if (seleccion == "MENSUAL")
            {
                // The sheet indexer looks sheets up by name. If the workbook has no sheet with
                // that name the call throws, and nothing here catches it.
                Excel.Worksheet ISRM = Globals.ThisWorkbook.Application.Sheets["ISRM"];
                // The collection is taken before unprotecting, but its Visible property is set
                // only after Unprotect, while the sheet accepts changes.
                Excel.OLEObjects oleObjectsIsrm = ISRM.OLEObjects();
                // The sheet is made visible before Activate, since a hidden sheet cannot be
                // activated.
                ISRM.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                ISRM.Unprotect(4954);
                oleObjectsIsrm.Visible = true;
                ISRM.Activate();
                ISRM.Range["A2"].Activate();
                // Type.Missing fills the remaining optional Protect parameters so they keep their
                // defaults. The first argument must equal the value given to Unprotect, or the
                // next Unprotect on this sheet fails.
                ISRM.Protect(4954, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }

            if (seleccion == "ANUAL")
            {
                // Unlike the other branches, ANUAL lands on cell B1.
                Excel.Worksheet ISRA = Globals.ThisWorkbook.Application.Sheets["ISRA"];
                ISRA.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                ISRA.Unprotect(4954);
                ISRA.Activate();
                ISRA.Range["B1"].Activate();
                ISRA.Protect(4954, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }

            if (seleccion == "CONCILIACION")
            {
                Excel.Worksheet ISRC = Globals.ThisWorkbook.Application.Sheets["ISRC"];
                ISRC.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                ISRC.Unprotect(4954);
                ISRC.Activate();
                ISRC.Range["A2"].Activate();
                ISRC.Protect(4954, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }

            if (seleccion == "RETENCIONES")
            {
                Excel.Worksheet RET = Globals.ThisWorkbook.Application.Sheets["RET"];
                // The same RET sequence appears in dropDown14 under RETENCIONES and in dropDown15
                // under RESUMEN. A change here likely belongs in those two places as well.
                Excel.OLEObjects oleObjects = RET.OLEObjects();
                RET.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                RET.Unprotect(4954);
                RET.Activate();
                RET.Range["A2"].Activate();
                oleObjects.Visible = true;
                RET.Protect(4954, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }

            if (seleccion == "NOMINAS")
            {
                Excel.Worksheet RNOM = Globals.ThisWorkbook.Application.Sheets["RNOM"];
                Excel.OLEObjects oLEObjects = RNOM.OLEObjects();
                RNOM.Unprotect(4954);
                RNOM.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                oLEObjects.Visible = true;
                RNOM.Activate();
                RNOM.Range["A2"].Activate();
                RNOM.Protect(4954, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }

        }

        private void dropDown14_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
        // IVAM is fetched before the SELECT check, so the sheet must exist even when the handler
        // returns early.
        Excel.Worksheet IVAMF = Globals.ThisWorkbook.Application.Sheets["IVAM"];
        string seleccion = dropDown14.SelectedItem.Label;

            if (seleccion == "SELECT")
            {
                return;
            }
            // A protected sheet refuses to show or hide its controls; IVAM is protected again at the end.
            IVAMF.Unprotect(4954);

            if (seleccion == "MENSUAL")
            {
                // ScrollArea limits scrolling and selection to A1:T1005 on IVAM. It stays in force
                // while the sheet is open in later handlers.
                IVAMF.ScrollArea = "A1:T1005";
                IVAMF.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                Excel.OLEObjects oLEObjects = IVAMF.OLEObjects();
                oLEObjects.Visible = true;
                IVAMF.Activate();
                IVAMF.Range["A1"].Activate();
            }

            if (seleccion == "OP SIN CFDI")
            {
                // This is the same IVAM sheet as IVAMF. A ScrollArea stays on the sheet until
                // another option replaces it, and the DIOT branch clears it.
                Globals.ThisWorkbook.Sheets["IVAM"].ScrollArea = "AA1:AM41";
                IVAMF.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                Excel.OLEObjects oLEObjects = IVAMF.OLEObjects();
                oLEObjects.Visible = true;
                IVAMF.Activate();
                IVAMF.Range["AA1"].Activate();
                // Show scrolls the window so that AA1 is in view. The earlier scroll position may
                // lie outside the new AA1:AM41 area.
                IVAMF.Application.ActiveCell.Show();
            }

            if (seleccion == "RETENCIONES")
            {
                Excel.Worksheet RET = Globals.ThisWorkbook.Application.Sheets["RET"];
                Excel.OLEObjects oleObjects = RET.OLEObjects();
                RET.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                // RET is unprotected and protected again inside this branch. IVAM is still
                // protected again at the end even though RET is the sheet that ends up active.
                RET.Unprotect(4954);
                RET.Activate();
                oleObjects.Visible = true;
                RET.Range["A2"].Activate();
                RET.Protect(4954);
            }


            if (seleccion == "DIOT")
            {
                // An empty string removes the scroll restriction, so BB1 can be reached even
                // though it lies outside both earlier areas.
                IVAMF.ScrollArea = "";
                IVAMF.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                IVAMF.Activate();
                IVAMF.Range["BB1"].Activate();

            }
            // Runs for every label other than SELECT, including unknown labels, and restores the
            // protection removed by the Unprotect call above.
            IVAMF.Protect(4954, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
        }

        private void dropDown15_SelectionChanged(object sender, RibbonControlEventArgs e)
        {

            string seleccion = dropDown15.SelectedItem.Label;

            if (seleccion == "SELECT")
            {
                return;
            }

                // RESUMEN is the only label this handler acts on. Any other label returns without
                // touching a sheet.
                if (seleccion == "RESUMEN")
                {
                    Excel.Worksheet RET = Globals.ThisWorkbook.Application.Sheets["RET"];
                    Excel.OLEObjects oleObjects = RET.OLEObjects();

                    RET.Unprotect(4954);

                    RET.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                    RET.Activate();
                    RET.Range["A1"].Activate();
                    oleObjects.Visible = true;
                    RET.Protect(4954, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                }
            
        }

        private void dropDown16_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            // The handler works on whichever sheet is active when the item is chosen, not on a
            // fixed sheet.
            Excel.Worksheet shetActivo = Globals.ThisWorkbook.Application.ActiveSheet;
            // The last row of the ranges cleared under HOJA. For example, "A2:AW" + "25000" gives
            // A2:AW25000, which leaves the header in row 1 untouched.
            int pagina = 25000;
            string seleccion = dropDown16.SelectedItem.Label;

            // Unprotect runs before both the sheet-name check and the SELECT check, so every path
            // that follows starts with the sheet unprotected.
            shetActivo.Unprotect(4954);


                // Deletion is allowed only on these six sheet names, and the names must match
                // exactly.
                if (shetActivo.Name == "CFDIE" || shetActivo.Name == "CFDIR" || shetActivo.Name == "CFDIN" || shetActivo.Name == "CFDIC" || shetActivo.Name == "COBROS" || shetActivo.Name == "PAGOS")
                {
                    if (seleccion == "FILA")
                    {
                        DialogResult respuesta;
                             respuesta = MessageBox.Show("Deseas eliminar la informacion de la fila seleccionada ?", "AVISO DE CONFIRMACION", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (respuesta == DialogResult.Yes)
                            {
                                shetActivo.Unprotect(4954);
                                // Only the row of the active cell is deleted, even when more cells
                                // are selected, and the rows below move up by one.
                                shetActivo.Application.ActiveCell.EntireRow.Delete();
                                shetActivo.Protect(4954, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                        }
                    else
                        {
                            MessageBox.Show("OPCION CANCELADA POR EL USUARIO", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Cancelling protects the sheet again and returns before any other
                            // label check.
                            shetActivo.Protect(4954);
                            return;
                        }
                    }

                    if (seleccion == "HOJA")
                    {
                        DialogResult respuesta;
                        respuesta = MessageBox.Show("Deseas eliminar la informacion de la hoja seleccionada ?", "AVISO DE CONFIRMACION", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (respuesta == DialogResult.Yes)
                        {
                            shetActivo.Unprotect(4954);
                            shetActivo.Range["A2:AW" + pagina.ToString()].ClearContents();
                            shetActivo.Range["H2:I" + pagina.ToString()].Interior.Color = Excel.XlRgbColor.rgbWhite;
                            Excel.Range rngBorders = shetActivo.Range["H2:I" + pagina.ToString()];
                            Excel.Borders bordersX = rngBorders.Borders;
                            // Setting LineStyle on the Borders collection removes every border
                            // around and inside H2:I25000.
                            bordersX.LineStyle = Excel.XlLineStyle.xlLineStyleNone;
                            shetActivo.Range["A2"].Select();
                            shetActivo.Protect(4954, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        }
                        else
                        {
                            MessageBox.Show("OPCION CANCELADA POR EL USUARIO", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            shetActivo.Protect(4954);
                            return;
                        }

                }

                    if (seleccion == "RANGO")
                    {
                        DialogResult respuesta;
                        respuesta = MessageBox.Show("Deseas eliminar la informacion del rango seleccionado ?", "AVISO DE CONFIRMACION", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (respuesta == DialogResult.Yes)
                        {
                            shetActivo.Unprotect(4954);
                            // EntireRow covers every row the selection touches. For example, a
                            // selection of B3:C5 deletes rows 3 through 5, and a selection with
                            // several areas deletes the rows of each area.
                            Globals.ThisWorkbook.Application.Selection.EntireRow.Delete();
                            shetActivo.Application.ActiveCell.Select();
                            shetActivo.Protect(4954, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        }
                        else
                        {
                            MessageBox.Show("OPCION CANCELADA POR EL USUARIO", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            shetActivo.Protect(4954);
                            return;
                        }
                }

                    if (seleccion == "CELDA")
                    {
                        DialogResult respuesta;
                        respuesta = MessageBox.Show("Deseas eliminar la informacion de la celda seleccionada ?", "AVISO DE CONFIRMACION", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (respuesta == DialogResult.Yes)
                        {
                                shetActivo.Unprotect(4954);
                                // Only the active cell's value is cleared; its formatting and the
                                // rest of the selection are kept.
                                shetActivo.Application.ActiveCell.ClearContents();
                                shetActivo.Application.ActiveCell.Select();
                                shetActivo.Protect(4954, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        }
                        else
                        {
                            MessageBox.Show("OPCION CANCELADA POR EL USUARIO", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            shetActivo.Protect(4954);
                            return;
                        }
                }

                    // Reached only when no earlier label matched. It protects the sheet again and
                    // returns.
                    if (seleccion == "SELECT")
                    {
                        shetActivo.Protect(4954);
                        return;
                    }

                }
                else
                {
                // Shown for any sheet outside the six listed, whatever label was chosen.
                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
        }
        private void dropDown17_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            string seleccion = dropDown17.SelectedItem.Label;

            if (seleccion == "MAIL PARA INFORMACION")
            {

            }

            // Shows a notice with the contact to request the manual; no file is opened.
            if (seleccion == "MANUAL DE OPERACION")
            {
                MessageBox.Show($"SOLICITAR MANUAL: manuales@soporte.example", "AVISO DEL PROGRAMA");

            }

        }
    }
}
