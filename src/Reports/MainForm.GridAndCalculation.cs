/*
 * Ties a data grid, a calculation over a table named "DataTable" in the form's data set, a map
 * layer and document viewers to ribbon and grid events. RunCalculation reads radius, offset and a
 * reference row number from editors, rewrites the table's computed columns, then hands off to
 * PopulateFieldsFromRows. The grid handlers share the clipboard: cut and copy put the selected
 * cells there, and paste parses tab-separated clipboard text into rows and cells and writes it
 * from the top-left selected cell. The remaining handlers set up map web requests, plot location
 * dots, open a text or spreadsheet file, or show other forms.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;
using ZalmeLia.Properties;

namespace Reports
{
    public partial class MainForm : RibbonForm
    {
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void MainFormLoad(object sender, EventArgs e)
        {
        }

        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void OpenOptionsDialog(object sender, ItemClickEventArgs e)
        {
            // ShowDialog blocks until the certificate form closes, and its dialog result is not
            // used.
            CertificateForm certificateForm = new CertificateForm();
            certificateForm.ShowDialog();
        }

        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void RunCalculation(object sender, EventArgs e)
        {
            Radius = Convert.ToDouble(RadiusEdit.Text);
            Fraction = Convert.ToDouble(FractionEdit.Text);
            // Convert.ToInt16 throws OverflowException above 32767, and a row number past the
            // table's last row throws when the row is read below, so an empty table always fails
            // here.
            int referenceRow = Convert.ToInt16(FormatTextBox.Text);
            int rowIndex = RowComboBox.SelectedIndex;
            int columnIndex = ColumnComboBox.SelectedIndex;
            int count = dataSet.Tables["DataTable"].Rows.Count;
            // Taken before either loop runs, because the offset loop writes the new radius into
            // every row.
            bool radiusChanged = Radius != Convert.ToDouble(dataSet.Tables["DataTable"].Rows[referenceRow]["Radius"]);
            // When the offset differs from the reference row's stored offset, the same new offset
            // is written to every row, not only to the reference row.
            if (Fraction != Convert.ToDouble(dataSet.Tables["DataTable"].Rows[referenceRow]["Offset"]))
            {
                for (int i = 0; i < count; i++)
                {
                    Area = Math.PI * (Radius * Radius);
                    LineLength = Math.Round(Convert.ToDouble(dataSet.Tables["DataTable"].Rows[i]["Line_Length"]), 0);
                    Divisor = Convert.ToDouble(dataSet.Tables["DataTable"].Rows[i]["Line_Spacing"]);
                    Fraction = Convert.ToDouble(FractionEdit.Text);
                    dataSet.Tables["DataTable"].Rows[i]["Offset"] = Math.Round(Fraction, 2);
                    // Worked example with Fraction 0.2, Radius 0.5, LineLength 1000 and Divisor 2:
                    // 2 × 0.96 × 0.5 × 1000 / 2 = 480.
                    Result = Math.Round(2.0 * (1.0 - Fraction * Fraction) * Radius * LineLength / Divisor, 0);
                    // The text box is overwritten on each pass, so after the loop it shows the
                    // last row's result.
                    MedianTextBox.Text = Result.ToString();
                    dataSet.Tables["DataTable"].Rows[i]["Line_Length (m)"] = Math.Round(Result, 0);
                    dataSet.Tables["DataTable"].Rows[i]["Radius"] = Radius;
                }
            }
            // The first loop already writes the new radius into every row, so the radius change
            // is taken before it runs. This block runs whenever the radius differs.
            if (radiusChanged)
            {
                for (int j = 0; j < count; j++)
                {
                    Area = Math.PI * (Radius * Radius);
                    LoopLength = Convert.ToDouble(dataSet.Tables["DataTable"].Rows[j]["Loop_Length"]);
                    // Line length is rebuilt from Loop_Length over the circle area and scaled by
                    // 1,000,000; with Radius 1 and Loop_Length 0.5 this is 0.5 / 3.1416 × 1e6,
                    // which rounds to 159155.
                    LineLength = Math.Round(LoopLength / Area * 1000000.0);
                    dataSet.Tables["DataTable"].Rows[j]["Line_Length"] = Convert.ToString(LineLength);
                    Divisor = Convert.ToDouble(dataSet.Tables["DataTable"].Rows[j]["Line_Spacing"]);
                    // The offset is read back from the row, so when both blocks run, this uses the
                    // value the first loop has just written.
                    Fraction = Convert.ToDouble(dataSet.Tables["DataTable"].Rows[j]["Offset"]);
                    Result = Math.Round(2.0 * (1.0 - Fraction * Fraction) * Radius * LineLength / Divisor, 0);
                    MedianTextBox.Text = Result.ToString();
                    dataSet.Tables["DataTable"].Rows[j]["Line_Length (m)"] = Math.Round(Result, 0);
                    dataSet.Tables["DataTable"].Rows[j]["Radius"] = Radius;
                }
            }
            // Runs in every case, even when neither the radius nor the offset changed and no row
            // was rewritten.
            PopulateFieldsFromRows(rowIndex, columnIndex, Locations, childTable);
        }

        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void ClearSelectedCells(object sender, EventArgs e)
        {
            // Copying first and then blanking the cells makes this a cut: the old values stay on
            // the clipboard.
            CopyClipboardContent();
            foreach (DataGridViewCell selectedCell in DataGrid.SelectedCells)
            {
                selectedCell.Value = string.Empty;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void CopySelectionToClipboard(object sender, EventArgs e)
        {
            // GetClipboardContent gives null when there is nothing to copy, and the clipboard then
            // keeps its earlier content.
            DataObject clipboardContent = DataGrid.GetClipboardContent();
            if (clipboardContent != null)
            {
                Clipboard.SetDataObject(clipboardContent);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void PasteFromClipboard(object sender, EventArgs e)
        {
            // This guard means GetTopLeftSelectedCell below cannot return null.
            if (DataGrid.SelectedCells.Count == 0)
            {
                MessageBox.Show("Please select one or more cells to paste into.", "Paste selection not made", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DataGridViewCell dataGridViewCell = GetTopLeftSelectedCell(DataGrid);
            // Clipboard.GetText returns an empty string when no text is held, which parses to one
            // row with one empty cell.
            Dictionary<int, Dictionary<int, string>> dictionary = ParseClipboardText(Clipboard.GetText());
            int rowIndex = dataGridViewCell.RowIndex;
            foreach (int rowKey in dictionary.Keys)
            {
                int columnIndex = dataGridViewCell.ColumnIndex;
                foreach (int columnKey in dictionary[rowKey].Keys)
                {
                    // Values that would fall past the grid's last column or last row are dropped
                    // without notice rather than adding rows or columns.
                    if (columnIndex <= DataGrid.Columns.Count - 1 && rowIndex <= DataGrid.Rows.Count - 1)
                    {
                        DataGridViewCell targetCell = DataGrid[columnIndex, rowIndex];
                        targetCell.Value = dictionary[rowKey][columnKey];
                    }
                    // Target positions advance by one per entry and do not use the dictionary
                    // keys, so cells land in the order the entries are enumerated.
                    columnIndex++;
                }
                rowIndex++;
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void CopyClipboardContent()
        {
            DataObject clipboardContent = DataGrid.GetClipboardContent();
            if (clipboardContent != null)
            {
                Clipboard.SetDataObject(clipboardContent);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private DataGridViewCell GetTopLeftSelectedCell(DataGridView dataGridView)
        {
            if (dataGridView.SelectedCells.Count == 0)
            {
                return null;
            }
            // Starting from the last row and column means any selected cell can only lower these
            // values.
            int minRow = dataGridView.Rows.Count - 1;
            int minColumn = dataGridView.Columns.Count - 1;
            foreach (DataGridViewCell selectedCell in dataGridView.SelectedCells)
            {
                if (selectedCell.RowIndex < minRow)
                {
                    minRow = selectedCell.RowIndex;
                }
                if (selectedCell.ColumnIndex < minColumn)
                {
                    minColumn = selectedCell.ColumnIndex;
                }
            }
            // Row and column minimums are found separately, so for cells at (row 2, column 3) and
            // (row 5, column 1) this returns row 2, column 1, which is not itself selected.
            return dataGridView[minColumn, minRow];
        }

        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private Dictionary<int, Dictionary<int, string>> ParseClipboardText(string text)
        {
            Dictionary<int, Dictionary<int, string>> dictionary = new Dictionary<int, Dictionary<int, string>>();
            // Only one trailing newline is removed, so text copied from a grid does not yield an
            // extra empty last row.
            if (text.EndsWith("\n"))
            {
                text = text.Substring(0, text.Length - 1);
            }
            string[] lines = text.Split('\n');
            for (int i = 0; i <= lines.Length - 1; i++)
            {
                dictionary[i] = new Dictionary<int, string>();
                // Trimming '\r' handles CRLF line ends; "a\tb\r\nc\r\n" becomes row 0 with cells
                // "a" and "b" and row 1 with cell "c".
                string[] cells = lines[i].TrimEnd('\r').Split('\t');
                if (cells.Length == 0)
                {
                    dictionary[i][0] = string.Empty;
                    continue;
                }
                for (int j = 0; j <= cells.Length - 1; j++)
                {
                    dictionary[i][j] = cells[j];
                }
            }
            return dictionary;
        }

        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void ClearSelectedValues(object sender, EventArgs e)
        {
            foreach (DataGridViewCell selectedCell in DataGrid.SelectedCells)
            {
                // Writes null, while ClearSelectedCells writes an empty string and copies first.
                selectedCell.Value = null;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void HandleCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // An index of -1 marks a row or column header, and those clicks are ignored.
            if (e.ColumnIndex != -1 && e.RowIndex != -1 && e.Button == MouseButtons.Right)
            {
                DataGridViewCell dataGridViewCell = (sender as DataGridView)[e.ColumnIndex, e.RowIndex];
                // Right-clicking a cell outside the selection makes that cell the only selected
                // and current cell.
                if (!dataGridViewCell.Selected)
                {
                    dataGridViewCell.DataGridView.ClearSelection();
                    dataGridViewCell.DataGridView.CurrentCell = dataGridViewCell;
                    dataGridViewCell.Selected = true;
                }
                else
                {
                    // Right-clicking inside an existing selection keeps the multi-cell selection
                    // and attaches the grid's context menu to act on it.
                    DataGridViewCell currentCell = (sender as DataGridView).CurrentCell;
                    if (currentCell != null && DataGrid.SelectedCells.Count > 0)
                    {
                        DataGrid.ContextMenuStrip = GridContextMenu;
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F10 and the Apps key are the keyboard routes to a context menu, and
            // suppressing the key press stops the grid from also handling them.
            if ((e.KeyCode == Keys.F10 && e.Shift) || e.KeyCode == Keys.Apps)
            {
                e.SuppressKeyPress = true;
                DataGridViewCell dataGridViewCell = (sender as DataGridView).CurrentCell;
                if (dataGridViewCell != null && DataGrid.SelectedCells.Count > 0)
                {
                    DataGrid.ContextMenuStrip = GridContextMenu;
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void ConfigureMapRequest(object sender, MapWebRequestEventArgs e)
        {
            // ServicePointManager.SecurityProtocol is process-wide, so this setting also applies
            // to every later connection the application opens.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // Referer and user agent are set on each map request from the application settings.
            e.Referer = Settings.Default.referer;
            e.UserAgent = Settings.Default.userAgent;
        }

        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerNonUserCode]
        private void LoadMapItems(object sender, ItemClickEventArgs e)
        {
            MapItemStorage mapItemStorage = new MapItemStorage();
            MapItem[] mapDots = CreateMapDots(Color.Yellow, Color.Black, Color.Red);
            ((DXCollectionBase<MapItem>)mapItemStorage.Items).AddRange((ICollection)mapDots);
            // Each click replaces the layer's data with a new storage instead of adding to the
            // previous dots.
            VectorLayer.Data = mapItemStorage;
            Map.ZoomLevel = 19.0;
            // The map centres on the middle entry: with 9 locations, Count / 2 gives row 4, whose
            // Easting and Northing build the point.
            Map.CenterPoint = new GeoPoint(Convert.ToDouble(Locations.Rows[LocationList.Count / 2]["Easting"]), Convert.ToDouble(Locations.Rows[LocationList.Count / 2]["Northing"]));
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void OpenHelpLink(object sender, ItemClickEventArgs e)
        {
            Process.Start("https://forms.office.com/Pages/ResponsePage.aspx?id=FORM_ID_PLACEHOLDER");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void OpenDocument(object sender, ItemClickEventArgs e)
        {
            // Lower-casing the name makes the ".txt" test case-insensitive.
            string lowerFileName = fileNameEdit.Text.ToLower();
            // This text box holds the folder path, so an empty one stops the open with a message.
            if (DateTextBox.Text.Length == 0)
            {
                MessageBox.Show("Please select a folder", "Highway", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (lowerFileName.EndsWith(".txt"))
            {
                WorkspaceForm workspaceForm = new WorkspaceForm(DateTextBox.Text, fileNameEdit.Text);
                // Setting the current directory changes it for the whole process, not only for the
                // new form.
                Directory.SetCurrentDirectory(DateTextBox.Text);
                workspaceForm.Show();
                workspaceForm.spreadsheetPanel.Visibility = DockVisibility.Hidden;
                // The plain-text path is the folder and file name joined with a backslash.
                workspaceForm.richEditControl.LoadDocument(DateTextBox.Text + "\\" + fileNameEdit.Text, DevExpress.XtraRichEdit.DocumentFormat.PlainText);
                workspaceForm.richEditControl.Focus();
            }
            else
            {
                WorkspaceForm workspaceForm = new WorkspaceForm(DateTextBox.Text, fileNameEdit.Text);
                // The spreadsheet is read from DataFile.FullName, not from the folder and file
                // name boxes, and the stream is closed as soon as loading finishes.
                using (FileStream inputStream = new FileStream(DataFile.FullName, FileMode.Open))
                {
                    workspaceForm.spreadsheetControl.LoadDocument(inputStream, DevExpress.Spreadsheet.DocumentFormat.OpenXml);
                }
                workspaceForm.Show();
                workspaceForm.richEditPanel.Visibility = DockVisibility.Hidden;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void RefreshView(object sender, EventArgs e)
        {
            CheckForUpdates();
        }
    }
}
