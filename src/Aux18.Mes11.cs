/*
 * Fills a fixed block of the RNOM sheet with live Excel formulas that total columns of the CFDIN
 * sheet, so the summary recalculates whenever CFDIN changes rather than holding values computed
 * here. Every sum covers CFDIN rows 2 through the row number in nReg, so nReg must be set before
 * M11 runs, and every sum counts only rows whose column G is "N". Columns C and D take rows whose
 * AR equals 11, and columns E and F take rows whose AR is below 12. Two rows hold remainders taken
 * from a total row beneath them, and the method ends by writing a plain zero into F26.
 */
namespace GARVINEX
{
    internal partial class Aux18
    {
        /// <summary>
        /// Writes each formula as text through FormulaLocal, so Excel parses it in the user's own
        /// language: the Spanish names SUMAR.SI.CONJUNTO and SUMA and the comma between arguments
        /// only parse where the workbook's locale accepts them, and a different locale makes the
        /// assignment fail rather than silently change the formula.
        /// </summary>
        public void M11()
        {
            // The formula is built by splicing nReg into each range end, so with nReg = 150 this
            // cell becomes a SUMAR.SI.CONJUNTO over CFDIN!M2:M150, matching AR2:AR150 against 11
            // and G2:G150 against "N"; all three ranges share the same bounds, as multi-criteria
            // sums need equal-sized ranges.
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            // Column D sums the CFDIN column one to the right of the one column C uses (N beside
            // M) under the same AR = 11 and G = "N" tests.
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            // The criterion "<12" is a quoted comparison string, while 11 above is a bare number
            // matched exactly, so E covers every AR value below 12, not just 11: with AR values 3,
            // 11 and 11 on rows marked "N", C5 adds two rows and E5 adds all three.
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            // F pairs with E just as D pairs with C, reading column N under the AR below 12 test.
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Each following row moves both source columns two letters right (O and P here, Q and
            // R next), keeping the same four-cell layout of C and D for AR = 11 and E and F for AR
            // below 12.
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Past Z the source letters continue as AA and AB, so this is the last of the paired
            // rows 5 to 12 that feed the remainder in row 13.
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Row 13 is what the row 14 total leaves after subtracting rows 5 to 12, for example
            // 1000 in C14 less 850 across C5:C12 gives 150. Writing it before row 14 has a formula
            // is harmless, since Excel recalculates C13 once C14 is filled.
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C13"].FormulaLocal = "=C14-SUMA(C5:C12)";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D13"].FormulaLocal = "=D14-SUMA(D5:D12)";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E13"].FormulaLocal = "=E14-SUMA(E5:E12)";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F13"].FormulaLocal = "=F14-SUMA(F5:F12)";
            // Row 14 holds the totals from CFDIN columns K and L that row 13 subtracts from, under
            // the same AR and G tests as the rows above.
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Row 15 sums a single column, AP, so only C15 and E15 get formulas; D15 and F15 are
            // left as they already are in the sheet.
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Rows 17 to 22 each draw on one CFDIN column into C (AR = 11) and E (AR below 12);
            // the source columns run AG, AF, AH, AI, AJ, AK, so AG lands above AF.
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C17"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E17"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Same two-cell pattern, reading CFDIN column AH into row 19.
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C20"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E20"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Row 21 reads CFDIN column AJ under the same tests.
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C21"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E21"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Row 23 is the remainder of the second block: the row 24 total less rows 17 to 22,
            // written for C and E only, as those are the only columns this block fills.
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C23"].FormulaLocal = "=C24-SUMA(C17:C22)";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E23"].FormulaLocal = "=E24-SUMA(E17:E22)";
            // Row 24 is the total behind row 23, summed from CFDIN column AE under the AR = 11
            // test for C and the AR below 12 test for E.
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + nReg + ",CFDIN!AR2:AR" + nReg + ",11,CFDIN!G2:G" + nReg + ",\"N\")";
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["E24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Unlike every other cell here, F26 receives a constant through Value instead of a
            // formula, so it stays zero until something else writes to it.
            Globals.ThisWorkbook.Application.Sheets["RNOM"].Range["F26"].Value = 0;
        }
    }
}
