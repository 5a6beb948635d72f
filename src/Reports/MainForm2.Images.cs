/*
 * Manages the image-list part of a report form: picking image files, previewing, captioning,
 * rotating, reordering and removing them, and opening a ChartForm with the form's report options.
 * The list view fileList and the DataTable ImageTable are kept in step, so index i in one is the
 * same image as row i in the other. Each list item's subitems hold the position number, file name,
 * directory and caption. orderCombo holds the 1-based numbers 1..n, which UpdateCaption maps back
 * to that shared index. BrowseImages fills all three, and a non-null lastItem marks that a list
 * has been loaded.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Reports
{
    public partial class MainForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets the report header and footer from the selected mode, then passes them with the
        /// form's report options to a new ChartForm; the two fields are assigned first because the
        /// constructor receives their current values.
        /// </summary>
        private void RunProcessing(object sender, EventArgs e)
        {
            if (this.modeGroup.SelectedIndex == 0)
            {
                // Mode 0 builds the header from the category and type texts joined by the
                // Strings.Get(10174) text; any other index uses fixed strings.
                this.ReportHeader = this.categoryCombo.Text + Strings.Get(10174) + this.typeCombo.Text;
                this.ReportFooter = Strings.Get(31025);
            }
            else
            {
                this.ReportHeader = Strings.Get(31577);
                this.ReportFooter = Strings.Get(31125);
            }

            // Arguments are positional, so their order must match the ChartForm constructor's
            // parameter list exactly.
            ChartForm chartForm = new ChartForm(
                this.TemplateData,
                this.IncludeSummaryCheck.Checked,
                this.IncludeAppendixCheck.Checked,
                this.IncludeChartsCheck.Checked,
                this.ShowTitleCheck.Checked,
                this.IncludeNotesCheck.Checked,
                this.modeCombo.SelectedIndex,
                this.UseFullPages,
                this.license,
                this.NotesBox.Text,
                this.headerEdit.Text,
                this.SignatureEdit.Text,
                this.WeldEdit.Text,
                this.WitnessEdit.Text,
                this.RevisionEdit.Text,
                this.UseSourceRows,
                this.ProjectName,
                this.mapControl,
                this.ShowSummary,
                this.ShowNotes,
                this.UseChildRows,
                this.ShowMap,
                this.ShowDetailsCheck.Checked,
                this.ReportHeader,
                this.ReportFooter,
                this.IncludeMapCheck.Checked);
            chartForm.infoBox.Tag = Convert.ToDouble(this.ResultCombo.SelectedItem);
            // Clearing to null drops the existing binding.
            this.DetailGrid.DataSource = null;
        }
        /// <summary>
        /// Unchecks the summary option while no image list has been loaded, because lastItem stays
        /// null until BrowseImages adds an entry.
        /// </summary>
        private void ClearEnableCheck(object sender, EventArgs e)
        {
            if (this.lastItem == null)
            {
                this.IncludeSummaryCheck.Checked = false;
            }
        }
        /// <summary>
        /// Replaces the image list with the files picked in a multi-select dialog, filling
        /// fileList, ImageTable and orderCombo in step.
        /// </summary>
        private void BrowseImages(object sender, EventArgs e)
        {
            this.nextButton.Enabled = true;
            this.enabledCheck.Enabled = true;
            // An existing list is cleared before the dialog opens, so cancelling the dialog leaves
            // the list empty.
            if (this.lastItem != null)
            {
                this.fileList.Items.Clear();
                this.lastItem.Remove();
                this.ImageTable.Clear();
                this.orderCombo.Properties.Items.Clear();
            }
            this.openDialog.Filter = Strings.Get(31620);
            this.openDialog.Multiselect = true;
            this.openDialog.Title = Strings.Get(31774);
            var result = this.openDialog.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // Numbering is 1-based: for three files the list shows 1, 2, 3, both number
                // columns of the rows hold the same value, and orderCombo offers 1 to 3.
                int i = 1;
                foreach (string file in this.openDialog.FileNames)
                {
                    FileInfo fileInfo = new FileInfo(file);
                    this.lastItem = new System.Windows.Forms.ListViewItem(i.ToString());
                    this.lastItem.SubItems.Add(fileInfo.Name);
                    this.lastItem.SubItems.Add(fileInfo.DirectoryName);
                    // The fourth subitem is the caption slot, filled later by UpdateCaption.
                    this.lastItem.SubItems.Add("");
                    this.fileList.Items.Add(this.lastItem);
                    System.Data.DataRow dataRow = this.ImageTable.NewRow();
                    dataRow[Strings.Get(31869)] = i;
                    dataRow[Strings.Get(31884)] = i;
                    // The full path is directory, then the Strings.Get(2051) text, then name;
                    // files are reloaded elsewhere by joining the same parts the same way.
                    dataRow[Strings.Get(31895)] = fileInfo.DirectoryName + Strings.Get(2051) + fileInfo.Name;
                    dataRow[Strings.Get(31922)] = "";
                    // New images start unrotated; RotateCurrentImage sets this flag and
                    // FileListMouseDown reads it.
                    dataRow[Strings.Get(31947)] = false;
                    this.ImageTable.Rows.Add(dataRow);
                    this.orderCombo.Properties.Items.Add(i);
                    i += 1;
                }
                if (this.fileList.Items.Count > 0)
                {
                    this.fileList.Items[0].Selected = true;
                    // pageSize is the row that RotateCurrentImage marks, so it is set to 0 to
                    // match the first image shown here.
                    pageSize = 0;
                    this.fileList.Select();
                    this.previewPicture.Image = System.Drawing.Image.FromFile(this.fileList.Items[0].SubItems[2].Text + Strings.Get(2051) + this.fileList.Items[0].SubItems[1].Text);
                    this.previewPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                }
                this.previousButton.Enabled = true;
                this.orderCombo.SelectedIndex = 0;
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// orderCombo items are the boxed ints added by BrowseImages, so subtracting 1 gives the
        /// shared index; choosing 2 writes the caption to list item 1 and table row 1.
        /// </summary>
        private void UpdateCaption(object sender, EventArgs e)
        {
            int itemIndex = (int)this.orderCombo.SelectedItem - 1;
            this.fileList.Items[itemIndex].SubItems[3].Text = this.captionEdit.Text;
            this.ImageTable.Rows[itemIndex][Strings.Get(31922)] = this.captionEdit.Text;
        }
        private void ToggleFitMode(object sender, EventArgs e)
        {
            // Checked squeezes the preview into the editor; unchecked zooms it.
            if (this.enabledCheck.Checked)
                this.previewPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            else
                this.previewPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
        }
        /// <summary>
        /// A left click previews the clicked file and a right click selects it and opens the
        /// context menu; a click on empty space leaves activeItem null and does nothing else.
        /// </summary>
        private void FileListMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.ListViewHitTestInfo info = this.fileList.HitTest(e.X, e.Y);
            this.activeItem = info.Item;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (this.activeItem != null)
                {
                    this.previewPicture.Image = System.Drawing.Image.FromFile(this.activeItem.SubItems[2].Text + Strings.Get(2051) + this.activeItem.SubItems[1].Text);
                    this.previewPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                    // Every fresh preview starts in zoom mode, so the fit toggle is unchecked to
                    // match.
                    this.enabledCheck.Checked = false;
                    this.activeItem.Selected = true;
                    this.fileList.Select();
                    // The file on disk is unrotated, so a row marked rotated gets one 90-degree
                    // clockwise turn after loading; the flag records only that a turn was made,
                    // not how many.
                    if (this.ImageTable.Rows[this.activeItem.Index][Strings.Get(31947)].ToString() == bool.TrueString)
                    {
                        System.Drawing.Image image = this.previewPicture.Image;
                        image.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                    }
                }
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Clears any existing selection so that the menu acts on the clicked item alone.
                this.fileList.SelectedItems.Clear();
                if (this.activeItem != null)
                {
                    this.fileList.GetItemAt(e.X, e.Y);
                    this.activeItem.Selected = true;
                    this.contextMenu.Show(this.fileList, e.Location);
                }
            }
        }
        /// <summary>
        /// Turns the preview 90 degrees clockwise in place, reassigns it so the editor repaints,
        /// then marks row pageSize as rotated.
        /// </summary>
        private void RotateCurrentImage(object sender, EventArgs e)
        {
            System.Drawing.Image image = this.previewPicture.Image;
            image.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
            this.previewPicture.Image = image;
            this.ImageTable.Rows[this.pageSize][Strings.Get(31947)] = true;
        }
        /// <summary>
        /// Removes each selected image from fileList and ImageTable at the same index, and drops
        /// the last orderCombo number for each removal so the combo still runs 1..n.
        /// </summary>
        private void RemoveSelected(object sender, EventArgs e)
        {
            int oldlength = this.fileList.Items.Count;
            for (int i = 0; i < this.fileList.Items.Count; i++)
            {
                if (this.fileList.Items[i].Selected)
                {
                    this.fileList.Items[i].Remove();
                    this.ImageTable.Rows.RemoveAt(i);
                    this.orderCombo.Properties.Items.RemoveAt(this.orderCombo.Properties.Items.Count - 1);
                    // The preview may be showing a removed file, so its image is disposed and
                    // cleared.
                    if (this.previewPicture.Image != null)
                        this.previewPicture.Image.Dispose();
                    this.previewPicture.Image = null;
                    // Stepping back re-examines index i, which now holds the item that followed
                    // the removed one; without it, adjacent selected items would be skipped.
                    i = i - 1;
                }
            }
            int newlength = oldlength - 1;
            int j = 1;
            // Renumbers the position column 1..n to close the gaps left by removal.
            foreach (System.Windows.Forms.ListViewItem listviewitem in this.fileList.Items)
            {
                listviewitem.SubItems[0].Text = j.ToString();
                j += 1;
            }
        }
        private void MoveSelectedUp(object sender, EventArgs e)
        {
            // Only the first selected item moves.
            int itemIndex = this.fileList.SelectedItems[0].Index;
            System.Windows.Forms.ListViewItem item = this.fileList.Items[itemIndex];
            if (itemIndex > 0)
            {
                this.fileList.Items.RemoveAt(itemIndex);
                this.fileList.Items.Insert(itemIndex - 1, item);
                // Captions and rotation flags move through the swap, and the loop below rewrites
                // paths from the new list order; with A, B, C and B selected, the list becomes B,
                // A, C and row 0 receives B's path.
                this.SwapImageDetails(itemIndex, itemIndex - 1);
            }
            int oldlength = this.fileList.Items.Count;
            int newlength = oldlength - 1;
            int j = 1;
            foreach (System.Windows.Forms.ListViewItem listviewitem in this.fileList.Items)
            {
                listviewitem.SubItems[0].Text = j.ToString();
                // Rewriting every row's path from its list item makes table order follow list
                // order.
                this.ImageTable.Rows[j - 1][Strings.Get(31895)] = listviewitem.SubItems[2].Text + Strings.Get(2051) + listviewitem.SubItems[1].Text;
                j += 1;
            }
        }
        private void MoveSelectedDown(object sender, EventArgs e)
        {
            int oldlength = this.fileList.Items.Count;
            int itemIndex = this.fileList.SelectedItems[0].Index;
            System.Windows.Forms.ListViewItem item = this.fileList.Items[itemIndex];
            // The last item cannot move further down, but the renumbering below still runs.
            if (itemIndex < oldlength - 1)
            {
                this.fileList.Items.RemoveAt(itemIndex);
                this.fileList.Items.Insert(itemIndex + 1, item);
                this.SwapImageDetails(itemIndex, itemIndex + 1);
            }
            int newlength = oldlength - 1;
            int j = 1;
            foreach (System.Windows.Forms.ListViewItem listviewitem in this.fileList.Items)
            {
                listviewitem.SubItems[0].Text = j.ToString();
                this.ImageTable.Rows[j - 1][Strings.Get(31895)] = listviewitem.SubItems[2].Text + Strings.Get(2051) + listviewitem.SubItems[1].Text;
                j += 1;
            }
        }
        /// <summary>
        /// Swaps the caption and rotation flag between two ImageTable rows; callers rewrite the
        /// path column themselves, and the number columns stay with their position.
        /// </summary>
        private void SwapImageDetails(int first, int second)
        {
            System.Data.DataRow a = this.ImageTable.Rows[first];
            System.Data.DataRow b = this.ImageTable.Rows[second];
            foreach (var column in new[] { Strings.Get(31922), Strings.Get(31947) })
            {
                object value = a[column];
                a[column] = b[column];
                b[column] = value;
            }
        }
        private void ToggleOverlayOption(object sender, EventArgs e)
        {
            // The charts option can be changed only while the appendix option is checked.
            if (this.IncludeAppendixCheck.Checked)
            {
                this.IncludeChartsCheck.Enabled = true;
            }
            else
            {
                this.IncludeChartsCheck.Enabled = false;
            }
        }
        /// <summary>
        /// Predicate for List.FindAll in ComputeMovingAverage; NaN fails the comparison and so
        /// counts as positive.
        /// </summary>
        public static bool IsNonPositive(double value)
        {
            if (value <= 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Averages only positive readings. Each window starts at the rollingwindow-th positive reading and walks
        /// forward, skipping non-positive values until windowSize positive ones are summed. For
        /// example, window 2 and values {1, 0, 3, 5} give length 4-1-2+1 = 2 and the result
        /// {(1+3)/2, (3+5)/2} = {2, 4}.
        /// </summary>
        private static Double[] ComputeMovingAverage(int windowSize, List<double> values)
        {
            double sum = 0d;
            List<double> zeros = values.FindAll(IsNonPositive);
            int zcount = zeros.Count;
            int zeroLength = 0;
            int start = 0;
            // The number of windows is the count of positive readings minus windowSize plus 1; {4,
            // -1} with window 2 gives 1 - 2 + 1 = 0.
            int rollingmax = values.Count - zcount - windowSize + 1;
            if (rollingmax >= 1)
            {
                Double[] result = new double[values.Count - zcount - windowSize + 1];
                for (int rollingwindow = 0; rollingwindow <= values.Count - zcount - windowSize; rollingwindow++)
                {
                    int i = 0;
                    // Advances start to the next positive reading, so each window begins on a
                    // positive value.
                    while (values[start] <= 0)
                        start++;
                    int j = start;
                    // Gathers windowSize positive values from j onward; each skipped non-positive
                    // value adds to zeroLength.
                    while (i < windowSize)
                    {
                        if (values[j] <= 0)
                        {
                            zeroLength++;
                            j++;
                            if (j > values.Count)
                            {
                                break;
                            }
                            continue;
                        }
                        else
                        {
                            sum += values[j];
                            i++;
                            j++;
                        }
                    }
                    // Dividing by windowSize rather than by the span walked keeps skipped zeros
                    // from lowering the average.
                    result[rollingwindow] = sum / windowSize;
                    sum = 0;
                    // Moving one past the current first positive, followed by the skip loop, makes
                    // the next window start at the following positive reading.
                    start++;
                    if (j > values.Count)
                    {
                        break;
                    }
                }
                return result;
            }
            else
            {
                // With too few positive readings the result is a one-element array holding 0, not
                // an empty array.
                return new Double[1] { 0d };
            }
        }
    }
}
