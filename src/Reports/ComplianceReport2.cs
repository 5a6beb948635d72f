/*
 * Builds a landscape DevExpress report whose detail band holds a nine-column results table, made
 * in code at print time from the "Table9" table of a supplied DataSet, under a designer-built
 * title, column header, margin labels, legend and footer. The constructor stores the DataSet and a
 * threshold string. When the detail band prints, Detail_BeforePrint swaps in a new table from
 * BuildResultsTable, and that table's own BeforePrint handler places it at the band's top-left and
 * sets it to the printable width. As rows are built, column 6 is shaded against the threshold and
 * a settings flag sets the footer caption and the header text of column 7.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Drawing.Printing;

namespace Reports {
	public class ComplianceReport2 : DevExpress.XtraReports.UI.XtraReport {
		/// <summary>
		/// Holds the DataTable most recently read by BuildResultsTable and is reassigned on every
		/// call.
		/// </summary>
		DataTable resultsTable;
		string threshold;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		public DevExpress.XtraReports.UI.XRLabel ValueRow4Label;
		public DevExpress.XtraReports.UI.XRLabel ValueRow1Label;
		public DevExpress.XtraReports.UI.XRLabel ValueRow2Label;
		public DevExpress.XtraReports.UI.XRLabel ValueRow5Label;
		public DevExpress.XtraReports.UI.XRLabel ValueRow3Label;
		public DevExpress.XtraReports.UI.XRLabel CaptionRow4Label;
		private DevExpress.XtraReports.UI.XRLine HeaderLine;
		public DevExpress.XtraReports.UI.XRLabel CaptionRow2Label;
		public DevExpress.XtraReports.UI.XRLabel CaptionRow3Label;
		public DevExpress.XtraReports.UI.XRLabel CaptionRow5Label;
		public DevExpress.XtraReports.UI.XRLabel CaptionRow1Label;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.XRTable HeaderTable;
		private DevExpress.XtraReports.UI.XRTableRow HeaderRow;
		private DevExpress.XtraReports.UI.XRTableCell DepthHeaderCell;
		private DevExpress.XtraReports.UI.XRTableCell R240HeaderCell;
		private DevExpress.XtraReports.UI.XRTableCell XangHeaderCell;
		private DevExpress.XtraReports.UI.XRTableCell DiffHeaderCell;
		private DevExpress.XtraReports.UI.XRTableCell ArcadisHeaderCell;
		private DevExpress.XtraReports.UI.XRTableCell AnnHeaderCell;
		private DevExpress.XtraReports.UI.XRTableCell StretchHeaderCell;
		private DevExpress.XtraReports.UI.XRTableCell ComplianceHeaderCell;
		private DevExpress.XtraReports.UI.XRTableCell AssessmentHeaderCell;
		private DevExpress.XtraReports.UI.XRLabel TitleLabel;
        public DevExpress.XtraReports.UI.XRLabel BottomLeftLabel;
		public DevExpress.XtraReports.UI.XRPageInfo PageNumberInfo;
		private DevExpress.XtraReports.UI.XRLabel ComplianceNoteLabel;
        private DevExpress.XtraReports.UI.XRTable LegendTable;
        private DevExpress.XtraReports.UI.XRTableRow LegendRow;
        private DevExpress.XtraReports.UI.XRTableCell PassLegendCell;
        private DevExpress.XtraReports.UI.XRTableCell AnomalyLegendCell;
		public DevExpress.XtraReports.UI.XRPictureBox LeftPictureBox;
		public DevExpress.XtraReports.UI.XRPictureBox RightPictureBox;
		public DevExpress.XtraReports.UI.XRLabel RightColumnRow1Label;
		public DevExpress.XtraReports.UI.XRLabel RightColumnRow4Label;
		public DevExpress.XtraReports.UI.XRLabel RightColumnRow3Label;
		public DevExpress.XtraReports.UI.XRLabel RightColumnRow2Label;
		public DevExpress.XtraReports.UI.XRLabel FarRightRow3Label;
		public DevExpress.XtraReports.UI.XRLabel FarRightRow2Label;
		public DevExpress.XtraReports.UI.XRLabel FarRightRow4Label;
		public DevExpress.XtraReports.UI.XRLabel MiddleRow1Label;
		public DevExpress.XtraReports.UI.XRLabel NotesLabel;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		/// <summary>
		/// Stays null until the constructor runs, and BuildResultsTable reads from it without a
		/// check.
		/// </summary>
		private DataSet reportData = null;
		private XRLabel SummaryLabel;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// InitializeComponent has to come first, because it creates the bands and wires
		/// Detail_BeforePrint.
		/// </summary>
		public ComplianceReport2(DataSet dataSet, String thresholdValue) {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();

            reportData = dataSet;
			
			threshold = thresholdValue;
		}

		/// <summary>
		/// Builds the results table when the detail band prints, from the data set given to the
		/// constructor, and puts it in the band in place of any earlier one.
		/// </summary>
		private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			this.Detail.Controls.Clear();
			this.Detail.Controls.Add(this.BuildResultsTable());
		}

		/// <summary>
		/// Makes one table row per data row with nine cells each and returns the table without
		/// placing it, since Detail_BeforePrint adds it to the band. A missing "Table9" makes
		/// resultsTable null, and the Rows access then throws.
		/// </summary>
		public DevExpress.XtraReports.UI.XRTable BuildResultsTable() {

            resultsTable = reportData.Tables["Table9"];

            // Has to match the nine cells of HeaderRow, because cells 0 to 8 are indexed directly
            // below.
            int columnCount = 9;

			int rowCount = resultsTable.Rows.Count;
						
			DevExpress.XtraReports.UI.XRTable table = new DevExpress.XtraReports.UI.XRTable();


            // Set table borders
            table.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            table.BorderColor = Color.Navy;
            table.BorderWidth = 2;

            table.BeginInit();

            // With the designer page of 1169 and margins of 100 each side, this is 1169 - 100 -
            // 100 = 969, the same width as HeaderTable.
            table.WidthF = this.PageWidth - this.Margins.Left - this.Margins.Right;

            int rowIndex = 0;

			// If the data table has no rows, the table is empty, and the summary label and
			// compliance header keep their designer text.
			for (rowIndex = 0; rowIndex < rowCount; rowIndex++) {
				DevExpress.XtraReports.UI.XRTableRow row = new DevExpress.XtraReports.UI.XRTableRow();
				int cellIndex = 0;

				for (cellIndex = 0; cellIndex < columnCount; cellIndex++) {
					DevExpress.XtraReports.UI.XRTableCell cell = new DevExpress.XtraReports.UI.XRTableCell();
					row.Cells.Add(cell);
				}

				row.Cells[0].Text = resultsTable.Rows[rowIndex]["Depth"].ToString();
                // The fixed widths 45 + 85 + 4×120 + 95 + 80 + 184 add up to 969, the printable
                // width, which keeps the columns in line with the header table.
                row.Cells[0].WidthF = 45;
				row.Cells[0].WordWrap = true;
                row.Cells[0].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            row.Cells[1].Text = resultsTable.Rows[rowIndex]["Depth_1"].ToString();
                row.Cells[1].WidthF  = 85;
                row.Cells[1].WordWrap = true;
                row.Cells[1].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[2].Text = Math.Round(Convert.ToDouble(resultsTable.Rows[rowIndex]["XANG"]), 6).ToString();
                row.Cells[2].WidthF = 120;
                row.Cells[2].WordWrap = true;
                row.Cells[2].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            row.Cells[3].Text = Math.Round(Convert.ToDouble(resultsTable.Rows[rowIndex]["DIFF_MMLCMC"]), 6).ToString();
                row.Cells[3].WidthF=120;
                row.Cells[3].WordWrap = true;
                row.Cells[3].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            row.Cells[4].Text = resultsTable.Rows[rowIndex]["ARCADIS"].ToString();
                row.Cells[4].WidthF=120;
                row.Cells[4].WordWrap = true;
                row.Cells[4].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            row.Cells[5].Text = resultsTable.Rows[rowIndex]["RALVITRA_Stretch_VALUE"].ToString();
                row.Cells[5].WidthF=120;
                row.Cells[5].WordWrap = true;
                row.Cells[5].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;



            // A null value leaves the cell with its default background, and the ToString on the
            // text line gives an empty string.
            if (resultsTable.Rows[rowIndex]["RALVITRA_ARCADIS_VALUE"] != System.DBNull.Value)
            {

                double arcadisValue = Convert.ToDouble(resultsTable.Rows[rowIndex]["RALVITRA_ARCADIS_VALUE"]);

                // With threshold "0.5", a value of 0.3 turns red and 0.5 turns GreenYellow,
                // because only values strictly below the threshold fail. These colours match the
                // PASS and anomaly cells of LegendTable.
                if (arcadisValue < Convert.ToDouble(threshold))
                {
                    row.Cells[6].BackColor = Color.Red;
                }
                else
                {
                    row.Cells[6].BackColor = Color.GreenYellow;
                }
            }

            row.Cells[6].Text = resultsTable.Rows[rowIndex]["RALVITRA_ARCADIS_VALUE"].ToString();

                row.Cells[6].WidthF = 95;
                row.Cells[6].WordWrap = true;
                row.Cells[6].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            row.Cells[7].Text = resultsTable.Rows[rowIndex]["Overall Consistency (%)"].ToString();
                row.Cells[7].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;


                // The comparison is exact and case-sensitive, so "pass", an empty value or any
                // other text prints in red.
                if (row.Cells[7].Text == "PASS") {
					row.Cells[7].ForeColor = Color.Green;
				} else {
					row.Cells[7].ForeColor = Color.Red;
				}

                // The setting is read again for every row, so the footer label and header cell are
                // rewritten once per row with the same result. In the false branch the designer
                // text "Format Compliance:  PASS" becomes just "Format Compliance:".
                if(ZalmeLia.Properties.Settings.Default.removeComplianceChkbox == false)
                {
                    SummaryLabel.Text = "Format Compliance:";
                    ComplianceHeaderCell.Text = "Compliance Split (%)";
                }
                else
                {
                    row.Cells[7].ForeColor = Color.White; // hide the column text
                    SummaryLabel.Text = "Overall Consistency:";
                    ComplianceHeaderCell.Text = "Overall Consistency (%)";
                }
                    

                row.Cells[7].WidthF = 80;
                row.Cells[7].WordWrap = true;

            row.Cells[8].Text = resultsTable.Rows[rowIndex]["Assessment"].ToString();
                row.Cells[8].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[8].WidthF  = 184;
                row.Cells[8].WordWrap = true;

				table.Rows.Add(row);
			}
			// Attached to each new table, so every table built gets the placement step when it
			// prints.
			table.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ResultsTable_BeforePrint);
			table.AdjustSize();
			table.EndInit();

			return table;
		}

		/// <summary>
		/// Runs when the generated table prints. It sets the table to the band's top-left and to
		/// the printable width, 969 with the designer page and margins, whatever size AdjustSize
		/// gave it earlier.
		/// </summary>
		void ResultsTable_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			DevExpress.XtraReports.UI.XRTable table = (XRTable) sender;
			
			table.LocationF = new DevExpress.Utils.PointFloat(0, 0);
			table.WidthF = this.PageWidth - this.Margins.Left - this.Margins.Right;
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.RightColumnRow1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.RightColumnRow4Label = new DevExpress.XtraReports.UI.XRLabel();
            this.RightColumnRow3Label = new DevExpress.XtraReports.UI.XRLabel();
            this.RightColumnRow2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.FarRightRow3Label = new DevExpress.XtraReports.UI.XRLabel();
            this.FarRightRow2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.FarRightRow4Label = new DevExpress.XtraReports.UI.XRLabel();
            this.MiddleRow1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.NotesLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.RightPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.LeftPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.ValueRow4Label = new DevExpress.XtraReports.UI.XRLabel();
            this.ValueRow1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.ValueRow2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.ValueRow5Label = new DevExpress.XtraReports.UI.XRLabel();
            this.ValueRow3Label = new DevExpress.XtraReports.UI.XRLabel();
            this.CaptionRow4Label = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderLine = new DevExpress.XtraReports.UI.XRLine();
            this.CaptionRow2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.CaptionRow3Label = new DevExpress.XtraReports.UI.XRLabel();
            this.CaptionRow5Label = new DevExpress.XtraReports.UI.XRLabel();
            this.CaptionRow1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.LegendTable = new DevExpress.XtraReports.UI.XRTable();
            this.LegendRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.PassLegendCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.AnomalyLegendCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.ComplianceNoteLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomLeftLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.HeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.HeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.DepthHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.R240HeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.XangHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.DiffHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.ArcadisHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.AnnHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.StretchHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.ComplianceHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.AssessmentHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.TitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.SummaryLabel = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.LegendTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 358.3333F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Detail_BeforePrint);
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.Add(this.RightColumnRow1Label);
            this.TopMargin.Controls.Add(this.RightColumnRow4Label);
            this.TopMargin.Controls.Add(this.RightColumnRow3Label);
            this.TopMargin.Controls.Add(this.RightColumnRow2Label);
            this.TopMargin.Controls.Add(this.FarRightRow3Label);
            this.TopMargin.Controls.Add(this.FarRightRow2Label);
            this.TopMargin.Controls.Add(this.FarRightRow4Label);
            this.TopMargin.Controls.Add(this.MiddleRow1Label);
            this.TopMargin.Controls.Add(this.NotesLabel);
            this.TopMargin.Controls.Add(this.RightPictureBox);
            this.TopMargin.Controls.Add(this.LeftPictureBox);
            this.TopMargin.Controls.Add(this.ValueRow4Label);
            this.TopMargin.Controls.Add(this.ValueRow1Label);
            this.TopMargin.Controls.Add(this.ValueRow2Label);
            this.TopMargin.Controls.Add(this.ValueRow5Label);
            this.TopMargin.Controls.Add(this.ValueRow3Label);
            this.TopMargin.Controls.Add(this.CaptionRow4Label);
            this.TopMargin.Controls.Add(this.HeaderLine);
            this.TopMargin.Controls.Add(this.CaptionRow2Label);
            this.TopMargin.Controls.Add(this.CaptionRow3Label);
            this.TopMargin.Controls.Add(this.CaptionRow5Label);
            this.TopMargin.Controls.Add(this.CaptionRow1Label);
            this.TopMargin.HeightF = 247.9167F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // RightColumnRow1Label
            // 
            this.RightColumnRow1Label.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightColumnRow1Label.LocationFloat = new DevExpress.Utils.PointFloat(707.2912F, 119.7677F);
            this.RightColumnRow1Label.Name = "RightColumnRow1Label";
            this.RightColumnRow1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightColumnRow1Label.SizeF = new System.Drawing.SizeF(67.70856F, 17.70831F);
            this.RightColumnRow1Label.StylePriority.UseFont = false;
            this.RightColumnRow1Label.Text = "Site:";
            // 
            // RightColumnRow4Label
            // 
            this.RightColumnRow4Label.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightColumnRow4Label.LocationFloat = new DevExpress.Utils.PointFloat(707.2911F, 172.8928F);
            this.RightColumnRow4Label.Name = "RightColumnRow4Label";
            this.RightColumnRow4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightColumnRow4Label.SizeF = new System.Drawing.SizeF(188.5417F, 17.70831F);
            this.RightColumnRow4Label.StylePriority.UseFont = false;
            this.RightColumnRow4Label.Text = "Customer PCIM:";
            // 
            // RightColumnRow3Label
            // 
            this.RightColumnRow3Label.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightColumnRow3Label.LocationFloat = new DevExpress.Utils.PointFloat(707.2911F, 155.1844F);
            this.RightColumnRow3Label.Name = "RightColumnRow3Label";
            this.RightColumnRow3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightColumnRow3Label.SizeF = new System.Drawing.SizeF(188.5417F, 17.70831F);
            this.RightColumnRow3Label.StylePriority.UseFont = false;
            this.RightColumnRow3Label.Text = "Assigned To:";
            // 
            // RightColumnRow2Label
            // 
            this.RightColumnRow2Label.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightColumnRow2Label.LocationFloat = new DevExpress.Utils.PointFloat(707.2912F, 137.4761F);
            this.RightColumnRow2Label.Name = "RightColumnRow2Label";
            this.RightColumnRow2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightColumnRow2Label.SizeF = new System.Drawing.SizeF(145.8333F, 17.70832F);
            this.RightColumnRow2Label.StylePriority.UseFont = false;
            this.RightColumnRow2Label.Text = "Belvitec PCIM:";
            // 
            // FarRightRow3Label
            // 
            this.FarRightRow3Label.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.FarRightRow3Label.LocationFloat = new DevExpress.Utils.PointFloat(895.8328F, 155.1845F);
            this.FarRightRow3Label.Name = "FarRightRow3Label";
            this.FarRightRow3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FarRightRow3Label.SizeF = new System.Drawing.SizeF(73.16693F, 17.70831F);
            this.FarRightRow3Label.StylePriority.UseFont = false;
            // 
            // FarRightRow2Label
            // 
            this.FarRightRow2Label.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.FarRightRow2Label.LocationFloat = new DevExpress.Utils.PointFloat(853.1245F, 137.476F);
            this.FarRightRow2Label.Name = "FarRightRow2Label";
            this.FarRightRow2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FarRightRow2Label.SizeF = new System.Drawing.SizeF(115.8754F, 17.70831F);
            this.FarRightRow2Label.StylePriority.UseFont = false;
            // 
            // FarRightRow4Label
            // 
            this.FarRightRow4Label.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.FarRightRow4Label.LocationFloat = new DevExpress.Utils.PointFloat(895.8328F, 172.8928F);
            this.FarRightRow4Label.Name = "FarRightRow4Label";
            this.FarRightRow4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FarRightRow4Label.SizeF = new System.Drawing.SizeF(73.16705F, 17.70831F);
            this.FarRightRow4Label.StylePriority.UseFont = false;
            // 
            // MiddleRow1Label
            // 
            this.MiddleRow1Label.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.MiddleRow1Label.LocationFloat = new DevExpress.Utils.PointFloat(774.9998F, 119.7677F);
            this.MiddleRow1Label.Name = "MiddleRow1Label";
            this.MiddleRow1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MiddleRow1Label.SizeF = new System.Drawing.SizeF(193.0001F, 17.70831F);
            this.MiddleRow1Label.StylePriority.UseFont = false;
            // 
            // NotesLabel
            // 
            this.NotesLabel.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.NotesLabel.LocationFloat = new DevExpress.Utils.PointFloat(651.0417F, 10.00002F);
            this.NotesLabel.Multiline = true;
            this.NotesLabel.Name = "NotesLabel";
            this.NotesLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.NotesLabel.SizeF = new System.Drawing.SizeF(317.9582F, 102.0833F);
            this.NotesLabel.StylePriority.UseFont = false;
            this.NotesLabel.StylePriority.UseTextAlignment = false;
            this.NotesLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // RightPictureBox
            // 
            this.RightPictureBox.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.RightPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(452.2916F, 10.00001F);
            this.RightPictureBox.Name = "RightPictureBox";
            this.RightPictureBox.SizeF = new System.Drawing.SizeF(82.70834F, 102.0833F);
            this.RightPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.RightPictureBox.StylePriority.UseBorders = false;
            // 
            // LeftPictureBox
            // 
            this.LeftPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00002F);
            this.LeftPictureBox.Name = "LeftPictureBox";
            this.LeftPictureBox.SizeF = new System.Drawing.SizeF(267.7084F, 102.0833F);
            this.LeftPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // ValueRow4Label
            // 
            this.ValueRow4Label.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValueRow4Label.LocationFloat = new DevExpress.Utils.PointFloat(130.0001F, 172.3719F);
            this.ValueRow4Label.Name = "ValueRow4Label";
            this.ValueRow4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValueRow4Label.SizeF = new System.Drawing.SizeF(280.2083F, 17.70831F);
            this.ValueRow4Label.StylePriority.UseFont = false;
            // 
            // ValueRow1Label
            // 
            this.ValueRow1Label.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValueRow1Label.LocationFloat = new DevExpress.Utils.PointFloat(130.0001F, 119.2469F);
            this.ValueRow1Label.Name = "ValueRow1Label";
            this.ValueRow1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValueRow1Label.SizeF = new System.Drawing.SizeF(280.2083F, 17.70831F);
            this.ValueRow1Label.StylePriority.UseFont = false;
            // 
            // ValueRow2Label
            // 
            this.ValueRow2Label.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValueRow2Label.LocationFloat = new DevExpress.Utils.PointFloat(130.0001F, 136.9552F);
            this.ValueRow2Label.Name = "ValueRow2Label";
            this.ValueRow2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValueRow2Label.SizeF = new System.Drawing.SizeF(280.2083F, 17.70831F);
            this.ValueRow2Label.StylePriority.UseFont = false;
            // 
            // ValueRow5Label
            // 
            this.ValueRow5Label.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValueRow5Label.LocationFloat = new DevExpress.Utils.PointFloat(130.0001F, 190.0801F);
            this.ValueRow5Label.Name = "ValueRow5Label";
            this.ValueRow5Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValueRow5Label.SizeF = new System.Drawing.SizeF(280.2083F, 17.70831F);
            this.ValueRow5Label.StylePriority.UseFont = false;
            // 
            // ValueRow3Label
            // 
            this.ValueRow3Label.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValueRow3Label.LocationFloat = new DevExpress.Utils.PointFloat(130.0001F, 154.6635F);
            this.ValueRow3Label.Name = "ValueRow3Label";
            this.ValueRow3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValueRow3Label.SizeF = new System.Drawing.SizeF(280.2083F, 17.70828F);
            this.ValueRow3Label.StylePriority.UseFont = false;
            // 
            // CaptionRow4Label
            // 
            this.CaptionRow4Label.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.CaptionRow4Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 172.3717F);
            this.CaptionRow4Label.Name = "CaptionRow4Label";
            this.CaptionRow4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CaptionRow4Label.SizeF = new System.Drawing.SizeF(130F, 17.70828F);
            this.CaptionRow4Label.StylePriority.UseFont = false;
            this.CaptionRow4Label.Text = "Serial / ID Nbr:";
            // 
            // HeaderLine
            // 
            this.HeaderLine.BorderColor = System.Drawing.Color.SlateGray;
            this.HeaderLine.ForeColor = System.Drawing.Color.Black;
            this.HeaderLine.LineWidth = 4F;
            this.HeaderLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 225.4969F);
            this.HeaderLine.Name = "HeaderLine";
            this.HeaderLine.SizeF = new System.Drawing.SizeF(968.9999F, 7.211548F);
            this.HeaderLine.StylePriority.UseBorderColor = false;
            this.HeaderLine.StylePriority.UseForeColor = false;
            // 
            // CaptionRow2Label
            // 
            this.CaptionRow2Label.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.CaptionRow2Label.LocationFloat = new DevExpress.Utils.PointFloat(1.041709F, 136.9552F);
            this.CaptionRow2Label.Name = "CaptionRow2Label";
            this.CaptionRow2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CaptionRow2Label.SizeF = new System.Drawing.SizeF(128.9583F, 17.70831F);
            this.CaptionRow2Label.StylePriority.UseFont = false;
            this.CaptionRow2Label.Text = "Stopped Date:";
            // 
            // CaptionRow3Label
            // 
            this.CaptionRow3Label.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.CaptionRow3Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 154.6635F);
            this.CaptionRow3Label.Name = "CaptionRow3Label";
            this.CaptionRow3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CaptionRow3Label.SizeF = new System.Drawing.SizeF(130F, 17.70831F);
            this.CaptionRow3Label.StylePriority.UseFont = false;
            this.CaptionRow3Label.Text = "Rig Type:";
            // 
            // CaptionRow5Label
            // 
            this.CaptionRow5Label.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.CaptionRow5Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 190.0801F);
            this.CaptionRow5Label.Name = "CaptionRow5Label";
            this.CaptionRow5Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CaptionRow5Label.SizeF = new System.Drawing.SizeF(130F, 17.70831F);
            this.CaptionRow5Label.StylePriority.UseFont = false;
            this.CaptionRow5Label.Text = "Problematic interval:";
            // 
            // CaptionRow1Label
            // 
            this.CaptionRow1Label.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.CaptionRow1Label.LocationFloat = new DevExpress.Utils.PointFloat(1.041709F, 119.2469F);
            this.CaptionRow1Label.Name = "CaptionRow1Label";
            this.CaptionRow1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CaptionRow1Label.SizeF = new System.Drawing.SizeF(128.9583F, 17.70832F);
            this.CaptionRow1Label.StylePriority.UseFont = false;
            this.CaptionRow1Label.Text = "Start Date:";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.Add(this.LegendTable);
            this.BottomMargin.Controls.Add(this.ComplianceNoteLabel);
            this.BottomMargin.Controls.Add(this.BottomLeftLabel);
            this.BottomMargin.Controls.Add(this.PageNumberInfo);
            this.BottomMargin.HeightF = 90.625F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // LegendTable
            // 
            this.LegendTable.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.LegendTable.LocationFloat = new DevExpress.Utils.PointFloat(330.708F, 9.999974F);
            this.LegendTable.Name = "LegendTable";
            this.LegendTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.LegendTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.LegendRow});
            this.LegendTable.SizeF = new System.Drawing.SizeF(309.3056F, 40.83335F);
            this.LegendTable.StylePriority.UseBorders = false;
            // 
            // LegendRow
            // 
            this.LegendRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.PassLegendCell,
            this.AnomalyLegendCell});
            this.LegendRow.Name = "LegendRow";
            this.LegendRow.Weight = 1D;
            // 
            // PassLegendCell
            // 
            this.PassLegendCell.BackColor = System.Drawing.Color.GreenYellow;
            this.PassLegendCell.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.PassLegendCell.Multiline = true;
            this.PassLegendCell.Name = "PassLegendCell";
            this.PassLegendCell.StylePriority.UseBackColor = false;
            this.PassLegendCell.StylePriority.UseFont = false;
            this.PassLegendCell.StylePriority.UseTextAlignment = false;
            this.PassLegendCell.Text = "PASS";
            this.PassLegendCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PassLegendCell.Weight = 1D;
            // 
            // AnomalyLegendCell
            // 
            this.AnomalyLegendCell.BackColor = System.Drawing.Color.Red;
            this.AnomalyLegendCell.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.AnomalyLegendCell.Multiline = true;
            this.AnomalyLegendCell.Name = "AnomalyLegendCell";
            this.AnomalyLegendCell.StylePriority.UseBackColor = false;
            this.AnomalyLegendCell.StylePriority.UseFont = false;
            this.AnomalyLegendCell.StylePriority.UseTextAlignment = false;
            this.AnomalyLegendCell.Text = "Minor Anomalies Found";
            this.AnomalyLegendCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.AnomalyLegendCell.Weight = 1D;
            // 
            // ComplianceNoteLabel
            // 
            this.ComplianceNoteLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.ComplianceNoteLabel.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.ComplianceNoteLabel.LocationFloat = new DevExpress.Utils.PointFloat(276.4584F, 61.79169F);
            this.ComplianceNoteLabel.Name = "ComplianceNoteLabel";
            this.ComplianceNoteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ComplianceNoteLabel.SizeF = new System.Drawing.SizeF(428.5417F, 18.83331F);
            this.ComplianceNoteLabel.StylePriority.UseBackColor = false;
            this.ComplianceNoteLabel.StylePriority.UseFont = false;
            this.ComplianceNoteLabel.StylePriority.UseTextAlignment = false;
            this.ComplianceNoteLabel.Text = "Report complies with the OWA Log Format Specification";
            this.ComplianceNoteLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomLeftLabel
            // 
            this.BottomLeftLabel.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.BottomLeftLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.BottomLeftLabel.Name = "BottomLeftLabel";
            this.BottomLeftLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.BottomLeftLabel.SizeF = new System.Drawing.SizeF(200F, 22.99999F);
            this.BottomLeftLabel.StylePriority.UseFont = false;
            this.BottomLeftLabel.Text = "www.selvonia.example";
            // 
            // PageNumberInfo
            // 
            this.PageNumberInfo.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.PageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(868.9999F, 0F);
            this.PageNumberInfo.Name = "PageNumberInfo";
            this.PageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageNumberInfo.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.PageNumberInfo.StylePriority.UseFont = false;
            this.PageNumberInfo.StylePriority.UseTextAlignment = false;
            this.PageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.PageNumberInfo.TextFormatString = "Page {0} of {1}";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.Add(this.HeaderTable);
            this.PageHeader.Controls.Add(this.TitleLabel);
            this.PageHeader.HeightF = 97.1875F;
            this.PageHeader.Name = "PageHeader";
            // 
            // HeaderTable
            // 
            this.HeaderTable.BorderColor = System.Drawing.Color.Navy;
            this.HeaderTable.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.HeaderTable.BorderWidth = 2F;
            this.HeaderTable.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.HeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 49.47917F);
            this.HeaderTable.Name = "HeaderTable";
            this.HeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.HeaderRow});
            this.HeaderTable.SizeF = new System.Drawing.SizeF(969F, 47.70833F);
            this.HeaderTable.StylePriority.UseBorderColor = false;
            this.HeaderTable.StylePriority.UseBorders = false;
            this.HeaderTable.StylePriority.UseBorderWidth = false;
            this.HeaderTable.StylePriority.UseFont = false;
            this.HeaderTable.StylePriority.UseTextAlignment = false;
            this.HeaderTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderRow
            // 
            this.HeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.DepthHeaderCell,
            this.R240HeaderCell,
            this.XangHeaderCell,
            this.DiffHeaderCell,
            this.ArcadisHeaderCell,
            this.AnnHeaderCell,
            this.StretchHeaderCell,
            this.ComplianceHeaderCell,
            this.AssessmentHeaderCell});
            this.HeaderRow.Name = "HeaderRow";
            this.HeaderRow.Weight = 1D;
            // 
            // DepthHeaderCell
            // 
            this.DepthHeaderCell.Name = "DepthHeaderCell";
            this.DepthHeaderCell.StylePriority.UseTextAlignment = false;
            this.DepthHeaderCell.Text = "Depth";
            this.DepthHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DepthHeaderCell.Weight = 0.10046347276863311D;
            // 
            // R240HeaderCell
            // 
            this.R240HeaderCell.Name = "R240HeaderCell";
            this.R240HeaderCell.Text = "R_240";
            this.R240HeaderCell.Weight = 0.18976433640557264D;
            // 
            // XangHeaderCell
            // 
            this.XangHeaderCell.Name = "XangHeaderCell";
            this.XangHeaderCell.Text = "XANG";
            this.XangHeaderCell.Weight = 0.26790259329839783D;
            // 
            // DiffHeaderCell
            // 
            this.DiffHeaderCell.Name = "DiffHeaderCell";
            this.DiffHeaderCell.Text = "DIFF_MMLCMC";
            this.DiffHeaderCell.Weight = 0.26790259932128063D;
            // 
            // ArcadisHeaderCell
            // 
            this.ArcadisHeaderCell.Multiline = true;
            this.ArcadisHeaderCell.Name = "ArcadisHeaderCell";
            this.ArcadisHeaderCell.StylePriority.UseTextAlignment = false;
            this.ArcadisHeaderCell.Text = "ARCADIS";
            this.ArcadisHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.ArcadisHeaderCell.Weight = 0.2679025911869178D;
            // 
            // AnnHeaderCell
            // 
            this.AnnHeaderCell.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.AnnHeaderCell.Multiline = true;
            this.AnnHeaderCell.Name = "AnnHeaderCell";
            this.AnnHeaderCell.StylePriority.UseFont = false;
            this.AnnHeaderCell.Text = "81ANN+Pad Offset(MWD)";
            this.AnnHeaderCell.Weight = 0.2679026015382392D;
            // 
            // StretchHeaderCell
            // 
            this.StretchHeaderCell.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.StretchHeaderCell.Name = "StretchHeaderCell";
            this.StretchHeaderCell.StylePriority.UseFont = false;
            this.StretchHeaderCell.Text = "RT Stretch (µs/sqrt[m])";
            this.StretchHeaderCell.Weight = 0.21208955392161472D;
            // 
            // ComplianceHeaderCell
            // 
            this.ComplianceHeaderCell.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.ComplianceHeaderCell.Name = "ComplianceHeaderCell";
            this.ComplianceHeaderCell.StylePriority.UseFont = false;
            this.ComplianceHeaderCell.Text = "Compliance Split (%)";
            this.ComplianceHeaderCell.Weight = 0.1786017452562123D;
            // 
            // AssessmentHeaderCell
            // 
            this.AssessmentHeaderCell.Name = "AssessmentHeaderCell";
            this.AssessmentHeaderCell.Text = "Assessment";
            this.AssessmentHeaderCell.Weight = 0.41078393977487604D;
            // 
            // TitleLabel
            // 
            this.TitleLabel.Font = new DevExpress.Drawing.DXFont("Times New Roman", 16F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            this.TitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(360.8469F, 0F);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TitleLabel.SizeF = new System.Drawing.SizeF(279.1667F, 34.375F);
            this.TitleLabel.StylePriority.UseFont = false;
            this.TitleLabel.StylePriority.UseTextAlignment = false;
            this.TitleLabel.Text = "AUTOMATED RALVITRA ANALYSIS";
            this.TitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.Add(this.SummaryLabel);
            this.PageFooter.HeightF = 65.72902F;
            this.PageFooter.Name = "PageFooter";
            // 
            // SummaryLabel
            // 
            this.SummaryLabel.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            this.SummaryLabel.LocationFloat = new DevExpress.Utils.PointFloat(190.6247F, 15.20818F);
            this.SummaryLabel.Multiline = true;
            this.SummaryLabel.Name = "SummaryLabel";
            this.SummaryLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SummaryLabel.SizeF = new System.Drawing.SizeF(584.375F, 50.52084F);
            this.SummaryLabel.StylePriority.UseFont = false;
            this.SummaryLabel.StylePriority.UseTextAlignment = false;
            this.SummaryLabel.Text = "Format Compliance:  PASS";
            this.SummaryLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ComplianceReport2
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter});
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 247.9167F, 90.625F);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            this.Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(this.LegendTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion
	}
}
