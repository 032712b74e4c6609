/*
 * Writes fixed SUMIFS formulas into the RNOM sheet that total columns of the CFDIN sheet, over
 * rows 2 through the row held in the shared field nReg. Each C/D pair counts only CFDIN rows whose
 * AR value equals 8. Each E/F pair counts every row whose AR is below 9. Both kinds of total also
 * require column G to equal "N". Rows 5 to 12 and 17 to 22 are detail lines, rows 14 and 24 are
 * grand totals, and rows 13 and 23 hold the remainder between them. nReg must already hold the
 * last CFDIN data row before M8 runs.
 */
namespace GARVINEX
{
    using System;
    using Excel = Microsoft.Office.Interop.Excel;

    internal partial class Aux18
    {

      /// <summary>
      /// Stores only formula text, so the figures are computed by Excel and refresh when CFDIN
      /// changes. The bound nReg is fixed into each formula when it is written, so rows added past
      /// it are ignored until M8 runs again. Existing formulas in the target cells are overwritten.
      /// </summary>
      public void M8()
      {
        // The sheet is looked up by name through the workbook captured in Globals, so a workbook
        // without an RNOM sheet makes this lookup fail before any cell is written.
        Excel.Worksheet hoja = Globals.ThisWorkbook.Application.Sheets["RNOM"];
        // FormulaLocal is parsed in the Excel user's locale, so the Spanish function names
        // (SUMAR.SI.CONJUNTO, SUMA) and the comma argument separator are only understood where
        // those match. With nReg = 250 this cell receives
        // =SUMAR.SI.CONJUNTO(CFDIN!M2:M250,CFDIN!AR2:AR250,8,CFDIN!G2:G250,"N"). Column C takes
        // the even-lettered CFDIN column of a pair and column D takes the next one.
        hoja.get_Range("C5").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  TPO CAMBIO PUE VIGENTES
        // D always reads the CFDIN column just after the one C reads, here N after M, under the
        // same AR = 8 and G = "N" conditions.
        hoja.get_Range("D5").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  TPO CAMBIO PUE VIGENTES
        //
        hoja.get_Range("E5").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";   // TPO CAMBIO PPD VIGENTES
        // The "<9" criterion includes 8, so the E/F totals also contain everything already counted
        // in C/D. A row with AR = 8 is summed in both C5 and E5, a row with AR = 5 only in E5, and
        // a row with AR = 9 or G other than "N" in neither.
        hoja.get_Range("F5").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";   // TPO CAMBIO PPD VIGENTES
        //
        hoja.get_Range("C6").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  PUE TFI x HONORARIOS y 206
        // Row 6 repeats the row-5 pattern with the source pair shifted two columns to O/P. Each
        // later detail row moves two columns further to the right.
        hoja.get_Range("D6").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  PUE TFI x HONORARIOS y 206
        //
        hoja.get_Range("E6").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";   //  PPD TFI
        // E6 and F6 read the same O/P columns as C6/D6 and differ only in the AR condition.
        hoja.get_Range("F6").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";   //  PPD TFI
        //
        hoja.get_Range("C7").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
        // Row 7 sums the Q/R pair. The comment after this line describes both C7 and D7, since
        // they share the source pair.
        hoja.get_Range("D7").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  PUE CFDIN TFI x SERVICIOS   EX-->  AUX 212 y 213
        //
        hoja.get_Range("E7").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
        // E7 and F7 read the same Q/R columns under the AR "<9" condition, so together these two
        // cells cover the same pair as C7/D7 with the wider rule.
        hoja.get_Range("F7").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  PPD CFDIN TFI x SERVICIOS   EX-->  AUX 212 y 213
        //
        hoja.get_Range("C8").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  PUE TFI x FLETES
        // Row 8 takes the S/T pair under AR = 8.
        hoja.get_Range("D8").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  PUE TFI x FLETES
        //
        hoja.get_Range("E8").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";    //  PPD TFI
        // F8 closes row 8 with column T under AR "<9". Its content must fit within the row-14
        // grand total used for the remainder in row 13.
        hoja.get_Range("F8").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";    //  PPD TFI
        //
        hoja.get_Range("C9").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
        // Row 9 uses the U/V pair. Like every detail row between 5 and 12, it is subtracted in the
        // row-13 remainder.
        hoja.get_Range("D9").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
        //
        hoja.get_Range("E9").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
        // F9 reads V under AR "<9", matching E9's use of U.
        hoja.get_Range("F9").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
        //
        hoja.get_Range("C10").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  PUE TLAI (PAGOS A CUENTA FUTURAS COMPRAS MISMO PROV)
        // Row 10 uses the W/X pair. Past Z the source references become two-letter columns, AA/AB
        // in row 12.
        hoja.get_Range("D10").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  PUE TLAI
        //
        hoja.get_Range("E10").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";   //  PPD TLAI
        // F10 sums X with the AR "<9" condition.
        hoja.get_Range("F10").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";   //  PPD TLAI
        //
        hoja.get_Range("C11").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  PUE TLAI x OTRAS TFD
        // Row 11 uses Y/Z, the last single-letter pair before row 12 continues with AA/AB.
        hoja.get_Range("D11").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  PUE TLAI x OTRAS TFD
        //
        hoja.get_Range("E11").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";    //  PPD TLAI
        // F11 sums Z under AR "<9".
        hoja.get_Range("F11").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";    //  PPD TLAI
        //
        hoja.get_Range("C12").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";           //  PUE GASTOS DEL NEG rfc XYZ
        // Row 12 is the last detail row included in the SUMA(C5:C12) remainder below. A new
        // category row must fall inside 5–12, or the remainder formulas need widening.
        hoja.get_Range("D12").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";           //  PUE GASTOS DEL NEG rfc XYZ
        //
        hoja.get_Range("E12").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";        //  PPD GASTOS DEL NEG rfc XYZ
        // F12 sums AB under AR "<9", completing the eight detail rows for column F.
        hoja.get_Range("F12").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";        //  PPD GASTOS DEL NEG rfc XYZ
        //
        hoja.get_Range("C13").FormulaLocal = "=C14-SUMA(C5:C12)";
        // Each remainder is the grand total in row 14 minus the eight detail rows. If D14 is 1000
        // and D5:D12 add up to 850, D13 shows 150. Excel resolves the forward reference to row 14
        // on recalculation, so writing row 13 before row 14 is harmless.
        hoja.get_Range("D13").FormulaLocal = "=D14-SUMA(D5:D12)";
        //
        hoja.get_Range("E13").FormulaLocal = "=E14-SUMA(E5:E12)";
        // F13 uses the same remainder rule over column F. The result can be negative if the detail
        // columns in CFDIN add up to more than the total column.
        hoja.get_Range("F13").FormulaLocal = "=F14-SUMA(F5:F12)";
        //
        hoja.get_Range("C14").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
        // The grand totals come from the K/L pair of CFDIN, under the same AR and G conditions as
        // the detail rows above them.
        hoja.get_Range("D14").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
        //
        hoja.get_Range("E14").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
        // After this, single-column totals are written only in C and E for retained amounts and
        // rows 17 to 24. Row 23 repeats the remainder rule against row 24, and F26 is reset to the
        // number 0 rather than a formula.
        hoja.get_Range("F14").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
        //
        hoja.get_Range("C15").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  PUE IMP RETENIDOS
        //
        hoja.get_Range("E15").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";   //  PPD IMP RETENIDOS
        //
        hoja.get_Range("C17").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  PUE TPO CAMBIO EGRESOS
        //
        hoja.get_Range("E17").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";   // PPD TPO CAMBIO EGRESOS
        //
        hoja.get_Range("C18").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  PUE COMISIONES TPO CAMBIO NO GRAVADO
        //
        hoja.get_Range("E18").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";   //  PPD COMISIONES TPO CAMBIO NO GRAVADO
        //
        hoja.get_Range("C19").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  PUE NOM
        //
        hoja.get_Range("E19").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";   //  PPD NOM
        //
        hoja.get_Range("C20").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  PUE CP qtpo=3,4
        //
        hoja.get_Range("E20").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";   //  PPD CP qtpo=3,4
        //
        hoja.get_Range("C21").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  PUE CP qtpo >= 5
        //
        hoja.get_Range("E21").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";   //  PPD CP qtpo >= 5
        //
        hoja.get_Range("C22").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";  //  PUE TPO 6 COMPLEMENTO
        //
        hoja.get_Range("E22").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";   //  PPD TPO 6 COMPLEMENTO
        //
        hoja.get_Range("C23").FormulaLocal = "=C24-SUMA(C17:C22)";
        //
        hoja.get_Range("E23").FormulaLocal = "=E24-SUMA(E17:E22)";
        //
        hoja.get_Range("C24").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",8,CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
        //
        hoja.get_Range("E24").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + this.nReg.ToString() + ",CFDIN!AR2:AR" + this.nReg.ToString() + ",\"<9\",CFDIN!G2:G" + this.nReg.ToString() + ",\"N\")";
        //
        hoja.get_Range("F26").set_Value(Type.Missing, 0);
      }

    } // TERMINA CLASE  aux18 ##########################################
}
