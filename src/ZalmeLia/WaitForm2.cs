namespace ZalmeLia
{
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraWaitForm;

    /// <summary>
    /// The wait form that the splash screen managers of Form1 and Form2 show while they work.
    /// </summary>
    public class WaitForm2 : WaitForm
    {
        private LabelControl waitLabel;

        public WaitForm2()
        {
            waitLabel = new LabelControl();
            waitLabel.Dock = DockStyle.Fill;
            waitLabel.Text = "Please wait...";
            Controls.Add(waitLabel);
            ClientSize = new System.Drawing.Size(246, 73);
            Text = "Please wait";
        }
    }
}
