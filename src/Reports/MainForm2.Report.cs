using System;
using System.Drawing;
using System.Windows.Forms;

namespace Reports
{
    public partial class MainForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills a report viewer from the form's fields and the dataset, then shows it modally. The
        /// viewer is disposed when the dialog closes.
        /// </summary>
        private void GenerateReport(object sender, EventArgs e)
        {
            // Determine report header and footer
            if (modeGroup.SelectedIndex == 0)
            {
                ReportHeader = categoryCombo.Text + Strings.Get(10174) + typeCombo.Text;
                ReportFooter = Strings.Get(31025);
            }
            else
            {
                // With no item selected, the header carries only the prefix text.
                ReportHeader = Strings.Get(31074) + ItemCombo.SelectedItem?.ToString();
                ReportFooter = Strings.Get(31125);
            }

            // Open report form
            using (ChartForm b = new ChartForm(
                TemplateData,
                IncludeSummaryCheck.Checked,
                IncludeAppendixCheck.Checked,
                IncludeChartsCheck.Checked,
                ShowTitleCheck.Checked,
                IncludeNotesCheck.Checked,
                modeCombo.SelectedIndex,
                UseFullPages,
                license,
                NotesBox.Text,
                ClientReferenceEdit.Text,
                SignatureEdit.Text,
                WeldEdit.Text,
                WitnessEdit.Text,
                RevisionEdit.Text,
                UseSourceRows,
                ProjectName,
                mapControl,
                ShowSummary,
                ShowNotes,
                UseChildRows,
                ShowMap,
                ShowDetailsCheck.Checked,
                ReportHeader,
                ReportFooter,
                IncludeMapCheck.Checked))
            {
                // Save settings
                ZalmeLia.Properties.Settings.Default.ReportNumberFrontPage = ReportNumberEdit.Text;
                // These combos need a selection, or SelectedItem.ToString() throws.
                ZalmeLia.Properties.Settings.Default.TestingStandard = StandardNameCombo.SelectedItem.ToString();
                ZalmeLia.Properties.Settings.Default.TestMethod = MethodCombo.SelectedItem.ToString();

                // Pass data to report form
                b.ActiveDataSet = Database;

                // Field pass-throughs
                b.notesMemo.Text = NotesMemo.Text;
                b.thumbnailPicture.Image = FrontImageEdit.Image;
                b.logoPicture.Image = BackImageEdit.Image;
                b.minValueTextBox.Text = DateEdit.Text;
                b.averageTextBox.Text = ApprovedByEdit.Text;
                b.serialTextBox.Text = TestedByEdit.Text;
                b.emailTextBox.Text = SpecEdit.Text;
                b.summaryMemo.Text = ScopeMemo.Text;
                b.phoneTextBox.Text = ProcedureEdit.Text;
                b.totalTextBox.Text = PreparedByEdit.Text;
                b.filterTextBox.Text = ContractEdit.Text;
                b.startDateTextBox.Text = SiteEdit.Text;
                b.maxValueTextBox2.Text = JobEdit.Text;
                b.categoryTextBox.Text = IssueNumberEdit.Text;
                b.endDateTextBox.Text = ReferenceEdit.Text;

                // Reads the second row, so the secondary table must hold at least two rows. The
                // cast throws if the field holds DBNull.
                b.codeTextBox.Text = (string)Database.Tables[
                    Strings.Get(539)].Rows[1][Strings.Get(1211)];

                if (UseSourceRows)
                {
                    string refinerInspectorNames = Database.Tables[
                        Strings.Get(520)].Rows[0][Strings.Get(730)].ToString();

                    // When the value differs from the marker string, it is shown and also written
                    // back into the first row, so the record passed to the viewer carries it.
                    // Otherwise the stored value is shown unchanged.
                    if (refinerInspectorNames != Strings.Get(31163))
                    {
                        b.countTextBox.Text = refinerInspectorNames;
                        Database.Tables[
                            Strings.Get(520)].Rows[0][Strings.Get(1063)] = refinerInspectorNames;
                    }
                    else
                    {
                        b.countTextBox.Text = Database.Tables[
                            Strings.Get(520)].Rows[0][Strings.Get(1063)].ToString();
                    }
                }
                else
                {
                    b.countTextBox.Text = Database.Tables[
                        Strings.Get(520)].Rows[0][Strings.Get(1063)].ToString();
                }

                // First row of the main table
                currentRow = Database.Tables[
                    Strings.Get(520)].Rows[0];

                if (UseChildRows)
                {
                    ChildRelation = Database.Relations[
                        Strings.Get(2206)];
                    childRows = currentRow.GetChildRows(ChildRelation);

                    // At least one child row must exist under the relation.
                    b.detailCodeBox.Text = childRows[0][Strings.Get(1112)].ToString();
                    b.detailNoteBox.Text = childRows[0][Strings.Get(1135)].ToString();
                }
                else
                {
                    b.detailCodeBox.Text = ClientEdit.Text;
                    b.detailNoteBox.Text = ContactEdit.Text;
                }

                b.nameTextBox.Text = StandardNameCombo.SelectedItem.ToString();

                if (AlternateSourceToggle.IsOn)
                {
                    b.descriptionBox.Text = MainTable.Rows[0][
                        Strings.Get(806)].ToString();
                }
                else
                {
                    b.descriptionBox.Text = MainTable.Rows[0][
                        Strings.Get(617)].ToString();
                }

                // Record count
                RowCount = Database.Tables[
                    Strings.Get(520)].Rows.Count;
                b.pageLabel.Text = Strings.Get(31164) + RowCount.ToString();

                // Scrollbar setup
                b.recordScrollBar.Value = 0;
                // The scrollbar covers record indexes 0 to RowCount - 1, so 5 rows give 0..4. The
                // Rows[0] reads above already need at least one row.
                b.recordScrollBar.Maximum = RowCount - 1;

                // Evaluation licence restrictions
                license.ValidationKey = Strings.Get(3078);
                if (license.IsEvaluationLicense())
                {
                    b.browseButton.Enabled = false;
                    b.chartCaption.Visible = true;
                    b.mapCaption.Visible = true;
                }

                // Load the selected record
                int d = b.recordScrollBar.Value;
                MainTable = Database.Tables[
                    Strings.Get(520)];
                SecondaryTable = Database.Tables[
                    Strings.Get(539)];
                currentRow = MainTable.Rows[d];

                childRows = MainTable.Rows[d].GetChildRows(
                    Database.Relations[Strings.Get(2206)]);

                BindChartSeries(childRows, SecondaryTable, Database,
                    b.seriesChart, b.salesChart);

                // Pass/Fail logic and UI
                string valueText;
                if (UseFullPages)
                {
                    valueText = MainTable.Rows[d][
                        Strings.Get(911)].ToString();
                }
                else
                {
                    valueText = MainTable.Rows[d][
                        Strings.Get(831)].ToString();
                }

                // The marker text means sheet 0. Any other text must parse as a 16-bit integer:
                // "12" gives 12, while "abc" or "40000" throws.
                if (IssueNumberEdit.Text == Strings.Get(31185))
                {
                    SheetNumber = 0;
                }
                else
                {
                    SheetNumber = Convert.ToInt16(IssueNumberEdit.Text);
                }

                string resultText = MainTable.Rows[d][
                    Strings.Get(1032)].ToString();

                // Only an exact match marks a pass (index 0, green). Anything else, including an
                // empty field, shows index 1 in red.
                if (resultText == Strings.Get(31190))
                {
                    b.regionComboBox.SelectedIndex = 0;
                    b.regionComboBox.ForeColor = Color.Green;
                }
                else
                {
                    b.regionComboBox.SelectedIndex = 1;
                    b.regionComboBox.ForeColor = Color.Red;
                }

                string resultLabel = ResultCombo.SelectedItem.ToString();
                // Tag keeps the bare label apart from the composed text.
                b.infoBox.Tag = resultLabel;

                // Both modes build the same sentence and differ only in the middle text.
                if (UseFullPages)
                {
                    b.infoBox.Text = Strings.Get(31209) + resultLabel + Strings.Get(31248) + valueText + Strings.Get(3071);
                }
                else
                {
                    b.infoBox.Text = Strings.Get(31209) + resultLabel + Strings.Get(31299) + valueText + Strings.Get(3071);
                }

                b.ShowDialog();
            }
        }
    }
}
