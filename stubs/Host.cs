// Stand-in for the host program, Excel with the VSTO runtime inside it: opens the workbook from
// the sheet list shipped with the customization, loads the customization assembly, creates and
// starts its host items in the VSTO order, and shows a plain window: the ribbon, the sheet tabs,
// the active sheet's controls and a grid of the active sheet's computed values.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelHost
{
    /// <summary>
    /// Opens a workbook whose sheets come from a tab-separated list beside the customization
    /// assembly. It then loads that assembly's startup host items, workbook items first and then by
    /// their StartupObject index, and starts each one. Next it collects the workbook ribbons, calls
    /// their OnLoad and builds a Windows Forms window. RefreshView redraws the tabs, the active
    /// sheet's controls and a virtual grid from the shared Workbook. Ribbon actions, control
    /// clicks, tab switches and cell edits all end in RefreshView, and its refreshing flag stops
    /// the selection changes it makes itself from being written back to the sheet.
    /// </summary>
    public class Host : Form, IServiceProvider, IHostItemProvider
    {
        /// <summary>The sheet list beside the customization assembly: one sheet a line, code name and tab name.</summary>
        public const string SheetList = "Hojas.txt";

        private readonly FlowLayoutPanel ribbonArea = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 165, AutoScroll = true, WrapContents = false };
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Top, Height = 24 };
        private readonly FlowLayoutPanel sheetControls = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private DataGridView grid;
        private bool refreshing;

        public Excel.Workbook Workbook { get; } = new Excel.Workbook();
        public List<IRibbonExtension> Ribbons { get; } = new List<IRibbonExtension>();

        /// <summary>The active sheet's controls the window shows.</summary>
        public Control.ControlCollection SheetControls { get { return sheetControls.Controls; } }

        Excel.Workbook IHostItemProvider.Workbook { get { return Workbook; } }
        object IServiceProvider.GetService(Type serviceType) { return serviceType == typeof(IHostItemProvider) ? this : null; }

        [STAThread]
        public static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: ExcelHost.exe <customization assembly>");
                Environment.Exit(2);
            }
            Application.EnableVisualStyles();
            Application.Run(Open(Assembly.LoadFrom(Path.GetFullPath(args[0]))));
        }

        /// <summary>Opens the workbook and starts the customization in it, as Excel and the VSTO runtime do.</summary>
        public static Host Open(Assembly customization)
        {
            Host host = new Host();
            string folder = Path.GetDirectoryName(new Uri(customization.CodeBase).LocalPath);
            // As the runtime does, the customization's own folder serves the assemblies it depends on.
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                string file = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            string list = Path.Combine(folder, SheetList);
            foreach (string line in File.ReadAllLines(list).Where(l => l.Trim().Length > 0))
            {
                string[] parts = line.Split('\t');
                host.Workbook.Add(parts[0].Trim(), parts[1].Trim());
            }

            Factory factory = new Factory();
            List<HostItemBase> items = customization.GetTypes()
                .Where(t => typeof(HostItemBase).IsAssignableFrom(t) && t.GetCustomAttribute<StartupObjectAttribute>() != null)
                .OrderBy(t => typeof(WorkbookBase).IsAssignableFrom(t) ? 0 : 1)
                .ThenBy(t => t.GetCustomAttribute<StartupObjectAttribute>().Index)
                .Select(t => (HostItemBase)Activator.CreateInstance(t, factory, (IServiceProvider)host))
                .ToList();
            foreach (HostItemBase item in items) item.Start();

            foreach (WorkbookBase book in items.OfType<WorkbookBase>())
                host.Ribbons.AddRange(book.Ribbons());
            RibbonCollectionBase.Loaded.AddRange(host.Ribbons);
            foreach (RibbonBase ribbon in host.Ribbons.OfType<RibbonBase>()) ribbon.OnLoad();

            host.Build();
            return host;
        }

        private Host()
        {
            Text = "Libro";
            Size = new Size(1200, 800);
        }

        private void Build()
        {
            Controls.Add(sheetControls);
            Controls.Add(tabs);
            Controls.Add(ribbonArea);
            foreach (RibbonBase ribbon in Ribbons.OfType<RibbonBase>())
                foreach (RibbonTab tab in ribbon.Tabs)
                    foreach (RibbonGroup group in tab.Groups.Where(g => g.Visible))
                        ribbonArea.Controls.Add(GroupBox(group));

            foreach (Excel.Worksheet sheet in Workbook.Sheets)
                foreach (Control c in sheet.Controls)
                {
                    c.Click += (s, e) => RefreshView();
                    if (c is ComboBox combo) combo.SelectedIndexChanged += (s, e) => RefreshView();
                }

            tabs.SelectedIndexChanged += (s, e) =>
            {
                if (refreshing || tabs.SelectedTab == null) return;
                Workbook.Sheets[tabs.SelectedTab.Text].Activate();
                RefreshView();
            };
            RefreshView();
        }

        /// <summary>A grid of the given size over the active sheet (made anew: the grid does not resize reliably).</summary>
        private void NewGrid(int rows, int cols)
        {
            bool focused = grid != null && grid.ContainsFocus;
            if (grid != null) { Controls.Remove(grid); grid.Dispose(); }
            grid = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.CellSelect, MultiSelect = false, ColumnCount = cols,
            };
            for (int c = 0; c < cols; c++) grid.Columns[c].HeaderText = XLHelper.GetColumnLetterFromNumber(c + 1);
            grid.RowCount = rows;
            grid.CellValueNeeded += (s, e) => e.Value = Display((Excel.Worksheet)Workbook.Application.ActiveSheet, e.RowIndex + 1, e.ColumnIndex + 1);
            grid.CellValuePushed += (s, e) =>
            {
                Excel.Range cell = ((Excel.Worksheet)Workbook.Application.ActiveSheet).get_Range(Address(e.RowIndex + 1, e.ColumnIndex + 1));
                string text = Convert.ToString(e.Value);
                if (text.StartsWith("=")) cell.Formula = text; else cell.Value = text;
                // After the edit has ended (and Enter has moved the grid on): a redraw may make the grid
                // anew, which can't happen inside its commit.
                BeginInvoke((Action)(() => { SelectCurrentCell(); RefreshView(); }));
            };
            grid.CellClick += (s, e) => SelectCurrentCell();
            grid.KeyUp += (s, e) => SelectCurrentCell();
            Controls.Add(grid);
            grid.BringToFront();
            if (focused) grid.Focus();
        }

        /// <summary>The cell the user moved to in the grid becomes the active cell.</summary>
        private void SelectCurrentCell()
        {
            if (refreshing || grid.CurrentCell == null) return;
            ((Excel.Worksheet)Workbook.Application.ActiveSheet).get_Range(Address(grid.CurrentCell.RowIndex + 1, grid.CurrentCell.ColumnIndex + 1)).Select();
        }

        private Control GroupBox(RibbonGroup group)
        {
            GroupBox box = new GroupBox { Text = group.Label, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            FlowLayoutPanel panel = new FlowLayoutPanel
            {
                Location = new Point(3, 16), AutoSize = true, FlowDirection = FlowDirection.TopDown,
                WrapContents = true, MaximumSize = new Size(2000, 130),
            };
            box.Controls.Add(panel);
            // Only ribbon buttons, drop-downs and edit boxes get a control here, and other ribbon
            // control types such as check boxes or toggle buttons are skipped, whereas Excel shows
            // them in its ribbon.
            foreach (RibbonControl control in group.Items.Where(i => i.Visible))
            {
                if (control is RibbonButton button)
                {
                    panel.Controls.Add(Button(button.Label, button.Name, () => button.PerformClick()));
                }
                else if (control is RibbonDropDown dropDown)
                {
                    ComboBox combo = new ComboBox { Name = dropDown.Name, DropDownStyle = ComboBoxStyle.DropDownList, Width = 140 };
                    combo.Items.AddRange(dropDown.Items.Select(i => (object)i.Label).ToArray());
                    combo.SelectionChangeCommitted += (s, e) => Run(() => dropDown.Select((string)combo.SelectedItem));
                    // The label and its list wrap to the next column together.
                    FlowLayoutPanel pair = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, Margin = Padding.Empty };
                    pair.Controls.Add(new Label { Text = dropDown.Label, AutoSize = true });
                    pair.Controls.Add(combo);
                    panel.Controls.Add(pair);
                    foreach (RibbonButton b in dropDown.Buttons.Where(b => b.Visible))
                        panel.Controls.Add(Button(b.Label, b.Name, () => dropDown.PerformButtonClick(b)));
                }
                else if (control is RibbonEditBox edit)
                {
                    TextBox text = new TextBox { Name = edit.Name, Text = edit.Text };
                    text.TextChanged += (s, e) => edit.Text = text.Text;
                    panel.Controls.Add(text);
                }
            }
            // Mono sizes a wrapping panel by its first column: widen it to the last column.
            panel.PerformLayout();
            panel.MinimumSize = new Size(panel.Controls.Cast<Control>().Max(c => c.Right + c.Margin.Right), 0);
            return box;
        }

        private Button Button(string label, string name, Action click)
        {
            Button b = new Button { Text = label, Name = name, AutoSize = true };
            b.Click += (s, e) => Run(click);
            return b;
        }

        private void Run(Action action)
        {
            try { action(); }
            finally { RefreshView(); }
        }

        /// <summary>Shows the workbook as it now is: visible tabs, the active sheet's controls, its cells.</summary>
        public void RefreshView()
        {
            refreshing = true;
            try
            {
                Excel.Worksheet active = Workbook.Application.ActiveSheet;
                List<string> names = Workbook.Sheets.Cast<Excel.Worksheet>()
                    .Where(s => s.Visible == Excel.XlSheetVisibility.xlSheetVisible).Select(s => s.Name).ToList();
                if (!tabs.TabPages.Cast<TabPage>().Select(p => p.Text).SequenceEqual(names))
                {
                    tabs.TabPages.Clear();
                    foreach (string n in names) tabs.TabPages.Add(n, n);
                }
                tabs.SelectedIndex = names.IndexOf(active.Name);

                sheetControls.Controls.Clear();
                foreach (Control c in active.Controls.Where(c => active.ControlsShown))
                    sheetControls.Controls.Add(c);

                IXLWorksheet xl = Workbook.Xl.Worksheet(active.Name);
                // The grid reaches 20 rows and 3 columns past the used range or active cell but is
                // capped at 5000 rows and 200 columns, whereas Excel shows the whole sheet of
                // 1,048,576 rows and 16,384 columns.
                int rows = Math.Min(Math.Max(xl.LastRowUsed()?.RowNumber() ?? 0, active.ActiveCellRange().Row) + 20, 5000);
                int cols = Math.Min(Math.Max(xl.LastColumnUsed()?.ColumnNumber() ?? 0, active.ActiveCellRange().Column) + 3, 200);
                if (grid == null || grid.RowCount != rows || grid.ColumnCount != cols) NewGrid(rows, cols);
                Excel.Range cell = active.ActiveCellRange();
                grid.CurrentCell = grid[cell.Column - 1, cell.Row - 1];
                grid.Invalidate();
            }
            finally { refreshing = false; }
        }

        private static string Address(int row, int column) { return XLHelper.GetColumnLetterFromNumber(column) + row; }

        private static string Display(Excel.Worksheet sheet, int row, int column)
        {
            IXLCell cell = sheet.Xl.Cell(row, column);
            try { return cell.GetFormattedString(); }
            catch (Exception) { return Convert.ToString(Excel.Range.CellValue(cell)); }
        }
    }
}
