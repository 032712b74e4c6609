/*
 * Fills the block C5:F12 of the MONITOR sheet with Excel formulas for one chosen period, picked by
 * calling one of M1 to M12, where Mn works for period n. Each method clears the block and
 * unprotects ISRM and IVAM. It then runs the matching Aux19 method and writes rows 5 to 8, runs
 * the matching Aux23 calls and writes rows 9 to 11, sets row 12, and protects both sheets again.
 * Column C mostly sums ledger rows (CFDIN, PAGOS, COBROS) whose criterion equals n, and column D
 * sums those below n+1. Columns E and F apply the same two tests to rows 4 or 5 to 49 of DYP. The
 * only state the methods share is the three sheet handles and the row limit nReg.
 */
using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    /// <summary>
    /// Twelve methods, M1 to M12, differ only in the period number, the ISRM and IVAM column they
    /// read (B for M1 up to M for M12), the Aux19 and Aux23 methods they call, and row 12 in M12.
    /// Each starts by clearing C5:F12, so a later call replaces whatever an earlier call wrote into
    /// that block.
    /// </summary>
    class Aux24
    {
        /// <summary>
        /// h19 is ISRM, h23 is IVAM and h24 is MONITOR. The methods write formulas and values only
        /// into h24; h19 and h23 are only unprotected and protected again around the Aux19 and
        /// Aux23 calls.
        /// </summary>
        Excel.Worksheet h19, h23, h24;
        /// <summary>
        /// Last row of the CFDIN, PAGOS and COBROS ranges, which always start at row 2. It is read
        /// each time a formula string is built, so a caller can change it after construction and
        /// before an Mn call. With the default 10000, a range reads PAGOS!Q2:Q10000; ledger rows
        /// below nReg are not summed.
        /// </summary>
        public int nReg;

        /// <summary>
        /// Application.Sheets refers to the sheets of the active workbook, so the three lookups by
        /// name run against that workbook at construction time and throw if a sheet with that name
        /// is missing.
        /// </summary>
        public Aux24()
        {
            nReg = 10000;
            h19 = Globals.ThisWorkbook.Application.Sheets["ISRM"];
            h23 = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            h24 = Globals.ThisWorkbook.Application.Sheets["MONITOR"];
        }

        public void M1()
        {
            // Clears values and formulas but keeps formatting. This matters because some cells are
            // never written later, such as E8, E11, D12 and F12 in M1. They must end up blank
            // rather than keep formulas left from an earlier call for another period.
            h24.Range["C5:F12"].ClearContents();
            // ISRM stays unprotected from here until the Protect call at the end. Nothing restores
            // it on failure, so an exception thrown in between leaves the sheet unprotected.
            // Unprotect and Protect take the same argument; if the two were changed apart, the
            // next Unprotect would fail on the sheet this method locked.
            h19.Unprotect(4954);

            // A new Aux19 is created on every call. Its period method, CB here and CC to CM in M2
            // to M12, runs while ISRM is unprotected and before C5 and D5 are pointed at ISRM.
            Aux19 o19 = new Aux19();
            o19.CB(); //ISR F de commun que s'usa al KILOMBO 2

            // C5 and D5 both read ISRM row 21 directly, so the single-period and cumulative
            // columns show the same figure in row 5. The column moves one step right per period:
            // B21 here, C21 in M2, and M21 in M12.
            h24.Range["C5"].FormulaLocal = "=ISRM!B21"; h24.Range["D5"].FormulaLocal = "=ISRM!B21";
            // SUMAR.SI.CONJUNTO is the Spanish-locale name of SUMIFS, which FormulaLocal accepts
            // because it parses in the user's language. It adds G from DYP rows 5 to 49 whose B
            // value passes "<2". With B = 1, 2, 3 and G = 100, 200, 300 the result is 100. The $
            // signs keep the references absolute. E5 and F5 use the same cumulative test.
            h24.Range["E5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<2\")";
            h24.Range["F5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<2\")";

            // With nReg at 10000 this expands to a sum over CFDIN!AF2: AF10000 for rows where
            // column E equals 1. The next line, D6, tests column AR instead of E. As a result, the
            // single-period and cumulative figures in row 6 can select rows by different CFDIN
            // columns.
            h24.Range["C6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!E2: E" + nReg + ", 1)"; 
            h24.Range["D6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!AR2: AR" + nReg + ", \"<2\")";
            // E6 uses the exact value 1 and F6 uses "<2" on DYP column H. For criterion values 1
            // to 12, the two tests select the same rows in period 1. From M2 on they differ.
            h24.Range["E6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,1)";
            h24.Range["F6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<2\")";

            h24.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",1)";
            h24.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<2\")";
            // Row 7 adds three separate SUMIFS, one each for DYP columns I, J and K. The ranges
            // start at row 4, one row above every other DYP range in this block, so DYP row 4
            // counts only in row 7. For example, a row with B = 1, I = 10, J = 5 and K = 0 adds 15
            // to E7.
            h24.Range["E7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,1)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,1)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,1)";
            h24.Range["F7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<2\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<2\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<2\")";

            // Row 8 applies the column-Q test of row 7 to COBROS instead of PAGOS. E8 is never
            // written, so it stays blank after the clear.
            h24.Range["C8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",1)";
            h24.Range["D8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<2\")";
            // Every Mn points F8 at the fixed cell RET!D9, whatever the period.
            h24.Range["F8"].FormulaLocal = "=RET!D9";

            // IVAM is unprotected only now, after rows 5 to 8 are written, and stays unprotected
            // until the final Protect. It is under the same rule as ISRM: the same argument is
            // used for unprotecting and protecting, and the sheet stays unprotected if anything
            // throws before the end.
            h23.Unprotect(4954);
            // Two separate Aux23 instances run CB1 and then CN1, both before C9 is pointed at IVAM
            // row 27.
            Aux23 o23 = new Aux23();
            Aux23 o23n = new Aux23();
            o23.CB1(); //fins a 2020
            o23n.CN1(); //neutralitzada IEPS fins a 2020

            // C9 takes the period's IVAM column (B27 here, M27 in M12). D9 reads the fixed cell
            // N27 in every method.
            h24.Range["C9"].FormulaLocal = "=IVAM!B27";
            h24.Range["D9"].FormulaLocal = "=IVAM!N27";
            // In SUMIFS the quoted criterion "1" matches cells equal to the number 1, just as the
            // unquoted 1 in other rows does. F9 uses "<2" over the same DYP column L.
            h24.Range["E9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"1\")";
            h24.Range["F9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"<2\")";

            // Row 10 mirrors row 7 with PAGOS column P in place of Q, still grouped by column I.
            h24.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",1)";
            h24.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<2\")";
            // DYP column M alone, over rows 5 to 49, with exact and cumulative tests like row 9.
            h24.Range["E10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"1\")";
            h24.Range["F10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"<2\")";

            // Row 11 mirrors row 8 with COBROS column P. E11 stays blank, and F11 reads the fixed
            // cell RET!D17 in every method.
            h24.Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",1)";
            h24.Range["D11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<2\")";
            h24.Range["F11"].FormulaLocal = "=RET!D17";

            // C12 and E12 hold a literal 0, and D12 and F12 stay blank. Only M12 writes formulas
            // into row 12.
            h24.Range["C12"].Value = 0;
            h24.Range["E12"].Value = 0;

            // Both sheets are protected again with the argument used to unprotect them. This runs
            // only when every step above has completed.
            h19.Protect(4954);
            h23.Protect(4954);
        }

        /// <summary>
        /// Builds the block for period 2: exact tests use 2 and cumulative tests use "&lt;3". For
        /// example, PAGOS rows with I = 1, 2, 3 and Q = 50, 70, 90 give C7 = 70 and D7 = 50 + 70 =
        /// 120.
        /// </summary>
        public void M2()
        {
            // The clear removes the period-1 formulas before the period-2 ones are written.
            h24.Range["C5:F12"].ClearContents();
            h19.Unprotect(4954);

            Aux19 o19 = new Aux19();
            o19.CC(); //ISR F de commun que s'usa al KILOMBO 2

            // ISRM column C, one column right of M1's column B.
            h24.Range["C5"].FormulaLocal = "=ISRM!C21"; h24.Range["D5"].FormulaLocal = "=ISRM!C21";
            h24.Range["E5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<3\")";
            h24.Range["F5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<3\")";

            h24.Range["C6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!E2: E" + nReg + ", 2)";
            h24.Range["D6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!AR2: AR" + nReg + ", \"<3\")";
            h24.Range["E6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,2)";
            h24.Range["F6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<3\")";

            h24.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",2)";
            h24.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<3\")";
            h24.Range["E7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,2)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,2)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,2)";
            h24.Range["F7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<3\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<3\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<3\")";

            h24.Range["C8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",2)";
            h24.Range["D8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<3\")";
            h24.Range["F8"].FormulaLocal = "=RET!D9";

            h23.Unprotect(4954);
            // Here a single Aux23 instance runs CC2 and then CN2. The other methods create a
            // second instance for the CN call.
            Aux23 o23 = new Aux23();
            o23.CC2(); //fins a 2020
            o23.CN2(); //neutralitzada IEPS fins a 2020

            // The IVAM column is C for period 2. D9 still reads N27.
            h24.Range["C9"].FormulaLocal = "=IVAM!C27";
            h24.Range["D9"].FormulaLocal = "=IVAM!N27";
            h24.Range["E9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"2\")";
            h24.Range["F9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"<3\")";

            h24.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",2)";
            h24.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<3\")";
            h24.Range["E10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"2\")";
            h24.Range["F10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"<3\")";

            h24.Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",2)";
            h24.Range["D11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<3\")";
            h24.Range["F11"].FormulaLocal = "=RET!D17";

            h24.Range["C12"].Value = 0;
            h24.Range["E12"].Value = 0;

            h19.Protect(4954);
            h23.Protect(4954);
        }

        /// <summary>
        /// Builds the block for period 3: exact tests use 3 and cumulative tests use "&lt;4". For
        /// example, DYP rows with B = 2, 3, 4, 5 and H = 10, 20, 30, 40 give E6 = 20 and F6 = 10 +
        /// 20 = 30.
        /// </summary>
        public void M3()
        {
            h24.Range["C5:F12"].ClearContents();
            h19.Unprotect(4954);

            Aux19 o19 = new Aux19();
            // Aux19's CD runs for period 3, matching ISRM column D read on the next line.
            o19.CD();

            h24.Range["C5"].FormulaLocal = "=ISRM!D21"; h24.Range["D5"].FormulaLocal = "=ISRM!D21";
            h24.Range["E5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<4\")";
            h24.Range["F5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<4\")";

            h24.Range["C6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!E2: E" + nReg + ", 3)";
            h24.Range["D6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!AR2: AR" + nReg + ", \"<4\")";
            h24.Range["E6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,3)";
            h24.Range["F6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<4\")";

            h24.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",3)";
            h24.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<4\")";
            h24.Range["E7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,3)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,3)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,3)";
            h24.Range["F7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<4\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<4\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<4\")";

            h24.Range["C8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",3)";
            h24.Range["D8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<4\")";
            h24.Range["F8"].FormulaLocal = "=RET!D9";

            h23.Unprotect(4954);
            // Aux23's CD3 runs on one instance and CN3 on another, as in M1.
            Aux23 o23 = new Aux23();
            Aux23 o23n = new Aux23();
            o23.CD3();
            o23n.CN3();

            // IVAM column D for period 3.
            h24.Range["C9"].FormulaLocal = "=IVAM!D27";
            h24.Range["D9"].FormulaLocal = "=IVAM!N27";
            h24.Range["E9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"3\")";
            h24.Range["F9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"<4\")";

            h24.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",3)";
            h24.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<4\")";
            h24.Range["E10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"3\")";
            h24.Range["F10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"<4\")";

            h24.Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",3)";
            h24.Range["D11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<4\")";
            h24.Range["F11"].FormulaLocal = "=RET!D17";

            h24.Range["C12"].Value = 0;
            h24.Range["E12"].Value = 0;

            h19.Protect(4954);
            h23.Protect(4954);
        }

        /// <summary>
        /// Builds the block for period 4 with exact test 4 and cumulative test "&lt;5". For
        /// example, COBROS rows with I = 3, 4, 4 and P = 5, 6, 7 give C11 = 13 and D11 = 18.
        /// </summary>
        public void M4()
        {
            h24.Range["C5:F12"].ClearContents();
            h19.Unprotect(4954);

            Aux19 o19 = new Aux19();
            o19.CE();

            // ISRM column E for period 4. Aux19's CE runs on the line above.
            h24.Range["C5"].FormulaLocal = "=ISRM!E21"; h24.Range["D5"].FormulaLocal = "=ISRM!E21";
            h24.Range["E5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<5\")";
            h24.Range["F5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<5\")";

            h24.Range["C6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!E2: E" + nReg + ", 4)";
            h24.Range["D6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!AR2: AR" + nReg + ", \"<5\")";
            h24.Range["E6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,4)";
            h24.Range["F6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<5\")";

            h24.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",4)";
            h24.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<5\")";
            h24.Range["E7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,4)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,4)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,4)";
            h24.Range["F7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<5\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<5\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<5\")";

            h24.Range["C8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",4)";
            h24.Range["D8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<5\")";
            h24.Range["F8"].FormulaLocal = "=RET!D9";

            h23.Unprotect(4954);
            Aux23 o23 = new Aux23();
            Aux23 o23n = new Aux23();
            o23.CE4(); //fins a 2020
            o23n.CN4(); //neutralitzada IEPS fins a 2020

            // IVAM column E for period 4.
            h24.Range["C9"].FormulaLocal = "=IVAM!E27";
            h24.Range["D9"].FormulaLocal = "=IVAM!N27";
            h24.Range["E9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"4\")";
            h24.Range["F9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"<5\")";

            h24.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",4)";
            h24.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<5\")";
            h24.Range["E10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"4\")";
            h24.Range["F10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"<5\")";

            h24.Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",4)";
            h24.Range["D11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<5\")";
            h24.Range["F11"].FormulaLocal = "=RET!D17";

            h24.Range["C12"].Value = 0;
            h24.Range["E12"].Value = 0;

            h19.Protect(4954);
            h23.Protect(4954);
        }

        /// <summary>
        /// Builds the block for period 5 with exact test 5 and cumulative test "&lt;6". For
        /// example, DYP rows with B = 1, 5, 6 and L = 4, 9, 2 give E9 = 9 and F9 = 13. The row with
        /// B = 6 is outside both tests.
        /// </summary>
        public void M5()
        {
            h24.Range["C5:F12"].ClearContents();
            h19.Unprotect(4954);

            Aux19 o19 = new Aux19();
            o19.CF();

            // ISRM column F pairs with Aux19's CF and IVAM column F (C9).
            h24.Range["C5"].FormulaLocal = "=ISRM!F21"; h24.Range["D5"].FormulaLocal = "=ISRM!F21";
            h24.Range["E5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<6\")";
            h24.Range["F5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<6\")";

            h24.Range["C6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!E2: E" + nReg + ", 5)";
            h24.Range["D6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!AR2: AR" + nReg + ", \"<6\")";
            h24.Range["E6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,5)";
            h24.Range["F6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<6\")";

            h24.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",5)";
            h24.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<6\")";
            h24.Range["E7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,5)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,5)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,5)";
            h24.Range["F7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<6\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<6\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<6\")";

            h24.Range["C8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",5)";
            h24.Range["D8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<6\")";
            h24.Range["F8"].FormulaLocal = "=RET!D9";

            h23.Unprotect(4954);
            Aux23 o23 = new Aux23();
            Aux23 o23n = new Aux23();
            o23.CF5(); //fins a 2020
            o23n.CN5(); //neutralitzada IEPS fins a 2020

            // IVAM column F for period 5.
            h24.Range["C9"].FormulaLocal = "=IVAM!F27";
            h24.Range["D9"].FormulaLocal = "=IVAM!N27";
            h24.Range["E9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"5\")";
            h24.Range["F9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"<6\")";

            h24.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",5)";
            h24.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<6\")";
            h24.Range["E10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"5\")";
            h24.Range["F10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"<6\")";

            h24.Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",5)";
            h24.Range["D11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<6\")";
            h24.Range["F11"].FormulaLocal = "=RET!D17";

            h24.Range["C12"].Value = 0;
            h24.Range["E12"].Value = 0;

            h19.Protect(4954);
            h23.Protect(4954);
        }

        /// <summary>
        /// Builds the block for period 6 with exact test 6 and cumulative test "&lt;7". For
        /// example, CFDIN rows with E = 6, 6 and AF = 100, 40 give C6 = 140. D6 instead totals AF
        /// for rows whose AR value is below 7.
        /// </summary>
        public void M6()
        {
            h24.Range["C5:F12"].ClearContents();
            h19.Unprotect(4954);

            //ISR CONCEPTES FISCALS DIMERCANTILS COMUNS, TAMBÉ UTILITZATS PEL VBA KILOMBO 2
            Aux19 o19 = new Aux19();
            o19.CG();

            // ISRM column G for period 6.
            h24.Range["C5"].FormulaLocal = "=ISRM!G21"; h24.Range["D5"].FormulaLocal = "=ISRM!G21";
            h24.Range["E5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<7\")";
            h24.Range["F5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<7\")";

            h24.Range["C6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!E2: E" + nReg + ", 6)";
            h24.Range["D6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!AR2: AR" + nReg + ", \"<7\")";
            h24.Range["E6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,6)";
            h24.Range["F6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<7\")";

            h24.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",6)";
            h24.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<7\")";
            h24.Range["E7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,6)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,6)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,6)";
            h24.Range["F7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<7\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<7\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<7\")";

            h24.Range["C8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",6)";
            h24.Range["D8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<7\")";
            h24.Range["F8"].FormulaLocal = "=RET!D9";

            h23.Unprotect(4954);
            Aux23 o23 = new Aux23();
            Aux23 o23n = new Aux23();
            o23.CG6(); //fins a 2020
            o23n.CN6(); //neutralitzada IEPS fins a 2020

            // IVAM column G for period 6.
            h24.Range["C9"].FormulaLocal = "=IVAM!G27";
            h24.Range["D9"].FormulaLocal = "=IVAM!N27";
            h24.Range["E9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"6\")";
            h24.Range["F9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"<7\")";

            h24.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",6)";
            h24.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<7\")";
            h24.Range["E10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"6\")";
            h24.Range["F10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"<7\")";

            h24.Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",6)";
            h24.Range["D11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<7\")";
            h24.Range["F11"].FormulaLocal = "=RET!D17";

            h24.Range["C12"].Value = 0;
            h24.Range["E12"].Value = 0;

            h19.Protect(4954);
            h23.Protect(4954);
        }

        /// <summary>
        /// Builds the block for period 7 with exact test 7 and cumulative test "&lt;8". For
        /// example, DYP row 4 with B = 7 and I = 30 adds 30 to E7 and F7 but nothing to rows 5, 6,
        /// 9 or 10.
        /// </summary>
        public void M7()
        {
            h24.Range["C5:F12"].ClearContents();
            h19.Unprotect(4954);

            Aux19 o19 = new Aux19();
            o19.CH();

            // ISRM column H for period 7. Aux19's CH runs just before.
            h24.Range["C5"].FormulaLocal = "=ISRM!H21"; h24.Range["D5"].FormulaLocal = "=ISRM!H21";
            h24.Range["E5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<8\")";
            h24.Range["F5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<8\")";

            h24.Range["C6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!E2: E" + nReg + ", 7)";
            h24.Range["D6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!AR2: AR" + nReg + ", \"<8\")";
            h24.Range["E6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,7)";
            h24.Range["F6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<8\")";

            h24.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",7)";
            h24.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<8\")";
            h24.Range["E7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,7)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,7)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,7)";
            h24.Range["F7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<8\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<8\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<8\")";

            h24.Range["C8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",7)";
            h24.Range["D8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<8\")";
            h24.Range["F8"].FormulaLocal = "=RET!D9";

            h23.Unprotect(4954);
            Aux23 o23 = new Aux23();
            Aux23 o23n = new Aux23();
            o23.CH7(); //fins a 2020
            o23n.CN7(); //neutralitzada IEPS fins a 2020

            // IVAM column H for period 7.
            h24.Range["C9"].FormulaLocal = "=IVAM!H27";
            h24.Range["D9"].FormulaLocal = "=IVAM!N27";
            h24.Range["E9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"7\")";
            h24.Range["F9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"<8\")";

            h24.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",7)";
            h24.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<8\")";
            h24.Range["E10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"7\")";
            h24.Range["F10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"<8\")";

            h24.Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",7)";
            h24.Range["D11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<8\")";
            h24.Range["F11"].FormulaLocal = "=RET!D17";

            h24.Range["C12"].Value = 0;
            h24.Range["E12"].Value = 0;

            h19.Protect(4954);
            h23.Protect(4954);
        }

        /// <summary>
        /// Builds the block for period 8 with exact test 8 and cumulative test "&lt;9". For
        /// example, PAGOS rows with I = 7, 8, 9 and P = 1, 2, 3 give C10 = 2 and D10 = 3.
        /// </summary>
        public void M8()
        {
            h24.Range["C5:F12"].ClearContents();
            h19.Unprotect(4954);

            Aux19 o19 = new Aux19();
            o19.CI();

            h24.Range["C5"].FormulaLocal = "=ISRM!I21"; h24.Range["D5"].FormulaLocal = "=ISRM!I21";
            h24.Range["E5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<9\")";
            h24.Range["F5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<9\")";

            h24.Range["C6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!E2: E" + nReg + ", 8)";
            h24.Range["D6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!AR2: AR" + nReg + ", \"<9\")";
            h24.Range["E6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,8)";
            h24.Range["F6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<9\")";

            h24.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",8)";
            h24.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<9\")";
            h24.Range["E7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,8)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,8)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,8)";
            h24.Range["F7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<9\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<9\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<9\")";

            h24.Range["C8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",8)";
            h24.Range["D8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<9\")";
            h24.Range["F8"].FormulaLocal = "=RET!D9";

            h23.Unprotect(4954);
            Aux23 o23 = new Aux23();
            Aux23 o23n = new Aux23();
            o23.CI8(); //fins a 2020
            o23n.CN8(); //neutralitzada IEPS fins a 2020

            h24.Range["C9"].FormulaLocal = "=IVAM!I27";
            h24.Range["D9"].FormulaLocal = "=IVAM!N27";
            h24.Range["E9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"8\")";
            h24.Range["F9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"<9\")";

            h24.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",8)";
            h24.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<9\")";
            h24.Range["E10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"8\")";
            h24.Range["F10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"<9\")";

            h24.Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",8)";
            h24.Range["D11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<9\")";
            h24.Range["F11"].FormulaLocal = "=RET!D17";

            h24.Range["C12"].Value = 0;
            h24.Range["E12"].Value = 0;

            h19.Protect(4954);
            h23.Protect(4954);
        }

        public void M9()
        {
            h24.Range["C5:F12"].ClearContents();
            h19.Unprotect(4954);

            Aux19 o19 = new Aux19();
            o19.CJ();

            // ISRM column J for period 9.
            h24.Range["C5"].FormulaLocal = "=ISRM!J21"; h24.Range["D5"].FormulaLocal = "=ISRM!J21";
            h24.Range["E5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<10\")";
            h24.Range["F5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<10\")";

            h24.Range["C6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!E2: E" + nReg + ", 9)";
            h24.Range["D6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!AR2: AR" + nReg + ", \"<10\")";
            h24.Range["E6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,9)";
            h24.Range["F6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<10\")";

            h24.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",9)";
            h24.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<10\")";
            h24.Range["E7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,9)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,9)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,9)";
            h24.Range["F7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<10\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<10\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<10\")";

            h24.Range["C8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",9)";
            h24.Range["D8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<10\")";
            h24.Range["F8"].FormulaLocal = "=RET!D9";

            h23.Unprotect(4954);
            Aux23 o23 = new Aux23();
            Aux23 o23n = new Aux23();
            o23.CJ9(); //fins a 2020
            o23n.CN9(); //neutralitzada IEPS fins a 2020

            // IVAM column J for period 9.
            h24.Range["C9"].FormulaLocal = "=IVAM!J27";
            h24.Range["D9"].FormulaLocal = "=IVAM!N27";
            h24.Range["E9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"9\")";
            h24.Range["F9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"<10\")";

            h24.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",9)";
            h24.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<10\")";
            h24.Range["E10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"9\")";
            h24.Range["F10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"<10\")";

            h24.Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",9)";
            h24.Range["D11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<10\")";
            h24.Range["F11"].FormulaLocal = "=RET!D17";

            h24.Range["C12"].Value = 0;
            h24.Range["E12"].Value = 0;

            h19.Protect(4954);
            h23.Protect(4954);
        }

        /// <summary>
        /// Builds the block for period 10 with exact test 10 and cumulative test "&lt;11". For
        /// example, COBROS rows with I = 2, 10, 11 and Q = 3, 4, 5 give C8 = 4 and D8 = 7.
        /// </summary>
        public void M10()
        {
            h24.Range["C5:F12"].ClearContents();
            h19.Unprotect(4954);

            Aux19 o19 = new Aux19();
            o19.CK();

            // ISRM column K for period 10. Aux19's CK runs just before.
            h24.Range["C5"].FormulaLocal = "=ISRM!K21"; h24.Range["D5"].FormulaLocal = "=ISRM!K21";
            h24.Range["E5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<11\")";
            h24.Range["F5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<11\")";

            h24.Range["C6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!E2: E" + nReg + ", 10)";
            h24.Range["D6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!AR2: AR" + nReg + ", \"<11\")";
            h24.Range["E6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,10)";
            h24.Range["F6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<11\")";

            h24.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",10)";
            h24.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<11\")";
            h24.Range["E7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,10)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,10)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,10)";
            h24.Range["F7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<11\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<11\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<11\")";

            h24.Range["C8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",10)";
            h24.Range["D8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<11\")";
            h24.Range["F8"].FormulaLocal = "=RET!D9";

            h23.Unprotect(4954);
            Aux23 o23 = new Aux23();
            Aux23 o23n = new Aux23();
            o23.CK10(); //fins a 2020
            o23n.CN10(); //neutralitzada IEPS fins a 2020

            // IVAM column K for period 10. E9 uses the quoted criterion "10".
            h24.Range["C9"].FormulaLocal = "=IVAM!K27";
            h24.Range["D9"].FormulaLocal = "=IVAM!N27";
            h24.Range["E9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"10\")";
            h24.Range["F9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"<11\")";

            h24.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",10)";
            h24.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<11\")";
            h24.Range["E10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"10\")";
            h24.Range["F10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"<11\")";

            h24.Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",10)";
            h24.Range["D11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<11\")";
            h24.Range["F11"].FormulaLocal = "=RET!D17";

            h24.Range["C12"].Value = 0;
            h24.Range["E12"].Value = 0;

            h19.Protect(4954);
            h23.Protect(4954);
        }

        /// <summary>
        /// Builds the block for period 11 with exact test 11 and cumulative test "&lt;12". For
        /// example, DYP rows with B = 11, 12 and M = 6, 7 give E10 = 6 and F10 = 6.
        /// </summary>
        public void M11()
        {
            h24.Range["C5:F12"].ClearContents();
            h19.Unprotect(4954);

            Aux19 o19 = new Aux19();
            o19.CL();

            // ISRM column L for period 11.
            h24.Range["C5"].FormulaLocal = "=ISRM!L21"; h24.Range["D5"].FormulaLocal = "=ISRM!L21";
            h24.Range["E5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<12\")";
            h24.Range["F5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<12\")";

            h24.Range["C6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!E2: E" + nReg + ", 11)";
            h24.Range["D6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!AR2: AR" + nReg + ", \"<12\")";
            h24.Range["E6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,11)";
            h24.Range["F6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<12\")";

            h24.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",11)";
            h24.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<12\")";
            h24.Range["E7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,11)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,11)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,11)";
            h24.Range["F7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<12\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<12\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<12\")";

            h24.Range["C8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",11)";
            h24.Range["D8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<12\")";
            h24.Range["F8"].FormulaLocal = "=RET!D9";

            h23.Unprotect(4954);
            Aux23 o23 = new Aux23();
            Aux23 o23n = new Aux23();
            o23.CL11(); //fins a 2020
            o23n.CN11(); //neutralitzada IEPS fins a 2020

            // IVAM column L for period 11.
            h24.Range["C9"].FormulaLocal = "=IVAM!L27";
            h24.Range["D9"].FormulaLocal = "=IVAM!N27";
            h24.Range["E9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"11\")";
            h24.Range["F9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"<12\")";

            h24.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",11)";
            h24.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<12\")";
            h24.Range["E10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"11\")";
            h24.Range["F10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"<12\")";

            h24.Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",11)";
            h24.Range["D11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<12\")";
            h24.Range["F11"].FormulaLocal = "=RET!D17";

            h24.Range["C12"].Value = 0;
            h24.Range["E12"].Value = 0;

            h19.Protect(4954);
            h23.Protect(4954);
        }

        /// <summary>
        /// Builds the block for period 12 with exact test 12 and cumulative test "&lt;13". Unlike
        /// M1 to M11, it fills C12 and E12 with formulas. For example, DYP rows with B = 1 and 12
        /// and G = 5 and 7 give E5 = F5 = 12.
        /// </summary>
        public void M12()
        {
            h24.Range["C5:F12"].ClearContents();
            h19.Unprotect(4954);

            Aux19 o19 = new Aux19();
            o19.CM();

            // ISRM column M, the last of the B to M run, for period 12.
            h24.Range["C5"].FormulaLocal = "=ISRM!M21"; h24.Range["D5"].FormulaLocal = "=ISRM!M21";
            h24.Range["E5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<13\")";
            h24.Range["F5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,\"<13\")";

            h24.Range["C6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!E2: E" + nReg + ", 12)";
            h24.Range["D6"].FormulaLocal = "= SUMAR.SI.CONJUNTO(CFDIN!AF2: AF" + nReg + ", CFDIN!AR2: AR" + nReg + ", \"<13\")";
            h24.Range["E6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,12)";
            h24.Range["F6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<13\")";

            h24.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",12)";
            h24.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<13\")";
            h24.Range["E7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,12)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,12)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,12)";
            h24.Range["F7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<13\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<13\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<13\")";

            h24.Range["C8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",12)";
            h24.Range["D8"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<13\")";
            h24.Range["F8"].FormulaLocal = "=RET!D9";

            h23.Unprotect(4954);
            Aux23 o23 = new Aux23();
            Aux23 o23n = new Aux23();
            o23.CM12(); //fins a 2020
            o23n.CN12(); //neutralitzada IEPS fins a 2020

            // IVAM column M for period 12. D9 still reads N27.
            h24.Range["C9"].FormulaLocal = "=IVAM!M27";
            h24.Range["D9"].FormulaLocal = "=IVAM!N27";
            h24.Range["E9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"12\")";
            h24.Range["F9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!L5: L49, DYP!B5: B49, \"<13\")";

            h24.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",12)";
            h24.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<13\")";
            h24.Range["E10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"12\")";
            h24.Range["F10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M5: M49, DYP!B5: B49, \"<13\")";

            h24.Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",12)";
            h24.Range["D11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<13\")";
            h24.Range["F11"].FormulaLocal = "=RET!D17";

            // C12 reads ISRA!D30, a sheet referenced nowhere else in this class. If ISRA is
            // missing, only this formula is affected, not the sheet lookups in the constructor.
            h24.Range["C12"].FormulaLocal = "=ISRA!D30";
            // Sums DYP column G for rows whose B value is exactly 13, one past the twelve period
            // numbers used elsewhere. D12 and F12 stay blank after the clear.
            h24.Range["E12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,13)";

            // Both sheets are protected again as in every other method, after row 12 is set.
            h19.Protect(4954);
            h23.Protect(4954);
        }
    }
}
