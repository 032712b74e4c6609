using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    public partial class ThisWorkbook
    {
        /// <summary>
        /// On open, refreshes every data connection in the active workbook, then shows CLIENTES and
        /// puts the cursor on W1 so the user starts on that sheet.
        /// </summary>
        private void ThisWorkbook_Startup(object sender, System.EventArgs e)
        {
            this.Application.ActiveWorkbook.RefreshAll();
            // The sheet is made visible before Activate because Excel cannot activate a hidden
            // sheet.
            this.Sheets["CLIENTES"].Visible = Excel.XlSheetVisibility.xlSheetVisible;
            this.Sheets["CLIENTES"].Activate();
            this.Sheets["CLIENTES"].Range("W1").Activate();
        }

        private void ThisWorkbook_Shutdown(object sender, System.EventArgs e)
        {
        }

        #region Código generado por el Diseñador de VSTO

        /// <summary>
        /// Método necesario para admitír el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisWorkbook_Startup);
            this.Shutdown += new System.EventHandler(ThisWorkbook_Shutdown);
        }
        
        #endregion
    }
}
