/*
 * Writes a twelve-month calculation into the ISRM sheet of the host workbook, with one method per
 * month: column B for month 1 through column M for month 12. Each method fills rows 5 to 24 of its
 * column with locale-language formulas. These pull monthly sums from the CFDIE, CFDIC, COBROS and
 * DYP sheets and a factor from FUTI, keep running totals, apply the rate in tasa and subtract
 * earlier amounts. From month 2 on, rows 11, 15, 20 and 23 add the cell to their left, so a
 * column's totals are complete only once every earlier column has been written. The two fields are
 * the only shared state: nReg sets where the CFDIE, CFDIC and COBROS ranges end, and tasa is
 * copied into row 17 of every column.
 */
using Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    /// <summary>
    /// Keeps no reference to the sheet between calls; each method looks up ISRM again and
    /// overwrites only its own column, so a method can be rerun alone and running it twice leaves
    /// the same formulas.
    /// </summary>
    internal class Aux19
    {
        /// <summary>
        /// Rate multiplied in row 18 of every column. Changing it affects the sheet only after the
        /// methods run again, because the cells get the number itself, not a link to this field.
        /// </summary>
        public double tasa = 0.3;
        /// <summary>
        /// Last row of the CFDIE, CFDIC and COBROS ranges, spliced into the formula text, so with
        /// 10000 a range reads $P$2:$P10000. Rows below it are not summed, and the DYP ranges
        /// ignore this field.
        /// </summary>
        public int nReg = 10000;
        /// <summary>
        /// Month 1. Its running-total rows 11, 15, 20 and 23 start from this column's own values
        /// instead of adding a column to the left, so it seeds every cumulative chain in columns C
        /// through M.
        /// </summary>
        public void CB()
        {
            // The sheet is fetched by name on each call; the rest of the method writes only to
            // column B of it.
            Worksheet worksheet = Globals.ThisWorkbook.Application.Sheets["ISRM"];
            worksheet.Range["B5"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() +
                ",CFDIE!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIE!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"01\"),0)";
            // Same sum over CFDIC, then multiplied by -1, so it enters the row 10 total as a
            // subtraction: 400 summed here shows as -400.
            worksheet.Range["B6"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$P$2:$P" + nReg.ToString() +
                ",CFDIC!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIC!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"01\"),0)*-1";

            // Adds rows 5 to 9; rows 7 to 9 are not written by this class, so anything placed
            // there by hand or by other code is included.
            worksheet.Range["B10"].FormulaLocal =
                "=SUMA(B5:B9)";
            // Starts the running total of row 10; column C adds its own row 10 to this cell.
            worksheet.Range["B11"].FormulaLocal =
                "=B10";
            // Picks FUTI E8 when FUTI E9 is at least this month number 1, else C8 when FUTI C9 is
            // at least 1, else D8, and rounds it to four decimals. Example: E9=0 and C9=3 give C8.
            worksheet.Range["B12"].FormulaLocal =
                "=DECIMAL(SI(FUTI!$E$9>=1,FUTI!$E$8,SI(FUTI!$C$9>=1,FUTI!$C$8,FUTI!$D$8)),4)";
            // Running total times the chosen factor; text or an error in either cell gives 0 here
            // instead of spreading down the column.
            worksheet.Range["B13"].FormulaLocal =
                "=SI.ERROR(B11*B12,0)";
            // Row 14 is never written by this class, so it is this month's input cell; this starts
            // its running total.
            worksheet.Range["B15"].FormulaLocal =
                "=B14";
            // Subtracts the running total of row 14 and floors the result at zero: 1000 and 200
            // give 800, while 200 and 1000 give 0 instead of -800.
            worksheet.Range["B16"].FormulaLocal =
                "=SI((B13-B15)<0,0,(B13-B15))";
            // Assigning a double to FormulaLocal stores a constant rather than a formula; the same
            // constant goes into row 17 of all twelve columns.
            worksheet.Range["B17"].FormulaLocal =
                 tasa;
            // TRUNCAR drops the decimals: 833.5 × 0.3 = 250.05 becomes 250. With tasa at 0.3 and
            // row 16 never below zero, the product is never negative.
            worksheet.Range["B18"].FormulaLocal =
                "=TRUNCAR(B16*B17,0)";
            // This sums COBROS column Q where column I equals the month number 1. There is no
            // SI.ERROR, so an error in the range shows in this cell and in every cell that depends
            // on it.
            worksheet.Range["B19"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(COBROS!$Q$2:$Q" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",1)";
            // Starts the running total of row 19 that columns C onward add to.
            worksheet.Range["B20"].FormulaLocal =
                "=B19";
            // No floor at zero here, unlike row 16, so a larger running total in row 20 makes this
            // cell negative: 240 minus 300 gives -60.
            worksheet.Range["B21"].FormulaLocal =
                "=B18-B20";
            // Sums DYP column G over rows 5 to 49 where column B is 1. This range is fixed and
            // does not follow nReg.
            worksheet.Range["B22"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,1)";
            // Starts the running total of row 22.
            worksheet.Range["B23"].FormulaLocal =
                "=B22";
            // Result after the row 23 total is taken off; an error in rows 21 or 23 shows as 0
            // here.
            worksheet.Range["B24"].FormulaLocal =
                "=SI.ERROR(B21-B23,0)";
        }
        /// <summary>
        /// Month 2, and the pattern for every later method. Rows 5, 6, 12, 19 and 22 use this
        /// month's number, while rows 11, 15, 20 and 23 add column B's value to this column's own,
        /// so they hold totals for months 1 and 2.
        /// </summary>
        public void CC()
        {
            Worksheet worksheet = Globals.ThisWorkbook.Application.Sheets["ISRM"];
            // Same sum as B5 with 02 appended to A3, so only column C entries for the second month
            // count.
            worksheet.Range["C5"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() +
                ",CFDIE!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIE!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"02\"),0)";
            worksheet.Range["C6"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$P$2:$P" + nReg.ToString() +
                ",CFDIC!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIC!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"02\"),0)*-1";

            worksheet.Range["C10"].FormulaLocal =
                "=SUMA(C5:C9)";
            // Running total: if B10 is 500 and C10 is 300, this reads 800, and C13 multiplies that
            // total, not the single month.
            worksheet.Range["C11"].FormulaLocal =
                "=B11+C10";
            // Same choice as B12 with threshold 2: with E9=1 and C9=2, E9>=2 fails and C9>=2
            // holds, so C8 is used.
            worksheet.Range["C12"].FormulaLocal =
                "=DECIMAL(SI(FUTI!$E$9>=2,FUTI!$E$8,SI(FUTI!$C$9>=2,FUTI!$C$8,FUTI!$D$8)),4)";
            worksheet.Range["C13"].FormulaLocal =
                "=SI.ERROR(C11*C12,0)";
            // Adds this month's row 14 input to the total through month 1.
            worksheet.Range["C15"].FormulaLocal =
                "=B15+C14";
            worksheet.Range["C16"].FormulaLocal =
                "=SI((C13-C15)<0,0,(C13-C15))";
            worksheet.Range["C17"].FormulaLocal =
                tasa;
            worksheet.Range["C18"].FormulaLocal =
                "=TRUNCAR(C16*C17,0)";
            // Month number 2 as the criterion; like B19 there is no SI.ERROR, so an error here
            // also reaches C20 and every later row 20.
            worksheet.Range["C19"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(COBROS!$Q$2:$Q" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",2)";
            // Running total of row 19; C21 subtracts this cumulative value from C18, which is also
            // based on cumulative figures.
            worksheet.Range["C20"].FormulaLocal =
                "=B20+C19";
            worksheet.Range["C21"].FormulaLocal =
                "=C18-C20";
            worksheet.Range["C22"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,2)";
            worksheet.Range["C23"].FormulaLocal =
                "=B23+C22";
            // Final cell of the month's column; it is 0 whenever C21 or C23 holds an error.
            worksheet.Range["C24"].FormulaLocal =
                "=SI.ERROR(C21-C23,0)";
        }
        /// <summary>
        /// Month 3, chaining on column C.
        /// </summary>
        public void CD()
        {
            Worksheet worksheet = Globals.ThisWorkbook.Application.Sheets["ISRM"];
            worksheet.Range["D5"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() +
                ",CFDIE!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIE!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"03\"),0)";
            worksheet.Range["D6"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$P$2:$P" + nReg.ToString() +
                ",CFDIC!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIC!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"03\"),0)*-1";

            // From this column through M the sum starts at row 4, so a value in row 4 of these
            // columns is counted, while columns B and C start at row 5.
            worksheet.Range["D10"].FormulaLocal =
                "=SUMA(D4:D9)";
            // Chains on C11, so D11 holds the right total only when columns B and C have already
            // been written.
            worksheet.Range["D11"].FormulaLocal =
                "=C11+D10";
            // Threshold 3: with E9=3 the first test holds and E8 is taken whatever C9 holds.
            worksheet.Range["D12"].FormulaLocal =
                "=DECIMAL(SI(FUTI!$E$9>=3,FUTI!$E$8,SI(FUTI!$C$9>=3,FUTI!$C$8,FUTI!$D$8)),4)";
            worksheet.Range["D13"].FormulaLocal =
                "=SI.ERROR(D11*D12,0)";
            worksheet.Range["D15"].FormulaLocal =
                "=C15+D14";
            worksheet.Range["D16"].FormulaLocal =
                "=SI((D13-D15)<0,0,(D13-D15))";
            worksheet.Range["D17"].FormulaLocal =
                tasa;
            worksheet.Range["D18"].FormulaLocal =
                "=TRUNCAR(D16*D17,0)";
            worksheet.Range["D19"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(COBROS!$Q$2:$Q" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",3)";
            worksheet.Range["D20"].FormulaLocal =
                "=C20+D19";
            worksheet.Range["D21"].FormulaLocal =
                "=D18-D20";
            worksheet.Range["D22"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,3)";
            worksheet.Range["D23"].FormulaLocal =
                "=C23+D22";
            worksheet.Range["D24"].FormulaLocal =
                "=SI.ERROR(D21-D23,0)";
        }
        /// <summary>
        /// Month 4, chaining on column D.
        /// </summary>
        public void CE()
        {
            Worksheet worksheet = Globals.ThisWorkbook.Application.Sheets["ISRM"];
            worksheet.Range["E5"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() +
                ",CFDIE!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIE!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"04\"),0)";
            worksheet.Range["E6"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$P$2:$P" + nReg.ToString() +
                ",CFDIC!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIC!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"04\"),0)*-1";

            worksheet.Range["E10"].FormulaLocal =
                "=SUMA(E4:E9)";
            worksheet.Range["E11"].FormulaLocal =
                "=D11+E10";
            // Because the test is >= month, FUTI E9 = 4 makes months 1 to 4 use E8 and passes
            // months 5 onward to the C9 test.
            worksheet.Range["E12"].FormulaLocal =
                "=DECIMAL(SI(FUTI!$E$9>=4,FUTI!$E$8,SI(FUTI!$C$9>=4,FUTI!$C$8,FUTI!$D$8)),4)";
            worksheet.Range["E13"].FormulaLocal =
                "=SI.ERROR(E11*E12,0)";
            worksheet.Range["E15"].FormulaLocal =
                "=D15+E14";
            worksheet.Range["E16"].FormulaLocal =
                "=SI((E13-E15)<0,0,(E13-E15))";
            worksheet.Range["E17"].FormulaLocal =
                tasa;
            worksheet.Range["E18"].FormulaLocal =
                "=TRUNCAR(E16*E17,0)";
            worksheet.Range["E19"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(COBROS!$Q$2:$Q" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",4)";
            worksheet.Range["E20"].FormulaLocal =
                "=D20+E19";
            worksheet.Range["E21"].FormulaLocal =
                "=E18-E20";
            worksheet.Range["E22"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,4)";
            worksheet.Range["E23"].FormulaLocal =
                "=D23+E22";
            worksheet.Range["E24"].FormulaLocal =
                "=SI.ERROR(E21-E23,0)";
        }
        /// <summary>
        /// Month 5, chaining on column E.
        /// </summary>
        public void CF()
        {
            Worksheet worksheet = Globals.ThisWorkbook.Application.Sheets["ISRM"];
            worksheet.Range["F5"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() +
                ",CFDIE!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIE!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"05\"),0)";
            worksheet.Range["F6"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$P$2:$P" + nReg.ToString() +
                ",CFDIC!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIC!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"05\"),0)*-1";

            worksheet.Range["F10"].FormulaLocal =
                "=SUMA(F4:F9)";
            worksheet.Range["F11"].FormulaLocal =
                "=E11+F10";
            // Threshold 5: with E9=4 and C9=6, months 5 and 6 take C8 and months 7 to 12 fall
            // through to D8.
            worksheet.Range["F12"].FormulaLocal =
                "=DECIMAL(SI(FUTI!$E$9>=5,FUTI!$E$8,SI(FUTI!$C$9>=5,FUTI!$C$8,FUTI!$D$8)),4)";
            worksheet.Range["F13"].FormulaLocal =
                "=SI.ERROR(F11*F12,0)";
            worksheet.Range["F15"].FormulaLocal =
                "=E15+F14";
            worksheet.Range["F16"].FormulaLocal =
                "=SI((F13-F15)<0,0,(F13-F15))";
            worksheet.Range["F17"].FormulaLocal =
                tasa;
            worksheet.Range["F18"].FormulaLocal =
                "=TRUNCAR(F16*F17,0)";
            // Uses the bare month number 5, not the text built from A3 and 05 that rows 5 and 6
            // use.
            worksheet.Range["F19"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(COBROS!$Q$2:$Q" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",5)";
            worksheet.Range["F20"].FormulaLocal =
                "=E20+F19";
            worksheet.Range["F21"].FormulaLocal =
                "=F18-F20";
            worksheet.Range["F22"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,5)";
            worksheet.Range["F23"].FormulaLocal =
                "=E23+F22";
            worksheet.Range["F24"].FormulaLocal =
                "=SI.ERROR(F21-F23,0)";
        }
        /// <summary>
        /// Month 6, chaining on column F.
        /// </summary>
        public void CG()
        {
            Worksheet worksheet = Globals.ThisWorkbook.Application.Sheets["ISRM"];
            worksheet.Range["G5"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() +
                ",CFDIE!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIE!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"06\"),0)";
            worksheet.Range["G6"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$P$2:$P" + nReg.ToString() +
                ",CFDIC!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIC!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"06\"),0)*-1";

            worksheet.Range["G10"].FormulaLocal =
                "=SUMA(G4:G9)";
            worksheet.Range["G11"].FormulaLocal =
                "=F11+G10";
            worksheet.Range["G12"].FormulaLocal =
                "=DECIMAL(SI(FUTI!$E$9>=6,FUTI!$E$8,SI(FUTI!$C$9>=6,FUTI!$C$8,FUTI!$D$8)),4)";
            worksheet.Range["G13"].FormulaLocal =
                "=SI.ERROR(G11*G12,0)";
            // Running total of the row 14 inputs through month 6.
            worksheet.Range["G15"].FormulaLocal =
                "=F15+G14";
            worksheet.Range["G16"].FormulaLocal =
                "=SI((G13-G15)<0,0,(G13-G15))";
            worksheet.Range["G17"].FormulaLocal =
                tasa;
            worksheet.Range["G18"].FormulaLocal =
                "=TRUNCAR(G16*G17,0)";
            worksheet.Range["G19"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(COBROS!$Q$2:$Q" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",6)";
            worksheet.Range["G20"].FormulaLocal =
                "=F20+G19";
            worksheet.Range["G21"].FormulaLocal =
                "=G18-G20";
            worksheet.Range["G22"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,6)";
            worksheet.Range["G23"].FormulaLocal =
                "=F23+G22";
            worksheet.Range["G24"].FormulaLocal =
                "=SI.ERROR(G21-G23,0)";
        }
        /// <summary>
        /// Month 7, chaining on column G.
        /// </summary>
        public void CH()
        {
            Worksheet worksheet = Globals.ThisWorkbook.Application.Sheets["ISRM"];
            worksheet.Range["H5"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() +
                ",CFDIE!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIE!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"07\"),0)";
            worksheet.Range["H6"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$P$2:$P" + nReg.ToString() +
                ",CFDIC!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIC!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"07\"),0)*-1";

            worksheet.Range["H10"].FormulaLocal =
                "=SUMA(H4:H9)";
            worksheet.Range["H11"].FormulaLocal =
                "=G11+H10";
            worksheet.Range["H12"].FormulaLocal =
                "=DECIMAL(SI(FUTI!$E$9>=7,FUTI!$E$8,SI(FUTI!$C$9>=7,FUTI!$C$8,FUTI!$D$8)),4)";
            worksheet.Range["H13"].FormulaLocal =
                "=SI.ERROR(H11*H12,0)";
            worksheet.Range["H15"].FormulaLocal =
                "=G15+H14";
            worksheet.Range["H16"].FormulaLocal =
                "=SI((H13-H15)<0,0,(H13-H15))";
            worksheet.Range["H17"].FormulaLocal =
                tasa;
            // Whole units only, as in every column.
            worksheet.Range["H18"].FormulaLocal =
                "=TRUNCAR(H16*H17,0)";
            worksheet.Range["H19"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(COBROS!$Q$2:$Q" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",7)";
            worksheet.Range["H20"].FormulaLocal =
                "=G20+H19";
            worksheet.Range["H21"].FormulaLocal =
                "=H18-H20";
            worksheet.Range["H22"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,7)";
            worksheet.Range["H23"].FormulaLocal =
                "=G23+H22";
            worksheet.Range["H24"].FormulaLocal =
                "=SI.ERROR(H21-H23,0)";
        }
        /// <summary>
        /// Month 8, chaining on column H.
        /// </summary>
        public void CI()
        {
            Worksheet worksheet = Globals.ThisWorkbook.Application.Sheets["ISRM"];
            // Month text 08; for months 1 to 9, rows 5 and 6 keep the leading zero so the appended
            // text is always two characters.
            worksheet.Range["I5"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() +
                ",CFDIE!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIE!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"08\"),0)";
            worksheet.Range["I6"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$P$2:$P" + nReg.ToString() +
                ",CFDIC!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIC!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"08\"),0)*-1";

            worksheet.Range["I10"].FormulaLocal =
                "=SUMA(I4:I9)";
            worksheet.Range["I11"].FormulaLocal =
                "=H11+I10";
            worksheet.Range["I12"].FormulaLocal =
                "=DECIMAL(SI(FUTI!$E$9>=8,FUTI!$E$8,SI(FUTI!$C$9>=8,FUTI!$C$8,FUTI!$D$8)),4)";
            worksheet.Range["I13"].FormulaLocal =
                "=SI.ERROR(I11*I12,0)";
            worksheet.Range["I15"].FormulaLocal =
                "=H15+I14";
            worksheet.Range["I16"].FormulaLocal =
                "=SI((I13-I15)<0,0,(I13-I15))";
            worksheet.Range["I17"].FormulaLocal =
                tasa;
            worksheet.Range["I18"].FormulaLocal =
                "=TRUNCAR(I16*I17,0)";
            worksheet.Range["I19"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(COBROS!$Q$2:$Q" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",8)";
            worksheet.Range["I20"].FormulaLocal =
                "=H20+I19";
            worksheet.Range["I21"].FormulaLocal =
                "=I18-I20";
            worksheet.Range["I22"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,8)";
            worksheet.Range["I23"].FormulaLocal =
                "=H23+I22";
            worksheet.Range["I24"].FormulaLocal =
                "=SI.ERROR(I21-I23,0)";
        }
        /// <summary>
        /// Month 9, chaining on column I.
        /// </summary>
        public void CJ()
        {
            Worksheet worksheet = Globals.ThisWorkbook.Application.Sheets["ISRM"];
            worksheet.Range["J5"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() +
                ",CFDIE!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIE!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"09\"),0)";
            worksheet.Range["J6"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$P$2:$P" + nReg.ToString() +
                ",CFDIC!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIC!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"09\"),0)*-1";

            worksheet.Range["J10"].FormulaLocal =
                "=SUMA(J4:J9)";
            worksheet.Range["J11"].FormulaLocal =
                "=I11+J10";
            worksheet.Range["J12"].FormulaLocal =
                "=DECIMAL(SI(FUTI!$E$9>=9,FUTI!$E$8,SI(FUTI!$C$9>=9,FUTI!$C$8,FUTI!$D$8)),4)";
            worksheet.Range["J13"].FormulaLocal =
                "=SI.ERROR(J11*J12,0)";
            worksheet.Range["J15"].FormulaLocal =
                "=I15+J14";
            worksheet.Range["J16"].FormulaLocal =
                "=SI((J13-J15)<0,0,(J13-J15))";
            worksheet.Range["J17"].FormulaLocal =
                tasa;
            worksheet.Range["J18"].FormulaLocal =
                "=TRUNCAR(J16*J17,0)";
            worksheet.Range["J19"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(COBROS!$Q$2:$Q" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",9)";
            worksheet.Range["J20"].FormulaLocal =
                "=I20+J19";
            worksheet.Range["J21"].FormulaLocal =
                "=J18-J20";
            worksheet.Range["J22"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,9)";
            worksheet.Range["J23"].FormulaLocal =
                "=I23+J22";
            worksheet.Range["J24"].FormulaLocal =
                "=SI.ERROR(J21-J23,0)";
        }
        /// <summary>
        /// Month 10, chaining on column J.
        /// </summary>
        public void CK()
        {
            Worksheet worksheet = Globals.ThisWorkbook.Application.Sheets["ISRM"];
            // From month 10 the appended text is already two digits, so 10, 11 and 12 need no
            // leading zero.
            worksheet.Range["K5"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() +
                ",CFDIE!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIE!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"10\"),0)";
            worksheet.Range["K6"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$P$2:$P" + nReg.ToString() +
                ",CFDIC!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIC!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"10\"),0)*-1";

            worksheet.Range["K10"].FormulaLocal =
                "=SUMA(K4:K9)";
            worksheet.Range["K11"].FormulaLocal =
                "=J11+K10";
            worksheet.Range["K12"].FormulaLocal =
                "=DECIMAL(SI(FUTI!$E$9>=10,FUTI!$E$8,SI(FUTI!$C$9>=10,FUTI!$C$8,FUTI!$D$8)),4)";
            worksheet.Range["K13"].FormulaLocal =
                "=SI.ERROR(K11*K12,0)";
            worksheet.Range["K15"].FormulaLocal =
                "=J15+K14";
            worksheet.Range["K16"].FormulaLocal =
                "=SI((K13-K15)<0,0,(K13-K15))";
            worksheet.Range["K17"].FormulaLocal =
                tasa;
            worksheet.Range["K18"].FormulaLocal =
                "=TRUNCAR(K16*K17,0)";
            worksheet.Range["K19"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(COBROS!$Q$2:$Q" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",10)";
            worksheet.Range["K20"].FormulaLocal =
                "=J20+K19";
            worksheet.Range["K21"].FormulaLocal =
                "=K18-K20";
            worksheet.Range["K22"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,10)";
            // Adds month 10 from row 22 to the total through month 9.
            worksheet.Range["K23"].FormulaLocal =
                "=J23+K22";
            worksheet.Range["K24"].FormulaLocal =
                "=SI.ERROR(K21-K23,0)";
        }
        /// <summary>
        /// Month 11, chaining on column K.
        /// </summary>
        public void CL()
        {
            Worksheet worksheet = Globals.ThisWorkbook.Application.Sheets["ISRM"];
            worksheet.Range["L5"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() +
                ",CFDIE!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIE!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"11\"),0)";
            worksheet.Range["L6"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$P$2:$P" + nReg.ToString() +
                ",CFDIC!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIC!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"11\"),0)*-1";

            worksheet.Range["L10"].FormulaLocal =
                "=SUMA(L4:L9)";
            worksheet.Range["L11"].FormulaLocal =
                "=K11+L10";
            worksheet.Range["L12"].FormulaLocal =
                "=DECIMAL(SI(FUTI!$E$9>=11,FUTI!$E$8,SI(FUTI!$C$9>=11,FUTI!$C$8,FUTI!$D$8)),4)";
            worksheet.Range["L13"].FormulaLocal =
                "=SI.ERROR(L11*L12,0)";
            worksheet.Range["L15"].FormulaLocal =
                "=K15+L14";
            worksheet.Range["L16"].FormulaLocal =
                "=SI((L13-L15)<0,0,(L13-L15))";
            worksheet.Range["L17"].FormulaLocal =
                tasa;
            worksheet.Range["L18"].FormulaLocal =
                "=TRUNCAR(L16*L17,0)";
            worksheet.Range["L19"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(COBROS!$Q$2:$Q" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",11)";
            worksheet.Range["L20"].FormulaLocal =
                "=K20+L19";
            worksheet.Range["L21"].FormulaLocal =
                "=L18-L20";
            worksheet.Range["L22"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,11)";
            worksheet.Range["L23"].FormulaLocal =
                "=K23+L22";
            worksheet.Range["L24"].FormulaLocal =
                "=SI.ERROR(L21-L23,0)";
        }
        /// <summary>
        /// Month 12 and the end of the chain: M11, M15, M20 and M23 hold totals for all twelve
        /// months, and no method in this class reads column M.
        /// </summary>
        public void CM()
        {
            Worksheet worksheet = Globals.ThisWorkbook.Application.Sheets["ISRM"];
            worksheet.Range["M5"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() +
                ",CFDIE!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIE!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"12\"),0)";
            worksheet.Range["M6"].FormulaLocal =
                "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIC!$P$2:$P" + nReg.ToString() +
                ",CFDIC!$H$2:$H" + nReg.ToString() +
                ",\"I\",CFDIC!$C$2:$C" + nReg.ToString() +
                ",$A$3 & \"12\"),0)*-1";

            worksheet.Range["M10"].FormulaLocal =
                "=SUMA(M4:M9)";
            worksheet.Range["M11"].FormulaLocal =
                "=L11+M10";
            // Threshold 12: this column uses E8 only when FUTI E9 is 12 or more.
            worksheet.Range["M12"].FormulaLocal =
                "=DECIMAL(SI(FUTI!$E$9>=12,FUTI!$E$8,SI(FUTI!$C$9>=12,FUTI!$C$8,FUTI!$D$8)),4)";
            worksheet.Range["M13"].FormulaLocal =
                "=SI.ERROR(M11*M12,0)";
            worksheet.Range["M15"].FormulaLocal =
                "=L15+M14";
            worksheet.Range["M16"].FormulaLocal =
                "=SI((M13-M15)<0,0,(M13-M15))";
            worksheet.Range["M17"].FormulaLocal =
                tasa;
            worksheet.Range["M18"].FormulaLocal =
                "=TRUNCAR(M16*M17,0)";
            worksheet.Range["M19"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(COBROS!$Q$2:$Q" + nReg.ToString() + ",COBROS!$I$2:$I" + nReg.ToString() + ",12)";
            worksheet.Range["M20"].FormulaLocal =
                "=L20+M19";
            worksheet.Range["M21"].FormulaLocal =
                "=M18-M20";
            worksheet.Range["M22"].FormulaLocal =
                "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$49,DYP!$B$5:$B$49,12)";
            worksheet.Range["M23"].FormulaLocal =
                "=L23+M22";
            // Last cell written: the year-end result after the running totals of rows 20 and 23
            // are taken off.
            worksheet.Range["M24"].FormulaLocal =
                "=SI.ERROR(M21-M23,0)";
        }
    }
}
