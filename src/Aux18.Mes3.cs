/*
 * Builds the summary block on the RNOM sheet by writing conditional-sum formulas that total
 * columns of the CFDIN sheet, so Excel keeps the figures live instead of the code computing them.
 * Every sum filters CFDIN rows on two conditions: column G must equal "N", and column AR must be 3
 * (output columns C and D) or below 4 (output columns E and F). The E/F totals therefore also
 * include the rows counted in C/D. Each data range runs from row 2 to row nReg, so nReg must
 * already hold the last filled CFDIN row before M3 runs.
 */
namespace GARVINEX
{
    using System;
    using Excel = Microsoft.Office.Interop.Excel;

    internal partial class Aux18
    {

        /// <summary>
        /// Uses FormulaLocal, so the Spanish function names SUMAR.SI.CONJUNTO and SUMA and the
        /// comma separators must match the user's Excel language settings. With nReg = 50, C5
        /// becomes a sum of CFDIN!M2:M50 where AR2:AR50 is 3 and G2:G50 is "N". Rows 5–12 pair
        /// CFDIN columns M through AB, left column into C/E and right into D/F. Row 14 sums K/L,
        /// and row 13 is the remainder, row 14 minus rows 5–12. Row 15 sums AP, rows 17–22 sum AG,
        /// AF, AH, AI, AJ and AK, and row 23 is row 24 (column AE) minus rows 17–22. F26 is set to
        /// 0.
        /// </summary>
        public void M3()
        {
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C5", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["D5", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E5", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["F5", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C6", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["D6", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E6", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["F6", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C7", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["D7", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E7", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["F7", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C8", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["D8", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E8", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["F8", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C9", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["D9", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E9", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["F9", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C10", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["D10", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E10", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["F10", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C11", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["D11", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E11", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["F11", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C12", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["D12", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E12", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["F12", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C13", Type.Missing].FormulaLocal = "=C14-SUMA(C5:C12)";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["D13", Type.Missing].FormulaLocal = "=D14-SUMA(D5:D12)";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E13", Type.Missing].FormulaLocal = "=E14-SUMA(E5:E12)";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["F13", Type.Missing].FormulaLocal = "=F14-SUMA(F5:F12)";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C14", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["D14", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E14", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["F14", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C15", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E15", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C17", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E17", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C18", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E18", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C19", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E19", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C20", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E20", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C21", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E21", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C22", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E22", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C23", Type.Missing].FormulaLocal = "=C24-SUMA(C17:C22)";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E23", Type.Missing].FormulaLocal = "=E24-SUMA(E17:E22)";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["C24", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",3,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["E24", Type.Missing].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<4\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
            ((Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"]).Range["F26", Type.Missing].set_Value(Type.Missing, 0);
        }
    }
}
