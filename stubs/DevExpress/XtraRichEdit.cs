// Stand-in for DevExpress.XtraRichEdit, written from the project's calls.
// The rich edit control is a RichTextBox; a plain-text document is read into it.
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { PlainText }

    public partial class RichEditControl : RichTextBox
    {
        public void LoadDocument(string fileName, DocumentFormat documentFormat) => Text = File.ReadAllText(fileName);
    }
}
