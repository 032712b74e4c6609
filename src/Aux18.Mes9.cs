using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    internal partial class Aux18
    {
        public void M9()
        {
            Excel.Worksheet wksh = Globals.ThisWorkbook.Application.Sheets["RNOM"];

            // Set formulas to resumen
            wksh.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["E5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["F5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["E6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["F6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["E7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["F7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["C8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["D8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["E8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["F8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["E9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["F9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["E10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["F10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["D11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["E11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["F11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["C12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["D12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["E12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["F12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["C13"].FormulaLocal = "=C14-SUMA(C5:C12)";
            wksh.Range["D13"].FormulaLocal = "=D14-SUMA(D5:D12)";
            wksh.Range["E13"].FormulaLocal = "=E14-SUMA(E5:E12)";
            wksh.Range["F13"].FormulaLocal = "=F14-SUMA(F5:F12)";
            wksh.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["E14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["F14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["E15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["C17"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["E17"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["E18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["E19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["C20"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["E20"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["C21"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["E21"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["C22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["E22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["C23"].FormulaLocal = "=C24-SUMA(C17:C22)";
            wksh.Range["E23"].FormulaLocal = "=E24-SUMA(E17:E22)";
            wksh.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",9,CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["E24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + nReg.ToString() + ",CFDIN!AR2:AR" + nReg.ToString() + ",\"<10\",CFDIN!G2:G" + nReg.ToString() + ",\"N\")";
            wksh.Range["F26"].Value = 0;
        }
    }
}
