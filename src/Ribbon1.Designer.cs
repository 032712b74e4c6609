namespace GARVINEX
{
    partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor de instancia predeterminado
        /// </summary>
        public Ribbon1()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab1 = this.Factory.CreateRibbonTab();
            this.group8 = this.Factory.CreateRibbonGroup();
            this.group7 = this.Factory.CreateRibbonGroup();
            this.group2 = this.Factory.CreateRibbonGroup();
            this.group9 = this.Factory.CreateRibbonGroup();
            this.group4 = this.Factory.CreateRibbonGroup();
            this.group3 = this.Factory.CreateRibbonGroup();
            this.group6 = this.Factory.CreateRibbonGroup();
            this.group5 = this.Factory.CreateRibbonGroup();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.group11 = this.Factory.CreateRibbonGroup();
            this.Movimientos = this.Factory.CreateRibbonButton();
            this.Facturacion = this.Factory.CreateRibbonButton();
            this.CXC = this.Factory.CreateRibbonButton();
            this.CXP = this.Factory.CreateRibbonButton();
            this.Bancos = this.Factory.CreateRibbonButton();
            this.Impuestos = this.Factory.CreateRibbonButton();
            this.IVA_X_PAGAR = this.Factory.CreateRibbonButton();
            this.group10 = this.Factory.CreateRibbonGroup();
            this.ISR_NOMINAS = this.Factory.CreateRibbonButton();
            this.ISR_OTROS = this.Factory.CreateRibbonButton();
            this.Informacion = this.Factory.CreateRibbonButton();
            this.Manual = this.Factory.CreateRibbonButton();
            this.IdeasCAT = this.Factory.CreateRibbonButton();
            this.dropDown13 = this.Factory.CreateRibbonDropDown();
            this.dropDown14 = this.Factory.CreateRibbonDropDown();
            this.dropDown15 = this.Factory.CreateRibbonDropDown();
            this.dropDown16 = this.Factory.CreateRibbonDropDown();
            this.GuardarArchivo = this.Factory.CreateRibbonButton();
            this.dropDown17 = this.Factory.CreateRibbonDropDown();
            this.editBox2 = this.Factory.CreateRibbonEditBox();
            this.editBox1 = this.Factory.CreateRibbonEditBox();
            this.tab1.SuspendLayout();
            this.group8.SuspendLayout();
            this.group7.SuspendLayout();
            this.group2.SuspendLayout();
            this.group9.SuspendLayout();
            this.group4.SuspendLayout();
            this.group3.SuspendLayout();
            this.group6.SuspendLayout();
            this.group5.SuspendLayout();
            this.group1.SuspendLayout();
            this.group11.SuspendLayout();
            this.group10.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tab1.Groups.Add(this.group8);
            this.tab1.Groups.Add(this.group7);
            this.tab1.Groups.Add(this.group2);
            this.tab1.Groups.Add(this.group9);
            this.tab1.Groups.Add(this.group4);
            this.tab1.Groups.Add(this.group3);
            this.tab1.Groups.Add(this.group6);
            this.tab1.Groups.Add(this.group5);
            this.tab1.Groups.Add(this.group1);
            this.tab1.Groups.Add(this.group11);
            this.tab1.Groups.Add(this.group10);
            this.tab1.Label = "FenleTor";
            this.tab1.Name = "tab1";
            // 
            // group8
            // 
            this.group8.Items.Add(this.editBox2);
            this.group8.Items.Add(this.Manual);
            this.group8.Items.Add(this.IdeasCAT);
            this.group8.Label = "Informacion";
            this.group8.Name = "group8";
            // 
            // group7
            // 
            this.group7.Items.Add(this.editBox1);
            this.group7.Items.Add(this.GuardarArchivo);
            this.group7.Items.Add(this.Informacion);
            this.group7.Label = "Comunicacion";
            this.group7.Name = "group7";
            // 
            // group2
            // 
            this.group2.Items.Add(this.dropDown13);
            this.group2.Items.Add(this.Movimientos);
            this.group2.Items.Add(this.Bancos);
            this.group2.Label = "Entradas y Salidas";
            this.group2.Name = "group2";
            // 
            // group9
            // 
            this.group9.Items.Add(this.dropDown14);
            this.group9.Items.Add(this.Facturacion);
            this.group9.Label = "Facturacion";
            this.group9.Name = "group9";
            // 
            // group4
            // 
            this.group4.Items.Add(this.CXP);
            this.group4.Label = "Cuentas x Pagar";
            this.group4.Name = "group4";
            // 
            // group3
            // 
            this.group3.Items.Add(this.CXC);
            this.group3.Label = "Cuentas x Cobrar";
            this.group3.Name = "group3";
            // 
            // group6
            // 
            this.group6.Items.Add(this.Impuestos);
            this.group6.Items.Add(this.IVA_X_PAGAR);
            this.group6.Label = "Obligaciones Fiscales";
            this.group6.Name = "group6";
            // 
            // group5
            // 
            this.group5.Items.Add(this.dropDown15);
            this.group5.Label = "Reporte";
            this.group5.Name = "group5";
            // 
            // group1
            // 
            this.group1.Items.Add(this.dropDown16);
            this.group1.Label = "Limpiar";
            this.group1.Name = "group1";
            // 
            // group11
            // 
            this.group11.Items.Add(this.ISR_NOMINAS);
            this.group11.Items.Add(this.ISR_OTROS);
            this.group11.Label = "ISR";
            this.group11.Name = "group11";
            // 
            // Movimientos
            // 
            this.Movimientos.Label = "Movimientos";
            this.Movimientos.Name = "Movimientos";
            this.Movimientos.Visible = false;
            // 
            // Facturacion
            // 
            this.Facturacion.Label = "Ingresar informacion";
            this.Facturacion.Name = "Facturacion";
            this.Facturacion.Visible = false;
            // 
            // CXC
            // 
            this.CXC.Label = "Ingresar informacion";
            this.CXC.Name = "CXC";
            // 
            // CXP
            // 
            this.CXP.Label = "Ingresar Informacion";
            this.CXP.Name = "CXP";
            // 
            // Bancos
            // 
            this.Bancos.Label = "Ingresar informacion";
            this.Bancos.Name = "Bancos";
            this.Bancos.Visible = false;
            // 
            // Impuestos
            // 
            this.Impuestos.Label = "ISR";
            this.Impuestos.Name = "Impuestos";
            this.Impuestos.Visible = false;
            // 
            // IVA_X_PAGAR
            // 
            this.IVA_X_PAGAR.Label = "IVA";
            this.IVA_X_PAGAR.Name = "IVA_X_PAGAR";
            this.IVA_X_PAGAR.Visible = false;
            // 
            // group10
            // 
            this.group10.Items.Add(this.dropDown17);
            this.group10.Name = "group10";
            // 
            // ISR_NOMINAS
            // 
            this.ISR_NOMINAS.Label = "Nominas";
            this.ISR_NOMINAS.Name = "ISR_NOMINAS";
            // 
            // ISR_OTROS
            // 
            this.ISR_OTROS.Label = "Otros";
            this.ISR_OTROS.Name = "ISR_OTROS";
            // 
            // Informacion
            // 
            this.Informacion.Label = "Generar Archivo";
            this.Informacion.Name = "Informacion";
            // 
            // Manual
            // 
            this.Manual.Label = "Manual de Operacion";
            this.Manual.Name = "Manual";
            // 
            // IdeasCAT
            // 
            this.IdeasCAT.Label = "Mail / IdeasCAT";
            this.IdeasCAT.Name = "IdeasCAT";
            // 
            // dropDown13
            // 
            this.dropDown13.Label = "DropDown1";
            this.dropDown13.Name = "dropDown13";
            this.dropDown13.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown13_SelectionChanged);
            // 
            // dropDown14
            // 
            this.dropDown14.Label = "DropDown2";
            this.dropDown14.Name = "dropDown14";
            this.dropDown14.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown14_SelectionChanged);
            // 
            // dropDown15
            // 
            this.dropDown15.Label = "dropDown3";
            this.dropDown15.Name = "dropDown15";
            this.dropDown15.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown15_SelectionChanged);
            // 
            // dropDown16
            // 
            this.dropDown16.Label = "dropDown4";
            this.dropDown16.Name = "dropDown16";
            this.dropDown16.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown16_SelectionChanged);
            // 
            // GuardarArchivo
            // 
            this.GuardarArchivo.Label = "Guardar Archivo";
            this.GuardarArchivo.Name = "GuardarArchivo";
            // 
            // dropDown17
            // 
            this.dropDown17.Label = "Soporte";
            this.dropDown17.Name = "dropDown17";
            this.dropDown17.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown17_SelectionChanged);
            // 
            // editBox2
            // 
            this.editBox2.Label = "editBox2";
            this.editBox2.MaxLength = 100;
            this.editBox2.Name = "editBox2";
            this.editBox2.Text = null;
            // 
            // editBox1
            // 
            this.editBox1.Label = "editBox1";
            this.editBox1.MaxLength = 100;
            this.editBox1.Name = "editBox1";
            this.editBox1.Text = null;
            // 
            // Ribbon1
            // 
            this.Name = "Ribbon1";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tab1);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.group8.ResumeLayout(false);
            this.group8.PerformLayout();
            this.group7.ResumeLayout(false);
            this.group7.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.group9.ResumeLayout(false);
            this.group9.PerformLayout();
            this.group4.ResumeLayout(false);
            this.group4.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.group6.ResumeLayout(false);
            this.group6.PerformLayout();
            this.group5.ResumeLayout(false);
            this.group5.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.group11.ResumeLayout(false);
            this.group11.PerformLayout();
            this.group10.ResumeLayout(false);
            this.group10.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Movimientos;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Facturacion;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group3;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton CXC;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group4;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton CXP;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group9;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Bancos;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group6;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Impuestos;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton IVA_X_PAGAR;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group5;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group11;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ISR_NOMINAS;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ISR_OTROS;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group10;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group8;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Manual;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton IdeasCAT;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group7;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Informacion;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton GuardarArchivo;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown13;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown14;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown15;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown16;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown17;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox editBox2;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox editBox1;
    }

    partial class ThisRibbonCollection
    {
        internal Ribbon1 Ribbon1
        {
            get { return this.GetRibbon<Ribbon1>(); }
        }
    }
}
