namespace GARVINEX {
    
    
    /// <summary>
    ///   Globals expone las instancias de singleton globales de este proyecto.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
    internal sealed partial class Globals {
        private static Microsoft.Office.Tools.Excel.Factory _factory;
        private static ThisRibbonCollection _ThisRibbonCollection;  
        private static ThisWorkbook _ThisWorkbook;
        private static Hoja1 _Hoja1;
        private static Hoja2 _Hoja2;
        private static Hoja3 _Hoja3;
        private static Hoja4 _Hoja4;
        private static Hoja5 _Hoja5;
        private static Hoja6 _Hoja6;
        private static Hoja7 _Hoja7;
        private static Hoja8 _Hoja8;
        private static Hoja9 _Hoja9;
        private static Hoja10 _Hoja10;
        private static Hoja11 _Hoja11;
        private static Hoja12 _Hoja12;
        private static Hoja13 _Hoja13;
        private static Hoja14 _Hoja14;
        private static Hoja15 _Hoja15;
        private static Hoja16 _Hoja16;
        private static Hoja17 _Hoja17;
        private static Hoja18 _Hoja18;
        private static Hoja19 _Hoja19;
        private static Hoja20 _Hoja20;
        private static Hoja21 _Hoja21;
        private static Hoja22 _Hoja22;
        private static Hoja23 _Hoja23;
        private static Hoja24 _Hoja24;
        
        internal static Hoja1 Hoja1 {
            get {
                return _Hoja1;
            }
            set {
                if ((_Hoja1 == null)) {
                    _Hoja1 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja10 Hoja10 {
            get {
                return _Hoja10;
            }
            set {
                if ((_Hoja10 == null)) {
                    _Hoja10 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja11 Hoja11 {
            get {
                return _Hoja11;
            }
            set {
                if ((_Hoja11 == null)) {
                    _Hoja11 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja12 Hoja12 {
            get {
                return _Hoja12;
            }
            set {
                if ((_Hoja12 == null)) {
                    _Hoja12 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja13 Hoja13 {
            get {
                return _Hoja13;
            }
            set {
                if ((_Hoja13 == null)) {
                    _Hoja13 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja14 Hoja14 {
            get {
                return _Hoja14;
            }
            set {
                if ((_Hoja14 == null)) {
                    _Hoja14 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja15 Hoja15 {
            get {
                return _Hoja15;
            }
            set {
                if ((_Hoja15 == null)) {
                    _Hoja15 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja16 Hoja16 {
            get {
                return _Hoja16;
            }
            set {
                if ((_Hoja16 == null)) {
                    _Hoja16 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja17 Hoja17 {
            get {
                return _Hoja17;
            }
            set {
                if ((_Hoja17 == null)) {
                    _Hoja17 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja18 Hoja18 {
            get {
                return _Hoja18;
            }
            set {
                if ((_Hoja18 == null)) {
                    _Hoja18 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja19 Hoja19 {
            get {
                return _Hoja19;
            }
            set {
                if ((_Hoja19 == null)) {
                    _Hoja19 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja2 Hoja2 {
            get {
                return _Hoja2;
            }
            set {
                if ((_Hoja2 == null)) {
                    _Hoja2 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja20 Hoja20 {
            get {
                return _Hoja20;
            }
            set {
                if ((_Hoja20 == null)) {
                    _Hoja20 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja21 Hoja21 {
            get {
                return _Hoja21;
            }
            set {
                if ((_Hoja21 == null)) {
                    _Hoja21 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja22 Hoja22 {
            get {
                return _Hoja22;
            }
            set {
                if ((_Hoja22 == null)) {
                    _Hoja22 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja23 Hoja23 {
            get {
                return _Hoja23;
            }
            set {
                if ((_Hoja23 == null)) {
                    _Hoja23 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja24 Hoja24 {
            get {
                return _Hoja24;
            }
            set {
                if ((_Hoja24 == null)) {
                    _Hoja24 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja3 Hoja3 {
            get {
                return _Hoja3;
            }
            set {
                if ((_Hoja3 == null)) {
                    _Hoja3 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja4 Hoja4 {
            get {
                return _Hoja4;
            }
            set {
                if ((_Hoja4 == null)) {
                    _Hoja4 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja5 Hoja5 {
            get {
                return _Hoja5;
            }
            set {
                if ((_Hoja5 == null)) {
                    _Hoja5 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja6 Hoja6 {
            get {
                return _Hoja6;
            }
            set {
                if ((_Hoja6 == null)) {
                    _Hoja6 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja7 Hoja7 {
            get {
                return _Hoja7;
            }
            set {
                if ((_Hoja7 == null)) {
                    _Hoja7 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja8 Hoja8 {
            get {
                return _Hoja8;
            }
            set {
                if ((_Hoja8 == null)) {
                    _Hoja8 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static Hoja9 Hoja9 {
            get {
                return _Hoja9;
            }
            set {
                if ((_Hoja9 == null)) {
                    _Hoja9 = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        private Globals() {
        }
        
        internal static ThisWorkbook ThisWorkbook {
            get {
                return _ThisWorkbook;
            }
            set {
                if ((_ThisWorkbook == null)) {
                    _ThisWorkbook = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }

        internal static Microsoft.Office.Tools.Excel.Factory Factory {
            get {
                return _factory;
            }
            set {
                if ((_factory == null)) {
                    _factory = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static ThisRibbonCollection Ribbons {
            get {
                if ((_ThisRibbonCollection == null)) {
                    _ThisRibbonCollection = new ThisRibbonCollection(_factory.GetRibbonFactory());
                }
                return _ThisRibbonCollection;
            }
        }
    }
}
