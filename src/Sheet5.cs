namespace GARVINEX
{
    public partial class Sheet5
    {
        private void Sheet5_Startup(object sender, System.EventArgs e)
        {
        }

        #region Código generado por el Diseñador de VSTO

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InternalStartup()
        {
            // The designer wires this handler, so Sheet5_Startup cannot be removed unless this
            // line goes too, or the build breaks.
            this.Startup += new System.EventHandler(Sheet5_Startup);
        }
        
        #endregion
    }
}
