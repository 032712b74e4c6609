using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    public sealed partial class Hoja22
    {
        /// <summary>
        /// The month control of RET: a month writes that month's ISR, IVA and payroll withholding
        /// summary, puts the month in M2 and lists the withholdings by RFC for it; ACUM lists them
        /// for the whole year. The sheet is unprotected while Aux22 writes and protected again.
        /// </summary>
        private void cbRET_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Excel.Worksheet ret = Globals.ThisWorkbook.Application.Sheets["RET"];
            string NUM = this.cbRET.Text;
            ret.Unprotect(4954);
            Aux22 aux = new Aux22();
            if (NUM == "ACUM")
            {
                aux.RETXRFCA();
                ret.Protect(4954);
                return;
            }
            switch (NUM)
            {
                case "1":
                    aux.CC1ISR();
                    aux.CC1IVA();
                    aux.CC1NOM();
                    break;
                case "2":
                    aux.CC2ISR();
                    aux.CC2IVA();
                    aux.CC2NOM();
                    break;
                case "3":
                    aux.CC3ISR();
                    aux.CC3IVA();
                    aux.CC3NOM();
                    break;
                case "4":
                    aux.CC4ISR();
                    aux.CC4IVA();
                    aux.CC4NOM();
                    break;
                case "5":
                    aux.CC5ISR();
                    aux.CC5IVA();
                    aux.CC5NOM();
                    break;
                case "6":
                    aux.CC6ISR();
                    aux.CC6IVA();
                    aux.CC6NOM();
                    break;
                case "7":
                    aux.CC7ISR();
                    aux.CC7IVA();
                    aux.CC7NOM();
                    break;
                case "8":
                    aux.CC8ISR();
                    aux.CC8IVA();
                    aux.CC8NOM();
                    break;
                case "9":
                    aux.CC9ISR();
                    aux.CC9IVA();
                    aux.CC9NOM();
                    break;
                case "10":
                    aux.CC10ISR();
                    aux.CC10IVA();
                    aux.CC10NOM();
                    break;
                case "11":
                    aux.CC11ISR();
                    aux.CC11IVA();
                    aux.CC11NOM();
                    break;
                case "12":
                    aux.CC12ISR();
                    aux.CC12IVA();
                    aux.CC12NOM();
                    break;
            }
            ret.Range["M2"].Value = NUM;
            aux.RETXRFCM();
            ret.Protect(4954);
        }

        #region Código generado por el Diseñador de VSTO

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InternalStartup()
        {
            this.cbRET.SelectedIndexChanged += new System.EventHandler(this.cbRET_SelectedIndexChanged);
        }

        #endregion
    }
}
