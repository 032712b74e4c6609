/*
 * Builds a summary grid on the RNOM sheet by writing live Excel formulas that total columns of the
 * CFDIN sheet, rather than computing the totals in C#. Each formula is a conditional sum over
 * CFDIN rows 2 through nReg, a value from elsewhere in the partial class, so nReg must already
 * hold the last data row before M7 runs. Rows 5 to 15 fill columns C to F, and rows 17 to 24 fill
 * only C and E. Rows 13 and 23 are derived from the cells around them, and F26 is finally reset to
 * zero.
 */
using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    partial class Aux18
    {
        /// <summary>
        /// M7 returns nothing. Its only effect is to overwrite fixed cells of RNOM, so calling it
        /// again rewrites the same formulas using the current nReg.
        /// </summary>
        public void M7() {
            // The cast is needed because Sheets hands back a plain object through interop, and the
            // name must match the sheet tab exactly.
            Excel.Worksheet hojaRNOM = (Excel.Worksheet) Globals.ThisWorkbook.Application.Sheets["RNOM"];
            // Trabajadores Registrados
            hojaRNOM.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            // With nReg at 150, the C5 formula above becomes
            // =SUMAR.SI.CONJUNTO(CFDIN!M2:M150,CFDIN!AR2:AR150,7,CFDIN!G2:G150,"N"). Row 1 of
            // CFDIN is skipped, and the escaped quotes make "N" a text criterion on column G. D5
            // keeps the same filters but sums the neighbouring column N.
            hojaRNOM.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            // Columns E and F use the criterion "<8" on CFDIN column AR instead of exactly 7. They
            // therefore also include every row that C and D count, so with non-negative amounts E
            // is never below C on the same row.
            hojaRNOM.Range["E5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["F5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Trabajadores Nomina 12
            hojaRNOM.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            // FormulaLocal reads the text in the user's Excel language, which is why the Spanish
            // function names SUMAR.SI.CONJUNTO and SUMA appear. Under a different language setting
            // these strings would not be read as those functions.
            hojaRNOM.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["E6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["F6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Trabajadores Nomina Jub
            hojaRNOM.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            // Each category row from 5 to 12 uses two adjacent CFDIN columns, moving two letters
            // to the right per row: M:N at row 5 up to AA:AB at row 12. C and E always take the
            // left column of the pair, and D and F take the right one.
            hojaRNOM.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["E7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["F7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Trabajadores asimilados
            hojaRNOM.Range["C8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["D8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["E8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["F8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Trabajadores Nomina anterior
            hojaRNOM.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["E9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["F9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Trabajadores Periodo anterior
            hojaRNOM.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["E10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["F10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Trabajadores Reintegrado
            hojaRNOM.Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["D11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["E11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["F11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Trabajadores Viaticos
            hojaRNOM.Range["C12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["D12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["E12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["F12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Total Trabajadores por Tipo de Nomina
            hojaRNOM.Range["C13"].FormulaLocal = "=C14-SUMA(C5:C12)";
            hojaRNOM.Range["D13"].FormulaLocal = "=D14-SUMA(D5:D12)";
            hojaRNOM.Range["E13"].FormulaLocal = "=E14-SUMA(E5:E12)";
            hojaRNOM.Range["F13"].FormulaLocal = "=F14-SUMA(F5:F12)";
            // Total Trabajadores por Periodicidad de Pago
            hojaRNOM.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["E14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["F14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Trabajadores con Comiosnes
            hojaRNOM.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["E15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Registros Inicio RL
            hojaRNOM.Range["C17"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["E17"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Registros Reintegro RL
            hojaRNOM.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["E18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Registros Cambios a Sindicalizados
            hojaRNOM.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["E19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Registros Cambios a Confianza
            hojaRNOM.Range["C20"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["E20"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Registros Modificación Sueldos
            hojaRNOM.Range["C21"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["E21"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Registros Supresión de RL
            hojaRNOM.Range["C22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["E22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";
            // Total Movimientos por Tipo de Movimiento
            hojaRNOM.Range["C23"].FormulaLocal = "=C24-SUMA(C17:C22)";
            hojaRNOM.Range["E23"].FormulaLocal = "=E24-SUMA(E17:E22)";
            // Total Movimientos por Periodicidad de Pago
            hojaRNOM.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + nReg + ",CFDIN!AR2:AR" + nReg + ",7,CFDIN!G2:G" + nReg + ",\"N\")";
            hojaRNOM.Range["E24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\",CFDIN!G2:G" + nReg + ",\"N\")";

            // F26 gets a constant through Value rather than a formula, so on each run any earlier
            // content there is replaced by zero.
            hojaRNOM.Range["F26"].Value = 0;
        }
    }
}
