/*
 * Handles ribbon drop-down selections that filter, sort or open worksheets in the workbook. Filter
 * handlers read the active sheet and active cell and build an AutoFilter criterion of "=" plus a
 * cell's text. That text comes from the active cell or from column E or C of its row. The label
 * and the sheet name then pick the target column. Each filter, sort or filter-clear step runs
 * between Unprotect and Protect with the same password argument, so the sheet is protected again
 * afterwards. Navigation handlers unhide a named sheet, activate it, freeze its header rows and
 * place the cursor just below them.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace GARVINEX
{
    public partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Filters the active sheet by the value under the cursor, but only on CFDIE, CFDIR, CFDIC
        /// or CFDIN; any other sheet just gets a notice. The same label maps to different columns
        /// by sheet. PERIODO filters column E on CFDIN and C elsewhere, RFC filters H on CFDIN and
        /// F elsewhere, and MONEDA and TIPO COMP are refused on CFDIN.
        /// </summary>
        private void dropDown3_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Excel.Worksheet SHEET = Globals.ThisWorkbook.Application.ActiveSheet;
            string SHEETN = SHEET.Name;

            // The row number is kept as text so it can be joined to a column letter. With the
            // cursor in row 7, valE and valC come from E7 and C7, while valA is the active cell
            // itself, whatever its column.
            string selrow = SHEET.Application.ActiveCell.Row.ToString();
            string valA = Convert.ToString(SHEET.Application.ActiveCell.Value);
            string valE = Convert.ToString(SHEET.Range["E" + selrow].Value);
            string valC = Convert.ToString(SHEET.Range["C" + selrow].Value);

            // The ifs below are separate rather than chained, but each tests a different label, so
            // at most one branch acts.
            String sel = dropDown3.SelectedItem.Label;

            if (((SHEETN == "CFDIE" || SHEET.Name == "CFDIR" || SHEETN == "CFDIC")) || SHEETN == "CFDIN")
            {
                if (sel == "MONEDA")
                {
                    if (SHEETN == "CFDIN")
                    {
                        // On CFDIN the MONEDA choice only shows the notice; return skips the
                        // remaining label checks after the sheet is protected again.
                        SHEET.Unprotect(4954);
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        SHEET.Protect(4954);
                        return;
                    }
                    if (SHEETN != "CFDIN")
                    {
                        SHEET.Unprotect(4954);
                        // If the active cell holds USD, the criterion becomes "=USD", so only rows
                        // whose K value equals USD stay visible. Field 1 is the first column of
                        // the range, K itself.
                        SHEET.Range["K:K"].AutoFilter(1, "=" + valA, Excel.XlAutoFilterOperator.xlAnd);
                        SHEET.Protect(4954);
                    }
                }//end if MONEDA

                if (sel == "PERIODO")
                {
                    if (SHEETN == "CFDIN")
                    {
                        SHEET.Unprotect(4954);
                        SHEET.Range["E:E"].AutoFilter(1, "=" + valE, Excel.XlAutoFilterOperator.xlAnd);
                        SHEET.Protect(4954);
                    }
                    if (SHEETN != "CFDIN")
                    {
                        SHEET.Unprotect(4954);
                        // On the sheets other than CFDIN the period filter takes its value from
                        // column C of the cursor's row, so the cursor can sit in any column of
                        // that row.
                        SHEET.Range["C:C"].AutoFilter(1, "=" + valC, Excel.XlAutoFilterOperator.xlAnd);
                        SHEET.Protect(4954);
                    }
                }

                if (sel == "TIPO COMP")
                {
                    if (SHEETN == "CFDIN")
                    {
                        SHEET.Unprotect(4954);
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        SHEET.Protect(4954);
                        return;
                    }
                    if (SHEETN != "CFDIN")
                    {
                        SHEET.Unprotect(4954);
                        SHEET.Range["H:H"].AutoFilter(1, "=" + valA, Excel.XlAutoFilterOperator.xlAnd);
                        SHEET.Protect(4954);
                    }
                }

                if (sel == "RFC")
                {
                    if (SHEETN == "CFDIN")
                    {
                        SHEET.Unprotect(4954);
                        SHEET.Range["H:H"].AutoFilter(1, "=" + valA, Excel.XlAutoFilterOperator.xlAnd);
                        SHEET.Protect(4954);
                    }
                    if (SHEETN != "CFDIN")
                    {
                        SHEET.Unprotect(4954);
                        SHEET.Range["F:F"].AutoFilter(1, "=" + valA, Excel.XlAutoFilterOperator.xlAnd);
                        SHEET.Protect(4954);
                    }
                }

                // SELECT turns AutoFilter off entirely, which removes any filter set by the
                // branches above and shows every row again.
                if (sel == "SELECT")
                {
                    SHEET.Unprotect(4954);
                    SHEET.AutoFilterMode = false;
                    SHEET.Protect(4954);
                }
            }
            else
            {
                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }//end drop

        /// <summary>
        /// Opens COBROS or PAGOS, unhiding the sheet first because a hidden sheet cannot be
        /// activated. It then freezes the first row so the header stays in view and puts the cursor
        /// on A2. The SELECT label leaves everything as it is.
        /// </summary>
        private void dropDown4_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            string sel = dropDown4.SelectedItem.Label;

            if (sel == "SELECT")
            {
            }
            else
            {
                if (sel == "COBROS")
                {
                    Excel.Worksheet selwsC = Globals.ThisWorkbook.Application.Sheets["COBROS"];
                    selwsC.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                    selwsC.Activate();
                    // Activate must come before these lines, because SplitRow and FreezePanes
                    // apply to whatever sheet the active window currently shows.
                    selwsC.Rows.Application.ActiveWindow.SplitRow = 1;
                    selwsC.Rows.Application.ActiveWindow.FreezePanes = true;
                    selwsC.Range["A2"].Activate();
                }

                if (sel == "PAGOS")
                {
                    Excel.Worksheet selwsP = Globals.ThisWorkbook.Application.Sheets["PAGOS"];
                    selwsP.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                    selwsP.Activate();
                    selwsP.Rows.Application.ActiveWindow.SplitRow = 1;
                    selwsP.Rows.Application.ActiveWindow.FreezePanes = true;
                    selwsP.Range["A2"].Activate();                    
                }
            }
        }

        private void dropDown5_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Excel.Worksheet SHEET = Globals.ThisWorkbook.Application.ActiveSheet;
            string SHEETN = SHEET.Name;

            if (SHEETN == "COBROS" || SHEETN == "PAGOS")
            {
                String sel = dropDown5.SelectedItem.Label;

                if (sel == "SELECT")
                {
                    return;
                }
                // The import keeps these sheets protected, and a protected sheet refuses the sort.
                SHEET.Unprotect(4954);

                if (sel == "FOLIO")
                {
                    // Sort fields accumulate on the sheet's Sort object, so clearing them first
                    // keeps an earlier key from still applying ahead of the new one.
                    SHEET.Sort.SortFields.Clear();
                    // The sort covers A1:X15000 with row 1 as header, so rows 2 to 15000 move
                    // together across columns A to X. Data beyond row 15000 or column X is left
                    // out of the sort.
                    SHEET.Sort.SetRange(SHEET.Range["A1:X15000"]);
                    SHEET.Sort.Header = Excel.XlYesNoGuess.xlYes;
                    SHEET.Sort.SortFields.Add(SHEET.Range["B:B"], Excel.XlSortOn.xlSortOnValues, Excel.XlSortOrder.xlAscending);
                    SHEET.Sort.Apply();
                }

                if (sel == "PERIODO")
                {
                    SHEET.Sort.SortFields.Clear();
                    SHEET.Sort.SetRange(SHEET.Range["A1:X15000"]);
                    SHEET.Sort.Header = Excel.XlYesNoGuess.xlYes;
                    SHEET.Sort.SortFields.Add(SHEET.Range["I:I"], Excel.XlSortOn.xlSortOnValues, Excel.XlSortOrder.xlAscending);
                    SHEET.Sort.Apply();
                }

                if (sel == "FECHA")
                {
                    SHEET.Sort.SortFields.Clear();
                    SHEET.Sort.SetRange(SHEET.Range["A1:X15000"]);
                    SHEET.Sort.Header = Excel.XlYesNoGuess.xlYes;
                    SHEET.Sort.SortFields.Add(SHEET.Range["K:K"], Excel.XlSortOn.xlSortOnValues, Excel.XlSortOrder.xlAscending);
                    SHEET.Sort.Apply();
                }
                // Re-protection runs for every label except SELECT, including a label that matched
                // none of the sort branches.
                SHEET.Protect(4954);


            }
            else
            {
                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void dropDown6_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Excel.Worksheet SHEET = Globals.ThisWorkbook.Application.ActiveSheet;
            string SHEETN = SHEET.Name;
            // An empty active cell converts to an empty string, which makes the criterion below
            // just "=".
            string valA = Convert.ToString(SHEET.Application.ActiveCell.Value);

            String sel = dropDown6.SelectedItem.Label;

            if (SHEETN == "COBROS" || SHEET.Name == "PAGOS")
            {
                if (sel == "MONEDA")
                {
                    SHEET.Unprotect(4954);
                    SHEET.Range["F:F"].AutoFilter(1, "=" + valA, Excel.XlAutoFilterOperator.xlAnd);
                    SHEET.Protect(4954);
                }

                if (sel == "MES")
                {
                    SHEET.Unprotect(4954);
                    SHEET.Range["I:I"].AutoFilter(1, "=" + valA, Excel.XlAutoFilterOperator.xlAnd);
                    SHEET.Protect(4954);
                }

                if (sel == "RFC")
                {
                    SHEET.Unprotect(4954);
                    SHEET.Range["L:L"].AutoFilter(1, "=" + valA, Excel.XlAutoFilterOperator.xlAnd);
                    SHEET.Protect(4954);
                }

                if (sel == "SELECT")
                {
                    SHEET.Unprotect(4954);
                    SHEET.AutoFilterMode = false;
                    SHEET.Protect(4954);
                }

                if (sel == "RET X RFC")
                {
                    SHEET.Unprotect(4954);
                    // Field 2 of the two-column range P:Q is column Q, and ">" + 0 concatenates to
                    // the text criterion ">0".
                    SHEET.Range["P:Q"].AutoFilter(2, ">" + 0, Excel.XlAutoFilterOperator.xlAnd);
                    SHEET.Protect(4954);
                }

            }
            else
            {
                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens XMLB, XMLC or RCONTA. With SELECT it instead clears the filters on the sheet that
        /// was active and moves the cursor to A2.
        /// </summary>
        private void dropDown7_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            // The sheet is captured on entry and SELECT activates no other sheet, so SELECT acts
            // on the sheet that was active when the item was chosen.
            Excel.Worksheet SHEET = Globals.ThisWorkbook.Application.ActiveSheet;

            string sel2 = dropDown7.SelectedItem.Label;

            if (sel2 == "BALANZAS")
            {
                Excel.Worksheet selwsB = Globals.ThisWorkbook.Application.Sheets["XMLB"];
                selwsB.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                selwsB.Activate();
                // XMLB and XMLC freeze their first three rows, so the cursor lands on A4, the
                // first row below the frozen area.
                selwsB.Rows.Application.ActiveWindow.SplitRow = 3;
                selwsB.Rows.Application.ActiveWindow.FreezePanes = true;
                selwsB.Range["A4"].Activate();
            }
            if (sel2 == "CATALOGO")
            {
                Excel.Worksheet selwsC = Globals.ThisWorkbook.Application.Sheets["XMLC"];
                Excel.OLEObjects oleObjects = selwsC.OLEObjects();
                selwsC.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                // The sheet's embedded OLE objects are made visible together with the sheet before
                // it is activated.
                oleObjects.Visible = true;
                selwsC.Activate();                

                selwsC.Rows.Application.ActiveWindow.SplitRow = 3;
                selwsC.Rows.Application.ActiveWindow.FreezePanes = true;
                selwsC.Range["A4"].Activate();
            }
            if (sel2 == "RES CONTABLE")
            {
                Excel.Worksheet selwsC = Globals.ThisWorkbook.Application.Sheets["RCONTA"];
                // RCONTA is unprotected for the unhide and activation steps and protected again
                // before the branch ends.
                selwsC.Unprotect(4954);
                selwsC.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                selwsC.Activate();
                selwsC.Range["A1"].Activate();
                selwsC.Protect(4954);
            }
            if (sel2 == "SELECT")
            {
                SHEET.Unprotect(4954);
                SHEET.AutoFilterMode = false;
                SHEET.Range["A2"].Activate();
                SHEET.Protect(4954);
            }
        }
    }//end class
}//end name ..GARVINEX
