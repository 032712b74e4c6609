/*
 * Fills a fixed block of the FINF worksheet with live lookup formulas that pull values from the
 * XMLB worksheet. The single method gets the sheet through the workbook's Application object, then
 * writes one formula per cell, column by column from C to N, for rows 6 to 19 and 23 to 36,
 * leaving rows 20 to 22 untouched. Each formula matches the key in column A of its own row against
 * one XMLB column and returns the value four columns to its right in the same XMLB row. Nothing is
 * cached or read back: Excel computes the results, so they follow XMLB until the formulas are
 * overwritten.
 */
using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    /// <summary>
    /// Holds no fields and no state, so an instance only serves as something to call frm on.
    /// Separate instances behave the same, and two calls only meet by writing the same cells with
    /// the same text.
    /// </summary>
    class Aux11
    {

        /// <summary>
        /// Writes 336 formulas: 12 output columns (C to N) times 28 rows, which is 14 rows in 6 to
        /// 19 plus 14 in 23 to 36. It takes no input and returns nothing, and its whole effect
        /// lands on the FINF sheet. Running it again writes identical text into identical cells, so
        /// repeated calls leave the sheet as the first call did. Any value or formula typed into
        /// these cells in the meantime is replaced.
        /// </summary>
        public void frm()
        {
            // Finds the sheet by its tab name in the workbook's Sheets collection, so the workbook
            // must contain a worksheet named FINF. If no sheet has that name, the Sheets indexer
            // raises an error before any cell is written. The XMLB sheet used inside the formulas
            // is not looked up by the C# code at all; only Excel resolves it when it parses each
            // formula.
            Excel.Worksheet _sheet = Globals.ThisWorkbook.Application.Sheets["FINF"];

            // FormulaLocal is parsed with the function names and list separator of the running
            // Excel's language settings. That is why the function appears as BUSCARX, the
            // Spanish-language name of XLOOKUP, with commas between arguments; Excel running with
            // other settings will not read the same text as this lookup. After the two ranges come
            // three arguments. The 0 is the result when nothing matches, the next 0 asks for an
            // exact match, and 1 searches from the top down, so with duplicate keys the first XMLB
            // row wins.
            _sheet.Range["C6"].FormulaLocal = "=BUSCARX($A6,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            // Example: A7 holds 1050, and XMLB!A12 is the first cell in A4:A5000 equal to 1050, so
            // C7 shows XMLB!E12. If no cell matches, C7 shows 0 instead of #N/A. A zero in column
            // C can therefore mean either a real zero in XMLB column E or a key that is missing.
            _sheet.Range["C7"].FormulaLocal = "=BUSCARX($A7,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C8"].FormulaLocal = "=BUSCARX($A8,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            // Both ranges start at XMLB row 4 and end at row 5000, so XMLB rows 1 to 3 and any row
            // past 5000 are never searched. Each range spans 4997 rows, which keeps every position
            // in the key column paired with the same row of the value column.
            _sheet.Range["C9"].FormulaLocal = "=BUSCARX($A9,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C10"].FormulaLocal = "=BUSCARX($A10,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C11"].FormulaLocal = "=BUSCARX($A11,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C12"].FormulaLocal = "=BUSCARX($A12,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            // Only the start row of the key range carries a dollar sign ($A$4:$A5000), while the
            // value range is anchored at both ends. Each formula is written straight into its
            // final cell instead of being copied, so both ranges still cover exactly rows 4 to
            // 5000. The anchors only matter if Excel later shifts the references because a cell is
            // copied or filled.
            _sheet.Range["C13"].FormulaLocal = "=BUSCARX($A13,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C14"].FormulaLocal = "=BUSCARX($A14,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C15"].FormulaLocal = "=BUSCARX($A15,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C16"].FormulaLocal = "=BUSCARX($A16,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C17"].FormulaLocal = "=BUSCARX($A17,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C18"].FormulaLocal = "=BUSCARX($A18,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C19"].FormulaLocal = "=BUSCARX($A19,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            // The writes jump from row 19 to row 23 here, and the same gap repeats in every column
            // that follows. The method never writes cells in rows 20 to 22 of columns C to N, so
            // whatever those cells hold survives each run.
            _sheet.Range["C23"].FormulaLocal = "=BUSCARX($A23,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C24"].FormulaLocal = "=BUSCARX($A24,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C25"].FormulaLocal = "=BUSCARX($A25,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C26"].FormulaLocal = "=BUSCARX($A26,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C27"].FormulaLocal = "=BUSCARX($A27,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C28"].FormulaLocal = "=BUSCARX($A28,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            // Each assignment is its own interop call into Excel, so the run time grows with the
            // 336 writes. The order of the writes has no effect on the results, because no formula
            // refers to a cell this method fills. Each formula refers only to column A of FINF and
            // to XMLB.
            _sheet.Range["C29"].FormulaLocal = "=BUSCARX($A29,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C30"].FormulaLocal = "=BUSCARX($A30,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C31"].FormulaLocal = "=BUSCARX($A31,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C32"].FormulaLocal = "=BUSCARX($A32,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C33"].FormulaLocal = "=BUSCARX($A33,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C34"].FormulaLocal = "=BUSCARX($A34,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            _sheet.Range["C35"].FormulaLocal = "=BUSCARX($A35,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            // C36 closes column C. The lower block has 14 rows, the same as rows 6 to 19, so every
            // output column covers the same 28 rows.
            _sheet.Range["C36"].FormulaLocal = "=BUSCARX($A36,XMLB!$A$4:$A5000,XMLB!$E$4:$E$5000,0,0,1)";
            // Column D repeats the pattern one five-column step further into XMLB. Number columns
            // from A=1, with output column n running C=3, D=4 and so on. Then keys come from XMLB
            // column 5*(n-3)+1 and values from column 5*(n-3)+5. For D, n=4 gives 6 (F) for the
            // keys and 10 (J) for the values.
            _sheet.Range["D6"].FormulaLocal = "=BUSCARX($A6,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D7"].FormulaLocal = "=BUSCARX($A7,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D8"].FormulaLocal = "=BUSCARX($A8,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D9"].FormulaLocal = "=BUSCARX($A9,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D10"].FormulaLocal = "=BUSCARX($A10,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D11"].FormulaLocal = "=BUSCARX($A11,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D12"].FormulaLocal = "=BUSCARX($A12,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            // Example: A13 holds a key whose first exact match in XMLB!F4:F5000 is at F4, so D13
            // shows XMLB!J4, the first row of the value range.
            _sheet.Range["D13"].FormulaLocal = "=BUSCARX($A13,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D14"].FormulaLocal = "=BUSCARX($A14,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D15"].FormulaLocal = "=BUSCARX($A15,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D16"].FormulaLocal = "=BUSCARX($A16,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D17"].FormulaLocal = "=BUSCARX($A17,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D18"].FormulaLocal = "=BUSCARX($A18,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D19"].FormulaLocal = "=BUSCARX($A19,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            // Example for the lower block: D25 takes the key in A25 and finds its first exact
            // match in XMLB!F4:F5000, say at row 40. D25 then shows XMLB!J40.
            _sheet.Range["D23"].FormulaLocal = "=BUSCARX($A23,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D24"].FormulaLocal = "=BUSCARX($A24,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D25"].FormulaLocal = "=BUSCARX($A25,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D26"].FormulaLocal = "=BUSCARX($A26,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D27"].FormulaLocal = "=BUSCARX($A27,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D28"].FormulaLocal = "=BUSCARX($A28,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D29"].FormulaLocal = "=BUSCARX($A29,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D30"].FormulaLocal = "=BUSCARX($A30,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D31"].FormulaLocal = "=BUSCARX($A31,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D32"].FormulaLocal = "=BUSCARX($A32,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D33"].FormulaLocal = "=BUSCARX($A33,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D34"].FormulaLocal = "=BUSCARX($A34,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D35"].FormulaLocal = "=BUSCARX($A35,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            _sheet.Range["D36"].FormulaLocal = "=BUSCARX($A36,XMLB!$F$4:$F5000,XMLB!$J$4:$J$5000,0,0,1)";
            // Column E is n=5. The step gives 5*2+1=11, which is K, for the keys and 5*2+5=15,
            // which is O, for the values. The XMLB columns between them (L, M and N) are not read
            // by this group, just as B to D are skipped for column C.
            _sheet.Range["E6"].FormulaLocal = "=BUSCARX($A6,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E7"].FormulaLocal = "=BUSCARX($A7,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E8"].FormulaLocal = "=BUSCARX($A8,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E9"].FormulaLocal = "=BUSCARX($A9,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E10"].FormulaLocal = "=BUSCARX($A10,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E11"].FormulaLocal = "=BUSCARX($A11,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E12"].FormulaLocal = "=BUSCARX($A12,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E13"].FormulaLocal = "=BUSCARX($A13,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E14"].FormulaLocal = "=BUSCARX($A14,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E15"].FormulaLocal = "=BUSCARX($A15,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E16"].FormulaLocal = "=BUSCARX($A16,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E17"].FormulaLocal = "=BUSCARX($A17,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E18"].FormulaLocal = "=BUSCARX($A18,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E19"].FormulaLocal = "=BUSCARX($A19,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            // Both blocks of rows use the same two XMLB ranges. A key that appears in both A8 and
            // A30 therefore gives the same value in E8 and E30.
            _sheet.Range["E23"].FormulaLocal = "=BUSCARX($A23,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E24"].FormulaLocal = "=BUSCARX($A24,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E25"].FormulaLocal = "=BUSCARX($A25,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E26"].FormulaLocal = "=BUSCARX($A26,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E27"].FormulaLocal = "=BUSCARX($A27,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E28"].FormulaLocal = "=BUSCARX($A28,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E29"].FormulaLocal = "=BUSCARX($A29,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E30"].FormulaLocal = "=BUSCARX($A30,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E31"].FormulaLocal = "=BUSCARX($A31,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E32"].FormulaLocal = "=BUSCARX($A32,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E33"].FormulaLocal = "=BUSCARX($A33,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E34"].FormulaLocal = "=BUSCARX($A34,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E35"].FormulaLocal = "=BUSCARX($A35,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            _sheet.Range["E36"].FormulaLocal = "=BUSCARX($A36,XMLB!$K$4:$K5000,XMLB!$O$4:$O$5000,0,0,1)";
            // Column F is n=6: keys come from 5*3+1=16 (P) and values from 5*3+5=20 (T).
            _sheet.Range["F6"].FormulaLocal = "=BUSCARX($A6,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F7"].FormulaLocal = "=BUSCARX($A7,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F8"].FormulaLocal = "=BUSCARX($A8,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F9"].FormulaLocal = "=BUSCARX($A9,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F10"].FormulaLocal = "=BUSCARX($A10,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F11"].FormulaLocal = "=BUSCARX($A11,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F12"].FormulaLocal = "=BUSCARX($A12,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F13"].FormulaLocal = "=BUSCARX($A13,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F14"].FormulaLocal = "=BUSCARX($A14,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F15"].FormulaLocal = "=BUSCARX($A15,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F16"].FormulaLocal = "=BUSCARX($A16,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F17"].FormulaLocal = "=BUSCARX($A17,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F18"].FormulaLocal = "=BUSCARX($A18,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F19"].FormulaLocal = "=BUSCARX($A19,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            // Keys are compared by exact match, so a number stored as text in column A does not
            // match the same number stored as a value in XMLB column P. In that case the cell
            // falls back to 0.
            _sheet.Range["F23"].FormulaLocal = "=BUSCARX($A23,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F24"].FormulaLocal = "=BUSCARX($A24,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F25"].FormulaLocal = "=BUSCARX($A25,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F26"].FormulaLocal = "=BUSCARX($A26,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F27"].FormulaLocal = "=BUSCARX($A27,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F28"].FormulaLocal = "=BUSCARX($A28,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F29"].FormulaLocal = "=BUSCARX($A29,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F30"].FormulaLocal = "=BUSCARX($A30,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F31"].FormulaLocal = "=BUSCARX($A31,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F32"].FormulaLocal = "=BUSCARX($A32,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F33"].FormulaLocal = "=BUSCARX($A33,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F34"].FormulaLocal = "=BUSCARX($A34,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F35"].FormulaLocal = "=BUSCARX($A35,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            _sheet.Range["F36"].FormulaLocal = "=BUSCARX($A36,XMLB!$P$4:$P5000,XMLB!$T$4:$T$5000,0,0,1)";
            // Column G is n=7: keys come from 21 (U) and values from 25 (Y), the last pair whose
            // letters stay within A to Z.
            _sheet.Range["G6"].FormulaLocal = "=BUSCARX($A6,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G7"].FormulaLocal = "=BUSCARX($A7,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G8"].FormulaLocal = "=BUSCARX($A8,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G9"].FormulaLocal = "=BUSCARX($A9,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G10"].FormulaLocal = "=BUSCARX($A10,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G11"].FormulaLocal = "=BUSCARX($A11,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G12"].FormulaLocal = "=BUSCARX($A12,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G13"].FormulaLocal = "=BUSCARX($A13,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G14"].FormulaLocal = "=BUSCARX($A14,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G15"].FormulaLocal = "=BUSCARX($A15,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G16"].FormulaLocal = "=BUSCARX($A16,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G17"].FormulaLocal = "=BUSCARX($A17,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G18"].FormulaLocal = "=BUSCARX($A18,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G19"].FormulaLocal = "=BUSCARX($A19,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            // Text keys match without regard to case. For example, "ab" in A23 finds "AB" in XMLB
            // column U, and G23 returns the Y cell of that row.
            _sheet.Range["G23"].FormulaLocal = "=BUSCARX($A23,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G24"].FormulaLocal = "=BUSCARX($A24,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G25"].FormulaLocal = "=BUSCARX($A25,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G26"].FormulaLocal = "=BUSCARX($A26,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G27"].FormulaLocal = "=BUSCARX($A27,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G28"].FormulaLocal = "=BUSCARX($A28,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G29"].FormulaLocal = "=BUSCARX($A29,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G30"].FormulaLocal = "=BUSCARX($A30,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G31"].FormulaLocal = "=BUSCARX($A31,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G32"].FormulaLocal = "=BUSCARX($A32,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G33"].FormulaLocal = "=BUSCARX($A33,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G34"].FormulaLocal = "=BUSCARX($A34,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G35"].FormulaLocal = "=BUSCARX($A35,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            _sheet.Range["G36"].FormulaLocal = "=BUSCARX($A36,XMLB!$U$4:$U5000,XMLB!$Y$4:$Y$5000,0,0,1)";
            // Column H is n=8: keys come from 5*5+1=26 (Z) and values from 5*5+5=30 (AD). This is
            // the first group whose two columns straddle the step from single to double letters,
            // so the letter names no longer show the five-column spacing at a glance.
            _sheet.Range["H6"].FormulaLocal = "=BUSCARX($A6,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H7"].FormulaLocal = "=BUSCARX($A7,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H8"].FormulaLocal = "=BUSCARX($A8,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H9"].FormulaLocal = "=BUSCARX($A9,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H10"].FormulaLocal = "=BUSCARX($A10,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H11"].FormulaLocal = "=BUSCARX($A11,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H12"].FormulaLocal = "=BUSCARX($A12,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H13"].FormulaLocal = "=BUSCARX($A13,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H14"].FormulaLocal = "=BUSCARX($A14,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H15"].FormulaLocal = "=BUSCARX($A15,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H16"].FormulaLocal = "=BUSCARX($A16,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H17"].FormulaLocal = "=BUSCARX($A17,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H18"].FormulaLocal = "=BUSCARX($A18,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H19"].FormulaLocal = "=BUSCARX($A19,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            // A key that appears twice in XMLB column Z, say at rows 9 and 300, gives AD9 in every
            // H cell whose column-A key matches it. The search runs top to bottom and stops at the
            // first hit, so AD300 is never returned for that key.
            _sheet.Range["H23"].FormulaLocal = "=BUSCARX($A23,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H24"].FormulaLocal = "=BUSCARX($A24,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H25"].FormulaLocal = "=BUSCARX($A25,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H26"].FormulaLocal = "=BUSCARX($A26,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H27"].FormulaLocal = "=BUSCARX($A27,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H28"].FormulaLocal = "=BUSCARX($A28,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H29"].FormulaLocal = "=BUSCARX($A29,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H30"].FormulaLocal = "=BUSCARX($A30,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H31"].FormulaLocal = "=BUSCARX($A31,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H32"].FormulaLocal = "=BUSCARX($A32,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H33"].FormulaLocal = "=BUSCARX($A33,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H34"].FormulaLocal = "=BUSCARX($A34,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H35"].FormulaLocal = "=BUSCARX($A35,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["H36"].FormulaLocal = "=BUSCARX($A36,XMLB!$Z$4:$Z5000,XMLB!$AD$4:$AD$5000,0,0,1)";
            _sheet.Range["I6"].FormulaLocal = "=BUSCARX($A6,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I7"].FormulaLocal = "=BUSCARX($A7,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I8"].FormulaLocal = "=BUSCARX($A8,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I9"].FormulaLocal = "=BUSCARX($A9,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I10"].FormulaLocal = "=BUSCARX($A10,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I11"].FormulaLocal = "=BUSCARX($A11,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I12"].FormulaLocal = "=BUSCARX($A12,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I13"].FormulaLocal = "=BUSCARX($A13,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I14"].FormulaLocal = "=BUSCARX($A14,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I15"].FormulaLocal = "=BUSCARX($A15,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I16"].FormulaLocal = "=BUSCARX($A16,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I17"].FormulaLocal = "=BUSCARX($A17,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I18"].FormulaLocal = "=BUSCARX($A18,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I19"].FormulaLocal = "=BUSCARX($A19,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            // A key can be present in XMLB column AE while its AI cell is empty. The lookup then
            // returns that empty cell, which Excel shows as 0, the same display as the not-found
            // result.
            _sheet.Range["I23"].FormulaLocal = "=BUSCARX($A23,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I24"].FormulaLocal = "=BUSCARX($A24,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I25"].FormulaLocal = "=BUSCARX($A25,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I26"].FormulaLocal = "=BUSCARX($A26,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I27"].FormulaLocal = "=BUSCARX($A27,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I28"].FormulaLocal = "=BUSCARX($A28,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I29"].FormulaLocal = "=BUSCARX($A29,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I30"].FormulaLocal = "=BUSCARX($A30,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I31"].FormulaLocal = "=BUSCARX($A31,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I32"].FormulaLocal = "=BUSCARX($A32,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I33"].FormulaLocal = "=BUSCARX($A33,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I34"].FormulaLocal = "=BUSCARX($A34,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I35"].FormulaLocal = "=BUSCARX($A35,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            _sheet.Range["I36"].FormulaLocal = "=BUSCARX($A36,XMLB!$AE$4:$AE5000,XMLB!$AI$4:$AI$5000,0,0,1)";
            // Column J is n=10: keys come from 36 (AJ) and values from 40 (AN).
            _sheet.Range["J6"].FormulaLocal = "=BUSCARX($A6,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J7"].FormulaLocal = "=BUSCARX($A7,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J8"].FormulaLocal = "=BUSCARX($A8,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J9"].FormulaLocal = "=BUSCARX($A9,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J10"].FormulaLocal = "=BUSCARX($A10,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J11"].FormulaLocal = "=BUSCARX($A11,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J12"].FormulaLocal = "=BUSCARX($A12,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J13"].FormulaLocal = "=BUSCARX($A13,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J14"].FormulaLocal = "=BUSCARX($A14,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J15"].FormulaLocal = "=BUSCARX($A15,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J16"].FormulaLocal = "=BUSCARX($A16,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J17"].FormulaLocal = "=BUSCARX($A17,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J18"].FormulaLocal = "=BUSCARX($A18,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J19"].FormulaLocal = "=BUSCARX($A19,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            // Every J cell depends only on its own column-A key and on XMLB columns AJ and AN.
            // Edits to any other XMLB column leave J's results unchanged.
            _sheet.Range["J23"].FormulaLocal = "=BUSCARX($A23,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J24"].FormulaLocal = "=BUSCARX($A24,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J25"].FormulaLocal = "=BUSCARX($A25,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J26"].FormulaLocal = "=BUSCARX($A26,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J27"].FormulaLocal = "=BUSCARX($A27,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J28"].FormulaLocal = "=BUSCARX($A28,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J29"].FormulaLocal = "=BUSCARX($A29,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J30"].FormulaLocal = "=BUSCARX($A30,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J31"].FormulaLocal = "=BUSCARX($A31,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J32"].FormulaLocal = "=BUSCARX($A32,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J33"].FormulaLocal = "=BUSCARX($A33,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J34"].FormulaLocal = "=BUSCARX($A34,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J35"].FormulaLocal = "=BUSCARX($A35,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            _sheet.Range["J36"].FormulaLocal = "=BUSCARX($A36,XMLB!$AJ$4:$AJ5000,XMLB!$AN$4:$AN$5000,0,0,1)";
            // Column K is n=11: keys come from 41 (AO) and values from 45 (AS). In K6 the value
            // range ends at AS5000 with no row anchor, while K7 onward use $AS$5000. Typed
            // straight into the cell, both read XMLB rows 4 to 5000. They differ only in how Excel
            // would shift the reference if the cell were copied or filled.
            _sheet.Range["K6"].FormulaLocal = "=BUSCARX($A6,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS5000,0,0,1)";
            _sheet.Range["K7"].FormulaLocal = "=BUSCARX($A7,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K8"].FormulaLocal = "=BUSCARX($A8,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K9"].FormulaLocal = "=BUSCARX($A9,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K10"].FormulaLocal = "=BUSCARX($A10,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K11"].FormulaLocal = "=BUSCARX($A11,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K12"].FormulaLocal = "=BUSCARX($A12,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K13"].FormulaLocal = "=BUSCARX($A13,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K14"].FormulaLocal = "=BUSCARX($A14,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K15"].FormulaLocal = "=BUSCARX($A15,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K16"].FormulaLocal = "=BUSCARX($A16,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K17"].FormulaLocal = "=BUSCARX($A17,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K18"].FormulaLocal = "=BUSCARX($A18,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K19"].FormulaLocal = "=BUSCARX($A19,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            // The K cells of the lower block read AO and AS exactly as the upper block does.
            // Refilling them simply rewrites the same 14 formulas each time the method runs.
            _sheet.Range["K23"].FormulaLocal = "=BUSCARX($A23,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K24"].FormulaLocal = "=BUSCARX($A24,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K25"].FormulaLocal = "=BUSCARX($A25,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K26"].FormulaLocal = "=BUSCARX($A26,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K27"].FormulaLocal = "=BUSCARX($A27,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K28"].FormulaLocal = "=BUSCARX($A28,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K29"].FormulaLocal = "=BUSCARX($A29,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K30"].FormulaLocal = "=BUSCARX($A30,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K31"].FormulaLocal = "=BUSCARX($A31,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K32"].FormulaLocal = "=BUSCARX($A32,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K33"].FormulaLocal = "=BUSCARX($A33,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K34"].FormulaLocal = "=BUSCARX($A34,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K35"].FormulaLocal = "=BUSCARX($A35,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            _sheet.Range["K36"].FormulaLocal = "=BUSCARX($A36,XMLB!$AO$4:$AO5000,XMLB!$AS$4:$AS$5000,0,0,1)";
            // Column L is n=12: keys come from 46 (AT) and values from 50 (AX). As in K6, only L6
            // leaves the row of AX5000 unanchored, and as written it covers the same rows as the
            // rest of the column.
            _sheet.Range["L6"].FormulaLocal = "=BUSCARX($A6,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX5000,0,0,1)";
            _sheet.Range["L7"].FormulaLocal = "=BUSCARX($A7,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L8"].FormulaLocal = "=BUSCARX($A8,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L9"].FormulaLocal = "=BUSCARX($A9,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L10"].FormulaLocal = "=BUSCARX($A10,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L11"].FormulaLocal = "=BUSCARX($A11,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L12"].FormulaLocal = "=BUSCARX($A12,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L13"].FormulaLocal = "=BUSCARX($A13,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L14"].FormulaLocal = "=BUSCARX($A14,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L15"].FormulaLocal = "=BUSCARX($A15,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L16"].FormulaLocal = "=BUSCARX($A16,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L17"].FormulaLocal = "=BUSCARX($A17,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L18"].FormulaLocal = "=BUSCARX($A18,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L19"].FormulaLocal = "=BUSCARX($A19,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L23"].FormulaLocal = "=BUSCARX($A23,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L24"].FormulaLocal = "=BUSCARX($A24,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L25"].FormulaLocal = "=BUSCARX($A25,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L26"].FormulaLocal = "=BUSCARX($A26,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L27"].FormulaLocal = "=BUSCARX($A27,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L28"].FormulaLocal = "=BUSCARX($A28,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L29"].FormulaLocal = "=BUSCARX($A29,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L30"].FormulaLocal = "=BUSCARX($A30,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L31"].FormulaLocal = "=BUSCARX($A31,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L32"].FormulaLocal = "=BUSCARX($A32,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L33"].FormulaLocal = "=BUSCARX($A33,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L34"].FormulaLocal = "=BUSCARX($A34,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L35"].FormulaLocal = "=BUSCARX($A35,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            _sheet.Range["L36"].FormulaLocal = "=BUSCARX($A36,XMLB!$AT$4:$AT5000,XMLB!$AX$4:$AX$5000,0,0,1)";
            // Column M is n=13: keys come from 51 (AY) and values from 55 (BC). M6 again differs
            // from M7 onward only in the missing row anchor on BC5000, which does not change the
            // rows it reads.
            _sheet.Range["M6"].FormulaLocal = "=BUSCARX($A6,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC5000,0,0,1)";
            _sheet.Range["M7"].FormulaLocal = "=BUSCARX($A7,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M8"].FormulaLocal = "=BUSCARX($A8,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M9"].FormulaLocal = "=BUSCARX($A9,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M10"].FormulaLocal = "=BUSCARX($A10,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M11"].FormulaLocal = "=BUSCARX($A11,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M12"].FormulaLocal = "=BUSCARX($A12,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M13"].FormulaLocal = "=BUSCARX($A13,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M14"].FormulaLocal = "=BUSCARX($A14,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M15"].FormulaLocal = "=BUSCARX($A15,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M16"].FormulaLocal = "=BUSCARX($A16,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M17"].FormulaLocal = "=BUSCARX($A17,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M18"].FormulaLocal = "=BUSCARX($A18,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M19"].FormulaLocal = "=BUSCARX($A19,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M23"].FormulaLocal = "=BUSCARX($A23,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M24"].FormulaLocal = "=BUSCARX($A24,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M25"].FormulaLocal = "=BUSCARX($A25,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M26"].FormulaLocal = "=BUSCARX($A26,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M27"].FormulaLocal = "=BUSCARX($A27,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M28"].FormulaLocal = "=BUSCARX($A28,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M29"].FormulaLocal = "=BUSCARX($A29,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M30"].FormulaLocal = "=BUSCARX($A30,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M31"].FormulaLocal = "=BUSCARX($A31,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M32"].FormulaLocal = "=BUSCARX($A32,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M33"].FormulaLocal = "=BUSCARX($A33,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M34"].FormulaLocal = "=BUSCARX($A34,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M35"].FormulaLocal = "=BUSCARX($A35,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            _sheet.Range["M36"].FormulaLocal = "=BUSCARX($A36,XMLB!$AY$4:$AY5000,XMLB!$BC$4:$BC$5000,0,0,1)";
            // Column N is n=14: keys come from 5*11+1=56 (BD) and values from 5*11+5=60 (BH). This
            // is the last group, so XMLB columns beyond BH are never read by this method.
            // Continuing the same step to column O would read BI (61) and BM (65).
            _sheet.Range["N6"].FormulaLocal = "=BUSCARX($A6,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH5000,0,0,1)";
            _sheet.Range["N7"].FormulaLocal = "=BUSCARX($A7,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N8"].FormulaLocal = "=BUSCARX($A8,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N9"].FormulaLocal = "=BUSCARX($A9,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N10"].FormulaLocal = "=BUSCARX($A10,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N11"].FormulaLocal = "=BUSCARX($A11,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N12"].FormulaLocal = "=BUSCARX($A12,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N13"].FormulaLocal = "=BUSCARX($A13,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N14"].FormulaLocal = "=BUSCARX($A14,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N15"].FormulaLocal = "=BUSCARX($A15,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N16"].FormulaLocal = "=BUSCARX($A16,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N17"].FormulaLocal = "=BUSCARX($A17,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N18"].FormulaLocal = "=BUSCARX($A18,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N19"].FormulaLocal = "=BUSCARX($A19,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            // The lower-block N cells complete the pattern. Each row key is matched in BD and
            // answered from BH, with 0 shown when BD has no exact match.
            _sheet.Range["N23"].FormulaLocal = "=BUSCARX($A23,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N24"].FormulaLocal = "=BUSCARX($A24,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N25"].FormulaLocal = "=BUSCARX($A25,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N26"].FormulaLocal = "=BUSCARX($A26,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N27"].FormulaLocal = "=BUSCARX($A27,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N28"].FormulaLocal = "=BUSCARX($A28,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N29"].FormulaLocal = "=BUSCARX($A29,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N30"].FormulaLocal = "=BUSCARX($A30,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N31"].FormulaLocal = "=BUSCARX($A31,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N32"].FormulaLocal = "=BUSCARX($A32,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N33"].FormulaLocal = "=BUSCARX($A33,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N34"].FormulaLocal = "=BUSCARX($A34,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            _sheet.Range["N35"].FormulaLocal = "=BUSCARX($A35,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
            // N36 is the final write. Once it completes, all 336 cells hold formulas, and the
            // method returns without saving, selecting or recalculating anything itself.
            _sheet.Range["N36"].FormulaLocal = "=BUSCARX($A36,XMLB!$BD$4:$BD5000,XMLB!$BH$4:$BH$5000,0,0,1)";
        }
    }
}
