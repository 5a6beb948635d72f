namespace Reports
{
    partial class PhotoPageReport
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageBreak = new DevExpress.XtraReports.UI.XRPageBreak();
            this.PhotoCaptionValue = new DevExpress.XtraReports.UI.XRLabel();
            this.PhotoCaptionHeading = new DevExpress.XtraReports.UI.XRLabel();
            this.PhotoPicture = new DevExpress.XtraReports.UI.XRPictureBox();
            this.TopMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
            this.HeaderLine = new DevExpress.XtraReports.UI.XRLine();
            this.LocationValue = new DevExpress.XtraReports.UI.XRLabel();
            this.AddressValue = new DevExpress.XtraReports.UI.XRLabel();
            this.NameValue = new DevExpress.XtraReports.UI.XRLabel();
            this.CodeValue = new DevExpress.XtraReports.UI.XRLabel();
            this.DateValue = new DevExpress.XtraReports.UI.XRLabel();
            this.TitleValue = new DevExpress.XtraReports.UI.XRLabel();
            this.LocationCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.AddressCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.NameCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.CodeCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.DateCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.TitleCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.DescriptionValue = new DevExpress.XtraReports.UI.XRLabel();
            this.LogoPicture = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.FooterNoteLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FooterTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            //
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageBreak,
            this.PhotoCaptionValue,
            this.PhotoCaptionHeading,
            this.PhotoPicture});
            this.Detail.HeightF = 792.7083F;
            this.Detail.Name = Strings.StringResolver(56384);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // PageBreak
            //
            this.PageBreak.LocationFloat = new DevExpress.Utils.PointFloat(0F, 783.8333F);
            this.PageBreak.Name = Strings.StringResolver(57135);
            //
            // PhotoCaptionValue
            //
            this.PhotoCaptionValue.Font = new DevExpress.Drawing.DXFont(Strings.StringResolver(56397), 12F, DevExpress.Drawing.DXFontStyle.Italic, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.StringResolver(46029), ((byte)(0)))});
            this.PhotoCaptionValue.ForeColor = System.Drawing.Color.Black;
            this.PhotoCaptionValue.LocationFloat = new DevExpress.Utils.PointFloat(233.3334F, 380.1666F);
            this.PhotoCaptionValue.Name = Strings.StringResolver(60579);
            this.PhotoCaptionValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.PhotoCaptionValue.SizeF = new System.Drawing.SizeF(282.2915F, 23.00003F);
            this.PhotoCaptionValue.StylePriority.UseFont = false;
            this.PhotoCaptionValue.StylePriority.UseForeColor = false;
            this.PhotoCaptionValue.StylePriority.UseTextAlignment = false;
            this.PhotoCaptionValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // PhotoCaptionHeading
            //
            this.PhotoCaptionHeading.Font = new DevExpress.Drawing.DXFont(Strings.StringResolver(56397), 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.StringResolver(46029), ((byte)(0)))});
            this.PhotoCaptionHeading.ForeColor = System.Drawing.Color.Black;
            this.PhotoCaptionHeading.LocationFloat = new DevExpress.Utils.PointFloat(120.8334F, 380.1666F);
            this.PhotoCaptionHeading.Name = Strings.StringResolver(60622);
            this.PhotoCaptionHeading.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.PhotoCaptionHeading.SizeF = new System.Drawing.SizeF(112.5F, 23.00003F);
            this.PhotoCaptionHeading.StylePriority.UseFont = false;
            this.PhotoCaptionHeading.StylePriority.UseForeColor = false;
            this.PhotoCaptionHeading.StylePriority.UseTextAlignment = false;
            this.PhotoCaptionHeading.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // PhotoPicture
            //
            this.PhotoPicture.LocationFloat = new DevExpress.Utils.PointFloat(38.5417F, 23.91663F);
            this.PhotoPicture.Name = Strings.StringResolver(60655);
            this.PhotoPicture.SizeF = new System.Drawing.SizeF(546.875F, 328.2083F);
            this.PhotoPicture.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PhotoPicture_BeforePrint);
            //
            // TopMarginBand
            //
            this.TopMarginBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.HeaderLine,
            this.LocationValue,
            this.AddressValue,
            this.NameValue,
            this.CodeValue,
            this.DateValue,
            this.TitleValue,
            this.LocationCaption,
            this.AddressCaption,
            this.NameCaption,
            this.CodeCaption,
            this.DateCaption,
            this.TitleCaption,
            this.DescriptionValue,
            this.LogoPicture});
            this.TopMarginBand.HeightF = 225.7211F;
            this.TopMarginBand.Name = Strings.StringResolver(57393);
            this.TopMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 100F);
            this.TopMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // HeaderLine
            //
            this.HeaderLine.BorderColor = System.Drawing.Color.SlateGray;
            this.HeaderLine.ForeColor = System.Drawing.Color.Black;
            this.HeaderLine.LineWidth = 4F;
            this.HeaderLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 218.5096F);
            this.HeaderLine.Name = Strings.StringResolver(57784);
            this.HeaderLine.SizeF = new System.Drawing.SizeF(622.1552F, 7.211548F);
            this.HeaderLine.StylePriority.UseBorderColor = false;
            this.HeaderLine.StylePriority.UseForeColor = false;
            //
            // LocationValue
            //
            this.LocationValue.Font = new DevExpress.Drawing.DXFont(Strings.StringResolver(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.StringResolver(46029), ((byte)(0)))});
            this.LocationValue.LocationFloat = new DevExpress.Utils.PointFloat(136.4584F, 165.2082F);
            this.LocationValue.Name = Strings.StringResolver(57799);
            this.LocationValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.LocationValue.SizeF = new System.Drawing.SizeF(164.5833F, 17.70831F);
            this.LocationValue.StylePriority.UseFont = false;
            //
            // AddressValue
            //
            this.AddressValue.Font = new DevExpress.Drawing.DXFont(Strings.StringResolver(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.StringResolver(46029), ((byte)(0)))});
            this.AddressValue.LocationFloat = new DevExpress.Utils.PointFloat(86.45834F, 147.4999F);
            this.AddressValue.Name = Strings.StringResolver(46756);
            this.AddressValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.AddressValue.SizeF = new System.Drawing.SizeF(214.5834F, 17.70831F);
            this.AddressValue.StylePriority.UseFont = false;
            //
            // NameValue
            //
            this.NameValue.Font = new DevExpress.Drawing.DXFont(Strings.StringResolver(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.StringResolver(46029), ((byte)(0)))});
            this.NameValue.LocationFloat = new DevExpress.Utils.PointFloat(136.4583F, 112.0833F);
            this.NameValue.Name = Strings.StringResolver(57824);
            this.NameValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.NameValue.SizeF = new System.Drawing.SizeF(164.5833F, 17.7083F);
            this.NameValue.StylePriority.UseFont = false;
            //
            // CodeValue
            //
            this.CodeValue.Font = new DevExpress.Drawing.DXFont(Strings.StringResolver(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.StringResolver(46029), ((byte)(0)))});
            this.CodeValue.LocationFloat = new DevExpress.Utils.PointFloat(136.4583F, 129.7916F);
            this.CodeValue.Name = Strings.StringResolver(46894);
            this.CodeValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.CodeValue.SizeF = new System.Drawing.SizeF(164.5834F, 17.70832F);
            this.CodeValue.StylePriority.UseFont = false;
            //
            // DateValue
            //
            this.DateValue.Font = new DevExpress.Drawing.DXFont(Strings.StringResolver(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.StringResolver(46029), ((byte)(0)))});
            this.DateValue.LocationFloat = new DevExpress.Utils.PointFloat(469.0305F, 129.7916F);
            this.DateValue.Name = Strings.StringResolver(15290);
            this.DateValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.DateValue.SizeF = new System.Drawing.SizeF(156.1667F, 17.70833F);
            this.DateValue.StylePriority.UseFont = false;
            //
            // TitleValue
            //
            this.TitleValue.Font = new DevExpress.Drawing.DXFont(Strings.StringResolver(56397), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.StringResolver(46029), ((byte)(0)))});
            this.TitleValue.LocationFloat = new DevExpress.Utils.PointFloat(469.0304F, 112.0833F);
            this.TitleValue.Name = Strings.StringResolver(50141);
            this.TitleValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.TitleValue.SizeF = new System.Drawing.SizeF(156.1667F, 17.7083F);
            this.TitleValue.StylePriority.UseFont = false;
            //
            // LocationCaption
            //
            this.LocationCaption.Font = new DevExpress.Drawing.DXFont(Strings.StringResolver(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.LocationCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 165.2082F);
            this.LocationCaption.Name = Strings.StringResolver(57855);
            this.LocationCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.LocationCaption.SizeF = new System.Drawing.SizeF(136.4583F, 17.70831F);
            this.LocationCaption.StylePriority.UseFont = false;
            this.LocationCaption.Text = Strings.StringResolver(57872);
            //
            // AddressCaption
            //
            this.AddressCaption.Font = new DevExpress.Drawing.DXFont(Strings.StringResolver(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.AddressCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 147.4999F);
            this.AddressCaption.Name = Strings.StringResolver(57746);
            this.AddressCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.AddressCaption.SizeF = new System.Drawing.SizeF(86.45834F, 17.70831F);
            this.AddressCaption.StylePriority.UseFont = false;
            this.AddressCaption.Text = Strings.StringResolver(57763);
            //
            // NameCaption
            //
            this.NameCaption.Font = new DevExpress.Drawing.DXFont(Strings.StringResolver(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.NameCaption.LocationFloat = new DevExpress.Utils.PointFloat(1.041699F, 112.0833F);
            this.NameCaption.Name = Strings.StringResolver(57915);
            this.NameCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.NameCaption.SizeF = new System.Drawing.SizeF(135.4166F, 17.70831F);
            this.NameCaption.StylePriority.UseFont = false;
            this.NameCaption.Text = Strings.StringResolver(57932);
            //
            // CodeCaption
            //
            this.CodeCaption.Font = new DevExpress.Drawing.DXFont(Strings.StringResolver(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.CodeCaption.LocationFloat = new DevExpress.Utils.PointFloat(1.041699F, 129.7916F);
            this.CodeCaption.Name = Strings.StringResolver(57961);
            this.CodeCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.CodeCaption.SizeF = new System.Drawing.SizeF(135.4166F, 17.70832F);
            this.CodeCaption.StylePriority.UseFont = false;
            this.CodeCaption.Text = Strings.StringResolver(11093);
            //
            // DateCaption
            //
            this.DateCaption.Font = new DevExpress.Drawing.DXFont(Strings.StringResolver(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.DateCaption.LocationFloat = new DevExpress.Utils.PointFloat(323.1972F, 129.7916F);
            this.DateCaption.Name = Strings.StringResolver(57978);
            this.DateCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.DateCaption.SizeF = new System.Drawing.SizeF(145.8333F, 17.70831F);
            this.DateCaption.StylePriority.UseFont = false;
            this.DateCaption.Text = Strings.StringResolver(57997);
            //
            // TitleCaption
            //
            this.TitleCaption.Font = new DevExpress.Drawing.DXFont(Strings.StringResolver(56397), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.TitleCaption.LocationFloat = new DevExpress.Utils.PointFloat(323.1971F, 112.0833F);
            this.TitleCaption.Name = Strings.StringResolver(58014);
            this.TitleCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.TitleCaption.SizeF = new System.Drawing.SizeF(145.8333F, 17.70831F);
            this.TitleCaption.StylePriority.UseFont = false;
            this.TitleCaption.Text = Strings.StringResolver(58033);
            //
            // DescriptionValue
            //
            this.DescriptionValue.Font = new DevExpress.Drawing.DXFont(Strings.StringResolver(56397), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.StringResolver(46029), ((byte)(0)))});
            this.DescriptionValue.LocationFloat = new DevExpress.Utils.PointFloat(323.1971F, 10.00002F);
            this.DescriptionValue.Multiline = true;
            this.DescriptionValue.Name = Strings.StringResolver(58064);
            this.DescriptionValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.DescriptionValue.SizeF = new System.Drawing.SizeF(302F, 102.0833F);
            this.DescriptionValue.StylePriority.UseFont = false;
            this.DescriptionValue.StylePriority.UseTextAlignment = false;
            this.DescriptionValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // LogoPicture
            //
            this.LogoPicture.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.LogoPicture.Name = Strings.StringResolver(58089);
            this.LogoPicture.SizeF = new System.Drawing.SizeF(301.0417F, 102.0833F);
            this.LogoPicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            //
            // BottomMarginBand
            //
            this.BottomMarginBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.FooterNoteLabel,
            this.FooterTitleLabel,
            this.PageNumberInfo});
            this.BottomMarginBand.HeightF = 60.83338F;
            this.BottomMarginBand.Name = Strings.StringResolver(58116);
            this.BottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 100F);
            this.BottomMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // FooterNoteLabel
            //
            this.FooterNoteLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.FooterNoteLabel.Font = new DevExpress.Drawing.DXFont(Strings.StringResolver(58141), 8F);
            this.FooterNoteLabel.LocationFloat = new DevExpress.Utils.PointFloat(100F, 42.00007F);
            this.FooterNoteLabel.Name = Strings.StringResolver(58511);
            this.FooterNoteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.FooterNoteLabel.SizeF = new System.Drawing.SizeF(428.5417F, 18.83331F);
            this.FooterNoteLabel.StylePriority.UseBackColor = false;
            this.FooterNoteLabel.StylePriority.UseFont = false;
            this.FooterNoteLabel.StylePriority.UseTextAlignment = false;
            this.FooterNoteLabel.Text = Strings.StringResolver(58191);
            this.FooterNoteLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // FooterTitleLabel
            //
            this.FooterTitleLabel.Font = new DevExpress.Drawing.DXFont(Strings.StringResolver(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.StringResolver(46029), ((byte)(0)))});
            this.FooterTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 9.999974F);
            this.FooterTitleLabel.Name = Strings.StringResolver(58366);
            this.FooterTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.FooterTitleLabel.SizeF = new System.Drawing.SizeF(200F, 22.99999F);
            this.FooterTitleLabel.StylePriority.UseFont = false;
            this.FooterTitleLabel.Text = Strings.StringResolver(58383);
            //
            // PageNumberInfo
            //
            this.PageNumberInfo.Font = new DevExpress.Drawing.DXFont(Strings.StringResolver(56397), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty(Strings.StringResolver(46029), ((byte)(0)))});
            this.PageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(517F, 9.999974F);
            this.PageNumberInfo.Name = Strings.StringResolver(58312);
            this.PageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.PageNumberInfo.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.PageNumberInfo.StylePriority.UseFont = false;
            this.PageNumberInfo.StylePriority.UseTextAlignment = false;
            this.PageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.PageNumberInfo.TextFormatString = Strings.StringResolver(58335);
            //
            // PhotoPageReport
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMarginBand,
            this.BottomMarginBand});
            this.Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 225.7211F, 60.83338F);
            this.PageHeightF = 1169.291F;
            this.PageWidthF = 826.7717F;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = Strings.StringResolver(58481);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand;
        private DevExpress.XtraReports.UI.XRLine HeaderLine;
        public DevExpress.XtraReports.UI.XRLabel LocationValue;
        public DevExpress.XtraReports.UI.XRLabel AddressValue;
        public DevExpress.XtraReports.UI.XRLabel NameValue;
        public DevExpress.XtraReports.UI.XRLabel CodeValue;
        public DevExpress.XtraReports.UI.XRLabel DateValue;
        public DevExpress.XtraReports.UI.XRLabel TitleValue;
        public DevExpress.XtraReports.UI.XRLabel LocationCaption;
        public DevExpress.XtraReports.UI.XRLabel AddressCaption;
        public DevExpress.XtraReports.UI.XRLabel NameCaption;
        public DevExpress.XtraReports.UI.XRLabel CodeCaption;
        public DevExpress.XtraReports.UI.XRLabel DateCaption;
        public DevExpress.XtraReports.UI.XRLabel TitleCaption;
        public DevExpress.XtraReports.UI.XRLabel DescriptionValue;
        public DevExpress.XtraReports.UI.XRPictureBox LogoPicture;
        public DevExpress.XtraReports.UI.XRLabel FooterTitleLabel;
        public DevExpress.XtraReports.UI.XRPageInfo PageNumberInfo;
        public DevExpress.XtraReports.UI.XRPictureBox PhotoPicture;
        public DevExpress.XtraReports.UI.XRLabel PhotoCaptionHeading;
        public DevExpress.XtraReports.UI.XRLabel PhotoCaptionValue;
        private DevExpress.XtraReports.UI.XRPageBreak PageBreak;
        private DevExpress.XtraReports.UI.XRLabel FooterNoteLabel;
    }
}
