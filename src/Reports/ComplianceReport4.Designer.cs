namespace Reports
{
    public class ComplianceReport4 : DevExpress.XtraReports.UI.XtraReport
    {
        private string complianceLimit;
        private System.Data.DataTable paramsTable;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;        
        public DevExpress.XtraReports.UI.XRLabel ValueRow1;
        public DevExpress.XtraReports.UI.XRLabel ValueRow2;
        public DevExpress.XtraReports.UI.XRLabel ValueRow5;
        public DevExpress.XtraReports.UI.XRLabel ValueRow3;
        public DevExpress.XtraReports.UI.XRLabel CaptionRow5;
        private DevExpress.XtraReports.UI.XRLine SeparatorLine;
        public DevExpress.XtraReports.UI.XRLabel CaptionRow2; 
        public DevExpress.XtraReports.UI.XRLabel CaptionRow3;
        public DevExpress.XtraReports.UI.XRLabel CaptionRow4;
        public DevExpress.XtraReports.UI.XRLabel CaptionRow1;
        public DevExpress.XtraReports.UI.XRLabel ValueRow4;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel TitleLabel;
        private DevExpress.XtraReports.UI.XRTable HeaderTable;
        private DevExpress.XtraReports.UI.XRTableRow HeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell1;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell2;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell3;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell4;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell5;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell6;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell7;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell8;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell9;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCell10;
        public DevExpress.XtraReports.UI.XRPageInfo PageNumberInfo;
        public DevExpress.XtraReports.UI.XRLabel FooterTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel FooterNoteLabel;
        private DevExpress.XtraReports.UI.XRTable LegendTable;
        private DevExpress.XtraReports.UI.XRTableRow LegendRow;
        private DevExpress.XtraReports.UI.XRTableCell PassLegendCell;
        private DevExpress.XtraReports.UI.XRTableCell FailLegendCell;
        
        public DevExpress.XtraReports.UI.XRPictureBox RightImage;
        public DevExpress.XtraReports.UI.XRPictureBox LeftImage;

        public DevExpress.XtraReports.UI.XRLabel DescriptionLabel;
        public DevExpress.XtraReports.UI.XRLabel RightCaption1;
        public DevExpress.XtraReports.UI.XRLabel RightCaption5;
        public DevExpress.XtraReports.UI.XRLabel RightCaption3;
        public DevExpress.XtraReports.UI.XRLabel RightCaption2;
        public DevExpress.XtraReports.UI.XRLabel RightValue3;
        public DevExpress.XtraReports.UI.XRLabel RightValue2;
        public DevExpress.XtraReports.UI.XRLabel RightValue4; 
        public DevExpress.XtraReports.UI.XRLabel RightValue1;        
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel ComplianceNoteLabel;
        private System.Data.DataSet dataSet = null;
    	
    	private System.ComponentModel.IContainer components = null;
    	
    	[System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        public ComplianceReport4(System.Data.DataSet data, string limit)
        {
            this.InitializeComponent();
            this.dataSet = data;
            this.complianceLimit = limit;
        }
         [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        private void OnDetailBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Detail.Controls.Clear();
            this.Detail.Controls.Add(this.BuildComplianceTable());
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerStepThrough()]
        public DevExpress.XtraReports.UI.XRTable BuildComplianceTable() {
            this.paramsTable = this.dataSet.Tables[Strings.Get(520)];
            int columnCount = 10;
            int rowCount = this.paramsTable.Rows.Count;
            DevExpress.XtraReports.UI.XRTable table = 
                new DevExpress.XtraReports.UI.XRTable();
            table.Borders = 
                DevExpress.XtraPrinting.BorderSide.Left|DevExpress.XtraPrinting.BorderSide.Right|DevExpress.XtraPrinting.BorderSide.Top|DevExpress.XtraPrinting.BorderSide.Bottom;
            table.BorderColor = System.Drawing.Color.Navy;
            table.BorderWidth = 2;
            table.BeginInit();
            table.WidthF = this.PageWidth - this.Margins.Left - this.Margins.Right;
            for (int i = 0; i < rowCount; i++) {
                DevExpress.XtraReports.UI.XRTableRow row = 
                    new DevExpress.XtraReports.UI.XRTableRow();
                for (int j = 0; j < columnCount; j++) {
                    DevExpress.XtraReports.UI.XRTableCell cell = 
                            new DevExpress.XtraReports.UI.XRTableCell();
                    row.Cells.Add(cell);
                }

                row.Cells[0].Text = 
                    this.paramsTable.Rows[i][Strings.Get(617)].ToString();
                row.Cells[0].TextAlignment = 
                    DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[0].WidthF = 45;
                row.Cells[0].WordWrap = true;
                row.Cells[1].Text = 
                    this.paramsTable.Rows[i][Strings.Get(806)].ToString();
                row.Cells[1].TextAlignment = 
                    DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[1].WidthF = 80;
                row.Cells[1].WordWrap = true;

                row.Cells[2].Text = 
                    System.Math.Round(System.Convert.ToDouble(this.paramsTable.Rows[i][Strings.Get(764)]),6).ToString();
                row.Cells[2].TextAlignment = 
                    DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[2].WidthF = 90;
                row.Cells[2].WordWrap = true;
                row.Cells[3].Text =
                    System.Math.Round(System.Convert.ToDouble(this.paramsTable.Rows[i][Strings.Get(745)]), 6).ToString();
                row.Cells[3].TextAlignment = 
                    DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[3].WidthF = 90;
                row.Cells[3].WordWrap = true;
                row.Cells[4].Text =
                    this.paramsTable.Rows[i][Strings.Get(689)].ToString();
                row.Cells[4].TextAlignment = 
                    DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[4].WidthF = 110;
                row.Cells[4].WordWrap = true;

                row.Cells[5].Text =
                    this.paramsTable.Rows[i][Strings.Get(831)].ToString();
                row.Cells[5].TextAlignment = 
                    DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[5].WidthF = 120;
                row.Cells[5].WordWrap = true;

                row.Cells[6].Text =
                    this.paramsTable.Rows[i][Strings.Get(911)].ToString();
                row.Cells[6].TextAlignment = 
                    DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[6].WidthF = 120;
                row.Cells[6].WordWrap = true;

                row.Cells[7].Text =
                    this.paramsTable.Rows[i][Strings.Get(962)].ToString();
                row.Cells[7].TextAlignment = 
                    DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[7].WidthF = 120;
                row.Cells[7].WordWrap = true;

                if (this.paramsTable.Rows[i][Strings.Get(962)] != System.DBNull.Value)
                {
                    double value = System.Convert.ToDouble(this.paramsTable.Rows[i][Strings.Get(962)]);

                    if (value < System.Convert.ToDouble(this.complianceLimit))
                    {
                        row.Cells[7].BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        row.Cells[7].BackColor = System.Drawing.Color.GreenYellow;
                    }
                }

                row.Cells[8].Text =
                    this.paramsTable.Rows[i][Strings.Get(1032)].ToString();
                row.Cells[8].TextAlignment =
                    DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                if (row.Cells[8].Text == Strings.Get(32108))
                {
                    row.Cells[8].ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    row.Cells[8].ForeColor = System.Drawing.Color.Green;
                }
                if (!ZalmeLia.Properties.Settings.Default.removeComplianceChkbox)
                {
                    this.ComplianceNoteLabel.Text =  Strings.Get(58834);
                    this.HeaderCell9.Text = Strings.Get(59254);
                }
                else
                {
                    row.Cells[8].ForeColor = System.Drawing.Color.White;
                    this.ComplianceNoteLabel.Text = Strings.Get(59289);                    
                    this.HeaderCell9.Text = Strings.Get(1032);

                }

                row.Cells[8].WidthF = 80;
                row.Cells[8].WordWrap = true;

                row.Cells[9].Text =
                    this.paramsTable.Rows[i][Strings.Get(1003)].ToString();
                row.Cells[9].TextAlignment = 
                    DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells[9].WidthF = 113;
                row.Cells[9].WordWrap = true;
            
                table.Rows.Add(row);
            }
            
            table.BeforePrint += 
                    new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OnTableBeforePrint);
            table.AdjustSize();
            table.EndInit();
            return table;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerStepThrough()]
        private void OnTableBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTable table =
                ((DevExpress.XtraReports.UI.XRTable)(sender));
            table.LocationF = new DevExpress.Utils.PointFloat(0F, 0F);
            table.WidthF = this.PageWidth - this.Margins.Left - this.Margins.Right;
            
        } 

    	[System.Diagnostics.DebuggerNonUserCode()]
    	[System.Diagnostics.DebuggerStepThrough()]
    	protected override void Dispose(bool disposing)
    	{
    	    if ((disposing && (this.components != null)))
    	    {
    	        this.components.Dispose();
    	    }
    	    base.Dispose(disposing);
    	}
    	
    	[System.Diagnostics.DebuggerStepThrough()]
    	[System.Diagnostics.DebuggerNonUserCode()]
    	private void InitializeComponent()
    	{
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.RightCaption1 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightCaption5 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightCaption3 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightCaption2 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightValue3 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightValue2 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightValue4 = new DevExpress.XtraReports.UI.XRLabel();
            this.RightValue1 = new DevExpress.XtraReports.UI.XRLabel();
            this.DescriptionLabel = new DevExpress.XtraReports.UI.XRLabel();            
            this.LeftImage = new DevExpress.XtraReports.UI.XRPictureBox();
            this.RightImage = new DevExpress.XtraReports.UI.XRPictureBox();
            this.ValueRow1 = new DevExpress.XtraReports.UI.XRLabel();
            this.ValueRow2 = new DevExpress.XtraReports.UI.XRLabel();
            this.ValueRow5 = new DevExpress.XtraReports.UI.XRLabel();
            this.ValueRow3 = new DevExpress.XtraReports.UI.XRLabel();
            this.CaptionRow5 = new DevExpress.XtraReports.UI.XRLabel();
            this.SeparatorLine = new DevExpress.XtraReports.UI.XRLine();
            this.CaptionRow2 = new DevExpress.XtraReports.UI.XRLabel();
            this.CaptionRow3 = new DevExpress.XtraReports.UI.XRLabel();
            this.CaptionRow4 = new DevExpress.XtraReports.UI.XRLabel();
            this.CaptionRow1 = new DevExpress.XtraReports.UI.XRLabel();
            this.ValueRow4 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.LegendTable = new DevExpress.XtraReports.UI.XRTable();
            this.LegendRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.PassLegendCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.FailLegendCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.FooterNoteLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.FooterTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.TitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.HeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.HeaderCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.ComplianceNoteLabel = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.LegendTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 358.3333F;
            this.Detail.Name = Strings.Get(56384);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OnDetailBeforePrint);
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]{
                        this.RightCaption1, this.RightCaption5,
                        this.RightCaption3, this.RightCaption2,
                        this.RightValue3, this.RightValue2,
                        this.RightValue4, this.RightValue1,
                        this.DescriptionLabel, this.LeftImage,
                        this.RightImage, this.ValueRow1,
                        this.ValueRow2, this.ValueRow5,
                        this.ValueRow3, this.CaptionRow5,
                        this.SeparatorLine, this.CaptionRow2,
                        this.CaptionRow3, this.CaptionRow4,
                        this.CaptionRow1, this.ValueRow4});
            this.TopMargin.HeightF = 247.9F;
            this.TopMargin.Name = Strings.Get(57393);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // RightCaption1
            // 
            this.RightCaption1.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightCaption1.LocationFloat = new DevExpress.Utils.PointFloat(707.2912F, 119.7677F);
            this.RightCaption1.Name = Strings.Get(57746);
            this.RightCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightCaption1.SizeF = new System.Drawing.SizeF(67.70856F, 17.70831F);
            this.RightCaption1.StylePriority.UseFont = false;
            this.RightCaption1.Text = Strings.Get(57763);
            // 
            // RightCaption5
            // 
            this.RightCaption5.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightCaption5.LocationFloat = new DevExpress.Utils.PointFloat(707.2911F, 172.8928F);
            this.RightCaption5.Name = Strings.Get(57672);
            this.RightCaption5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightCaption5.SizeF = new System.Drawing.SizeF(188.5417F, 17.70831F);
            this.RightCaption5.StylePriority.UseFont = false;
            this.RightCaption5.Text = Strings.Get(57691);
            // 
            // RightCaption3
            // 
            this.RightCaption3.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightCaption3.LocationFloat = new DevExpress.Utils.PointFloat(707.2911F, 155.1844F);
            this.RightCaption3.Name = Strings.Get(57602);
            this.RightCaption3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightCaption3.SizeF = new System.Drawing.SizeF(188.5417F, 17.70831F);
            this.RightCaption3.StylePriority.UseFont = false;
            this.RightCaption3.Text = Strings.Get(57619);
            // 
            // RightCaption2
            // 
            this.RightCaption2.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.RightCaption2.LocationFloat = new DevExpress.Utils.PointFloat(707.2912F, 137.4761F);
            this.RightCaption2.Name = Strings.Get(57546);
            this.RightCaption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightCaption2.SizeF = new System.Drawing.SizeF(145.8333F, 17.70832F);
            this.RightCaption2.StylePriority.UseFont = false;
            this.RightCaption2.Text = Strings.Get(57565);
            // 
            // RightValue3
            // 
            this.RightValue3.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0))));
            this.RightValue3.LocationFloat = new DevExpress.Utils.PointFloat(895.8328F, 155.1845F);
            this.RightValue3.Name = Strings.Get(57506);
            this.RightValue3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightValue3.SizeF = new System.Drawing.SizeF(73.16693F, 17.70831F);
            this.RightValue3.StylePriority.UseFont = false;
            // 
            // RightValue2
            // 
            this.RightValue2.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0))));
            this.RightValue2.LocationFloat = new DevExpress.Utils.PointFloat(853.1245F, 137.476F);
            this.RightValue2.Name = Strings.Get(46576);
            this.RightValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightValue2.SizeF = new System.Drawing.SizeF(115.8754F, 17.70831F);
            this.RightValue2.StylePriority.UseFont = false;
            // 
            // RightValue4
            // 
            this.RightValue4.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0))));
            this.RightValue4.LocationFloat = new DevExpress.Utils.PointFloat(895.8328F, 172.8928F);
            this.RightValue4.Name = Strings.Get(57525);
            this.RightValue4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightValue4.SizeF = new System.Drawing.SizeF(73.16705F, 17.70831F);
            this.RightValue4.StylePriority.UseFont = false;
            // 
            // RightValue1
            // 
            this.RightValue1.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0))));
            this.RightValue1.LocationFloat = new DevExpress.Utils.PointFloat(774.9998F, 119.7677F);
            this.RightValue1.Name = Strings.Get(46756);
            this.RightValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RightValue1.SizeF = new System.Drawing.SizeF(193.0001F, 17.70831F);
            this.RightValue1.StylePriority.UseFont = false;
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0))));
            this.DescriptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(655.6766F, 10.00002F);
            this.DescriptionLabel.Multiline = true;
            this.DescriptionLabel.Name = Strings.Get(58064);
            this.DescriptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DescriptionLabel.SizeF = new System.Drawing.SizeF(313.3232F, 102.0833F);
            this.DescriptionLabel.StylePriority.UseFont = false;
            this.DescriptionLabel.StylePriority.UseTextAlignment = false;
            this.DescriptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // LeftImage
            // 
            this.LeftImage.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00002F);
            this.LeftImage.Name = Strings.Get(58089);
            this.LeftImage.SizeF = new System.Drawing.SizeF(267.7084F, 102.0833F);
            this.LeftImage.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // RightImage
            // 
            this.RightImage.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.RightImage.LocationFloat = new DevExpress.Utils.PointFloat(452.8444F, 10.00002F);
            this.RightImage.Name = Strings.Get(56839);
            this.RightImage.SizeF = new System.Drawing.SizeF(82.70834F, 102.0833F);
            this.RightImage.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.RightImage.StylePriority.UseBorders = false;
            // 
            // ValueRow1
            // 
            this.ValueRow1.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0))));
            this.ValueRow1.LocationFloat = new DevExpress.Utils.PointFloat(136.9347F, 119.7677F);
            this.ValueRow1.Name = Strings.Get(57824);
            this.ValueRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValueRow1.SizeF = new System.Drawing.SizeF(266.3195F, 17.70827F);
            this.ValueRow1.StylePriority.UseFont = false;
            // 
            // ValueRow2
            // 
            this.ValueRow2.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0))));
            this.ValueRow2.LocationFloat = new DevExpress.Utils.PointFloat(136.9347F, 137.476F);
            this.ValueRow2.Name = Strings.Get(46894);
            this.ValueRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValueRow2.SizeF = new System.Drawing.SizeF(266.3195F, 17.70831F);
            this.ValueRow2.StylePriority.UseFont = false;
            // 
            // ValueRow5
            // 
            this.ValueRow5.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0))));
            this.ValueRow5.LocationFloat = new DevExpress.Utils.PointFloat(137.3038F, 190.601F);
            this.ValueRow5.Name = Strings.Get(15290);
            this.ValueRow5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValueRow5.SizeF = new System.Drawing.SizeF(265.9504F, 17.70831F);
            this.ValueRow5.StylePriority.UseFont = false;
            // 
            // ValueRow3
            // 
            this.ValueRow3.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0))));
            this.ValueRow3.LocationFloat = new DevExpress.Utils.PointFloat(136.9347F, 155.1844F);
            this.ValueRow3.Name = Strings.Get(50141);
            this.ValueRow3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValueRow3.SizeF = new System.Drawing.SizeF(266.3195F, 17.70828F);
            this.ValueRow3.StylePriority.UseFont = false;
            // 
            // CaptionRow5
            // 
            this.CaptionRow5.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.CaptionRow5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 172.8926F);
            this.CaptionRow5.Name = Strings.Get(57855);
            this.CaptionRow5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CaptionRow5.SizeF = new System.Drawing.SizeF(136.9347F, 17.70831F);
            this.CaptionRow5.StylePriority.UseFont = false;
            this.CaptionRow5.Text = Strings.Get(57872);
            // 
            // SeparatorLine
            // 
            this.SeparatorLine.BorderColor = System.Drawing.Color.SlateGray;
            this.SeparatorLine.ForeColor = System.Drawing.Color.Black;
            this.SeparatorLine.LineWidth = 4F;
            this.SeparatorLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 226.0177F);
            this.SeparatorLine.Name = Strings.Get(57784);
            this.SeparatorLine.SizeF = new System.Drawing.SizeF(968.9999F, 7.211563F);
            this.SeparatorLine.StylePriority.UseBorderColor = false;
            this.SeparatorLine.StylePriority.UseForeColor = false;
            // 
            // CaptionRow2
            // 
            this.CaptionRow2.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.CaptionRow2.LocationFloat = new DevExpress.Utils.PointFloat(1.041709F, 137.476F);
            this.CaptionRow2.Name = Strings.Get(57961);
            this.CaptionRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CaptionRow2.SizeF = new System.Drawing.SizeF(135.893F, 17.70831F);
            this.CaptionRow2.StylePriority.UseFont = false;
            this.CaptionRow2.Text = Strings.Get(11093);
            // 
            // CaptionRow3
            // 
            this.CaptionRow3.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.CaptionRow3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 155.1843F);
            this.CaptionRow3.Name = Strings.Get(58014);
            this.CaptionRow3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CaptionRow3.SizeF = new System.Drawing.SizeF(136.9347F, 17.70831F);
            this.CaptionRow3.StylePriority.UseFont = false;
            this.CaptionRow3.Text = Strings.Get(58033);
            // 
            // CaptionRow4
            // 
            this.CaptionRow4.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.CaptionRow4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 190.601F);
            this.CaptionRow4.Name = Strings.Get(57978);
            this.CaptionRow4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CaptionRow4.SizeF = new System.Drawing.SizeF(136.9347F, 17.70831F);
            this.CaptionRow4.StylePriority.UseFont = false;
            this.CaptionRow4.Text = Strings.Get(57997);
            // 
            // CaptionRow1
            // 
            this.CaptionRow1.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.CaptionRow1.LocationFloat = new DevExpress.Utils.PointFloat(1.041709F, 119.7677F);
            this.CaptionRow1.Name = Strings.Get(57915);
            this.CaptionRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CaptionRow1.SizeF = new System.Drawing.SizeF(135.893F, 17.70831F);
            this.CaptionRow1.StylePriority.UseFont = false;
            this.CaptionRow1.Text = Strings.Get(57932);
            // 
            // ValueRow4
            // 
            this.ValueRow4.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0))));
            this.ValueRow4.LocationFloat = new DevExpress.Utils.PointFloat(136.9347F, 172.8927F);
            this.ValueRow4.Name = Strings.Get(57799);
            this.ValueRow4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValueRow4.SizeF = new System.Drawing.SizeF(266.3195F, 17.70831F);
            this.ValueRow4.StylePriority.UseFont = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]{
                        this.LegendTable, this.FooterNoteLabel,
                        this.PageNumberInfo, this.FooterTitleLabel});
            this.BottomMargin.HeightF = 90.625F;
            this.BottomMargin.Name = Strings.Get(58116);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // LegendTable
            // 
            this.LegendTable.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.LegendTable.LocationFloat = new DevExpress.Utils.PointFloat(330.708F, 9.999974F);
            this.LegendTable.Name = Strings.Get(59863);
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
            this.FailLegendCell});
            this.LegendRow.Name = Strings.Get(59892);
            this.LegendRow.Weight = 1D;
            // 
            // PassLegendCell
            // 
            this.PassLegendCell.BackColor = System.Drawing.Color.GreenYellow;
            this.PassLegendCell.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.PassLegendCell.Multiline = true;
            this.PassLegendCell.Name = Strings.Get(62242);
            this.PassLegendCell.StylePriority.UseBackColor = false;
            this.PassLegendCell.StylePriority.UseFont = false;
            this.PassLegendCell.StylePriority.UseTextAlignment = false;
            this.PassLegendCell.Text = Strings.Get(61704);
            this.PassLegendCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PassLegendCell.Weight = 1D;
            // 
            // FailLegendCell
            // 
            this.FailLegendCell.BackColor = System.Drawing.Color.Red;
            this.FailLegendCell.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.FailLegendCell.Multiline = true;
            this.FailLegendCell.Name = Strings.Get(60001);
            this.FailLegendCell.StylePriority.UseBackColor = false;
            this.FailLegendCell.StylePriority.UseFont = false;
            this.FailLegendCell.StylePriority.UseTextAlignment = false;
            this.FailLegendCell.Text = Strings.Get(60028);
            this.FailLegendCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.FailLegendCell.Weight = 1D;
            // 
            // FooterNoteLabel
            // 
            this.FooterNoteLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.FooterNoteLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(58141), 8F);
            this.FooterNoteLabel.LocationFloat = new DevExpress.Utils.PointFloat(276.0417F, 61.79169F);
            this.FooterNoteLabel.Name = Strings.Get(58511);
            this.FooterNoteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FooterNoteLabel.SizeF = new System.Drawing.SizeF(428.5417F, 18.83331F);
            this.FooterNoteLabel.StylePriority.UseBackColor = false;
            this.FooterNoteLabel.StylePriority.UseFont = false;
            this.FooterNoteLabel.StylePriority.UseTextAlignment = false;
            this.FooterNoteLabel.Text = Strings.Get(58191);
            this.FooterNoteLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageNumberInfo
            // 
            this.PageNumberInfo.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0))));
            this.PageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(869.0001F, 0F);
            this.PageNumberInfo.Name = Strings.Get(58312);
            this.PageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageNumberInfo.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.PageNumberInfo.StylePriority.UseFont = false;
            this.PageNumberInfo.StylePriority.UseTextAlignment = false;
            this.PageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.PageNumberInfo.TextFormatString = Strings.Get(58335);
            // 
            // FooterTitleLabel
            // 
            this.FooterTitleLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0))));
            this.FooterTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.FooterTitleLabel.Name = Strings.Get(58366);
            this.FooterTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FooterTitleLabel.SizeF = new System.Drawing.SizeF(200F, 22.99999F);
            this.FooterTitleLabel.StylePriority.UseFont = false;
            this.FooterTitleLabel.Text = Strings.Get(58383);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.TitleLabel,
            this.HeaderTable});
            this.PageHeader.HeightF = 97.1875F;
            this.PageHeader.Name = Strings.Get(59842);
            // 
            // TitleLabel
            // 
            this.TitleLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 16F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            this.TitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(360.4584F, 0F);
            this.TitleLabel.Name = Strings.Get(57337);
            this.TitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TitleLabel.SizeF = new System.Drawing.SizeF(279.1667F, 34.375F);
            this.TitleLabel.StylePriority.UseFont = false;
            this.TitleLabel.StylePriority.UseTextAlignment = false;
            this.TitleLabel.Text = Strings.Get(59499);
            this.TitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderTable
            // 
            this.HeaderTable.BorderColor = System.Drawing.Color.Navy;
            this.HeaderTable.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.HeaderTable.BorderWidth = 2F;
            this.HeaderTable.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0))));
            this.HeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49.47917F);
            this.HeaderTable.Name = Strings.Get(59532);
            this.HeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { 
                        this.HeaderRow});
            this.HeaderTable.SizeF = new System.Drawing.SizeF(969.0001F, 47.70833F);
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
                        this.HeaderCell1, this.HeaderCell2,
                        this.HeaderCell3, this.HeaderCell4,
                        this.HeaderCell5, this.HeaderCell6,
                        this.HeaderCell7, this.HeaderCell8,
                        this.HeaderCell9, this.HeaderCell10});
            this.HeaderRow.Name = Strings.Get(59549);
            this.HeaderRow.Weight = 1D;
            // 
            // HeaderCell1
            // 
            this.HeaderCell1.Name = Strings.Get(59572);
            this.HeaderCell1.StylePriority.UseTextAlignment = false;
            this.HeaderCell1.Text = Strings.Get(617);
            this.HeaderCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.HeaderCell1.Weight = 0.116099061901455D;
            // 
            // HeaderCell2
            // 
            this.HeaderCell2.Name = Strings.Get(61763);
            this.HeaderCell2.Text = Strings.Get(5394);
            this.HeaderCell2.Weight = 0.2063983187667821D;
            // 
            // HeaderCell3
            // 
            this.HeaderCell3.Name = Strings.Get(61790);
            this.HeaderCell3.Text = Strings.Get(764);
            this.HeaderCell3.Weight = 0.2321981123165842D;
            // 
            // HeaderCell4
            // 
            this.HeaderCell4.Name = Strings.Get(61815);
            this.HeaderCell4.Text = Strings.Get(745);
            this.HeaderCell4.Weight = 0.23219812099035678D;
            // 
            // HeaderCell5
            // 
            this.HeaderCell5.Multiline = true;
            this.HeaderCell5.Name = Strings.Get(59597);
            this.HeaderCell5.StylePriority.UseTextAlignment = false;
            this.HeaderCell5.Text = Strings.Get(689);
            this.HeaderCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.HeaderCell5.Weight = 0.2837976977439468D;
            // 
            // HeaderCell6
            // 
            this.HeaderCell6.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0))));
            this.HeaderCell6.Multiline = true;
            this.HeaderCell6.Name = Strings.Get(59622);
            this.HeaderCell6.StylePriority.UseFont = false;
            this.HeaderCell6.Text = Strings.Get(59647);
            this.HeaderCell6.Weight = 0.30959748021444367D;
            // 
            // HeaderCell7
            // 
            this.HeaderCell7.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty(Strings.Get(46029), ((byte)(0))));
            this.HeaderCell7.Name = Strings.Get(59712);
            this.HeaderCell7.StylePriority.UseFont = false;
            this.HeaderCell7.Text = Strings.Get(62269);
            this.HeaderCell7.Weight = 0.30959749527157765D;
            // 
            // HeaderCell8
            // 
            this.HeaderCell8.Name = Strings.Get(59915);
            this.HeaderCell8.Text = Strings.Get(59737);
            this.HeaderCell8.Weight = 0.30959748940716686D;
            // 
            // HeaderCell9
            // 
            this.HeaderCell9.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 8.7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.HeaderCell9.Name = Strings.Get(59792);
            this.HeaderCell9.StylePriority.UseFont = false;
            this.HeaderCell9.Text = Strings.Get(59254);
            this.HeaderCell9.Weight = 0.20639831329391614D;
            // 
            // HeaderCell10
            // 
            this.HeaderCell10.Name = Strings.Get(59817);
            this.HeaderCell10.Text = Strings.Get(1003);
            this.HeaderCell10.Weight = 0.2915376161197725D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ComplianceNoteLabel});
            this.PageFooter.HeightF = 65.03348F;
            this.PageFooter.Name = Strings.Get(60087);
            // 
            // ComplianceNoteLabel
            // 
            this.ComplianceNoteLabel.Font = new DevExpress.Drawing.DXFont(Strings.Get(56397), 9F);
            this.ComplianceNoteLabel.LocationFloat = new DevExpress.Utils.PointFloat(191.4257F, 14.51263F);
            this.ComplianceNoteLabel.Multiline = true;
            this.ComplianceNoteLabel.Name = Strings.Get(60108);
            this.ComplianceNoteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ComplianceNoteLabel.SizeF = new System.Drawing.SizeF(584.375F, 50.52084F);
            this.ComplianceNoteLabel.StylePriority.UseFont = false;
            this.ComplianceNoteLabel.StylePriority.UseTextAlignment = false;
            this.ComplianceNoteLabel.Text = Strings.Get(61840);
            this.ComplianceNoteLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ComplianceReport4
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter});
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 247.9F, 90.625F);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            this.Version = Strings.Get(58481);
            ((System.ComponentModel.ISupportInitialize)(this.LegendTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
