/*
 * Builds and shows a modal report window from this form's current inputs and the shared Database
 * data set. It first picks header and footer text by mode. It then constructs ChartForm with the
 * option flags and texts, copies many editor values across, and reads rows of the main table and
 * its child relation into the report's fields. Along the way it writes shared state back onto this
 * form (ReportHeader, ReportFooter, currentRow, childRows, MainTable, SecondaryTable, RowCount,
 * SheetNumber) and, in one branch, into a Database row itself. The window is shown with ShowDialog
 * and disposed by the using block once it closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Reports
{
    public partial class MainForm2 : DevExpress.XtraEditors.XtraForm
    {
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
                ReportHeader = Strings.Get(31074) + ItemCombo.SelectedItem?.ToString();
                ReportFooter = Strings.Get(31125);
            }

            // Open report form
            using (ChartForm chartForm = new ChartForm(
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
                ZalmeLia.Properties.Settings.Default.TestingStandard = StandardNameCombo.SelectedItem.ToString();
                ZalmeLia.Properties.Settings.Default.TestMethod = MethodCombo.SelectedItem.ToString();

                // Pass data to report form
                chartForm.ActiveDataSet = Database;

                // Field pass-throughs
                chartForm.notesMemo.Text = NotesMemo.Text;
                chartForm.thumbnailPicture.Image = FrontImageEdit.Image;
                chartForm.logoPicture.Image = BackImageEdit.Image;
                chartForm.minValueTextBox.Text = DateEdit.Text;
                chartForm.averageTextBox.Text = ApprovedByEdit.Text;
                chartForm.serialTextBox.Text = TestedByEdit.Text;
                chartForm.emailTextBox.Text = SpecEdit.Text;
                chartForm.summaryMemo.Text = ScopeMemo.Text;
                chartForm.phoneTextBox.Text = ProcedureEdit.Text;
                chartForm.totalTextBox.Text = PreparedByEdit.Text;
                chartForm.filterTextBox.Text = ContractEdit.Text;
                chartForm.startDateTextBox.Text = SiteEdit.Text;
                chartForm.maxValueTextBox2.Text = JobEdit.Text;
                chartForm.categoryTextBox.Text = IssueNumberEdit.Text;
                chartForm.endDateTextBox.Text = ReferenceEdit.Text;

                // Index 1 is the second row, so the secondary table needs at least two rows. The
                // cast also throws InvalidCastException if the cell holds anything but a string,
                // including DBNull.
                chartForm.codeTextBox.Text = (string)Database.Tables[
                    Strings.Get(539)].Rows[1][Strings.Get(1211)];

                // When UseSourceRows is set and the first row's source column differs from a
                // marker string, that value is shown and also copied into another column of the
                // same row, so the data set itself changes. Otherwise that other column's existing
                // value is shown.
                if (UseSourceRows)
                {
                    string refinerInspectorNames = Database.Tables[
                        Strings.Get(520)].Rows[0][Strings.Get(730)].ToString();

                    if (refinerInspectorNames != Strings.Get(31163))
                    {
                        chartForm.countTextBox.Text = refinerInspectorNames;
                        Database.Tables[
                            Strings.Get(520)].Rows[0][Strings.Get(1063)] = refinerInspectorNames;
                    }
                    else
                    {
                        chartForm.countTextBox.Text = Database.Tables[
                            Strings.Get(520)].Rows[0][Strings.Get(1063)].ToString();
                    }
                }
                else
                {
                    chartForm.countTextBox.Text = Database.Tables[
                        Strings.Get(520)].Rows[0][Strings.Get(1063)].ToString();
                }

                // First row of the main table
                currentRow = Database.Tables[
                    Strings.Get(520)].Rows[0];

                // childRows[0] needs the first main row to have at least one child through the
                // named relation, or an IndexOutOfRangeException is thrown.
                if (UseChildRows)
                {
                    ChildRelation = Database.Relations[
                        Strings.Get(2206)];
                    childRows = currentRow.GetChildRows(ChildRelation);

                    chartForm.detailCodeBox.Text = childRows[0][Strings.Get(1112)].ToString();
                    chartForm.detailNoteBox.Text = childRows[0][Strings.Get(1135)].ToString();
                }
                else
                {
                    chartForm.detailCodeBox.Text = ClientEdit.Text;
                    chartForm.detailNoteBox.Text = ContactEdit.Text;
                }

                chartForm.nameTextBox.Text = StandardNameCombo.SelectedItem.ToString();

                if (AlternateSourceToggle.IsOn)
                {
                    chartForm.descriptionBox.Text = MainTable.Rows[0][
                        Strings.Get(806)].ToString();
                }
                else
                {
                    chartForm.descriptionBox.Text = MainTable.Rows[0][
                        Strings.Get(617)].ToString();
                }

                // Record count
                RowCount = Database.Tables[
                    Strings.Get(520)].Rows.Count;
                // RowCount feeds both the page label and the scrollbar range. For example, 5 rows
                // gives Maximum 4, so scrollbar positions 0 to 4 map onto row indexes.
                chartForm.pageLabel.Text = Strings.Get(31164) + RowCount.ToString();

                // Scrollbar setup
                chartForm.recordScrollBar.Value = 0;
                chartForm.recordScrollBar.Maximum = RowCount - 1;

                // Evaluation licence restrictions
                license.ValidationKey = Strings.Get(3078);
                if (license.IsEvaluationLicense())
                {
                    chartForm.browseButton.Enabled = false;
                    chartForm.chartCaption.Visible = true;
                    chartForm.mapCaption.Visible = true;
                }

                // Load the selected record
                int d = chartForm.recordScrollBar.Value;
                MainTable = Database.Tables[
                    Strings.Get(520)];
                SecondaryTable = Database.Tables[
                    Strings.Get(539)];
                currentRow = MainTable.Rows[d];

                childRows = MainTable.Rows[d].GetChildRows(
                    Database.Relations[Strings.Get(2206)]);

                // The charts are filled from the current row's children and the secondary table.
                BindChartSeries(childRows, SecondaryTable, Database,
                    chartForm.seriesChart, chartForm.salesChart);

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

                // One marker text maps to sheet 0. Any other text is parsed with Convert.ToInt16,
                // which throws FormatException for non-numeric text and OverflowException outside
                // -32768 to 32767.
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

                // Only an exact match with one string selects index 0 in green. Every other value,
                // including an empty one, selects index 1 in red.
                if (resultText == Strings.Get(31190))
                {
                    chartForm.regionComboBox.SelectedIndex = 0;
                    chartForm.regionComboBox.ForeColor = Color.Green;
                }
                else
                {
                    chartForm.regionComboBox.SelectedIndex = 1;
                    chartForm.regionComboBox.ForeColor = Color.Red;
                }

                string resultLabel = ResultCombo.SelectedItem.ToString();
                // The raw label is kept in Tag as well as embedded in the composed text below.
                chartForm.infoBox.Tag = resultLabel;

                if (UseFullPages)
                {
                    chartForm.infoBox.Text = Strings.Get(31209) + resultLabel + Strings.Get(31248) + valueText + Strings.Get(3071);
                }
                else
                {
                    chartForm.infoBox.Text = Strings.Get(31209) + resultLabel + Strings.Get(31299) + valueText + Strings.Get(3071);
                }

                // ShowDialog blocks until the report window closes, and the using block then
                // disposes it.
                chartForm.ShowDialog();
            }
        }
    }
}
