/*
 * Builds a protected income-statement layout on this worksheet when it starts up. It unprotects
 * the sheet, then writes labels, number formats, alignment, column widths and fill colours. It
 * fills columns B and C with lookup formulas keyed on the account numbers typed in column A, then
 * protects the sheet again. Account names come from sheet XMLC and balances from sheet XMLB.
 * Totals and the net result are formulas on this sheet, with the tax amount read from sheet ISRA.
 * The remaining members register this instance in Globals, wire the Startup and Shutdown handlers,
 * and forward caching calls to DataHost.
 */
#pragma warning disable 1591

namespace GARVINEX {
    
    
    /// <summary>
    /// DevelopmentPlaceholderCodeBehind represents the code-behind class for Excel workbooks and worksheets in Visual Studio.
    /// </summary>
    [global::Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(12)]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public sealed class Hoja12 : Microsoft.Office.Tools.Excel.WorksheetBase {
        /// <summary>
        /// The default startup action for the worksheet.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The event arguments.
        /// </param>
        /// <remarks>
        /// OnStartup is called after the worksheet 
        /// has been initialized.
        /// Use this method to execute actions after startup, but before the worksheet
        /// is displayed.  For example, this is where normal data should be loaded into
        /// the worksheet.
        /// </remarks>
        private void Hoja12_Startup(object sender, System.EventArgs e) {
            // iTopeFilas is the last row of every lookup range: with 2000, each range spans rows 4
            // to 2000 (1997 rows), so entries in XMLC or XMLB below row 2000 are never found. All
            // cell writes sit between Unprotect and Protect, which receive the same password
            // argument. At the end, the entry cells in column A and D1:E39 are unlocked and the
            // formula cells get FormulaHidden before Protect runs, so users can type account
            // numbers but cannot edit or view the formulas. Any new write to a locked cell must go
            // before that final Protect call.
            int iTopeFilas = 2000;
            
            //Desprotege la hoja de calculo para poder dar formato sin problemas
            this.Unprotect(4954);
            
            //Forzar formato de texto en la columna A para evitar la conversión a decimal entre los números separados por punto decimal.
            this.Range["A6:A34"].NumberFormat = "@";
            
            //Forzar formato de miles en las columnas de saldos.
            this.Range["C6:O16,C19:C34,C36,C37,C38"].NumberFormat = "#,##0";

            // Dar titulo a la hoja de calculo
            this.Range["A1"].Value = "RESULTADO CONTABLE DEL EJERCICIO";
            // A2 and A3 mirror INICIO!B2 and INICIO!C3, so they change whenever those cells
            // change; Formula takes English syntax, which is fine here because only references are
            // used.
            this.Range["A2"].Formula = "=INICIO!B2";
            this.Range["A3"].Formula = "=INICIO!C3";
            this.Range["A4"].Value = "INGRESOS:";
            this.Range["A5"].Value = "NUM CUENTA";
            this.Range["B5"].Value = "NOMBRE CUENTA";
            this.Range["C5"].Value = "SALDO";       
            // The label rows fix the layout: income accounts occupy rows 6-15 (10 rows) under
            // header row 5, and costs occupy rows 19-33 (15 rows) under header row 18. Moving a
            // label means moving the matching SUMA formula in C16 or C34 and every range that
            // names these rows.
            this.Range["B16"].Value = "SUMA DE INGRESOS:";
            this.Range["B34"].Value = "SUMA DE COSTOS Y GASTOS:";
            this.Range["A17"].Value = "COSTO-GASTOS:";
            this.Range["A18"].Value = "NUM CUENTA";
            this.Range["B18"].Value = "NOMBRE CUENTA";
            this.Range["C18"].Value = "SALDO";
            // These three labels sit beside the C36, C37 and C38 result formulas written further
            // down.
            this.Range["A36"].Value = "RESULTADO ANTES DE ISR Y PTU";
            this.Range["A37"].Value = "ISR Y PTU DETERMINADOS";
            this.Range["A38"].Value = "RESULTADO CONTABLE NETO DEL EJERCICIO";

            //Forzar alineamientos de datos
            this.Range["A2,A3,A6:A15,A19:A33,A36:A38"].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            // Header rows are centred across A to O, which is wider than the A to C area that
            // receives labels and colour.
            this.Range["A5:O5,A18:O18"].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            // Total labels are right-aligned so they read against the sums directly to their right
            // in column C.
            this.Range["B16,B34"].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;

            // Formato de Ancho de columnas
            this.Range["A:A"].ColumnWidth = 16;
            // Column B is widest because it shows the account names returned by the XMLC lookups.
            this.Range["B:B"].ColumnWidth = 30;
            this.Range["C:O"].ColumnWidth = 12;
            

            // Pintar de color negro la celda del titulo
            this.Range["A1"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbBlack;
            // The font is set to white because black text would not be visible on the black fill
            // set just above.
            this.Range["A1"].Font.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbWhite;
            // Pintar de color gris los encabezados
            this.Range["A5:C5,A18:C18,A35:C35"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbGray;
            // Only header rows 5 and 18 get white text; row 35 receives only the gray fill, and
            // this method writes no text to it.
            this.Range["A5:C5,A18:C18"].Font.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbWhite;
            // Pintar de color gris claro las filas de totales
            this.Range["A16:C16,A34:C34"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbLightGray;
            //Pintar de color azul claro los subtitulos, la celda de resultado antes de ISR y las celdas de ISR y PTU determinados y resultado neto
            this.Range["A4,A17,A36:B38"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbAliceBlue;
            // The black font is set explicitly for the subtitle and result cells so the text
            // stands out against the light fill.
            this.Range["A4,A17,A36:B38"].Font.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbBlack;
            //Pintar de color verde claro primera columna ingresos y costos y gastos
            this.Range["A6:A15,A19:A33"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbLightGreen;
            //Pintar de color la fila bajo el resultado neto de ejercicio
            this.Range["A39:C39"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbLightSteelBlue;

            /* Agregar formulas */
            this.Range["B6"].FormulaLocal = "=BUSCARX(A6,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            // Like B6 above, each income row from 7 to 15 looks up its column A account in XMLC
            // column B and returns column C. BUSCARX is the Spanish-locale name of XLOOKUP and is
            // accepted only because FormulaLocal parses in the user's language and separator. For
            // B6 the text becomes =BUSCARX(A6,XMLC!B4:B2000,XMLC!C4:C2000,"-",0,1): exact match
            // (0), searched first to last (1), so duplicates return the first hit. A blank or
            // unknown account shows "-".
            this.Range["B7"].FormulaLocal = "=BUSCARX(A7,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B8"].FormulaLocal = "=BUSCARX(A8,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B9"].FormulaLocal = "=BUSCARX(A9,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B10"].FormulaLocal = "=BUSCARX(A10,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B11"].FormulaLocal = "=BUSCARX(A11,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B12"].FormulaLocal = "=BUSCARX(A12,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B13"].FormulaLocal = "=BUSCARX(A13,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B14"].FormulaLocal = "=BUSCARX(A14,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B15"].FormulaLocal = "=BUSCARX(A15,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            // Cost rows 19 to 33 repeat the name lookup; rows 16 to 18 are skipped because they
            // hold the income total and the cost headers.
            this.Range["B19"].FormulaLocal = "=BUSCARX(A19,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B20"].FormulaLocal = "=BUSCARX(A20,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B21"].FormulaLocal = "=BUSCARX(A21,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B22"].FormulaLocal = "=BUSCARX(A22,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B23"].FormulaLocal = "=BUSCARX(A23,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B24"].FormulaLocal = "=BUSCARX(A24,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B25"].FormulaLocal = "=BUSCARX(A25,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B26"].FormulaLocal = "=BUSCARX(A26,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B27"].FormulaLocal = "=BUSCARX(A27,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B28"].FormulaLocal = "=BUSCARX(A28,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B29"].FormulaLocal = "=BUSCARX(A29,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B30"].FormulaLocal = "=BUSCARX(A30,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B31"].FormulaLocal = "=BUSCARX(A31,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B32"].FormulaLocal = "=BUSCARX(A32,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            this.Range["B33"].FormulaLocal = "=BUSCARX(A33,XMLC!B4:B" + iTopeFilas + ",XMLC!C4:C" + iTopeFilas + ",\"-\",0,1)";
            
            //Obtener saldos de las cuentas de Ingresos de la BC
            this.Range["C6"].FormulaLocal = "=BUSCARX(A6,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            // As with C6, each balance is matched on XMLB column BD and returned from column BH,
            // with exact match and first-to-last search. The not-found value is 0, not "-", so
            // blank or unknown accounts add nothing to the sums instead of feeding text into them.
            // For example, if A7 matches XMLB!BD10, C7 shows XMLB!BH10.
            this.Range["C7"].FormulaLocal = "=BUSCARX(A7,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C8"].FormulaLocal = "=BUSCARX(A8,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C9"].FormulaLocal = "=BUSCARX(A9,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C10"].FormulaLocal = "=BUSCARX(A10,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C11"].FormulaLocal = "=BUSCARX(A11,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C12"].FormulaLocal = "=BUSCARX(A12,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C13"].FormulaLocal = "=BUSCARX(A13,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C14"].FormulaLocal = "=BUSCARX(A14,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C15"].FormulaLocal = "=BUSCARX(A15,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            //Obtener saldos de las cuentas de Costos-Gastos de la BC
            this.Range["C19"].FormulaLocal = "=BUSCARX(A19,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            // Cost balances use the same XMLB ranges as the income rows, so both blocks read from
            // a single source range.
            this.Range["C20"].FormulaLocal = "=BUSCARX(A20,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C21"].FormulaLocal = "=BUSCARX(A21,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C22"].FormulaLocal = "=BUSCARX(A22,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C23"].FormulaLocal = "=BUSCARX(A23,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C24"].FormulaLocal = "=BUSCARX(A24,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C25"].FormulaLocal = "=BUSCARX(A25,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C26"].FormulaLocal = "=BUSCARX(A26,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C27"].FormulaLocal = "=BUSCARX(A27,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C28"].FormulaLocal = "=BUSCARX(A28,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C29"].FormulaLocal = "=BUSCARX(A29,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C30"].FormulaLocal = "=BUSCARX(A30,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C31"].FormulaLocal = "=BUSCARX(A31,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C32"].FormulaLocal = "=BUSCARX(A32,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            this.Range["C33"].FormulaLocal = "=BUSCARX(A33,XMLB!BD4:BD" + iTopeFilas + ",XMLB!BH4:BH" + iTopeFilas + ",0,0,1)";
            
            //Insertar subtotales
            this.Range["C16"].FormulaLocal = "=SUMA(C6:C15)";
            // C16, written above, sums the 10 income cells C6:C15; this sums the 15 cost cells
            // C19:C33. Adding rows to either block requires widening these ranges.
            this.Range["C34"].FormulaLocal = "=SUMA(C19:C33)";
            // Result before tax is income minus costs: with C16 = 1000 and C34 = 600, C36 = 400.
            this.Range["C36"].FormulaLocal = "=C16-C34";
            // The tax figure is the sum of ISRA!D27 and ISRA!E27, so it depends on that sheet
            // keeping both values in row 27.
            this.Range["C37"].FormulaLocal = "=ISRA!D27 + ISRA!E27";
            // Net result subtracts that tax: with C36 = 400 and C37 = 120, C38 = 280.
            this.Range["C38"].FormulaLocal = "=C36-C37";

            //Desbloquear celdas de captura del rango 'A6:A15,A19:A33,D1:E39'
            this.Range["A6:A15,A19:A33,D1:E39"].Locked = false;
            //Oculta formulas de los rellenos
            this.Range["A2:B2,A3,B6:C16,B19:C38"].FormulaHidden = true;

            // Proteger hoja
            this.Protect(4954);
        }
        
        /// <summary>
        /// The action that occurs when the worksheet shuts down.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// An <see cref="T:System.EventArgs"/> instance that contains the event data.
        /// </param>
        private void Hoja12_Shutdown(object sender, System.EventArgs e) {
        }
        
        #region VSTO generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InternalStartup() {
            // Hoja12_Startup builds the whole sheet, so the handler must be attached here before
            // FinishInitialization calls OnStartup, which raises Startup.
            this.Startup += new System.EventHandler(this.Hoja12_Startup);
            // The Shutdown handler is attached but its body is empty.
            this.Shutdown += new System.EventHandler(this.Hoja12_Shutdown);
        }
        
        #endregion
        /// <summary>
        /// Holds System.Type.Missing, the value used for omitted optional arguments in COM calls.
        /// </summary>
        private global::System.Object missing;

        /// <summary>
        /// Passes "Hoja12" to the base class as both of its name arguments, together with the
        /// factory and service provider, then stores Type.Missing for later COM calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Hoja12(Microsoft.Office.Tools.Excel.Factory factory, System.IServiceProvider serviceProvider) : 
                base(factory, serviceProvider, "Hoja12", "Hoja12") {
            this.missing = System.Type.Missing;
        }


        #region Designer generated code

        /// <summary>
        /// Initialize runs the base setup, then publishes this instance in Globals before cached
        /// data, controls, components and data are initialised, so code that reaches the sheet
        /// through Globals finds it from then on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void Initialize() {
            base.Initialize();
            // Other code in the program reaches this sheet through Globals.Hoja12.
            global::GARVINEX.Globals.Hoja12 = this;
            // Enables visual styles for any Windows Forms UI shown by the add-in.
            System.Windows.Forms.Application.EnableVisualStyles();
            // Cached data is restored before the steps that follow; in this file,
            // InitializeControls, InitializeComponents and InitializeData are empty.
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
        }

        /// <summary>
        /// Wires the event handlers and then raises Startup; reversing the two calls would raise
        /// Startup before Hoja12_Startup is attached, and the sheet would not be built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void FinishInitialization() {
            this.InternalStartup();
            this.OnStartup();
        }

        /// <summary>
        /// BindToData runs inside a BeginInit/EndInit bracket; in this file BindToData is empty, so
        /// the bracket only opens and closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void InitializeDataBindings() {
            this.BeginInitialization();
            this.BindToData();
            this.EndInitialization();
        }

        /// <summary>
        /// Restores cached member values only when a data host exists and its cache is already
        /// initialised; otherwise nothing happens.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeCachedData() {
            // A null DataHost means no cache is available, so the method returns without filling
            // anything.
            if ((this.DataHost == null)) {
                return;
            }
            if (this.DataHost.IsCacheInitialized) {
                // FillCachedData receives this instance so the host can write the cached values
                // back into its members.
                this.DataHost.FillCachedData(this);
            }
        }

        /// <summary>
        /// Left empty; Initialize still calls it as the last step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeData() {
        }

        /// <summary>
        /// Left empty; InitializeDataBindings calls it between BeginInit and EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BindToData() {
        }

        /// <summary>
        /// Forwards to DataHost with this instance and the member name; unlike InitializeCachedData
        /// it does not check for null, so DataHost must be set before it is called.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StartCaching(string MemberName) {
            this.DataHost.StartCaching(this, MemberName);
        }

        /// <summary>
        /// Counterpart to StartCaching; it also requires a non-null DataHost.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StopCaching(string MemberName) {
            this.DataHost.StopCaching(this, MemberName);
        }

        /// <summary>
        /// Returns whatever DataHost reports for the named member of this sheet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool IsCached(string MemberName) {
            return this.DataHost.IsCached(this, MemberName);
        }

        /// <summary>
        /// Opens the initialisation bracket that EndInitialization closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BeginInitialization() {
            this.BeginInit();
        }

        /// <summary>
        /// Closes the bracket opened by BeginInitialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void EndInitialization() {
            this.EndInit();
        }

        /// <summary>
        /// Left empty; called from Initialize after the cached data is restored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeControls() {
        }

        /// <summary>
        /// Left empty; called from Initialize after InitializeControls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeComponents() {
        }

        /// <summary>
        /// Asks DataHost whether the named member still needs to be filled; like the other
        /// forwarders it relies on DataHost being non-null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool NeedsFill(string MemberName) {
            return this.DataHost.NeedsFill(this, MemberName);
        }
        #endregion
    }
}

#pragma warning restore 1591
