/*
 * Handles the certificate form's company, staff and UKAS images, its address memo, its PDF viewer
 * and a record editor over correlationTable. Image uploads show the chosen bitmap and write its
 * path into Settings.Default. Clears blank both the image and the setting. The record editor keeps
 * three lists in step by position: grid rows, correlationComboBox items and correlationTable rows.
 * Because of that, the combo's selected index is used directly as a table row index. The editor
 * fields map to the table columns LocationMax, LocationMin, InjectorMax, InjectorMin and VALVE.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using ZalmeLia.Code;
using ZalmeLia.Properties;

namespace Reports
{
    public partial class CertificateForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shows the chosen image in companyLogoPicture and records its path. The Bitmap
        /// constructor reads the file at once, so an unreadable image throws inside the try.
        /// </summary>
        private void UploadCompanyLogo(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Filter = csFileNames.GraphicImageFiles;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    companyLogoPicture.Image = new Bitmap(fileDialog.FileName);

                    // The path is written only when the setting is not null. A cleared setting
                    // holds "" rather than null, so an upload after ClearCompanyLogo still stores
                    // its path.
                    if (Settings.Default.CompanyLogo != null)
                    {
                        Settings.Default.CompanyLogo = fileDialog.FileName;
                    }
                }

                // This check sits outside the dialog-result test, so a cancelled dialog also
                // lights the unsaved marker and Save button, except while loadState is
                // "NewRecord".
                if (loadState != "NewRecord")
                {
                    unsavedChangesLabel.Visible = true;
                    saveSettingsButton.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure, from the dialog or the bitmap load, reaches the caller as an
                // ApplicationException whose message is csErrMessage.FileNotFoundError followed by
                // a file name.
                throw new ApplicationException(csErrMessage.FileNotFoundError + "frmSettings.cs");
            }
        }


        /// <summary>
        /// Closes the form only when the user answers Yes. Any other answer leaves it open.
        /// </summary>
        private void ConfirmClose2(object sender, EventArgs e)
        {
            if (MessageBox.Show(csErrMessage.general, "RALVITRA Analyser!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }


        /// <summary>
        /// Unlike the upload handlers, clearing marks unsaved changes whatever loadState holds.
        /// </summary>
        private void ClearCompanyLogo(object sender, EventArgs e)
        {
            companyLogoPicture.Image = null;
            unsavedChangesLabel.Visible = true;
            saveSettingsButton.Enabled = true;
            Settings.Default.CompanyLogo = "";
        }

        private void HandleFormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Same flow as UploadCompanyLogo, but for staffSignaturePicture and the staffSignature
        /// setting.
        /// </summary>
        private void UploadStaffSignature(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Filter = csFileNames.GraphicImageFiles;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    staffSignaturePicture.Image = new Bitmap(fileDialog.FileName);

                    if (Settings.Default.staffSignature != null)
                    {
                        Settings.Default.staffSignature = fileDialog.FileName;
                    }
                }

                if (loadState != "NewRecord")
                {
                    unsavedChangesLabel.Visible = true;
                    saveSettingsButton.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException(csErrMessage.FileNotFoundError + "frmSettings.cs");
            }
        }

        private void ClearStaffSignature(object sender, EventArgs e)
        {
            staffSignaturePicture.Image = null;
            unsavedChangesLabel.Visible = true;
            saveSettingsButton.Enabled = true;
            Settings.Default.staffSignature = "";
        }

        private void HandleStaffSignatureClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces the address memo with the chosen file read as text, one line at a time.
        /// </summary>
        private void LoadTextFromFile(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();

            fileDialog.Filter = "PDF Files (*.pdf)|*.pdf|All Files (*.*)|*.*";
            fileDialog.FilterIndex = 1;
            fileDialog.RestoreDirectory = true;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // The memo is emptied first because each line is appended to its current text.
                companyAddressMemo.Text = "";

                //Read the contents of the file into a stream
                var fileStream = fileDialog.OpenFile();
                var reader = new StreamReader(fileStream);
                string inboundData;
                char[] trimChars = "\"".ToCharArray();
                while ((inboundData = reader.ReadLine()) != null)
                {
                    // Every line gets "\r\n" added, so a file with lines "A" and "B" yields
                    // "A\r\nB\r\n".
                    companyAddressMemo.Text += (inboundData.ToString() + "\r\n");
                    // Repainting after every line lets the memo show text while reading is still
                    // going on.
                    companyAddressMemo.Refresh();
                }
            };
        }

        /// <summary>
        /// Writes the memo text to the chosen path.
        /// </summary>
        private void SaveTextToFile(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "PDF Files (*.pdf)|*.pdf";
            fileDialog.FilterIndex = 1;
            fileDialog.RestoreDirectory = true;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // This StreamWriter constructor overwrites an existing file instead of appending
                // to it.
                using (StreamWriter sw = new StreamWriter(fileDialog.FileName))
                {
                    // WriteLine adds a line ending, so memo text "A\r\nB" is saved as
                    // "A\r\nB\r\n". Reading that back through LoadTextFromFile gives the same
                    // "A\r\nB\r\n".
                    sw.WriteLine(companyAddressMemo.Text);
                    sw.Close();
                }
            }
        }

        private void ClearContent(object sender, EventArgs e)
        {
            companyAddressMemo.Text = "";
        }


        /// <summary>
        /// Hands the editors, grid, table and combo to AddEntry, then enables includeCertCheck once
        /// AddEntry has returned.
        /// </summary>
        private void RefreshRecords(object sender, EventArgs e)
        {
            AddEntry(correlationGrid, amountEdit, descriptionEdit, dateEdit, correlationTable, correlationComboBox);
            includeCertCheck.Enabled = true;
        }

        private void HandleRecordGridCellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row -1 (the header) is rejected, and the upper bound comes from the combo's item
            // count because that index is assigned to the combo. With 5 items, clicking row 3
            // selects item 3 and fills the editors from table row 3, while row 5 is ignored. The
            // single & evaluates both sides, which gives the same result as &&.
            if (e.RowIndex >= 0 & e.RowIndex < correlationComboBox.Properties.Items.Count)
            {
                correlationComboBox.SelectedIndex = e.RowIndex;
                amountEdit.Text = Convert.ToString(correlationTable.Rows[e.RowIndex]["LocationMax"]);
                descriptionEdit.Text = Convert.ToString(correlationTable.Rows[e.RowIndex]["LocationMin"]);
                dateEdit.Text = Convert.ToString(correlationTable.Rows[e.RowIndex]["InjectorMax"]);
                pdfPathEdit.Text = Convert.ToString(correlationTable.Rows[e.RowIndex]["InjectorMin"]);
                notesEdit.Text = Convert.ToString(correlationTable.Rows[e.RowIndex]["VALVE"]);

            }
        }

        /// <summary>
        /// Fills the editors from the table row at the combo's selected index. It does no index
        /// check, so the selection must point at an existing row.
        /// </summary>
        private void ShowSelectedRecord(object sender, EventArgs e)
        {
            int index = correlationComboBox.SelectedIndex;
            amountEdit.Text = Convert.ToString(correlationTable.Rows[index]["LocationMax"]);
            descriptionEdit.Text = Convert.ToString(correlationTable.Rows[index]["LocationMin"]);
            dateEdit.Text = Convert.ToString(correlationTable.Rows[index]["InjectorMax"]);
            pdfPathEdit.Text = Convert.ToString(correlationTable.Rows[index]["InjectorMin"]);
            notesEdit.Text = Convert.ToString(correlationTable.Rows[index]["VALVE"]);
        }

        /// <summary>
        /// Writes the editor values back into the selected row. With no selection it returns
        /// without changing anything.
        /// </summary>
        private void SaveSelectedRecord(object sender, EventArgs e)
        {
            int index = correlationComboBox.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            double amount;
            // The amount is parsed with the current culture before any column is written, so a bad
            // amount saves nothing at all. For example, "12.5" stores 12.5, while "abc" leaves the
            // whole row as it was.
            if (!double.TryParse(amountEdit.Text, out amount))
            {
                return;
            }
            correlationTable.Rows[index]["LocationMax"] = amount;
            correlationTable.Rows[index]["LocationMin"] = descriptionEdit.Text;
            correlationTable.Rows[index]["InjectorMax"] = dateEdit.Text;
            correlationTable.Rows[index]["InjectorMin"] = pdfPathEdit.Text;
            correlationTable.Rows[index]["VALVE"] = notesEdit.Text;
        }

        private void DeleteSelectedRecord(object sender, EventArgs e)
        {
            int index = correlationComboBox.SelectedIndex;

            if (index < 0)
            {
                // Deleting with no selection only shows this warning. No data changes.
                MessageBox.Show("You must select an injector!", "Save Failure!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DataRow row = correlationTable.Rows[index];
                // The row is taken out of Rows at once, whether committed or not, so table rows
                // stay in step with the combo items.
                correlationTable.Rows.Remove(row);
                // Removing the combo item as well shifts every later item down by one, just as the
                // table rows shift. Deleting index 1 of 3 turns old row 2 into row 1 in both
                // lists.
                correlationComboBox.Properties.Items.Remove(correlationComboBox.SelectedItem);
                amountEdit.Text = "";
                descriptionEdit.Text = "";
                dateEdit.Text = "";
                pdfPathEdit.Text = "";
                notesEdit.Text = "";
                // With no selection left, a following SaveSelectedRecord returns at its index
                // check.
                correlationComboBox.SelectedIndex = -1;
            }
        }

        private void HandlePanelPaint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Same flow as UploadCompanyLogo, but for ukasLogoPicture and the UKASlogo setting.
        /// </summary>
        private void UploadUkasLogo(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Filter = csFileNames.GraphicImageFiles;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    ukasLogoPicture.Image = new Bitmap(fileDialog.FileName);

                    if (Settings.Default.UKASlogo != null)
                    {
                        Settings.Default.UKASlogo = fileDialog.FileName;
                    }
                }

                if (loadState != "NewRecord")
                {
                    unsavedChangesLabel.Visible = true;
                    saveSettingsButton.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException(csErrMessage.FileNotFoundError + "frmSettings.cs");
            }
        }

        /// <summary>
        /// Clears the UKAS image and setting and always marks unsaved changes, as ClearCompanyLogo
        /// does.
        /// </summary>
        private void ClearUkasLogo(object sender, EventArgs e)
        {
            ukasLogoPicture.Image = null;
            unsavedChangesLabel.Visible = true;
            saveSettingsButton.Enabled = true;
            Settings.Default.UKASlogo = "";
        }

        /// <summary>
        /// Opens one PDF in pdfViewer and puts its path into pdfPathEdit. SaveSelectedRecord later
        /// stores that path in the InjectorMin column.
        /// </summary>
        private void UploadPdfDocument(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog();

                fileDialog.Filter = "PDF Files (*.pdf)|*.pdf";
                fileDialog.Multiselect = false;
                fileDialog.Title = "Open File";

                DialogResult result = fileDialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    FileInfo f = new FileInfo(fileDialog.FileName);
                    // FileInfo.FullName turns the dialog's file name into an absolute path, and
                    // that path is what the viewer and the editor receive.
                    string fullPath = f.FullName.ToString();
                    pdfViewer.LoadDocument(fullPath);
                    // The zoom is set after loading, so the new document fits the viewer's visible
                    // area.
                    pdfViewer.ZoomMode = PdfZoomMode.FitToVisible;

                    pdfPathEdit.Text = fullPath;
                }

                if (loadState != "NewRecord")
                {
                    unsavedChangesLabel.Visible = true;
                    saveSettingsButton.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure while choosing or loading the document surfaces as an
                // ApplicationException carrying csErrMessage.FileOpenError.
                throw new ApplicationException(csErrMessage.FileOpenError);
            }
        }

        /// <summary>
        /// Same flow as UploadPdfDocument, except the path goes into notesEdit, which
        /// SaveSelectedRecord maps to the VALVE column.
        /// </summary>
        private void UploadReportDocument(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog();

                fileDialog.Filter = "PDF Files (*.pdf)|*.pdf";
                fileDialog.Multiselect = false;
                fileDialog.Title = "Open File";

                DialogResult result = fileDialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    FileInfo f = new FileInfo(fileDialog.FileName);
                    string fullPath = f.FullName.ToString();
                    pdfViewer.LoadDocument(fullPath);
                    pdfViewer.ZoomMode = PdfZoomMode.FitToVisible;

                    notesEdit.Text = fullPath;
                }

                if (loadState != "NewRecord")
                {
                    unsavedChangesLabel.Visible = true;
                    saveSettingsButton.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException(csErrMessage.FileOpenError);
            }
        }

        private void OnPdfViewerLoad(object sender, EventArgs e)
        {

        }
    }
}
