// Stand-in for DevExpress.Spreadsheet (workbook API types), written from the project's calls.
namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat { OpenXml }

    public partial interface IWorkbook { }
}
