/*
 * Shows the RALVITRA points and drops held in the dsPoints dataset, and handles the main form's
 * menus and start-up. Three controls are kept in step by one handler: the drop scroll bar, the
 * point combo and the drop combo. Each branch reads the point row, its child drop rows through the
 * "parent2Child" relation, and the chosen drop row. It then fills the text fields through
 * updateControls and redraws the charts. Other handlers open the current file in Form4, print an
 * image of the form, recompute surface modulus from edited inputs and export RALVITRAHistory to
 * CSV. Form1_Load checks the licence first and enables ribbon buttons by its status and features.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Management;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using System.Dynamic;
using LogicNP.CryptoLicensing;


namespace ZalmeLia
{
    public partial class Form1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void updateControls(int ptval, int dropval, DataTable dt, DataTable dtDrops)
        {
            pavementDescription.Text = dt.Rows[ptval]["Pavement Description"].ToString();
            remarksTxt.Text = dt.Rows[ptval]["Remarks"].ToString();
            primaLongitude.Text = dt.Rows[ptval]["Longitude"].ToString();
            primaLatitude.Text = dt.Rows[ptval]["Latitude"].ToString();
            primaAltitude.Text = dt.Rows[ptval]["Altitude [m]"].ToString();
            primaChainage.Text = dt.Rows[ptval]["Chainage [m]"].ToString();
            airTemperature.Text = dtDrops.Rows[dropval]["Temperature"].ToString();
            surfaceTempTxt.Text = dtDrops.Rows[dropval]["SurfaceTemperature"].ToString();
            primaDate.Text = dtDrops.Rows[dropval]["Date"].ToString();
            primaTime.Text = dtDrops.Rows[dropval]["Time"].ToString();
            ralvitraSerialNoTxt.Text = dtDrops.Rows[dropval]["RALVITRA SerialNo"].ToString();
            // Load keeps one decimal, so 40.26 shows as 40.3. Applied stress below is shown
            // unrounded, while modulus and deflection are rounded to whole numbers.
            primaForce.Text = Convert.ToString(Math.Round(Convert.ToDouble(dtDrops.Rows[dropval]["Load [kN]"]), 1));
            pulseTime.Text = dtDrops.Rows[dropval]["Pulse Time"].ToString();
            plateRadius.Text = dtDrops.Rows[dropval]["Plate Radius"].ToString();
            primaStress.Text = Convert.ToString(Convert.ToDouble(dtDrops.Rows[dropval]["Applied Stress [kPa]"]));
            surfaceModulus.Text = Convert.ToString(Math.Round(Convert.ToDouble(dtDrops.Rows[dropval]["Surface Modulus [MPa]"])));
            primaDeflection.Text = Convert.ToString(Math.Round(Convert.ToDouble(dtDrops.Rows[dropval]["Peak Deflection [microns]"])));
            poissonsRatio.Text = dtDrops.Rows[dropval]["Poissons Ratio"].ToString();
            ralvitraOffsetTxt.Text = dtDrops.Rows[dropval]["Offset Deflection"].ToString();
            ralvitraEnergyTxt.Text = dtDrops.Rows[dropval]["Energy"].ToString();
            moisureTxt.Text = dtDrops.Rows[dropval]["Moisture"].ToString();
            samplingFreqTxt.Text = dtDrops.Rows[dropval]["Sampling Frequency"].ToString();
        }
        #region Form Events

        /// <summary>
        /// Needs currentDirectory to be set, which marks that files have been loaded. The check
        /// lowercases the name, so both "FW2" and "fw2" endings open as plain text. Any other file
        /// is opened as an OpenXml spreadsheet.
        /// </summary>
        private void viewPrimafile_Click(object sender, EventArgs e)
        {
            string filename = ralvitraFilename.Text.ToLower();
            if (currentDirectory.Text.Length == 0)
            {
                MessageBox.Show("No Prima Files have been loaded", "Warning!!", MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
            }
            else if (filename.EndsWith("fw2"))
            {
                Form4 frm = new Form4(currentDirectory.Text, ralvitraFilename.Text);
                // Changes the working directory for the whole process, so relative paths used
                // elsewhere later resolve against the data folder.
                Directory.SetCurrentDirectory(currentDirectory.Text);
                frm.Show();
                // The text view hides dockPanel2 and the spreadsheet view hides dockPanel1. Each
                // view keeps only the panel that fits its content.
                frm.dockPanel2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                frm.richEditControl1.LoadDocument(currentDirectory.Text + "\\" + ralvitraFilename.Text, DevExpress.XtraRichEdit.DocumentFormat.PlainText);
                frm.richEditControl1.Focus();
            }
            else
            {
                Form4 frm = new Form4(currentDirectory.Text, ralvitraFilename.Text);
                // This branch reads from newFile, not from ralvitraFilename. The stream closes when the
                // using block ends, so loading has to finish inside it.
                using (FileStream fStream = new FileStream(newFile.FullName, FileMode.Open))
                {
                    frm.spreadsheetControl1.LoadDocument(fStream, DevExpress.Spreadsheet.DocumentFormat.OpenXml);
                }
                frm.Show();
                frm.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }

        /// <summary>
        /// The scroll bar, the point combo and the drop combo all use this handler, and sender
        /// picks the branch. Any sender that is not the scroll bar or the point combo is treated as
        /// the drop combo.
        /// </summary>
        private void hScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            if (sender == this.hScrollBar1)
            {
                // Detached so that setting the combos' SelectedIndex below does not send this
                // handler back into the combo branches. They are attached again at the end of this
                // branch. Removing with a new EventHandler works because delegates with the same
                // target and method compare equal.
                this.pointComboBox.SelectedIndexChanged -= new System.EventHandler(this.hScrollBar1_ValueChanged);
                this.dropComboBox.SelectedIndexChanged -= new System.EventHandler(this.hScrollBar1_ValueChanged);
                int scrollval = this.hScrollBar1.Value;
                // The scroll bar is 0-based and the label is 1-based, so scroll value 0 shows drop
                // "1".
                currentDrop.Text = (scrollval + 1).ToString();
                tablesCol = dsPoints.Tables;
                dtDrops = tablesCol["RALVITRADrops"];
                dt = tablesCol["RALVITRAPoints"];
                // The scroll bar value is used as a row index into RALVITRADrops, so the scroll
                // positions follow the table's row order.
                string ptIDstr = dtDrops.Rows[scrollval]["PointID"].ToString();
                string dropname = dtDrops.Rows[scrollval]["Drop"].ToString();
                string dropidstr = (dtDrops.Rows[scrollval]["DropID"]).ToString();
                // The drop list and the per-point chart are rebuilt only when the point changes.
                // previousPt is updated at the end of this branch.
                if (Convert.ToInt16(ptIDstr) != previousPt)
                {
                    // PointID is 1-based and RALVITRAPoints rows are taken to be in PointID order, so
                    // PointID 3 maps to row 2.
                    parentRow = dt.Rows[Convert.ToInt16(ptIDstr) - 1];
                    relDropsPerPoint = dsPoints.Relations["parent2Child"];
                    childRows = parentRow.GetChildRows(relDropsPerPoint);
                    dropComboBox.Properties.Items.Clear();
                    foreach (DataRow rw in childRows)
                    {
                        dropComboBox.Properties.Items.Add(rw["Drop"]);
                    }
                    createChart2(childRows, dsPoints);

                }
                pointComboBox.SelectedIndex = Convert.ToInt16(ptIDstr) - 1;
                int dropindex = 0;
                // Finds the drop's position in the combo by matching its name. If no name matches,
                // the first entry is selected. If names repeat, the last match wins.
                for (int i = 0; i < dropComboBox.Properties.Items.Count; i++)
                {
                    if (dropComboBox.Properties.Items[i].ToString() == dropname)
                    { dropindex = i; }
                }
                dropComboBox.SelectedIndex = Convert.ToInt16(dropindex);
                // scrollval serves as the drop row here, the same index that was used to read
                // PointID and Drop above.
                updateControls(Convert.ToInt16(ptIDstr) - 1, scrollval, dt, dtDrops);
                // DropID is passed here, while the combo branches pass the scroll bar value. Those
                // branches set that value from DropID, so all three branches use DropID as the
                // drop's row index.
                createChart(Convert.ToInt16(dropidstr), dsPoints);
                createChart3(Convert.ToInt16(dropidstr), dsPoints);
                this.pointComboBox.SelectedIndexChanged += new System.EventHandler(this.hScrollBar1_ValueChanged);
                this.dropComboBox.SelectedIndexChanged += new System.EventHandler(this.hScrollBar1_ValueChanged);
                previousPt = Convert.ToInt16(ptIDstr);
            }
            else if (sender == this.pointComboBox)
            {
                // The combo's selected index is used directly as a row of RALVITRAPoints.
                int pointIndex = pointComboBox.SelectedIndex;
                tablesCol = dsPoints.Tables;
                dt = tablesCol["RALVITRAPoints"];
                dtDrops = tablesCol["RALVITRADrops"];
                parentRow = dt.Rows[pointIndex];
                relDropsPerPoint = dsPoints.Relations["parent2Child"];
                childRows = parentRow.GetChildRows(relDropsPerPoint);
                this.dropComboBox.Properties.Items.Clear();
                int dItem;               
                foreach (DataRow rw in childRows)
                {
                    dItem = this.dropComboBox.Properties.Items.Count; // Count to ensure the first drop is displayed
                    if (dItem == 0)
                    {
                        int dropIndx = Convert.ToInt16(rw["DropID"]);
                        // Detached before Value is set, so the change does not run the scroll bar
                        // branch. It is attached again at the end of this branch.
                        hScrollBar1.ValueChanged -= new System.EventHandler(this.hScrollBar1_ValueChanged);
                        // Scroll position and DropID share one index space, so the point's first
                        // drop becomes the scroll position and the drop row shown.
                        hScrollBar1.Value = Convert.ToInt16(rw["DropID"]);
                        currentDrop.Text = (Convert.ToInt16(rw["DropID"]) + 1).ToString();
                        updateControls(pointIndex, dropIndx, dt, dtDrops);
                    }
                    this.dropComboBox.Properties.Items.Add(rw["Drop"]);
                    dropComboBox.SelectedIndex = 0;
                }
                int dropCount = this.dropComboBox.Properties.Items.Count;
                // A point with no drops moves the selection to the next point, if there is one.
                // Setting SelectedIndex raises SelectedIndexChanged, so this handler runs again
                // for that point.
                if (dropCount == 0)
                {
                    MessageBox.Show("There is no Drop information at point 1 - The software automatically displays the next drop information", "Warning", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                    int selectPtIndex = pointComboBox.SelectedIndex;
                    // On the last point there is no next row, so the selection stays and no
                    // further move happens.
                    if (selectPtIndex + 1 < dt.Rows.Count)
                        pointComboBox.SelectedIndex = selectPtIndex + 1;
                }
                else
                { this.dropComboBox.SelectedIndex = 0; }
                // The charts are redrawn even when the point has no drops, using whatever the
                // scroll bar value is at that moment.
                createChart(this.hScrollBar1.Value, dsPoints);
                createChart2(childRows, dsPoints);
                createChart3(this.hScrollBar1.Value, dsPoints);
                this.hScrollBar1.ValueChanged += new System.EventHandler(this.hScrollBar1_ValueChanged);
            }
            else
            {
                // The drop combo's index is a position among this point's child rows. That row's
                // DropID then gives both the scroll position and the drop row. For example,
                // choosing the second drop of a point whose drops have DropIDs 6 and 7 sets the
                // scroll bar to 7 and shows drop "8".
                int selectDrop = dropComboBox.SelectedIndex;
                int pointIndex = pointComboBox.SelectedIndex;
                tablesCol = dsPoints.Tables;
                dt = tablesCol["RALVITRAPoints"];
                dtDrops = tablesCol["RALVITRADrops"];
                parentRow = dt.Rows[pointIndex];
                relDropsPerPoint = dsPoints.Relations["parent2Child"];
                childRows = parentRow.GetChildRows(relDropsPerPoint);
                hScrollBar1.Value = Convert.ToInt16(childRows[selectDrop]["DropID"]);
                currentDrop.Text = (Convert.ToInt16(childRows[selectDrop]["DropID"]) + 1).ToString();
                updateControls(pointIndex, Convert.ToInt16(childRows[selectDrop]["DropID"]), dt, dtDrops);
                createChart(this.hScrollBar1.Value, dsPoints);
                createChart3(this.hScrollBar1.Value, dsPoints);
            }
        }

        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The preview renders TmpPrntPicDoc, so what it shows comes from the PrintPage handler
            // below.
            PrintPreviewDialog preview = new PrintPreviewDialog();
            preview.Document = TmpPrntPicDoc;
            preview.ShowDialog(this);
        }

        /// <summary>
        /// Draws the whole form, captured by DrawToBitmap at its pixel size, onto the page. The
        /// image starts 150 units from the top-left corner and is stretched to the paper width and
        /// half the paper height. On A4 (827 by 1169 hundredths of an inch) the target is 827 by
        /// 584.
        /// </summary>
        private void TmpPrntPicDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Bitmap bmp = new Bitmap(this.Width, this.Height);
            RectangleF sourceRect = new Rectangle(0, 0, this.Width, this.Height);
            DrawToBitmap(bmp, new Rectangle(0, 0, this.Width, this.Height));

            float ratio = (float)bmp.Height / (float)bmp.Width;
            int width = e.PageSettings.PaperSize.Width;
            int height = e.PageSettings.PaperSize.Height;
            RectangleF destRect = new Rectangle(150, 150, width, height/2);
            e.Graphics.DrawImage(bmp, destRect, sourceRect, GraphicsUnit.Pixel);
        }

        private void printtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The printer and settings picked in the dialog apply to the same TmpPrntPicDoc, and
            // nothing is printed on Cancel.
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = TmpPrntPicDoc;
            if (printDialog.ShowDialog(this) == DialogResult.OK)
                TmpPrntPicDoc.Print();
        }

        /// <summary>
        /// Recalculates the current drop's surface modulus with the edited plate radius and
        /// Poisson's ratio, and keeps both for the report.
        /// </summary>
        private void updateFileButton_Click(object sender, EventArgs e)
        {
            // Both inputs are parsed with the current culture, and text that is not a number
            // throws FormatException.
            radius = Convert.ToDouble(plateRadius.Text);
            poissRatio = Convert.ToDouble(poissonsRatio.Text);
            // The scroll bar value is the current drop's row in RALVITRADrops.
            force = Convert.ToDouble(dtDrops.Rows[hScrollBar1.Value]["Load [kN]"]);
            peakDefl = Convert.ToDouble(dtDrops.Rows[hScrollBar1.Value]["Peak Deflection [microns]"]);
            // With the radius in mm the area is in mm². A 150 mm radius gives about 70686 mm², and
            // 40 kN then gives about 565.9 kPa.
            area = Math.PI * radius * radius;
            // kN over mm² to kPa, as the .dynz loader does.
            appliedStress = force / area * 1000000;
            // Using the example above with ratio 0.35 and a 400 micron peak deflection: 2 × 0.8775
            // × 150 × 565.9 / 400 ≈ 372. kPa times mm over microns comes out in MPa. A zero
            // deflection gives Infinity. Only the fields and the text box change; the dataset row
            // keeps its stored modulus.
            surModulus = Math.Round(2.0 * (1.0 - poissRatio * poissRatio) * radius * appliedStress / peakDefl, 0);
            surfaceModulus.Text = surModulus.ToString();
        }

        private void exportTimeHistory_Click(object sender, EventArgs e)
        {
            // Writes RALVITRAHistory as comma-separated text: one header line of column names,
            // then one line per row.
            tablesCol = dsPoints.Tables;
            dtHistory = tablesCol["RALVITRAHistory"];
            string currentDir = currentDirectory.Text;
            SaveFileDialog dlg = new SaveFileDialog();         
            dlg.Filter = "CSV File|*.csv";
            dlg.Title = "Save Hiory File as CSV";
            var result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {               
                if (dlg.FileName != "")
                {
                    // Creates the file or overwrites an existing one. Close flushes the buffered
                    // text to disk.
                    StreamWriter sw = new StreamWriter(dlg.FileName);
                    int iColCount = dtHistory.Columns.Count;
                    for (int i = 0; i < iColCount; i++)
                    {
                        sw.Write(dtHistory.Columns[i]);
                        if (i < iColCount - 1)
                        { sw.Write(","); }
                    }
                    sw.Write(sw.NewLine);
                    foreach (DataRow dr in dtHistory.Rows)
                    {
                        for (int i = 0; i < iColCount; i++)
                        {
                            // DBNull cells are written as empty fields, so each line keeps the
                            // same number of separators. Values are written without quotes.
                            if (!Convert.IsDBNull(dr[i]))
                                sw.Write(dr[i].ToString());
                            if (i < iColCount - 1)
                            { sw.Write(","); }
                        }
                        sw.Write(sw.NewLine);
                    }
                    sw.Close();
                }
                MessageBox.Show("File: " + dlg.FileName.ToString() + " successfully exported", "Exported CSV File",MessageBoxButtons.OK,MessageBoxIcon.Information);

            }
        }
        private void licenceAuthorisationToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void chartControl2_ObjectHotTracked(object sender, HotTrackEventArgs e)
        {
            // Only series points give a hint; hovering anything else hides it.
            SeriesPoint point = e.AdditionalObject as SeriesPoint;
            if (point != null)
            {
                string argument = point.Argument;
                // The point's argument is the applied stress and its first value is the surface
                // modulus, rounded to a whole number. The stress goes to yaxisTxt and the modulus
                // to xaxisTxt.
                string svalue = Math.Round(point.Values[0]).ToString();
                string toolTip = "Applied Stress = " + argument + "kPa" + "\r\n" + "Surface Modulus = " + svalue + "MPa";
                toolTipController1.ShowHint(toolTip);
                yaxisTxt.Text = argument;
                xaxisTxt.Text = svalue;
            }
            else
                toolTipController1.HideHint();

        }

        private void chartControl1_ObjectHotTracked(object sender, HotTrackEventArgs e)
        {
        }

        private void DrawPoint(ChartHitInfo chi)
        {
        }
        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Loads the licence from local machine storage, checked with ValidationKey. If loading
            // fails, Form5 opens modally to collect user details. That dialog shows this machine's
            // code, highlights the name and email fields, and keeps licence-code entry disabled.
            license = new LogicNP.CryptoLicensing.CryptoLicense();
            // show a dialog if the license is missing or invalid
            license.ValidationKey = ValidationKey;
            license.StorageMode = LogicNP.CryptoLicensing.LicenseStorageMode.LocalMachine;
            if (!license.Load())
            {
                localMachineCode = license.GetLocalMachineCodeAsString();
                Form5 frm2 = new Form5(license);
                frm2.licExpiryLbl.Visible = false;
                frm2.licenceExpiryDate.Visible = false;
                frm2.machineCodeRichTxt.Text = localMachineCode;
                frm2.companyNameTxtBox.BackColor = Color.Yellow;
                frm2.customerNameTxtBox.BackColor = Color.Yellow;
                frm2.emailTxtbox.BackColor = Color.Yellow;
                frm2.licenceLabel.Text = "Enter User Details";
                frm2.upgradeToFull.Enabled = false;
                frm2.InsertCodeLbl.Enabled = false;
                frm2.licenceCodeTxtBox.Enabled = false;
                frm2.licenceCodeTxtBox.BackColor = Control.DefaultBackColor;
                frm2.ShowDialog();
            }

            // The result decides the path: false ends the session here, and true continues to the
            // machine and status checks.
            bool eval = license.ShowEvaluationInfoDialog(
              "ZalmeLia", "http://www.bridarex.example/pricing.htm"
            );
            if (!eval)
            {
                // When the licence has a usage-day limit, only this form is closed. Otherwise the
                // whole application is told to exit.
                if (license.HasMaxUsageDays)
                {
                    MessageBox.Show(this, "Thank you for using the Evaluation Copy",
                    "ZalmeLia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                else
                {
                    MessageBox.Show(this, "Your evaluation has expired.",
                    "ZalmeLia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.Exit();
                }
            }
            else
            {
                // The machine code stored in the licence must equal this computer's code. On a
                // mismatch the licence is removed from storage before exiting.
                checkLicenceLocalMachineCode = license.MachineCodeAsString;
                localMachineCode = license.GetLocalMachineCodeAsString();
                if (checkLicenceLocalMachineCode != localMachineCode)
                {
                    MessageBox.Show("The licence is not compatible with this computer.  Please contact the software supplier! ", "ZalmeLia",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    license.Remove();
                    Application.Exit();
                }

                LogicNP.CryptoLicensing.LicenseStatus licenseStatus = license.Status;
                licenceStatusInfo = licenseStatus.ToString();

                if (license.DetectDateRollback) // User is trying something with date rollback
                {
                    // The status is compared as the enum's text, so combined flags match only in
                    // the exact comma-separated form listed here.
                    if (licenceStatusInfo == "DateRollbackDetected" || licenceStatusInfo == "EvaluationlTampered" || licenceStatusInfo == "EvaluationlTampered, DateRollbackDetected")
                    {
                        MessageBox.Show("Error Code E18. Please contact the software supplier! ", "ZalmeLia",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        xtraScrollableControl2.Enabled = false;
                        openBarButton.Enabled = false;
                        viewFileButn.Enabled = false;
                        genReportBarButton.Enabled = false;
                        updateMapButn.Enabled = false;
                        toolsRibbonPageGroup.Enabled = false;
                    }
                }
                if (license.IsEvaluationLicense()) // This is an Evaluation License
                {
                    // An evaluation licence allows browsing and the data loaders, but keeps
                    // reports, map update, export and the FWD button off.
                    xtraScrollableControl2.Enabled = true;
                    openBarButton.Enabled = true;
                    viewFileButn.Enabled = true;
                    dynatestExcelButton.Enabled = true;
                    dynatestRALVITRAButton.Enabled = true;
                    mindynLoadButn.Enabled = true;
                    genReportBarButton.Enabled = false;
                    updateMapButn.Enabled = false;
                    exportBarButton.Enabled = false;
                    FWDBarButton.Enabled = false;
                    toolsRibbonPageGroup.Enabled = true;
                    MessageBox.Show("Evaluation Version Restriction:\n " + " The software will not generate output reports", "ZalmeLia",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                else if (licenseStatus.ToString() == "Valid")  // This is a full licence!
                {
                    xtraScrollableControl2.Enabled = true;
                    openBarButton.Enabled = true;
                    viewFileButn.Enabled = true;
                    genReportBarButton.Enabled = false;
                    updateMapButn.Enabled = false;
                    exportBarButton.Enabled = false;
                    dynatestRALVITRAButton.Enabled = true;
                    mindynLoadButn.Enabled = true;
                    dynatestExcelButton.Enabled = true;
                    mindynLoadButn.Enabled = true;
                    // FWDBarButton is enabled when feature 4 or feature 3 is present. With
                    // neither, it stays disabled.
                    bool haveEnterpriseFeature = license.IsFeaturePresentEx(3);
                    bool haveProFeature = license.IsFeaturePresentEx(4);
                    if (haveProFeature)
                    {
                        FWDBarButton.Enabled = true;
                    }
                    else
                    {
                       FWDBarButton.Enabled = false;
                    }
                    if (haveEnterpriseFeature)
                    {
                        FWDBarButton.Enabled = true;
                    }
                    toolsRibbonPageGroup.Enabled = true;
                    XtraUserControl3 uc = new XtraUserControl3();
                    System.DateTime _sDt = license.DateExpires;
                    System.DateTime _eDt = System.DateTime.Now;
                    // Days left are expiry minus now, and the cast truncates them, so 12.7 days
                    // shows as 12. Past expiry dates also give a value of 30 or less.
                    System.TimeSpan diffResult = _sDt - _eDt;
                    if (diffResult.TotalDays <= 30)
                    {
                        uc.expireWarninglabel.Text = "Your subscription for ZalmeLia Software will expire in " + ((int)diffResult.TotalDays).ToString() + " days, after this point you will no longer be able to use your software until the subscription is renewed. If you would like to continue to use the software after expiry, please send an email to support@bridarex.example to arrange the renewal of your licence subscription.";
                        XtraDialog.Show(uc, "ZalmeLia - Licence Expiry Warning", MessageBoxButtons.OKCancel);
                        // The return ends the handler here, so in this case the licence is not
                        // disposed and dockPanel6 keeps its visibility.
                        return;
                    }
                }
                else // This is an expired licence!
                {
                    // An expired or tampered licence disables file opening, viewing, reports, map
                    // update and the tools group. The message depends on whether the status text
                    // shows tampering.
                    xtraScrollableControl2.Enabled = false;
                    openBarButton.Enabled = false;
                    viewFileButn.Enabled = false;
                    genReportBarButton.Enabled = false;
                    updateMapButn.Enabled = false;
                    toolsRibbonPageGroup.Enabled = false;
                    if (licenceStatusInfo == "DateRollbackDetected" || licenceStatusInfo == "EvaluationlTampered" || licenceStatusInfo == "EvaluationlTampered, DateRollbackDetected")
                    { MessageBox.Show("Please contact the software supplier! ", "ZalmeLia",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                    else
                    { MessageBox.Show("The licence has expired.  Please contact the software supplier! ", "ZalmeLia",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

            // The licence object is used only during start-up and is released here once the checks
            // are done.
            license.Dispose();
            dockPanel6.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }
        private void fWDAnalyserToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void generateReportToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void exportTimeHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        #endregion Form Events
    }

}
