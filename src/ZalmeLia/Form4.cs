using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpreadsheet;

namespace ZalmeLia
{
    /// <summary>
    /// Viewer for a loaded test file: plain text in the rich-edit panel (dockPanel1, filling the form),
    /// workbooks in the spreadsheet panel (dockPanel2, docked right at half the width). Both start
    /// visible side by side; the caller may hide the one it does not fill.
    /// </summary>
    public class Form4 : XtraForm
    {
        public DockPanel dockPanel1;
        public DockPanel dockPanel2;
        public RichEditControl richEditControl1;
        public SpreadsheetControl spreadsheetControl1;

        public Form4(string directory, string fileName)
        {
            InitializeComponent();
            Text = fileName;
        }

        private void InitializeComponent()
        {
            this.dockPanel1 = new DockPanel();
            this.dockPanel2 = new DockPanel();
            this.richEditControl1 = new RichEditControl();
            this.spreadsheetControl1 = new SpreadsheetControl();
            this.SuspendLayout();
            this.richEditControl1.Dock = DockStyle.Fill;
            this.richEditControl1.Name = "richEditControl1";
            this.dockPanel1.Controls.Add(this.richEditControl1);
            this.dockPanel1.Dock = DockStyle.Fill;
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Text = "Text";
            this.spreadsheetControl1.Dock = DockStyle.Fill;
            this.spreadsheetControl1.Name = "spreadsheetControl1";
            this.dockPanel2.Controls.Add(this.spreadsheetControl1);
            this.dockPanel2.Dock = DockStyle.Right;
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Text = "Spreadsheet";
            this.dockPanel2.Width = 450;
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.dockPanel2);
            this.Name = "Form4";
            this.ResumeLayout(false);
        }
    }
}
