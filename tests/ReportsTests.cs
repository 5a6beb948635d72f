using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using DevExpress.XtraReports.UI;
using Pelrenor.PrjzLibrary;
using Reports;
using Xunit;

public class ReportsTests
{
    static string WritePackage(bool withProject)
    {
        string path = Path.GetTempFileName();
        using (ZipArchive zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
        {
            if (withProject)
                using (StreamWriter w = new StreamWriter(zip.CreateEntry("project.prjj").Open()))
                    w.Write("{\"Info\":{\"Updated\":42}}");
            ImpactSetData set = new ImpactSetData { ID = 7, ImpactDatas = new[] { new ImpactData { Frequency = 1000, Load = new double[] { 1, 2, 3 }, Displacement = new[] { new double[] { 0.5, 0.25, 0 } } } } };
            new ImpactDataFile(set).SaveToFileAndDispose(zip.CreateEntry("point7.prji").Open());
        }
        return path;
    }

    [Fact]
    public void ImpactPackageLoader_ReadsProjectAndImpactSets()
    {
        ImpactPackageLoader loader = new ImpactPackageLoader();
        Assert.True(loader.LoadArchive(WritePackage(true)));
        Assert.Equal(ResultCode.Ok, loader.Status);
        Assert.Equal(42L, loader.GetMetadataValue<long>("Info", "Updated"));
        Assert.Equal(new double[] { 1, 2, 3 }, loader.ImpactSets[7].ImpactDatas[0].Load);
        Assert.Equal(0.25, loader.ImpactSets[7].ImpactDatas[0].Displacement[0][1]);
    }

    [Fact]
    public void ImpactPackageLoader_WithoutProjectEntry_Warns()
    {
        ImpactPackageLoader loader = new ImpactPackageLoader();
        Assert.False(loader.LoadArchive(WritePackage(false)));
        Assert.Equal(ResultCode.Warning, loader.Status);
        Assert.Null(loader.ImpactSets);
    }

    static void SetRemoveCompliance(bool on)
    {
        Type settings = typeof(ImpactPackageLoader).Assembly.GetType("ZalmeLia.Properties.Settings");
        settings.GetProperty("removeComplianceChkbox").SetValue(settings.GetProperty("Default").GetValue(null), on);
    }

    static XRTableRow[] PrintedRows(XtraReport report)
    {
        report.CreateDocument();
        return report.Bands.OfType<DetailBand>().Single().Controls.OfType<XRTable>().Single().Rows.ToArray();
    }

    static XRTableCell HeaderCell(XtraReport report, int index) =>
        report.Bands.OfType<PageHeaderBand>().Single().Controls.OfType<XRTable>().Single().Rows[0].Cells[index];

    [Fact]
    public void ResultsReport_BuildsTable_ColouredByThreshold()
    {
        DataTable table = new DataSet().Tables.Add("Report");
        foreach (string c in new[] { "Point", "Time", "Temperature", "Humidity", "Ambient", "DC", "Measured", "Deviation", "Rating", "Pressure" })
            table.Columns.Add(c, c == "Deviation" ? typeof(double) : typeof(string));
        table.Rows.Add("1", "10:00", "20.1234567", "45", "a", "b", "c", 1.5, "FAILED", "1013");
        table.Rows.Add("2", "10:05", "21", "46", "a", "b", "c", 2.5, "OK", "1012");
        table.Rows.Add("3", "10:10", "22", "47", "a", "b", "c", DBNull.Value, "OK", "1011");
        ResultsReport report = new ResultsReport(table.DataSet, "2");

        PrintedRows(report); // a second document, as after a preview, still holds one table
        XRTableRow[] rows = PrintedRows(report);

        Assert.Equal(3, rows.Length);
        Assert.Equal("20.123457", rows[0].Cells[2].Text);
        Assert.Equal(new[] { Color.Red, Color.GreenYellow, Color.Empty }, rows.Select(r => r.Cells[7].BackColor));
        Assert.Equal(new[] { Color.Red, Color.Green, Color.Green }, rows.Select(r => r.Cells[8].ForeColor));
        Assert.Equal("Ergebnis Status", HeaderCell(report, 8).Text);
    }

    [Fact]
    public void ComplianceReport2_ColoursPassGreen_AndHidesRemovedComplianceColumn()
    {
        DataTable table = new DataSet().Tables.Add("Table9");
        foreach (string c in new[] { "Depth", "Depth_1", "XANG", "DIFF_MMLCMC", "ARCADIS", "RALVITRA_Stretch_VALUE", "RALVITRA_ARCADIS_VALUE", "Overall Consistency (%)", "Assessment" })
            table.Columns.Add(c);
        table.Rows.Add("1.0", "1.5", "0.1", "0.2", "3", "4", "0.9", "PASS", "Good");
        ComplianceReport2 report = new ComplianceReport2(table.DataSet, "0.8");
        Assert.Equal(Color.Green, PrintedRows(report).Single().Cells[7].ForeColor); // PASS, as the legend shows
        SetRemoveCompliance(true);
        try
        {
            XRTableRow row = PrintedRows(report).Single();
            Assert.Equal(Color.GreenYellow, row.Cells[6].BackColor);
            Assert.Equal(Color.White, row.Cells[7].ForeColor);
            Assert.Equal("Overall Consistency (%)", HeaderCell(report, 7).Text);
            Assert.Equal("Overall Consistency:", report.Bands.OfType<PageFooterBand>().Single().Controls.OfType<XRLabel>().Single().Text);
        }
        finally { SetRemoveCompliance(false); }
    }
}
