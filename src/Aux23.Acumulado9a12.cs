/*
 * Rewrites the formulas in column C of the IVAM worksheet so that its totals add up everything
 * below a chosen cutoff value. Each of the four methods writes the same set of Spanish-locale
 * SUMIFS formulas (SUMAR.SI.CONJUNTO wrapped in SI.ERROR) over the COBROS, PAGOS, CFDIE, CFDIR and
 * DYP sheets and over a table on IVAM itself. The methods differ only in the "less than" threshold
 * on the filter columns, plus the C28 formula in CN12. The shared field nReg sets the last row of
 * every range read from COBROS, PAGOS, CFDIE and CFDIR. Every method writes into the same cells,
 * so whichever one ran last decides what the sheet shows.
 */
using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    internal partial class Aux23
    {
        /// <summary>
        /// Last row of the ranges read from COBROS, PAGOS, CFDIE and CFDIR. With 10000, "$U$2:$U" +
        /// nReg becomes "$U$2:$U10000", which covers rows 2 to 10000, so rows past nReg are
        /// ignored. The field is read when each method runs, so changing it before a call changes
        /// the formulas that call writes.
        /// </summary>
        public int nReg = 10000;

        /// <summary>
        /// Writes the IVAM totals with the cutoff "&lt;10", so a row with 9 in its filter column
        /// counts and one with 10 does not. The sum is cumulative over every lower value, not a
        /// single value.
        /// </summary>
        public void CN9()
        {
            // The Sheets indexer looks the sheet up by name, so the call fails if the workbook has
            // no sheet named IVAM.
            Excel.Worksheet IVAM = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            // FormulaLocal parses the text using the language and separators of Excel's current
            // locale. These strings use Spanish function names and commas between arguments, so
            // they parse correctly only under a locale with both. SI.ERROR turns any error from
            // the sum into 0.
            IVAM.Range["C5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<10""),0)";
            IVAM.Range["C6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<10""),0)";
            IVAM.Range["C7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<10""),0)";
            IVAM.Range["C8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<10""),0)";
            IVAM.Range["C9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + nReg + @",CFDIE!$E$2:$E" + nReg + @",""E"",CFDIE!$I$2:$I" + nReg + @",""<10""),0)";
            // Unqualified ranges refer to IVAM itself, because the formula lives on that sheet.
            // Rows 3 to 39 of AD are summed where AB is "D" and AA is below the cutoff. These
            // bounds are fixed and do not follow nReg.
            IVAM.Range["C10"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,""D"",$AA$3:$AA$39,""<10""),0)";

            // Same pattern as C5 to C10, but reading PAGOS and CFDIR. C17 selects the rows marked
            // "S" on IVAM instead of "D".
            IVAM.Range["C12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U"+nReg +",PAGOS!$I$2:$I" + nReg + @",""<10""),0)";
            IVAM.Range["C13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<10""),0)";
            IVAM.Range["C14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<10""),0)";
            IVAM.Range["C15"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<10""),0)";
            IVAM.Range["C16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + nReg + @",CFDIR!$E$2:$E" + nReg + @",""E"",CFDIR!$I$2:$I" + nReg + @",""<10""),0)";
            IVAM.Range["C17"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,""S"",$AA$3:$AA$39,""<10""),0)";

            // C19 and C20 each add four column sums, subtract the CFDI amount in C9 or C16, and
            // add the IVAM-table amount in C10 or C17.
            IVAM.Range["C19"].FormulaLocal = "=C5+C6+C7+C8-C9+C10";
            IVAM.Range["C20"].FormulaLocal = "=C12+C13+C14+C15-C16+C17";

            // Adds two sums: COBROS column O below the cutoff, and IVAM column AF where AA is
            // below the cutoff and AB is "D". C23 mirrors this with PAGOS and "S".
            IVAM.Range["C22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<10""),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,""<10"",$AB$3:$AB$39,""D""),0)";
            IVAM.Range["C23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<10""),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,""<10"",$AB$3:$AB$39,""S""),0)";
            // C24 reads column P from PAGOS, and C25 reads the same column from COBROS.
            IVAM.Range["C24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<10""),0)";
            IVAM.Range["C25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<10""),0)";

            // C26 is used here but no method writes it, so whatever that cell already holds feeds
            // into the result.
            IVAM.Range["C27"].FormulaLocal = "=C22-C23+C24-C25-C26";
            // DYP uses the fixed rows 4 to 49, filtered on column B rather than column I.
            IVAM.Range["C28"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,""<10""),0)";
            // Final figure: the C27 result minus the DYP amount in C28.
            IVAM.Range["C29"].FormulaLocal = "=C27-C28";
        }

        /// <summary>
        /// Same layout as CN9, with cutoff "&lt;11": rows whose filter value is 10 are now included
        /// as well.
        /// </summary>
        public void CN10()
        {
            Excel.Worksheet IVAM = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            // Only the criterion text changes from CN9. Ranges, cells and total formulas are
            // identical, so a change to one method's layout has to be repeated in all four.
            IVAM.Range["C5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<11""),0)";
            IVAM.Range["C6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<11""),0)";
            IVAM.Range["C7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<11""),0)";
            IVAM.Range["C8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<11""),0)";
            IVAM.Range["C9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + nReg + @",CFDIE!$E$2:$E" + nReg + @",""E"",CFDIE!$I$2:$I" + nReg + @",""<11""),0)";
            IVAM.Range["C10"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,""D"",$AA$3:$AA$39,""<11""),0)";

            IVAM.Range["C12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<11""),0)";
            IVAM.Range["C13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<11""),0)";
            IVAM.Range["C14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<11""),0)";
            IVAM.Range["C15"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<11""),0)";
            IVAM.Range["C16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + nReg + @",CFDIR!$E$2:$E" + nReg + @",""E"",CFDIR!$I$2:$I" + nReg + @",""<11""),0)";
            IVAM.Range["C17"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,""S"",$AA$3:$AA$39,""<11""),0)";

            IVAM.Range["C19"].FormulaLocal = "=C5+C6+C7+C8-C9+C10";
            IVAM.Range["C20"].FormulaLocal = "=C12+C13+C14+C15-C16+C17";

            IVAM.Range["C22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<11""),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,""<11"",$AB$3:$AB$39,""D""),0)";
            IVAM.Range["C23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<11""),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,""<11"",$AB$3:$AB$39,""S""),0)";
            IVAM.Range["C24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<11""),0)";
            IVAM.Range["C25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<11""),0)";

            IVAM.Range["C27"].FormulaLocal = "=C22-C23+C24-C25-C26";
            IVAM.Range["C28"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,""<11""),0)";
            IVAM.Range["C29"].FormulaLocal = "=C27-C28";
        }

        /// <summary>
        /// Same layout as CN9, with cutoff "&lt;12".
        /// </summary>
        public void CN11()
        {
            Excel.Worksheet IVAM = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            IVAM.Range["C5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<12""),0)";
            IVAM.Range["C6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<12""),0)";
            IVAM.Range["C7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<12""),0)";
            IVAM.Range["C8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<12""),0)";
            IVAM.Range["C9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + nReg + @",CFDIE!$E$2:$E" + nReg + @",""E"",CFDIE!$I$2:$I" + nReg + @",""<12""),0)";
            IVAM.Range["C10"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,""D"",$AA$3:$AA$39,""<12""),0)";

            IVAM.Range["C12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<12""),0)";
            IVAM.Range["C13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<12""),0)";
            IVAM.Range["C14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<12""),0)";
            IVAM.Range["C15"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<12""),0)";
            IVAM.Range["C16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + nReg + @",CFDIR!$E$2:$E" + nReg + @",""E"",CFDIR!$I$2:$I" + nReg + @",""<12""),0)";
            IVAM.Range["C17"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,""S"",$AA$3:$AA$39,""<12""),0)";

            IVAM.Range["C19"].FormulaLocal = "=C5+C6+C7+C8-C9+C10";
            IVAM.Range["C20"].FormulaLocal = "=C12+C13+C14+C15-C16+C17";

            IVAM.Range["C22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<12""),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,""<12"",$AB$3:$AB$39,""D""),0)";
            IVAM.Range["C23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<12""),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,""<12"",$AB$3:$AB$39,""S""),0)";
            IVAM.Range["C24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<12""),0)";
            IVAM.Range["C25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<12""),0)";

            IVAM.Range["C27"].FormulaLocal = "=C22-C23+C24-C25-C26";
            IVAM.Range["C28"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,""<12""),0)";
            IVAM.Range["C29"].FormulaLocal = "=C27-C28";
        }

        /// <summary>
        /// Same layout as CN9, with cutoff "&lt;13", except that C28 drops its DYP filter.
        /// </summary>
        public void CN12()
        {
            Excel.Worksheet IVAM = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            IVAM.Range["C5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<13""),0)";
            IVAM.Range["C6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<13""),0)";
            IVAM.Range["C7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<13""),0)";
            IVAM.Range["C8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<13""),0)";
            IVAM.Range["C9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + nReg + @",CFDIE!$E$2:$E" + nReg + @",""E"",CFDIE!$I$2:$I" + nReg + @",""<13""),0)";
            IVAM.Range["C10"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,""D"",$AA$3:$AA$39,""<13""),0)";

            IVAM.Range["C12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<13""),0)";
            IVAM.Range["C13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<13""),0)";
            IVAM.Range["C14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<13""),0)";
            IVAM.Range["C15"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<13""),0)";
            IVAM.Range["C16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + nReg + @",CFDIR!$E$2:$E" + nReg + @",""E"",CFDIR!$I$2:$I" + nReg + @",""<13""),0)";
            IVAM.Range["C17"].FormulaLocal = @"=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,""S"",$AA$3:$AA$39,""<13""),0)";

            IVAM.Range["C19"].FormulaLocal = "=C5+C6+C7+C8-C9+C10";
            IVAM.Range["C20"].FormulaLocal = "=C12+C13+C14+C15-C16+C17";

            IVAM.Range["C22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<13""),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,""<13"",$AB$3:$AB$39,""D""),0)";
            IVAM.Range["C23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<13""),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,""<13"",$AB$3:$AB$39,""S""),0)";
            IVAM.Range["C24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + nReg + @",PAGOS!$I$2:$I" + nReg + @",""<13""),0)";
            IVAM.Range["C25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + nReg + @",COBROS!$I$2:$I" + nReg + @",""<13""),0)";

            IVAM.Range["C27"].FormulaLocal = "=C22-C23+C24-C25-C26";
            // No criterion is applied, so every row from 4 to 49 of DYP column L is summed
            // whatever column B holds. Nor is the sum wrapped in SI.ERROR, so an error in that
            // range shows in C28 and flows on into C29.
            IVAM.Range["C28"].FormulaLocal = "=SUMA(DYP!L4:L49)";
            // C29 again subtracts C28 from C27, so in this method it subtracts the whole DYP
            // column total.
            IVAM.Range["C29"].FormulaLocal = "=C27-C28";
        }
    }
}
