/*
 * Prints one photo per detail row: the constructor keeps a DataSet, and before the photo box
 * prints, the handler turns a one-based index from the current row into a row of a named table,
 * loads the image from that row's file path, sets the caption and rotates the image when a flag
 * column says so.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace Reports
{
    /// <summary>
    /// 照片页报告 - 每页打印一张照片及其说明
    /// </summary>
    public partial class PhotoPageReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DataSet photoData;

        public PhotoPageReport(DataSet photoData)
        {
            InitializeComponent();
            this.photoData = photoData;
        }

        /// <summary>
        /// 打印前载入当前照片、说明，并按需旋转
        /// </summary>
        private void PhotoPicture_BeforePrint(object sender, CancelEventArgs e)
        {
            // The column value is one-based, so 3 selects Rows[2]; values outside the Int16 range
            // make Convert throw.
            int photoIndex = Convert.ToInt16(GetCurrentColumnValue(Strings.StringResolver(31869))) - 1;
            DataRow photoRow = photoData.Tables[Strings.StringResolver(32409)].Rows[photoIndex];

            this.PhotoPicture.Image = Image.FromFile(photoRow[Strings.StringResolver(31895)].ToString());
            this.PhotoPicture.Sizing = ImageSizeMode.ZoomImage;

            // 照片说明
            this.PhotoCaptionValue.Text = photoRow[Strings.StringResolver(31922)].ToString();

            // The comparison with bool.TrueString ("True") is ordinal and case-sensitive, so
            // "true" or "1" leave the photo unrotated.
            if (photoRow[Strings.StringResolver(31947)].ToString() == bool.TrueString)
            {
                // This turns the loaded image a quarter turn clockwise in place.
                this.PhotoPicture.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
        }
    }
}
