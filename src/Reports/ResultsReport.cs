/*
 * Holds the data set and threshold that the Detail band's print handler reads to build one results
 * row for each row of the "Report" table.
 */
#pragma warning disable
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.Common;
namespace Reports {
    public partial class ResultsReport : XtraReport {
        private DataTable resultsTable;
        private string deviationThreshold;
        private DataSet sourceData = null;

        public ResultsReport(DataSet data, string threshold) {
            InitializeComponent();
            sourceData = data;
            deviationThreshold = threshold;
        }
    }
}
#pragma warning restore
