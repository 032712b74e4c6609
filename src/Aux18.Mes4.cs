/*
 * Fills the summary sheet RNOM with Spanish-locale SUMIFS formulas that total columns of the CFDIN
 * sheet from row 2 down to row nReg. Every total keeps only CFDIN rows whose column G equals "N".
 * Columns C and D of RNOM further require column AR to equal 4, while columns E and F require AR
 * below 5. Rows 13 and 23 hold remainders: a total minus its itemised rows. The formulas stay live
 * in the workbook, so they follow later edits to CFDIN within those rows.
 */
using System.Reflection;

using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    internal partial class Aux18
    {

        /// <summary>
        /// Call M4 only after nReg holds the last CFDIN data row, because each range runs from row
        /// 2 to nReg. Rows added below nReg later are not counted until M4 runs again. Writing the
        /// same formulas twice gives the same result, so repeated calls are harmless.
        /// </summary>
        public void M4()
        {
            // The Sheets indexer returns a late-bound object that is converted to a Worksheet
            // here. If no sheet is named RNOM, the lookup throws a COM error before any cell is
            // written.
            Excel.Worksheet hoja = Globals.ThisWorkbook.Application.Sheets["RNOM"];
            // FormulaLocal reads the text in the language and list separator of the running Excel.
            // SUMAR.SI.CONJUNTO, SUMA and the comma between arguments must therefore match that
            // locale, or the assignment fails. Missing.Value fills the optional second corner of
            // Range, so the reference is one cell. The first argument is the column to add,
            // followed by two criteria pairs: AR equal to the number 4, and G equal to "N". With
            // nReg = 120, C5 becomes
            // =SUMAR.SI.CONJUNTO(CFDIN!M2:M120,CFDIN!AR2:AR120,4,CFDIN!G2:G120,"N").
            hoja.Range["C5", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["D5", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            // Column E repeats C5 with the text criterion "<5" on AR. It therefore adds every row
            // E5 would share with C5, plus rows where AR is below 4. Example: a CFDIN row with AR
            // = 3, G = "N" and M = 200 adds 200 to E5 but nothing to C5. Any row whose G is not
            // "N" is left out of both cells.
            hoja.Range["E5", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["F5", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            // Each later row of this block moves to the next pair of CFDIN columns, O/P here.
            // Column C and column E read the first column of the pair, and columns D and F read
            // the second. All four cells keep the criteria shown for row 5.
            hoja.Range["C6", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["D6", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["E6", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["F6", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["C7", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["D7", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["E7", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["F7", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["C8", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["D8", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["E8", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["F8", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["C9", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["D9", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["E9", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["F9", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["C10", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["D10", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["E10", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["F10", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["C11", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["D11", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["E11", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["F11", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            // Row 12 is the last itemised row. It reads AA/AB, so the itemised pairs run from M/N
            // to AA/AB across rows 5 to 12.
            hoja.Range["C12", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["D12", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["E12", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["F12", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            // Row 13 is the part of the row 14 total that rows 5 to 12 do not cover. Example: if
            // C14 is 1000 and C5:C12 add up to 850, C13 shows 150. Excel calculates by dependency
            // rather than by write order, so C13 may be written before C14 exists.
            hoja.Range["C13", Missing.Value].FormulaLocal = "=C14-SUMA(C5:C12)";
            hoja.Range["D13", Missing.Value].FormulaLocal = "=D14-SUMA(D5:D12)";
            hoja.Range["E13", Missing.Value].FormulaLocal = "=E14-SUMA(E5:E12)";
            hoja.Range["F13", Missing.Value].FormulaLocal = "=F14-SUMA(F5:F12)";
            // Row 14 holds the totals from CFDIN columns K and L, with the same criteria as the
            // itemised rows. The remainders in row 13 depend on it.
            hoja.Range["C14", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["D14", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["E14", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["F14", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            // From row 15 on, only columns C and E get formulas: C with AR equal to 4 and E with
            // AR below 5. Columns D and F in these rows, and the whole of row 16, are not touched
            // here.
            hoja.Range["C15", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["E15", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            // Rows 17 to 22 itemise one CFDIN column each, in the order AG, AF, AH, AI, AJ, AK.
            // That is not alphabetical, so keep the mapping when editing.
            hoja.Range["C17", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["E17", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["C18", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["E18", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["C19", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["E19", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["C20", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["E20", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["C21", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["E21", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["C22", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["E22", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            // Row 23 repeats the remainder pattern of row 13 for the second block. It is row 24
            // minus the sum of rows 17 to 22, and exists only in columns C and E.
            hoja.Range["C23", Missing.Value].FormulaLocal = "=C24-SUMA(C17:C22)";
            hoja.Range["E23", Missing.Value].FormulaLocal = "=E24-SUMA(E17:E22)";
            // Row 24 holds the totals for the second block from CFDIN column AE. Rows 23 and 24
            // must stay paired, since row 23 subtracts from this total.
            hoja.Range["C24", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",4,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            hoja.Range["E24", Missing.Value].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<5\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            // F26 gets a constant 0 through Value rather than a formula, which replaces any
            // earlier content or formula in that cell.
            hoja.Range["F26", Missing.Value].Value = (object)0;
        }
    }
}
