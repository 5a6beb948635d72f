// Stand-in for DevExpress.Utils (tooltips and shared small types), written from the project's calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    // Shows hints through a Windows Forms ToolTip, at the cursor over the active (else the first open) form.
    public partial class ToolTipController : Component
    {
        readonly ToolTip toolTip = new ToolTip();
        IWin32Window shownOn;
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container.Add(this); }

        public void ShowHint(string toolTip)
        {
            var form = Form.ActiveForm ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null);
            if (form == null) return;
            shownOn = form;
            this.toolTip.Show(toolTip, form, form.PointToClient(Cursor.Position));
        }

        public void HideHint()
        {
            if (shownOn != null) toolTip.Hide(shownOn);
            shownOn = null;
        }

        protected override void Dispose(bool disposing) { if (disposing) toolTip.Dispose(); base.Dispose(disposing); }
    }

    public enum DefaultBoolean { Default, True, False }

    public partial class HyperlinkClickEventArgs : EventArgs
    {
        public string Text { get; set; }
        public string Link { get; set; }
    }

    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    // A report control's location, in report units.
    public partial struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public static implicit operator System.Drawing.PointF(PointFloat p) => new System.Drawing.PointF(p.X, p.Y);
    }
}
