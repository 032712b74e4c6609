namespace GARVINEX {
    [global::Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(19)]
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public sealed partial class Hoja19 : Microsoft.Office.Tools.Excel.WorksheetBase {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        private global::System.Object missing;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        internal Microsoft.Office.Tools.Excel.Controls.ComboBox cbISRM;
        
        private void Hoja19_Shutdown(object sender, System.EventArgs e) {
        }

        #region VSTO Designer generated code

        private void InternalStartup() {
            this.cbISRM.DropDown += new System.EventHandler(this.cbISRM_DropDown);
            this.cbISRM.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.Startup += new System.EventHandler(this.Hoja19_Startup);
            this.Shutdown += new System.EventHandler(this.Hoja19_Shutdown);
        }
        #endregion
    }
}
