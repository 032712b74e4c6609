// Stand-in for the Excel object model (Microsoft.Office.Interop.Excel): only the members the
// workbook code calls, kept on a ClosedXML workbook. Where Excel answers a VARIANT, these members
// answer dynamic, as the embedded interop types do.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using ClosedXML.Excel;
using Microsoft.Office.Tools.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSheetVisibility { xlSheetVisible = -1, xlSheetHidden = 0, xlSheetVeryHidden = 2 }
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlVAlign { xlVAlignCenter = -4108, xlVAlignTop = -4160, xlVAlignBottom = -4107 }
    public enum XlLineStyle { xlLineStyleNone = -4142, xlContinuous = 1, xlDot = -4118 }
    public enum XlBorderWeight { xlHairline = 1, xlThin = 2 }
    public enum XlDirection { xlUp = -4162, xlDown = -4121, xlToLeft = -4159, xlToRight = -4161 }
    public enum XlYesNoGuess { xlGuess = 0, xlYes = 1, xlNo = 2 }
    public enum XlSortOn { xlSortOnValues = 0 }
    public enum XlSortOrder { xlAscending = 1, xlDescending = 2 }
    public enum XlAutoFilterOperator { xlAnd = 1, xlOr = 2 }
    public enum XlRgbColor
    {
        rgbAliceBlue = 16775408,
        rgbBeige = 14480885,
        rgbBlack = 0,
        rgbDarkGray = 11119017,
        rgbGold = 55295,
        rgbGray = 8421504,
        rgbLightGoldenrodYellow = 13826810,
        rgbLightGray = 13882323,
        rgbLightGreen = 9498256,
        rgbLightSteelBlue = 14599344,
        rgbLightYellow = 14745599,
        rgbWhite = 16777215,
    }

    /// <summary>The host application: the workbook, its active sheet, selection and window.</summary>
    public class Application
    {
        internal Workbook Book;
        public Sheets Sheets { get { return Book.Sheets; } }
        public Workbook ActiveWorkbook { get { return Book; } }
        public dynamic ActiveSheet { get { return Book.Active; } }
        public Range ActiveCell { get { return Book.Active.ActiveCellRange(); } }
        public dynamic Selection { get { return Book.Active.SelectionRange(); } }
        public Worksheet_RangeType Range { get { return Book.Active.Range; } }
        public Range get_Range(object Cell1, object Cell2 = null) { return Book.Active.get_Range(Cell1, Cell2); }
        /// <summary>
        /// Only stores the flag and nothing is drawn either way, whereas in Excel false stops the
        /// screen redrawing until it is set back to true.
        /// </summary>
        public bool ScreenUpdating { get; set; } = true;
        public Window ActiveWindow { get { return new Window(Book.Active); } }
    }

    /// <summary>The window of the active sheet: frozen panes.</summary>
    public class Window
    {
        private readonly Worksheet sheet;
        internal Window(Worksheet sheet) { this.sheet = sheet; }
        public int SplitRow { get { return sheet.SplitRow; } set { sheet.SplitRow = value; } }
        public bool FreezePanes
        {
            get { return sheet.Xl.SheetView.SplitRow > 0; }
            // Only rows are frozen, at the sheet's SplitRow; Excel freezes at both the split row
            // and the split column.
            set { if (value) sheet.Xl.SheetView.FreezeRows(sheet.SplitRow); else sheet.Xl.SheetView.FreezeRows(0); }
        }
    }

    public class Workbook
    {
        internal readonly XLWorkbook Xl = new XLWorkbook();
        internal readonly List<Worksheet> List = new List<Worksheet>();
        internal Worksheet Active;

        public Workbook() { Application = new Application { Book = this }; Sheets = new Sheets(this); }

        public Application Application { get; }
        public Sheets Sheets { get; }

        /// <summary>Adds a sheet at the end of the tab order (used by the host when it opens the workbook).</summary>
        public Worksheet Add(string codeName, string name)
        {
            Worksheet sheet = new Worksheet(this, Xl.AddWorksheet(name), codeName);
            List.Add(sheet);
            if (Active == null) Active = sheet;
            return sheet;
        }

        /// <summary>The workbook has no data connections, so there is nothing to refresh.</summary>
        public void RefreshAll() { }
    }

    public class Sheets : IEnumerable
    {
        private readonly Workbook book;
        internal Sheets(Workbook book) { this.book = book; }

        public dynamic this[object Index]
        {
            get
            {
                Worksheet found = Index is string name
                    ? book.List.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase))
                    : book.List.ElementAtOrDefault(Convert.ToInt32(Index) - 1);
                if (found == null) throw new COMException("Subscript out of range", unchecked((int)0x8002000B));
                return found;
            }
        }

        public IEnumerator GetEnumerator() { return book.List.GetEnumerator(); }
    }

    /// <summary>The OLE objects (controls) of a sheet: showing them shows the sheet's controls.</summary>
    public class OLEObjects
    {
        private readonly Worksheet sheet;
        internal OLEObjects(Worksheet sheet) { this.sheet = sheet; }
        public dynamic Visible
        {
            get { return sheet.ControlsShown; }
            set
            {
                sheet.ControlsShown = (bool)value;
                foreach (System.Windows.Forms.Control c in sheet.Controls) c.Visible = (bool)value;
            }
        }
    }

    public class Worksheet : DynamicObject
    {
        internal readonly Workbook Book;
        internal readonly IXLWorksheet Xl;
        internal readonly List<System.Windows.Forms.Control> Controls = new List<System.Windows.Forms.Control>();
        internal int SplitRow;
        internal bool ControlsShown;
        private string password;
        private int activeRow = 1, activeColumn = 1;
        private string selection = "A1";
        private XlSheetVisibility visible = XlSheetVisibility.xlSheetVisible;

        internal Worksheet(Workbook book, IXLWorksheet xl, string codeName)
        {
            Book = book;
            Xl = xl;
            CodeName = codeName;
        }

        internal string CodeName { get; }
        public string Name { get { return Xl.Name; } set { Xl.Name = value; } }
        public Application Application { get { return Book.Application; } }
        public Worksheet_RangeType Range { get { return new Worksheet_RangeType(this); } }
        public Range Rows { get { return new Range(this, Xl.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber)); } }
        public bool ProtectContents { get { return password != null; } }
        public string ScrollArea { get; set; } = "";

        public Range get_Range(object Cell1, object Cell2 = null)
        {
            if (Cell1 is Range from)
                return Cell2 is Range to ? new Range(this, Xl.Range(from.Area.FirstCell().Address, to.Area.LastCell().Address)) : from;
            string address = Convert.ToString(Cell1, CultureInfo.InvariantCulture);
            if (Cell2 is string last) address += ":" + last;
            return new Range(this, address.Split(',').Select(a => Area(a.Trim())).ToArray());
        }

        /// <summary>One area; a chain such as <c>A2:A3:A29</c> is the block that spans all its parts.</summary>
        private IXLRange Area(string address)
        {
            string[] parts = address.Split(':');
            if (parts.Length <= 2) return Xl.Range(address);
            IXLRangeAddress[] all = parts.Select(p => Xl.Range(p).RangeAddress).ToArray();
            return Xl.Range(all.Min(a => a.FirstAddress.RowNumber), all.Min(a => a.FirstAddress.ColumnNumber),
                all.Max(a => a.LastAddress.RowNumber), all.Max(a => a.LastAddress.ColumnNumber));
        }

        /// <summary>Answers <c>sheet.Range("A1")</c> when the sheet is reached through dynamic.</summary>
        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
        {
            result = null;
            if (binder.Name != "Range") return false;
            result = get_Range(args[0], args.Length > 1 ? args[1] : null);
            return true;
        }

        public XlSheetVisibility Visible
        {
            get { return visible; }
            set
            {
                if (value != XlSheetVisibility.xlSheetVisible && Book.List.Count(s => s.visible == XlSheetVisibility.xlSheetVisible && s != this) == 0)
                    throw new COMException("Unable to set the Visible property of the Worksheet class", unchecked((int)0x800A03EC));
                visible = value;
                // xlSheetVeryHidden is saved as plain Hidden here, so the saved file lists the
                // sheet in Excel's Unhide dialog, unlike a very hidden sheet in Excel.
                Xl.Visibility = value == XlSheetVisibility.xlSheetVisible ? XLWorksheetVisibility.Visible : XLWorksheetVisibility.Hidden;
                if (value != XlSheetVisibility.xlSheetVisible && Book.Active == this)
                    Book.Active = Book.List.First(s => s.visible == XlSheetVisibility.xlSheetVisible);
            }
        }

        public dynamic Activate()
        {
            if (visible != XlSheetVisibility.xlSheetVisible)
                throw new COMException("Activate method of Worksheet class failed", unchecked((int)0x800A03EC));
            Book.Active = this;
            return null;
        }

        public dynamic Select(object Replace = null) { return Activate(); }

        /// <summary>
        /// Only Password is used, and only while the sheet is unprotected; the other options are
        /// ignored and writes to locked cells are never refused, whereas Excel raises an error on
        /// them unless UserInterfaceOnly was set.
        /// </summary>
        public void Protect(object Password = null, object DrawingObjects = null, object Contents = null, object Scenarios = null,
            object UserInterfaceOnly = null, object AllowFormattingCells = null, object AllowFormattingColumns = null,
            object AllowFormattingRows = null, object AllowInsertingColumns = null, object AllowInsertingRows = null,
            object AllowInsertingHyperlinks = null, object AllowDeletingColumns = null, object AllowDeletingRows = null,
            object AllowSorting = null, object AllowFiltering = null, object AllowUsingPivotTables = null)
        {
            if (password == null) password = Text(Password);
        }

        public void Unprotect(object Password = null)
        {
            if (password == null) return;
            if (Text(Password) != password)
                throw new COMException("The password you supplied is not correct.", unchecked((int)0x800A03EC));
            password = null;
        }

        /// <summary>
        /// Index is ignored and the wrapper for all the sheet's controls comes back, whereas Excel
        /// returns the single OLE object it names.
        /// </summary>
        public dynamic OLEObjects(object Index = null) { return new OLEObjects(this); }

        public Sort Sort { get { return sort ?? (sort = new Sort(this)); } }
        private Sort sort;

        /// <summary>Turning it off removes the filter and shows every row again.</summary>
        public bool AutoFilterMode
        {
            get { return Xl.AutoFilter.IsEnabled; }
            set
            {
                if (!value) Xl.AutoFilter.Clear();
            }
        }

        private static string Text(object value)
        {
            return value == null || value == Type.Missing ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        internal Range ActiveCellRange() { return new Range(this, Xl.Range(activeRow, activeColumn, activeRow, activeColumn)); }
        internal Range SelectionRange() { return get_Range(selection); }

        internal void SetSelection(Range range)
        {
            if (Book.Active != this)
                throw new COMException("Select method of Range class failed", unchecked((int)0x800A03EC));
            selection = string.Join(",", range.Areas.Select(a => a.RangeAddress.ToString()));
            activeRow = range.Row;
            activeColumn = range.Column;
        }
    }

    public class Interior
    {
        private readonly Range range;
        internal Interior(Range range) { this.range = range; }
        public dynamic Color
        {
            // Reads the first cell only, and a theme or indexed fill reads as white; Excel
            // resolves such colors to RGB and gives null when the cells differ.
            get { return Bgr(range.Area.FirstCell().Style.Fill.BackgroundColor); }
            set { foreach (IXLStyle st in range.Styles) st.Fill.BackgroundColor = FromBgr(value); }
        }

        internal static XLColor FromBgr(object value)
        {
            int bgr = Convert.ToInt32(value);
            return XLColor.FromArgb(bgr & 0xFF, (bgr >> 8) & 0xFF, (bgr >> 16) & 0xFF);
        }

        internal static double Bgr(XLColor color)
        {
            if (color.ColorType != XLColorType.Color) return 16777215;
            System.Drawing.Color c = color.Color;
            return c.R | (c.G << 8) | (c.B << 16);
        }
    }

    public class Font
    {
        private readonly Range range;
        internal Font(Range range) { this.range = range; }
        public dynamic Color
        {
            get { return Interior.Bgr(range.Area.FirstCell().Style.Font.FontColor); }
            set { foreach (IXLStyle st in range.Styles) st.Font.FontColor = Interior.FromBgr(value); }
        }
        public dynamic Size
        {
            get { return range.Area.FirstCell().Style.Font.FontSize; }
            set { foreach (IXLStyle st in range.Styles) st.Font.FontSize = Convert.ToDouble(value); }
        }
    }

    public class Borders
    {
        private readonly Range range;
        internal Borders(Range range) { this.range = range; }
        public dynamic LineStyle
        {
            // Looks only at the first cell's top border, so a dotted border reads back as
            // xlContinuous; Excel reports the actual style, or null when the borders differ.
            get { return range.Area.FirstCell().Style.Border.TopBorder == XLBorderStyleValues.None ? XlLineStyle.xlLineStyleNone : XlLineStyle.xlContinuous; }
            set
            {
                XlLineStyle style = (XlLineStyle)Convert.ToInt32(value);
                Set(style == XlLineStyle.xlLineStyleNone ? XLBorderStyleValues.None
                    : style == XlLineStyle.xlDot ? XLBorderStyleValues.Dotted : XLBorderStyleValues.Thin);
            }
        }
        public dynamic Weight
        {
            // Always xlThin, and setting any weight but xlHairline changes nothing, whereas Excel
            // reports and applies the given weight.
            get { return XlBorderWeight.xlThin; }
            set { if ((XlBorderWeight)Convert.ToInt32(value) == XlBorderWeight.xlHairline) Set(XLBorderStyleValues.Hair); }
        }

        private void Set(XLBorderStyleValues style)
        {
            foreach (IXLStyle st in range.Styles)
                st.Border.SetOutsideBorder(style).Border.SetInsideBorder(style);
        }
    }

    /// <summary>A set of cells of one sheet: one or more rectangular areas.</summary>
    public class Range : IEnumerable
    {
        internal readonly Worksheet Sheet;
        internal readonly IXLRange[] Areas;

        internal Range(Worksheet sheet, params IXLRange[] areas)
        {
            Sheet = sheet;
            Areas = areas;
        }

        internal IXLRange Area { get { return Areas[0]; } }

        /// <summary>The style of each area: whole columns and whole rows are styled as such, not cell by cell.</summary>
        internal IEnumerable<IXLStyle> Styles
        {
            get
            {
                foreach (IXLRange a in Areas)
                {
                    IXLRangeAddress r = a.RangeAddress;
                    if (r.FirstAddress.RowNumber == 1 && r.LastAddress.RowNumber == XLHelper.MaxRowNumber)
                        yield return Sheet.Xl.Columns(r.FirstAddress.ColumnNumber, r.LastAddress.ColumnNumber).Style;
                    else if (r.FirstAddress.ColumnNumber == 1 && r.LastAddress.ColumnNumber == XLHelper.MaxColumnNumber)
                        yield return Sheet.Xl.Rows(r.FirstAddress.RowNumber, r.LastAddress.RowNumber).Style;
                    else
                        yield return a.Style;
                }
            }
        }
        private IEnumerable<IXLCell> Cells { get { return Areas.SelectMany(a => a.Cells(false)); } }

        public Application Application { get { return Sheet.Application; } }
        public int Row { get { return Area.RangeAddress.FirstAddress.RowNumber; } }
        public int Column { get { return Area.RangeAddress.FirstAddress.ColumnNumber; } }

        /// <summary><c>range[1]</c> is the first cell, <c>range[2]</c> the one below it.</summary>
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                int col = ColumnIndex == null || ColumnIndex == Type.Missing ? 1 : Convert.ToInt32(ColumnIndex);
                return get_Offset(Convert.ToInt32(RowIndex) - 1, col - 1).FirstCellOnly();
            }
        }

        private Range FirstCellOnly() { return new Range(Sheet, Sheet.Xl.Range(Row, Column, Row, Column)); }

        public dynamic Value
        {
            // Gives the first cell only, where Excel answers a two-dimensional array for a
            // multi-cell range.
            get { return CellValue(Area.FirstCell()); }
            // Every cell gets the same value; an array is not spread over the cells as Excel does.
            set { foreach (IXLCell c in Cells.ToList()) SetCellValue(c, value); }
        }

        /// <summary>
        /// Same as Value, so dates come back as DateTime; Excel's Value2 gives dates as serial
        /// numbers.
        /// </summary>
        public dynamic Value2 { get { return Value; } set { Value = value; } }

        /// <summary>The accessor form of Value, which names the (unused) data type argument.</summary>
        public void set_Value(object RangeValueDataType, object value) { Value = value; }

        public dynamic Formula
        {
            get { IXLCell c = Area.FirstCell(); return c.HasFormula ? "=" + c.FormulaA1 : Convert.ToString(CellValue(c), CultureInfo.InvariantCulture) ?? ""; }
            set { SetFormula(Convert.ToString(value, CultureInfo.InvariantCulture), false); }
        }

        public dynamic FormulaLocal
        {
            // Gives the English formula, while Excel's FormulaLocal answers in the user's
            // language.
            get { return Formula; }
            set { SetFormula(Convert.ToString(value, CultureInfo.InvariantCulture), true); }
        }

        public dynamic NumberFormat
        {
            get { return Area.FirstCell().Style.NumberFormat.Format; }
            set { foreach (IXLStyle st in Styles) st.NumberFormat.Format = Convert.ToString(value); }
        }

        public dynamic HorizontalAlignment
        {
            // Answers the ClosedXML alignment value, not the Xl constant Excel gives;
            // VerticalAlignment does the same.
            get { return Area.FirstCell().Style.Alignment.Horizontal; }
            set
            {
                int v = Convert.ToInt32(value);
                XLAlignmentHorizontalValues h = v == (int)XlHAlign.xlHAlignCenter ? XLAlignmentHorizontalValues.Center
                    : v == (int)XlHAlign.xlHAlignLeft ? XLAlignmentHorizontalValues.Left
                    : v == (int)XlHAlign.xlHAlignRight ? XLAlignmentHorizontalValues.Right : XLAlignmentHorizontalValues.General;
                foreach (IXLStyle st in Styles) st.Alignment.Horizontal = h;
            }
        }

        public dynamic VerticalAlignment
        {
            get { return Area.FirstCell().Style.Alignment.Vertical; }
            set
            {
                int v = Convert.ToInt32(value);
                XLAlignmentVerticalValues h = v == (int)XlVAlign.xlVAlignCenter ? XLAlignmentVerticalValues.Center
                    : v == (int)XlVAlign.xlVAlignTop ? XLAlignmentVerticalValues.Top : XLAlignmentVerticalValues.Bottom;
                foreach (IXLStyle st in Styles) st.Alignment.Vertical = h;
            }
        }

        public dynamic ColumnWidth
        {
            get { return Sheet.Xl.Column(Column).Width; }
            set
            {
                foreach (IXLRange a in Areas)
                    for (int c = a.RangeAddress.FirstAddress.ColumnNumber; c <= a.RangeAddress.LastAddress.ColumnNumber; c++)
                        Sheet.Xl.Column(c).Width = Convert.ToDouble(value);
            }
        }

        public dynamic MergeCells
        {
            get { return Area.IsMerged(); }
            set { foreach (IXLRange a in Areas) { if (Convert.ToBoolean(value)) a.Merge(); else a.Unmerge(); } }
        }

        public dynamic Locked
        {
            get { return Area.FirstCell().Style.Protection.Locked; }
            set { foreach (IXLStyle st in Styles) st.Protection.Locked = Convert.ToBoolean(value); }
        }

        public dynamic FormulaHidden
        {
            get { return Area.FirstCell().Style.Protection.Hidden; }
            set { foreach (IXLStyle st in Styles) st.Protection.Hidden = Convert.ToBoolean(value); }
        }

        /// <summary>Hides whole columns when the range spans whole columns, else its rows.</summary>
        public dynamic Hidden
        {
            get
            {
                IXLRangeAddress r = Area.RangeAddress;
                return r.FirstAddress.ColumnNumber == 1 && r.LastAddress.ColumnNumber == XLHelper.MaxColumnNumber
                    ? Sheet.Xl.Row(Row).IsHidden : Sheet.Xl.Column(Column).IsHidden;
            }
            // Excel refuses to set Hidden unless the range is whole rows or columns; here any
            // other range hides its rows.
            set
            {
                bool hide = Convert.ToBoolean(value);
                foreach (IXLRange a in Areas)
                {
                    if (a.RangeAddress.FirstAddress.RowNumber == 1 && a.RangeAddress.LastAddress.RowNumber == XLHelper.MaxRowNumber)
                        foreach (IXLRangeColumn c in a.Columns()) { if (hide) Sheet.Xl.Column(c.ColumnNumber()).Hide(); else Sheet.Xl.Column(c.ColumnNumber()).Unhide(); }
                    else
                        foreach (IXLRangeRow r in a.Rows()) { if (hide) Sheet.Xl.Row(r.RowNumber()).Hide(); else Sheet.Xl.Row(r.RowNumber()).Unhide(); }
                }
            }
        }

        public Interior Interior { get { return new Interior(this); } }
        public Font Font { get { return new Font(this); } }
        public Borders Borders { get { return new Borders(this); } }

        public Range Columns
        {
            // Gives whole sheet columns, unlike Excel's Columns, which keeps only the range's own
            // rows.
            get { return new Range(Sheet, Areas.Select(a => Sheet.Xl.Range(1, a.RangeAddress.FirstAddress.ColumnNumber, XLHelper.MaxRowNumber, a.RangeAddress.LastAddress.ColumnNumber)).ToArray()); }
        }

        public Range EntireRow
        {
            get { return new Range(Sheet, Areas.Select(a => Sheet.Xl.Range(a.RangeAddress.FirstAddress.RowNumber, 1, a.RangeAddress.LastAddress.RowNumber, XLHelper.MaxColumnNumber)).ToArray()); }
        }

        public OffsetIndexer Offset { get { return new OffsetIndexer(this); } }

        public Range get_Offset(object RowOffset = null, object ColumnOffset = null)
        {
            int dr = RowOffset == null || RowOffset == Type.Missing ? 0 : Convert.ToInt32(RowOffset);
            int dc = ColumnOffset == null || ColumnOffset == Type.Missing ? 0 : Convert.ToInt32(ColumnOffset);
            return new Range(Sheet, Areas.Select(a => Sheet.Xl.Range(
                a.RangeAddress.FirstAddress.RowNumber + dr, a.RangeAddress.FirstAddress.ColumnNumber + dc,
                a.RangeAddress.LastAddress.RowNumber + dr, a.RangeAddress.LastAddress.ColumnNumber + dc)).ToArray());
        }

        public EndIndexer End { get { return new EndIndexer(this); } }

        /// <summary>Ctrl+arrow from the first cell: to the edge of the filled block, or to the next filled cell.</summary>
        public Range get_End(XlDirection Direction)
        {
            int dr = Direction == XlDirection.xlDown ? 1 : Direction == XlDirection.xlUp ? -1 : 0;
            int dc = Direction == XlDirection.xlToRight ? 1 : Direction == XlDirection.xlToLeft ? -1 : 0;
            int lastRow = Math.Max(Sheet.Xl.LastRowUsed()?.RowNumber() ?? 0, 1);
            int lastCol = Math.Max(Sheet.Xl.LastColumnUsed()?.ColumnNumber() ?? 0, 1);
            int r = Row, c = Column;
            Func<int, int, bool> inside = (y, x) => y >= 1 && x >= 1 && y <= XLHelper.MaxRowNumber && x <= XLHelper.MaxColumnNumber;
            Func<int, int, bool> filled = (y, x) => y <= lastRow && x <= lastCol && !Sheet.Xl.Cell(y, x).IsEmpty();
            if (filled(r, c) && inside(r + dr, c + dc) && filled(r + dr, c + dc))
            {
                while (inside(r + dr, c + dc) && filled(r + dr, c + dc)) { r += dr; c += dc; }
            }
            else
            {
                while (inside(r + dr, c + dc))
                {
                    r += dr; c += dc;
                    if (filled(r, c)) break;
                    if (dr > 0 && r > lastRow) { r = XLHelper.MaxRowNumber; break; }
                    if (dc > 0 && c > lastCol) { c = XLHelper.MaxColumnNumber; break; }
                }
            }
            return new Range(Sheet, Sheet.Xl.Range(r, c, r, c));
        }

        public dynamic Select()
        {
            Sheet.SetSelection(this);
            return true;
        }

        /// <summary>
        /// Excel's Activate on a cell inside the current selection only moves the active cell; here
        /// it replaces the selection as Select does.
        /// </summary>
        public dynamic Activate()
        {
            Sheet.SetSelection(this);
            return true;
        }

        /// <summary>Deletes the cells: whole rows are removed, other cells shift up.</summary>
        public dynamic Delete(object Shift = null)
        {
            foreach (IXLRange a in Areas.OrderByDescending(a => a.RangeAddress.FirstAddress.RowNumber))
            {
                IXLRangeAddress r = a.RangeAddress;
                if (r.FirstAddress.ColumnNumber == 1 && r.LastAddress.ColumnNumber == XLHelper.MaxColumnNumber)
                    Sheet.Xl.Rows(r.FirstAddress.RowNumber, r.LastAddress.RowNumber).Delete();
                else
                    a.Delete(XLShiftDeletedCells.ShiftCellsUp);
            }
            return true;
        }

        /// <summary>Scrolls the window to the range: the stand-in's window always follows the active cell.</summary>
        public dynamic Show() { return true; }

        /// <summary>
        /// Filters the rows of the range (down to the last used row) by the field'th column of it:
        /// "=x" keeps the rows equal to x, "&gt;n" those greater than n.
        /// </summary>
        public dynamic AutoFilter(object Field = null, object Criteria1 = null, XlAutoFilterOperator Operator = XlAutoFilterOperator.xlAnd)
        {
            IXLRangeAddress r = Area.RangeAddress;
            int last = Math.Max(Sheet.Xl.LastRowUsed()?.RowNumber() ?? 1, r.FirstAddress.RowNumber + 1);
            IXLAutoFilter filter = Sheet.Xl.Range(r.FirstAddress.RowNumber, r.FirstAddress.ColumnNumber,
                Math.Min(last, r.LastAddress.RowNumber), r.LastAddress.ColumnNumber).SetAutoFilter();
            string criteria = Convert.ToString(Criteria1, CultureInfo.InvariantCulture);
            string operand = criteria.Substring(1);
            double number;
            bool numeric = double.TryParse(operand, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
            IXLFilterColumn column = filter.Column(Convert.ToInt32(Field));
            if (criteria.StartsWith(">")) column.GreaterThan(number);
            else if (numeric) column.EqualTo(number);
            else column.EqualTo(operand);
            filter.Reapply();
            return true;
        }

        public dynamic ClearContents()
        {
            foreach (IXLRange a in Areas) a.Clear(XLClearOptions.Contents);
            return null;
        }

        public dynamic Clear()
        {
            foreach (IXLRange a in Areas) a.Clear();
            return null;
        }

        public IEnumerator GetEnumerator()
        {
            return Cells.Select(c => new Range(Sheet, c.AsRange())).GetEnumerator();
        }

        internal static object CellValue(IXLCell cell)
        {
            XLCellValue v = cell.Value;
            switch (v.Type)
            {
                case XLDataType.Blank: return null;
                case XLDataType.Boolean: return v.GetBoolean();
                case XLDataType.Number: return v.GetNumber();
                case XLDataType.DateTime: return v.GetDateTime();
                case XLDataType.TimeSpan: return v.GetTimeSpan().TotalDays;
                // Excel gives an error cell's Value as an integer error code; here it is text.
                case XLDataType.Error: return v.ToString();
                default: return v.GetText();
            }
        }

        /// <summary>
        /// Typed input: text that reads as a number becomes a number, and a DD/MM/AAAA date a date (as
        /// in the Spanish Excel the workbook is made for), unless the cell is formatted as text.
        /// </summary>
        private static void SetCellValue(IXLCell cell, object value)
        {
            if (value == null || value == Type.Missing) { cell.Clear(XLClearOptions.Contents); return; }
            switch (value)
            {
                // A string starting with "=" stays text here, while Excel's Value enters it as a
                // formula.
                case string s:
                    double d;
                    DateTime date;
                    bool typed = cell.Style.NumberFormat.Format != "@";
                    if (typed && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)
                        && !double.IsNaN(d) && !double.IsInfinity(d))
                        cell.Value = d;
                    else if (typed && DateTime.TryParseExact(s, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                        cell.Value = date;
                    else
                        cell.Value = s;
                    break;
                case bool b: cell.Value = b; break;
                case DateTime t: cell.Value = t; break;
                case Enum e: cell.Value = Convert.ToDouble(e); break;
                default: cell.Value = Convert.ToDouble(value, CultureInfo.InvariantCulture); break;
            }
        }

        /// <summary>
        /// Writes one formula to the first cell, then its R1C1 form to the rest, so relative
        /// references shift per cell as when Excel fills a range.
        /// </summary>
        private void SetFormula(string text, bool local)
        {
            if (text == null || !text.StartsWith("=") || text.Trim() == "=")
            {
                Value = text;
                return;
            }
            string formula = FormulaText.Prepare(text.Substring(1).TrimStart(), local);
            string r1c1 = null;
            foreach (IXLCell c in Cells.ToList())
            {
                if (r1c1 == null) { c.FormulaA1 = formula; r1c1 = c.FormulaR1C1; }
                else c.FormulaR1C1 = r1c1;
            }
        }
    }

    /// <summary>A sheet's sort: the range, whether its first row is a header, and the key columns.</summary>
    public class Sort
    {
        private readonly Worksheet sheet;
        private Range range;
        internal Sort(Worksheet sheet) { this.sheet = sheet; SortFields = new SortFields(); }

        public XlYesNoGuess Header { get; set; }
        public SortFields SortFields { get; }
        public void SetRange(Range Rng) { range = Rng; }

        /// <summary>
        /// Moves whole rows of the range, values, formulas (kept relative to their new row) and
        /// formats, in a stable order: numbers before text, blanks last.
        /// </summary>
        public void Apply()
        {
            IXLRangeAddress r = range.Area.RangeAddress;
            // xlGuess counts as no header, where Excel guesses from the first row.
            int first = r.FirstAddress.RowNumber + (Header == XlYesNoGuess.xlYes ? 1 : 0);
            int last = Math.Min(r.LastAddress.RowNumber, sheet.Xl.LastRowUsed()?.RowNumber() ?? 0);
            int left = r.FirstAddress.ColumnNumber, right = Math.Min(r.LastAddress.ColumnNumber, sheet.Xl.LastColumnUsed()?.ColumnNumber() ?? left);
            if (last <= first) return;

            var rows = Enumerable.Range(first, last - first + 1).Select(row => new
            {
                Keys = SortFields.Fields.Select(f => Range.CellValue(sheet.Xl.Cell(row, f.Column))).ToArray(),
                Cells = Enumerable.Range(left, right - left + 1).Select(col => sheet.Xl.Cell(row, col)).Select(c => new
                {
                    Formula = c.HasFormula ? c.FormulaR1C1 : null,
                    Value = c.HasFormula ? Blank.Value : c.Value,
                    Style = (IXLStyle)c.Style,
                }).ToList(),
            }).ToList();

            IOrderedEnumerable<int> order = null;
            var indexes = Enumerable.Range(0, rows.Count);
            for (int k = 0; k < SortFields.Fields.Count; k++)
            {
                int key = k;
                Func<int, object> by = i => rows[i].Keys[key];
                bool descending = SortFields.Fields[k].Order == XlSortOrder.xlDescending;
                order = order == null
                    ? (descending ? indexes.OrderByDescending(by, Comparer) : indexes.OrderBy(by, Comparer))
                    : (descending ? order.ThenByDescending(by, Comparer) : order.ThenBy(by, Comparer));
            }
            List<int> sorted = (order ?? indexes.OrderBy(i => i)).ToList();

            for (int t = 0; t < sorted.Count; t++)
            {
                var source = rows[sorted[t]];
                for (int c = 0; c < source.Cells.Count; c++)
                {
                    IXLCell cell = sheet.Xl.Cell(first + t, left + c);
                    cell.Clear(XLClearOptions.Contents);
                    if (source.Cells[c].Formula != null) cell.FormulaR1C1 = source.Cells[c].Formula;
                    else cell.Value = source.Cells[c].Value;
                    cell.Style = source.Cells[c].Style;
                }
            }
        }

        /// <summary>
        /// Booleans and errors rank with text here; Excel orders numbers, text, logical values,
        /// errors, then blanks, and keeps blanks last even in a descending sort, which
        /// OrderByDescending here puts first.
        /// </summary>
        private static readonly IComparer<object> Comparer = Comparer<object>.Create((a, b) =>
        {
            int ra = Rank(a), rb = Rank(b);
            if (ra != rb) return ra.CompareTo(rb);
            if (ra == 0) return Number(a).CompareTo(Number(b));
            if (ra == 1) return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
            return 0;
        });

        private static double Number(object value) { return value is DateTime d ? d.ToOADate() : Convert.ToDouble(value); }

        private static int Rank(object value)
        {
            if (value == null) return 2;
            return value is double || value is DateTime ? 0 : 1;
        }
    }

    public class SortFields
    {
        internal readonly List<SortField> Fields = new List<SortField>();

        public SortField Add(Range Key, XlSortOn SortOn = XlSortOn.xlSortOnValues, XlSortOrder Order = XlSortOrder.xlAscending, object CustomOrder = null, object DataOption = null)
        {
            SortField field = new SortField { Column = Key.Column, Order = Order };
            Fields.Add(field);
            return field;
        }

        public void Clear() { Fields.Clear(); }
    }

    public class SortField
    {
        internal int Column;
        internal XlSortOrder Order;
    }

    public class OffsetIndexer
    {
        private readonly Range range;
        internal OffsetIndexer(Range range) { this.range = range; }
        public Range this[object RowOffset, object ColumnOffset = null] { get { return range.get_Offset(RowOffset, ColumnOffset); } }
    }

    public class EndIndexer
    {
        private readonly Range range;
        internal EndIndexer(Range range) { this.range = range; }
        public Range this[XlDirection Direction] { get { return range.get_End(Direction); } }
    }

    /// <summary>Turns the Spanish function names FormulaLocal takes into the English ones and tidies the text.</summary>
    internal static class FormulaText
    {
        private static readonly Dictionary<string, string> Names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "SUMAR.SI.CONJUNTO", "SUMIFS" }, { "SI.ERROR", "IFERROR" }, { "BUSCARX", "XLOOKUP" }, { "SUMA", "SUM" },
            { "SI", "IF" }, { "TRUNCAR", "TRUNC" }, { "EXTRAE", "MID" }, { "CONTAR.SI", "COUNTIF" }, { "IZQUIERDA", "LEFT" },
            { "BUSCARV", "VLOOKUP" }, { "FECHA", "DATE" }, { "TEXTO", "TEXT" }, { "ENTERO", "INT" }, { "MES", "MONTH" },
            { "AÑO", "YEAR" }, { "INDICE", "INDEX" }, { "COINCIDIR", "MATCH" }, { "CONCATENAR", "CONCATENATE" },
            { "DECIMAL", "FIXED" }, { "SLN", "SLN" }, { "Y", "AND" }, { "FALSO", "FALSE" }, { "VERDADERO", "TRUE" },
            { "VALOR", "VALUE" },
        };

        private static readonly Regex Name = new Regex(@"[A-Za-zÑñ_][A-Za-zÑñ0-9_.]*");

        internal static string Prepare(string formula, bool local)
        {
            StringBuilder result = new StringBuilder();
            int depth = 0;
            for (int i = 0; i < formula.Length;)
            {
                char ch = formula[i];
                if (ch == '"')
                {
                    int end = formula.IndexOf('"', i + 1);
                    while (end >= 0 && end + 1 < formula.Length && formula[end + 1] == '"') end = formula.IndexOf('"', end + 2);
                    if (end < 0) throw Refused(formula);
                    result.Append(formula, i, end + 1 - i);
                    i = end + 1;
                    continue;
                }
                Match m = Name.Match(formula, i);
                if (m.Success && m.Index == i && (i == 0 || !char.IsLetterOrDigit(formula[i - 1]) && formula[i - 1] != '$'))
                {
                    string word = m.Value, english;
                    int next = i + word.Length;
                    bool call = next < formula.Length && formula[next] == '(';
                    bool sheet = next < formula.Length && formula[next] == '!';
                    if (local && !sheet && Names.TryGetValue(word, out english) && (call || english == "TRUE" || english == "FALSE"))
                        word = english;
                    result.Append(word);
                    i = next;
                    continue;
                }
                if (ch == '(') depth++;
                if (ch == ')' && --depth < 0) throw Refused(formula);
                if (ch == ' ' && (Next(formula, i, -1) == ':' || Next(formula, i, 1) == ':')) { i++; continue; }
                result.Append(ch);
                i++;
            }
            if (depth != 0) throw Refused(formula);
            return Rewrite(result.ToString());
        }

        private static readonly Regex Call = new Regex(@"(?<![A-Za-z0-9_.$])(XLOOKUP|SLN)\(", RegexOptions.IgnoreCase);

        /// <summary>
        /// ClosedXML has no XLOOKUP or SLN, so the call forms the code writes become functions it
        /// evaluates: XLOOKUP(v, L, R, nf, 0, 1) is INDEX/MATCH with nf for no match; with search
        /// mode -1, XLOOKUP(v, L, R, nf, 0, -1), MATCH(2, 1/(L=v), 1) finds the last match;
        /// SLN(cost, salvage, life) is (cost - salvage) / life.
        /// </summary>
        private static string Rewrite(string formula)
        {
            Match m = Call.Match(formula);
            while (m.Success && formula.Take(m.Index).Count(c => c == '"') % 2 != 0) m = m.NextMatch();
            if (!m.Success) return formula;
            List<string> args = new List<string>();
            int depth = 0, start = m.Index + m.Length, i = start;
            bool quoted = false;
            for (; ; i++)
            {
                char ch = formula[i];
                if (ch == '"') quoted = !quoted;
                if (quoted) continue;
                if (ch == '(') depth++;
                else if (ch == ')' && depth-- == 0 || ch == ',' && depth == 0)
                {
                    args.Add(Rewrite(formula.Substring(start, i - start)));
                    start = i + 1;
                    if (ch == ')') break;
                }
            }
            string call;
            if (m.Groups[1].Value.ToUpperInvariant() == "SLN")
                call = "((" + args[0] + ")-(" + args[1] + "))/(" + args[2] + ")";
            else
            {
                bool last = args.Count > 5 && args[5].Trim() == "-1";
                string match = last ? "2,1/(" + args[1] + "=" + args[0] + "),1" : args[0] + "," + args[1] + ",0";
                call = "IFERROR(INDEX(" + args[2] + ",MATCH(" + match + "))," + (args.Count > 3 ? args[3] : "NA()") + ")";
            }
            return formula.Substring(0, m.Index) + call + Rewrite(formula.Substring(i + 1));
        }

        private static char Next(string text, int i, int step)
        {
            for (i += step; i >= 0 && i < text.Length; i += step)
                if (text[i] != ' ') return text[i];
            return '\0';
        }

        private static COMException Refused(string formula)
        {
            return new COMException("Exception from HRESULT: 0x800A03EC (formula refused: =" + formula + ")", unchecked((int)0x800A03EC));
        }
    }
}
