/*
 * Builds the layout of an asset depreciation schedule each time the sheet starts. The startup
 * handler unprotects the sheet and sets number formats, hidden columns, headers and title formulas
 * that read from the INICIO sheet. It then adds row-3 totals over rows 5 to 500, colours,
 * alignment, widths and header borders, and hides formulas in the computed area. Finally it
 * unlocks the input columns A to G and protects the sheet again. The rest is hosting plumbing:
 * Initialize registers the instance in Globals, and FinishInitialization attaches the Startup and
 * Shutdown handlers before raising Startup.
 */
namespace GARVINEX {
    using Excel = Microsoft.Office.Interop.Excel;
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(14)]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public sealed partial class Hoja14 : Microsoft.Office.Tools.Excel.WorksheetBase {
        
        /// <summary>
        /// Runs on every Startup event, so each step sets a value outright rather than adding to
        /// earlier state. The order matters: the sheet is unprotected first because Excel rejects
        /// changes to locked cells on a protected sheet, and it is protected again only at the end.
        /// </summary>
        private void Hoja14_Startup(object sender, System.EventArgs e) {
            // This is the last data row, spliced into every total and into the hidden and unlocked
            // ranges, so "F5:F" + fila becomes F5:F500. Changing it here moves all of those ranges
            // together.
            string fila="500";
            // Protección
            Unprotect(4954);

            // Formato
            Range["F:F,AB:AL,AL:AL,Y3:AO3"].NumberFormat = "#,###.00";
            Range["AN:AN"].NumberFormat = "#.0000";           
            Range["H:H,AO:AO"].NumberFormat = "#,##0";
            // The "##" format shows whole numbers and leaves zero cells blank, because # prints no
            // digit for a zero.
            Range["P:AA"].NumberFormat = "##";
            // The date format covers C5:E1000, which reaches past the 500 rows used by the totals
            // below.
            Range["Y3,Z3,C5:E1000"].NumberFormat = string.Format("dd/MM/yyyy");

            // The hidden columns still receive their row-4 headers below, so unhiding them shows
            // labelled columns.
            Range["I:I,L:AD"].Columns.Hidden = true;
            Range["G1,AE2:AF2,AM2:AN2"].Font.Size = 8;


            Range["A1"].Value = "CEDULA DE INTEGRACION DE ACTIVOS Y CALCULO DE SU DEPRECIACION";
            // FormulaLocal expects function names and separators in the user's Excel language, so
            // this and the later SUMA, SI.ERROR and FECHA formulas depend on that locale.
            Range["A2"].FormulaLocal = "=INICIO!$B$2";            
            Range["Y2"].Value = "EJER ACT";
            Range["Z2"].Value = "EJER ANT";
            Range["A3"].FormulaLocal = "=INICIO!$C$3";
            Range["C3"].Value = "DD/MM/AAAA";
            Range["D3"].Value = "DD/MM/AAAA";
            Range["E3"].Value = "SUMA >>";
            // This is 31 December of the year in A3, and Z3 is the same date one year earlier. If
            // A3 holds N, Y3 shows 31/12/N and Z3 shows 31/12/N-1. A non-numeric A3 makes FECHA
            // fail, and SI.ERROR then shows "-".
            Range["Y3"].FormulaLocal = "=SI.ERROR(FECHA($A$3,12,31),\"-\")";
            Range["Z3"].FormulaLocal = "=SI.ERROR(FECHA($A$3-1,12,31),\"-\")";

            Range["A4"].Value = "DESCRIPCION";
            Range["B4"].Value = "TIPO";
            Range["C4"].Value = "FECHA ADQ";
            Range["D4"].Value = "FECHA INICIO";
            Range["E4"].Value = "FECHA BAJA";
            Range["F4"].Value = "MOI";
            // The header for column G spans two rows: the name sits in G3 and the allowed values
            // sit in G4.
            Range["G3"].Value = "TDEDUCCION";
            Range["G4"].Value = "(N/H)";
            Range["H4"].Value = "TMONTO";
            Range["I4"].Value = "IDTIPO";
            Range["J4"].Value = "TASACONT";
            Range["K4"].Value = "TASAFIS";
            Range["L4"].Value = "MES ADQ";
            Range["M4"].Value = "AÑO ADQ";
            Range["N4"].Value = "MES INI";
            Range["O4"].Value = "AÑO INI";
            Range["P4"].Value = "MESEST DEPC";
            Range["Q4"].Value = "MESEST DEPF";
            Range["R4"].Value = "MESESP DEPC";
            Range["S4"].Value = "MESESP DEPF";
            Range["T4"].Value = "MESESD DEPC";
            Range["U4"].Value = "MESESD DEPF";
            Range["V4"].Value = "DEP ACUMC";
            Range["W4"].Value = "DEP ACUMF";
            Range["X4"].Value = "DEP EJERC";
            Range["Y4"].Value = "DEP EJERF";
            Range["Z4"].Value = "DEP REMC";
            Range["AA4"].Value = "DEP REMF";
            Range["AB4"].Value = "$DEPC MES"; 
            Range["AC4"].Value = "$DEPF MES";
            
            Range["AE4"].Value = "DEP ANTC";
            Range["AF4"].Value = "DEP ANTF";
            Range["AG4"].Value = "DEP EJERC";
            Range["AH4"].Value = "DEP EJERF";
            Range["AI4"].Value = "DEP ACUMC";
            Range["AJ4"].Value = "DEP ACUMF";
            Range["AK4"].Value = "DEP REMC";
            Range["AL4"].Value = "DEP REMF";
            Range["AM4"].Value = "1/2 EJER";
            Range["AN4"].Value = "FACTOR";
            Range["AO4"].Value = "DEP ACTF";

            // These two labels head the adjustment blocks AE:AL and AM:AO, and each is merged
            // across two cells further down.
            Range["AE2"].Value = "AJUSTE AL CALCULO X DECLARACION ";
            Range["AM2"].Value = "AJUSTE AL CALCULO X DECLARACION";

            // Each total sums rows 5 to fila, so an entry below row 500 is left out of every row-3
            // sum.
            Range["F3"].FormulaLocal = "=Suma(F5:F" + fila + ")"; 

            Range["AE3"].FormulaLocal = "=Suma(AE5:AE" + fila + ")";
            Range["AF3"].FormulaLocal = "=Suma(AF5:AF" + fila + ")";
            Range["AG3"].FormulaLocal = "=Suma(AG5:AG" + fila + ")";
            Range["AH3"].FormulaLocal = "=Suma(AH5:AH" + fila + ")";
            Range["AI3"].FormulaLocal = "=Suma(AI5:AI" + fila + ")";
            Range["AJ3"].FormulaLocal = "=Suma(AJ5:AJ" + fila + ")";
            Range["AK3"].FormulaLocal = "=Suma(AK5:AK" + fila + ")";
            Range["AL3"].FormulaLocal = "=Suma(AL5:AL" + fila + ")";
            Range["AO3"].FormulaLocal = "=Suma(AO5:AO" + fila + ")";

            // Color Text Area
            Range["A1"].Interior.Color = Excel.XlRgbColor.rgbBlack;
            Range["A1"].Font.Color = Excel.XlRgbColor.rgbWhite;
            // Row 3 is coloured separately on the next line, so the grey here covers only the
            // header row and the two merged labels.
            Range["A4:AO4,AE2,AM2"].Interior.Color = Excel.XlRgbColor.rgbGray;
            Range["A4:AO4,AE2,AM2"].Font.Color = Excel.XlRgbColor.rgbWhite;
            Range["C3:AO3"].Interior.Color = Excel.XlRgbColor.rgbLightGoldenrodYellow;
            // AG2 and AO2 are green and are also unlocked further down, which marks them as cells
            // the user can edit above the header.
            Range["AG2,AO2"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;

            //Alineación
            Range["AE2:AF2,AM2:AN2"].MergeCells = true;
            Range["AE2:AF2,AM2:AN2"].VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

            Range["A2,A3"].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;    
            Range["E3"].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            // Whole columns G and AM are centred, not just their headers.
            Range["AE2,AM2,A4:AO4,C3,D3,Y2,Z2,G:G,AM:AM"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            //Ancho
            Range["A:B"].ColumnWidth = 24;

            Range["F:F,H:H,AE:AL,AO:AO"].ColumnWidth = 14;
            
            // Borde Area
           Excel.Borders border = Range["A1:AO4"].Borders;
            border.LineStyle = Excel.XlLineStyle.xlDot;
            border.Weight = Excel.XlBorderWeight.xlHairline;

            // FormulaHidden only takes effect while the sheet is protected. It keeps the title
            // links, totals and the computed columns H to AO out of the formula bar.
            Range["A2,A3,AE3:AO3,H5:AO" + fila].FormulaHidden = true;

            // Everything not listed here stays locked once the sheet is protected. Only rows 5 to
            // fila of columns A to G and the two green cells remain editable.
            Range["A5:G" + fila + ",AG2,AO2"].Locked = false;

            // Wprotejo
            this.Protect(4954);

        }

        /// <summary>
        /// Nothing is released or saved when the sheet shuts down.
        /// </summary>
        private void Hoja14_Shutdown(object sender, System.EventArgs e) {
        }

        #region Código generado por el Diseñador de VSTO

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InternalStartup() {
            // Attaches the two handlers; FinishInitialization calls this before OnStartup so the
            // handler is present when Startup fires.
            this.Startup += new System.EventHandler(Hoja14_Startup);
            this.Shutdown += new System.EventHandler(Hoja14_Shutdown);
        }
        
        #endregion

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Hoja14(global::Microsoft.Office.Tools.Excel.Factory factory, global::System.IServiceProvider serviceProvider)
            : base(factory, serviceProvider, "Hoja14", "Hoja14") {
            // The missing field holds Type.Missing for passing omitted optional arguments to COM
            // calls.
            this.missing = global::System.Type.Missing;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void Initialize() {
            base.Initialize();
            // Publishes this instance through Globals.Hoja14 so other code in the workbook can
            // reach the sheet.
            Globals.Hoja14 = this;
            global::System.Windows.Forms.Application.EnableVisualStyles();
            // Cached data is restored first, then controls, components and data are set up, all
            // before FinishInitialization runs the startup handler.
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void FinishInitialization() {
            this.InternalStartup();
            this.OnStartup();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void InitializeDataBindings() {
            // BindToData runs between BeginInit and EndInit so bindings are applied as one batch.
            this.BeginInitialization();
            this.BindToData();
            this.EndInitialization();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeCachedData() {
            // With no DataHost there is no cache to restore, so initialization continues without
            // it.
            if (this.DataHost == null) {
                return;
            }
            // The cached values are copied into this sheet only once the host reports its cache as
            // ready.
            if (this.DataHost.IsCacheInitialized) {
                this.DataHost.FillCachedData(this);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BindToData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StartCaching(string MemberName) {
            // Registers the named member with DataHost so its value is stored in the document
            // cache.
            this.DataHost.StartCaching(this, MemberName);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StopCaching(string MemberName) {
            this.DataHost.StopCaching(this, MemberName);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool IsCached(string MemberName) {
            return this.DataHost.IsCached(this, MemberName);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BeginInitialization() {
            this.BeginInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void EndInitialization() {
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeControls() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeComponents() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool NeedsFill(string MemberName) {
            // Asks DataHost whether the named cached member still has to be filled for this sheet.
            return this.DataHost.NeedsFill(this, MemberName);
        }
    }
}
