using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    [Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(23)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public sealed partial class Hoja23 : Microsoft.Office.Tools.Excel.WorksheetBase
    {
        private object missing = System.Type.Missing;

        #region Código 
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Hoja23(Microsoft.Office.Tools.Excel.Factory factory, System.IServiceProvider serviceProvider) : 
                base(factory, serviceProvider, "Hoja23", "Hoja23")
        {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void Initialize()
        {
            base.Initialize();
            Globals.Hoja23 = this;
            System.Windows.Forms.Application.EnableVisualStyles();
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
        }
        #endregion

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void FinishInitialization()
        {
            this.InternalStartup();
            this.OnStartup();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void InitializeDataBindings()
        {
            this.BeginInitialization();
            this.BindToData();
            this.EndInitialization();
        }


        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeCachedData()
        {
            if (this.DataHost == null)
                return;

            if (this.DataHost.IsCacheInitialized)
                this.DataHost.FillCachedData(this);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeData()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private void BindToData()
        {

        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StartCaching(string MemberName)
        {
            this.DataHost.StartCaching(this, MemberName);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StopCaching(string MemberName)
        {
            this.DataHost.StopCaching(this, MemberName);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool IsCached(string MemberName)
        {
            return this.DataHost.IsCached(this, MemberName);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private void BeginInitialization()
        {
            this.BeginInit();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private void EndInitialization()
        {
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeControls()
        {
            this.cbIvam = new Microsoft.Office.Tools.Excel.Controls.ComboBox(Globals.Factory, this.ItemProvider, this.HostContext, "432A887F141426444CC4B2844CEDAF4B490374", "432A887F141426444CC4B2844CEDAF4B490374", this, "cbIvam");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeComponents()
        {
            this.cbIvam.AllowDrop = true;
            this.cbIvam.BackColor = System.Drawing.SystemColors.Info;
            this.cbIvam.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbIvam.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbIvam.DropDownWidth = 125;
            this.cbIvam.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbIvam.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbIvam.ItemHeight = 16;
            this.cbIvam.Items.AddRange(new object[] {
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
            "1-12",
            "0-12",
            "DIOT"});
            this.cbIvam.Name = "cbIvam";
            this.cbIvam.Text = "MES";
            this.cbIvam.Visible = false;
            this.cbIvam.BindingContext = this.BindingContext;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool NeedsFill(string MemberName)
        {
            return this.DataHost.NeedsFill(this, MemberName);
        }

        private void InternalStartup()
        {
            this.cbIvam.DropDown += new System.EventHandler(this.cbIvam_DropDown);
            this.cbIvam.SelectedIndexChanged += new System.EventHandler(this.cbIvam_SelectedIndexChanged);
            this.Startup += new System.EventHandler(this.Hoja23_Startup);
            this.Shutdown += new System.EventHandler(this.Hoja23_Shutdown);
        }

        private void Hoja23_Shutdown(object sender, System.EventArgs e)
        {
        }

        private void Hoja23_Startup(object sender, System.EventArgs e)
        {
            this.Unprotect(4954);

            //--BLOQUEO DEL COMBOBOX IVAM    
            cbIvam.DrawMode = DrawMode.OwnerDrawVariable;

            //--FORMATOS
            this.Range["B32:N33,AD3:AD39"].NumberFormat = "#,###.00";
            this.Range["B5:N29,C5:C29,AF3:AF39,Q2:R1004"].NumberFormat = "#,##0";

            //--FECHAS Y DATOS
            this.Range["A1"].Value = "DETERMINACION DEL IMPUESTO AL VALOR AGREGADO MENSUAL";
            this.Range["A2"].Formula = "=INICIO!$B$2";
            this.Range["A3"].Formula = "=INICIO!$C$3";

            this.Range["B3"].Value = "ENE";
            this.Range["C3"].Value = "FEB";
            this.Range["D3"].Value = "MAR";
            this.Range["E3"].Value = "ABR";
            this.Range["F3"].Value = "MAY";
            this.Range["G3"].Value = "JUN";
            this.Range["H3"].Value = "JUL";
            this.Range["I3"].Value = "AGO";
            this.Range["J3"].Value = "SEP";
            this.Range["K3"].Value = "OCT";
            this.Range["L3"].Value = "NOV";
            this.Range["M3"].Value = "DIC";
            this.Range["N3"].Value = "EJER";

            //--COBRANZAS
            this.Range["A4"].Value = "ACTIVIDADES COBRADAS";
            this.Range["A5"].Value = "CFDI COBRADOS al 16 %";
            this.Range["A6"].Value = "CFDI COBRADOS al 08 %";
            this.Range["A7"].Value = "CFDI COBRADOS al 0 %";
            this.Range["A8"].Value = "CFDI COBRADOS  EXENTOS";
            this.Range["A9"].Value = "CFDI Notas de Credito (-)";
            this.Range["A10"].Value = "OPERACIONES SIN CFDI (D) ";

            //--PAGOS
            this.Range["A11"].Value = "ACTIVIDADES PAGADAS";
            this.Range["A12"].Value = "CFDI PAGADOS al 16 %";
            this.Range["A13"].Value = "CFDI PAGADOS al 08 %";
            this.Range["A14"].Value = "CFDI PAGADOS al 0 %";
            this.Range["A15"].Value = "CFDI PAGADOS  EXENTAS";
            this.Range["A16"].Value = "CFDI Notas de Credito (-)";
            this.Range["A17"].Value = "OPERACIONES SIN CFDI (S)";

            //--RESUMEN ACTOS COBRADOS Y PAGADOS
            this.Range["A18"].Value = "RESUMEN DE ACTIVIDADES";
            this.Range["A19"].Value = "Total Actos o Act COBRADAS";
            this.Range["A20"].Value = "Total Actos o Act PAGADAS";

            //--RESUMEN IVA , RET Y DECLARACIONES
            this.Range["A21"].Value = "RESUMEN IMPUESTO Y RETENCIONES";
            this.Range["A22"].Value = "IVA Trasladado";
            this.Range["A23"].Value = "IVA Acreditable";
            this.Range["A24"].Value = "IVA Retenido (CARGO)";
            this.Range["A25"].Value = "IVA Retenido (FAVOR)";
            this.Range["A26"].Value = "Acreditamientos de Saldos A FAVOR (A)";
            this.Range["A27"].Value = "IVA A CARGO (FAVOR)";
            this.Range["A28"].Value = "DECLARACIONES Y PAGOS (IVA MES)";
            this.Range["A29"].Value = "DIFERENCIA A CARGO (FAVOR)";

            //--COMPROBACION MOVIMIENTOS BANCARIOS           
            this.Range["A31"].Value = "COMPROBACION MOVIMIENTOS DE BANCOS";
            this.Range["A32"].Value = "TOTAL DEPOSITOS DEL MES(MXN)";
            this.Range["A33"].Value = "TOTAL SALIDAS DEL MES(MXN)";

            //--TABLA IVA
            this.Range["P1"].Value = "CAPTURA EL MES ---->";
            this.Range["P3"].Value = "RFC";
            this.Range["Q3"].Value = "BASE FISCAL";
            this.Range["R3"].Value = "IVA";

            //--TABLA OPERACIONES SIN COMPROBANTES FISCALES
            this.Range["AA1"].Value = "CONTROL DE  OPERACIONES SIN COMPROBANTE FISCAL";
            this.Range["AA2"].Value = "PERIODO";
            this.Range["AB2"].Value = "TIPO OP (D/S)";
            this.Range["AC2"].Value = "CONCEPTO";
            this.Range["AD2"].Value = "IMPORTE";
            this.Range["AE2"].Value = "TASA";
            this.Range["AF2"].Value = "IVA";
            int j = 3;
            int k = 39;
            foreach (Range rango in this.Range["AF" + j.ToString() + ":AF" + k.ToString()])
            {
                this.Range["AF" + j.ToString() + ":AF" + k.ToString()].FormulaLocal = "=SI.ERROR(SI(AB" + j.ToString() + "=\"A\",0,(AD" + j.ToString() + "*AE" + j.ToString() + ")/" + 100.ToString() + "),0)";
            }

            //--FORMULAS COBRANZA
            this.Range["N5"].FormulaLocal = "=SUMA(B5:M5)";
            this.Range["N6"].FormulaLocal = "=SUMA(B6:M6)";
            this.Range["N7"].FormulaLocal = "=SUMA(B7:M7)";
            this.Range["N8"].FormulaLocal = "=SUMA(B8:M8)";
            this.Range["N9"].FormulaLocal = "=SUMA(B9:M9)";
            this.Range["N10"].FormulaLocal = "=SUMA(B10:M10)";

            //--FORMULAS PAGOS
            this.Range["N12"].FormulaLocal = "=SUMA(B12:M12)";
            this.Range["N13"].FormulaLocal = "=SUMA(B13:M13)";
            this.Range["N14"].FormulaLocal = "=SUMA(B14:M14)";
            this.Range["N15"].FormulaLocal = "=SUMA(B15:M15)";
            this.Range["N16"].FormulaLocal = "=SUMA(B16:M16)";
            this.Range["N17"].FormulaLocal = "=SUMA(B17:M17)";

            //--FORMULAS RESUMEN ACTOS
            this.Range["N19"].FormulaLocal = "=SUMA(B19:M19)";
            this.Range["N20"].FormulaLocal = "=SUMA(B20:M20)";

            //--FORMULAS RESUMEN IVA
            this.Range["N22"].FormulaLocal = "=SUMA(B22:M22)";
            this.Range["N23"].FormulaLocal = "=SUMA(B23:M23)";
            this.Range["N24"].FormulaLocal = "=SUMA(B24:M24)";
            this.Range["N25"].FormulaLocal = "=SUMA(B25:M25)";
            this.Range["N26"].FormulaLocal = "=SUMA(B26:M26)";
            this.Range["N27"].FormulaLocal = "=SUMA(B27:M27)";
            this.Range["N28"].FormulaLocal = "=SUMA(B28:M28)";
            this.Range["N29"].FormulaLocal = "=SUMA(B29:M29)";

            //--FORMULAS BANCARIOS
            this.Range["N32"].FormulaLocal = "=SUMA(B32:M32)";
            this.Range["N33"].FormulaLocal = "=SUMA(B33:M33)";

            //--FORMULAS TABLA IVA
            this.Range["Q2"].FormulaLocal = "=SUMA(Q4:Q1004)";
            this.Range["R2"].FormulaLocal = "=SUMA(R4:R1004)";

            //--ESTILO------------------------------------------------------

            //--MERGE
            this.Range["A1:C1,A31:C31"].MergeCells = true;

            //--ALINEAR
            this.Range["A1,R1,A31,B3:N3,P3:R3,AA2:AF2"].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            this.Range["A2:A3:A29,A32:A33"].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;

            //--AJUSTAR CELDAS
            this.Range["A:A,AC:AC"].ColumnWidth = 34;
            this.Range["B:N,AD:AD"].ColumnWidth = 12;
            this.Range["P:R,AB:AB"].ColumnWidth = 14;
            this.Range["AA:AA"].ColumnWidth = 10;

            //--ESTILIZADO DE CELDA
            this.Range["A1,A31,AA1"].Interior.Color = Excel.XlRgbColor.rgbBlack;
            this.Range["A1,A31,AA1"].Font.Color = Excel.XlRgbColor.rgbWhite;
            this.Range["B3:N3,P3:R3"].Interior.Color = Excel.XlRgbColor.rgbGray;
            this.Range["B3:N3,P3:R3"].Font.Color = Excel.XlRgbColor.rgbWhite;
            this.Range["B10:N10,B17:N17,B26:N26"].Interior.Color = Excel.XlRgbColor.rgbLightGray;
            this.Range["A4:N4,A11:N11,A18:N18,A21:N21"].Interior.Color = Excel.XlRgbColor.rgbAliceBlue;
            this.Range["Q2:R2,B27:N27"].Interior.Color = Excel.XlRgbColor.rgbGold;
            this.Range["A30:N30,A34:N34,AA2:AF2,AA40:AF40"].Interior.Color = Excel.XlRgbColor.rgbLightSteelBlue;
            this.Range["R1,A10,A17,B26:M26"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;

            //--BORDES
            Range rangoA1_1004 = this.Range["A1:N33,P1:R1004"];
            var borders = rangoA1_1004.Borders;
            borders.LineStyle = XlLineStyle.xlDot;
            borders.Weight = XlBorderWeight.xlHairline;

            //--Desbloquear y ocultar formulas
            this.Range["R1,D5:D29,B26:M26,AA3:AE39"].Locked = false;
            this.Range["A2:F29,P4,B5:N25,B27:N33,AF3:AF39,Q2:R1004"].FormulaHidden = true;

            //--PROTEGER HOJA
            this.Protect(4954,Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);


        }    
        private void cbIvam_DropDown(object sender, EventArgs e)
        {
            cbIvam.DrawMode = DrawMode.Normal;
        }

        private void cbIvam_SelectedIndexChanged(object sender, EventArgs e)
        {
            Excel.Worksheet IvamScriptWsh = Globals.ThisWorkbook.Application.Sheets["IVAM"];
            string Selected = cbIvam.Text;

            if (Selected == "1")
            {
                IvamScriptWsh.Unprotect(4954);
                //--Ejecutar rutina de Ivam mes 1
                GARVINEX.Aux23 ivam1 = new GARVINEX.Aux23();
                ivam1.CB1();
                IvamScriptWsh.Range["N1"].Activate();
                //--Proteger Hoja
                IvamScriptWsh.Protect(4954,Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }

            if (Selected == "2")
            {
                IvamScriptWsh.Unprotect(4954);
                //--Ejecutar rutina de Ivam mes 2
                GARVINEX.Aux23 ivam2 = new GARVINEX.Aux23();
                ivam2.CC2();
                IvamScriptWsh.Range["N1"].Activate();
                //--Proteger Hoja
                IvamScriptWsh.Protect(4954,Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }

            if (Selected == "3")
            {
                IvamScriptWsh.Unprotect(4954);
                //--Ejecutar rutina de Ivam mes 3
                GARVINEX.Aux23 ivam3 = new GARVINEX.Aux23();
                ivam3.CD3();
                IvamScriptWsh.Range["N1"].Activate();
                //--Proteger Hoja
                IvamScriptWsh.Protect(4954,Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }

            if (Selected == "4")
            {
                IvamScriptWsh.Unprotect(4954);
                //--Ejecutar rutina de Ivam mes 4
                GARVINEX.Aux23 ivam4 = new GARVINEX.Aux23();
                ivam4.CE4();
                IvamScriptWsh.Range["N1"].Activate();
                //--Proteger Hoja
                IvamScriptWsh.Protect(4954,Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }

            if (Selected == "5")
            {
                IvamScriptWsh.Unprotect(4954);
                //--Ejecutar rutina de Ivam mes 5
                GARVINEX.Aux23 ivam5 = new GARVINEX.Aux23();
                ivam5.CF5();
                IvamScriptWsh.Range["N1"].Activate();
                //--Proteger Hoja
                IvamScriptWsh.Protect(4954,Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }

            if (Selected == "6")
            {
                IvamScriptWsh.Unprotect(4954);
                //--Ejecutar rutina de Ivam mes 6
                GARVINEX.Aux23 ivam6 = new GARVINEX.Aux23();
                ivam6.CG6();
                IvamScriptWsh.Range["N1"].Activate();
                //--Proteger Hoja
                IvamScriptWsh.Protect(4954,Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing); ;
            }

            if (Selected == "7")
            {
                IvamScriptWsh.Unprotect(4954);
                //--Ejecutar rutina de Ivam mes 7
                GARVINEX.Aux23 ivam7 = new GARVINEX.Aux23();
                ivam7.CH7();
                IvamScriptWsh.Range["N1"].Activate();
                //--Proteger Hoja
                IvamScriptWsh.Protect(4954,Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing); ;
            }

            if (Selected == "8")
            {
                IvamScriptWsh.Unprotect(4954);
                //--Ejecutar rutina de Ivam mes 8
                GARVINEX.Aux23 ivam8 = new GARVINEX.Aux23();
                ivam8.CI8();
                IvamScriptWsh.Range["N1"].Activate();
                //--Proteger Hoja
                IvamScriptWsh.Protect(4954,Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }

            if (Selected == "9")
            {
                IvamScriptWsh.Unprotect(4954);
                //--Ejecutar rutina de Ivam mes 9
                GARVINEX.Aux23 ivam9 = new GARVINEX.Aux23();
                ivam9.CJ9();
                IvamScriptWsh.Range["N1"].Activate();
                //--Proteger Hoja
                IvamScriptWsh.Protect(4954,Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }

            if (Selected == "10")
            {
                IvamScriptWsh.Unprotect(4954);
                //--Ejecutar rutina de Ivam mes 10
                GARVINEX.Aux23 ivam10 = new GARVINEX.Aux23();
                ivam10.CK10();
                IvamScriptWsh.Range["N1"].Activate();
                //--Proteger Hoja
                IvamScriptWsh.Protect(4954,Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }

            if (Selected == "11")
            {
                IvamScriptWsh.Unprotect(4954);
                //--Ejecutar rutina de Ivam mes 11
                GARVINEX.Aux23 ivam11 = new GARVINEX.Aux23();
                ivam11.CL11();
                IvamScriptWsh.Range["N1"].Activate();
                //--Proteger Hoja
                IvamScriptWsh.Protect(4954,Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }

            if (Selected == "12")
            {
                IvamScriptWsh.Unprotect(4954);
                //--Ejecutar rutina de Ivam mes 12
                GARVINEX.Aux23 ivam12 = new GARVINEX.Aux23();
                ivam12.CM12();
                IvamScriptWsh.Range["N1"].Activate();
                //--Proteger Hoja
                IvamScriptWsh.Protect(4954,Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }

            if (Selected == "1-12")
            {
                IvamScriptWsh.Unprotect(4954);
                //--Ejecutar rutina de Ivam mes 1
                GARVINEX.Aux23 ivam1 = new GARVINEX.Aux23();
                ivam1.CB1();
                //--Ejecutar rutina de Ivam mes 2
                GARVINEX.Aux23 ivam2 = new GARVINEX.Aux23();
                ivam2.CC2();
                //--Ejecutar rutina de Ivam mes 3
                GARVINEX.Aux23 ivam3 = new GARVINEX.Aux23();
                ivam3.CD3();
                //--Ejecutar rutina de Ivam mes 4
                GARVINEX.Aux23 ivam4 = new GARVINEX.Aux23();
                ivam4.CE4();
                //--Ejecutar rutina de Ivam mes 5
                GARVINEX.Aux23 ivam5 = new GARVINEX.Aux23();
                ivam5.CF5();
                //--Ejecutar rutina de Ivam mes 6
                GARVINEX.Aux23 ivam6 = new GARVINEX.Aux23();
                ivam6.CG6();
                //--Ejecutar rutina de Ivam mes 7
                GARVINEX.Aux23 ivam7 = new GARVINEX.Aux23();
                ivam7.CH7();
                //--Ejecutar rutina de Ivam mes 8
                GARVINEX.Aux23 ivam8 = new GARVINEX.Aux23();
                ivam8.CI8();
                //--Ejecutar rutina de Ivam mes 9
                GARVINEX.Aux23 ivam9 = new GARVINEX.Aux23();
                ivam9.CJ9();
                //--Ejecutar rutina de Ivam mes 10
                GARVINEX.Aux23 ivam10 = new GARVINEX.Aux23();
                ivam10.CK10();
                //--Ejecutar rutina de Ivam mes 11
                GARVINEX.Aux23 ivam11 = new GARVINEX.Aux23();
                ivam11.CL11();
                //--Ejecutar rutina de Ivam mes 12
                GARVINEX.Aux23 ivam12 = new GARVINEX.Aux23();
                ivam12.CM12();
                IvamScriptWsh.Range["N1"].Activate();
                //--Proteger Hoja
                IvamScriptWsh.Protect(4954,Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }

            if (Selected == "0-12")
            {
                IvamScriptWsh.Unprotect(4954);
                //--Ejecutar limpieza
                this.Range["B5:M10,B12:M17,B19:M20,B22:M25,B27:M29,B32:M33"].ClearContents();
                IvamScriptWsh.Protect(4954,Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing); ;
            }
            if (Selected == "DIOT")
            {
                IvamScriptWsh.Unprotect(4954);
                Excel.Range iRow = Globals.ThisWorkbook.Application.Range["P1000"].get_End(Excel.XlDirection.xlUp);
                iRow[1, missing].Select();
                for (int i = 4; i <= iRow.Row; i++)
                {
                    //Q
                    IvamScriptWsh.Range["Q" + i.ToString()].FormulaLocal = "=SI($P" + i.ToString() + "=0,\"\",SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R$15000,PAGOS!$E$2:$E$15000,\"I\",PAGOS!$I$2:$I$15000,$R$1,PAGOS!$L$2:$L$15000,$P" + i.ToString() + ")+SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S$15000,PAGOS!$E$2:$E$15000,\"I\",PAGOS!$I$2:$I$15000,$R$1,PAGOS!$L$2:$L$15000,$P" + i.ToString() + ")+SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T$15000,PAGOS!$E$2:$E$15000,\"I\",PAGOS!$I$2:$I$15000,$R$1,PAGOS!$L$2:$L$15000,$P" + i.ToString() + ")+SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U$15000,PAGOS!$E$2:$E$15000,\"I\",PAGOS!$I$2:$I$15000,$R$1,PAGOS!$L$2:$L$15000,$P" + i.ToString() + ")-SUMAR.SI.CONJUNTO(PAGOS!$R$2:$R$15000,PAGOS!$E$2:$E$15000,\"E\",PAGOS!$I$2:$I$15000,$R$1,PAGOS!$L$2:$L$15000,$P" + i.ToString() + ")-SUMAR.SI.CONJUNTO(PAGOS!$S$2:$S$15000,PAGOS!$E$2:$E$15000,\"E\",PAGOS!$I$2:$I$15000,$R$1,PAGOS!$L$2:$L$15000,$P" + i.ToString() + ")-SUMAR.SI.CONJUNTO(PAGOS!$T$2:$T$15000,PAGOS!$E$2:$E$15000,\"E\",PAGOS!$I$2:$I$15000,$R$1,PAGOS!$L$2:$L$15000,$P" + i.ToString() + ")-SUMAR.SI.CONJUNTO(PAGOS!$U$2:$U$15000,PAGOS!$E$2:$E$15000,\"E\",PAGOS!$I$2:$I$15000,$R$1,PAGOS!$L$2:$L$15000,$P" + i.ToString() + "))";
                    //R
                    IvamScriptWsh.Range["R" + i.ToString()].FormulaLocal = "=SI($P" + i.ToString() + "=0,\"\",SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O$15000,PAGOS!$E$2:$E$15000,\"I\",PAGOS!$I$2:$I$15000,$R$1,PAGOS!$L$2:$L$15000,$P" + i.ToString() + ")-SUMAR.SI.CONJUNTO(PAGOS!$O$2:$O$15000,PAGOS!$E$2:$E$15000,\"E\",PAGOS!$I$2:$I$15000,$R$1,PAGOS!$L$2:$L$15000,$P" + i.ToString() + "))";
                }
                IvamScriptWsh.Range["N1"].Activate();
                IvamScriptWsh.Protect(4954,Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing); ;

            }
        }          
    }
}
