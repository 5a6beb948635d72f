// Stand-in for DevExpress.XtraBars.Ribbon, written from the project's calls.
// The ribbon is a ToolStrip showing its Items (the bar items); pages and groups only group them.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public partial class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
    }

    public partial class RibbonControl : ToolStrip, ISupportInitialize
    {
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public partial class RibbonPage
    {
        public RibbonPage() { }
        public RibbonPage(string text) { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    public partial class RibbonPageGroup
    {
        bool enabled = true;
        public RibbonPageGroup() { ItemLinks = new RibbonPageGroupItemLinkCollection(this); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonPageGroupItemLinkCollection ItemLinks { get; }

        // Disabling a group disables its items; enabling it gives them back their own setting.
        public bool Enabled { get => enabled; set { enabled = value; foreach (var item in ItemLinks) item.UpdateEnabled(); } }
    }

    public partial class RibbonPageGroupItemLinkCollection : Collection<BarItem>
    {
        readonly RibbonPageGroup group;
        public RibbonPageGroupItemLinkCollection(RibbonPageGroup group) { this.group = group; }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.Groups.Add(group); item.UpdateEnabled(); }
    }
}
