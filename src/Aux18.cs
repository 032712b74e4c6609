/*
 * Fills a summary block on the RNOM worksheet with formulas that total columns of the CFDIN
 * worksheet from row 2 down to row nReg. Each total is a conditional sum that counts only CFDIN
 * rows whose column G is "N". Columns C and D also require column AR to equal 1, while columns E
 * and F accept any AR below 2. Rows 5 to 12 and row 14 sum pairs of adjacent CFDIN columns into
 * C/D and E/F, while rows 15 and 17 to 24 fill only C and E from one column each. Rows 13 and 23
 * show the part of a total that the rows above them do not cover.
 */
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    partial class Aux18
    {
        /// <summary>
        /// nReg is written into every formula as literal text, so CFDIN rows added below row nReg
        /// after this call are not counted until M1 runs again with a larger nReg; for example,
        /// nReg = 350 gives ranges such as CFDIN!M2:M350, and a row 351 is ignored.
        /// </summary>
        public void M1()
        {            
            // The worksheet is looked up by its tab name, so renaming the RNOM tab changes which
            // sheet, if any, this line finds.
            Worksheet hoja_RNOM = Globals.ThisWorkbook.Application.Sheets["RNOM"] as Excel.Worksheet;

            // FormulaLocal is parsed in the user's Excel language, so the function names
            // (SUMAR.SI.CONJUNTO for SUMIFS, SUMA for SUM) and the comma separators must match
            // that locale. The arguments are the sum range followed by two range and criterion
            // pairs: numeric 1 matches AR cells equal to 1, and "N" matches G text. All three
            // ranges start at row 2 and end at nReg, so they have the equal sizes SUMIFS requires.
            hoja_RNOM.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            // The escaped quotes turn "<2" into a text comparison criterion. It accepts every AR
            // value below 2, including the value 1 counted in C5, so E5 covers C5's rows plus any
            // rows with AR of 0, a negative number, or a fraction below 2.
            hoja_RNOM.Range["E5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["F5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            // Each later row shifts two CFDIN columns to the right. The left column of each pair
            // feeds C and E, and the right column feeds D and F: row 6 uses O/P, row 7 Q/R, and so
            // on up to row 12 with AA/AB.
            hoja_RNOM.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["E6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["F6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["E7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["F7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["C8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["D8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["E8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["F8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["E9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["F9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["E10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["F10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["D11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["E11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["F11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["C12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["D12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["E12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["F12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            
            // Row 13 holds a remainder: the row 14 total minus everything listed in rows 5 to 12.
            // For example, if C14 is 1000 and C5:C12 add up to 940, C13 shows 60. Writing it
            // before row 14 is fine, because Excel recalculates it once C14 receives its formula.
            hoja_RNOM.Range["C13"].FormulaLocal = "=C14-SUMA(C5:C12)";
            hoja_RNOM.Range["D13"].FormulaLocal = "=D14-SUMA(D5:D12)";

            hoja_RNOM.Range["E13"].FormulaLocal = "=E14-SUMA(E5:E12)";
            hoja_RNOM.Range["F13"].FormulaLocal = "=F14-SUMA(F5:F12)";

            // Row 14 sums K and L, the pair just left of M, with the same criteria. These totals
            // are the figures that row 13 subtracts from.
            hoja_RNOM.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["E14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["F14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            // Row 15 fills only C and E, both from column AP, so D15 and F15 keep whatever they
            // already held.
            hoja_RNOM.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["E15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            // Rows 17 to 22 each take one CFDIN column into C, with the AR = 1 criterion, and into
            // E, with the AR < 2 criterion. The columns are AG, AF, AH, AI, AJ and AK in that
            // order, so AG comes before AF.
            hoja_RNOM.Range["C17"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["E17"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["E18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["E19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["C20"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["E20"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["C21"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["E21"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            hoja_RNOM.Range["C22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["E22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            // This uses the same remainder pattern as row 13: row 24's total minus the detail in
            // rows 17 to 22, computed only for columns C and E.
            hoja_RNOM.Range["C23"].FormulaLocal = "=C24-SUMA(C17:C22)";
            hoja_RNOM.Range["E23"].FormulaLocal = "=E24-SUMA(E17:E22)";

            // Row 24 is the total for the lower block and is taken from column AE under the same G
            // and AR conditions.
            hoja_RNOM.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",1,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            hoja_RNOM.Range["E24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<2\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";

            // F26 receives a constant 0 rather than a formula, which replaces anything previously
            // in that cell.
            hoja_RNOM.Range["F26"].Value = 0;
        }
    }
}
