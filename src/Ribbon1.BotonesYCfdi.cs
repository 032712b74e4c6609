/*
 * Ribbon button and drop-down handlers that act on the sheets of the running workbook. Most of
 * them start from the active sheet and refuse to act outside the sheets they apply to. One button
 * opens the path stored in the active cell on the four CFDI sheets. One drop-down unhides a chosen
 * CFDI sheet with its header row frozen, and the other sorts the active CFDI sheet. The AFIJO
 * handler unprotects that sheet, fills its calculated columns with Spanish-locale formulas, and
 * then locks and protects it again.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    public partial class Ribbon1
    {
        /// <summary>
        /// Hides whichever sheet is active. INICIO is refused so that the start sheet always stays
        /// visible.
        /// </summary>
        private void button2_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet hs = Globals.ThisWorkbook.Application.ActiveSheet;

            if (hs.Name == "INICIO")
            {
                MessageBox.Show("OPCION NO DISPONIBLE EN LA HOJA DE INICIO", "AVISO DEL PROGRAMA",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                hs.Visible = Excel.XlSheetVisibility.xlSheetHidden;
            }
        }

        private void button3_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet hs = Globals.ThisWorkbook.Application.ActiveSheet;
            string h = hs.Name;
            // An empty cell converts to an empty string. Process.Start then throws on it, so the
            // catch below shows the missing-file warning.
            string r = Convert.ToString(hs.Application.ActiveCell.Value);

            if (h == "CFDIE" || h == "CFDIR" || h == "CFDIC" || h == "CFDIN")
            {
                try
                {
                    // Hands the path to the shell, which opens it with its associated program. Any
                    // exception, not only a missing file, ends in the same message.
                    Process.Start(r);
                }
                catch
                {
                    MessageBox.Show("NO SE LOCALIZO EL ARCHIVO XML EN LA RUTA SELECCIONADA DE LA COLUMNA << A >> ", "AVISO DEL PROGRAMA",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button4_Click(object sender, RibbonControlEventArgs e)
        {

        }

        private void button5_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet hs = Globals.ThisWorkbook.Application.ActiveSheet;
            Excel.Worksheet ha = Globals.ThisWorkbook.Application.Sheets["AFIJO"];
            string hsn = hs.Name;
            if (hsn != "AFIJO")
            {
                MessageBox.Show("OPCION NO APLICABLE EN ESTA CARPETA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // A3 holds the calculation year. The formulas compare acquisition years and look
                // up INPC rows against it, so the run stops when A3 is 0.
                if (ha.Range["A3"].Value == 0)
                {
                    MessageBox.Show("NO SE HA CAPTURADO EL EJERCICIO DE CALCULO", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Works on the active sheet, which is AFIJO at this point. From A500 it jumps
                    // up to the last filled cell in column A. Lastcell[2] is the cell just below
                    // it, so if the data ends in row 40, er becomes 41.
                    Excel.Range Lastcell = Globals.ThisWorkbook.Application.Range["A500"].End[Excel.XlDirection.xlUp];
                    Lastcell[2].Select();
                    int er = ha.Application.ActiveCell.Row;
                    var eran = ha.Range["A5:A" + er];

                    // Protection has to be lifted before formulas, Locked and FormulaHidden can be
                    // written. Protect at the end restores it.
                    ha.Unprotect(4954);

                    // Each pass assigns the whole range from row 5 to er. Excel shifts the
                    // relative references per row, so row 6's formulas refer to row 6.
                    foreach (Excel.Range cell in eran)
                    {
                        ha.Range["H5:H" + er].FormulaLocal = "=SI.ERROR(SI($G5=\"N\",BUSCARX($M5,TOPAF!$A$2:$A$20,TOPAF!$B$2:$B$20,0,0,1),SI(G5=\"H\",BUSCARX(M5,TOPAF!$A$2:$A$20,TOPAF!$C$2:$C$20,0,0,1),0)),0)";
                        ha.Range["I5:I" + er].FormulaLocal = "=SI(B5<> 0,BUSCARV($B5,TIPAF!$A$2:$B$16,2,FALSO),0)";
                        ha.Range["J5:J" + er].FormulaLocal = "=SI.ERROR(SI($B5<>0,BUSCARV($I5,TIPAF!$B$2:$E$16,2,FALSO),0),0)";
                        ha.Range["K5:K" + er].FormulaLocal = "=SI.ERROR(SI($B5<>0,BUSCARV($I5,TIPAF!$B$2:$E$16,3,FALSO),0),0)";
                        ha.Range["L5:L" + er].FormulaLocal = "=SI($C5=0,0,MES($C5))";
                        ha.Range["M5:M" + er].FormulaLocal = "=SI($C5=0,0,AÑO($C5))";
                        ha.Range["N5:N" + er].FormulaLocal = "=SI($D5=0,0,MES($D5))";
                        ha.Range["O5:O" + er].FormulaLocal = "=SI($D5=0,0,AÑO($D5))";
                        // Useful life in months comes from the annual rate in J. A rate of 10
                        // gives 100/10*12 = 120 months. The result is 0 when the year in O is
                        // after A3.
                        ha.Range["P5:P" + er].FormulaLocal = "=SI($O5>$A$3,0,SI.ERROR(100/$J5*12,0))";
                        ha.Range["Q5:Q" + er].FormulaLocal = "=SI($O5>$A$3,0,SI.ERROR(100/$K5*12,0))";
                        // Whole 30-day periods from the date in D to the date in Z3, or 0 if D is
                        // later.
                        ha.Range["R5:R" + er].FormulaLocal = "=SI(J5=0,0,SI.ERROR(ENTERO(SI(D5>$Z$3,0,($Z$3-D5)/30)),0))";
                        ha.Range["S5:S" + er].FormulaLocal = "=SI(K5=0,0,SI.ERROR(ENTERO(SI(D5>$Z$3,0,($Z$3-D5)/30)),0))";
                        ha.Range["T5:T" + er].FormulaLocal = "=SI(P5-R5<0,0,P5-R5)";
                        ha.Range["U5:U" + er].FormulaLocal = "=SI(Q5-S5<0,0,Q5-S5)";
                        ha.Range["V5:V" + er].FormulaLocal = "=SI(P5<R5,P5,R5)";
                        ha.Range["W5:W" + er].FormulaLocal = "=SI(Q5<S5,Q5,S5)";
                        // Months to depreciate this year. With no date in E, an asset whose O year
                        // equals A3 gets 13 minus the month in N (month 4 gives 9). Otherwise it
                        // gets the remaining months in T, capped at 12. With a date in E, it gets
                        // 0 if E is before Z3, else whole 30-day periods from Z3 to E.
                        ha.Range["X5:X" + er].FormulaLocal = "=TRUNCAR(SI($E5=0,SI($O5=$A$3,13-$N5,SI(T5>=12,12,$T5)),SI($E5<$Z$3,0,TRUNCAR(($E5-$Z$3))/30)))";
                        ha.Range["Y5:Y" + er].FormulaLocal = "=TRUNCAR(SI($E5=0,SI($O5=$A$3,13-$N5,SI(U5>=12,12,$U5)),SI($E5<$Z$3,0,TRUNCAR(($E5-$Z$3))/30)))";
                        ha.Range["Z5:Z" + er].FormulaLocal = "=P5-V5-X5";
                        ha.Range["AA5:AA" + er].FormulaLocal = "=Q5-W5-Y5";
                        // SLN with salvage 0 is the cost in F divided by the life in P. F=12000
                        // and P=120 give 100 per month.
                        ha.Range["AB5:AB" + er].FormulaLocal = "=SI.ERROR(SLN($F5,0,$P5),0)";
                        ha.Range["AC5:AC" + er].FormulaLocal = "=SI.ERROR(SLN($F5,0,$Q5),0)";
                        ha.Range["AE5:AE" + er].FormulaLocal = "=R5*AB5";
                        // A nonzero H acts as a ceiling. AF is capped at H, and AH below only adds
                        // what keeps AF+AH from going past H.
                        ha.Range["AF5:AF" + er].FormulaLocal = "=SI($H5=0,(S5*AC5),SI((S5*AC5)>H5,H5,(S5*AC5)))";
                        ha.Range["AG5:AG" + er].FormulaLocal = "=X5*AB5";
                        ha.Range["AH5:AH" + er].FormulaLocal = "=SI($H5=0,(Y5*AC5),SI(AF5>=H5,0,SI((Y5*AC5)+AF5>=H5,H5-AF5,Y5*AC5)))";
                        ha.Range["AI5:AI" + er].FormulaLocal = "=AE5+AG5";
                        ha.Range["AJ5:AJ" + er].FormulaLocal = "=AF5+AH5";
                        ha.Range["AK5:AK" + er].FormulaLocal = "=Z5*AB5";
                        ha.Range["AL5:AL" + er].FormulaLocal = "=SI(Y($H5>=1,AA5*AC5>$H5),0,$AA5*$AC5)";
                        // Turns the month count in Y into an INPC column offset. Y=9 gives
                        // TRUNCAR(4.5+1)=5.
                        ha.Range["AM5:AM" + er].FormulaLocal = "=SI($Y5=0,0,TRUNCAR((Y5/2)+1))";
                        // Divides the INPC for year A3 at month AM by the INPC for acquisition
                        // year M and month L. The +1 skips the year column in the table. A ratio
                        // below 1 is raised to 1. When Y is 0 the inner result is 0, so the factor
                        // is also 1.
                        ha.Range["AN5:AN" + er].FormulaLocal = "=SI(SI($Y5=0,0,BUSCARV($A$3,INPC!$A$1:$M$58,$AM5+1,FALSO)/BUSCARV($M5,INPC!$A$1:$M$58,$L5+1,FALSO))<1,1,SI($Y5=0,0,BUSCARV($A$3,INPC!$A$1:$M$58,$AM5+1,FALSO)/BUSCARV($M5,INPC!$A$1:$M$58,$L5+1,FALSO)))";
                        ha.Range["AO5:AO" + er].FormulaLocal = "=AH5*AN5";
                    }

                    // The active cell is still in row er, the blank row under the data that
                    // received formulas too. Deleting it leaves formulas only on filled rows.
                    ha.Application.ActiveCell.EntireRow.Delete();

                    // Hides the formulas of the calculated areas once the sheet is protected
                    // again.
                    ha.Range["A2,A3,AE3:AO3,H5:AO500"].FormulaHidden = true;

                    // Leaves the input columns A–G and the two header cells editable under
                    // protection.
                    ha.Range["A5:G500,AG2,AO2"].Locked = false;
                    ha.Application.ActiveCell.Activate();

                    MessageBox.Show("CALCULO CONCLUIDO SATISFACTORIAMENTE", "AVISO DEL PROGRAMA");
                    ha.Protect(4954);
                }
            }
        }

        /// <summary>
        /// Each of the four CFDI labels unhides its sheet, shows it, and freezes row 1 so headers
        /// stay on screen. Any other label does nothing.
        /// </summary>
        private void dropDown1_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            string b1 = dropDown1.SelectedItem.Label;

            if (b1 == "CFDIE")
            {
                Excel.Worksheet hs = Globals.ThisWorkbook.Application.Sheets["CFDIE"];
                hs.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                hs.Activate();
                // A1 is activated before the split so the frozen pane is set with the window at
                // the top. The cursor then moves to A2, the first data row.
                hs.Range["A1"].Activate();
                hs.Rows.Application.ActiveWindow.SplitRow = 1;
                hs.Rows.Application.ActiveWindow.FreezePanes = true;
                hs.Range["A2"].Activate();
            }

            if (b1 == "CFDIR")
            {
                Excel.Worksheet hs = Globals.ThisWorkbook.Application.Sheets["CFDIR"];
                hs.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                hs.Activate();
                hs.Range["A1"].Activate();
                hs.Rows.Application.ActiveWindow.SplitRow = 1;
                hs.Rows.Application.ActiveWindow.FreezePanes = true;
                hs.Range["A2"].Activate();
            }

            if (b1 == "CFDIC")
            {
                Excel.Worksheet hs = Globals.ThisWorkbook.Application.Sheets["CFDIC"];
                hs.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                hs.Activate();
                hs.Range["A1"].Activate();
                hs.Rows.Application.ActiveWindow.SplitRow = 1;
                hs.Rows.Application.ActiveWindow.FreezePanes = true;
                hs.Range["A2"].Activate();
            }

            if (b1 == "CFDIN")
            {
                Excel.Worksheet hs = Globals.ThisWorkbook.Application.Sheets["CFDIN"];
                hs.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                hs.Activate();
                hs.Range["A1"].Activate();
                hs.Rows.Application.ActiveWindow.SplitRow = 1;
                hs.Rows.Application.ActiveWindow.FreezePanes = true;
                hs.Range["A2"].Activate();
            }
        }

        private void dropDown2_SelectionChanged(object sender, RibbonControlEventArgs e2)
        {
            Excel.Worksheet hs = Globals.ThisWorkbook.Application.ActiveSheet;
            string h = hs.Name;

            // Sorting is offered only on the four CFDI sheets. Any other sheet gets an information
            // message.
            if (h == "CFDIE" || hs.Name == "CFDIR" || h == "CFDIC" || h == "CFDIN")
            {
                string b2 = dropDown2.SelectedItem.Label;

                // CFDIN data is wider, through AT, and its date sits in AQ. It has no folio sort.
                if (h == "CFDIN")
                {
                    if (b2 == "SELECT")
                    {
                        return;
                    }
                    else if (b2 == "FOLIO")
                    {
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA");
                    }
                    else if (b2 == "FECHA")
                    {
                        // Header xlYes keeps row 1 out of the sort. Rows below 20000 are not
                        // moved.
                        hs.Sort.SetRange(hs.Range["A1:AT20000"]);
                        hs.Sort.Header = Excel.XlYesNoGuess.xlYes;
                        hs.Sort.SortFields.Add(hs.Range["AQ:AQ"], Excel.XlSortOn.xlSortOnValues,
                            Excel.XlSortOrder.xlAscending);

                        hs.Sort.Apply();
                        // The sheet's Sort object keeps its keys. Clearing them here means the
                        // next sort starts with a single key instead of adding a secondary one.
                        hs.Sort.SortFields.Clear();
                        MessageBox.Show("REGISTROS ORDENADOS POR FECHA", "AVISO DEL PROGRAMA");
                    }
                }
                else
                {
                    if (b2 == "SELECT")
                    {
                        return;
                    }

                    if (b2 == "FOLIO")
                    {
                        // The other CFDI sheets sort A1:AN20000, by folio in E or by date in AN.
                        hs.Sort.SetRange(hs.Range["A1:AN20000"]);
                        hs.Sort.Header = Excel.XlYesNoGuess.xlYes;
                        hs.Sort.SortFields.Add(hs.Range["E:E"], Excel.XlSortOn.xlSortOnValues,
                            Excel.XlSortOrder.xlAscending);
                        hs.Sort.Apply();
                        hs.Sort.SortFields.Clear();
                        MessageBox.Show("REGISTROS ORDENADOS POR FOLIO", "AVISO DEL PROGRAMA");
                    }

                    if (b2 == "FECHA")
                    {
                        hs.Sort.SetRange(hs.Range["A1:AN20000"]);
                        hs.Sort.Header = Excel.XlYesNoGuess.xlYes;
                        hs.Sort.SortFields.Add(hs.Range["AN:AN"], Excel.XlSortOn.xlSortOnValues,
                            Excel.XlSortOrder.xlAscending);
                        hs.Sort.Apply();
                        hs.Sort.SortFields.Clear();
                        MessageBox.Show("REGISTROS ORDENADOS POR FECHA", "AVISO DEL PROGRAMA");
                    }
                }
            }
            else
            {
                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }
    }
}
