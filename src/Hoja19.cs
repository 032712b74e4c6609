/*
 * Sets up a monthly provisional ISR payment worksheet and reruns its calculations on demand. On
 * startup it writes the labels, number formats, borders, colours and lock flags, lifting sheet
 * protection first and restoring it last. Afterwards the cbISRM combo box drives the work: its
 * text picks one Aux19 method for a single month, all twelve in month order for "1-12", or clears
 * the computed rows for "0-12". Every branch unprotects the sheet before writing and protects it
 * again afterwards, with the same argument each time, so Protect and Unprotect must keep matching
 * values.
 */
using System;

using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    public partial class Hoja19
    {
        /// <summary>
        /// Runs on every load through the Startup event wired in InternalStartup, so it rewrites
        /// all labels, formats and colours each time, replacing any manual edits to those cells.
        /// </summary>
        private void Hoja19_Startup(object sender, System.EventArgs e)
        {
            // Protection is lifted first because a protected sheet rejects the formatting and lock
            // changes below.
            this.Unprotect(4954);
            // Repeats the draw mode set in the designer, because opening the list in
            // cbISRM_DropDown switches it to Normal.
            cbISRM.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            // Rows 5-11, 13-16 and 18-24 show whole amounts with thousands separators, so
            // 1234567.8 shows as 1,234,568. Row 12 shows four decimals, so 0.2 shows as 0.2000.
            // Row 17 uses "#.00", which drops the leading zero, so 0.3 shows as .30.
            this.Range["B5:M11,B13:M16,B18:M24"].NumberFormat = "#,##0";
            this.Range["B12:M12"].NumberFormat = "0.0000";
            this.Range["B17:M17"].NumberFormat = "#.00";
            this.Range["B28:M28"].NumberFormat = $"dd/MM/yyyy";

            #region formulas
            this.Range["A1"].Value = "CALCULO DE LOS PAGOS PROVISIONALES DE ISR";
            this.Range["A2"].Formula = "=INICIO!B2";
            this.Range["A3"].Formula = "=INICIO!C3";
            this.Range["A4"].Value = "CONCEPTOS FISCALES";
            this.Range["B4"].Value = "ENE";
            this.Range["C4"].Value = "FEB";
            this.Range["D4"].Value = "MAR";
            this.Range["E4"].Value = "ABR";
            this.Range["F4"].Value = "MAY";
            this.Range["G4"].Value = "JUN";
            this.Range["H4"].Value = "JUL";
            this.Range["I4"].Value = "AGO";
            this.Range["J4"].Value = "SEP";
            this.Range["K4"].Value = "OCT";
            this.Range["L4"].Value = "NOV";
            this.Range["M4"].Value = "DIC";
            this.Range["A5"].Value = "CFDIs de Ingresos";
            this.Range["A6"].Value = "CFDIs Cancelados";
            this.Range["A7"].Value = "Anticipos de Clientes (No CFDI)";
            this.Range["A8"].Value = "Ganancia Cambiaria";
            this.Range["A9"].Value = "Otros Ingresos Acumulables";
            this.Range["A10"].Value = "Suma Ingresos Acum MES";
            this.Range["A11"].Value = "Suma Ingresos Acum PERIODO";
            this.Range["A12"].Value = "Factor de Utilidad";
            this.Range["A13"].Value = "Utilidad Fiscal Calculada";
            this.Range["A14"].Value = "Amort de Perdidas + PTU Pagada MES";
            this.Range["A15"].Value = "Amort de Perdidas + PTU Pagada PERIODO";
            this.Range["A16"].Value = "Resultado Fiscal";
            this.Range["A17"].Value = "Tasa ISR Aplicable";
            this.Range["A18"].Value = "Pago Provisional Calculado";
            this.Range["A19"].Value = "Retenciones ISR MES (favor)";
            this.Range["A20"].Value = "Retenciones ISR PERIODO (favor)";
            this.Range["A21"].Value = "Pago Provisional Determinado";
            this.Range["A22"].Value = "Pago Provisional Declarado(MES)";
            this.Range["A23"].Value = "Pagos Provisionals Declarados(ACUM)";
            this.Range["A24"].Value = "Diferencia Acumulada";
            this.Range["A25"].Value = "ESTATUS";
            this.Range["A26"].Value = "Status de Declaracion";
            this.Range["A27"].Value = "Numero de Operacion";
            this.Range["A28"].Value = "Fecha de Presentacion";

            // Writes 1 to 12 down Z1:Z12. Column Z is outside the unlocked ranges set below, so
            // these cells stay locked once the sheet is protected.
            this.Range["Z1"].Value = 1;
            this.Range["Z2"].Value = 2;
            this.Range["Z3"].Value = 3;
            this.Range["Z4"].Value = 4;
            this.Range["Z5"].Value = 5;
            this.Range["Z6"].Value = 6;
            this.Range["Z7"].Value = 7;
            this.Range["Z8"].Value = 8;
            this.Range["Z9"].Value = 9;
            this.Range["Z10"].Value = 10;
            this.Range["Z11"].Value = 11;
            this.Range["Z12"].Value = 12;
            #endregion formulas

            #region alignment
            this.Range["A2:A3"].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            this.Range["A4:M4,B2,B3,A25"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            this.Range["B5:M23,A26:A28"].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            #endregion alignment

            // Dotted hairline borders cover only the header and calculation block A1:M24. The
            // status rows 25-28 get no borders.
            Excel.Range tabla = this.Range["A1:M24"];
            Excel.Borders borde = tabla.Borders;
            borde.LineStyle = Excel.XlLineStyle.xlDot;
            borde.Weight = Excel.XlBorderWeight.xlHairline;
            this.Range["A:A"].ColumnWidth = 46;
            this.Range["B:M"].ColumnWidth = 14;

            #region Coloreado Celdas Fijas
            this.Range["A1"].Interior.Color = Excel.XlRgbColor.rgbBlack;
            this.Range["A1"].Font.Color = Excel.XlRgbColor.rgbWhite;
            this.Range["A4:M4"].Interior.Color = Excel.XlRgbColor.rgbGray;
            this.Range["A4:M4,B2"].Font.Color = Excel.XlRgbColor.rgbWhite;
            // The next line colours B16:M16 and B21:M21, so B16 and B21 end up light goldenrod
            // yellow and not light steel blue. The later assignment wins, which makes the order of
            // these two lines matter.
            this.Range["B16,B21,A25:M25,A29:M29"].Interior.Color = Excel.XlRgbColor.rgbLightSteelBlue;
            this.Range["B16:M16,B21:M21,B24:M24"].Interior.Color = Excel.XlRgbColor.rgbLightGoldenrodYellow;
            // Light green marks B7:M9 and B14:M14, the same cells unlocked below as input rows.
            this.Range["B7:M9,B14:M14"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            #endregion Coloreado Celdas Fijas

            #region hacer editables
            // Locked = false only takes effect once Protect runs at the end. These ranges stay
            // editable and every other cell is read-only.
            this.Range["B3,A26:M35,B7:M9,B14:M14,N1:O30"].Locked = false;
            // Hides the formulas in A2:M24 from the formula bar while the sheet is protected,
            // including A2 and A3, which read from the INICIO sheet.
            this.Range["A2:M24"].FormulaHidden = true;
            #endregion hacer editable
            // Protects the sheet again with the same argument passed to Unprotect above.
            this.Protect(4954);
        }

        /// <summary>
        /// Each branch compares the text exactly, so text that matches no list item, such as the
        /// initial "PERIODO", runs nothing. Because the strings differ, at most one branch runs.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads Text and not SelectedItem, so the value comes from the text shown in the box.
            string month = cbISRM.Text;
            if (month == "1")
            {
                this.Unprotect(4954);
                Aux19 Calcular = new Aux19();
                Calcular.CB();
                this.Protect(4954);
            }
            if (month == "2")
            {
                this.Unprotect(4954);
                Aux19 Calcular = new Aux19();
                Calcular.CC();
                this.Protect(4954);
            }
            if (month == "3")
            {
                this.Unprotect(4954);
                Aux19 Calcular = new Aux19();
                Calcular.CD();
                this.Protect(4954);
            }
            if (month == "4")
            {
                this.Unprotect(4954);
                Aux19 Calcular = new Aux19();
                Calcular.CE();
                this.Protect(4954);
            }
            if (month == "5")
            {
                this.Unprotect(4954);
                Aux19 Calcular = new Aux19();
                Calcular.CF();
                this.Protect(4954);
            }
            if (month == "6")
            {
                this.Unprotect(4954);
                Aux19 Calcular = new Aux19();
                Calcular.CG();
                this.Protect(4954);
            }
            if (month == "7")
            {
                this.Unprotect(4954);
                Aux19 Calcular = new Aux19();
                Calcular.CH();
                this.Protect(4954);
            }
            if (month == "8")
            {
                this.Unprotect(4954);
                Aux19 Calcular = new Aux19();
                Calcular.CI();
                this.Protect(4954);
            }
            if (month == "9")
            {
                this.Unprotect(4954);
                Aux19 Calcular = new Aux19();
                Calcular.CJ();
                this.Protect(4954);
            }
            if (month == "10")
            {
                this.Unprotect(4954);
                Aux19 Calcular = new Aux19();
                Calcular.CK();
                this.Protect(4954);
            }
            if (month == "11")
            {
                this.Unprotect(4954);
                Aux19 Calcular = new Aux19();
                Calcular.CL();
                this.Protect(4954);
            }
            if (month == "12")
            {
                this.Unprotect(4954);
                Aux19 Calcular = new Aux19();
                Calcular.CM();
                this.Protect(4954);
            }
            // Runs the twelve month methods in order from CB to CM, each on a new Aux19 instance,
            // inside a single unprotect and protect pair. If any call throws, Protect is never
            // reached and the sheet stays unprotected.
            if (month == "1-12")
            {
                this.Unprotect(4954);
                Aux19 Calcular1 = new Aux19();
                Calcular1.CB();
                Aux19 Calcular2 = new Aux19();
                Calcular2.CC();
                Aux19 Calcular3 = new Aux19();
                Calcular3.CD();
                Aux19 Calcular4 = new Aux19();
                Calcular4.CE();
                Aux19 Calcular5 = new Aux19();
                Calcular5.CF();
                Aux19 Calcular6 = new Aux19();
                Calcular6.CG();
                Aux19 Calcular7 = new Aux19();
                Calcular7.CH();
                Aux19 Calcular8 = new Aux19();
                Calcular8.CI();
                Aux19 Calcular9 = new Aux19();
                Calcular9.CJ();
                Aux19 Calcular10 = new Aux19();
                Calcular10.CK();
                Aux19 Calcular11 = new Aux19();
                Calcular11.CL();
                Aux19 Calcular12 = new Aux19();
                Calcular12.CM();
                this.Protect(4954);
            }
            if (month == "0-12")
            {
                this.Unprotect(4954);
                // Clears only the computed rows. ClearContents keeps formats. The input rows 7-9
                // and 14 and the status rows from 25 down are left as they are.
                this.Range["B5:M6,B10:M13,B15:M24"].ClearContents();
                this.Protect(4954);
            }
        }
        /// <summary>
        /// Startup sets owner-draw mode, and opening the list switches it to Normal. Nothing in
        /// this class sets it back until Startup runs again.
        /// </summary>
        private void cbISRM_DropDown(object sender, EventArgs e)
        {
            cbISRM.DrawMode = System.Windows.Forms.DrawMode.Normal;
        }
    }
}
