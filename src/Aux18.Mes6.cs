/*
 * Builds a summary block on the RNOM sheet out of live formulas that total columns of the CFDIN
 * sheet. Each formula sums one CFDIN column over rows 2 to nReg, taking only rows whose G cell is
 * "N" and whose AR cell meets a test. The AR test is either equal to 6 or less than 7, and each
 * test writes to its own pair of output columns. Where a total row exists, a remainder row is set
 * to that total minus the detail rows above it. The method only writes formulas, so Excel computes
 * and updates the values when CFDIN changes.
 */
using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    internal partial class Aux18
    {
        /// <summary>
        /// Reads nReg as the last CFDIN row to include, so every range runs from row 2 to nReg and
        /// row 1 is left out of every sum.
        /// </summary>
        public void M6()
        {

            // Looks the RNOM sheet up by name in the workbook that hosts this code, and all later
            // writes go to that sheet.
            Excel.Worksheet xCUA = (Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"];
            // FormulaLocal parses the text in the language and separators of the running Excel,
            // which is why SUMAR.SI.CONJUNTO and SUMA appear here. Columns C and D take rows where
            // AR equals 6. Columns E and F take rows where AR is below 7, so an AR of 6 is counted
            // in both. Columns E and F therefore hold at least the C and D amounts when the summed
            // values are not negative. For example, rows with AR 6 and 5, both with G "N", add to
            // E but only the first adds to C.
            xCUA.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            // The "<7" criterion is passed as a quoted text condition, while the 6 above is a bare
            // number matched for equality.
            xCUA.Range["E5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["F5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Each RNOM row reads two adjacent CFDIN columns. The first of the pair feeds C and E,
            // and the second feeds D and F. Here O goes to C6 and E6, and P goes to D6 and F6.
            xCUA.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["E6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["F6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["E7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["F7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["C8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["D8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["E8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["F8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["E9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["F9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["E10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["F10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["D11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["E11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["F11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            // The detail rows end at row 12 with the AA and AB pair, and row 13's remainder sums
            // exactly rows 5 to 12.
            xCUA.Range["C12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["D12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["E12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["F12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Row 13 holds what the detail rows do not explain. If C14 totals 1000 and C5:C12 add
            // to 850, C13 shows 150. The formula points at row 14 before row 14 is written, which
            // works because Excel recalculates C13 once C14 gets its formula.
            xCUA.Range["C13"].FormulaLocal = "=C14-SUMA(C5:C12)";
            xCUA.Range["D13"].FormulaLocal = "=D14-SUMA(D5:D12)";
            xCUA.Range["E13"].FormulaLocal = "=E14-SUMA(E5:E12)";
            xCUA.Range["F13"].FormulaLocal = "=F14-SUMA(F5:F12)";
            // Row 14 sums CFDIN columns K and L with the same G and AR tests, so it is the total
            // that row 13 is measured against.
            xCUA.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["E14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["F14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            // From row 15 down only columns C and E are filled. They use the AR equals 6 test and
            // the below 7 test on a single CFDIN column each, and D and F stay as they were.
            xCUA.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["E15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Rows 17 to 22 take CFDIN columns AG, AF, AH, AI, AJ and AK in that order, not
            // alphabetical order.
            xCUA.Range["C17"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["E17"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["E18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["E19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["C20"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["E20"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["C21"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["E21"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["C22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["E22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Row 23 is the remainder for the second block, row 24 minus rows 17 to 22, worked out
            // the same way as row 13.
            xCUA.Range["C23"].FormulaLocal = "=C24-SUMA(C17:C22)";
            xCUA.Range["E23"].FormulaLocal = "=E24-SUMA(E17:E22)";
            // Row 24 sums CFDIN column AE as the total for the second block.
            xCUA.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + nReg + ",CFDIN!AR2:AR" + nReg + ",6,CFDIN!G2:G" + nReg + ",\"N\")";
            xCUA.Range["E24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\",CFDIN!G2:G" + nReg + ",\"N\")";
            // F26 gets a fixed 0 rather than a formula, so it does not follow changes in CFDIN.
            xCUA.Range["F26"].Value = 0;
        }
    }
}
