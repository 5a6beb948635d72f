// Stand-in for DevExpress.Drawing.Printing (the paper kinds the report classes set), written from
// the project's calls only.
namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { Custom, A4 }
}
