namespace GARVINEX
{
    public partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ribbon1));
            this.tab1 = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.button1 = this.Factory.CreateRibbonButton();
            this.separator1 = this.Factory.CreateRibbonSeparator();
            this.dropDown1 = this.Factory.CreateRibbonDropDown();
            this.button3 = this.Factory.CreateRibbonButton();
            this.dropDown2 = this.Factory.CreateRibbonDropDown();
            this.dropDown3 = this.Factory.CreateRibbonDropDown();
            this.group2 = this.Factory.CreateRibbonGroup();
            this.button6 = this.Factory.CreateRibbonButton();
            this.separator2 = this.Factory.CreateRibbonSeparator();
            this.dropDown4 = this.Factory.CreateRibbonDropDown();
            this.dropDown5 = this.Factory.CreateRibbonDropDown();
            this.dropDown6 = this.Factory.CreateRibbonDropDown();
            this.group3 = this.Factory.CreateRibbonGroup();
            this.dropDown7 = this.Factory.CreateRibbonDropDown();
            this.dropDown8 = this.Factory.CreateRibbonDropDown();
            this.dropDown9 = this.Factory.CreateRibbonDropDown();
            this.group4 = this.Factory.CreateRibbonGroup();
            this.dropDown10 = this.Factory.CreateRibbonDropDown();
            this.dropDown11 = this.Factory.CreateRibbonDropDown();
            this.button5 = this.Factory.CreateRibbonButton();
            this.dropDown12 = this.Factory.CreateRibbonDropDown();
            this.group5 = this.Factory.CreateRibbonGroup();
            this.dropDown13 = this.Factory.CreateRibbonDropDown();
            this.dropDown14 = this.Factory.CreateRibbonDropDown();
            this.dropDown15 = this.Factory.CreateRibbonDropDown();
            this.group6 = this.Factory.CreateRibbonGroup();
            this.dropDown16 = this.Factory.CreateRibbonDropDown();
            this.dropDown17 = this.Factory.CreateRibbonDropDown();
            this.button2 = this.Factory.CreateRibbonButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.tab1.SuspendLayout();
            this.group1.SuspendLayout();
            this.group2.SuspendLayout();
            this.group3.SuspendLayout();
            this.group4.SuspendLayout();
            this.group5.SuspendLayout();
            this.group6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.Groups.Add(this.group1);
            this.tab1.Groups.Add(this.group2);
            this.tab1.Groups.Add(this.group3);
            this.tab1.Groups.Add(this.group4);
            this.tab1.Groups.Add(this.group5);
            this.tab1.Groups.Add(this.group6);
            this.tab1.Label = "GARVINEX-PM";
            this.tab1.Name = "tab1";
            // 
            // group1
            // 
            this.group1.Items.Add(this.button1);
            this.group1.Items.Add(this.separator1);
            this.group1.Items.Add(this.dropDown1);
            this.group1.Items.Add(this.dropDown2);
            this.group1.Items.Add(this.dropDown3);
            this.group1.Label = "-  COMPROBANTES FISCALES  DEVENGADOS";
            this.group1.Name = "group1";
            // 
            // button1
            // 
            this.button1.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Label = "SELECCIONAR XML";
            this.button1.Name = "button1";
            this.button1.ShowImage = true;
            this.button1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button1_Click);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            // 
            // dropDown1
            // 
            this.dropDown1.Buttons.Add(this.button3);
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl1 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl2 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl3 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl4 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl5 = this.Factory.CreateRibbonDropDownItem();
            ribbonDropDownItemImpl1.Label = "SELECT";
            ribbonDropDownItemImpl2.Label = "CFDIE";
            ribbonDropDownItemImpl3.Label = "CFDIC";
            ribbonDropDownItemImpl4.Label = "CFDIR";
            ribbonDropDownItemImpl5.Label = "CFDIN";
            this.dropDown1.Items.Add(ribbonDropDownItemImpl1);
            this.dropDown1.Items.Add(ribbonDropDownItemImpl2);
            this.dropDown1.Items.Add(ribbonDropDownItemImpl3);
            this.dropDown1.Items.Add(ribbonDropDownItemImpl4);
            this.dropDown1.Items.Add(ribbonDropDownItemImpl5);
            this.dropDown1.Label = "CARPETAS";
            this.dropDown1.Name = "dropDown1";
            this.dropDown1.ButtonClick += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button3_Click);
            this.dropDown1.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown1_SelectionChanged);
            // 
            // button3
            // 
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.Label = "VER XML";
            this.button3.Name = "button3";
            this.button3.ShowImage = true;
            // 
            // dropDown2
            // 
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl6 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl7 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl8 = this.Factory.CreateRibbonDropDownItem();
            ribbonDropDownItemImpl6.Label = "SELECT";
            ribbonDropDownItemImpl7.Label = "FOLIO";
            ribbonDropDownItemImpl8.Label = "FECHA";
            this.dropDown2.Items.Add(ribbonDropDownItemImpl6);
            this.dropDown2.Items.Add(ribbonDropDownItemImpl7);
            this.dropDown2.Items.Add(ribbonDropDownItemImpl8);
            this.dropDown2.Label = "ORDENAR";
            this.dropDown2.Name = "dropDown2";
            this.dropDown2.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown2_SelectionChanged);
            // 
            // dropDown3
            // 
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl9 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl10 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl11 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl12 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl13 = this.Factory.CreateRibbonDropDownItem();
            ribbonDropDownItemImpl9.Label = "SELECT";
            ribbonDropDownItemImpl10.Label = "TIPO COMP";
            ribbonDropDownItemImpl11.Label = "RFC";
            ribbonDropDownItemImpl12.Label = "PERIODO";
            ribbonDropDownItemImpl13.Label = "MONEDA";
            this.dropDown3.Items.Add(ribbonDropDownItemImpl9);
            this.dropDown3.Items.Add(ribbonDropDownItemImpl10);
            this.dropDown3.Items.Add(ribbonDropDownItemImpl11);
            this.dropDown3.Items.Add(ribbonDropDownItemImpl12);
            this.dropDown3.Items.Add(ribbonDropDownItemImpl13);
            this.dropDown3.Label = "FILTRAR";
            this.dropDown3.Name = "dropDown3";
            this.dropDown3.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown3_SelectionChanged);
            // 
            // group2
            // 
            this.group2.Items.Add(this.button6);
            this.group2.Items.Add(this.separator2);
            this.group2.Items.Add(this.dropDown4);
            this.group2.Items.Add(this.dropDown5);
            this.group2.Items.Add(this.dropDown6);
            this.group2.Label = "-  COMPROBANTES FISCALES  FLUJO DE EFVO  -";
            this.group2.Name = "group2";
            // 
            // button6
            // 
            this.button6.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button6.Image = ((System.Drawing.Image)(resources.GetObject("button6.Image")));
            this.button6.Label = "SELECCIONAR XML";
            this.button6.Name = "button6";
            this.button6.ShowImage = true;
            this.button6.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button6_Click);
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            // 
            // dropDown4
            // 
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl14 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl15 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl16 = this.Factory.CreateRibbonDropDownItem();
            ribbonDropDownItemImpl14.Label = "SELECT";
            ribbonDropDownItemImpl15.Label = "COBROS";
            ribbonDropDownItemImpl16.Label = "PAGOS";
            this.dropDown4.Items.Add(ribbonDropDownItemImpl14);
            this.dropDown4.Items.Add(ribbonDropDownItemImpl15);
            this.dropDown4.Items.Add(ribbonDropDownItemImpl16);
            this.dropDown4.Label = "CARPETAS";
            this.dropDown4.Name = "dropDown4";
            this.dropDown4.ButtonClick += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button4_Click);
            this.dropDown4.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown4_SelectionChanged);
            // 
            // dropDown5
            // 
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl17 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl18 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl19 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl20 = this.Factory.CreateRibbonDropDownItem();
            ribbonDropDownItemImpl17.Label = "SELECT";
            ribbonDropDownItemImpl18.Label = "PERIODO";
            ribbonDropDownItemImpl19.Label = "FOLIO";
            ribbonDropDownItemImpl20.Label = "FECHA";
            this.dropDown5.Items.Add(ribbonDropDownItemImpl17);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl18);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl19);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl20);
            this.dropDown5.Label = "ORDENAR";
            this.dropDown5.Name = "dropDown5";
            this.dropDown5.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown5_SelectionChanged);
            // 
            // dropDown6
            // 
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl21 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl22 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl23 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl24 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl25 = this.Factory.CreateRibbonDropDownItem();
            ribbonDropDownItemImpl21.Label = "SELECT";
            ribbonDropDownItemImpl22.Label = "MES";
            ribbonDropDownItemImpl23.Label = "MONEDA";
            ribbonDropDownItemImpl24.Label = "RFC";
            ribbonDropDownItemImpl25.Label = "RET X RFC";
            this.dropDown6.Items.Add(ribbonDropDownItemImpl21);
            this.dropDown6.Items.Add(ribbonDropDownItemImpl22);
            this.dropDown6.Items.Add(ribbonDropDownItemImpl23);
            this.dropDown6.Items.Add(ribbonDropDownItemImpl24);
            this.dropDown6.Items.Add(ribbonDropDownItemImpl25);
            this.dropDown6.Label = "FILTRAR";
            this.dropDown6.Name = "dropDown6";
            this.dropDown6.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown6_SelectionChanged);
            // 
            // group3
            // 
            this.group3.Items.Add(this.dropDown7);
            this.group3.Items.Add(this.dropDown8);
            this.group3.Items.Add(this.dropDown9);
            this.group3.Label = "- CONTABILIDAD -";
            this.group3.Name = "group3";
            // 
            // dropDown7
            // 
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl26 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl27 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl28 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl29 = this.Factory.CreateRibbonDropDownItem();
            ribbonDropDownItemImpl26.Label = "SELECT";
            ribbonDropDownItemImpl27.Label = "BALANZAS";
            ribbonDropDownItemImpl28.Label = "CATALOGO";
            ribbonDropDownItemImpl29.Label = "RES CONTABLE";
            this.dropDown7.Items.Add(ribbonDropDownItemImpl26);
            this.dropDown7.Items.Add(ribbonDropDownItemImpl27);
            this.dropDown7.Items.Add(ribbonDropDownItemImpl28);
            this.dropDown7.Items.Add(ribbonDropDownItemImpl29);
            this.dropDown7.Label = "CARPETAS";
            this.dropDown7.Name = "dropDown7";
            this.dropDown7.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown7_SelectionChanged);
            // 
            // dropDown8
            // 
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl30 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl31 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl32 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl33 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl34 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl35 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl36 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl37 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl38 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl39 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl40 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl41 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl42 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl43 = this.Factory.CreateRibbonDropDownItem();
            ribbonDropDownItemImpl30.Label = "MES";
            ribbonDropDownItemImpl31.Label = "ENE";
            ribbonDropDownItemImpl32.Label = "FEB";
            ribbonDropDownItemImpl33.Label = "MAR";
            ribbonDropDownItemImpl34.Label = "ABR";
            ribbonDropDownItemImpl35.Label = "MAY";
            ribbonDropDownItemImpl36.Label = "JUN";
            ribbonDropDownItemImpl37.Label = "JUL";
            ribbonDropDownItemImpl38.Label = "AGO";
            ribbonDropDownItemImpl39.Label = "SEP";
            ribbonDropDownItemImpl40.Label = "OCT";
            ribbonDropDownItemImpl41.Label = "NOV";
            ribbonDropDownItemImpl42.Label = "DIC";
            ribbonDropDownItemImpl43.Label = "ELIMINAR";
            this.dropDown8.Items.Add(ribbonDropDownItemImpl30);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl31);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl32);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl33);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl34);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl35);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl36);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl37);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl38);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl39);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl40);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl41);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl42);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl43);
            this.dropDown8.Label = "BALANZAS";
            this.dropDown8.Name = "dropDown8";
            this.dropDown8.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown8_SelectionChanged);
            // 
            // dropDown9
            // 
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl44 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl45 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl46 = this.Factory.CreateRibbonDropDownItem();
            ribbonDropDownItemImpl44.Label = "MES";
            ribbonDropDownItemImpl45.Label = "XMES";
            ribbonDropDownItemImpl46.Label = "ELIMINAR";
            this.dropDown9.Items.Add(ribbonDropDownItemImpl44);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl45);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl46);
            this.dropDown9.Label = "CATALOGOS";
            this.dropDown9.Name = "dropDown9";
            this.dropDown9.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown9_SelectionChanged);
            // 
            // group4
            // 
            this.group4.Items.Add(this.dropDown10);
            this.group4.Items.Add(this.dropDown11);
            this.group4.Items.Add(this.dropDown12);
            this.group4.Label = "- COMPLEMENTOS -";
            this.group4.Name = "group4";
            // 
            // dropDown10
            // 
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl47 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl48 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl49 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl50 = this.Factory.CreateRibbonDropDownItem();
            ribbonDropDownItemImpl47.Label = "SELECT";
            ribbonDropDownItemImpl48.Label = "UTILIDAD";
            ribbonDropDownItemImpl49.Label = "INFLACION";
            ribbonDropDownItemImpl50.Label = "INPC";
            this.dropDown10.Items.Add(ribbonDropDownItemImpl47);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl48);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl49);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl50);
            this.dropDown10.Label = "FACTORES";
            this.dropDown10.Name = "dropDown10";
            this.dropDown10.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown10_SelectionChanged);
            // 
            // dropDown11
            // 
            this.dropDown11.Buttons.Add(this.button5);
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl51 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl52 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl53 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl54 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl55 = this.Factory.CreateRibbonDropDownItem();
            ribbonDropDownItemImpl51.Label = "SELECT";
            ribbonDropDownItemImpl52.Label = "INTEGRACION";
            ribbonDropDownItemImpl53.Label = "TIPOS";
            ribbonDropDownItemImpl54.Label = "TOPE DEDUCCION";
            ribbonDropDownItemImpl55.Label = "LIMPIAR DATOS";
            this.dropDown11.Items.Add(ribbonDropDownItemImpl51);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl52);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl53);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl54);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl55);
            this.dropDown11.Label = "ACTIVO FIJO";
            this.dropDown11.Name = "dropDown11";
            this.dropDown11.ButtonClick += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button5_Click);
            this.dropDown11.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown11_SelectionChanged);
            // 
            // button5
            // 
            this.button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
            this.button5.Label = "CALCULAR DEP";
            this.button5.Name = "button5";
            this.button5.ShowImage = true;
            // 
            // dropDown12
            // 
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl56 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl57 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl58 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl59 = this.Factory.CreateRibbonDropDownItem();
            ribbonDropDownItemImpl56.Label = "SELECT";
            ribbonDropDownItemImpl57.Label = "DYP";
            ribbonDropDownItemImpl58.Label = "PDF";
            ribbonDropDownItemImpl59.Label = "MONITOR";
            this.dropDown12.Items.Add(ribbonDropDownItemImpl56);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl57);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl58);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl59);
            this.dropDown12.Label = "DECLARACIONES";
            this.dropDown12.Name = "dropDown12";
            this.dropDown12.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown12_SelectionChanged);
            // 
            // group5
            // 
            this.group5.Items.Add(this.dropDown13);
            this.group5.Items.Add(this.dropDown14);
            this.group5.Items.Add(this.dropDown15);
            this.group5.Label = "- CALCULOS  FISCALES-";
            this.group5.Name = "group5";
            // 
            // dropDown13
            // 
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl60 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl61 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl62 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl63 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl64 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl65 = this.Factory.CreateRibbonDropDownItem();
            ribbonDropDownItemImpl60.Label = "SELECT";
            ribbonDropDownItemImpl61.Label = "MENSUAL";
            ribbonDropDownItemImpl62.Label = "ANUAL";
            ribbonDropDownItemImpl63.Label = "CONCILIACION";
            ribbonDropDownItemImpl64.Label = "NOMINAS";
            ribbonDropDownItemImpl65.Label = "RETENCIONES";
            this.dropDown13.Items.Add(ribbonDropDownItemImpl60);
            this.dropDown13.Items.Add(ribbonDropDownItemImpl61);
            this.dropDown13.Items.Add(ribbonDropDownItemImpl62);
            this.dropDown13.Items.Add(ribbonDropDownItemImpl63);
            this.dropDown13.Items.Add(ribbonDropDownItemImpl64);
            this.dropDown13.Items.Add(ribbonDropDownItemImpl65);
            this.dropDown13.Label = "ISR";
            this.dropDown13.Name = "dropDown13";
            this.dropDown13.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown13_SelectionChanged);
            // 
            // dropDown14
            // 
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl66 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl67 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl68 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl69 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl80 = this.Factory.CreateRibbonDropDownItem();
            ribbonDropDownItemImpl66.Label = "SELECT";
            ribbonDropDownItemImpl67.Label = "MENSUAL";
            ribbonDropDownItemImpl68.Label = "OP SIN CFDI";
            ribbonDropDownItemImpl69.Label = "RETENCIONES";
            ribbonDropDownItemImpl80.Label = "DIOT";
            this.dropDown14.Items.Add(ribbonDropDownItemImpl66);
            this.dropDown14.Items.Add(ribbonDropDownItemImpl67);
            this.dropDown14.Items.Add(ribbonDropDownItemImpl68);
            this.dropDown14.Items.Add(ribbonDropDownItemImpl69);
            this.dropDown14.Items.Add(ribbonDropDownItemImpl80);
            this.dropDown14.Label = "IVA";
            this.dropDown14.Name = "dropDown14";
            this.dropDown14.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown14_SelectionChanged);
            // 
            // dropDown15
            // 
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl70 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl71 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl72 = this.Factory.CreateRibbonDropDownItem();
            ribbonDropDownItemImpl70.Label = "SELECT";
            ribbonDropDownItemImpl71.Label = "RESUMEN";
            ribbonDropDownItemImpl72.Label = "IMPRIMIR";
            this.dropDown15.Items.Add(ribbonDropDownItemImpl70);
            this.dropDown15.Items.Add(ribbonDropDownItemImpl71);
            this.dropDown15.Items.Add(ribbonDropDownItemImpl72);
            this.dropDown15.Label = "RET";
            this.dropDown15.Name = "dropDown15";
            this.dropDown15.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown15_SelectionChanged);
            // 
            // group6
            // 
            this.group6.Items.Add(this.dropDown16);
            this.group6.Items.Add(this.dropDown17);
            this.group6.Items.Add(this.button2);
            this.group6.Label = "- HERRAMIENTAS -";
            this.group6.Name = "group6";
            // 
            // dropDown16
            // 
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl73 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl74 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl75 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl76 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl77 = this.Factory.CreateRibbonDropDownItem();
            ribbonDropDownItemImpl73.Label = "SELECT";
            ribbonDropDownItemImpl74.Label = "FILA";
            ribbonDropDownItemImpl75.Label = "HOJA";
            ribbonDropDownItemImpl76.Label = "RANGO";
            ribbonDropDownItemImpl77.Label = "CELDA";
            this.dropDown16.Items.Add(ribbonDropDownItemImpl73);
            this.dropDown16.Items.Add(ribbonDropDownItemImpl74);
            this.dropDown16.Items.Add(ribbonDropDownItemImpl75);
            this.dropDown16.Items.Add(ribbonDropDownItemImpl76);
            this.dropDown16.Items.Add(ribbonDropDownItemImpl77);
            this.dropDown16.Label = "ELIMINAR DATOS";
            this.dropDown16.Name = "dropDown16";
            this.dropDown16.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown16_SelectionChanged);
            // 
            // dropDown17
            // 
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl78 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl79 = this.Factory.CreateRibbonDropDownItem();
            ribbonDropDownItemImpl78.Label = "SELECT";
            ribbonDropDownItemImpl79.Label = "MANUAL DE OPERACION";
            this.dropDown17.Items.Add(ribbonDropDownItemImpl78);
            this.dropDown17.Items.Add(ribbonDropDownItemImpl79);
            this.dropDown17.Label = "INF DEL PROGRAMA";
            this.dropDown17.Name = "dropDown17";
            this.dropDown17.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown17_SelectionChanged);
            // 
            // button2
            // 
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Label = "OCULTAR HOJA";
            this.button2.Name = "button2";
            this.button2.ShowImage = true;
            this.button2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button2_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "openFileDialog2";
            // 
            // Ribbon1
            // 
            this.Name = "Ribbon1";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tab1);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.Ribbon1_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.group4.ResumeLayout(false);
            this.group4.PerformLayout();
            this.group5.ResumeLayout(false);
            this.group5.PerformLayout();
            this.group6.ResumeLayout(false);
            this.group6.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
