namespace GARVINEX {
    using System;
    using System.Windows.Forms;
    using Excel = Microsoft.Office.Interop.Excel;
    
    [global::Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(11)]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public sealed partial class Hoja11 : Microsoft.Office.Tools.Excel.WorksheetBase {
        
        private void Hoja11_Startup(object sender, System.EventArgs e) {
            Unprotect(4954);
            int limiteBusqueda = 2000;

            this.Range["A6:A20,A23:A36", this.missing].NumberFormat = "@";
            this.Range["C6:N21", this.missing].NumberFormat = "#,###";
            this.Range["C23:N37", this.missing].NumberFormat = "#,###";
            this.Range["C40:C42", this.missing].NumberFormat = "#,###";
            this.Range["C44:C46", this.missing].NumberFormat = "#,###";
            this.Range["F40,F41,C43", this.missing].NumberFormat = "0.###0";
            this.Range["A1", this.missing].Value = "CALCULO DEL FACTOR INFLACIONARIO DEL EJERCICIO";
            this.Range["A2", this.missing].Formula = "=INICIO!B2";
            this.Range["A3", this.missing].Formula = "=INICIO!C3";
            this.Range["A4", this.missing].Value = "CREDITOS :";
            this.Range["A21", this.missing].Value = "DEUDAS :";
            this.Range["A5", this.missing].Value = "NUM CUENTA";
            this.Range["B5", this.missing].Value = "NOMBRE CUENTA";
            this.Range["C5", this.missing].Value = "ENE";
            this.Range["D5", this.missing].Value = "FEB";
            this.Range["E5", this.missing].Value = "MAR";
            this.Range["F5", this.missing].Value = "ABR";
            this.Range["G5", this.missing].Value = "MAY";
            this.Range["H5", this.missing].Value = "JUN";
            this.Range["I5", this.missing].Value = "JUL";
            this.Range["J5", this.missing].Value = "AGO";
            this.Range["K5", this.missing].Value = "SEP";
            this.Range["L5", this.missing].Value = "OCT";
            this.Range["M5", this.missing].Value = "NOV";
            this.Range["N5", this.missing].Value = "DIC";
            this.Range["A22", this.missing].Value = "NUM CUENTA";
            this.Range["B22", this.missing].Value = "NOMBRE CUENTA";
            this.Range["C22", this.missing].Value = "ENE";
            this.Range["D22", this.missing].Value = "FEB";
            this.Range["E22", this.missing].Value = "MAR";
            this.Range["F22", this.missing].Value = "ABR";
            this.Range["G22", this.missing].Value = "MAY";
            this.Range["H22", this.missing].Value = "JUN";
            this.Range["I22", this.missing].Value = "JUL";
            this.Range["J22", this.missing].Value = "AGO";
            this.Range["K22", this.missing].Value = "SEP";
            this.Range["L22", this.missing].Value = "OCT";
            this.Range["M22", this.missing].Value = "NOV";
            this.Range["N22", this.missing].Value = "DIC";
            this.Range["B20", this.missing].Value = "SUMAS :";
            this.Range["B37", this.missing].Value = "SUMAS :";
            this.Range["A38", this.missing].Value = "CALCULO :";
            this.Range["A40", this.missing].Value = "PROMEDIO ANUAL DE LOS CREDITOS :";
            this.Range["D40", this.missing].FormulaLocal = "=\"INPC EJER:  \" & INICIO!C3";
            this.Range["A41", this.missing].Value = "PROMEDIO ANUAL DE LAS DEUDAS :";
            this.Range["D41", this.missing].FormulaLocal = "=\"INPC EJER:  \" & INICIO!C3 -1";
            this.Range["A42", this.missing].Value = "EXEDENTE DE LAS DEUDAS";
            this.Range["A43", this.missing].Value = "FACTOR DE AJUSTE";
            this.Range["A44", this.missing].Value = "AJUSTE INFLACIONARIO CALCULADO";
            this.Range["A45", this.missing].Value = "AJUSTE CALCULO";
            this.Range["A46", this.missing].Value = "AJUSTE INFLACIONARIO DECLARADO";
            this.Range["B6", this.missing].FormulaLocal = "=BUSCARX($A6,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B7", this.missing].FormulaLocal = "=BUSCARX($A7,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B8", this.missing].FormulaLocal = "=BUSCARX($A8,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B9", this.missing].FormulaLocal = "=BUSCARX($A9,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B10", this.missing].FormulaLocal = "=BUSCARX($A10,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B11", this.missing].FormulaLocal = "=BUSCARX($A11,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B12", this.missing].FormulaLocal = "=BUSCARX($A12,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B13", this.missing].FormulaLocal = "=BUSCARX($A13,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B14", this.missing].FormulaLocal = "=BUSCARX($A14,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B15", this.missing].FormulaLocal = "=BUSCARX($A15,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B16", this.missing].FormulaLocal = "=BUSCARX($A16,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B17", this.missing].FormulaLocal = "=BUSCARX($A17,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B18", this.missing].FormulaLocal = "=BUSCARX($A18,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B19", this.missing].FormulaLocal = "=BUSCARX($A19,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B23", this.missing].FormulaLocal = "=BUSCARX($A23,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B24", this.missing].FormulaLocal = "=BUSCARX($A24,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B25", this.missing].FormulaLocal = "=BUSCARX($A25,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B26", this.missing].FormulaLocal = "=BUSCARX($A26,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B27", this.missing].FormulaLocal = "=BUSCARX($A27,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B28", this.missing].FormulaLocal = "=BUSCARX($A28,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B29", this.missing].FormulaLocal = "=BUSCARX($A29,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B30", this.missing].FormulaLocal = "=BUSCARX($A30,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B31", this.missing].FormulaLocal = "=BUSCARX($A31,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B32", this.missing].FormulaLocal = "=BUSCARX($A32,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B33", this.missing].FormulaLocal = "=BUSCARX($A33,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B34", this.missing].FormulaLocal = "=BUSCARX($A34,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B35", this.missing].FormulaLocal = "=BUSCARX($A35,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["B36", this.missing].FormulaLocal = "=BUSCARX($A36,XMLC!$B$4:$B$" + limiteBusqueda + ",XMLC!$C$4:$C$" + limiteBusqueda + ",\"-\",0,1)";
            this.Range["C20", this.missing].FormulaLocal = "=SUMA(C6:C19)";
            this.Range["D20", this.missing].FormulaLocal = "=SUMA(D6:D19)";
            this.Range["E20", this.missing].FormulaLocal = "=SUMA(E6:E19)";
            this.Range["F20", this.missing].FormulaLocal = "=SUMA(F6:F19)";
            this.Range["G20", this.missing].FormulaLocal = "=SUMA(G6:G19)";
            this.Range["H20", this.missing].FormulaLocal = "=SUMA(H6:H19)";
            this.Range["I20", this.missing].FormulaLocal = "=SUMA(I6:I19)";
            this.Range["J20", this.missing].FormulaLocal = "=SUMA(J6:J19)";
            this.Range["K20", this.missing].FormulaLocal = "=SUMA(K6:K19)";
            this.Range["L20", this.missing].FormulaLocal = "=SUMA(L6:L19)";
            this.Range["M20", this.missing].FormulaLocal = "=SUMA(M6:M19)";
            this.Range["N20", this.missing].FormulaLocal = "=SUMA(N6:N19)";
            this.Range["C37", this.missing].FormulaLocal = "=SUMA(C23:C36)";
            this.Range["D37", this.missing].FormulaLocal = "=SUMA(D23:D36)";
            this.Range["E37", this.missing].FormulaLocal = "=SUMA(E23:E36)";
            this.Range["F37", this.missing].FormulaLocal = "=SUMA(F23:F36)";
            this.Range["G37", this.missing].FormulaLocal = "=SUMA(G23:G36)";
            this.Range["H37", this.missing].FormulaLocal = "=SUMA(H23:H36)";
            this.Range["I37", this.missing].FormulaLocal = "=SUMA(I23:I36)";
            this.Range["J37", this.missing].FormulaLocal = "=SUMA(J23:J36)";
            this.Range["K37", this.missing].FormulaLocal = "=SUMA(K23:K36)";
            this.Range["L37", this.missing].FormulaLocal = "=SUMA(L23:L36)";
            this.Range["M37", this.missing].FormulaLocal = "=SUMA(M23:M36)";
            this.Range["N37", this.missing].FormulaLocal = "=SUMA(N23:N36)";
            this.Range["C40", this.missing].FormulaLocal = "=TRUNCAR(SUMA($C20:$N20)/12,0)";
            this.Range["F40", this.missing].FormulaLocal = "=SI.ERROR(BUSCARV($A$3,INPC!$A$2:$M$60,13),0)";
            this.Range["F41", this.missing].FormulaLocal = "=SI.ERROR(BUSCARV($A$3-1,INPC!$A$2:$M$60,13),0)";
            this.Range["C41", this.missing].FormulaLocal = "=TRUNCAR(SUMA($C37:$N37)/12,0)";
            this.Range["C42", this.missing].FormulaLocal = "=C40-C41";
            this.Range["C44", this.missing].FormulaLocal = "=SI.ERROR(C42*C43,0)";
            this.Range["C46", this.missing].FormulaLocal = "=SI(B45=\"SOLO AJUSTE\",C45,C44+C45)";
            this.Range["A1", this.missing].Interior.Color = Excel.XlRgbColor.rgbBlack;
            this.Range["A1", this.missing].Font.Color = Excel.XlRgbColor.rgbWhite;
            this.Range["A5:N5", this.missing].Interior.Color = Excel.XlRgbColor.rgbLightGray;
            this.Range["A22:N22", this.missing].Interior.Color = Excel.XlRgbColor.rgbLightGray;
            this.Range["A39:N39", this.missing].Interior.Color = Excel.XlRgbColor.rgbLightGray;
            this.Range["C20:N20", this.missing].Interior.Color = Excel.XlRgbColor.rgbBeige;
            this.Range["C37:N37", this.missing].Interior.Color = Excel.XlRgbColor.rgbBeige;
            this.Range["A6:A19", this.missing].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            this.Range["A23:A36", this.missing].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            this.Range["C45", this.missing].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            this.Range["C2", this.missing].Interior.Color = Excel.XlRgbColor.rgbAliceBlue;
            this.Range["A4", this.missing].Interior.Color = Excel.XlRgbColor.rgbAliceBlue;
            this.Range["A21", this.missing].Interior.Color = Excel.XlRgbColor.rgbAliceBlue;
            this.Range["A38", this.missing].Interior.Color = Excel.XlRgbColor.rgbAliceBlue;
            this.Range["D40:E40", this.missing].Interior.Color = Excel.XlRgbColor.rgbAliceBlue;
            this.Range["A47:N47", this.missing].Interior.Color = Excel.XlRgbColor.rgbLightSteelBlue;
            this.Range["B45", this.missing].Interior.Color = Excel.XlRgbColor.rgbGold;
            this.Range["C2:C4", this.missing].MergeCells = true;
            this.Range["A2", this.missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            this.Range["A3", this.missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            this.Range["B20", this.missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            this.Range["B37", this.missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            this.Range["A4", this.missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            this.Range["A21", this.missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            this.Range["A5:N5", this.missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            this.Range["A22:N22", this.missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            this.Range["C2", this.missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            this.Range["A39", this.missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            this.Range["B45", this.missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Excel.Borders bordes = this.Range["A1:N46", this.missing].Borders;
            bordes.LineStyle = Excel.XlLineStyle.xlDot;
            bordes.Weight = Excel.XlBorderWeight.xlHairline;
            this.Range["C:O", this.missing].ColumnWidth = 14;
            this.Range["A:A", this.missing].ColumnWidth = 16;
            this.Range["B:B", this.missing].ColumnWidth = 24;
            this.Range["A6:A19", this.missing].Locked = false;
            this.Range["A23:A36", this.missing].Locked = false;
            this.Range["C45", this.missing].Locked = false;
            this.Range["B45", this.missing].Locked = false;
            this.Range["O1:O46", this.missing].Locked = false;
            this.Range["A2:B2", this.missing].FormulaHidden = true;
            this.Range["A3", this.missing].FormulaHidden = true;
            this.Range["B6:N37", this.missing].FormulaHidden = true;
            this.Range["C40", this.missing].FormulaHidden = true;
            this.Range["C41", this.missing].FormulaHidden = true;
            this.Range["C42", this.missing].FormulaHidden = true;
            this.Range["C43", this.missing].FormulaHidden = true;
            this.Range["C44", this.missing].FormulaHidden = true;
            this.Range["C46", this.missing].FormulaHidden = true;
            this.Range["D40:F41", this.missing].FormulaHidden = true;
            
            Protect(4954, this.missing, this.missing, this.missing, this.missing, this.missing, this.missing, this.missing,
                this.missing, this.missing, this.missing, this.missing, this.missing, this.missing, this.missing, this.missing);
        }
        
        private void Hoja11_Shutdown(object sender, System.EventArgs e) {
        }
        
        #region VSTO generated code
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        private void InternalStartup() {
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.Startup += new System.EventHandler(this.Hoja11_Startup);
            this.Shutdown += new System.EventHandler(this.Hoja11_Shutdown);
        }
        
        #endregion
        
        private void button1_Click(object sender, EventArgs e) {
            Excel.Worksheet MiHoja;
            MiHoja = Globals.ThisWorkbook.Application.Sheets["FINF"];
            if ( MiHoja.get_Range("A3").Value==0) {
                MessageBox.Show( "NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DEL PROGRAMA",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } else if ( button1.Text== "CALCULAR") {
                MiHoja.Unprotect(4954);
                Aux11 ajusteSistema = new Aux11();
                ajusteSistema.frm();
                this.Range["C43", this.missing].FormulaLocal = "=SI.ERROR(TRUNCAR((F40/F41)-1,4),0)";
                button1.Text = "LIMPIAR";
                MessageBox.Show("CALCULO DEL FACTOR CONCLUIDO SATISFACTORIAMENTE", "AVISO DEL PROGRAMA");
                MiHoja.Protect(4954, missing, missing, missing, missing, missing, missing,
                    missing, missing, missing, missing, missing, missing, missing, missing, missing);
            } else if ( button1.Text== "LIMPIAR") {
                MiHoja.Unprotect(4954);
                MiHoja.Range["C6:N19,C23:N36,C43", missing].ClearContents();
                button1.Text = "CALCULAR";
                MiHoja.Protect(4954, missing, missing, missing, missing, missing, missing,
                    missing, missing, missing, missing, missing, missing, missing, missing, missing);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Hoja11(Microsoft.Office.Tools.Excel.Factory factory, System.IServiceProvider serviceProvider) :
                base(factory, serviceProvider, "Hoja11", "Hoja11") {
            this.missing = System.Type.Missing;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void Initialize() {
            base.Initialize();
            Globals.Hoja11 = this;
            System.Windows.Forms.Application.EnableVisualStyles();
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void FinishInitialization() {
            this.InternalStartup();
            this.OnStartup();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void InitializeDataBindings() {
            this.BeginInitialization();
            this.BindToData();
            this.EndInitialization();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeCachedData() {
            if ((this.DataHost == null)) {
                return;
            }
            if (this.DataHost.IsCacheInitialized) {
                this.DataHost.FillCachedData(this);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeData() {
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private void BindToData() {
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StartCaching(string MemberName) {
            this.DataHost.StartCaching(this, MemberName);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StopCaching(string MemberName) {
            this.DataHost.StopCaching(this, MemberName);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool IsCached(string MemberName) {
            return this.DataHost.IsCached(this, MemberName);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private void BeginInitialization() {
            this.BeginInit();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private void EndInitialization() {
            this.EndInit();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeControls() {
            this.button1 = new Microsoft.Office.Tools.Excel.Controls.Button(Globals.Factory, this.ItemProvider, this.HostContext, "1BD3DA447177811474E1B52F170A97311B1D81", "1BD3DA447177811474E1B52F170A97311B1D81", this, "button1");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeComponents() {
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button1.Name = "button1";
            this.button1.Text = "CALCULAR";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.BindingContext = this.BindingContext;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool NeedsFill(string MemberName) {
            return this.DataHost.NeedsFill(this, MemberName);
        }
    }
}
