/*
 * Builds the summary column C of the IVAM worksheet as live Excel formulas rather than computed
 * values. Each of CN1 to CN4 writes the same SUMIFS formulas, using their Spanish local names,
 * into C5 through C29. The four methods differ only in the upper bound on the period filter: "<2",
 * "<3", "<4" or "<5". The ranges on COBROS, PAGOS, CFDIE and CFDIR end at row nReg, so that field
 * must hold the last data row before any method runs. Every call overwrites the same cells, so the
 * method that ran last decides what the sheet shows.
 */
using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX {
    partial class Aux23 {
        /// <summary>
        /// Uses the period bound "&lt;2", so only rows whose filter column is below 2 are summed.
        /// The test is "less than" rather than "equal", which makes the sums cumulative. A row with
        /// value 1 is counted here and by CN2 to CN4, while a row with value 3 is counted only by
        /// CN3 and CN4.
        /// </summary>
        public void CN1() {
            // Application.Sheets refers to the active workbook, so a sheet named IVAM must exist
            // there or the lookup fails before any cell is written.
            Excel.Worksheet sht = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            sht.Range["C5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<2\"),0)";
            sht.Range["C6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<2\"),0)";
            sht.Range["C7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<2\"),0)";
            sht.Range["C8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<2\"),0)";
            sht.Range["C9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + nReg + ",CFDIE!$E$2:$E" + nReg + ",\"E\",CFDIE!$I$2:$I" + nReg + ",\"<2\"),0)";
            // These ranges have no sheet prefix, so they point at IVAM itself. They are fixed at
            // rows 3 to 39 whatever nReg is. Column AB picks the "D" rows here and the "S" rows in
            // C17.
            sht.Range["C10"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"D\",$AA$3:$AA$39,\"<2\"),0)";

            sht.Range["C12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<2\"),0)";
            sht.Range["C13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<2\"),0)";
            sht.Range["C14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<2\"),0)";
            sht.Range["C15"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<2\"),0)";
            sht.Range["C16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + nReg + ",CFDIR!$E$2:$E" + nReg + ",\"E\",CFDIR!$I$2:$I" + nReg + ",\"<2\"),0)";
            sht.Range["C17"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"S\",$AA$3:$AA$39,\"<2\"),0)";

            // C19 combines the COBROS side: the four column sums, minus the CFDIE amount, plus the
            // "D" rows on IVAM. For example, with C5 to C8 = 100, 50, 0 and 10, C9 = 20 and C10 =
            // 5, the result is 145. C20 mirrors this for PAGOS, CFDIR and "S".
            sht.Range["C19"].FormulaLocal = "=C5+C6+C7+C8-C9+C10";
            sht.Range["C20"].FormulaLocal = "=C12+C13+C14+C15-C16+C17";

            // Adds the COBROS column O total to IVAM's own AF rows 3 to 39, filtered by AA and by
            // AB = "D". C23 does the same for PAGOS with "S". The AF reference is absolute on rows
            // but relative on the column, while AA and AB are fully absolute.
            sht.Range["C22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<2\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"<2\",$AB$3:$AB$39,\"D\"),0)";
            sht.Range["C23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<2\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"<2\",$AB$3:$AB$39,\"S\"),0)";
            sht.Range["C24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<2\"),0)";
            sht.Range["C25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<2\"),0)";
            // C26 is read here but never written by this method, so whatever value or formula the
            // sheet already holds there feeds C27. For example, C22 = 300, C23 = 120, C24 = 10,
            // C25 = 15 and C26 = 0 give 175.
            sht.Range["C27"].FormulaLocal = "=C22-C23+C24-C25-C26";

            // DYP is summed over fixed rows 4 to 49, filtered on its own column B rather than
            // column I, and nReg is not used. These references carry no $ signs.
            sht.Range["C28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,\"<2\"),0)";
            // For example, C27 = 175 and C28 = 25 leave 150 in C29.
            sht.Range["C29"].FormulaLocal = "=C27-C28";
        }

        /// <summary>
        /// Writes the same layout as CN1 with the bound "&lt;3", so rows with filter value 2 join
        /// the ones CN1 already counts.
        /// </summary>
        public void CN2() {
            Excel.Worksheet sht = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            // Only the criterion text changes between methods. Column letters, row ranges and
            // target cells are repeated literally in all four methods, so a layout change made in
            // one must be copied to the other three.
            sht.Range["C5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<3\"),0)";
            sht.Range["C6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<3\"),0)";
            sht.Range["C7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<3\"),0)";
            sht.Range["C8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<3\"),0)";
            sht.Range["C9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + nReg + ",CFDIE!$E$2:$E" + nReg + ",\"E\",CFDIE!$I$2:$I" + nReg + ",\"<3\"),0)";
            sht.Range["C10"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"D\",$AA$3:$AA$39,\"<3\"),0)";

            sht.Range["C12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<3\"),0)";
            sht.Range["C13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<3\"),0)";
            sht.Range["C14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<3\"),0)";
            sht.Range["C15"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<3\"),0)";
            sht.Range["C16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + nReg + ",CFDIR!$E$2:$E" + nReg + ",\"E\",CFDIR!$I$2:$I" + nReg + ",\"<3\"),0)";
            sht.Range["C17"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"S\",$AA$3:$AA$39,\"<3\"),0)";

            sht.Range["C19"].FormulaLocal = "=C5+C6+C7+C8-C9+C10";
            sht.Range["C20"].FormulaLocal = "=C12+C13+C14+C15-C16+C17";

            sht.Range["C22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<3\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"<3\",$AB$3:$AB$39,\"D\"),0)";
            sht.Range["C23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<3\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"<3\",$AB$3:$AB$39,\"S\"),0)";
            sht.Range["C24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<3\"),0)";
            sht.Range["C25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<3\"),0)";
            sht.Range["C27"].FormulaLocal = "=C22-C23+C24-C25-C26";

            sht.Range["C28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,\"<3\"),0)";
            sht.Range["C29"].FormulaLocal = "=C27-C28";
        }

        /// <summary>
        /// Writes the same layout with the bound "&lt;4", adding rows with filter value 3 to those
        /// CN2 covers.
        /// </summary>
        public void CN3() {
            Excel.Worksheet sht = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            // For example, a COBROS row with I = 3 and U = 40 adds 40 to C5 here and in CN4, but
            // not in CN1 or CN2.
            sht.Range["C5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<4\"),0)";
            sht.Range["C6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<4\"),0)";
            sht.Range["C7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<4\"),0)";
            sht.Range["C8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<4\"),0)";
            sht.Range["C9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + nReg + ",CFDIE!$E$2:$E" + nReg + ",\"E\",CFDIE!$I$2:$I" + nReg + ",\"<4\"),0)";
            sht.Range["C10"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"D\",$AA$3:$AA$39,\"<4\"),0)";

            sht.Range["C12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<4\"),0)";
            sht.Range["C13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<4\"),0)";
            sht.Range["C14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<4\"),0)";
            sht.Range["C15"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<4\"),0)";
            sht.Range["C16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + nReg + ",CFDIR!$E$2:$E" + nReg + ",\"E\",CFDIR!$I$2:$I" + nReg + ",\"<4\"),0)";
            sht.Range["C17"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"S\",$AA$3:$AA$39,\"<4\"),0)";

            sht.Range["C19"].FormulaLocal = "=C5+C6+C7+C8-C9+C10";
            sht.Range["C20"].FormulaLocal = "=C12+C13+C14+C15-C16+C17";


            sht.Range["C22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<4\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"<4\",$AB$3:$AB$39,\"D\"),0)";
            sht.Range["C23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<4\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"<4\",$AB$3:$AB$39,\"S\"),0)";
            sht.Range["C24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<4\"),0)";
            sht.Range["C25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<4\"),0)";
            sht.Range["C27"].FormulaLocal = "=C22-C23+C24-C25-C26";

            sht.Range["C28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,\"<4\"),0)";
            sht.Range["C29"].FormulaLocal = "=C27-C28";
        }

        /// <summary>
        /// Uses the widest bound, "&lt;5", so rows with filter values up to 4 are all included.
        /// </summary>
        public void CN4() {
            Excel.Worksheet sht = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            sht.Range["C5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<5\"),0)";
            sht.Range["C6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<5\"),0)";
            sht.Range["C7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<5\"),0)";
            sht.Range["C8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<5\"),0)";
            sht.Range["C9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + nReg + ",CFDIE!$E$2:$E" + nReg + ",\"E\",CFDIE!$I$2:$I" + nReg + ",\"<5\"),0)";
            sht.Range["C10"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"D\",$AA$3:$AA$39,\"<5\"),0)";

            sht.Range["C12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<5\"),0)";
            sht.Range["C13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<5\"),0)";
            sht.Range["C14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<5\"),0)";
            sht.Range["C15"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<5\"),0)";
            sht.Range["C16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + nReg + ",CFDIR!$E$2:$E" + nReg + ",\"E\",CFDIR!$I$2:$I" + nReg + ",\"<5\"),0)";
            sht.Range["C17"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"S\",$AA$3:$AA$39,\"<5\"),0)";

            sht.Range["C19"].FormulaLocal = "=C5+C6+C7+C8-C9+C10";
            sht.Range["C20"].FormulaLocal = "=C12+C13+C14+C15-C16+C17";

            // The IVAM-local part still stops at row 39, and the COBROS part at nReg. Rows written
            // beyond either limit are not counted, even with the widest bound.
            sht.Range["C22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<5\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"<5\",$AB$3:$AB$39,\"D\"),0)";
            sht.Range["C23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<5\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"<5\",$AB$3:$AB$39,\"S\"),0)";
            sht.Range["C24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + nReg + ",PAGOS!$I$2:$I" + nReg + ",\"<5\"),0)";
            sht.Range["C25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + nReg + ",COBROS!$I$2:$I" + nReg + ",\"<5\"),0)";
            // Uses the same C22 to C26 chain as the other methods, so C26 again comes from the
            // sheet rather than from this code.
            sht.Range["C27"].FormulaLocal = "=C22-C23+C24-C25-C26";

            sht.Range["C28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,\"<5\"),0)";
            // This last write completes the chain. C29 depends on C27 and C28, which depend on the
            // cells written above, and Excel recalculates them from those formulas.
            sht.Range["C29"].FormulaLocal = "=C27-C28";
        }
    }
}
