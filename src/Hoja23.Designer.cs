namespace GARVINEX {
    
    
    public sealed partial class Hoja23 {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        internal Microsoft.Office.Tools.Excel.Controls.ComboBox cbIvam;
    }
}
