/*
 * Builds a multi-part report package from the form's current field values, its dataset and its
 * optional photo source, then shows the result in a ribbon print preview. Form flags decide which
 * parts are built. The optional parts are a photo page from sourceData, one of eight results
 * report variants chosen by allowEdit, allowExport, showLegend and autoRefresh, and a map page
 * exported from mapControl; a summary page and a sales chart report are built on every run. Each
 * part is rendered with CreateDocument, and its pages are then appended to the summary report in a
 * fixed order, so the summary report becomes the single document that is previewed. The merge step
 * repeats the build step's flag tests, so the two must stay in step: a merge condition that is not
 * matched by a build condition reads a report field that this call did not fill. Any exception
 * closes the wait form if it is visible and shows the exception message.
 */
namespace Reports
{
    public partial class ChartForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// With these attributes the debugger treats the handler as non-user code and steps over
        /// it, so stepping into it from a caller does not stop inside the body.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        void GenerateReportPackage(object sender, System.EventArgs e)
        {
            try
            {
                // The wait form opens before any report work starts. On success it is closed just
                // before the preview is built; on failure the catch closes it if it is still
                // visible.
                splashScreenManager.ShowWaitForm();
                // Both tables are stored in form fields. The detailTable key is the same key that
                // every Rows[...] lookup below uses through ActiveDataSet.Tables. A name that is
                // not in the dataset yields null from the DataTableCollection indexer, and the
                // first later indexing of that table throws into the catch.
                pagesTable = ActiveDataSet.Tables[Strings.Get(520)];
                detailTable = ActiveDataSet.Tables[Strings.Get(539)];
                // This local hides the field of the same name. From here on, including the merge
                // chain, every showGrid test uses the combined value, so a null sourceData behaves
                // exactly like a cleared showGrid field.
                bool showGrid = this.showGrid && sourceData != null;
                // The photo page is built only when showGrid is set and sourceData is non-null.
                // The merge step further down checks this combined showGrid before appending
                // photoPageReport.Pages.
                if (showGrid)
                {
                    if (sourceData != null)
                    {
                        // The photo page is kept in a form field, so the merge step can reach it.
                        // sourceData is passed to the constructor and is also set as the report's
                        // DataSource below.
                        photoPageReport
                            = new PhotoPageReport(
                                  sourceData
                              );
                        // The header block repeats the pattern used by every report in this
                        // handler: the thumbnail as the logo, then the texts of the min, average,
                        // total, filter and start date boxes, and the notes memo. Only the target
                        // control names differ from report to report.
                        photoPageReport.LogoPicture.Image = thumbnailPicture.Image;
                        photoPageReport.NameValue.Text = minValueTextBox.Text;
                        photoPageReport.CodeValue.Text = averageTextBox.Text;
                        photoPageReport.TitleValue.Text = totalTextBox.Text;
                        photoPageReport.LocationValue.Text = filterTextBox.Text;
                        photoPageReport.DateValue.Text = startDateTextBox.Text;
                        photoPageReport.DescriptionValue.Text = notesMemo.Text;
                        // The cell is read from the second row of the detail table and cast to
                        // string. A table with fewer than two rows throws
                        // IndexOutOfRangeException, and a DBNull or non-string cell throws
                        // InvalidCastException. Either one abandons the whole package through the
                        // catch. Every other Rows[1] lookup in this handler has the same
                        // precondition.
                        photoPageReport.AddressValue.Text = (string)ActiveDataSet.Tables[Strings.Get(539)].Rows[1][Strings.Get(1211)];
                        photoPageReport.DataSource = sourceData;
                        string photoFormat = Strings.Get(44043);
                        // This binding ties a property of the caption heading to a data member of
                        // sourceData and applies photoFormat when the page renders. It must be
                        // added before CreateDocument, because bindings are evaluated only while
                        // the document is generated.
                        DevExpress.XtraReports.UI.XRBinding photoBinding = new DevExpress.XtraReports.UI.XRBinding(Strings.Get(44066), sourceData, Strings.Get(44075), photoFormat);
                        photoPageReport.PhotoCaptionHeading.DataBindings.Add(photoBinding);
                        // CreateDocument renders the report now, which fills its Pages collection.
                        // The merge step copies those pages later, so a report that was never
                        // rendered would contribute no pages.
                        photoPageReport.CreateDocument();
                    }
                }
                // Exactly one results report variant is built, and only when allowEdit is set and
                // ActiveDataSet is non-null. The variants map as follows: allowExport with
                // showLegend gives analysisReport, or complianceReport4 under autoRefresh;
                // allowExport without showLegend gives complianceReport2, or resultsReport under
                // autoRefresh; showLegend without allowExport gives thresholdReport, or
                // complianceReport3 under autoRefresh; neither flag gives complianceReport, or
                // complianceReport5 under autoRefresh. For example, allowExport false, showLegend
                // true and autoRefresh false builds thresholdReport.
                if (allowEdit)
                {
                    if (ActiveDataSet != null)
                    {
                        if (allowExport)
                        {
                            if (showLegend)
                            {
                                if (!autoRefresh)
                                {
                                    // Each variant constructor takes the whole dataset plus the
                                    // end date text. The same end date text is also written into
                                    // one of the report's right-hand value labels.
                                    analysisReport
                                        = new AnalysisReport(
                                              ActiveDataSet,
                                              endDateTextBox.Text
                                          );
                                    analysisReport.LogoPicture.Image = thumbnailPicture.Image;
                                    analysisReport.DetailValueOne.Text = minValueTextBox.Text;
                                    analysisReport.DetailValueTwo.Text = averageTextBox.Text;
                                    analysisReport.DetailValueThree.Text = totalTextBox.Text;
                                    analysisReport.DetailValueFour.Text = filterTextBox.Text;
                                    analysisReport.DetailValueFive.Text = startDateTextBox.Text;
                                    analysisReport.DescriptionLabel.Text = notesMemo.Text;
                                    analysisReport.MetaValueTwo.Text = maxValueTextBox2.Text;
                                    // Under isTrial the form's logo image is placed on a second
                                    // picture control. Every report built in this handler applies
                                    // the same trial rule.
                                    if (isTrial)
                                    {
                                        analysisReport.RightPicture.Image = logoPicture.Image;
                                    }
                                    analysisReport.MetaValueThree.Text = categoryTextBox.Text;
                                    analysisReport.MetaValueFour.Text = endDateTextBox.Text;
                                    // This uses the same second-row lookup in the detail table as
                                    // the photo page, and it carries the same two-row and
                                    // string-cell preconditions.
                                    analysisReport.MetaValueOne.Text = (string)ActiveDataSet.Tables[Strings.Get(539)].Rows[1][Strings.Get(1211)];
                                    analysisReport.CreateDocument();
                                }
                                else
                                {
                                    // This is the autoRefresh counterpart of analysisReport. It
                                    // takes the same inputs and copies the same form fields, and
                                    // only the control names differ.
                                    complianceReport4
                                        = new ComplianceReport4(
                                              ActiveDataSet,
                                              endDateTextBox.Text
                                          );
                                    complianceReport4.LeftImage.Image = thumbnailPicture.Image;
                                    complianceReport4.ValueRow1.Text = minValueTextBox.Text;
                                    complianceReport4.ValueRow2.Text = averageTextBox.Text;
                                    complianceReport4.ValueRow3.Text = totalTextBox.Text;
                                    complianceReport4.ValueRow4.Text = filterTextBox.Text;
                                    complianceReport4.ValueRow5.Text = startDateTextBox.Text;
                                    complianceReport4.DescriptionLabel.Text = notesMemo.Text;
                                    complianceReport4.RightValue2.Text = maxValueTextBox2.Text;
                                    if (isTrial)
                                    {
                                        complianceReport4.RightImage.Image = logoPicture.Image;
                                    }
                                    complianceReport4.RightValue3.Text = categoryTextBox.Text;
                                    complianceReport4.RightValue4.Text = endDateTextBox.Text;
                                    complianceReport4.RightValue1.Text = (string)ActiveDataSet.Tables[Strings.Get(539)].Rows[1][Strings.Get(1211)];
                                    complianceReport4.CreateDocument();
                                }
                            }
                            else
                            {
                                if (!autoRefresh)
                                {
                                    // This variant is used when allowExport is set, showLegend is
                                    // clear and autoRefresh is off. The merge step looks for it
                                    // under exactly those flags.
                                    complianceReport2
                                        = new ComplianceReport2(
                                              ActiveDataSet,
                                              endDateTextBox.Text
                                          );
                                    complianceReport2.LeftPictureBox.Image = thumbnailPicture.Image;
                                    complianceReport2.ValueRow1Label.Text = minValueTextBox.Text;
                                    complianceReport2.ValueRow2Label.Text = averageTextBox.Text;
                                    complianceReport2.ValueRow3Label.Text = totalTextBox.Text;
                                    complianceReport2.ValueRow4Label.Text = filterTextBox.Text;
                                    complianceReport2.ValueRow5Label.Text = startDateTextBox.Text;
                                    complianceReport2.NotesLabel.Text = notesMemo.Text;
                                    complianceReport2.FarRightRow2Label.Text = maxValueTextBox2.Text;
                                    if (isTrial)
                                    {
                                        complianceReport2.RightPictureBox.Image = logoPicture.Image;
                                    }
                                    complianceReport2.FarRightRow3Label.Text = categoryTextBox.Text;
                                    complianceReport2.FarRightRow4Label.Text = endDateTextBox.Text;
                                    complianceReport2.MiddleRow1Label.Text = (string)ActiveDataSet.Tables[Strings.Get(539)].Rows[1][Strings.Get(1211)];
                                    complianceReport2.CreateDocument();
                                }
                                else
                                {
                                    // This is the autoRefresh counterpart of complianceReport2,
                                    // and it fills the same set of form fields.
                                    resultsReport
                                        = new ResultsReport(
                                              ActiveDataSet,
                                              endDateTextBox.Text
                                          );
                                    resultsReport.LeftPictureBox.Image = thumbnailPicture.Image;
                                    resultsReport.ReferenceValueLabel.Text = minValueTextBox.Text;
                                    resultsReport.CodeValueLabel.Text = averageTextBox.Text;
                                    resultsReport.StatusValueLabel.Text = totalTextBox.Text;
                                    resultsReport.OwnerValueLabel.Text = filterTextBox.Text;
                                    resultsReport.DateValueLabel.Text = startDateTextBox.Text;
                                    resultsReport.NoteLabel.Text = notesMemo.Text;
                                    resultsReport.RevisionValueLabel.Text = maxValueTextBox2.Text;
                                    if (isTrial)
                                    {
                                        resultsReport.RightPictureBox.Image = logoPicture.Image;
                                    }
                                    resultsReport.VersionValueLabel.Text = categoryTextBox.Text;
                                    resultsReport.ApprovalValueLabel.Text = endDateTextBox.Text;
                                    resultsReport.IssueDateValueLabel.Text = (string)ActiveDataSet.Tables[Strings.Get(539)].Rows[1][Strings.Get(1211)];
                                    resultsReport.CreateDocument();
                                }
                            }
                        }
                        else
                        {
                            if (showLegend)
                            {
                                if (!autoRefresh)
                                {
                                    // This is the only variant that also receives the
                                    // detailCodeBox and detailNoteBox texts. Code that depends on
                                    // those two fields appearing in the package only sees them
                                    // when this variant is chosen, or in the chart report further
                                    // down.
                                    thresholdReport
                                        = new ThresholdReport(
                                              ActiveDataSet,
                                              endDateTextBox.Text
                                          );
                                    thresholdReport.LogoPicture.Image = thumbnailPicture.Image;
                                    thresholdReport.LeftValueTop.Text = minValueTextBox.Text;
                                    thresholdReport.LeftValueUpper.Text = averageTextBox.Text;
                                    thresholdReport.LeftValueMiddle.Text = totalTextBox.Text;
                                    thresholdReport.LeftValueLower.Text = filterTextBox.Text;
                                    thresholdReport.LeftValueBottom.Text = startDateTextBox.Text;
                                    thresholdReport.DescriptionLabel.Text = notesMemo.Text;
                                    thresholdReport.RightValueUpper.Text = maxValueTextBox2.Text;
                                    thresholdReport.RightUnitLabelUpper.Text = detailCodeBox.Text;
                                    thresholdReport.RightValueUnit.Text = detailNoteBox.Text;
                                    if (isTrial)
                                    {
                                        thresholdReport.StampPicture.Image = logoPicture.Image;
                                    }
                                    thresholdReport.RightValueLower.Text = categoryTextBox.Text;
                                    thresholdReport.RightValueBottom.Text = endDateTextBox.Text;
                                    thresholdReport.RightValueTop.Text = (string)ActiveDataSet.Tables[Strings.Get(539)].Rows[1][Strings.Get(1211)];
                                    thresholdReport.CreateDocument();
                                }
                                else
                                {
                                    // This is the autoRefresh counterpart of thresholdReport. It
                                    // does not copy detailCodeBox or detailNoteBox.
                                    complianceReport3
                                        = new ComplianceReport3(
                                              ActiveDataSet,
                                              endDateTextBox.Text
                                          );
                                    complianceReport3.logoLeft.Image = thumbnailPicture.Image;
                                    complianceReport3.LeftValue1.Text = minValueTextBox.Text;
                                    complianceReport3.LeftValue2.Text = averageTextBox.Text;
                                    complianceReport3.LeftValue3.Text = totalTextBox.Text;
                                    complianceReport3.LeftValue4.Text = filterTextBox.Text;
                                    complianceReport3.LeftValue5.Text = startDateTextBox.Text;
                                    complianceReport3.NotesLabel.Text = notesMemo.Text;
                                    complianceReport3.RightValue2.Text = maxValueTextBox2.Text;
                                    if (isTrial)
                                    {
                                        complianceReport3.logoRight.Image = logoPicture.Image;
                                    }
                                    complianceReport3.RightValue3.Text = categoryTextBox.Text;
                                    complianceReport3.RightValue4.Text = endDateTextBox.Text;
                                    complianceReport3.RightValue1.Text = (string)ActiveDataSet.Tables[Strings.Get(539)].Rows[1][Strings.Get(1211)];
                                    complianceReport3.CreateDocument();
                                }
                            }
                            else
                            {
                                if (!autoRefresh)
                                {
                                    // This variant is chosen when allowExport and showLegend are
                                    // both clear and autoRefresh is off.
                                    complianceReport
                                        = new ComplianceReport(
                                              ActiveDataSet,
                                              endDateTextBox.Text
                                          );
                                    complianceReport.LeftLogo.Image = thumbnailPicture.Image;
                                    complianceReport.LeftValueRow1.Text = minValueTextBox.Text;
                                    complianceReport.LeftValueRow2.Text = averageTextBox.Text;
                                    complianceReport.LeftValueRow3.Text = totalTextBox.Text;
                                    complianceReport.LeftValueRow4.Text = filterTextBox.Text;
                                    complianceReport.LeftValueRow5.Text = startDateTextBox.Text;
                                    complianceReport.DescriptionLabel.Text = notesMemo.Text;
                                    complianceReport.RightValueRow2.Text = maxValueTextBox2.Text;
                                    if (isTrial)
                                    {
                                        complianceReport.RightLogo.Image = logoPicture.Image;
                                    }
                                    complianceReport.RightValueRow3.Text = categoryTextBox.Text;
                                    complianceReport.RightValueRow4.Text = endDateTextBox.Text;
                                    complianceReport.RightValueRow1.Text = (string)ActiveDataSet.Tables[Strings.Get(539)].Rows[1][Strings.Get(1211)];
                                    complianceReport.CreateDocument();
                                }
                                else
                                {
                                    // This is the autoRefresh counterpart of complianceReport. Its
                                    // controls use lowercase names, but it is filled from the same
                                    // form fields in the same order.
                                    complianceReport5
                                        = new ComplianceReport5(
                                              ActiveDataSet,
                                              endDateTextBox.Text
                                          );
                                    complianceReport5.logoPicture.Image = thumbnailPicture.Image;
                                    complianceReport5.customerValueLabel.Text = minValueTextBox.Text;
                                    complianceReport5.referenceValueLabel.Text = averageTextBox.Text;
                                    complianceReport5.dateValueLabel.Text = totalTextBox.Text;
                                    complianceReport5.versionValueLabel.Text = filterTextBox.Text;
                                    complianceReport5.statusValueLabel.Text = startDateTextBox.Text;
                                    complianceReport5.notesLabel.Text = notesMemo.Text;
                                    complianceReport5.buyerValueLabel.Text = maxValueTextBox2.Text;
                                    if (isTrial)
                                    {
                                        complianceReport5.stampPicture.Image = logoPicture.Image;
                                    }
                                    complianceReport5.contactValueLabel.Text = categoryTextBox.Text;
                                    complianceReport5.addressValueLabel.Text = endDateTextBox.Text;
                                    complianceReport5.sellerValueLabel.Text = (string)ActiveDataSet.Tables[Strings.Get(539)].Rows[1][Strings.Get(1211)];
                                    complianceReport5.CreateDocument();
                                }
                            }
                        }
                    }
                }
                // The map page is built only under showToolbar. The merge step appends
                // mapChartPage only in branches that also test showToolbar, so the field is never
                // read when it was not built in this call.
                if (showToolbar)
                {
                    mapChartPage = new ChartPage();
                    mapChartPage.DescriptionLabel.Text = notesMemo.Text;
                    mapChartPage.LogoPicture.Image = thumbnailPicture.Image;
                    // The target path is the export folder, a separator from Strings, and the
                    // current resourceText. When a file already exists at that path, a new name is
                    // generated rather than writing over the old file.
                    exportPath = exportFolder + Strings.Get(2051) + resourceText;
                    if (System.IO.File.Exists(exportPath))
                    {
                        // The new name is written back into the resourceText field and exportPath
                        // is recomputed from it. Later calls start from this new name, and the
                        // bitmap below is loaded from the recomputed path.
                        resourceText = Strings.Get(44110) + System.DateTime.Now.ToString(Strings.Get(44141)) + Strings.Get(44162);
                        exportPath = exportFolder + Strings.Get(2051) + resourceText;
                        ExportMapImage(mapControl, resourceText);
                    }
                    else
                    {
                        ExportMapImage(mapControl, resourceText);
                    }
                    // The bitmap is loaded from exportPath, so the exported image must exist there
                    // by now. A missing file makes the Bitmap constructor throw into the catch.
                    // GDI+ keeps the file locked for as long as this bitmap lives.
                    mapChartPage.MapPicture.Image = new System.Drawing.Bitmap(exportPath);
                    if (isTrial)
                    {
                        mapChartPage.StampPicture.Image = logoPicture.Image;
                    }
                    mapChartPage.CreateDocument();
                }
                // The summary report is built on every run, and it is a local rather than a field.
                // Every other part's pages are appended to it, so it becomes the first section of
                // the previewed document and the object handed to the print tool.
                SummaryPage summaryReport = new SummaryPage();
                summaryReport.ValueRow1Label.Text = minValueTextBox.Text;
                summaryReport.ValueRow2Label.Text = averageTextBox.Text;
                summaryReport.SerialLabel.Text = serialTextBox.Text;
                summaryReport.ValueRow3Label.Text = totalTextBox.Text;
                summaryReport.FilterLabel.Text = filterTextBox.Text;
                summaryReport.FooterLabel.Text = footerText;
                // The print date is the local current time, formatted with a pattern from Strings.
                // It is therefore taken when the package is generated, not when it is printed.
                summaryReport.DateLabel.Text = System.DateTime.Now.ToString(Strings.Get(44171));
                summaryReport.LogoPicture.Image = thumbnailPicture.Image;
                summaryReport.DescriptionLabel.Text = notesMemo.Text;
                summaryReport.CustomerLabel.Text = customerName;
                // The staff name, staff position and report number texts come from the
                // application's user settings. They are not read from the form.
                summaryReport.StaffNameLabel.Text = ZalmeLia.Properties.Settings.Default.staffName;
                summaryReport.StaffPositionLabel.Text = ZalmeLia.Properties.Settings.Default.staffPosition;
                summaryReport.ReportNumberCaptionLabel.Text = ZalmeLia.Properties.Settings.Default.ReportNumLabel;
                summaryReport.ReportNumberLabel.Text = ZalmeLia.Properties.Settings.Default.ReportNumberFrontPage;
                summaryReport.EmailLabel.Text = emailTextBox.Text;
                summaryReport.PhoneLabel.Text = phoneTextBox.Text;
                summaryReport.SummaryLabel.Text = summaryMemo.Text;
                summaryReport.EditionLabel.Text = licenseEdition;
                summaryReport.ExpiryLabel.Text = licenseExpiry;
                if (showLegend)
                {
                    // Under showLegend a suffix from Strings is appended, which replaces the
                    // customer label set a few lines above.
                    summaryReport.CustomerLabel.Text = customerName + Strings.Get(44188);
                }
                if (isTrial)
                {
                    summaryReport.StampPicture.Image = logoPicture.Image;
                }
                // A non-empty setting is treated as an image file path. A missing file is skipped;
                // an unreadable one throws, and the whole package is abandoned through the catch below.
                if (ZalmeLia.Properties.Settings.Default.staffSignature != "" && System.IO.File.Exists(ZalmeLia.Properties.Settings.Default.staffSignature))
                {
                    summaryReport.SignaturePicture.Image = new System.Drawing.Bitmap(ZalmeLia.Properties.Settings.Default.staffSignature);
                }
                // ToString is called on the setting values, so a null value would throw into the
                // catch.
                summaryReport.TestingStandardLabel.Text = ZalmeLia.Properties.Settings.Default.TestingStandard.ToString();
                summaryReport.TestMethodLabel.Text = ZalmeLia.Properties.Settings.Default.TestMethod.ToString();
                // The licensed-to text joins two user data fields from the license with a
                // separator from Strings. This is the last use of license before it is disposed at
                // the end of the try block.
                summaryReport.LicensedToLabel.Text = license.GetUserDataFieldValue(Strings.Get(6851), Strings.Get(6876)) + Strings.Get(10174) + license.GetUserDataFieldValue(Strings.Get(6879), Strings.Get(6876));
                summaryReport.CreateDocument();
                // The productName field is set from the Tag of infoBox. A null Tag throws
                // NullReferenceException into the catch. The same Tag text is read again below to
                // build the subtitle format.
                productName = infoBox.Tag.ToString();
                SalesChartReport chartReport = null;
                // The sales chart report is always built, and it receives the form's state flags
                // through its constructor. Some of the same flags also gate label assignments
                // right below.
                chartReport
                    = new SalesChartReport(
                          ActiveDataSet,
                          productName,
                          minText,
                          maxText,
                          autoRefresh,
                          reportSubtitle,
                          footerText,
                          captionText,
                          isLocked,
                          isRegistered,
                          isActivated
                      );
                chartReport.LogoPictureBox.Image = thumbnailPicture.Image;
                chartReport.FirstValueLabel.Text = minValueTextBox.Text;
                chartReport.SecondValueLabel.Text = averageTextBox.Text;
                chartReport.ThirdValueLabel.Text = totalTextBox.Text;
                chartReport.FourthValueLabel.Text = filterTextBox.Text;
                chartReport.FifthValueLabel.Text = startDateTextBox.Text;
                chartReport.DescriptionLabel.Text = notesMemo.Text;
                // When isRegistered is set, this label is not assigned here.
                if (!isRegistered)
                {
                    chartReport.MiddleColumnValueLabel.Text = maxValueTextBox2.Text;
                }
                // When isLocked is set, neither detail label is assigned here.
                if (!isLocked)
                {
                    chartReport.MiddleColumnNumberLabel.Text = detailCodeBox.Text;
                    chartReport.RightColumnValueLabel.Text = detailNoteBox.Text;
                }
                chartReport.RowCountLabel.Text = categoryTextBox.Text;
                chartReport.RightColumnLowerLabel.Text = endDateTextBox.Text;
                // Unlike the other header lookups, this one reads the first row of the detail
                // table, so it needs only one row. A DBNull cell still fails the string cast.
                chartReport.RightColumnUpperLabel.Text = (string)ActiveDataSet.Tables[Strings.Get(539)].Rows[0][Strings.Get(1211)];
                if (isTrial)
                {
                    chartReport.PhotoPictureBox.Image = logoPicture.Image;
                }
                // The status label binds to a data member of the whole dataset. Like every binding
                // here, it has to be in place before CreateDocument runs.
                chartReport.StatusLabel.DataBindings.Add(Strings.Get(44066), ActiveDataSet, Strings.Get(44508));
                chartReport.DataSource = ActiveDataSet;
                // isDemo chooses which data member feeds the header note. Both paths bind the same
                // property on the same label.
                if (isDemo)
                {
                    chartReport.HeaderNoteLabel.DataBindings.Add(Strings.Get(44066), ActiveDataSet, Strings.Get(44559));
                }
                else
                {
                    chartReport.HeaderNoteLabel.DataBindings.Add(Strings.Get(44066), ActiveDataSet, Strings.Get(44590));
                }
                string tagText = infoBox.Tag.ToString();
                string formatString = null;
                // The format string is assembled from a fixed prefix, the infoBox Tag text and a
                // suffix that depends on autoRefresh.
                if (autoRefresh)
                {
                    formatString = Strings.Get(31209) + tagText + Strings.Get(44635);
                }
                else
                {
                    formatString = Strings.Get(31209) + tagText + Strings.Get(44698);
                }
                DevExpress.XtraReports.UI.XRBinding subtitleBinding = null;
                // autoRefresh is tested a second time to pick the data member, so the format and
                // the data member always switch together.
                if (autoRefresh)
                {
                    subtitleBinding = new DevExpress.XtraReports.UI.XRBinding(Strings.Get(44066), ActiveDataSet, Strings.Get(44737), formatString);
                }
                else
                {
                    subtitleBinding = new DevExpress.XtraReports.UI.XRBinding(Strings.Get(44066), ActiveDataSet, Strings.Get(44808), formatString);
                }
                chartReport.SubtitleLabel.DataBindings.Add(subtitleBinding);
                // The trend chart is bound to the whole dataset, while the sales chart is bound
                // only to the detail table.
                chartReport.TrendChart.DataSource = ActiveDataSet;
                chartReport.SalesChart.DataSource = ActiveDataSet.Tables[Strings.Get(539)];
                chartReport.SignatureLabel.DataBindings.Add(Strings.Get(44066), ActiveDataSet, Strings.Get(44881));
                // In offline mode, headerText and subtitleText are used as file paths. A non-empty
                // path is read in full and shown as embedded PDF content on its own page. A null
                // path passes the empty-string test, and ReadAllBytes then throws
                // ArgumentNullException into the catch.
                if (isOffline)
                {
                    if (headerText != "")
                    {
                        displayOptions = new DisplayOptions();
                        displayOptions.LogoPicture.Image = thumbnailPicture.Image;
                        displayOptions.DescriptionLabel.Text = notesMemo.Text;
                        // The whole file is loaded into memory as the PDF source. A missing or
                        // unreadable file throws, and the whole package is abandoned.
                        displayOptions.PdfContent.Source
                            = System.IO.File.ReadAllBytes(
                                  headerText
                              );

                        displayOptions.CreateDocument();
                    }
                    if (subtitleText != "")
                    {
                        // This repeats the header PDF page, using subtitleText as the path.
                        chartOptions = new ChartOptions();
                        chartOptions.LogoPicture.Image = thumbnailPicture.Image;
                        chartOptions.DescriptionLabel.Text = notesMemo.Text;
                        chartOptions.PdfContent.Source
                            = System.IO.File.ReadAllBytes(
                                  subtitleText
                              );

                        chartOptions.CreateDocument();
                    }
                }
                // The chart report is rendered last, after all of its bindings and data sources
                // have been set.
                chartReport.CreateDocument();
                // The wait form is closed before the preview opens, so it does not cover the
                // preview window.
                splashScreenManager.CloseWaitForm();
                // The merge chain covers every combination of showGrid, allowEdit, showLegend and
                // showToolbar. Pages are always appended in this order: the photo page, the
                // results variant, the chart report, then the map page. For example, showGrid,
                // allowEdit and showLegend set, showToolbar clear, allowExport clear and
                // autoRefresh set gives summary, photo, complianceReport3, then chart.
                if (showGrid && allowEdit && showLegend && showToolbar)
                {
                    summaryReport.Pages.AddRange(photoPageReport.Pages);
                    if (allowExport)
                    {
                        if (autoRefresh)
                        {
                            summaryReport.Pages.AddRange(complianceReport4.Pages);
                        }
                        else
                        {
                            summaryReport.Pages.AddRange(analysisReport.Pages);
                        }
                    }
                    else
                    {
                        if (autoRefresh)
                        {
                            summaryReport.Pages.AddRange(complianceReport3.Pages);
                        }
                        else
                        {
                            summaryReport.Pages.AddRange(thresholdReport.Pages);
                        }
                    }
                    summaryReport.Pages.AddRange(chartReport.Pages);
                    summaryReport.Pages.AddRange(mapChartPage.Pages);
                    // With continuous numbering, page numbers run across the appended parts
                    // instead of restarting with each one.
                    summaryReport.PrintingSystem.ContinuousPageNumbering = true;
                    // The print tool previews summaryReport, which by now holds the copied pages
                    // of every appended part.
                    DevExpress.XtraReports.UI.ReportPrintTool printTool
                        = new DevExpress.XtraReports.UI.ReportPrintTool(
                              summaryReport,
                              false
                          );

                    // The preview is set to show two pages side by side in one row.
                    printTool.PreviewForm.PrintControl.SetPageView(2, 1);
                    // The ribbon preview opens without blocking this handler, so the code after
                    // the merge chain still runs with the preview on screen.
                    printTool.ShowRibbonPreview();
                }
                else if (showGrid && allowEdit && showLegend && !showToolbar)
                {
                    summaryReport.Pages.AddRange(photoPageReport.Pages);
                    if (allowExport)
                    {
                        if (autoRefresh)
                        {
                            summaryReport.Pages.AddRange(complianceReport4.Pages);
                        }
                        else
                        {
                            summaryReport.Pages.AddRange(analysisReport.Pages);
                        }
                    }
                    else
                    {
                        if (autoRefresh)
                        {
                            summaryReport.Pages.AddRange(complianceReport3.Pages);
                        }
                        else
                        {
                            summaryReport.Pages.AddRange(thresholdReport.Pages);
                        }
                    }
                    summaryReport.Pages.AddRange(chartReport.Pages);
                    summaryReport.PrintingSystem.ContinuousPageNumbering = true;
                    DevExpress.XtraReports.UI.ReportPrintTool printTool
                        = new DevExpress.XtraReports.UI.ReportPrintTool(
                              summaryReport,
                              false
                          );

                    printTool.PreviewForm.PrintControl.SetPageView(2, 1);
                    printTool.ShowRibbonPreview();
                }
                else if (!showGrid && allowEdit && showLegend && showToolbar)
                {
                    if (allowExport)
                    {
                        if (autoRefresh)
                        {
                            summaryReport.Pages.AddRange(complianceReport4.Pages);
                        }
                        else
                        {
                            summaryReport.Pages.AddRange(analysisReport.Pages);
                        }
                    }
                    else
                    {
                        if (autoRefresh)
                        {
                            summaryReport.Pages.AddRange(complianceReport3.Pages);
                        }
                        else
                        {
                            summaryReport.Pages.AddRange(thresholdReport.Pages);
                        }
                    }
                    summaryReport.Pages.AddRange(chartReport.Pages);
                    summaryReport.Pages.AddRange(mapChartPage.Pages);
                    summaryReport.PrintingSystem.ContinuousPageNumbering = true;
                    DevExpress.XtraReports.UI.ReportPrintTool printTool
                        = new DevExpress.XtraReports.UI.ReportPrintTool(
                              summaryReport,
                              false
                          );

                    printTool.PreviewForm.PrintControl.SetPageView(2, 1);
                    printTool.ShowRibbonPreview();
                }
                else if (!showGrid && allowEdit && showLegend && !showToolbar)
                {
                    if (allowExport)
                    {
                        if (autoRefresh)
                        {
                            summaryReport.Pages.AddRange(complianceReport4.Pages);
                        }
                        else
                        {
                            summaryReport.Pages.AddRange(analysisReport.Pages);
                        }
                    }
                    else
                    {
                        if (autoRefresh)
                        {
                            summaryReport.Pages.AddRange(complianceReport3.Pages);
                        }
                        else
                        {
                            summaryReport.Pages.AddRange(thresholdReport.Pages);
                        }
                    }
                    summaryReport.Pages.AddRange(chartReport.Pages);
                    summaryReport.PrintingSystem.ContinuousPageNumbering = true;
                    DevExpress.XtraReports.UI.ReportPrintTool printTool
                        = new DevExpress.XtraReports.UI.ReportPrintTool(
                              summaryReport,
                              false
                          );

                    printTool.PreviewForm.PrintControl.SetPageView(2, 1);
                    printTool.ShowRibbonPreview();
                }
                else if (showGrid && !allowEdit && showLegend && showToolbar)
                {
                    summaryReport.Pages.AddRange(photoPageReport.Pages);
                    summaryReport.Pages.AddRange(chartReport.Pages);
                    summaryReport.Pages.AddRange(mapChartPage.Pages);
                    summaryReport.PrintingSystem.ContinuousPageNumbering = true;
                    DevExpress.XtraReports.UI.ReportPrintTool printTool
                        = new DevExpress.XtraReports.UI.ReportPrintTool(
                              summaryReport,
                              false
                          );

                    printTool.PreviewForm.PrintControl.SetPageView(2, 1);
                    printTool.ShowRibbonPreview();
                }
                else if (showGrid && !allowEdit && showLegend && !showToolbar)
                {
                    summaryReport.Pages.AddRange(photoPageReport.Pages);
                    summaryReport.Pages.AddRange(chartReport.Pages);
                    summaryReport.PrintingSystem.ContinuousPageNumbering = true;
                    DevExpress.XtraReports.UI.ReportPrintTool printTool
                        = new DevExpress.XtraReports.UI.ReportPrintTool(
                              summaryReport,
                              false
                          );

                    printTool.PreviewForm.PrintControl.SetPageView(2, 1);
                    printTool.ShowRibbonPreview();
                }
                else if (showGrid && allowEdit && !showLegend && showToolbar)
                {
                    // From here on, the results pages come from the family built when showLegend
                    // is false: resultsReport, complianceReport2, complianceReport5 and complianceReport. The flag checks
                    // mirror the build step above.
                    summaryReport.Pages.AddRange(photoPageReport.Pages);
                    if (allowExport)
                    {
                        if (autoRefresh)
                        {
                            summaryReport.Pages.AddRange(resultsReport.Pages);
                        }
                        else
                        {
                            summaryReport.Pages.AddRange(complianceReport2.Pages);
                        }
                    }
                    else
                    {
                        if (autoRefresh)
                        {
                            summaryReport.Pages.AddRange(complianceReport5.Pages);
                        }
                        else
                        {
                            summaryReport.Pages.AddRange(complianceReport.Pages);
                        }
                    }
                    summaryReport.Pages.AddRange(chartReport.Pages);
                    summaryReport.Pages.AddRange(mapChartPage.Pages);
                    summaryReport.PrintingSystem.ContinuousPageNumbering = true;
                    DevExpress.XtraReports.UI.ReportPrintTool printTool
                        = new DevExpress.XtraReports.UI.ReportPrintTool(
                              summaryReport,
                              false
                          );

                    printTool.PreviewForm.PrintControl.SetPageView(2, 1);
                    printTool.ShowRibbonPreview();
                }
                else if (showGrid && allowEdit && !showLegend && !showToolbar)
                {
                    // This branch is the same as the one above it, minus the map page, because
                    // showToolbar is clear and mapChartPage was not built.
                    summaryReport.Pages.AddRange(photoPageReport.Pages);
                    if (allowExport)
                    {
                        if (autoRefresh)
                        {
                            summaryReport.Pages.AddRange(resultsReport.Pages);
                        }
                        else
                        {
                            summaryReport.Pages.AddRange(complianceReport2.Pages);
                        }
                    }
                    else
                    {
                        if (autoRefresh)
                        {
                            summaryReport.Pages.AddRange(complianceReport5.Pages);
                        }
                        else
                        {
                            summaryReport.Pages.AddRange(complianceReport.Pages);
                        }
                    }
                    summaryReport.Pages.AddRange(chartReport.Pages);
                    summaryReport.PrintingSystem.ContinuousPageNumbering = true;
                    DevExpress.XtraReports.UI.ReportPrintTool printTool
                        = new DevExpress.XtraReports.UI.ReportPrintTool(
                              summaryReport,
                              false
                          );

                    printTool.PreviewForm.PrintControl.SetPageView(2, 1);
                    printTool.ShowRibbonPreview();
                }
                else if (!showGrid && allowEdit && !showLegend && showToolbar)
                {
                    // Without showGrid the photo page is skipped, and the package starts directly
                    // with the results variant after the summary.
                    if (allowExport)
                    {
                        if (autoRefresh)
                        {
                            summaryReport.Pages.AddRange(resultsReport.Pages);
                        }
                        else
                        {
                            summaryReport.Pages.AddRange(complianceReport2.Pages);
                        }
                    }
                    else
                    {
                        if (autoRefresh)
                        {
                            summaryReport.Pages.AddRange(complianceReport5.Pages);
                        }
                        else
                        {
                            summaryReport.Pages.AddRange(complianceReport.Pages);
                        }
                    }
                    summaryReport.Pages.AddRange(chartReport.Pages);
                    summaryReport.Pages.AddRange(mapChartPage.Pages);
                    summaryReport.PrintingSystem.ContinuousPageNumbering = true;
                    DevExpress.XtraReports.UI.ReportPrintTool printTool
                        = new DevExpress.XtraReports.UI.ReportPrintTool(
                              summaryReport,
                              false
                          );

                    printTool.PreviewForm.PrintControl.SetPageView(2, 1);
                    printTool.ShowRibbonPreview();
                }
                else if (!showGrid && allowEdit && !showLegend && !showToolbar)
                {
                    if (allowExport)
                    {
                        if (autoRefresh)
                        {
                            summaryReport.Pages.AddRange(resultsReport.Pages);
                        }
                        else
                        {
                            summaryReport.Pages.AddRange(complianceReport2.Pages);
                        }
                    }
                    else
                    {
                        if (autoRefresh)
                        {
                            summaryReport.Pages.AddRange(complianceReport5.Pages);
                        }
                        else
                        {
                            summaryReport.Pages.AddRange(complianceReport.Pages);
                        }
                    }
                    summaryReport.Pages.AddRange(chartReport.Pages);
                    summaryReport.PrintingSystem.ContinuousPageNumbering = true;
                    DevExpress.XtraReports.UI.ReportPrintTool printTool
                        = new DevExpress.XtraReports.UI.ReportPrintTool(
                              summaryReport,
                              false
                          );

                    printTool.PreviewForm.PrintControl.SetPageView(2, 1);
                    printTool.ShowRibbonPreview();
                }
                else if (showGrid && !allowEdit && !showLegend && showToolbar)
                {
                    summaryReport.Pages.AddRange(photoPageReport.Pages);
                    summaryReport.Pages.AddRange(chartReport.Pages);
                    summaryReport.Pages.AddRange(mapChartPage.Pages);
                    summaryReport.PrintingSystem.ContinuousPageNumbering = true;
                    DevExpress.XtraReports.UI.ReportPrintTool printTool
                        = new DevExpress.XtraReports.UI.ReportPrintTool(
                              summaryReport,
                              false
                          );

                    printTool.PreviewForm.PrintControl.SetPageView(2, 1);
                    printTool.ShowRibbonPreview();
                }
                else if (showGrid && !allowEdit && !showLegend && !showToolbar)
                {
                    summaryReport.Pages.AddRange(photoPageReport.Pages);
                    summaryReport.Pages.AddRange(chartReport.Pages);
                    summaryReport.PrintingSystem.ContinuousPageNumbering = true;
                    DevExpress.XtraReports.UI.ReportPrintTool printTool
                        = new DevExpress.XtraReports.UI.ReportPrintTool(
                              summaryReport,
                              false
                          );

                    printTool.PreviewForm.PrintControl.SetPageView(2, 1);
                    printTool.ShowRibbonPreview();
                }
                else
                {
                    // This branch is reached only when showGrid and allowEdit are both false. It
                    // appends the chart report and, when showToolbar built it, the map chart page,
                    // and leaves page numbering at its default.
                    summaryReport.Pages.AddRange(chartReport.Pages);
                    if (showToolbar)
                    {
                        summaryReport.Pages.AddRange(mapChartPage.Pages);
                    }
                    DevExpress.XtraReports.UI.ReportPrintTool printTool
                        = new DevExpress.XtraReports.UI.ReportPrintTool(
                              summaryReport,
                              false
                          );

                    printTool.PreviewForm.PrintControl.SetPageView(2, 1);
                    printTool.ShowRibbonPreview();
                }
                // The PDF pages are appended after the preview has been opened. The gate here is
                // the correlation setting together with the two path checks that decided whether
                // each PDF page was rebuilt.
                if (isOffline)
                {
                    // Each PDF page is appended only when the setting is non-null and the matching
                    // path was non-empty. If the setting is null, a PDF page that was built and
                    // rendered above is still left out of the package.
                    if (ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo != null && headerText != "")
                    {
                        summaryReport.Pages.AddRange(displayOptions.Pages);
                    }
                    if (ZalmeLia.Properties.Settings.Default.ralvitraCorrelationInfo != null && subtitleText != "")
                    {
                        summaryReport.Pages.AddRange(chartOptions.Pages);
                    }
                }
                // The license is disposed only after a successful run. Code that uses it after
                // this handler must not expect it to remain usable.
                license.Dispose();
            }
            catch (System.Exception ex)
            {
                // The wait form may already be closed when the failure happens after the preview
                // step, so it is closed only if it is still visible.
                if (splashScreenManager.IsSplashFormVisible)
                {
                    splashScreenManager.CloseWaitForm();
                }
                // Only the exception message is shown; the stack trace and exception type are not
                // displayed. Parts rendered before the failure are not previewed.
                System.Windows.Forms.MessageBox.Show(
                    ex.Message
                );

            }

        }

    }

}
