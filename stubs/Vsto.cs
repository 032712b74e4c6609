// Stand-in for the VSTO runtime the workbook customization is built on: the workbook and
// worksheet host items, the factory, the sheet controls (real WinForms controls, as in VSTO) and
// the runtime attribute and interfaces the generated code names. The host program (Host.cs)
// creates and starts these objects as the VSTO runtime does inside Excel.
using System;
using System.Collections.Generic;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using XL = Microsoft.Office.Interop.Excel;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    /// <summary>Marks the host items the runtime creates at start, in the order of their number.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index) { Index = index; }
        public int Index { get; }
    }

    /// <summary>The document's data cache. This host keeps no cache, so host items get none.</summary>
    public interface ICachedDataHost
    {
        bool IsCacheInitialized { get; }
        void FillCachedData(object hostItem);
        void StartCaching(object hostItem, string memberName);
        void StopCaching(object hostItem, string memberName);
        bool IsCached(object hostItem, string memberName);
        bool NeedsFill(object hostItem, string memberName);
    }

    /// <summary>Gives the host objects (the workbook) to the host items.</summary>
    public interface IHostItemProvider
    {
        XL.Workbook Workbook { get; }
    }
}

namespace Microsoft.Office.Tools.Excel
{
    public class Factory
    {
        private readonly RibbonFactory ribbonFactory = new RibbonFactory();
        public RibbonFactory GetRibbonFactory() { return ribbonFactory; }
    }

    /// <summary>The <c>Range[cell1, cell2]</c> indexer of a sheet.</summary>
    public class Worksheet_RangeType
    {
        private readonly XL.Worksheet sheet;
        internal Worksheet_RangeType(XL.Worksheet sheet) { this.sheet = sheet; }
        public XL.Range this[object Cell1, object Cell2 = null] { get { return sheet.get_Range(Cell1, Cell2); } }
    }

    /// <summary>What workbook and worksheet host items share: start order, events and the designer's hooks.</summary>
    public abstract class HostItemBase
    {
        protected HostItemBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            ItemProvider = (IHostItemProvider)serviceProvider.GetService(typeof(IHostItemProvider));
            HostContext = serviceProvider;
        }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        protected IHostItemProvider ItemProvider { get; }
        protected IServiceProvider HostContext { get; }
        protected ICachedDataHost DataHost { get { return null; } }
        public XL.Application Application { get { return ItemProvider.Workbook.Application; } }

        protected virtual void Initialize() { }
        protected virtual void InitializeDataBindings() { }
        protected virtual void FinishInitialization() { }
        protected void BeginInit() { }
        protected void EndInit() { }
        protected virtual void OnStartup() { Startup?.Invoke(this, EventArgs.Empty); }
        protected virtual void OnShutdown() { Shutdown?.Invoke(this, EventArgs.Empty); }

        /// <summary>The runtime's start order for one host item.</summary>
        internal void Start()
        {
            Initialize();
            InitializeDataBindings();
            FinishInitialization();
        }
    }

    public abstract class WorkbookBase : HostItemBase
    {
        protected WorkbookBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
            : base(factory, serviceProvider, primaryCookie, identifier) { }

        public XL.Sheets Sheets { get { return ItemProvider.Workbook.Sheets; } }

        /// <summary>The ribbons this document shows.</summary>
        protected virtual IRibbonExtension[] CreateRibbonObjects() { return new IRibbonExtension[0]; }

        internal IRibbonExtension[] Ribbons() { return CreateRibbonObjects(); }
    }

    public abstract class WorksheetBase : HostItemBase
    {
        protected WorksheetBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
            : base(factory, serviceProvider, primaryCookie, identifier)
        {
            foreach (XL.Worksheet s in ItemProvider.Workbook.Sheets)
                if (s.CodeName == primaryCookie) InnerObject = s;
        }

        internal XL.Worksheet InnerObject { get; }
        public string Name { get { return InnerObject.Name; } }
        public Worksheet_RangeType Range { get { return InnerObject.Range; } }
        public XL.Range get_Range(object Cell1, object Cell2 = null) { return InnerObject.get_Range(Cell1, Cell2); }
        public System.Windows.Forms.BindingContext BindingContext { get; } = new System.Windows.Forms.BindingContext();

        public void Protect(object Password = null, object DrawingObjects = null, object Contents = null, object Scenarios = null,
            object UserInterfaceOnly = null, object AllowFormattingCells = null, object AllowFormattingColumns = null,
            object AllowFormattingRows = null, object AllowInsertingColumns = null, object AllowInsertingRows = null,
            object AllowInsertingHyperlinks = null, object AllowDeletingColumns = null, object AllowDeletingRows = null,
            object AllowSorting = null, object AllowFiltering = null, object AllowUsingPivotTables = null)
        {
            InnerObject.Protect(Password);
        }

        public void Unprotect(object Password = null) { InnerObject.Unprotect(Password); }

        internal void AddControl(System.Windows.Forms.Control control) { InnerObject.Controls.Add(control); }
    }
}

namespace Microsoft.Office.Tools.Excel.Controls
{
    /// <summary>A button placed on a sheet; the host window shows it while it is visible.</summary>
    public class Button : System.Windows.Forms.Button
    {
        public Button(Factory factory, IHostItemProvider provider, IServiceProvider context, string primaryCookie,
            string identifier, WorksheetBase container, string name)
        {
            Name = name;
            container.AddControl(this);
        }
    }

    /// <summary>A combo box placed on a sheet; the host window shows it while it is visible.</summary>
    public class ComboBox : System.Windows.Forms.ComboBox
    {
        public ComboBox(Factory factory, IHostItemProvider provider, IServiceProvider context, string primaryCookie,
            string identifier, WorksheetBase container, string name)
        {
            Name = name;
            container.AddControl(this);
        }
    }
}

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize { RibbonControlSizeRegular = 0, RibbonControlSizeLarge = 1 }
}
