/*
 * Declares the controls of an Office ribbon as fields of a class derived from RibbonBase: one tab,
 * six groups, two separators, seventeen drop-downs and two Windows Forms file dialogs. Its load
 * handler has an empty body.
 */
using Microsoft.Office.Tools.Ribbon;

namespace GARVINEX
{
    public partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// The tab, groups and separators are internal, so other types in the same assembly can
        /// reach them, while the drop-downs and dialogs are private to this class.
        /// </summary>
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group2;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group3;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group4;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group5;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group6;
        /// <summary>
        /// Standard Windows Forms open-file dialogs held next to the Office ribbon controls, which
        /// shows that this class mixes both toolkits.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Declaration order does not matter here, so dropDown15 coming before dropDown1 changes
        /// nothing.
        /// </summary>
        private Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown15;
        private Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown1;
        private Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown2;
        private Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown3;
        private Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown4;
        private Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown5;
        private Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown6;
        private Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown7;
        private Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown8;
        private Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown9;
        private Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown10;
        private Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown11;
        private Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown12;
        private Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown13;
        private Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown14;
        private Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown16;
        private Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown17;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator2;

        /// <summary>
        /// Its parameters match a ribbon load event handler. With an empty body, a call does
        /// nothing.
        /// </summary>
        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {

        }
    }
}
