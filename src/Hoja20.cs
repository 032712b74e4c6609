/*
 * Builds an income tax (column D) and profit-sharing (column E) worksheet each time the sheet
 * starts up. The startup handler unprotects the sheet, writes the labels, and writes formulas that
 * read from the INICIO, RCONTA, FINF, AFIJO, RNOM and DYP sheets. It then applies formats, unlocks
 * the input cells and protects the sheet again. InternalStartup attaches the handler, and
 * FinishInitialization in the designer part calls InternalStartup before OnStartup. Because every
 * cell is assigned unconditionally, each startup overwrites earlier edits to these labels and
 * formulas.
 */
using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    [global::Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(20)]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public sealed partial class Hoja20 : Microsoft.Office.Tools.Excel.WorksheetBase
    {
        /// <summary>
        /// The steps must run in this order, because locked cells of a protected sheet cannot be
        /// written until Unprotect runs first.
        /// </summary>
        private void Hoja20_Startup(object sender, System.EventArgs e)
        {
            // Tasa de impuesto fija
            double Ta = 0.30;
            // The code joins both rates into FormulaLocal text through ToString, so the literal
            // rate is stored in the formula and is not referenced from a cell.
            double Taptu = 0.10;


            // Desprotege la hoja antes de realizar cualquier cambio
            this.Unprotect(4954);

            // Ajustar el formato de las celdas
            this.Range["F1:F30,D6:D25,E6:E25,D27:E30"].NumberFormat = "#,##0";
            // With "##%", the rate 0.30 in D26 shows as 30%.
            this.Range["D26:E26"].NumberFormat = "##%";

            // Configuración de encabezados
            this.Range["B1"].Value = "CALCULO DEL IMPUESTO SOBRE LA RENTA Y PTU > REGIMEN: GENERAL PERSONAS MORALES";
            // B2 and B3 are live formulas, so they follow whatever INICIO holds.
            this.Range["B2"].Formula = "=INICIO!B2";
            this.Range["B3"].Formula = "=INICIO!C3";
            this.Range["B4"].Value = "CONCEPTOS";
            this.Range["C4"].Value = "EFECTO";
            this.Range["D4"].Value = "ISR";
            this.Range["E4"].Value = "PTU";

            // Configurar etiquetas para cada concepto
            string[] labels = {
    "B5", "INGRESOS:", "B6", "Ingresos Contables ", "C6", "+", "B7", "Ajuste Inflacionario Acumulable", "C7", "+",
    "B8", "Anticipos de Clientes (no Facturados)", "C8", "+", "B9", "Otros Ingresos Fiscales NO Contables", "C9", "+",
    "B10", "Ingresos Exentos y NO Acumulables", "C10", "-", "B11", "SUMA INGRESOS FISCALES", "C11", "=", "B12", "DEDUCCIONES:",
    "B13", "Costos y Gastos Contables", "C13", "+", "B14", "Depreciacion y Amortizacion Fiscal", "C14", "+",
    "B15", "Ajuste Inflacionario Deducible", "C15", "+", "B16", "Otras Deducciones Fiscales sin CFDI", "C16", "+",
    "B17", "Gastos ND por CFDI sin Requisitos", "C17", "-", "B18", "Gastos ND por Nominas Exentas", "C18", "-",
    "B19", "Depreciacion y Amortizacion Contable", "C19", "-", "B20", "Otras Deducciones Contables NO Fiscales", "C20", "-",
    "B21", "SUMA DEDUCCIONES FISCALES", "C21", "=", "B22", "UTILIDAD FISCAL (ANTES DE PTU PAGADA)", "C22", "=",
    "B23", "PTU Pagada / NO Pagada", "C23", "-", "B24", "Amortizacion de perdidas Fiscales", "C24", "-", "B25", "RESULTADO FISCAL", "C25", "=", "B26", "TASA APLICABLE", "C26", "*",
    "B27", "IMPUESTO / PTU DEL EJERCICIO", "C27", "=", "B28", "PAGOS PROVISIONALES", "C28", "-", "B29", "RETENCIONES/SALDOS A FAVOR", "C29", "-", "B30", "ISR A PAGAR EN LA DECLARACION ANUAL", "C30", "="
};
            // The labels array holds pairs of cell address and text, so its length must stay even
            // or labels[i + 1] goes out of range.
            for (int i = 0; i < labels.Length; i += 2)
            {
                this.Range[labels[i]].Value = labels[i + 1];
            }

            // <<<<<<<ISR>>>>>>>
            this.Range["D6"].FormulaLocal = "=RCONTA!C16";
            // A negative FINF!C46 counts as accumulable income with its sign flipped; D15
            // below sends a positive one to deductions. For example, -500 gives D7=500 and D15=0, while
            // 500 gives D7=0 and D15=500.
            this.Range["D7"].FormulaLocal = "=SI(FINF!C46>0,0,FINF!C46*-1)";
            // FormulaLocal needs function names in the Excel interface language, such as SUMA and
            // SI here. Function names are not case sensitive, so "Suma" and "SUMA" both work.
            this.Range["D11"].FormulaLocal = "=Suma(D6:D9)-D10";  //--(INGRESOS)
            this.Range["D13"].FormulaLocal = "=RCONTA!C34";
            this.Range["D14"].FormulaLocal = "=AFIJO!AO3+AFIJO!AO2";
            this.Range["D15"].FormulaLocal = "=SI(FINF!C46<0,0,FINF!C46)";
            this.Range["E17"].FormulaLocal = "=D17";
            this.Range["D18"].FormulaLocal = "=RNOM!F30";
            this.Range["D19"].FormulaLocal = "=AFIJO!AG3+AFIJO!AG2";
            // D13:D16 are added and D17:D20 subtracted, matching the + and - signs written in
            // column C.
            this.Range["D21"].FormulaLocal = "=SUMA(D13:D16)-SUMA(D17:D20)"; //--(GASTOS DEDUCIBLES)
            this.Range["D22"].FormulaLocal = "=D11-D21";
            // The tax base is the fiscal profit minus the inputs D23 and D24.
            this.Range["D25"].FormulaLocal = "=D22-D23-D24";
            // A zero or negative result gives a rate of 0, so D27 never goes negative. For
            // example, D25=1,000,000 gives D26=0.30 and D27=300,000.
            this.Range["D26"].FormulaLocal = "=SI(D25<=0,0," + Ta.ToString() + ")";
            this.Range["D27"].FormulaLocal = "=(D25*D26)";
            // This sums DYP!G5:G49 only on rows whose column B value is below 13.
            this.Range["D28"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!G5:G49,DYP!B5:B49,\"<13\")";
            // For example, D27=300,000, D28=200,000 and D29=20,000 give D30=80,000.
            this.Range["D30"].FormulaLocal = "=D27-D28-D29";
            // PTU
            this.Range["E30"].FormulaLocal = "=E23+E27";
            this.Range["E6"].FormulaLocal = "=D6";
            this.Range["E7"].FormulaLocal = "=D7";
            this.Range["E9"].FormulaLocal = "=D9";
            this.Range["E11"].FormulaLocal = "=Suma(E6:E9)-E10";
            this.Range["E13"].FormulaLocal = "=D13";
            this.Range["E14"].FormulaLocal = "=D14";
            this.Range["E15"].FormulaLocal = "=D15";
            this.Range["E17"].FormulaLocal = "=D17";
            this.Range["E19"].FormulaLocal = "=D19";
            this.Range["E21"].FormulaLocal = "=SUMA(E13:E16)-SUMA(E17:E20)";
            this.Range["E22"].FormulaLocal = "=E11-E21";
            // E25 takes E22 directly, so the E23 and E24 inputs do not reduce the profit-sharing
            // base.
            this.Range["E25"].FormulaLocal = "=E22";
            this.Range["E26"].FormulaLocal = "=SI(E25<=0,0," + Taptu.ToString() + ")";
            // Typing the text N/A in the input cell E5 sets the profit-sharing amount to 0
            // whatever E25 holds.
            this.Range["E27"].FormulaLocal = "=SI(E5=\"N/A\",0,(E25*E26))";

            // Configuración de formato y estilo
            this.Range["B2:B3,B32"].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            this.Range["B4:E4,C6:C44,E5"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            this.Range["B:B"].ColumnWidth = 46;
            this.Range["C:C"].ColumnWidth = 8;
            this.Range["D:G"].ColumnWidth = 14;
            this.Range["E5"].Font.Size = 9;
            this.Range["B1"].Interior.Color = Excel.XlRgbColor.rgbBlack;
            this.Range["B1"].Font.Color = Excel.XlRgbColor.rgbWhite;
            // Light green marks the input cells, which are mostly the same cells unlocked further
            // below.
            this.Range["D8:D10,D16:D17,D20,D23:D24,D29,E8,E5,E10,E16,E18,E20,E23"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            this.Range["B4:E4"].Interior.Color = Excel.XlRgbColor.rgbGray;
            this.Range["B4:E4"].Font.Color = Excel.XlRgbColor.rgbWhite;
            this.Range["B11:E11,B21:E21,B25:E25"].Interior.Color = Excel.XlRgbColor.rgbLightGray;
            this.Range["B6:E6,B13:E13,D27,B31:E31"].Interior.Color = Excel.XlRgbColor.rgbLightSteelBlue;
            this.Range["D30,D27,E27,E30"].Interior.Color = Excel.XlRgbColor.rgbGold;
            this.Range["E5"].Interior.Color = Excel.XlRgbColor.rgbLightYellow;

            // Estilo de borde
            Excel.Range tableRange = this.Range["B1:E30"];
                                                                    // Accede a los bordes del rango
            Excel.Borders borders = tableRange.Borders;
            // Configura el estilo de los bordes
            borders.LineStyle = Excel.XlLineStyle.xlDot;
            // The dotted hairline borders cover every cell in B1:E30, including the blank ones.
            borders.Weight = Excel.XlBorderWeight.xlHairline;

            // Configura celdas modificables por el usuario
            this.Range["D8,D9,D10,D16,D17,D20,D23,E23,D24,D29,F1:F30"].Locked = false;
            this.Range["E5,E8:E10,E16,E18,E20"].Locked = false;
            // This must follow the unlock of E8:E10 above, because it re-locks E9, which holds the
            // formula =D9.
            this.Range["E9"].Locked = true;
            // Ocultamos las formulas para que el usuario no las vea
            this.Range["B2:B30,E6,E7,E9,E11:E15,E17:E19,E21:E30"].FormulaHidden = true;
            // In Excel, FormulaHidden takes effect only while the sheet is protected, so it
            // depends on the Protect call that follows.
            this.Range["D6,D7,D11:D15,D18,D19,D21:D30"].FormulaHidden = true;


            // Vuelve a proteger la hoja después de realizar cambios
            this.Protect(4954);
        }



        /// <summary>
        /// The handler is attached in InternalStartup but does nothing.
        /// </summary>
        private void Hoja20_Shutdown(object sender, System.EventArgs e)
        {
        }

        #region Código generado por el Diseñador de VSTO

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InternalStartup()
        {
            // Both handlers are attached when FinishInitialization runs InternalStartup, and that
            // happens before OnStartup.
            this.Startup += new System.EventHandler(Hoja20_Startup);
            this.Shutdown += new System.EventHandler(Hoja20_Shutdown);
        }
        
        #endregion
    }
}
