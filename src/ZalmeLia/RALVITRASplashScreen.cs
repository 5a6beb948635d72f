using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace ZalmeLia
{
    /// <summary>Start-up splash screen. The artwork is missing: its place is left blank.</summary>
    public class RALVITRASplashScreen : SplashScreen
    {
        public RALVITRASplashScreen()
        {
            LabelControl titleLabel = new LabelControl();
            titleLabel.Dock = DockStyle.Bottom;
            titleLabel.Text = "ZalmeLia";
            this.Controls.Add(titleLabel);
            this.ClientSize = new System.Drawing.Size(450, 300);
            this.Name = "RALVITRASplashScreen";
        }
    }
}
