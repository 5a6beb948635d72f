/*
 * Opens a chosen file in a workspace window, keeps a scroll bar and two combo boxes in step over
 * the dataset's "banco" and "tabela" tables, prints an image of the form, writes the "iv" table as
 * semicolon-separated text and shows hints when the pointer is over a chart point.
 * OnSelectionChanged is the single handler for the scroll bar and both combos. On each call it
 * re-reads dataSet into shared fields such as tables, Locations, childTable, CurrentRow and
 * SelectedRows, then passes them to the helpers that fill the fields and chart series.
 * LastTableNumber carries state from one scroll event to the next. The handlers detach and
 * re-attach one another's events around programmatic updates.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraCharts;
using CD = DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Services;
using DevExpress.XtraSpreadsheet;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPdfViewer;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevExpress.XtraMap;
using DevExpress.Spreadsheet;


namespace Reports
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// Returns before any window is made if DateTextBox is empty. The extension check runs on
        /// the lower-cased name, so ".RALVITRA" also takes the rich-text path. Every other name is
        /// loaded as a spreadsheet from DataFile, and fileNameEdit.Text only reaches the
        /// constructor.
        /// </summary>
        void OpenSelectedFile(object sender, EventArgs e)
        {
            string lowerFileName = this.fileNameEdit.Text.ToLower();
            if (DateTextBox.Text.Length == 0)
            {
                MessageBox.Show("Informe o PCLE.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (lowerFileName.EndsWith(".ralvitra"))
            {
                WorkspaceForm workspaceForm = new WorkspaceForm(DateTextBox.Text, fileNameEdit.Text);
                // Sets the process-wide current directory to the folder in the box, so relative
                // paths used anywhere in the program afterwards resolve against it.
                Directory.SetCurrentDirectory(DateTextBox.Text);
                workspaceForm.Show();
                // Hiding the spreadsheet panel leaves the rich edit panel as the only visible
                // editor; the else path does the reverse.
                workspaceForm.spreadsheetPanel.Visibility = DockVisibility.Hidden;
                // The .ralvitra file is loaded as plain text from the "db" subfolder of the folder in
                // the box.
                workspaceForm.richEditControl.LoadDocument(DateTextBox.Text + "\\db\\" + fileNameEdit.Text, DevExpress.XtraRichEdit.DocumentFormat.PlainText);
                workspaceForm.richEditControl.Focus();
            }
            else
            {
                WorkspaceForm ExcelSpreadsheet = new WorkspaceForm(DateTextBox.Text, fileNameEdit.Text);
                // The spreadsheet is read from DataFile as OpenXml. The stream is closed as soon
                // as loading finishes.
                using (FileStream stream = new FileStream(DataFile.FullName, FileMode.Open))
                { ExcelSpreadsheet.spreadsheetControl.LoadDocument(stream, DevExpress.Spreadsheet.DocumentFormat.OpenXml); }
                
                ExcelSpreadsheet.Show();

                ExcelSpreadsheet.richEditPanel.Visibility = DockVisibility.Hidden;
            }
        }
        void OnSelectionChanged(object sender, EventArgs e)
        {
            // Both combo handlers are detached while the scroll bar drives the combos, so setting
            // their SelectedIndex below does not re-enter this method. They are re-attached before
            // LastTableNumber is updated.
            if (sender == HorizontalScrollBar)
            {
                RowComboBox.SelectedIndexChanged -= new EventHandler(OnSelectionChanged);
                ColumnComboBox.SelectedIndexChanged -= new EventHandler(OnSelectionChanged);
                int i = HorizontalScrollBar.Value;
                FormatTextBox.Text = (i + 1).ToString();
                tables = dataSet.Tables;
                childTable = tables["banco"];
                Locations = tables["tabela"];
                // The scroll value indexes the "banco" rows directly, so the bar's range has to
                // match that table's row count. For example, a value of 4 reads Rows[4] and shows
                // "5" in FormatTextBox.
                String tableNumber = childTable.Rows[i]["banco"].ToString();
                String name = childTable.Rows[i]["nome"].ToString();
                String line = childTable.Rows[i]["linha"].ToString();
                // LastTableNumber holds the table number from the previous scroll. The column list and
                // chart series are rebuilt only when the scrolled row belongs to a different
                // table.
                if (Convert.ToInt16(tableNumber) != LastTableNumber)
                {
                    // Table numbers are 1-based while Locations rows and RowComboBox indexes are
                    // 0-based, so table number 3 selects Locations.Rows[2] and combo index 2.
                    CurrentRow = Locations.Rows[Convert.ToInt16(tableNumber) - 1];

                    SectionItemRelation = dataSet.Relations["relationship2"];
                    SelectedRows = CurrentRow.GetChildRows(SectionItemRelation);
                    this.ColumnComboBox.Properties.Items.Clear();
                    foreach (DataRow row in SelectedRows)
                    { this.ColumnComboBox.Properties.Items.Add(row["nome"]); }
                    FillSeriesFromRows(SelectedRows, dataSet);
                }
                this.RowComboBox.SelectedIndex = Convert.ToInt16(tableNumber) - 1;
                // Keeps the last combo entry whose text equals the row's "nome". If no entry
                // matches, index 0 is selected.
                int matchIndex = 0; for (int n = 0; n < this.ColumnComboBox.Properties.Items.Count; n++) { if (this.ColumnComboBox.Properties.Items[n].ToString() == name) { matchIndex = n; } }
                this.ColumnComboBox.SelectedIndex = Convert.ToInt16(matchIndex); ;
                PopulateFieldsFromRows(Convert.ToInt16(tableNumber) - 1, i, Locations, childTable);
                // The row's "linha" value, not the scroll position, drives both chart helpers
                // here.
                BindTwoSeriesAndLockDiagram(Convert.ToInt16(line), dataSet);
                ConfigureSeries(Convert.ToInt16(line), dataSet);
                this.RowComboBox.SelectedIndexChanged += new EventHandler(OnSelectionChanged);
                ColumnComboBox.SelectedIndexChanged += new EventHandler(OnSelectionChanged);
                LastTableNumber = Convert.ToInt16(tableNumber);
            }
            else if (sender == RowComboBox)
            {
                // A table was picked, so the column list is rebuilt from that "tabela" row's child
                // rows through "relationship2".
                int Selecionado = this.RowComboBox.SelectedIndex;
                tables = dataSet.Tables;
                Locations = tables["tabela"];
                childTable = tables["banco"];
                CurrentRow = Locations.Rows[Selecionado];
                SectionItemRelation = dataSet.Relations["relationship2"];
                SelectedRows = CurrentRow.GetChildRows(SectionItemRelation);

                this.ColumnComboBox.Properties.Items.Clear();
                foreach (DataRow row in SelectedRows)
                {
                    int countBefore = this.ColumnComboBox.Properties.Items.Count;
                    // Only the first child row moves the scroll bar. Its "linha" becomes the bar
                    // value and fills the fields. The scroll handler is detached first so this
                    // assignment does not run the scroll branch.
                    if (countBefore == 0)
                    {
                        int line = Convert.ToInt16(row["linha"]);
                        HorizontalScrollBar.ValueChanged -= new EventHandler(OnSelectionChanged);
                        this.HorizontalScrollBar.Value = Convert.ToInt16(row["linha"]);
                        FormatTextBox.Text = (Convert.ToInt16(row["linha"]) + 1).ToString();
                        PopulateFieldsFromRows(Selecionado, line, Locations, childTable);
                    }
                    this.ColumnComboBox.Properties.Items.Add(row["nome"]);
                    this.ColumnComboBox.SelectedIndex = 0;
                }
                int itemCount = this.ColumnComboBox.Properties.Items.Count;
                // For an empty table, a warning is shown and the row combo moves to the next table
                // if one exists, which raises SelectedIndexChanged again. On the last table the
                // selection stays where it is.
                if (itemCount == 0)
                {
                    MessageBox.Show("Está tabela está vazia.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    int selectedIndex = this.RowComboBox.SelectedIndex;
                    if (selectedIndex + 1 < Locations.Rows.Count) { this.RowComboBox.SelectedIndex = selectedIndex + 1; }
                }
                else { this.ColumnComboBox.SelectedIndex = 0; }
                BindTwoSeriesAndLockDiagram(this.HorizontalScrollBar.Value, dataSet);
                FillSeriesFromRows(SelectedRows, dataSet);
                ConfigureSeries(this.HorizontalScrollBar.Value, dataSet);
                // Removing before adding leaves exactly one subscription, whether or not the
                // detach inside the loop ran.
                HorizontalScrollBar.ValueChanged -= new EventHandler(OnSelectionChanged);
                HorizontalScrollBar.ValueChanged += new EventHandler(OnSelectionChanged);
            }
            else
            {
                // columnIndex indexes the selected table's child rows, so the combo order must
                // match the GetChildRows order that filled it. That row's "linha" then sets the
                // bar, FormatTextBox (plus one) and the fields.
                int columnIndex = this.ColumnComboBox.SelectedIndex;
                int rowIndex = this.RowComboBox.SelectedIndex;
                tables = dataSet.Tables;
                Locations = tables["tabela"];
                childTable = tables["banco"];
                CurrentRow = Locations.Rows[rowIndex];
                SectionItemRelation = dataSet.Relations["relationship2"];
                SelectedRows = CurrentRow.GetChildRows(SectionItemRelation);
                this.HorizontalScrollBar.Value = Convert.ToInt16(SelectedRows[columnIndex]["linha"]);
                FormatTextBox.Text = (Convert.ToInt16(SelectedRows[columnIndex]["linha"]) + 1).ToString();
                PopulateFieldsFromRows(rowIndex, Convert.ToInt16(SelectedRows[columnIndex]["linha"]), Locations, childTable);
                BindTwoSeriesAndLockDiagram(this.HorizontalScrollBar.Value, dataSet);
                ConfigureSeries(this.HorizontalScrollBar.Value, dataSet);
            }
        }

        private void OnPlaceholderEvent1(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Captures the form at its current size into a bitmap and stretches the whole capture into
        /// a rectangle at 150,150 that is one paper width wide and half a paper height tall. For an
        /// 850 by 1100 paper size, the destination is 150,150,850,550, so the aspect ratio follows
        /// the paper and not the form.
        /// </summary>
        private void PrintFormPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Bitmap bitmap = new Bitmap(this.Width, this.Height);
            RectangleF r = new Rectangle(0, 0, this.Width, this.Height);
            this.DrawToBitmap(bitmap,
                             new Rectangle(0, 0, this.Width, this.Height));
            int pageWidth = e.PageSettings.PaperSize.Width;
            int pageHeight = e.PageSettings.PaperSize.Height;
            RectangleF destino = new Rectangle(150, 150, pageWidth, pageHeight / 2);
            // The source rectangle r is read in pixels and covers the entire bitmap.
            e.Graphics.DrawImage(bitmap, destino, r, System.Drawing.GraphicsUnit.Pixel);
        }
        private void OnPlaceholderEvent2(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Writes a header line from the "iv" table's columns, then one line per row. Fields are
        /// separated by semicolons and written as their ToString text, with no quoting or escaping.
        /// </summary>
        private void ExportTableToCsv(object sender, EventArgs e)
        {
            tables = dataSet.Tables;
            ItemTable = tables["iv"];
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "Comma Seperated Value (*.CSV) | *.csv";
            savefile.Title = "Salvar CSV";
            if (savefile.ShowDialog() == DialogResult.OK)
            {
                // An empty file name skips writing, but the confirmation message below still
                // appears after OK.
                if (savefile.FileName != "")
                {
                    StreamWriter sw = new StreamWriter(savefile.FileName);
                    int iColCount = ItemTable.Columns.Count;
                    for (int i = 0; i < iColCount; i++)
                    {
                        sw.Write(ItemTable.Columns[i]);
                        if (i < iColCount - 1)
                        {
                            sw.Write(";");
                        }
                    }
                    sw.Write(sw.NewLine);
                    foreach (DataRow dr in ItemTable.Rows)
                    {
                        for (int i = 0; i < iColCount; i++)
                        {
                            // A DBNull cell writes nothing, but its separator is still written, so
                            // the column count stays the same. For example, values 1, null and "a"
                            // become "1;;a".
                            if (!Convert.IsDBNull(dr[i]))
                            {
                                sw.Write(dr[i].ToString());
                            }
                            if (i < iColCount - 1)
                            {
                                sw.Write(";");
                            }
                        }
                        sw.Write(sw.NewLine);
                    }
                    sw.Close();
                }
                MessageBox.Show("Informações salvas em: " + savefile.FileName.ToString(), "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void OnPlaceholderEvent3(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reacts only when the hot-tracked object is a SeriesPoint. Its argument and first value
        /// go into the hint and into MinTextBox and MaxTextBox. For any other object the hint is
        /// hidden and both boxes keep their last text.
        /// </summary>
        private void ShowChartHint(object sender, CD.HotTrackEventArgs e)
        {
            SeriesPoint point = e.AdditionalObject as SeriesPoint;
            if (point != null)
            {
                string argument = point.Argument;
                // Math.Round uses banker's rounding by default, so 2.5 shows as "2" and 3.5 as
                // "4".
                string roundedValue = Math.Round(point.Values[0]).ToString();
                string ToolTip = "Volume de Venda " + argument + " " + roundedValue + "";
                this.ToolTips.ShowHint(ToolTip);
                this.MinTextBox.Text = argument;
                this.MaxTextBox.Text = roundedValue;
            }
            else { ToolTips.HideHint(); }
        }

        private void OnPlaceholderEvent4(object sender, CD.HotTrackEventArgs e)
        {
            
        }

        private void OnPlaceholderEvent5(CD.ChartHitInfo hitInfo)
        {
            
        }

        private void OnPlaceholderEvent6(object sender, EventArgs e)
        {
           
        }


    }

    
} 
