/*
 * Lays out the registration fields in a fixed dialog. When shown modally, it closes with OK, from
 * either the button or the Enter key.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LogicNP.CryptoLicensing;

namespace ZalmeLia
{
    /// <summary>
    /// Licence registration dialog: user details, the machine code and the licence code.
    /// Form1 sets which parts are shown and enabled.
    /// </summary>
    public class Form5 : XtraForm
    {
        public LabelControl licenceLabel;
        public TextEdit companyNameTxtBox;
        public TextEdit customerNameTxtBox;
        public TextEdit emailTxtbox;
        public RichTextBox machineCodeRichTxt;
        public LabelControl licExpiryLbl;
        public TextEdit licenceExpiryDate;
        public LabelControl InsertCodeLbl;
        public TextEdit licenceCodeTxtBox;
        public SimpleButton upgradeToFull;
        private SimpleButton okButton;
        private TableLayoutPanel tableLayoutPanel1;
        CryptoLicense license;

        public Form5(CryptoLicense license)
        {
            this.license = license;
            InitializeComponent();
        }

        /// <summary>
        /// In the two-column table, controls fill left to right in AddRange order, so each label
        /// lands beside its field. licenceLabel spans both columns, so the pairs that follow it
        /// start on the next row.
        /// </summary>
        private void InitializeComponent()
        {
            this.licenceLabel = new LabelControl();
            this.companyNameTxtBox = new TextEdit();
            this.customerNameTxtBox = new TextEdit();
            this.emailTxtbox = new TextEdit();
            this.machineCodeRichTxt = new RichTextBox();
            this.licExpiryLbl = new LabelControl();
            this.licenceExpiryDate = new TextEdit();
            this.InsertCodeLbl = new LabelControl();
            this.licenceCodeTxtBox = new TextEdit();
            this.upgradeToFull = new SimpleButton();
            this.okButton = new SimpleButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.SuspendLayout();
            this.licenceLabel.Name = "licenceLabel";
            this.licenceLabel.Text = "Licence";
            this.companyNameTxtBox.Name = "companyNameTxtBox";
            this.customerNameTxtBox.Name = "customerNameTxtBox";
            this.emailTxtbox.Name = "emailTxtbox";
            this.machineCodeRichTxt.Height = 50;
            this.machineCodeRichTxt.Name = "machineCodeRichTxt";
            this.machineCodeRichTxt.ReadOnly = true;
            this.licExpiryLbl.Name = "licExpiryLbl";
            this.licExpiryLbl.Text = "Licence Expiry Date";
            this.licenceExpiryDate.Name = "licenceExpiryDate";
            this.InsertCodeLbl.Name = "InsertCodeLbl";
            this.InsertCodeLbl.Text = "Licence Code";
            this.licenceCodeTxtBox.Name = "licenceCodeTxtBox";
            this.upgradeToFull.Name = "upgradeToFull";
            this.upgradeToFull.Text = "Upgrade to Full Licence";
            this.upgradeToFull.Width = 150;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.Text = "OK";
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.AddRange(new Control[] {
            this.licenceLabel,
            new LabelControl { Text = "Company Name" }, this.companyNameTxtBox, new LabelControl { Text = "Customer Name" }, this.customerNameTxtBox,
            new LabelControl { Text = "Email" }, this.emailTxtbox, new LabelControl { Text = "Machine Code" }, this.machineCodeRichTxt,
            this.licExpiryLbl, this.licenceExpiryDate, this.InsertCodeLbl, this.licenceCodeTxtBox,
            this.upgradeToFull, this.okButton});
            this.tableLayoutPanel1.SetColumnSpan(this.licenceLabel, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(300, 250);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form5";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Licence Registration";
            this.ResumeLayout(false);
        }
    }
}
