/*
 * Fills column C of the IVAM worksheet with Spanish-locale Excel formulas that total amounts from
 * the COBROS, PAGOS, CFDIE, CFDIR and DYP sheets and from the AA:AF block on IVAM itself, then
 * build subtotals and a final balance from those totals. The four methods write the same cells
 * with the same formulas. They differ only in the numeric cutoff applied to the criteria column:
 * CN5 keeps values below 6, CN6 below 7, CN7 below 8 and CN8 below 9. Ranges on COBROS, PAGOS,
 * CFDIE and CFDIR end at the row held in the shared field nReg, which must hold the last data row
 * before any method runs. Each call overwrites the previous formulas, so the method called last
 * decides what IVAM shows.
 */
namespace GARVINEX
{
    partial class Aux23
    {
        /// <summary>
        /// Writes the cumulative set with cutoff "&lt;6". Only rows whose criteria value is
        /// numerically below 6 are summed, which for whole numbers means 1 through 5.
        /// </summary>
        public void CN5()
        {
            // Looked up by name on every call, so this workbook must contain a sheet named IVAM.
            // FormulaLocal text is parsed with the running Excel's language and list separator, so
            // the Spanish names SI.ERROR (IFERROR) and SUMAR.SI.CONJUNTO (SUMIFS) and the comma
            // separators must match that setup.
            Microsoft.Office.Interop.Excel.Worksheet vHoja = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            vHoja.Range["C5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<6\"),0)";
            vHoja.Range["C6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<6\"),0)";
            vHoja.Range["C7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<6\"),0)";
            vHoja.Range["C8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<6\"),0)";
            vHoja.Range["C9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + this.nReg + ",CFDIE!$E$2:$E" + this.nReg + ",\"E\",CFDIE!$I$2:$I" + this.nReg + ",\"<6\"),0)";
            // Unqualified ranges point at IVAM itself, fixed at rows 3 to 39 and independent of
            // nReg. This sums AD where AB is "D" and AA is below 6, and C17 reads the same block
            // for rows tagged "S".
            vHoja.Range["C10"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"D\",$AA$3:$AA$39,\"<6\"),0)";

            // Rows 12 to 17 mirror rows 5 to 10, using PAGOS in place of COBROS, CFDIR in place of
            // CFDIE, and "S" in place of "D".
            vHoja.Range["C12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<6\"),0)";
            vHoja.Range["C13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<6\"),0)";
            vHoja.Range["C14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<6\"),0)";
            vHoja.Range["C15"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<6\"),0)";
            vHoja.Range["C16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + this.nReg + ",CFDIR!$E$2:$E" + this.nReg + ",\"E\",CFDIR!$I$2:$I" + this.nReg + ",\"<6\"),0)";
            vHoja.Range["C17"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"S\",$AA$3:$AA$39,\"<6\"),0)";

            // Side totals: the four sheet sums are added, the CFDI row is subtracted and the IVAM
            // block row is added. For example, C5..C8 = 100, 50, 0, 0 with C9 = 20 and C10 = 5
            // give C19 = 135. C20 applies the same layout to rows 12 to 17.
            vHoja.Range["C19"].FormulaLocal = "=C5+C6+C7+C8-C9+C10";
            vHoja.Range["C20"].FormulaLocal = "=C12+C13+C14+C15-C16+C17";
            // Adds COBROS column O below the cutoff to IVAM column AF for rows tagged "D". Each
            // sum has its own SI.ERROR, so an error in one part becomes 0 without wiping out the
            // other.
            vHoja.Range["C22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<6\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"<6\",$AB$3:$AB$39,\"D\"),0)";
            vHoja.Range["C23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<6\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"<6\",$AB$3:$AB$39,\"S\"),0)";
            // C24 takes column P from PAGOS and C25 takes column P from COBROS, and the two enter
            // C27 with opposite signs.
            vHoja.Range["C24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<6\"),0)";
            vHoja.Range["C25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<6\"),0)";
            // C26 is read here but none of these methods writes it, so whatever it already holds
            // is subtracted. For example, C22 = 300, C23 = 120, C24 = 10, C25 = 40 and an empty
            // C26 give C27 = 150.
            vHoja.Range["C27"].FormulaLocal = "=C22-C23+C24-C25-C26";
            // The DYP ranges use relative references and fixed rows 4 to 49, independent of nReg.
            // The cutoff here applies to column B rather than column I.
            vHoja.Range["C28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,\"<6\"),0)";
            // The final balance is C27 less the DYP total. For example, 150 − 60 = 90.
            vHoja.Range["C29"].FormulaLocal = "=C27-C28";
        }

        /// <summary>
        /// Same cells and formulas as CN5, but with the cutoff raised to "&lt;7", so rows whose
        /// criteria value is 6 are now included as well.
        /// </summary>
        public void CN6()
        {
            Microsoft.Office.Interop.Excel.Worksheet vHoja = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            // Every criterion in this method uses "<7", including those on the IVAM block and on
            // DYP. Any change to the cell layout must be repeated in all four methods to keep them
            // aligned.
            vHoja.Range["C5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<7\"),0)";
            vHoja.Range["C6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<7\"),0)";
            vHoja.Range["C7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<7\"),0)";
            vHoja.Range["C8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<7\"),0)";
            vHoja.Range["C9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + this.nReg + ",CFDIE!$E$2:$E" + this.nReg + ",\"E\",CFDIE!$I$2:$I" + this.nReg + ",\"<7\"),0)";
            vHoja.Range["C10"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"D\",$AA$3:$AA$39,\"<7\"),0)";

            vHoja.Range["C12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<7\"),0)";
            vHoja.Range["C13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<7\"),0)";
            vHoja.Range["C14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<7\"),0)";
            vHoja.Range["C15"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<7\"),0)";
            vHoja.Range["C16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + this.nReg + ",CFDIR!$E$2:$E" + this.nReg + ",\"E\",CFDIR!$I$2:$I" + this.nReg + ",\"<7\"),0)";
            vHoja.Range["C17"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"S\",$AA$3:$AA$39,\"<7\"),0)";

            vHoja.Range["C19"].FormulaLocal = "=C5+C6+C7+C8-C9+C10";
            vHoja.Range["C20"].FormulaLocal = "=C12+C13+C14+C15-C16+C17";
            // As in CN5, COBROS column O is combined with the IVAM AF rows tagged "D", now under
            // "<7".
            vHoja.Range["C22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<7\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"<7\",$AB$3:$AB$39,\"D\"),0)";
            vHoja.Range["C23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<7\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"<7\",$AB$3:$AB$39,\"S\"),0)";
            vHoja.Range["C24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<7\"),0)";
            vHoja.Range["C25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<7\"),0)";
            vHoja.Range["C27"].FormulaLocal = "=C22-C23+C24-C25-C26";
            // DYP keeps its fixed rows 4 to 49 here as well, so adding rows to DYP beyond row 49
            // has no effect on C28.
            vHoja.Range["C28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,\"<7\"),0)";
            vHoja.Range["C29"].FormulaLocal = "=C27-C28";
        }
        /// <summary>
        /// Same layout with the cutoff "&lt;8", which adds rows whose criteria value is 7 to
        /// everything CN6 summed.
        /// </summary>
        public void CN7()
        {
            Microsoft.Office.Interop.Excel.Worksheet vHoja = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            // With nReg = 250 this writes
            // SUMAR.SI.CONJUNTO(COBROS!$U$2:$U250,COBROS!$I$2:$I250,"<8") inside SI.ERROR, and a
            // row with I = 7 now counts.
            vHoja.Range["C5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<8\"),0)";
            vHoja.Range["C6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<8\"),0)";
            vHoja.Range["C7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<8\"),0)";
            vHoja.Range["C8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<8\"),0)";
            vHoja.Range["C9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + this.nReg + ",CFDIE!$E$2:$E" + this.nReg + ",\"E\",CFDIE!$I$2:$I" + this.nReg + ",\"<8\"),0)";
            vHoja.Range["C10"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"D\",$AA$3:$AA$39,\"<8\"),0)";

            vHoja.Range["C12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<8\"),0)";
            vHoja.Range["C13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<8\"),0)";
            vHoja.Range["C14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<8\"),0)";
            vHoja.Range["C15"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<8\"),0)";
            vHoja.Range["C16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + this.nReg + ",CFDIR!$E$2:$E" + this.nReg + ",\"E\",CFDIR!$I$2:$I" + this.nReg + ",\"<8\"),0)";
            vHoja.Range["C17"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"S\",$AA$3:$AA$39,\"<8\"),0)";

            vHoja.Range["C19"].FormulaLocal = "=C5+C6+C7+C8-C9+C10";
            vHoja.Range["C20"].FormulaLocal = "=C12+C13+C14+C15-C16+C17";
            vHoja.Range["C22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<8\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"<8\",$AB$3:$AB$39,\"D\"),0)";
            vHoja.Range["C23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<8\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"<8\",$AB$3:$AB$39,\"S\"),0)";
            vHoja.Range["C24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<8\"),0)";
            vHoja.Range["C25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<8\"),0)";
            // As before, C26 is left as found and subtracted.
            vHoja.Range["C27"].FormulaLocal = "=C22-C23+C24-C25-C26";
            vHoja.Range["C28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,\"<8\"),0)";
            vHoja.Range["C29"].FormulaLocal = "=C27-C28";
        }
        /// <summary>
        /// Widest cutoff of the four, "&lt;9": all rows counted by CN7 plus those whose criteria
        /// value is 8.
        /// </summary>
        public void CN8()
        {
            Microsoft.Office.Interop.Excel.Worksheet vHoja = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            // Calling CN8 and then CN5 leaves the "<6" formulas in place, because each method
            // rewrites every cell it sets.
            vHoja.Range["C5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<9\"),0)";
            vHoja.Range["C6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<9\"),0)";
            vHoja.Range["C7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<9\"),0)";
            vHoja.Range["C8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<9\"),0)";
            vHoja.Range["C9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + this.nReg + ",CFDIE!$E$2:$E" + this.nReg + ",\"E\",CFDIE!$I$2:$I" + this.nReg + ",\"<9\"),0)";
            vHoja.Range["C10"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"D\",$AA$3:$AA$39,\"<9\"),0)";

            vHoja.Range["C12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<9\"),0)";
            vHoja.Range["C13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<9\"),0)";
            vHoja.Range["C14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<9\"),0)";
            vHoja.Range["C15"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<9\"),0)";
            vHoja.Range["C16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + this.nReg + ",CFDIR!$E$2:$E" + this.nReg + ",\"E\",CFDIR!$I$2:$I" + this.nReg + ",\"<9\"),0)";
            vHoja.Range["C17"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"S\",$AA$3:$AA$39,\"<9\"),0)";

            vHoja.Range["C19"].FormulaLocal = "=C5+C6+C7+C8-C9+C10";
            vHoja.Range["C20"].FormulaLocal = "=C12+C13+C14+C15-C16+C17";
            vHoja.Range["C22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<9\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"<9\",$AB$3:$AB$39,\"D\"),0)";
            vHoja.Range["C23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<9\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"<9\",$AB$3:$AB$39,\"S\"),0)";
            vHoja.Range["C24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"<9\"),0)";
            vHoja.Range["C25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"<9\"),0)";
            vHoja.Range["C27"].FormulaLocal = "=C22-C23+C24-C25-C26";
            vHoja.Range["C28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,\"<9\"),0)";
            // C29 depends on every cell written above plus C26. Under automatic calculation Excel
            // recomputes it from those cells, so the order of these assignments does not change
            // the result.
            vHoja.Range["C29"].FormulaLocal = "=C27-C28";
        }
    }
}
