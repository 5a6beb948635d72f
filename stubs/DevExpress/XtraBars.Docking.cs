// Stand-in for DevExpress.XtraBars.Docking, written from the project's calls.
// A dock panel is a Panel whose Visibility shows or hides it; docking is the panel's Dock.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public partial class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container.Add(this); }
        public ContainerControl Form { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public partial class DockPanel : Panel
    {
        DockVisibility visibility;
        public DockVisibility Visibility { get => visibility; set { visibility = value; Visible = value != DockVisibility.Hidden; } }
    }

    public partial class ControlContainer : Panel { }
}
