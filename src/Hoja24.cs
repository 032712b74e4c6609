using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    public sealed partial class Hoja24
    {
        /// <summary>
        /// The month control of MONITOR: a month fills C5:F12 with Aux24 for that month. The sheet
        /// is unprotected while Aux24 writes and protected again.
        /// </summary>
        private void cbMonitor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Excel.Worksheet monitor = Globals.ThisWorkbook.Application.Sheets["MONITOR"];
            monitor.Unprotect(4954);
            Aux24 aux = new Aux24();
            switch (this.cbMonitor.Text)
            {
                case "1":
                    aux.M1();
                    break;
                case "2":
                    aux.M2();
                    break;
                case "3":
                    aux.M3();
                    break;
                case "4":
                    aux.M4();
                    break;
                case "5":
                    aux.M5();
                    break;
                case "6":
                    aux.M6();
                    break;
                case "7":
                    aux.M7();
                    break;
                case "8":
                    aux.M8();
                    break;
                case "9":
                    aux.M9();
                    break;
                case "10":
                    aux.M10();
                    break;
                case "11":
                    aux.M11();
                    break;
                case "12":
                    aux.M12();
                    break;
            }
            monitor.Protect(4954);
        }

        #region Código generado por el Diseñador de VSTO

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InternalStartup()
        {
            this.cbMonitor.SelectedIndexChanged += new System.EventHandler(this.cbMonitor_SelectedIndexChanged);
        }

        #endregion
    }
}
