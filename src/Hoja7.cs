/*
 * Sets up one Excel worksheet as twelve identical header blocks side by side, each five columns
 * wide, with labels such as NUM CTA, S INICIAL, DEBE and HABER. Initialize publishes the instance
 * through Globals. FinishInitialization then attaches the Startup and Shutdown handlers and raises
 * Startup. Hoja7_Startup lifts sheet protection, writes and formats the labels, and protects the
 * sheet again with the same password. The remaining members pass caching and data-binding requests
 * to the DataHost or are empty hooks.
 */
namespace GARVINEX {
    public partial class Hoja7 {
        
        /// <summary>
        /// Runs when Startup fires. Every block holds the same nine labels: RUTA BAL, RFC EMISOR,
        /// AÑO and MES go across row 1 in the block's first four columns, and NUM CTA, S INICIAL,
        /// DEBE, HABER and S FINAL go across row 3 in all five. Block n, counting from 0, starts at
        /// column 1 + 5n, so block 0 is A–E, block 1 is F–J and block 11 is BD–BH. Adding a block
        /// means extending the writes and every range string below.
        /// </summary>
        private void Hoja7_Startup(object sender, System.EventArgs e) {
            // Unprotect takes the sheet password. Writing to locked cells on a protected sheet
            // raises an error, so this call has to come before any Range write, and its value must
            // match the one passed to Protect at the end.
            this.Unprotect(4954);
            // First block, columns A–E. Here and below, missing fills the optional second cell
            // argument of Range.
            this.Range["A1", missing].Value = "RUTA BAL";
            this.Range["B1", missing].Value = "RFC EMISOR";
            this.Range["C1", missing].Value = "AÑO";
            this.Range["D1", missing].Value = "MES";
            this.Range["A3", missing].Value = "NUM CTA";
            this.Range["B3", missing].Value = "S INICIAL";
            this.Range["C3", missing].Value = "DEBE";
            this.Range["D3", missing].Value = "HABER";
            this.Range["E3", missing].Value = "S FINAL";
           // Second block, columns F–J. Each later group of nine writes repeats this pattern
           // shifted five columns to the right.
           this.Range["F1", missing].Value = "RUTA BAL";
            this.Range["G1", missing].Value = "RFC EMISOR";
            this.Range["H1", missing].Value = "AÑO";
            this.Range["I1", missing].Value = "MES";
            this.Range["F3", missing].Value = "NUM CTA";
            this.Range["G3", missing].Value = "S INICIAL";
            this.Range["H3", missing].Value = "DEBE";
            this.Range["I3", missing].Value = "HABER";
            this.Range["J3", missing].Value = "S FINAL";
            this.Range["K1", missing].Value = "RUTA BAL";
            this.Range["L1", missing].Value = "RFC EMISOR";
            this.Range["M1", missing].Value = "AÑO";
            this.Range["N1", missing].Value = "MES";
            this.Range["K3", missing].Value = "NUM CTA";
            this.Range["L3", missing].Value = "S INICIAL";
            this.Range["M3", missing].Value = "DEBE";
            this.Range["N3", missing].Value = "HABER";
            this.Range["O3", missing].Value = "S FINAL";
            this.Range["P1", missing].Value = "RUTA BAL";
            this.Range["Q1", missing].Value = "RFC EMISOR";
            this.Range["R1", missing].Value = "AÑO";
            this.Range["S1", missing].Value = "MES";
            this.Range["P3", missing].Value = "NUM CTA";
            this.Range["Q3", missing].Value = "S INICIAL";
            this.Range["R3", missing].Value = "DEBE";
            this.Range["S3", missing].Value = "HABER";
            this.Range["T3", missing].Value = "S FINAL";
            this.Range["U1", missing].Value = "RUTA BAL";
            this.Range["V1", missing].Value = "RFC EMISOR";
            this.Range["W1", missing].Value = "AÑO";
            this.Range["X1", missing].Value = "MES";
            this.Range["U3", missing].Value = "NUM CTA";
            this.Range["V3", missing].Value = "S INICIAL";
            this.Range["W3", missing].Value = "DEBE";
            this.Range["X3", missing].Value = "HABER";
            this.Range["Y3", missing].Value = "S FINAL";
            this.Range["Z1", missing].Value = "RUTA BAL";
            this.Range["AA1", missing].Value = "RFC EMISOR";
            this.Range["AB1", missing].Value = "AÑO";
            this.Range["AC1", missing].Value = "MES";
            this.Range["Z3", missing].Value = "NUM CTA";
            this.Range["AA3", missing].Value = "S INICIAL";
            this.Range["AB3", missing].Value = "DEBE";
            this.Range["AC3", missing].Value = "HABER";
            this.Range["AD3", missing].Value = "S FINAL";
            this.Range["AE1", missing].Value = "RUTA BAL";
            this.Range["AF1", missing].Value = "RFC EMISOR";
            this.Range["AG1", missing].Value = "AÑO";
            this.Range["AH1", missing].Value = "MES";
            this.Range["AE3", missing].Value = "NUM CTA";
            this.Range["AF3", missing].Value = "S INICIAL";
            this.Range["AG3", missing].Value = "DEBE";
            this.Range["AH3", missing].Value = "HABER";
            this.Range["AI3", missing].Value = "S FINAL";
            this.Range["AJ1", missing].Value = "RUTA BAL";
            this.Range["AK1", missing].Value = "RFC EMISOR";
            this.Range["AL1", missing].Value = "AÑO";
            this.Range["AM1", missing].Value = "MES";
            this.Range["AJ3", missing].Value = "NUM CTA";
            this.Range["AK3", missing].Value = "S INICIAL";
            this.Range["AL3", missing].Value = "DEBE";
            this.Range["AM3", missing].Value = "HABER";
            this.Range["AN3", missing].Value = "S FINAL";
            this.Range["AO1", missing].Value = "RUTA BAL";
            this.Range["AP1", missing].Value = "RFC EMISOR";
            this.Range["AQ1", missing].Value = "AÑO";
            this.Range["AR1", missing].Value = "MES";
            this.Range["AO3", missing].Value = "NUM CTA";
            this.Range["AP3", missing].Value = "S INICIAL";
            this.Range["AQ3", missing].Value = "DEBE";
            this.Range["AR3", missing].Value = "HABER";
            this.Range["AS3", missing].Value = "S FINAL";
            this.Range["AT1", missing].Value = "RUTA BAL";
            this.Range["AU1", missing].Value = "RFC EMISOR";
            this.Range["AV1", missing].Value = "AÑO";
            this.Range["AW1", missing].Value = "MES";
            this.Range["AT3", missing].Value = "NUM CTA";
            this.Range["AU3", missing].Value = "S INICIAL";
            this.Range["AV3", missing].Value = "DEBE";
            this.Range["AW3", missing].Value = "HABER";
            this.Range["AX3", missing].Value = "S FINAL";
            this.Range["AY1", missing].Value = "RUTA BAL";
            this.Range["AZ1", missing].Value = "RFC EMISOR";
            this.Range["BA1", missing].Value = "AÑO";
            this.Range["BB1", missing].Value = "MES";
            this.Range["AY3", missing].Value = "NUM CTA";
            this.Range["AZ3", missing].Value = "S INICIAL";
            this.Range["BA3", missing].Value = "DEBE";
            this.Range["BB3", missing].Value = "HABER";
            this.Range["BC3", missing].Value = "S FINAL";
            // Last block, columns BD–BH, where the formatting ranges below end.
            this.Range["BD1", missing].Value = "RUTA BAL";
            this.Range["BE1", missing].Value = "RFC EMISOR";
            this.Range["BF1", missing].Value = "AÑO";
            this.Range["BG1", missing].Value = "MES";
            this.Range["BD3", missing].Value = "NUM CTA";
            this.Range["BE3", missing].Value = "S INICIAL";
            this.Range["BF3", missing].Value = "DEBE";
            this.Range["BG3", missing].Value = "HABER";
            this.Range["BH3", missing].Value = "S FINAL";

            // The row 1 range ends at BG1, the last block's MES cell, and the row 3 range ends at
            // BH3, its S FINAL cell. Because the row 1 range is continuous, the unused fifth cell
            // of each block in row 1 (E1, J1, … BC1) is centered and coloured too.
            this.Range["A1:BG1,A3:BH3", missing].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            // The fill and font colour steps must keep the same range string as the alignment
            // step, or some header cells would be styled differently from the rest.
            this.Range["A1:BG1,A3:BH3", missing].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbGray;
            this.Range["A1:BG1,A3:BH3", missing].Font.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbWhite;
            // Selects the first column of each block, A and then every fifth column through BD.
            // These are the columns that carry RUTA BAL in row 1 and NUM CTA in row 3.
            Microsoft.Office.Interop.Excel.Range oRange = this.get_Range("A:A,F:F,K:K,P:P,U:U,Z:Z,AE:AE,AJ:AJ,AO:AO,AT:AT,AY:AY,BD:BD", missing);
            // The "@" text format makes Excel keep later entries in these columns exactly as
            // typed. Account numbers with leading zeros or long digit strings are therefore not
            // converted to numbers.
            oRange.NumberFormat = "@";
            // Only column A is widened; the first columns of the other blocks keep their current
            // width.
            this.get_Range("A:A", missing).ColumnWidth = 18;

        // The first argument is the password and must equal the one given to Unprotect. The
        // fifteen optional parameters after it receive missing, so each takes its default.
        this.Protect(4954, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

        }
        
        /// <summary>
        /// Nothing is done on Shutdown.
        /// </summary>
        private void Hoja7_Shutdown(object sender, System.EventArgs e) {
        }
        
        #region Código generado por el Diseñador de VSTO
        
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InternalStartup() {
            // These subscriptions must exist before OnStartup raises Startup in
            // FinishInitialization; otherwise Hoja7_Startup would never run.
            this.Startup += new System.EventHandler(this.Hoja7_Startup);
            this.Shutdown += new System.EventHandler(this.Hoja7_Shutdown);
        }
        #endregion

        /// <summary>
        /// Passes "Hoja7" for both name arguments of the base. It also sets missing here, before
        /// any handler runs, because the Range and Protect calls in Hoja7_Startup depend on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Hoja7(Microsoft.Office.Tools.Excel.Factory factory, global::System.IServiceProvider serviceProvider)
            : 
                base(factory, serviceProvider, "Hoja7", "Hoja7")
        {
            missing = global::System.Type.Missing;
}

        /// <summary>
        /// Stores this instance in Globals.Hoja7 so other code can reach the sheet. Cached data is
        /// restored before the control, component and data steps, which are all empty in this
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void Initialize()
        {
            base.Initialize();
            global::GARVINEX.Globals.Hoja7 = this;
            // EnableVisualStyles turns on themed drawing for Windows Forms controls shown by the
            // process.
            global::System.Windows.Forms.Application.EnableVisualStyles();
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
        }

        /// <summary>
        /// Wires the event handlers first and only then raises Startup. Reversing the two calls
        /// would skip Hoja7_Startup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void FinishInitialization()
        {
            this.InternalStartup();
            this.OnStartup();
        }

        /// <summary>
        /// BindToData is empty, so nothing is bound between BeginInit and EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void InitializeDataBindings()
        {
            this.BeginInitialization();
            this.BindToData();
            this.EndInitialization();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeCachedData()
        {
            // With no DataHost there is nothing to restore. With one, cached members are filled
            // only once the host reports its cache as initialized; otherwise the call is skipped.
            if ((this.DataHost == null))
            {
                return;
            }
            if (this.DataHost.IsCacheInitialized)
            {
                this.DataHost.FillCachedData(this);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeData()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BindToData()
        {
        }

        /// <summary>
        /// StartCaching, StopCaching, IsCached and NeedsFill each forward to DataHost with this
        /// sheet and the member name. Unlike InitializeCachedData, none of them checks DataHost for
        /// null, so they expect a host to be present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StartCaching(string MemberName)
        {
            this.DataHost.StartCaching(this, MemberName);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StopCaching(string MemberName)
        {
            this.DataHost.StopCaching(this, MemberName);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool IsCached(string MemberName)
        {
            return this.DataHost.IsCached(this, MemberName);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BeginInitialization()
        {
            this.BeginInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void EndInitialization()
        {
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeControls()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeComponents()
        {
        }

        /// <summary>
        /// Returns the DataHost's answer on whether the named member still has to be filled from
        /// the cache.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool NeedsFill(string MemberName)
        {
            return this.DataHost.NeedsFill(this, MemberName);
        }
    }
    
    /// <summary>
    /// Representa el comportamiento en tiempo de ejecución de la plantilla para la hoja de cálculo.
    /// </summary>
    [global::Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(7)]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public sealed partial class Hoja7 : Microsoft.Office.Tools.Excel.WorksheetBase
    {
        
        /// <summary>
        /// Holds System.Type.Missing, set in the constructor. It is passed for every optional COM
        /// argument this class leaves out, such as the second argument of each Range lookup and the
        /// trailing Protect parameters, and COM interop then applies each parameter's default.
        /// </summary>
        private object missing;
    }
}
