/*
 * Handles Form1's grid context-menu copying, the map's tile requests and point refresh, and ribbon
 * buttons that open a web page or a file viewer. A right-click or Shift+F10/Apps key attaches
 * contextMenuStrip1 to dataGridView1, and its Copy item puts the selected cells on the clipboard.
 * Map tile requests get TLS 1.2 and settings-based headers. Refreshing the map replaces the vector
 * layer with freshly built points. An update check runs once the form is first shown.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Drawing;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpreadsheet;
using LogicNP.CryptoLicensing;
using Microsoft.Win32;

namespace ZalmeLia; 

public partial class Form1 : RibbonForm {
    /// <summary>
    /// This method adds the selection ability for multiple cell contextmenu 
    /// copying. A right click on an unselected cell selects only that cell;
    /// a right click on an already selected cell assigns the special
    /// contextmenu strip to the datagridview
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
        // Index -1 means a header cell, so header clicks and non-right buttons are ignored.
        if (e.ColumnIndex != -1 && e.RowIndex != -1 && e.Button == MouseButtons.Right) {
            var cell = (sender as DataGridView)[e.ColumnIndex, e.RowIndex];
            // Right-clicking an unselected cell replaces the selection with that cell alone. Only
            // a click on an already selected cell attaches the context menu.
            if (!cell.Selected) {
                cell.DataGridView.ClearSelection();
                cell.DataGridView.CurrentCell = cell;
                cell.Selected = true;
            }
            else {
                var currentCell = (sender as DataGridView).CurrentCell;

                if (currentCell != null) {
                    if (dataGridView1.SelectedCells.Count > 0) {
                        dataGridView1.ContextMenuStrip = contextMenuStrip1;
                    }
                }
            }
        }
    }

    /// <summary>
    /// This method adds the selection ability for multiple cell
    /// contextmenu copying
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGridView1_KeyDown(object sender, KeyEventArgs e) {
        // Shift+F10 and the Apps key are the keyboard ways to open a context menu. Suppressing the
        // key press stops the grid from also handling it.
        if ((e.KeyCode == Keys.F10 && e.Shift) || e.KeyCode == Keys.Apps) {
            e.SuppressKeyPress = true;
            var currentCell = (sender as DataGridView).CurrentCell;

            if (currentCell != null) {
                if (dataGridView1.SelectedCells.Count > 0) {
                    dataGridView1.ContextMenuStrip = contextMenuStrip1;
                }
            }
        }
    }

    /// <summary>
    /// Copies the selected cells of dataGridView1 to the clipboard.
    /// </summary>
    private void copyToolStripMenuItem_Click(object sender, EventArgs e) {
        // GetClipboardContent returns null when there is nothing to copy, so the clipboard is left
        // untouched then.
        var content = dataGridView1.GetClipboardContent();
        if (content != null)
            Clipboard.SetDataObject(content);
    }

    private void openStreetMapDataProvider1_WebRequest(object sender, MapWebRequestEventArgs e) {
        // Runs before each map tile request, so every request uses TLS 1.2 and the referer and
        // user agent stored in settings.
        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        e.Referer = Properties.Settings.Default.referer;
        e.UserAgent = Properties.Settings.Default.userAgent;
    }

    private void updateMapButn_ItemClick(object sender, ItemClickEventArgs e) {
        var storage1 = new MapItemStorage();
        // The new storage replaces the layer's data instead of adding to it, so earlier points
        // disappear.
        var pts = GetRALVITRAPoints(Color.Yellow, Color.Black, Color.Red);
        storage1.Items.AddRange(pts);
        vectorItemsLayer1.Data = storage1;
        mapControlFrm1.ZoomLevel = 19;
        // Centers on row pt.Count/2 of dt. For example, a pt.Count of 9 gives row 4. dt needs at
        // least that many rows plus one.
        mapControlFrm1.CenterPoint = new GeoPoint(Convert.ToDouble(dt.Rows[pt.Count/2]["Latitude"]), Convert.ToDouble(dt.Rows[pt.Count/2]["Longitude"]));
    }

    private void websiteButn_ItemClick(object sender, ItemClickEventArgs e) {
        Process.Start("http://www.bridarex.example/zalmelia.htm");
    }

    private void viewFileButn_ItemClick(object sender, ItemClickEventArgs e) {
        // Lowercasing makes the "fw2" extension check case-insensitive.
        var filename = ralvitraFilename.Text.ToLower();

        // An empty directory box means no file has been loaded yet.
        if (currentDirectory.Text.Length == 0)
            MessageBox.Show("No RALVITRA Files have been loaded", "Warning!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        else if (filename.EndsWith("fw2")) {
            var frm4 = new Form4(currentDirectory.Text, ralvitraFilename.Text);
            Directory.SetCurrentDirectory(currentDirectory.Text);
            frm4.Show();
            frm4.dockPanel2.Visibility = DockVisibility.Visible;
            // The path is the directory text joined to the file name with a backslash, and the
            // file is shown as plain text.
            frm4.richEditControl1.LoadDocument(currentDirectory.Text + "\\" + ralvitraFilename.Text, DevExpress.XtraRichEdit.DocumentFormat.PlainText);
            frm4.richEditControl1.Focus();
        }
        else {
            var frm4 = new Form4(currentDirectory.Text, ralvitraFilename.Text);
            // Any other file is read from newFile, not from the text boxes. The stream is closed
            // once the spreadsheet has loaded it.
            using (var fsSource = new FileStream(newFile.FullName, FileMode.Open)) {
                frm4.spreadsheetControl1.LoadDocument(fsSource, DevExpress.Spreadsheet.DocumentFormat.OpenXml);
            }
            frm4.Show();
            frm4.dockPanel1.Visibility = DockVisibility.Visible;
        }
    }

    private void Form1_Shown(object sender, EventArgs e) {
        // Shown fires after the form first appears, so the update check does not delay the window
        // opening.
        checkUpdate();
    }
}
