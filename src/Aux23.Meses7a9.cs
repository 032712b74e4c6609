namespace GARVINEX
{
    partial class Aux23
    {
        /// <summary>
        /// Writes the column H formulas, all filtered on period 7. The row layout here is repeated
        /// in CI8 and CJ9, so a change to one row must be made in all three methods.
        /// </summary>
        public void CH7()
        {
            // The sheet is found by name, so renaming "IVAM" in the workbook makes this lookup
            // fail with a COM error before any formula is written.
            Microsoft.Office.Interop.Excel.Worksheet oHoja = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            oHoja.get_Range("H5", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"7\"),0)";
            oHoja.get_Range("H6", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"7\"),0)";
            oHoja.get_Range("H7", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"7\"),0)";
            oHoja.get_Range("H8", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"7\"),0)";
            oHoja.get_Range("H9", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + nReg.ToString() + ",CFDIE!$E$2:$E" + nReg.ToString() + ",\"E\",CFDIE!$I$2:$I" + nReg.ToString() + ",\"7\"),0)";
            // Unlike the rows above, this reads the IVAM sheet's own block AD3:AD39 and does not
            // depend on nReg. It counts rows marked "D" in AB with period 7 in AA.
            oHoja.get_Range("H10", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"D\",$AA$3:$AA$39,7),0)";

            // Nets PAGOS column U: rows with E = "I" minus rows with E = "E", both for period 7.
            // SI.ERROR wraps the whole difference, so an error in either sum makes the cell 0.
            oHoja.get_Range("H12", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg.ToString() + ",PAGOS!$E2:$E" + nReg.ToString() + ",\"I\",PAGOS!$I$2:$I" + nReg.ToString() + ",\"7\")-SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg.ToString() + ",PAGOS!$E2:$E" + nReg.ToString() + ",\"E\",PAGOS!$I$2:$I" + nReg.ToString() + ",\"7\"),0)";
            oHoja.get_Range("H13", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + nReg.ToString() + ",PAGOS!$I$2:$I" + nReg.ToString() + ",\"7\"),0)";
            oHoja.get_Range("H14", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + nReg.ToString() + ",PAGOS!$I$2:$I" + nReg.ToString() + ",\"7\"),0)";
            oHoja.get_Range("H15", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + nReg.ToString() + ",PAGOS!$I$2:$I" + nReg.ToString() + ",\"7\"),0)";
            oHoja.get_Range("H16", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + nReg.ToString() + ",CFDIR!$E$2:$E" + nReg.ToString() + ",\"E\",CFDIR!$I$2:$I" + nReg.ToString() + ",\"7\"),0)";
            // Same as row 10's block sum, but it selects rows marked "S" in AB instead of "D".
            oHoja.get_Range("H17", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"S\",$AA$3:$AA$39,7),0)";

            // This adds the four COBROS sums, subtracts CFDIE and adds the block adjustment. For
            // example, H5..H10 = 100, 20, 0, 0, 10, 5 gives 100+20+0+0-10+5 = 115.
            oHoja.get_Range("H19", System.Reflection.Missing.Value).FormulaLocal = "=H5+H6+H7+H8-H9+H10";
            // Payment-side total built the same way as row 19, from rows 12–17.
            oHoja.get_Range("H20", System.Reflection.Missing.Value).FormulaLocal = "=H12+H13+H14+H15-H16+H17";

            // Adds COBROS column O for period 7 to the IVAM block's column AF for rows with AA =
            // "7" and AB = "D". Each part has its own SI.ERROR, so one part failing still leaves
            // the other.
            oHoja.get_Range("H22", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"7\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"7\",$AB$3:$AB$39,\"D\"),0)";
            // Only the first PAGOS sum, the "I" rows, is inside SI.ERROR. The subtracted "E" sum
            // stands outside it, so an error there appears in the cell instead of becoming 0. The
            // AF block sum uses "S" rows.
            oHoja.get_Range("H23", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg.ToString() + ",PAGOS!$E$2:$E" + nReg.ToString() + ",\"I\",PAGOS!$I$2:$I" + nReg.ToString() + ",\"7\"),0)-SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg.ToString() + ",PAGOS!$E$2:$E" + nReg.ToString() + ",\"E\",PAGOS!$I$2:$I" + nReg.ToString() + ",\"7\") + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"7\",$AB$3:$AB$39,\"S\"),0)";
            oHoja.get_Range("H24", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + nReg.ToString() + ",PAGOS!$I$2:$I" + nReg.ToString() + ",\"7\"),0)";
            oHoja.get_Range("H25", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"7\"),0)";
            // H26 is not written by this method, so it keeps whatever the sheet already holds, and
            // a blank cell counts as 0. For example, H22..H26 = 50, 30, 10, 5, blank gives
            // 50-30+10-5-0 = 25.
            oHoja.get_Range("H27", System.Reflection.Missing.Value).FormulaLocal = "=H22-H23+H24-H25-H26";
            // This reads DYP rows 4–49 where column B is "7" and sums column L. The range is fixed
            // and independent of nReg.
            oHoja.get_Range("H28", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,\"7\"),0)";
            // This subtracts row 28 from row 27. Continuing the row 27 example, H28 = 5 gives H29
            // = 20.
            oHoja.get_Range("H29", System.Reflection.Missing.Value).FormulaLocal = "=H27-H28";

            // Rows 32 and 33 sum column X of COBROS and PAGOS for period 7. No total on this sheet
            // written here refers to them.
            oHoja.get_Range("H32", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$X$2:$X" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"7\"),0)";
            oHoja.get_Range("H33", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$X$2:$X" + nReg.ToString() + ",PAGOS!$I$2:$I" + nReg.ToString() + ",\"7\"),0)";
        }

        public void CI8()
        {
            Microsoft.Office.Interop.Excel.Worksheet oHoja = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            // Same COBROS column U sum as row 5 of CH7, bounded by nReg, with criterion "8".
            oHoja.get_Range("I5", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"8\"),0)";
            oHoja.get_Range("I6", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"8\"),0)";
            oHoja.get_Range("I7", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"8\"),0)";
            oHoja.get_Range("I8", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"8\"),0)";
            oHoja.get_Range("I9", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + nReg.ToString() + ",CFDIE!$E$2:$E" + nReg.ToString() + ",\"E\",CFDIE!$I$2:$I" + nReg.ToString() + ",\"8\"),0)";
            // The block criterion here is the number 8 rather than the text "8". Both match a
            // numeric 8 in column AA.
            oHoja.get_Range("I10", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"D\",$AA$3:$AA$39,8),0)";

            oHoja.get_Range("I12", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg.ToString() + ",PAGOS!$E2:$E" + nReg.ToString() + ",\"I\",PAGOS!$I$2:$I" + nReg.ToString() + ",\"8\")-SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg.ToString() + ",PAGOS!$E2:$E" + nReg.ToString() + ",\"E\",PAGOS!$I$2:$I" + nReg.ToString() + ",\"8\"),0)";
            oHoja.get_Range("I13", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + nReg.ToString() + ",PAGOS!$I$2:$I" + nReg.ToString() + ",\"8\"),0)";
            oHoja.get_Range("I14", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + nReg.ToString() + ",PAGOS!$I$2:$I" + nReg.ToString() + ",\"8\"),0)";
            oHoja.get_Range("I15", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + nReg.ToString() + ",PAGOS!$I$2:$I" + nReg.ToString() + ",\"8\"),0)";
            oHoja.get_Range("I16", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + nReg.ToString() + ",CFDIR!$E$2:$E" + nReg.ToString() + ",\"E\",CFDIR!$I$2:$I" + nReg.ToString() + ",\"8\"),0)";
            oHoja.get_Range("I17", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"S\",$AA$3:$AA$39,8),0)";

            oHoja.get_Range("I19", System.Reflection.Missing.Value).FormulaLocal = "=I5+I6+I7+I8-I9+I10";
            oHoja.get_Range("I20", System.Reflection.Missing.Value).FormulaLocal = "=I12+I13+I14+I15-I16+I17";

            oHoja.get_Range("I22", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"8\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"8\",$AB$3:$AB$39,\"D\"),0)";
            // As in CH7, only the "I" part of the PAGOS difference is inside SI.ERROR, and the AF
            // block term uses "S" rows with period "8".
            oHoja.get_Range("I23", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg.ToString() + ",PAGOS!$E$2:$E" + nReg.ToString() + ",\"I\",PAGOS!$I$2:$I" + nReg.ToString() + ",\"8\"),0)-SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg.ToString() + ",PAGOS!$E$2:$E" + nReg.ToString() + ",\"E\",PAGOS!$I$2:$I" + nReg.ToString() + ",\"8\") + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"8\",$AB$3:$AB$39,\"S\"),0)";
            oHoja.get_Range("I24", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + nReg.ToString() + ",PAGOS!$I$2:$I" + nReg.ToString() + ",\"8\"),0)";
            oHoja.get_Range("I25", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"8\"),0)";
            // I26 is left to the sheet's existing content. This method only writes the cells
            // I22–I25 that feed this total.
            oHoja.get_Range("I27", System.Reflection.Missing.Value).FormulaLocal = "=I22-I23+I24-I25-I26";
            oHoja.get_Range("I28", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,\"8\"),0)";
            // The net figure for period 8, computed as I27 minus the DYP amount in I28.
            oHoja.get_Range("I29", System.Reflection.Missing.Value).FormulaLocal = "=I27-I28";

            oHoja.get_Range("I32", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$X$2:$X" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"8\"),0)";
            oHoja.get_Range("I33", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$X$2:$X" + nReg.ToString() + ",PAGOS!$I$2:$I" + nReg.ToString() + ",\"8\"),0)";
        }

        /// <summary>
        /// Writes the column J formulas with the same row layout as CH7, using period 9 in every
        /// criterion.
        /// </summary>
        public void CJ9()
        {
            Microsoft.Office.Interop.Excel.Worksheet oHoja = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            oHoja.get_Range("J5", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"9\"),0)";
            oHoja.get_Range("J6", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"9\"),0)";
            oHoja.get_Range("J7", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"9\"),0)";
            oHoja.get_Range("J8", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"9\"),0)";
            oHoja.get_Range("J9", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + nReg.ToString() + ",CFDIE!$E$2:$E" + nReg.ToString() + ",\"E\",CFDIE!$I$2:$I" + nReg.ToString() + ",\"9\"),0)";
            oHoja.get_Range("J10", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"D\",$AA$3:$AA$39,9),0)";

            // Nets PAGOS column U as "I" rows minus "E" rows for period 9. One SI.ERROR around the
            // difference zeroes the cell if either sum fails.
            oHoja.get_Range("J12", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg.ToString() + ",PAGOS!$E2:$E" + nReg.ToString() + ",\"I\",PAGOS!$I$2:$I" + nReg.ToString() + ",\"9\")-SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg.ToString() + ",PAGOS!$E2:$E" + nReg.ToString() + ",\"E\",PAGOS!$I$2:$I" + nReg.ToString() + ",\"9\"),0)";
            oHoja.get_Range("J13", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + nReg.ToString() + ",PAGOS!$I$2:$I" + nReg.ToString() + ",\"9\"),0)";
            oHoja.get_Range("J14", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + nReg.ToString() + ",PAGOS!$I$2:$I" + nReg.ToString() + ",\"9\"),0)";
            oHoja.get_Range("J15", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + nReg.ToString() + ",PAGOS!$I$2:$I" + nReg.ToString() + ",\"9\"),0)";
            oHoja.get_Range("J16", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + nReg.ToString() + ",CFDIR!$E$2:$E" + nReg.ToString() + ",\"E\",CFDIR!$I$2:$I" + nReg.ToString() + ",\"9\"),0)";
            oHoja.get_Range("J17", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"S\",$AA$3:$AA$39,9),0)";

            // Totals for period 9 follow the same sign pattern as columns H and I: four adds,
            // minus row 9 (or 16), plus row 10 (or 17).
            oHoja.get_Range("J19", System.Reflection.Missing.Value).FormulaLocal = "=J5+J6+J7+J8-J9+J10";
            oHoja.get_Range("J20", System.Reflection.Missing.Value).FormulaLocal = "=J12+J13+J14+J15-J16+J17";

            oHoja.get_Range("J22", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"9\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"9\",$AB$3:$AB$39,\"D\"),0)";
            oHoja.get_Range("J23", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg.ToString() + ",PAGOS!$E$2:$E" + nReg.ToString() + ",\"I\",PAGOS!$I$2:$I" + nReg.ToString() + ",\"9\"),0)-SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg.ToString() + ",PAGOS!$E$2:$E" + nReg.ToString() + ",\"E\",PAGOS!$I$2:$I" + nReg.ToString() + ",\"9\") + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"9\",$AB$3:$AB$39,\"S\"),0)";
            oHoja.get_Range("J24", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + nReg.ToString() + ",PAGOS!$I$2:$I" + nReg.ToString() + ",\"9\"),0)";
            oHoja.get_Range("J25", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"9\"),0)";
            // J26 is read as an input here and is not set by this method, so a blank cell
            // contributes 0.
            oHoja.get_Range("J27", System.Reflection.Missing.Value).FormulaLocal = "=J22-J23+J24-J25-J26";
            // DYP rows 4–49 with column B equal to "9", summing column L.
            oHoja.get_Range("J28", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,\"9\"),0)";
            oHoja.get_Range("J29", System.Reflection.Missing.Value).FormulaLocal = "=J27-J28";

            // Column X sums for period 9 fill the last two rows this method writes.
            oHoja.get_Range("J32", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$X$2:$X" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",\"9\"),0)";
            oHoja.get_Range("J33", System.Reflection.Missing.Value).FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$X$2:$X" + nReg.ToString() + ",PAGOS!$I$2:$I" + nReg.ToString() + ",\"9\"),0)";
        }
    }
}
