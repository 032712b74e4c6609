/*
 * Lays out the annual income tax and PTU worksheet named ISRA in a single call to PREDEC. It
 * writes the captions first, then the formulas, then the formatting and the cell protection flags.
 * Column B holds the concept captions, column C the sign each concept carries, and columns D and E
 * the ISR and PTU amounts. Columns G onward hold a separate block of captions summarizing data for
 * the annual return. Amounts are pulled by formula from the INICIO, RCONTA, FINF, AFIJO and DYP
 * sheets, so Excel does the arithmetic, not this code.
 */
using Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    internal class Aux20
    {
        /// <summary>
        /// Every write targets a fixed A1 address, so inserting or moving rows or columns breaks
        /// the link between these captions, the formulas that reference D and E rows by number, and
        /// the formatting ranges below.
        /// </summary>
        public void PREDEC()
        {
            // Looks the sheet up by name, so a sheet called ISRA has to exist in the workbook
            // before this runs.
            Worksheet ws = Globals.ThisWorkbook.Application.Sheets["ISRA"];
            // The ISR and PTU rates reach the sheet only as literal text spliced into the TASA
            // formulas in D26 and E26, so changing them here affects only formulas written by
            // later runs.
            double pU = .3, pD = .1;
            //DATOS,ESTATUS
            ws.Range["B1"].Value = "CALCULO DEL IMPUESTO SOBRE LA RENTA Y PTU > REGIMEN: GENERAL PERSONAS MORALES";
            ws.Range["G1"].Value = "RESUMEN DE DATOS PARA DECLARACION ANUAL";
            // Header text comes from the INICIO sheet by formula, so it follows later edits made
            // there.
            ws.Range["B2"].Formula = "=INICIO!B2";
            ws.Range["B3"].Formula = "=INICIO!C3";
            ws.Range["G3"].Value = "INGRESOS";
            ws.Range["B4"].Value = "CONCEPTOS";
            ws.Range["C4"].Value = "EFECTO";
            ws.Range["D4"].Value = "ISR";
            ws.Range["E4"].Value = "PTU";
            ws.Range["G4"].Value = "INGRESOS EXENTOS O NO ACUMULABLES";
            ws.Range["B5"].Value = "INGRESOS:";
            ws.Range["G5"].Value = "INGRESOS EXENTOS";
            ws.Range["B6"].Value = "Ingresos Contables ";
            ws.Range["C6"].Value = "+";
            ws.Range["G6"].Value = "Tipo de Ingreso:";
            ws.Range["B7"].Value = "Ajuste Inflacionario Acumulable";
            ws.Range["C7"].Value = "+";
            ws.Range["B8"].Value = "Anticipos de Clientes (no Facturados)";
            ws.Range["C8"].Value = "+";
            ws.Range["G8"].Value = "INGRESOS NO ACUMULABLES";
            ws.Range["B9"].Value = "Otros Ingresos Fiscales Acumulables";
            ws.Range["C9"].Value = "+";
            ws.Range["G9"].Value = "Tipo de Ingreso:";
            ws.Range["B10"].Value = "Ingresos Exentos y NO Acumulables";
            ws.Range["C10"].Value = "-";
            ws.Range["B11"].Value = "SUMA INGRESOS FISCALES";
            ws.Range["C11"].Value = "=";
            ws.Range["G11"].Value = "TOTAL DE INGRESOS EXENTOS Y NO ACUMULABLES";
            ws.Range["B12"].Value = "DEDUCCIONES:";
            ws.Range["B13"].Value = "Costos y Gastos Contables";
            ws.Range["C13"].Value = "+";
            ws.Range["G13"].Value = "INGRESOS NOMINALES";
            ws.Range["B14"].Value = "Depreciacion y Amortizacion Fiscal";
            ws.Range["C14"].Value = "+";
            ws.Range["G14"].Value = "Tipo de Ingreso:";
            ws.Range["B15"].Value = "Ajuste Inflacionario Deducible";
            ws.Range["C15"].Value = "+";
            ws.Range["G15"].Value = "Ventas y/o Servicios Nacionales";
            ws.Range["B16"].Value = "Otras Deducciones Fiscales sin CFDI";
            ws.Range["C16"].Value = "+";
            ws.Range["G16"].Value = "Ganancia Cambiaria";
            ws.Range["B17"].Value = "Deducciones con CFDI sin Requisitos";
            ws.Range["C17"].Value = "-";
            ws.Range["G17"].Value = "IMPORTE DE LOS INGRESOS POR ACUMULACION";
            ws.Range["B18"].Value = "Gastos No Deducibles";
            ws.Range["C18"].Value = "-";
            ws.Range["B19"].Value = "Depreciacion y Amortizacion Contable";
            ws.Range["C19"].Value = "-";
            ws.Range["G19"].Value = "AJUSTE ANUAL POR INFLACION";
            ws.Range["B20"].Value = "Otras Deducciones Contables NO Fiscales";
            ws.Range["C20"].Value = "-";
            ws.Range["G20"].Value = "Promedio Anual de los Creditos";
            ws.Range["B21"].Value = "SUMA DEDUCCIONES FISCALES";
            ws.Range["C21"].Value = "=";
            ws.Range["G21"].Value = "Promedio Anual de las Deudas";
            ws.Range["B22"].Value = "UTILIDAD FISCAL (ANTES DE PTU PAGADA)";
            ws.Range["C22"].Value = "=";
            ws.Range["G22"].Value = "Dif. de Saldos Promedio Creditos";
            ws.Range["B23"].Value = "PTU Pagada";
            ws.Range["C23"].Value = "-";
            ws.Range["G23"].Value = "Dif. de Saldos Promedio Deudas";
            ws.Range["B24"].Value = "Amortizacion de perdidas Fiscales";
            ws.Range["C24"].Value = "-";
            ws.Range["G24"].Value = "Factor de Ajuste Anual";
            ws.Range["B25"].Value = "RESULTADO FISCAL DEL EJERCICIO";
            ws.Range["C25"].Value = "=";
            ws.Range["G25"].Value = "Ajuste por Inflacion Acumulable";
            ws.Range["B26"].Value = "TASA APLICABLE";
            ws.Range["C26"].Value = "*";
            ws.Range["G26"].Value = "Ajuste por Inflacion Deducible";
            ws.Range["B27"].Value = "IMPUESTO / PTU DEL EJERCICIO";
            ws.Range["C27"].Value = "=";
            ws.Range["G27"].Value = "INGRESOS ACUMULABLES";
            ws.Range["B28"].Value = "PAGOS PROVISIONALES";
            ws.Range["C28"].Value = "-";
            ws.Range["B29"].Value = "SALDOS A FAVOR";
            ws.Range["C29"].Value = "-";
            ws.Range["G29"].Value = "INGRESOS PAGOS PROVISIONALES";
            ws.Range["B30"].Value = "ISR A PAGAR EN LA DECLARACION ANUAL";
            ws.Range["C30"].Value = "=";
            ws.Range["G30"].Value = "PERIODO";
            ws.Range["H30"].Value = "TOTAL";
            ws.Range["I30"].Value = "ESTATUS";
            ws.Range["J30"].Value = "NUM OP";
            ws.Range["K30"].Value = "FECHA";
            ws.Range["G31"].Value = "ENERO";
            ws.Range["G32"].Value = "FEBRERO";
            ws.Range["G33"].Value = "MARZO";
            ws.Range["G34"].Value = "ABRIL";
            ws.Range["G35"].Value = "MAYO";
            ws.Range["G36"].Value = "JUNIO";
            ws.Range["G37"].Value = "JULIO";
            ws.Range["G38"].Value = "AGOSTO";
            ws.Range["G39"].Value = "SEPTIEMBRE";
            ws.Range["G40"].Value = "OCTUBRE";
            ws.Range["G41"].Value = "NOVIEMBRE";
            ws.Range["G42"].Value = "DICIEMBRE";
            ws.Range["G43"].Value = "TOTAL";
            ws.Range["G44"].Value = "DEDUCCIONES AUTORIZADAS";
            ws.Range["G45"].Value = "SUELDOS SALARIOS Y ASIMILADOS";
            ws.Range["G46"].Value = "DATOS DE COMPROBANTES DE NOMINAS";
            ws.Range["H47"].Value = "IMPORTE";
            ws.Range["I47"].Value = "NUM DE TRAB";
            ws.Range["G48"].Value = "TOTAL DE NOMINA";
            ws.Range["H49"].Value = "IMPORTE";
            ws.Range["I49"].Value = "ISR RET";
            ws.Range["J49"].Value = "ISR ENT";
            ws.Range["K49"].Value = "DIF";
            ws.Range["L49"].Value = "NUM DE TRAB";
            ws.Range["G50"].Value = "SUELDOS Y SALARIOS";
            ws.Range["G51"].Value = "ASIMILADOS A SALARIOS";
            ws.Range["G52"].Value = "DETERMINACION DE LA NOMINA A DEDUCIR";
            ws.Range["G53"].Value = "SUELDOS Y SALARIOS";
            ws.Range["G54"].Value = "SUELDOS Y SALARIOS EXENENTOS";
            ws.Range["G55"].Value = "SUELDOS Y SALARIOS GRAVADOS";
            ws.Range["G56"].Value = "SUELDOS Y SALARIOS TOTAL";
            ws.Range["G58"].Value = "TOTAL DE NOMINA POR SUELDOS Y SALARIOS";
            ws.Range["G59"].Value = "MES";
            ws.Range["H59"].Value = "TOTAL";
            ws.Range["I59"].Value = "EXENTA";
            ws.Range["J59"].Value = "ISR RET";
            ws.Range["K59"].Value = "ISR ENT";
            ws.Range["L59"].Value = "DIF";
            ws.Range["M59"].Value = "NUM DE TRAB";
            ws.Range["N59"].Value = "STATUS";
            ws.Range["O59"].Value = "NUM OPER";
            ws.Range["P59"].Value = "FECHA OPER";
            ws.Range["G60"].Value = "ENERO";
            ws.Range["G61"].Value = "ISR A CARGO";
            ws.Range["G62"].Value = "PARTE ACTUALIZADA";
            ws.Range["G63"].Value = "RECARGOS";
            ws.Range["G64"].Value = "TOTAL DE CONTRIBUCIONES";
            ws.Range["G65"].Value = "TOTAL DE APLICACIONES";
            ws.Range["G66"].Value = "MONTO PAGADO CON ANT";
            ws.Range["G67"].Value = "CANTIDAD A CARGO";
            ws.Range["G68"].Value = "CANTIDAD PAGADA";
            //RCONTA
            ws.Range["D6"].FormulaLocal = "=RCONTA!C16"; //Ingresos Contables
            // Together with D15, splits the one inflation adjustment in FINF!C44 by sign: a
            // negative value enters D7 as a positive accumulable amount and a positive value goes
            // to D15 as deductible; for C44 = -5,000, D7 = 5,000 and D15 = 0.
            ws.Range["D7"].FormulaLocal = "=SI(FINF!C44>0,0,FINF!C44*-1"; //Ajuste Inflacionario Acumulable / Usando Mes 13
            // Adds D6 through D9 and subtracts the exempt and non-accumulable amount in D10; with
            // D6 = 1,000, D10 = 200 and the rest empty, D11 = 800.
            ws.Range["D11"].FormulaLocal = "=Suma(D6:D9)-D10";
            //-------------------------------------------------------
            ws.Range["D13"].FormulaLocal = "=RCONTA!C34"; //Costos y Gastos Contables
            // Tax depreciation is AFIJO!AO2 plus AO3, while book depreciation in D19 uses AG2 plus
            // AG3 of the same sheet; the book figure is taken out and the tax figure added.
            ws.Range["D14"].FormulaLocal = "=AFIJO!AO3+AFIJO!AO2"; //Depreciacion y Amortizacion Fiscal
            ws.Range["D15"].FormulaLocal = "=SI(FINF!C44<0,0,FINF!C44"; //Ajuste Inflacionario Deducible
            ws.Range["E17"].FormulaLocal = "=D17";
            ws.Range["E18"].FormulaLocal = "=D18";
            ws.Range["D19"].FormulaLocal = "=AFIJO!AG3+AFIJO!AG2";//Depreciacion y Amortizacion Contable
            // Rows 13 to 16 add and rows 17 to 20 subtract, matching the + and - signs written in
            // column C.
            ws.Range["D21"].FormulaLocal = "=SUMA(D13:D16)-SUMA(D17:D20)";//SUMA DEDUCCIONES FISCALES
            ws.Range["D22"].FormulaLocal = "=D11-D21";//UTILIDAD FISCAL(ANTES DE PTU PAGADA)
            // Subtracts the PTU paid in D23 and the loss amortization in D24, both typed in by the
            // user.
            ws.Range["D25"].FormulaLocal = "=D22-D23-D24";//RESULTADO FISCAL DEL EJERCICIO
            // A zero or negative fiscal result gets a zero rate, so D27 never goes negative; with
            // D25 = 1,000,000 the rate is 0.3 and D27 = 300,000.
            ws.Range["D26"].FormulaLocal = "=SI(D25<=0,0," + pU + ")";//TASA
            ws.Range["D27"].FormulaLocal = "=(D25*D26)";//IMPUESTO / PTU DEL EJERCICIO
            // Adds DYP!G5:G49 only on rows whose column B value is below 13, leaving out any row
            // whose B value is 13 or more.
            ws.Range["D28"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!G5:G49,DYP!B5:B49,\"<13\")";//PAGOS PROVISIONALES
            // Tax less provisional payments and the balance in favor typed into D29; the result
            // can come out negative.
            ws.Range["D30"].FormulaLocal = "=D27-D28-D29";
            // The PTU column copies the ISR amounts for rows that feed both bases; E8 gets no copy
            // here and stays an input cell of its own.
            ws.Range["E6"].FormulaLocal = "=D6";
            ws.Range["E7"].FormulaLocal = "=D7";
            ws.Range["E9"].FormulaLocal = "=D9";
            ws.Range["E11"].FormulaLocal = "=Suma(E6:E9)-E10";
            //-------------------------------------------------------
            ws.Range["E13"].FormulaLocal = "=D13";
            ws.Range["E14"].FormulaLocal = "=D14";
            ws.Range["E15"].FormulaLocal = "=D15";
            ws.Range["E17"].FormulaLocal = "=D17";
            ws.Range["E18"].FormulaLocal = "=D18";
            ws.Range["E19"].FormulaLocal = "=D19";
            //-------------------------------------------------------
            ws.Range["E21"].FormulaLocal = "=SUMA(E13:E16)-SUMA(E17:E20)";
            ws.Range["E22"].FormulaLocal = "=E11-E21";
            // The PTU base is the profit before PTU paid; unlike D25 it does not subtract D23 or
            // D24.
            ws.Range["E25"].FormulaLocal = "=E22";
            ws.Range["E26"].FormulaLocal = "=SI(E25<=0,0," + pD + ")";//TASA
            // Typing N/A into E5 makes the PTU zero even when E25 is positive.
            ws.Range["E27"].FormulaLocal = "=SI(E5=\"N/A\",0,(E25*E26))";
            //-------------------------------------------------------
            ws.Range["G3:L3,G29:L29,G44:L44,G46:I46,G52:I52,G58:I58"].MergeCells = true;//Cells
            ws.Range["B2:B3,B32"].HorizontalAlignment = XlHAlign.xlHAlignLeft;//Texto Left
            ws.Range["B4:E4,C6:C44,E5,J3,G3,G4,G13,G19,G29,J29,G30:K30,G44,G46,H47:I47,H49:L49,G52,G58,H59:P59"].HorizontalAlignment = XlHAlign.xlHAlignCenter;//Texto Center
            ws.Range["B:B"].ColumnWidth = 46;
            ws.Range["C:C"].ColumnWidth = 8;
            ws.Range["D:E"].ColumnWidth = 14;
            ws.Range["G:G"].ColumnWidth = 30;
            ws.Range["E5,H47:I47,H49:L49,H59:P59"].Font.Size = 9;
            ws.Range["G31:G43,G48,G50:G56,G59:G68"].Font.Size = 10;
            // "#,##0" shows whole numbers with thousands separators.
            ws.Range["D6:D25,E6:E25,D27:E30"].NumberFormat = "#,##0";
            ws.Range["D31:O40"].NumberFormat = "#,###";
            // Shows the rates as percentages, so 0.3 appears as 30%.
            ws.Range["D26:E26"].NumberFormat = "##%";
            ws.Range["B1,G1"].Interior.Color = XlRgbColor.rgbBlack;//TXT
            ws.Range["B1,G1"].Font.Color = XlRgbColor.rgbWhite;//TXT
            // Light green marks capture cells; most of the same D and E cells are unlocked below,
            // so they stay editable once the sheet is protected.
            ws.Range["D8:D10,D16:D18,D20,D23:D24,D29,E8,E5,E10,E16,E20,G7,G10,J7"].Interior.Color = XlRgbColor.rgbLightGreen;//CapturaAvance2
            ws.Range["B4:E4,G3,G29,G44"].Interior.Color = XlRgbColor.rgbGray;//TXT
            ws.Range["B4:E4,G3,G29,G44"].Font.Color = XlRgbColor.rgbWhite;//TXT
            ws.Range["B11:E11,B21:E21,B25:E25,J10,J15,J16,J20:J26,J45,H31:K42,H48:I48,H50:L51,H54:H56"].Interior.Color = XlRgbColor.rgbLightGray;//Total
            ws.Range["B6:E6,B13:E13,B31:E31"].Interior.Color = XlRgbColor.rgbLightSteelBlue;//Total
            // Gold highlights the final figures, including the ISR payable in D30 and the PTU in
            // E27.
            ws.Range["D30,E27,J11,J17,J27"].Interior.Color = XlRgbColor.rgbGold;//Total
            ws.Range["E5"].Interior.Color = XlRgbColor.rgbLightYellow;
            ws.Range["G4,G13,G19,G30:K30,G45"].Font.Size = 9;
            // Applies dotted hairline borders over the whole summary area G1:L100, plus the extra
            // payroll columns M to P of rows 59 and 60.
            Borders bO = ws.Range["G1:L100,M59:P60"].Borders;
            bO.LineStyle = XlLineStyle.xlDot;
            bO.Weight = XlBorderWeight.xlHairline;
            // Locked and FormulaHidden take effect only after the sheet is protected; these cells
            // become the user's inputs, and every other cell keeps Excel's default locked state.
            ws.Range["D8,D9,D10,D16,D17,D18,D20,D23,D24,D29"].Locked = false;
            ws.Range["E5,E8:E10,E16,E20"].Locked = false;
            // Keeps the formulas of computed cells out of the formula bar under protection, so
            // users see only the results.
            ws.Range["B2:B30,E6,E7,E9,E11:E15,E17:E19,E21:E30"].FormulaHidden = true;//HideFormula
            ws.Range["D6,D7,D11:D15,D19,D21:D30"].FormulaHidden = true;//HideFormula
        }
    }
}
