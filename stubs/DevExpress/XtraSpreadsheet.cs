// Stand-in for DevExpress.XtraSpreadsheet, written from the project's calls.
// The spreadsheet control keeps the document it loads; it draws nothing of its own.
using System.IO;
using System.Windows.Forms;
using DevExpress.Spreadsheet;

namespace DevExpress.XtraSpreadsheet
{
    public partial class SpreadsheetControl : Control
    {
        public byte[] DocumentData { get; private set; }
        public DocumentFormat DocumentFormat { get; private set; }

        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            DocumentData = copy.ToArray();
            DocumentFormat = format;
        }
    }
}
