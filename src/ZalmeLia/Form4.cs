using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpreadsheet;

namespace ZalmeLia
{
    /// <summary>
    /// Viewer for a loaded test file: plain text in the rich-edit panel (dockPanel2), workbooks in
    /// the spreadsheet panel (dockPanel1). Both start hidden; the caller shows the one it fills.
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
            this.spreadsheetControl1.Dock = DockStyle.Fill;
            this.spreadsheetControl1.Name = "spreadsheetControl1";
            this.dockPanel1.Controls.Add(this.spreadsheetControl1);
            this.dockPanel1.Dock = DockStyle.Fill;
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Text = "Spreadsheet";
            this.dockPanel1.Visibility = DockVisibility.Hidden;
            this.richEditControl1.Dock = DockStyle.Fill;
            this.richEditControl1.Name = "richEditControl1";
            this.dockPanel2.Controls.Add(this.richEditControl1);
            this.dockPanel2.Dock = DockStyle.Fill;
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Text = "Text";
            this.dockPanel2.Visibility = DockVisibility.Hidden;
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.dockPanel2);
            this.Name = "Form4";
            this.ResumeLayout(false);
        }
    }
}
