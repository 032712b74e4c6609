using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    /// <summary>
    /// Fills the IVAM sheet with SUMIFS formulas, one column per month: CB1 writes column B for
    /// month 1, CC2 column C for month 2, CD3 column D for month 3. The three methods differ
    /// only in the column letter and the month number used as the criterion.
    /// </summary>
    partial class Aux23
    {

        public void CB1()
        {
            // Application.Sheets resolves against the active workbook. If no sheet named IVAM
            // exists there, the indexer throws a COM exception before any cell is written.
            Excel.Worksheet IVAM = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            // Obra 1
            IVAM.Range["B5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"1\"),0)";
            // FormulaLocal parses the text in the user's Excel language, so the Spanish function
            // names and comma separators only work under a matching locale.
            IVAM.Range["B6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"1\"),0)";
            IVAM.Range["B7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"1\"),0)";
            IVAM.Range["B8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"1\"),0)";
            IVAM.Range["B9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + this.nReg + ",CFDIE!$E$2:$E" + this.nReg + ",\"E\",CFDIE!$I$2:$I" + this.nReg + ",\"1\"),0)";
            // Unqualified ranges point at IVAM itself, over fixed rows 3–39 that do not depend on
            // nReg. The criterion is the bare number 1 rather than the string "1"; SUMIFS coerces
            // criteria, so either form matches cells holding 1.
            IVAM.Range["B10"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"D\",$AA$3:$AA$39,1),0)";
            
            // Nets two sums of PAGOS column U: rows with E = "I" minus rows with E = "E". If they
            // total 500 and 120, the cell shows 380. One SI.ERROR wraps the whole difference, so
            // an error in either sum turns the cell into 0.
            IVAM.Range["B12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + this.nReg + ",PAGOS!$E2:$E" + this.nReg + ",\"I\",PAGOS!$I$2:$I" + this.nReg + ",\"1\")-SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + this.nReg + ",PAGOS!$E2:$E" + this.nReg + ",\"E\",PAGOS!$I$2:$I" + this.nReg + ",\"1\"),0)";
            IVAM.Range["B13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"1\"),0)";
            IVAM.Range["B14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"1\"),0)";
            IVAM.Range["B15"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"1\"),0)";
            
            IVAM.Range["B16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + this.nReg + ",CFDIR!$E$2:$E" + this.nReg + ",\"E\",CFDIR!$I$2:$I" + this.nReg + ",\"1\"),0)";
            // Same IVAM block as B10, but matching "S" in column AB instead of "D".
            IVAM.Range["B17"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"S\",$AA$3:$AA$39,1),0)";
            // Totales
            IVAM.Range["B19"].FormulaLocal = "=B5+B6+B7+B8-B9+B10";
            // Mirrors B19 for the PAGOS side: four sums, minus the CFDIR amount, plus the IVAM "S"
            // amount.
            IVAM.Range["B20"].FormulaLocal = "=B12+B13+B14+B15-B16+B17";

            // Sección acreditables
            IVAM.Range["B22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"1\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"1\",$AB$3:$AB$39,\"D\"),0)";
            // PAGOS column O, "I" rows minus "E" rows, plus IVAM column AF where AA is 1 and AB is
            // "S". The AF range has no $ before the column letter, unlike the AA and AB ranges.
            IVAM.Range["B23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + this.nReg + ",PAGOS!$E$2:$E" + this.nReg + ",\"I\",PAGOS!$I$2:$I" + this.nReg + ",\"1\"),0)-SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + this.nReg + ",PAGOS!$E$2:$E" + this.nReg + ",\"E\",PAGOS!$I$2:$I" + this.nReg + ",\"1\") + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"1\",$AB$3:$AB$39,\"S\"),0)";
            // B24 sums PAGOS column P and B25 sums COBROS column P, both for criterion 1. They
            // enter B27 with opposite signs.
            IVAM.Range["B24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"1\"),0)";
            IVAM.Range["B25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"1\"),0)";
            // Totales
            IVAM.Range["B27"].FormulaLocal = "=B22-B23+B24-B25-B26";
            // Uses DYP's fixed rows 4–49, not nReg, and filters on DYP column B instead of column
            // I.
            IVAM.Range["B28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,\"1\"),0)";
            // For example, B27 = 1,000 and B28 = 300 give 700.
            IVAM.Range["B29"].FormulaLocal = "=B27-B28";
            // Totales de saldo
            IVAM.Range["B32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$X$2:X" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"1\"),0)";
            // Rows 32 and 33 hold the column X sums for COBROS and PAGOS. Rows 30 and 31 are not
            // written.
            IVAM.Range["B33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$X$2:$X" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"1\"),0)";
        }
        /// <summary>
        /// Writes the same layout into column C with criterion 2 throughout, including the numeric
        /// 2 in the IVAM-block criteria. Any change to the row layout has to be repeated in all
        /// three methods, or the columns stop lining up.
        /// </summary>
        public void CC2()
        {
            // Looked up again per call; the worksheet reference is not kept between methods.
            Excel.Worksheet IVAM = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            // Obra 2
            IVAM.Range["C5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"2\"),0)";
            IVAM.Range["C6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"2\"),0)";
            IVAM.Range["C7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"2\"),0)";
            IVAM.Range["C8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"2\"),0)";
            IVAM.Range["C9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + this.nReg + ",CFDIE!$E$2:$E" + this.nReg + ",\"E\",CFDIE!$I$2:$I" + this.nReg + ",\"2\"),0)";
            // Tests IVAM AA3:AA39 against the number 2, together with AB = "D".
            IVAM.Range["C10"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"D\",$AA$3:$AA$39,2),0)";
            
            // Criterion "2" appears in both halves of the difference; changing only one would net
            // figures from different groups.
            IVAM.Range["C12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + this.nReg + ",PAGOS!$E2:$E" + this.nReg + ",\"I\",PAGOS!$I$2:$I" + this.nReg + ",\"2\")-SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + this.nReg + ",PAGOS!$E2:$E" + this.nReg + ",\"E\",PAGOS!$I$2:$I" + this.nReg + ",\"2\"),0)";
            IVAM.Range["C13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"2\"),0)";
            IVAM.Range["C14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"2\"),0)";
            IVAM.Range["C15"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"2\"),0)";
            
            IVAM.Range["C16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + this.nReg + ",CFDIR!$E$2:$E" + this.nReg + ",\"E\",CFDIR!$I$2:$I" + this.nReg + ",\"2\"),0)";
            IVAM.Range["C17"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"S\",$AA$3:$AA$39,2),0)";
            // Totales
            IVAM.Range["C19"].FormulaLocal = "=C5+C6+C7+C8-C9+C10";
            // The totals reference only column C cells, so column C computes independently of
            // columns B and D.
            IVAM.Range["C20"].FormulaLocal = "=C12+C13+C14+C15-C16+C17";

            // Sección acreditables
            IVAM.Range["C22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"2\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"2\",$AB$3:$AB$39,\"D\"),0)";
            // Same structure as B23; every criterion, including the AF term, uses 2.
            IVAM.Range["C23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + this.nReg + ",PAGOS!$E$2:$E" + this.nReg + ",\"I\",PAGOS!$I$2:$I" + this.nReg + ",\"2\"),0)-SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + this.nReg + ",PAGOS!$E$2:$E" + this.nReg + ",\"E\",PAGOS!$I$2:$I" + this.nReg + ",\"2\") + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"2\",$AB$3:$AB$39,\"S\"),0)";
            IVAM.Range["C24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"2\"),0)";
            IVAM.Range["C25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"2\"),0)";
            // Totales
            IVAM.Range["C27"].FormulaLocal = "=C22-C23+C24-C25-C26";
            // Sums DYP column L where DYP column B is 2, over the same fixed 4–49 rows.
            IVAM.Range["C28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,\"2\"),0)";
            IVAM.Range["C29"].FormulaLocal = "=C27-C28";
            // The COBROS and PAGOS column X sums for criterion 2.
            IVAM.Range["C32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$X$2:$X" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"2\"),0)";
            IVAM.Range["C33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$X$2:$X" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"2\"),0)";
        }
        /// <summary>
        /// Column D with criterion 3. The formulas differ from the other methods only in column
        /// letter and criterion, so a cell written here always lands in the same row as its
        /// counterpart in B and C.
        /// </summary>
        public void CD3()
        {
            Excel.Worksheet IVAM = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            // Obra 3
            IVAM.Range["D5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$U$2:$U" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"3\"),0)";
            IVAM.Range["D6"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$T$2:$T" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"3\"),0)";
            IVAM.Range["D7"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$S$2:$S" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"3\"),0)";
            IVAM.Range["D8"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$R$2:$R" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"3\"),0)";
            IVAM.Range["D9"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$N$2:$N" + this.nReg + ",CFDIE!$E$2:$E" + this.nReg + ",\"E\",CFDIE!$I$2:$I" + this.nReg + ",\"3\"),0)";
            // Numeric criterion 3 against IVAM column AA, with AB = "D".
            IVAM.Range["D10"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"D\",$AA$3:$AA$39,3),0)";
            
            // Net PAGOS column U for criterion 3: "I" rows minus "E" rows, wrapped as a whole in
            // SI.ERROR.
            IVAM.Range["D12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + this.nReg + ",PAGOS!$E2:$E" + this.nReg + ",\"I\",PAGOS!$I$2:$I" + this.nReg + ",\"3\")-SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U" + this.nReg + ",PAGOS!$E2:$E" + this.nReg + ",\"E\",PAGOS!$I$2:$I" + this.nReg + ",\"3\"),0)";
            IVAM.Range["D13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"3\"),0)";
            IVAM.Range["D14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"3\"),0)";
            IVAM.Range["D15"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"3\"),0)";
            
            IVAM.Range["D16"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + this.nReg + ",CFDIR!$E$2:$E" + this.nReg + ",\"E\",CFDIR!$I$2:$I" + this.nReg + ",\"3\"),0)";
            IVAM.Range["D17"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO($AD$3:$AD$39,$AB$3:$AB$39,\"S\",$AA$3:$AA$39,3),0)";
            // Totales
            IVAM.Range["D19"].FormulaLocal = "=D5+D6+D7+D8-D9+D10";
            IVAM.Range["D20"].FormulaLocal = "=D12+D13+D14+D15-D16+D17";

            // Sección acreditables
            IVAM.Range["D22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$O$2:$O" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"3\"),0) + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"3\",$AB$3:$AB$39,\"D\"),0)";
            // PAGOS column O net of "E" rows, plus IVAM column AF for AA = 3 and AB = "S".
            IVAM.Range["D23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + this.nReg + ",PAGOS!$E$2:$E" + this.nReg + ",\"I\",PAGOS!$I$2:$I" + this.nReg + ",\"3\"),0)-SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O" + this.nReg + ",PAGOS!$E$2:$E" + this.nReg + ",\"E\",PAGOS!$I$2:$I" + this.nReg + ",\"3\") + SI.ERROR(SUMAR.SI.CONJUNTO(AF$3:$AF$39,$AA$3:$AA$39,\"3\",$AB$3:$AB$39,\"S\"),0)";
            IVAM.Range["D24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"3\"),0)";
            IVAM.Range["D25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$P$2:$P" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"3\"),0)";
            // Totales
            IVAM.Range["D27"].FormulaLocal = "=D22-D23+D24-D25-D26";
            // DYP rows 4–49 where column B is 3; adding more DYP rows past 49 would not be
            // counted.
            IVAM.Range["D28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!L4:L49,DYP!B4:B49,\"3\"),0)";
            IVAM.Range["D29"].FormulaLocal = "=D27-D28";
            // Column X sums for criterion 3 from COBROS and then PAGOS, with the same nReg bound
            // as the other sources.
            IVAM.Range["D32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(COBROS!$X$2:$X" + this.nReg + ",COBROS!$I$2:$I" + this.nReg + ",\"3\"),0)";
            IVAM.Range["D33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(PAGOS!$X$2:$X" + this.nReg + ",PAGOS!$I$2:$I" + this.nReg + ",\"3\"),0)";
        }
    }
}
