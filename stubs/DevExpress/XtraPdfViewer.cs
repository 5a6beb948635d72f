// Stand-in for DevExpress.XtraPdfViewer (the certificate preview of CertificateForm), written from
// the project's calls only. A plain control that keeps the document path and zoom mode it is
// given; it reads and draws no PDF.
using System.Windows.Forms;

namespace DevExpress.XtraPdfViewer
{
    public enum PdfZoomMode { FitToVisible }

    public partial class PdfViewer : Control
    {
        public string DocumentFilePath { get; private set; }
        public PdfZoomMode ZoomMode { get; set; }
        public void LoadDocument(string filePath) { DocumentFilePath = filePath; }
        public void CloseDocument() { DocumentFilePath = null; }
    }
}
