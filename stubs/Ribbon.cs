// Stand-in for the VSTO ribbon runtime (Microsoft.Office.Tools.Ribbon): the factory, the ribbon
// and its tab, groups and controls, as plain objects that the host window shows and whose events
// it raises.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Tools.Ribbon
{
    /// <summary>
    /// Ribbon events here fire only when code calls PerformClick, Select or PerformButtonClick,
    /// each passing new event args that carry the control, and GetRibbon finds a ribbon only in the
    /// static Loaded list that every collection shares.
    /// </summary>
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonControlEventArgs : EventArgs
    {
        internal RibbonControlEventArgs(RibbonControl control) { Control = control; }
        public RibbonControl Control { get; }
    }

    public class RibbonUIEventArgs : EventArgs { }

    public enum RibbonControlIdType { Custom = 0, Office = 1 }

    public class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }
    }

    /// <summary>Marks what the host shows as a ribbon.</summary>
    public interface IRibbonExtension { }

    public class RibbonFactory
    {
        public RibbonTab CreateRibbonTab() { return new RibbonTab(); }
        public RibbonGroup CreateRibbonGroup() { return new RibbonGroup(); }
        public RibbonButton CreateRibbonButton() { return new RibbonButton(); }
        public RibbonDropDown CreateRibbonDropDown() { return new RibbonDropDown(); }
        public RibbonDropDownItem CreateRibbonDropDownItem() { return new RibbonDropDownItem(); }
        public RibbonEditBox CreateRibbonEditBox() { return new RibbonEditBox(); }
        public RibbonSeparator CreateRibbonSeparator() { return new RibbonSeparator(); }
    }

    public abstract class RibbonComponent
    {
        public string Name { get; set; }
        public string Label { get; set; }
        /// <summary>
        /// These three have empty bodies here, so layout is never suspended or redone; in the
        /// Office runtime they suspend, resume and perform the ribbon's layout logic.
        /// </summary>
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public abstract class RibbonControl : RibbonComponent
    {
        public bool Visible { get; set; } = true;
    }

    public class RibbonTab : RibbonComponent
    {
        public RibbonControlId ControlId { get; } = new RibbonControlId();
        public IList<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonControl
    {
        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonSeparator : RibbonControl { }

    public class RibbonButton : RibbonControl
    {
        public event RibbonControlEventHandler Click;
        public System.Drawing.Image Image { get; set; }
        public bool ShowImage { get; set; }
        public Microsoft.Office.Core.RibbonControlSize ControlSize { get; set; }

        /// <summary>What a click on the button does.</summary>
        public void PerformClick() { Click?.Invoke(this, new RibbonControlEventArgs(this)); }
    }

    public class RibbonDropDownItem : RibbonComponent { }

    public class RibbonDropDown : RibbonControl
    {
        public event RibbonControlEventHandler SelectionChanged;
        public event RibbonControlEventHandler ButtonClick;
        public IList<RibbonDropDownItem> Items { get; } = new List<RibbonDropDownItem>();
        public IList<RibbonButton> Buttons { get; } = new List<RibbonButton>();
        public RibbonDropDownItem SelectedItem { get; set; }

        /// <summary>What choosing an item in the list does.</summary>
        public void Select(string label)
        {
            SelectedItem = Items.First(i => i.Label == label);
            SelectionChanged?.Invoke(this, new RibbonControlEventArgs(this));
        }

        /// <summary>What a click on one of the drop-down's buttons does.</summary>
        public void PerformButtonClick(RibbonButton button) { ButtonClick?.Invoke(this, new RibbonControlEventArgs(button)); }
    }

    public class RibbonEditBox : RibbonControl
    {
        public string Text { get; set; }
        public int MaxLength { get; set; }
    }

    public class RibbonBase : System.ComponentModel.Component, IRibbonExtension
    {
        public RibbonBase(RibbonFactory factory) { Factory = factory; }

        public event RibbonUIEventHandler Load;
        public RibbonFactory Factory { get; }
        public string Name { get; set; }
        public string RibbonType { get; set; }
        public IList<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }

        internal void OnLoad() { Load?.Invoke(this, new RibbonUIEventArgs()); }
    }

    /// <summary>The ribbons of the document, by type.</summary>
    public class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;
        protected RibbonCollectionBase(RibbonFactory factory) { this.factory = factory; }

        internal static readonly List<IRibbonExtension> Loaded = new List<IRibbonExtension>();

        protected T GetRibbon<T>() where T : IRibbonExtension { return Loaded.OfType<T>().FirstOrDefault(); }
    }
}
