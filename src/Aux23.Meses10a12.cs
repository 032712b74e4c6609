using Excel = Microsoft.Office.Interop.Excel;
namespace GARVINEX
{
    partial class Aux23
    {
        /// <summary>
        /// Writes column K for month value 10. Only formulas are stored, so the numbers appear when
        /// Excel recalculates, not inside this method.
        /// </summary>
        public void CK10()
        {
            // The sheet is looked up by name, so the call fails if the workbook has no sheet
            // called IVAM. FormulaLocal is used below because the formulas use Spanish function
            // names (SI.ERROR, SUMAR.SI.CONJUNTO), which Excel parses in the user's locale.
            Excel.Worksheet _IAVM = Globals.ThisWorkbook.Application.Sheets["IVAM"];

            // nReg is spliced in as the last row of each range. For example, with nReg 150 the sum
            // range becomes COBROS!$U$2:$U150, and rows past 150 are ignored. SI.ERROR replaces
            // any error result with 0.
            _IAVM.Range["K5"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + nReg + @",COBROS!$I$2:$I" + nReg + @",""10""),0)";
            _IAVM.Range["K6"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + nReg + @",COBROS!$I$2:$I" + nReg + @",""10""),0)";
            _IAVM.Range["K7"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + nReg + @",COBROS!$I$2:$I" + nReg + @",""10""),0)";
            _IAVM.Range["K8"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + nReg + @",COBROS!$I$2:$I" + nReg + @",""10""),0)";
            _IAVM.Range["K9"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + nReg + @",CFDIE!$E$2:$E" + nReg + @",""E"",CFDIE!$I$2:$I" + nReg + @",""10""),0)";
            // Unqualified ranges point at IVAM's own rows 3 to 39. This sums AD where AB is "D"
            // and AA is 10, with the month written as a number rather than as the text "10" used
            // elsewhere.
            _IAVM.Range["K10"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,""D"",$AA$3:$AA$39,10),0)";

            // Nets PAGOS column U for month 10: rows with E equal to "I" minus rows with E equal
            // to "E". For example, 1,000 under "I" and 200 under "E" give 800.
            _IAVM.Range["K12"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg + @",PAGOS!$E2:$E" + nReg + @",""I"",PAGOS!$I$2:$I" + nReg + @",""10"")-SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg + @",PAGOS!$E2:$E" + nReg + @",""E"",PAGOS!$I$2:$I" + nReg + @",""10""),0)";
            _IAVM.Range["K13"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""10""),0)";
            _IAVM.Range["K14"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""10""),0)";
            _IAVM.Range["K15"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""10""),0)";
            _IAVM.Range["K16"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + nReg + @",CFDIR!$E$2:$E" + nReg + @",""E"",CFDIR!$I$2:$I" + nReg + @",""10""),0)";
            // This row uses the same IVAM table as row 10, but selects rows where AB is "S"
            // instead of "D".
            _IAVM.Range["K17"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,""S"",$AA$3:$AA$39,10),0)";

            // Row 19 adds the four COBROS columns, subtracts CFDIE row 9 and adds table row 10.
            // For example, 100+50+0+0-20+5 gives 135. Row 20 does the same with rows 12 to 17.
            _IAVM.Range["K19"].FormulaLocal = @"=K5+K6+K7+K8-K9+K10";
            _IAVM.Range["K20"].FormulaLocal = @"=K12+K13+K14+K15-K16+K17";

            // Adds COBROS column O for the month to IVAM column AF, taking only table rows where
            // AA is "10" and AB is "D".
            _IAVM.Range["K22"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + nReg + @",COBROS!$I$2:$I" + nReg + @",""10""),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,""10"",$AB$3:$AB$39,""D""),0)";
            // Takes the PAGOS "I" minus "E" difference on column O and adds IVAM column AF for
            // table rows marked "S".
            _IAVM.Range["K23"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg + @",PAGOS!$E$2:$E" + nReg + @",""I"",PAGOS!$I$2:$I" + nReg + @",""10""),0)-SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg + @",PAGOS!$E$2:$E" + nReg + @",""E"",PAGOS!$I$2:$I" + nReg + @",""10"") + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,""10"",$AB$3:$AB$39,""S""),0)";
            _IAVM.Range["K24"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""10""),0)";
            _IAVM.Range["K25"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + nReg + @",COBROS!$I$2:$I" + nReg + @",""10""),0)";

            // K26 is read here but no line in this method writes it, so the value already in K26
            // is subtracted. Row 27 then feeds row 29.
            _IAVM.Range["K27"].FormulaLocal = @"=K22-K23+K24-K25-K26";
            // DYP is summed over the fixed rows 4 to 49, not up to nReg. It takes column L where
            // column B is "10", and row 29 subtracts this from row 27.
            _IAVM.Range["K28"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,""10""),0)";
            _IAVM.Range["K29"].FormulaLocal = @"=K27-K28";

