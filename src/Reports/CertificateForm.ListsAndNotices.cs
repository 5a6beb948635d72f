/*
 * Handles the list-editing and change-notice events of the certificate form. Certificate entries,
 * items, groups and subgroups each live in two places at once: a DataTable shown in a grid, and a
 * combo box's item list. The item, group and subgroup remove handlers find the table row by the
 * combo box's selected index, so both lists must gain and lose entries in the same order. Many
 * handlers end by showing unsavedChangesLabel. Two checkboxes copy their state into application
 * settings, and the PDF path field drives the embedded PDF viewer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Reports
{
    public partial class CertificateForm : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Adds one certificate entry built from the three given edits plus the form's own
        /// pdfPathEdit and notesEdit. The row goes into the given table, and the ID also goes into
        /// the given combo box. Because the check and the clearing also use pdfPathEdit and
        /// notesEdit, callers can only swap the first three edits, the table, the grid and the
        /// combo box.
        /// </summary>
        private void 
        AddEntry
            (
            DataGridView grid, 
            TextEdit titleEdit, 
            TextEdit idEdit, 
            TextEdit issuedByEdit,
            DataTable table,
            ComboBoxEdit comboBox
            )
        {
            // All five fields must be non-empty. If any is empty, the else branch warns about the
            // first empty one in field order and returns, so the typed values are kept for
            // correction.
            if (titleEdit.Text != "" &&
                idEdit.Text != "" &&
                issuedByEdit.Text != "" &&
                pdfPathEdit.Text != "" &&
                notesEdit.Text != ""
                )
            {
                int rowCount = grid.Rows.Count;
                if (rowCount == 0) rowCount = 0;
                // col1 stores the grid's row count before the add. For example, with three rows
                // already shown the new row gets 3. The column is hidden right after binding.
                DataRow dr = table.NewRow();
                dr["col1"] = rowCount;
                dr["col2"] = idEdit.Text;
                dr["col3"] = titleEdit.Text;
                dr["col4"] = issuedByEdit.Text;
                dr["col5"] = pdfPathEdit.Text;
                dr["col6"] = notesEdit.Text;
                table.Rows.Add(dr);
                grid.DataSource = correlationTable;
                // Adding the ID to the combo box keeps its item order in step with the rows of the
                // table.
                comboBox.Properties.Items.Add(idEdit.Text);
                grid.Columns["col1"].Visible = false;
            }
            else
            {

                if(titleEdit.Text == "")
                {
                    MessageBox.Show("You must enter a title into the Certificate Title field!", "Important:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if(idEdit.Text == "")
                {
                    MessageBox.Show("You must enter an ID into the Certificate ID field!", "Important:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if(issuedByEdit.Text == "")
                {
                    MessageBox.Show("You must enter an issued by into the Issued By field!", "Important:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if(pdfPathEdit.Text == "")
                {
                    MessageBox.Show("You must enter an HTML file into the Certificate HTML field!", "Important:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if(notesEdit.Text == "")
                {
                    MessageBox.Show("You must enter a date into the Issue Date field!", "Important:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Only reached after a successful add, since every failing case returns above. This
            // clears the inputs and closes the previewed document.
            titleEdit.Text = "";
            idEdit.Text = "";
            issuedByEdit.Text = "";
            pdfPathEdit.Text = "";
            notesEdit.Text = "";
            pdfViewer.CloseDocument();
        }

        // Toggle switch
        private void OnIncludeToggleChanged(object sender, EventArgs e)
        {
            // Only the caption for the current state is rewritten: OnText when switched on,
            // OffText when off. The label is updated in both cases.
            if (includeToggle.IsOn)
            {
                includeToggle.Properties.OnText = "Also include Field Ticket with the Attachments";
                reportAlphaNumLabel.Text = "Certificates will also include field tickets";
            }
            else
            {
                includeToggle.Properties.OffText = "Include Field Ticket with the Attachments";
                reportAlphaNumLabel.Text = "Certificates will not include field tickets";

            }
            unsavedChangesLabel.Visible = true;
        }
        private void OnPdfPathChanged(object sender, EventArgs e)
        {
            // The viewer loads only when the typed path names an existing file. Partial or wrong
            // paths leave the last loaded document in place.
            if (System.IO.File.Exists(pdfPathEdit.Text))
            {
                pdfViewer.LoadDocument(pdfPathEdit.Text);
            }
        }

        private void AddItem_Click(object sender, EventArgs e)
        {
            // An empty number is ignored with no message. The combo item and table row are added
            // together so their indexes match. col1 gets the row count before the add, for example
            // 0 for the first item and 1 for the second.
            if (certificateNumberEdit.Text != "")
            {
                itemComboBox.Properties.Items.Add(certificateNumberEdit.Text);
                int rowCount = itemsTable.Rows.Count;
                DataRow dr = itemsTable.NewRow();
                dr["col1"] = rowCount;
                dr["col2"] = certificateNumberEdit.Text;
                itemsTable.Rows.Add(dr);
                itemGrid.DataSource = itemsTable;
                itemGrid.Columns["col1"].Visible = false;
                certificateNumberEdit.Text = "";
                unsavedChangesLabel.Visible = true;
            }
        }
        private void RemoveItem_Click(object sender, EventArgs e)
        {
            // Looks up the row at the same position as the selected combo item, which depends on
            // both lists holding the same entries in the same order. Setting SelectedIndex to -1
            // clears the selection before the edit box is emptied.
            if (itemComboBox.SelectedItem != null)
            {
                int removeIndex = itemComboBox.SelectedIndex;
                DataRow dr = itemsTable.Rows[removeIndex];
                itemsTable.Rows.Remove(dr);
                itemComboBox.Properties.Items.Remove(itemComboBox.SelectedItem);
                itemComboBox.SelectedIndex = -1;
                certificateNumberEdit.Text = "";
                unsavedChangesLabel.Visible = true;
            }
        }
        private void ItemComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null selection, such as after a remove sets the index to
            // -1, into an empty string rather than throwing.
            certificateNumberEdit.Text = Convert.ToString(itemComboBox.SelectedItem);
        }

        private void AddGroup_Click(object sender, EventArgs e)
        {
            if (groupNameEdit.Text != "")
            {
                // rowCount is the combo item count before the new name is added. It becomes col1
                // for every row written by this call.
                int rowCount = groupComboBox.Properties.Items.Count;
                // When the table and combo box disagree in size, one row is appended for each
                // existing combo item without clearing the table first. Every one of these rows
                // gets col1 equal to the item count. For example, with three combo items and an
                // empty table, three rows with col1 = 3 are added, then the new group row, also
                // with col1 = 3.
                if (groupsTable.Rows.Count != groupComboBox.Properties.Items.Count)
                {
                    for (int i = 0; i < rowCount; i++ )
                    {
                        DataRow temp = groupsTable.NewRow();
                        temp["col1"] = rowCount;
                        temp["col2"] = groupComboBox.Properties.Items[i].ToString();
                        groupsTable.Rows.Add(temp);
                    }
                }
                groupComboBox.Properties.Items.Add(groupNameEdit.Text);
                DataRow dr = groupsTable.NewRow();
                dr["col1"] = rowCount;
                dr["col2"] = groupNameEdit.Text;
                groupsTable.Rows.Add(dr);
                groupGrid.DataSource = groupsTable;
                groupGrid.Columns["col1"].Visible = false;
                groupNameEdit.Text = "";
                unsavedChangesLabel.Visible = true;
            }
        }
        private void RemoveGroup_Click(object sender, EventArgs e)
        {
            if (groupComboBox.SelectedItem != null)
            {
                // As with items, the table row is chosen by the combo box's selected index, so the
                // two lists must be aligned.
                int removeIndex = groupComboBox.SelectedIndex;
                DataRow dr = groupsTable.Rows[removeIndex];
                groupsTable.Rows.Remove(dr);
                groupComboBox.Properties.Items.Remove(groupComboBox.SelectedItem);
                groupComboBox.SelectedIndex = -1;
                groupNameEdit.Text = "";
                unsavedChangesLabel.Visible = true;
            }
        }
        private void GroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            groupNameEdit.Text = Convert.ToString(groupComboBox.SelectedItem);
        }

        private void AddSubgroup_Click(object sender, EventArgs e)
        {
            if (subgroupNameEdit.Text != "")
            {
                // Follows the same rebuild-then-append steps as AddGroup_Click, using the subgroup
                // table, combo box and grid.
                int rowCount = subgroupComboBox.Properties.Items.Count;
                if (subgroupsTable.Rows.Count != subgroupComboBox.Properties.Items.Count)
                {
                    for (int i = 0; i < rowCount; i++)
                    {
                        DataRow temp = subgroupsTable.NewRow();
                        temp["col1"] = rowCount;
                        temp["col2"] = subgroupComboBox.Properties.Items[i].ToString();
                        subgroupsTable.Rows.Add(temp);
                    }
                }
                subgroupComboBox.Properties.Items.Add(subgroupNameEdit.Text);
                DataRow dr = subgroupsTable.NewRow();
                dr["col1"] = rowCount;
                dr["col2"] = subgroupNameEdit.Text;
                subgroupsTable.Rows.Add(dr);
                subgroupGrid.DataSource = subgroupsTable;
                subgroupGrid.Columns["col1"].Visible = false;
                subgroupNameEdit.Text = "";
                unsavedChangesLabel.Visible = true;
            }
        }
        private void RemoveSubgroup_Click(object sender, EventArgs e)
        {
            if (subgroupComboBox.SelectedItem != null)
            {
                // Removes the table row at the combo box's selected index, then the combo item
                // itself, keeping the two lists the same length.
                int removeIndex = subgroupComboBox.SelectedIndex;
                DataRow dr = subgroupsTable.Rows[removeIndex];
                subgroupsTable.Rows.Remove(dr);
                subgroupComboBox.Properties.Items.Remove(subgroupComboBox.SelectedItem);
                subgroupComboBox.SelectedIndex = -1;
                subgroupNameEdit.Text = "";
                unsavedChangesLabel.Visible = true;
            }
        }
        private void SubgroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            subgroupNameEdit.Text = Convert.ToString(subgroupComboBox.SelectedItem);
        }

        /// <summary>
        /// Each of these three handlers only shows unsavedChangesLabel.
        /// </summary>
        private void ShowNoticeOnCheck(object sender, EventArgs e)
        {
            unsavedChangesLabel.Visible = true;
        }
        private void ShowNoticeOnEdit(object sender, EventArgs e)
        {
            unsavedChangesLabel.Visible = true;
        }
        private void ShowNoticeOnChange(object sender, EventArgs e)
        {
            unsavedChangesLabel.Visible = true;
        }

        // include Certification in Attachments
        private void IncludeCertCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the checkbox state straight into the includeCertReport setting, then shows
            // the unsaved-changes notice.
            if (includeCertCheck.Checked)
            {
                ZalmeLia.Properties.Settings.Default.includeCertReport = true;
            }
            else
            {
                ZalmeLia.Properties.Settings.Default.includeCertReport = false;
            }
            unsavedChangesLabel.Visible = true;
        }
        private void OnReserved(object sender, EventArgs e)
        {

        }

        private void AppendNoteCheck_CheckedChanged(object sender, EventArgs e)
        {
            // The Contains check stops repeated checking from appending the memo text more than
            // once. An empty memo counts as already present, so nothing is appended.
            if (appendNoteCheck.Checked)
            {
                bool exists = complianceText.Text.Contains(complianceMemo.Text);
                if (!exists)
                {
                    complianceText.AppendText(complianceMemo.Text);
                }
            }
            else
            {
                // Unchecking clears all of complianceText, including any text that was there
                // before the memo was appended. Neither branch shows unsavedChangesLabel.
                complianceText.Text = string.Empty;
            }
        }

        private void RemoveComplianceCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (removeComplianceCheck.Checked)
            {
                // This setting is held in memory like includeCertReport, and unlike the other
                // handlers this one leaves unsavedChangesLabel as it is.
                ZalmeLia.Properties.Settings.Default.removeComplianceChkbox = true;
            }
            else
            {
                // Setting the value false on uncheck keeps the setting equal to the checkbox in
                // both directions.
                ZalmeLia.Properties.Settings.Default.removeComplianceChkbox = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose. The base form is
            // disposed in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
