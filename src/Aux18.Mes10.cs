/*
 * Fills the summary sheet RNOM with live conditional-sum formulas over the CFDIN sheet, from data
 * row 2 down to row nReg. Each formula adds up one CFDIN column, counting only rows whose column G
 * holds "N". Columns C and D of RNOM also require column AR to equal 10, while columns E and F
 * require AR to be below 11. Rows 13 and 23 are remainders: each subtracts the rows above it from
 * the total row written just below it. The method ends by writing zero into F26.
 */
namespace GARVINEX
{
    internal partial class Aux18
    {
        /// <summary>
        /// Writes formula text only and reads no cell values, so Excel does the summing and
        /// recalculation afterwards. nReg is only read here and becomes the last row of every CFDIN
        /// range, so it must already hold the last CFDIN data row when M10 runs. Each assignment
        /// overwrites whatever the target cell held before.
        /// </summary>
        public void M10()
        {

            {
                // FormulaLocal makes Excel read the text in the user's local formula language,
                // which is why the Spanish names SUMAR.SI.CONJUNTO (SUMIFS) and SUMA (SUM) are
                // used. Changing to Formula would require English names. With nReg = 500 this cell
                // receives =SUMAR.SI.CONJUNTO(CFDIN!M2:M500,CFDIN!AR2:AR500,10,CFDIN!G2:G500,"N").
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C5"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                // Each RNOM row reads a pair of adjacent CFDIN columns. Column C (and E) reads the
                // first column of the pair and column D (and F) reads the second, so row 5 uses M
                // and N.
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D5"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E5"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                // Same pattern as F5's neighbours: column N, with AR below 11 and G equal to "N".
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F5"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                // Rows 6 through 12 repeat the four-cell block of row 5, moving two CFDIN columns
                // to the right per row: O/P, Q/R, S/T, U/V, W/X, Y/Z, then AA/AB.
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C6"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D6"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E6"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F6"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C7"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D7"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E7"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F7"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                // Row 8 uses the S/T pair. C and D take AR = 10, while E and F take AR below 11.
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C8"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D8"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E8"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F8"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C9"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D9"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E9"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F9"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                // Row 10 uses W/X. The pair advances by two letters from row 9's U/V.
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C10"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D10"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E10"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F10"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C11"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D11"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E11"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F11"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                // The pairs cross into two-letter columns here. A range such as AA2:AA500 needs
                // the full column name on both sides of the colon.
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C12"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D12"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E12"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F12"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                // Remainder row. It takes the column total from row 14 minus rows 5 to 12, so
                // anything in the total not covered by those columns lands here. For example, C14
                // = 1000 and SUMA(C5:C12) = 940 gives C13 = 60. The reference to C14 is stored as
                // text, so it can be written before C14 gets its formula.
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C13"].FormulaLocal
    = "=C14-SUMA(C5:C12)";
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D13"].FormulaLocal
    = "=D14-SUMA(D5:D12)";
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E13"].FormulaLocal
    = "=E14-SUMA(E5:E12)";
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F13"].FormulaLocal
    = "=F14-SUMA(F5:F12)";
                // Row 14 holds the totals that row 13 subtracts from. It reads the K/L pair under
                // the same AR and G criteria, so the remainder compares like with like.
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C14"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D14"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                // E14 and F14 apply the "<11" criterion, matching E13 and F13, which subtract
                // E5:E12 and F5:F12 from them.
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E14"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F14"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                // Row 15 reads a single column, AP, so only C (AR = 10) and E (AR below 11) are
                // written. D15, F15 and all of row 16 are left as they were.
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C15"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E15"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                // Rows 17 to 22 also fill only C and E, one CFDIN column per row. The order is AG,
                // AF, AH, AI, AJ, AK, so AF sits below AG rather than in letter order.
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C17"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E17"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C18"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E18"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                // Rows 19 to 22 continue with consecutive columns AH through AK, each using the
                // same two criteria as row 17.
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C19"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E19"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C20"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E20"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C21"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E21"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C22"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E22"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";
                // Second remainder: row 24's total minus rows 17 to 22. The range C17:C22 has to
                // stay in step with the rows written above if any are added or moved.
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C23"].FormulaLocal
    = "=C24-SUMA(C17:C22)";
                // Same remainder for the AR-below-11 column, built from E24 and E17:E22.
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E23"].FormulaLocal
    = "=E24-SUMA(E17:E22)";
                // Row 24 is the total for the second block and reads column AE under the same
                // criteria as rows 17 to 22.
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C24"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + nReg + ",CFDIN!AR2:AR" + nReg + ",10,CFDIN!G2:G" + nReg + ',' + '\u0022' + 'N' + '\u0022' + ")"
    ;
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E24"].FormulaLocal
    = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + nReg + ",CFDIN!AR2:AR" + nReg + ',' + '\u0022' + "<11" + '\u0022' + ",CFDIN!G2:G" + nReg + ',' + '\u0022'
    + 'N' + '\u0022' + ")";

                // Value2 writes a plain number rather than a formula, so any formula previously in
                // F26 is replaced by the constant 0.
                Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F26"].Value2 = 0;

            }

        }
    }
}
