using System;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Security.Permissions;

namespace GARVINEX
{
    [StartupObject(18)]
    [PermissionSet(SecurityAction.Demand, Name="FullTrust")]
    public sealed partial class Hoja18 : Microsoft.Office.Tools.Excel.WorksheetBase
    {
        
        private void Hoja18_Startup(object sender, EventArgs e)
        {
            this.Unprotect(4954);
            this.cbNOM.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.Range["C5:F24,F27:F30,J3:M3,J5:M200"].NumberFormat = "#,##0";
            this.Range["B5:B25"].NumberFormat = "@";
            this.Range["F26"].NumberFormat = "##%";
            this.Range["B26:B27"].NumberFormat = "#.0000";
            this.Range["A1"].Value = "RESUMEN DE CFDIs DE NOMINAS POR CONCEPTO";
            this.Range["A2"].FormulaLocal = "=INICIO!B2";
            this.Range["A3"].FormulaLocal = "=INICIO!C3";
            this.Range["B2"].Value = "# COMP";
            this.Range["A4"].Value = "PERCEPCIONES:";
            this.Range["B4"].Value = "TIPO";
            this.Range["C4"].Value = "GRAVADAS";
            this.Range["D4"].Value = "EXENTAS";
            this.Range["E4"].Value = "GRAVADAS";
            this.Range["F4"].Value = "EXENTAS";
            this.Range["E3"].Value = "ACUMULADOS";
            this.Range["A5"].Value = "Sueldos,Salarios,Rayas ";
            this.Range["B5"].Value = "001";
            this.Range["A6"].Value = "Gratificacion Anual (Aguinaldo)";
            this.Range["B6"].Value = "002";
            this.Range["A7"].Value = "PTU";
            this.Range["B7"].Value = "003";
            this.Range["A8"].Value = "Prima Vacacional";
            this.Range["B8"].Value = "021";
            this.Range["A9"].Value = "Separacion";
            this.Range["B9"].Value = "023";
            this.Range["A10"].Value = "Comisiones";
            this.Range["B10"].Value = "028";
            this.Range["A11"].Value = "Vales de Despensa";
            this.Range["B11"].Value = "029";
            this.Range["A12"].Value = "Ingresos Asimilables a Salarios";
            this.Range["B12"].Value = "046";
            this.Range["A13"].Value = "Otras Percepciones";
            this.Range["B13"].FormulaLocal = "-";
            this.Range["A14"].Value = "Total Percepciones";
            this.Range["B14"].FormulaLocal = "=";
            this.Range["A15"].Value = "Subsidio Aplicado";
            this.Range["B15"].Value = "-";
            this.Range["A16"].Value = "DEDUCCIONES:";
            this.Range["A17"].Value = "IMSS";
            this.Range["B17"].Value = "001";
            this.Range["A18"].Value = "ISR";
            this.Range["B18"].Value = "002";
            this.Range["A19"].Value = "Prestamos y Ahorro";
            this.Range["B19"].Value = "004";
            this.Range["A20"].Value = "Pago de casa INFONAVIT";
            this.Range["B20"].Value = "010";
            this.Range["A21"].Value = "Pago INFONACOT";
            this.Range["B21"].Value = "011";
            this.Range["A22"].Value = "Pago Credito de INFONAVIT";
            this.Range["B22"].Value = "009";
            this.Range["A23"].Value = "Otras Deducciones";
            this.Range["B23"].Value = "-";
            this.Range["A24"].Value = "Total Deducciones";
            this.Range["B24"].Value = "=";
            this.Range["D25"].Value = "CALCULO DE DEDUCIBILIDAD ANUAL ISR";
            this.Range["A26"].Value = "COCIENTE DEL EJERCICIO ACT";
            this.Range["B26"].FormulaLocal = "=SI.ERROR(F14/E14,0)";
            this.Range["D26"].Value = "Porcentaje de Deducibilidad (53/47)";
            this.Range["A27"].Value = "COCIENTE DEL EJERCICIO ANT";
            this.Range["D27"].Value = "Monto Deducible";
            this.Range["D28"].Value = "Monto NO Deducible Calculado";
            this.Range["D29"].Value = "Ajuste al Calculo";
            this.Range["D30"].Value = "Monto NO Deducible Declarado";
            this.Range["F30"].FormulaLocal = "=SI(E29=\"SOLO AJUSTE\",F29,F28+F29)";
            this.Range["H1"].Value = "RESUMEN DE CFDIs DE NOMINAS POR RFC";
            this.Range["H2"].Value = "MES";
            this.Range["H4"].Value = "RFC";
            this.Range["I4"].Value = "NOMBRE";
            this.Range["J4"].Value = "P-GRAV";
            this.Range["K4"].Value = "P-EXEN";
            this.Range["L4"].Value = "P-TOTAL";
            this.Range["M4"].Value = "RET ISR";
            this.Range["J3"].FormulaLocal = "=SUMA(J5:J200)";
            this.Range["K3"].FormulaLocal = "=SUMA(K5:K200)";
            this.Range["L3"].FormulaLocal = "=SUMA(L5:L200)";
            this.Range["M3"].FormulaLocal = "=SUMA(M5:M200)";
            this.Range["B2,H2:H3,E29"].Font.Size = 8;
            this.Range["A:A,I:I"].ColumnWidth = 36;
            this.Range["C:F,H:H,J:M"].ColumnWidth = 14;
            this.Range["B:B"].ColumnWidth = 6;
            this.Range["A1,H1"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbBlack;
            this.Range["A1,H1"].Font.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbWhite;
            this.Range["E3"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbGray;
            this.Range["E3"].Font.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbWhite;
            this.Range["A4:F4,A16:F16,A25:D25,A31,H4:M4"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbLightSteelBlue;
            this.Range["C14:F14"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbBeige;
            this.Range["D15,D17:D24,F15,F17:F24"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbDarkGray;
            this.Range["B27,F29"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbLightGreen;
            this.Range["E29,J3:M3"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbLightGoldenrodYellow;
            this.Range["A1:F1,H1:M1,D25:F25,D26:E26,D27:E27,D28:E28,D30:E30,A31:F31"].MergeCells = true;
            this.Range["H2:H3,A4:F4,A16,B:B,D25,E29,H1,H4:M4"].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            this.Range["E29"].VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            this.Range["A2:A3,A5:A15,A17:A24"].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            this.Range["B2,H2:H3"].VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            Microsoft.Office.Interop.Excel.Range range = this.Range["H4:M200,D26:F30,A26:B27,A31,H2:H3,J3:M3"];
            range.Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDot;
            range.Borders.Weight= Microsoft.Office.Interop.Excel.XlBorderWeight.xlHairline;
            this.Range["A2,A3,B3,C5:F24,B26,F26:F28,F30,H5,J3:M3,I5:M200"].FormulaHidden = true;
            this.Range["G1:G31,B27,E29,F29"].Locked = false;
            this.Protect(4954);
        }

        private void Hoja18_Shutdown(object sender, EventArgs e)
        {
        }

        #region VSTO Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InternalStartup()
        {
            this.cbNOM.DropDown += new System.EventHandler(this.cbNOM_DropDown);
            this.cbNOM.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.Startup += new System.EventHandler(this.Hoja18_Startup);
            this.Shutdown += new System.EventHandler(this.Hoja18_Shutdown);

        }
        #endregion

        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var rn = (Microsoft.Office.Interop.Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RNOM"];
            int nReg = 15000;
            string NUM = this.cbNOM.Text;
            if (NUM == "1")
            {
                rn.Unprotect(4954);
                Aux18 aa = new Aux18();
                aa.M1();
                rn.Range["B3"].FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nReg + "," + NUM + ")";
                rn.Range["H3"].Value = NUM;
                Aux18 a11 = new Aux18();
                a11.RFC1();
                rn.Protect(4954);
            }


            if (NUM == "2")
            {
                rn.Unprotect(4954);
                Aux18 bb = new Aux18();
                bb.M2();
                rn.Range["B3"].FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nReg + "," + NUM + ")";
                rn.Range["H3"].Value = NUM;
                Aux18 bb1 = new Aux18();
                bb1.RFC1();
                rn.Protect(4954);
            }
            if (NUM == "3")
            {
                rn.Unprotect(4954);
                Aux18 cc = new Aux18();
                cc.M3();
                rn.Range["B3"].FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nReg + "," + NUM + ")";
                rn.Range["H3"].Value = NUM;
                Aux18 cc1 = new Aux18();
                cc1.RFC1();
                rn.Protect(4954);
            }
            if (NUM == "4")
            {
                rn.Unprotect(4954);
                Aux18 dd = new Aux18();
                dd.M4();
                rn.Range["B3"].FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nReg + "," + NUM + ")";
                rn.Range["H3"].Value = NUM;
                Aux18 dd1 = new Aux18();
                dd1.RFC1();
                rn.Protect(4954);
            }
            if (NUM == "5")
            {
                rn.Unprotect(4954);
                Aux18 ee = new Aux18();
                ee.M5();
                rn.Range["B3"].FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nReg + "," + NUM + ")";
                rn.Range["H3"].Value = NUM;
                Aux18 ee1 = new Aux18();
                ee1.RFC1();
                rn.Protect(4954);
            }
            if (NUM == "6")
            {
                rn.Unprotect(4954);
                Aux18 ff = new Aux18();
                ff.M6();
                rn.Range["B3"].FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nReg + "," + NUM + ")";
                rn.Range["H3"].Value = NUM;
                Aux18 ff1 = new Aux18();
                ff1.RFC1();
                rn.Protect(4954);
            }
            if (NUM == "7")
            {
                rn.Unprotect(4954);
                Aux18 gg = new Aux18();
                gg.M7();
                rn.Range["B3"].FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nReg + "," + NUM + ")";
                rn.Range["H3"].Value = NUM;
                Aux18 gg1 = new Aux18();
                gg1.RFC1();
                rn.Protect(4954);
            }
            if (NUM == "8")
            {
                rn.Unprotect(4954);
                Aux18 hh = new Aux18();
                hh.M8();
                rn.Range["B3"].FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nReg + "," + NUM + ")";
                rn.Range["H3"].Value = NUM;
                Aux18 hh1 = new Aux18();
                hh1.RFC1();
                rn.Protect(4954);
            }
            if (NUM == "9")
            {
                rn.Unprotect(4954);
                Aux18 ii = new Aux18();
                ii.M9();
                rn.Range["B3"].FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nReg + "," + NUM + ")";
                rn.Range["H3"].Value = NUM;
                Aux18 ii1 = new Aux18();
                ii1.RFC1();
                rn.Protect(4954);
            }
            if (NUM == "10")
            {
                rn.Unprotect(4954);
                Aux18 jj = new Aux18();
                jj.M10();
                rn.Range["B3"].FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nReg + "," + NUM + ")";
                rn.Range["H3"].Value = NUM;
                Aux18 jj1 = new Aux18();
                jj1.RFC1();
                rn.Protect(4954);
            }
            if (NUM == "11")
            {
                rn.Unprotect(4954);
                Aux18 kk = new Aux18();
                kk.M11();
                rn.Range["B3"].FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nReg + "," + NUM + ")";
                rn.Range["H3"].Value = NUM;
                Aux18 kk1 = new Aux18();
                kk1.RFC1();
                rn.Protect(4954);
            }
            if (NUM == "12")
            {
                rn.Unprotect(4954);
                Aux18 mm01 = new Aux18();
                mm01.M12();
                rn.Range["B3"].FormulaLocal = "=CONTAR.SI(CFDIN!E2:E" + nReg + "," + NUM + ")";
                rn.Range["H3"].Value = NUM;
                Aux18 mm = new Aux18();
                mm.RFC1();
                rn.Protect(4954);
            }
            if (NUM == "0")
            {
                rn.Unprotect(4954);
                rn.Range["H3"].Value = NUM;
                rn.Range["C5:F14,C15,E15,C17:C24,E17:E24,I5:M500"].ClearContents();
                rn.Protect(4954);
            }
        }

        private void cbNOM_DropDown(object sender, EventArgs e)
        {
            this.cbNOM.DrawMode = System.Windows.Forms.DrawMode.Normal;
        }



        #region Codigo generado por el proyecto para cache de datos
#region Helpers

[DebuggerNonUserCode()]
[EditorBrowsable(EditorBrowsableState.Advanced)]
private void StartCaching(string MemberName)
{
    this.DataHost.StartCaching(this, MemberName);
}

[DebuggerNonUserCode()]
[EditorBrowsable(EditorBrowsableState.Advanced)]
private void StopCaching(string MemberName)
{
    this.DataHost.StopCaching(this, MemberName);
}

[DebuggerNonUserCode()]
[EditorBrowsable(EditorBrowsableState.Advanced)]
private bool IsCached(string MemberName)
{
    return this.DataHost.IsCached(this, MemberName);
}

[DebuggerNonUserCode()]
[EditorBrowsable(EditorBrowsableState.Advanced)]
private bool NeedsFill(string MemberName)
{
   return this.DataHost.NeedsFill(this, MemberName);
}

#endregion
#endregion

        #region Código generado por el proyecto para la configuración de datos
[DebuggerNonUserCode()]
[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Never)]
private void BeginInitialization() {
    this.BeginInit();
}

[DebuggerNonUserCode()]
[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Never)]
private void EndInitialization() {
    this.EndInit();
}

[DebuggerNonUserCode()]
[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Never)]
private void InitializeCachedData() {
    if ((this.DataHost == null)) {
        return;
    }
    if (this.DataHost.IsCacheInitialized) {
        this.DataHost.FillCachedData(this);
    }
}

[DebuggerNonUserCode()]
[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Never)]
private void InitializeData() {
}

[DebuggerNonUserCode()]
[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Never)]
private void BindToData() {
}
        #endregion
#region Código generado por el proyecto para la configuración de datos
[DebuggerNonUserCode()]
[EditorBrowsable(EditorBrowsableState.Never)]
public Hoja18(global::Microsoft.Office.Tools.Excel.Factory factory, global::System.IServiceProvider serviceProvider) :
        base(factory, serviceProvider, "Hoja18", "Hoja18") {
    this.missing = global::System.Type.Missing;
}

[DebuggerNonUserCode()]
[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Never)]
protected override void Initialize() {
    base.Initialize();
    global::GARVINEX.Globals.Hoja18 = this;
    System.Windows.Forms.Application.EnableVisualStyles();
    this.InitializeCachedData();
    this.InitializeControls();
    this.InitializeComponents();
    this.InitializeData();
}

[DebuggerNonUserCode()]
[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Never)]
protected override void FinishInitialization() {
    this.InternalStartup();
    this.OnStartup();
}

[DebuggerNonUserCode()]
[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Never)]
protected override void InitializeDataBindings() {
    this.BeginInitialization();
    this.BindToData();
    this.EndInitialization();
}
        #endregion
        #region Código generado por el proyecto para cache de datos
#region Cache

[DebuggerNonUserCode()]
[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Never)]
private void InitializeControls() {
    this.cbNOM = new Microsoft.Office.Tools.Excel.Controls.ComboBox(global::GARVINEX.Globals.Factory, this.ItemProvider, this.HostContext, "1436C5876196FB149C31B9F219F1B468EB6A81", "1436C5876196FB149C31B9F219F1B468EB6A81", this, "cbNOM");
}

[DebuggerNonUserCode()]
[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Never)]
private void InitializeComponents() {
    this.cbNOM.BackColor = System.Drawing.Color.White;
    this.cbNOM.CausesValidation = false;
    this.cbNOM.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
    this.cbNOM.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "0"});
    this.cbNOM.Name = "cbNOM";
    this.cbNOM.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.cbNOM.Text = "MES";
    this.cbNOM.Visible = false;
    this.cbNOM.BindingContext = this.BindingContext;
}
#endregion

        #endregion
    }
}
