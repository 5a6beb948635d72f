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

    public partial class ToolTipController
    {
        public void SetToolTip(Control control, string text) => toolTip.SetToolTip(control, text);
        // A Windows Forms ToolTip has one title and one icon for all its controls.
        public void SetTitle(Control control, string title) => toolTip.ToolTipTitle = title;
        public void SetToolTipIconType(Control control, ToolTipIconType type) => toolTip.ToolTipIcon = type == ToolTipIconType.Information ? ToolTipIcon.Info : ToolTipIcon.None;
    }

    public enum ToolTipIconType { None, Information, Hand }

    public enum HorzAlignment { Default, Center }

    public enum FormatType { None, Numeric }

    public partial class FormatInfo
    {
        public FormatType FormatType { get; set; }
    }

    // The look of a control: Font and ForeColor are the control's own.
    public partial class AppearanceObject
    {
        readonly Control owner;
        public AppearanceObject(Control owner) { this.owner = owner; }
        public System.Drawing.Font Font { get => owner.Font; set => owner.Font = value; }
        public System.Drawing.Color ForeColor { get => owner.ForeColor; set => owner.ForeColor = value; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public partial class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }
}
