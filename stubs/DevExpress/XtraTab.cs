// Stand-in for DevExpress.XtraTab, written from the project's calls.
// The tab control is a TabControl; a page hidden through PageVisible leaves it and comes back in place.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public partial class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        TabControl owner;
        int index;

        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                if (value == pageVisible) return;
                pageVisible = value;
                if (!value && Parent is TabControl tabs) { owner = tabs; index = tabs.TabPages.IndexOf(this); tabs.TabPages.Remove(this); }
                else if (value && owner != null) owner.TabPages.Insert(Math.Min(index, owner.TabPages.Count), this);
            }
        }
    }
}
