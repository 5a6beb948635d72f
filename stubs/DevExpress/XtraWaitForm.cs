// Stand-in for DevExpress.XtraWaitForm, written from the project's calls.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    public partial class WaitForm : XtraForm
    {
        public WaitForm() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; }
        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    // The caption above the description, shown as a label.
    public partial class ProgressPanel : Label
    {
        string caption = "", description = "";
        public string Caption { get => caption; set { caption = value; Text = caption + "\n" + description; } }
        public string Description { get => description; set { description = value; Text = caption + "\n" + description; } }
    }
}
