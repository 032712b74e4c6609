using System;
using Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic.CompilerServices;

namespace GARVINEX
{
    internal partial class Aux18
    {
        /// <summary>
        /// Last CFDIN row covered by every range, with row 1 left out: at 15000 each range reads
        /// rows 2 to 15000 and ignores later rows. The value is copied into the formula text when a
        /// formula is written, so changing nReg later leaves formulas already on the sheet
        /// unchanged.
        /// </summary>
        public int nReg = 15000;

        /// <summary>
        /// Fills RNOM rows 5 to 28 with conditional sums over CFDIN, where column G must equal "N".
        /// Columns C and D keep rows whose AR equals 12, and columns E and F keep rows whose AR is
        /// below 13. Each call overwrites the same cells.
        /// </summary>
        public void M12()
        {
            Worksheet sheet = Globals.ThisWorkbook.Application.Sheets["RNOM"];
            // SUMAR.SI.CONJUNTO is SUMIFS: it sums the first range over rows where each following
            // range/criterion pair matches. With nReg 15000, C5 sums CFDIN!M2:M15000 where AR is
            // 12 and G is "N".
            sheet.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            // Each row pairs two adjacent CFDIN columns, the first feeding C and E and the next
            // feeding D and F. Here D5 sums column N, next to C5's column M.
            sheet.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            // The criterion "<13" is quoted because it is a comparison string, while the bare 12
            // above is a numeric equality. Any AR value below 13, including zero or negatives, is
            // counted.
            sheet.Range["E5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["F5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            // Rows 6 to 12 repeat the same four-cell pattern. Each row moves two CFDIN columns to
            // the right: O/P, Q/R, S/T, U/V, W/X, Y/Z and AA/AB.
            sheet.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["E6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["F6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["E7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["F7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["C8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["D8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["E8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["F8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["E9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["F9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["E10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["F10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["D11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["E11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["F11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["C12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["D12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["E12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["F12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            // Row 13 is what the row 14 total has left after rows 5 to 12. If C14 is 100 and
            // C5:C12 add to 90, C13 shows 10. It references row 14 before that row's formula is
            // written, and the final value comes once Excel recalculates.
            sheet.Range["C13"].FormulaLocal = "=C14-SUMA(C5:C12)";
            sheet.Range["D13"].FormulaLocal = "=D14-SUMA(D5:D12)";
            sheet.Range["E13"].FormulaLocal = "=E14-SUMA(E5:E12)";
            sheet.Range["F13"].FormulaLocal = "=F14-SUMA(F5:F12)";
            // Row 14 totals the CFDIN K and L columns under the same filters as the rows above,
            // which makes it the reference for the row 13 remainder.
            sheet.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["E14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["F14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            // Row 15 and the block from row 17 on fill only columns C and E: one CFDIN column
            // each, summed under the "12" filter and under the "<13" filter. The D and F cells in
            // these rows get no formula.
            sheet.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["E15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            // Rows 17 to 22 read CFDIN columns AG, AF, AH, AI, AJ and AK in that order, so AF sits
            // below AG rather than alphabetically.
            sheet.Range["C17"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["E17"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["E18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["E19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["C20"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["E20"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["C21"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["E21"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["C22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["E22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            // Remainder of the second block, as in row 13: the row 24 total minus rows 17 to 22,
            // for columns C and E only.
            sheet.Range["C23"].FormulaLocal = "=C24-SUMA(C17:C22)";
            sheet.Range["E23"].FormulaLocal = "=E24-SUMA(E17:E22)";
            // Total for the second block, taken from CFDIN column AE, which rows 23 uses as its
            // reference.
            sheet.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",12,CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            sheet.Range["E24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + Conversions.ToString(nReg) + ",CFDIN!AR2:AR" + Conversions.ToString(nReg) + ",\"<13\",CFDIN!G2:G" + Conversions.ToString(nReg) + ",\"N\")";
            // SI is IF. F26 becomes 0.53 when B26 is at least B27, and 0.47 otherwise. The decimal
            // point in these literals depends on the locale noted above.
            sheet.Range["F26"].FormulaLocal = "=SI(RNOM!B26 >= RNOM!B27, 0.53, 0.47)";
            // SI.ERROR returns 0 in place of an error from the product. Example: F14 at 1000 with
            // B26 >= B27 gives 1000 × 0.53 = 530.
            sheet.Range["F27"].FormulaLocal = "=SI.ERROR(F14*F26,0)";
            // With F26 at 0.53 or 0.47 the test is false, so F28 is F14 minus F27; continuing the
            // example, 1000 − 530 = 470. The zero branch applies only when F26 holds 0.
            sheet.Range["F28"].FormulaLocal = "=SI(F26=0,0,F14-F27)";
        }

        public void RFC1()
        {
            // Target sheet for every formula written below. The row count on the next line is
            // found separately.
            Worksheet sheet = Globals.ThisWorkbook.Application.Sheets["RNOM"];
            // Searches up column H from H500 for the last filled cell, so entries below row 500
            // are not counted. The range is not tied to a sheet, so Excel takes it from the active
            // sheet, and the loop bound matches RNOM only when RNOM is active. If H500 is itself
            // filled, End(xlUp) stops at the top of the filled block instead.
            Range range = Globals.ThisWorkbook.Application.get_Range("H500", Type.Missing).get_End(XlDirection.xlUp);
            // Selects the found cell, which moves the user's selection as a side effect. The row
            // bound comes from range.Row, not from the selection.
            range[1].Select();
            // The loop runs down to the last filled row in column H; if column H is empty from
            // row 5 down, range.Row is 4 or less and the loop writes nothing.
            for (int i = 5; i <= range.Row; i++)
            {
                // The lookup range ends at nReg, as the totals do; the arguments ask BUSCARX for
                // an exact match searched from the bottom, returning the name from the latest
                // matching receipt, and 0 is shown when no receipt matches.
                sheet.Range["I" + Conversions.ToString(i)].FormulaLocal = "=BUSCARX(H" + Conversions.ToString(i) + ",CFDIN!H2:H" + Conversions.ToString(nReg) + ",CFDIN!I2:I" + Conversions.ToString(nReg) + ",0,0,-1)";
                // Sums CFDIN column K over rows whose E matches RNOM!$H$3 and whose H matches this
                // row's H. The $ signs keep H3 as the same criterion on every row, while H plus
                // the row number changes with i.
                sheet.Range["J" + Conversions.ToString(i)].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + Conversions.ToString(nReg) + ",CFDIN!E2:E" + Conversions.ToString(nReg) + ",RNOM!$H$3,CFDIN!H2:H" + Conversions.ToString(nReg) + ",H" + Conversions.ToString(i) + ")";
                // Same filters as column J, summing CFDIN column L instead.
                sheet.Range["K" + Conversions.ToString(i)].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + Conversions.ToString(nReg) + ",CFDIN!E2:E" + Conversions.ToString(nReg) + ",RNOM!$H$3,CFDIN!H2:H" + Conversions.ToString(nReg) + ",H" + Conversions.ToString(i) + ")";
                // Same filters, summing CFDIN column J, so the letters of source and target
                // columns differ here.
                sheet.Range["L" + Conversions.ToString(i)].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!J2:J" + Conversions.ToString(nReg) + ",CFDIN!E2:E" + Conversions.ToString(nReg) + ",RNOM!$H$3,CFDIN!H2:H" + Conversions.ToString(nReg) + ",H" + Conversions.ToString(i) + ")";
                // Same filters, summing CFDIN column AF, one of the columns M12 also totals in row
                // 18, though M12 filters on AR and G rather than on E and H.
                sheet.Range["M" + Conversions.ToString(i)].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + Conversions.ToString(nReg) + ",CFDIN!E2:E" + Conversions.ToString(nReg) + ",RNOM!$H$3,CFDIN!H2:H" + Conversions.ToString(nReg) + ",H" + Conversions.ToString(i) + ")";
            }
        }
    }
}