            // Rows 32 and 33 are separate from the totals above: they sum column X of COBROS and
            // of PAGOS for the month. No formula here references them.
            _IAVM.Range["K32"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$X$2:$X" + nReg + @",COBROS!$I$2:$I" + nReg + @",""10""),0)";
            _IAVM.Range["K33"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$X$2:$X" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""10""),0)";
        }
        /// <summary>
        /// Writes column L for month value 11, using the same row layout as the column K method.
        /// </summary>
        public void CL11()
        {
            Excel.Worksheet _IAVM = Globals.ThisWorkbook.Application.Sheets["IVAM"];

            // Every criterion in this method reads 11. The cell letter L must also match the
            // letters inside the sum formulas of rows 19, 20, 27 and 29.
            _IAVM.Range["L5"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + nReg + @",COBROS!$I$2:$I" + nReg + @",""11""),0)";
            _IAVM.Range["L6"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + nReg + @",COBROS!$I$2:$I" + nReg + @",""11""),0)";
            _IAVM.Range["L7"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + nReg + @",COBROS!$I$2:$I" + nReg + @",""11""),0)";
            _IAVM.Range["L8"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + nReg + @",COBROS!$I$2:$I" + nReg + @",""11""),0)";
            _IAVM.Range["L9"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + nReg + @",CFDIE!$E$2:$E" + nReg + @",""E"",CFDIE!$I$2:$I" + nReg + @",""11""),0)";
            _IAVM.Range["L10"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,""D"",$AA$3:$AA$39,11),0)";

            _IAVM.Range["L12"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg + @",PAGOS!$E2:$E" + nReg + @",""I"",PAGOS!$I$2:$I" + nReg + @",""11"")-SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg + @",PAGOS!$E2:$E" + nReg + @",""E"",PAGOS!$I$2:$I" + nReg + @",""11""),0)";
            _IAVM.Range["L13"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""11""),0)";
            _IAVM.Range["L14"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""11""),0)";
            _IAVM.Range["L15"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""11""),0)";
            _IAVM.Range["L16"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + nReg + @",CFDIR!$E$2:$E" + nReg + @",""E"",CFDIR!$I$2:$I" + nReg + @",""11""),0)";
            _IAVM.Range["L17"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,""S"",$AA$3:$AA$39,11),0)";

            _IAVM.Range["L19"].FormulaLocal = @"=L5+L6+L7+L8-L9+L10";
            _IAVM.Range["L20"].FormulaLocal = @"=L12+L13+L14+L15-L16+L17";

            _IAVM.Range["L22"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + nReg + @",COBROS!$I$2:$I" + nReg + @",""11""),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,""11"",$AB$3:$AB$39,""D""),0)";
            _IAVM.Range["L23"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg + @",PAGOS!$E$2:$E" + nReg + @",""I"",PAGOS!$I$2:$I" + nReg + @",""11""),0)-SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg + @",PAGOS!$E$2:$E" + nReg + @",""E"",PAGOS!$I$2:$I" + nReg + @",""11"") + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,""11"",$AB$3:$AB$39,""S""),0)";
            _IAVM.Range["L24"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""11""),0)";
            _IAVM.Range["L25"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + nReg + @",COBROS!$I$2:$I" + nReg + @",""11""),0)";

            // As in column K, L26 is read without being written here, so its current sheet value
            // is subtracted.
            _IAVM.Range["L27"].FormulaLocal = @"=L22-L23+L24-L25-L26";
            _IAVM.Range["L28"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,""11""),0)";
            _IAVM.Range["L29"].FormulaLocal = @"=L27-L28";

            _IAVM.Range["L32"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$X$2:$X" + nReg + @",COBROS!$I$2:$I" + nReg + @",""11""),0)";
            _IAVM.Range["L33"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$X$2:$X" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""11""),0)";
        }
        /// <summary>
        /// Writes column M for month value 12, using the same row layout as columns K and L.
        /// </summary>
        public void CM12()
        {
            Excel.Worksheet _IAVM = Globals.ThisWorkbook.Application.Sheets["IVAM"];

            _IAVM.Range["M5"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + nReg + @",COBROS!$I$2:$I" + nReg + @",""12""),0)";
            _IAVM.Range["M6"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + nReg + @",COBROS!$I$2:$I" + nReg + @",""12""),0)";
            _IAVM.Range["M7"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + nReg + @",COBROS!$I$2:$I" + nReg + @",""12""),0)";
            _IAVM.Range["M8"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + nReg + @",COBROS!$I$2:$I" + nReg + @",""12""),0)";
            _IAVM.Range["M9"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + nReg + @",CFDIE!$E$2:$E" + nReg + @",""E"",CFDIE!$I$2:$I" + nReg + @",""12""),0)";
            // The IVAM table lookup again uses the bare number 12 for AA, while the COBROS and
            // PAGOS filters use the text "12".
            _IAVM.Range["M10"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,""D"",$AA$3:$AA$39,12),0)";

            _IAVM.Range["M12"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg + @",PAGOS!$E2:$E" + nReg + @",""I"",PAGOS!$I$2:$I" + nReg + @",""12"")-SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg + @",PAGOS!$E2:$E" + nReg + @",""E"",PAGOS!$I$2:$I" + nReg + @",""12""),0)";
            _IAVM.Range["M13"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""12""),0)";
            _IAVM.Range["M14"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""12""),0)";
            _IAVM.Range["M15"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""12""),0)";
            _IAVM.Range["M16"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + nReg + @",CFDIR!$E$2:$E" + nReg + @",""E"",CFDIR!$I$2:$I" + nReg + @",""12""),0)";
            _IAVM.Range["M17"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,""S"",$AA$3:$AA$39,12),0)";

            _IAVM.Range["M19"].FormulaLocal = @"=M5+M6+M7+M8-M9+M10";
            _IAVM.Range["M20"].FormulaLocal = @"=M12+M13+M14+M15-M16+M17";

            _IAVM.Range["M22"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + nReg + @",COBROS!$I$2:$I" + nReg + @",""12""),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,""12"",$AB$3:$AB$39,""D""),0)";
            _IAVM.Range["M23"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg + @",PAGOS!$E$2:$E" + nReg + @",""I"",PAGOS!$I$2:$I" + nReg + @",""12""),0)-SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg + @",PAGOS!$E$2:$E" + nReg + @",""E"",PAGOS!$I$2:$I" + nReg + @",""12"") + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,""12"",$AB$3:$AB$39,""S""),0)";
            _IAVM.Range["M24"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""12""),0)";
            _IAVM.Range["M25"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + nReg + @",COBROS!$I$2:$I" + nReg + @",""12""),0)";

            // M26 is subtracted as it stands on the sheet, because this method does not set it.
            _IAVM.Range["M27"].FormulaLocal = @"=M22-M23+M24-M25-M26";
            _IAVM.Range["M28"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,""12""),0)";
            _IAVM.Range["M29"].FormulaLocal = @"=M27-M28";

            // These last two rows give the column X totals for December-value 12 rows of COBROS
            // and PAGOS. Nothing in this method depends on them.
            _IAVM.Range["M32"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$X$2:$X" + nReg + @",COBROS!$I$2:$I" + nReg + @",""12""),0)";
            _IAVM.Range["M33"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$X$2:$X" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""12""),0)";
        }
    }
}
