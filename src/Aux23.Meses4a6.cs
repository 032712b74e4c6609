/*
 * Fills columns E, F and G of the IVAM worksheet with live Excel formulas. The formulas total rows
 * of the COBROS, PAGOS, CFDIE, CFDIR and DYP sheets, and of IVAM's own AA:AF block, filtered by
 * the value 4, 5 or 6. CE4, CF5 and CG6 write the same grid of rows; only the target column and
 * that criterion change, so any change to the layout must be repeated in all three. Each
 * open-ended source range stops at row nReg, a class field read when the method runs, so nReg must
 * already hold the last data row. The methods only write formulas, and Excel computes the values.
 */
using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    internal partial class Aux23
    {
        /// <summary>
        /// Writes the criterion-4 formulas into column E, rows 5 to 33; any existing contents of
        /// those cells are replaced.
        /// </summary>
        public void CE4()
        {
            // Looks the sheet up by name in the workbook's application, so a sheet called IVAM is
            // expected to exist.
            Excel.Worksheet worksheet = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            worksheet.get_Range("E5", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"4\"),0)";
            worksheet.get_Range("E6", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"4\"),0)";
            worksheet.get_Range("E7", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"4\"),0)";
            worksheet.get_Range("E8", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"4\"),0)";
            worksheet.get_Range("E9", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + (nReg) + ",CFDIE!$E$2:$E" + (nReg) + ",\"E\",CFDIE!$I$2:$I" + (nReg) + ",\"4\"),0)";
            // These unqualified ranges point at IVAM itself and use fixed rows 3 to 39, which do
            // not follow nReg. Rows where AB is "D" and AA matches 4 are summed from AD.
            worksheet.get_Range("E10", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"D\",$AA$3:$AA$39,4),0)";
            worksheet.get_Range("E12", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + (nReg) + ",PAGOS!$E2:$E" + (nReg) + ",\"I\",PAGOS!$I$2:$I" + (nReg) + ",\"4\")-SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + (nReg) + ",PAGOS!$E2:$E" + (nReg) + ",\"E\",PAGOS!$I$2:$I" + (nReg) + ",\"4\"),0)";
            worksheet.get_Range("E13", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + (nReg) + ",PAGOS!$I$2:$I" + (nReg) + ",\"4\"),0)";
            worksheet.get_Range("E14", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + (nReg) + ",PAGOS!$I$2:$I" + (nReg) + ",\"4\"),0)";
            worksheet.get_Range("E15", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + (nReg) + ",PAGOS!$I$2:$I" + (nReg) + ",\"4\"),0)";
            worksheet.get_Range("E16", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + (nReg) + ",CFDIR!$E$2:$E" + (nReg) + ",\"E\",CFDIR!$I$2:$I" + (nReg) + ",\"4\"),0)";
            // The same block as row 10, selected with AB equal to "S" instead of "D".
            worksheet.get_Range("E17", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"S\",$AA$3:$AA$39,4),0)";
            // Subtotal for rows 5 to 10, with row 9 subtracted. Excel recalculates dependents, so
            // this can be written before or after the cells it reads.
            worksheet.get_Range("E19", System.Reflection.Missing.Value).FormulaLocal = "=E5+E6+E7+E8-E9+E10";
            // Subtotal for rows 12 to 17, mirroring row 19, with row 16 subtracted.
            worksheet.get_Range("E20", System.Reflection.Missing.Value).FormulaLocal = "=E12+E13+E14+E15-E16+E17";
            // Adds two separately guarded sums: COBROS column O for criterion "4", plus IVAM's AF
            // column where AA is "4" and AB is "D".
            worksheet.get_Range("E22", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"4\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"4\",$AB$3:$AB$39,\"D\"),0)";
            // PAGOS column O is netted "I" minus "E" as in row 12. Then IVAM's AF rows with AB "S"
            // are added.
            worksheet.get_Range("E23", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + (nReg) + ",PAGOS!$E$2:$E" + (nReg) + ",\"I\",PAGOS!$I$2:$I" + (nReg) + ",\"4\"),0)-SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + (nReg) + ",PAGOS!$E$2:$E" + (nReg) + ",\"E\",PAGOS!$I$2:$I" + (nReg) + ",\"4\") + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"4\",$AB$3:$AB$39,\"S\"),0)";
            worksheet.get_Range("E24", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + (nReg) + ",PAGOS!$I$2:$I" + (nReg) + ",\"4\"),0)";
            worksheet.get_Range("E25", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"4\"),0)";
            // Combines rows 22 to 26 with alternating signs. Row 26 is subtracted with whatever
            // value it holds.
            worksheet.get_Range("E27", System.Reflection.Missing.Value).FormulaLocal = "=E22-E23+E24-E25-E26";
            // DYP is read over fixed rows 4 to 49, summing L where B is "4". These addresses carry
            // no $ signs, but each formula is written to one cell, so nothing shifts.
            worksheet.get_Range("E28", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,\"4\"),0)";
            // Row 28 is deducted from the result in row 27.
            worksheet.get_Range("E29", System.Reflection.Missing.Value).FormulaLocal = "=E27-E28";
            // Rows 32 and 33 stand alone: COBROS and PAGOS column X, each filtered on column I
            // "4", with no subtotal built from them here.
            worksheet.get_Range("E32", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$X$2:$X" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"4\"),0)";
            worksheet.get_Range("E33", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$X$2:$X" + (nReg) + ",PAGOS!$I$2:$I" + (nReg) + ",\"4\"),0)";
        }
		
        public void CF5()
        {
            Excel.Worksheet worksheet = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            // With nReg at 250, the range is COBROS!$U$2:$U250 matched against COBROS!$I$2:$I250.
            // Both ranges must end on the same row for SUMAR.SI.CONJUNTO, and they do because both
            // take nReg.
            worksheet.get_Range("F5", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"5\"),0)";
            worksheet.get_Range("F6", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"5\"),0)";
            worksheet.get_Range("F7", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"5\"),0)";
            worksheet.get_Range("F8", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"5\"),0)";
            worksheet.get_Range("F9", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + (nReg) + ",CFDIE!$E$2:$E" + (nReg) + ",\"E\",CFDIE!$I$2:$I" + (nReg) + ",\"5\"),0)";
            // The IVAM block is filtered with the number 5 in AA, while the other rows pass "5" as
            // text.
            worksheet.get_Range("F10", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"D\",$AA$3:$AA$39,5),0)";
            // As in E12, the "I" rows minus the "E" rows of PAGOS column U, here for criterion
            // "5".
            worksheet.get_Range("F12", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + (nReg) + ",PAGOS!$E2:$E" + (nReg) + ",\"I\",PAGOS!$I$2:$I" + (nReg) + ",\"5\")-SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + (nReg) + ",PAGOS!$E2:$E" + (nReg) + ",\"E\",PAGOS!$I$2:$I" + (nReg) + ",\"5\"),0)";
            worksheet.get_Range("F13", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + (nReg) + ",PAGOS!$I$2:$I" + (nReg) + ",\"5\"),0)";
            worksheet.get_Range("F14", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + (nReg) + ",PAGOS!$I$2:$I" + (nReg) + ",\"5\"),0)";
            worksheet.get_Range("F15", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + (nReg) + ",PAGOS!$I$2:$I" + (nReg) + ",\"5\"),0)";
            worksheet.get_Range("F16", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + (nReg) + ",CFDIR!$E$2:$E" + (nReg) + ",\"E\",CFDIR!$I$2:$I" + (nReg) + ",\"5\"),0)";
            worksheet.get_Range("F17", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"S\",$AA$3:$AA$39,5),0)";
            worksheet.get_Range("F19", System.Reflection.Missing.Value).FormulaLocal = "=F5+F6+F7+F8-F9+F10";
            worksheet.get_Range("F20", System.Reflection.Missing.Value).FormulaLocal = "=F12+F13+F14+F15-F16+F17";
            worksheet.get_Range("F22", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"5\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"5\",$AB$3:$AB$39,\"D\"),0)";
            worksheet.get_Range("F23", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + (nReg) + ",PAGOS!$E$2:$E" + (nReg) + ",\"I\",PAGOS!$I$2:$I" + (nReg) + ",\"5\"),0)-SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + (nReg) + ",PAGOS!$E$2:$E" + (nReg) + ",\"E\",PAGOS!$I$2:$I" + (nReg) + ",\"5\") + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"5\",$AB$3:$AB$39,\"S\"),0)";
            worksheet.get_Range("F24", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + (nReg) + ",PAGOS!$I$2:$I" + (nReg) + ",\"5\"),0)";
            worksheet.get_Range("F25", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"5\"),0)";
            // Same signs as E27 but built from F cells, so F27 depends only on column F rows 22 to
            // 26.
            worksheet.get_Range("F27", System.Reflection.Missing.Value).FormulaLocal = "=F22-F23+F24-F25-F26";
            worksheet.get_Range("F28", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,\"5\"),0)";
            worksheet.get_Range("F29", System.Reflection.Missing.Value).FormulaLocal = "=F27-F28";
            worksheet.get_Range("F32", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$X$2:$X" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"5\"),0)";
            worksheet.get_Range("F33", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$X$2:$X" + (nReg) + ",PAGOS!$I$2:$I" + (nReg) + ",\"5\"),0)";
        }
		
        /// <summary>
        /// Third copy of the grid, writing column G with criterion 6. It is independent of CE4 and
        /// CF5 and can be called alone.
        /// </summary>
        public void CG6()
        {
            // Looked up again here rather than shared, so each method can be called on its own.
            Excel.Worksheet worksheet = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            worksheet.get_Range("G5", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"6\"),0)";
            worksheet.get_Range("G6", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"6\"),0)";
            worksheet.get_Range("G7", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"6\"),0)";
            worksheet.get_Range("G8", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"6\"),0)";
            worksheet.get_Range("G9", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + (nReg) + ",CFDIE!$E$2:$E" + (nReg) + ",\"E\",CFDIE!$I$2:$I" + (nReg) + ",\"6\"),0)";
            // Reads IVAM's own AD:AB:AA rows 3 to 39 with the number 6.
            worksheet.get_Range("G10", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"D\",$AA$3:$AA$39,6),0)";
            worksheet.get_Range("G12", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + (nReg) + ",PAGOS!$E2:$E" + (nReg) + ",\"I\",PAGOS!$I$2:$I" + (nReg) + ",\"6\")-SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + (nReg) + ",PAGOS!$E2:$E" + (nReg) + ",\"E\",PAGOS!$I$2:$I" + (nReg) + ",\"6\"),0)";
            worksheet.get_Range("G13", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + (nReg) + ",PAGOS!$I$2:$I" + (nReg) + ",\"6\"),0)";
            worksheet.get_Range("G14", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + (nReg) + ",PAGOS!$I$2:$I" + (nReg) + ",\"6\"),0)";
            worksheet.get_Range("G15", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + (nReg) + ",PAGOS!$I$2:$I" + (nReg) + ",\"6\"),0)";
            worksheet.get_Range("G16", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + (nReg) + ",CFDIR!$E$2:$E" + (nReg) + ",\"E\",CFDIR!$I$2:$I" + (nReg) + ",\"6\"),0)";
            worksheet.get_Range("G17", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"S\",$AA$3:$AA$39,6),0)";
            // Totals column G rows 5 to 10 the same way as E19 and F19.
            worksheet.get_Range("G19", System.Reflection.Missing.Value).FormulaLocal = "=G5+G6+G7+G8-G9+G10";
            worksheet.get_Range("G20", System.Reflection.Missing.Value).FormulaLocal = "=G12+G13+G14+G15-G16+G17";
            worksheet.get_Range("G22", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"6\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"6\",$AB$3:$AB$39,\"D\"),0)";
            worksheet.get_Range("G23", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + (nReg) + ",PAGOS!$E$2:$E" + (nReg) + ",\"I\",PAGOS!$I$2:$I" + (nReg) + ",\"6\"),0)-SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + (nReg) + ",PAGOS!$E$2:$E" + (nReg) + ",\"E\",PAGOS!$I$2:$I" + (nReg) + ",\"6\") + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"6\",$AB$3:$AB$39,\"S\"),0)";
            worksheet.get_Range("G24", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + (nReg) + ",PAGOS!$I$2:$I" + (nReg) + ",\"6\"),0)";
            worksheet.get_Range("G25", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"6\"),0)";
            // Subtracts row 25 and row 26, as in the E and F columns.
            worksheet.get_Range("G27", System.Reflection.Missing.Value).FormulaLocal = "=G22-G23+G24-G25-G26";
            worksheet.get_Range("G28", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,\"6\"),0)";
            worksheet.get_Range("G29", System.Reflection.Missing.Value).FormulaLocal = "=G27-G28";
            // Subtracts DYP's criterion-6 total from G27 to give the final figure in G29.
            worksheet.get_Range("G32", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$X$2:$X" + (nReg) + ",COBROS!$I$2:$I" + (nReg) + ",\"6\"),0)";
            // PAGOS column X for criterion "6", the last cell this method writes.
            worksheet.get_Range("G33", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$X$2:$X" + (nReg) + ",PAGOS!$I$2:$I" + (nReg) + ",\"6\"),0)";
        }

    }

}
