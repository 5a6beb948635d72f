// Stand-in for DevExpress.XtraPrinting.Drawing (page watermarks), written from the project's
// calls only. Keeps what is set; draws nothing.
namespace DevExpress.XtraPrinting.Drawing
{
    public partial class Watermark
    {
    }
}
