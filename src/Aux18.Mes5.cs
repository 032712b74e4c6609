/*
 * Fills a summary block on sheet RNOM with live conditional-sum formulas over the CFDIN data rows
 * instead of computed values, so the totals recalculate whenever CFDIN changes. Every conditional
 * sum covers rows 2 through the shared field nReg and keeps only rows whose column G is "N", then
 * filters column AR either to exactly 5 or to anything below 6. Rows 5–12 and 14 fill four columns
 * each, rows 15 and 17–24 only columns C and E, and rows 13 and 23 hold remainders against their
 * total rows. Last, F26 is set to the plain value 0.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    partial class Aux18
    {
        /// <summary>
        /// Needs nReg to hold the last CFDIN row with data before it runs, because that number
        /// closes every range. With nReg = 150, C5 receives
        /// =SUMAR.SI.CONJUNTO(CFDIN!M2:M150,CFDIN!AR2:AR150,5,CFDIN!G2:G150,"N"). Writing the same
        /// formulas again overwrites the cells, so repeated calls leave the sheet unchanged apart
        /// from a new nReg.
        /// </summary>
        public void M5()
        {
            // The sheet is looked up by its tab name through the running Excel application, so
            // renaming the RNOM tab breaks every write below.
            Excel.Worksheet oSH = Globals.ThisWorkbook.Application.Sheets["RNOM"];
            // FormulaLocal is read in the user's Excel language and list separator. That is why
            // the text uses the Spanish names SUMAR.SI.CONJUNTO and SUMA with commas between
            // arguments, and it parses correctly only where those settings match. (char)34 is a
            // double quote, so the last criterion becomes "N". Column C takes the source column
            // with AR equal to 5, here M.
            oSH.get_Range("C5", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            // Column D uses the same filter as C but reads the next source column, N instead of M.
            // Each row pairs two neighbouring CFDIN columns: M/N, O/P, Q/R and so on up to AA/AB.
            oSH.get_Range("D5", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            // Columns E and F repeat C and D with the quoted criterion "<6" in place of 5. Rows
            // with AR = 5 therefore count in both halves, and E/F also take in every AR value
            // below 5.
            oSH.get_Range("E5", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("F5", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            // Rows 6 through 12 follow the row 5 pattern and move two source columns right on each
            // row: O/P, Q/R, S/T, U/V, W/X, Y/Z, AA/AB.
            oSH.get_Range("C6", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("D6", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("E6", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("F6", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("C7", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("D7", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("E7", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("F7", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("C8", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("D8", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("E8", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("F8", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("C9", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("D9", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("E9", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("F9", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("C10", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("D10", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("E10", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("F10", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("C11", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("D11", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("E11", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("F11", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            // Row 12 ends the detail block at AA/AB. Row 13 below sums C5:C12, so a detail row
            // added here also needs that SUMA range widened.
            oSH.get_Range("C12", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("D12", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("E12", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("F12", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            // Row 13 is the part of the row 14 total that rows 5–12 do not cover. For example, a
            // total of 1000 and details adding up to 940 give 60. The formula points at row 14,
            // which is written further down. Excel resolves the reference at calculation time, so
            // the order of writes does not matter.
            oSH.get_Range("C13", Type.Missing).FormulaLocal = "=C14-SUMA(C5:C12)";
            oSH.get_Range("D13", Type.Missing).FormulaLocal = "=D14-SUMA(D5:D12)";
            oSH.get_Range("E13", Type.Missing).FormulaLocal = "=E14-SUMA(E5:E12)";
            oSH.get_Range("F13", Type.Missing).FormulaLocal = "=F14-SUMA(F5:F12)";
            // Row 14 holds the totals that row 13 reconciles against, taken from CFDIN columns K
            // and L under the same AR and G filters as the detail rows.
            oSH.get_Range("C14", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("D14", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("E14", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("F14", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            // From row 15 on, only columns C (AR = 5) and E (AR < 6) are filled. D and F stay as
            // they were, and row 16 is left untouched.
            oSH.get_Range("C15", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("E15", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            // Rows 17–22 read one CFDIN column each, in the order AG, AF, AH, AI, AJ, AK. AF comes
            // after AG here, so a column letter cannot be inferred from the row number.
            oSH.get_Range("C17", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("E17", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("C18", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("E18", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("C19", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("E19", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("C20", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("E20", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("C21", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("E21", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("C22", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("E22", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            // Row 23 works like row 13: the row 24 total minus the six detail rows 17–22, in
            // columns C and E only.
            oSH.get_Range("C23", Type.Missing).FormulaLocal = "=C24-SUMA(C17:C22)";
            oSH.get_Range("E23", Type.Missing).FormulaLocal = "=E24-SUMA(E17:E22)";
            // Row 24 is the total behind row 23, summed from CFDIN column AE.
            oSH.get_Range("C24", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",5,CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            oSH.get_Range("E24", Type.Missing).FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<6\",CFDIN!G2:G" + nReg.ToString() + "," + (char)34 + "N" + (char)34 + ")";
            // set_Value writes the number 0 as a constant, unlike the formulas above, so F26 holds
            // a fixed zero after each run. Type.Missing fills the optional range-value-data-type
            // argument that the interop setter requires.
            oSH.get_Range("F26", Type.Missing).set_Value(Type.Missing, 0);
        }
    }
}
