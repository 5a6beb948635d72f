// Stand-in for DevExpress.XtraBars (bar items), written from the project's calls.
// A bar item is a ToolStripButton on the ribbon strip: a click (or PerformClick) raises ItemClick.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public partial class BarItem : ToolStripButton
    {
        bool enabled = true;
        internal readonly List<RibbonPageGroup> Groups = new List<RibbonPageGroup>();

        public string Caption { get => Text; set => Text = value; }

        // The item's own setting; it acts only while every group holding it is enabled too.
        public new bool Enabled { get => enabled; set { enabled = value; UpdateEnabled(); } }
        internal void UpdateEnabled() => base.Enabled = enabled && Groups.TrueForAll(g => g.Enabled);

        public BarItemVisibility Visibility { get => Available ? BarItemVisibility.Always : BarItemVisibility.Never; set => Available = value != BarItemVisibility.Never; }

        public event ItemClickEventHandler ItemClick;
        protected override void OnClick(EventArgs e)
        {
            if (!base.Enabled) return; // a disabled item does not click, PerformClick included
            base.OnClick(e);
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public partial class BarButtonItem : BarItem { }

    public enum BarItemVisibility { Always, Never }

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}
