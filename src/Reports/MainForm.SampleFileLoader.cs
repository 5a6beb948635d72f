/*
 * Loads a delimited text sample file into the form's report dataset, and also handles disposal and
 * two link clicks that open external targets. The open-file handler asks for a file and, if a file
 * was loaded before, rebuilds the store, tables, key, relation and combo boxes. It then reads the
 * file line by line, dispatching on a marker in the first field to fill text boxes or add rows to
 * the Locations table. Locations, childTable, LocationList and the combo boxes are shared form
 * state that both the reset and the read loop depend on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraMap;
using DevExpress.XtraSplashScreen;
using LogicNP.CryptoLicensing;

namespace Reports
{
	public partial class MainForm : RibbonForm
    {
		protected override void Dispose(bool disposing)
		{
			// Only the component container is released here, and only when managed resources are
			// being disposed; the base class releases the rest.
			if (disposing && this.ComponentContainer != null)
			{
				this.ComponentContainer.Dispose();
			}
			base.Dispose(disposing);
		}

		private void OnFirstLinkClick(object sender, EventArgs e)
		{
			// The link is marked visited before the target from Strings.Get is handed to the shell
			// through Process.Start.
			this.SiteLink.LinkVisited = true;
			Process.Start(Strings.Get(10871));
		}

		private void OnSecondLinkClick(object sender, EventArgs e)
		{
			this.DocsLink.LinkVisited = true;
			Process.Start(Strings.Get(10934));
		}

		//Load File
		private void OnOpenFileClick(object sender, ItemClickEventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = Strings.Get(10991);
			openFileDialog.FilterIndex = 1;
			openFileDialog.RestoreDirectory = true;
			DialogResult dialogResult = openFileDialog.ShowDialog();
			// Cancelling the dialog returns before any reset, so the data already loaded stays
			// intact.
			if (dialogResult != DialogResult.OK)
			{
				return;
			}
			// A non-empty file name box means an earlier load, so the store is rebuilt and old
			// rows can't mix with the new file's rows; on the first load the existing tables are
			// used as they are.
			if (this.fileNameEdit.Text.Length > 0)
			{
				this.SearchButton.Enabled = false;
				this.dataSet.Clear();
				this.LocationList.Clear();
				this.PublicChart.DataSource = null;
				this.Chart.DataSource = null;
				this.VectorLayer.Data = null;
				this.Store = new ReportDataSet();
				this.dataSet = this.Store.Data;
				// The array starts with one null slot that is filled with the key column below;
				// setting it as PrimaryKey makes duplicate key values in Locations throw on add.
				this.PrimaryKeyColumns = new DataColumn[]
				{
					null
				};
				this.tables = this.dataSet.Tables;
				this.Locations = this.tables[Strings.Get(520)];
				this.childTable = this.tables[Strings.Get(539)];
				this.ItemTable = this.tables[Strings.Get(556)];
				this.PrimaryKeyColumns[0] = this.Locations.Columns[Strings.Get(1090)];
				this.Locations.PrimaryKey = this.PrimaryKeyColumns;
                this.Locations.Clear();
				this.childTable.Clear();
				this.ItemTable.Clear();
				this.ItemTable.Columns.Clear();
				this.ItemTable.Columns.Add(Strings.Get(1747), Type.GetType(Strings.Get(884)));
				this.ColumnComboBox.Properties.Items.Clear();
				this.RowComboBox.Properties.Items.Clear();
				if (this.HistoryItems != null)
				{
					this.HistoryItems.Clear();
				}
				this.MapDataFlag = 0;
				this.PageKeyColumn = this.dataSet.Tables[Strings.Get(520)].Columns[Strings.Get(577)];
				this.SectionKeyColumn = this.dataSet.Tables[Strings.Get(539)].Columns[Strings.Get(577)];
				// The relation ties each child row to the Locations row that has the same key
				// value.
				this.PageSectionRelation = new DataRelation(Strings.Get(2206), this.PageKeyColumn, this.SectionKeyColumn);
				this.dataSet.Tables[Strings.Get(539)].ParentRelations.Add(this.PageSectionRelation);
			}
			this.ColumnComboBox.Properties.Items.Clear();
			this.RowComboBox.Properties.Items.Clear();
			if (dialogResult == DialogResult.OK)
			{
				try
				{
					this.SplashManager.ShowWaitForm();
					this.HorizontalScrollBar.Enabled = true;
					StreamReader streamReader = new StreamReader(openFileDialog.FileName);
					this.DataFile = new FileInfo(openFileDialog.FileName);
					this.DateTextBox.Text = this.DataFile.DirectoryName;
					this.fileNameEdit.Text = this.DataFile.Name;
					this.StatusLabel.Visible = true;
					// The bar's maximum is the file length in bytes, while the loop advances it by
					// one step per line.
					long length = streamReader.BaseStream.Length;
					this.ProgressBar.Properties.Step = 1;
					this.ProgressBar.Properties.PercentView = true;
					this.ProgressBar.Properties.Maximum = (int)length;
					this.ProgressBar.Properties.Minimum = 0;
					char[] separator = Strings.Get(11090).ToCharArray();
					this.DataGrid.DataSource = this.Locations;
					this.SectionGrid.DataSource = this.childTable;
					int currentRow = 0;
					this.LinesRead = 0;
					string note = "";
					int sampleId = 0;
					List<int> samplesWithData = new List<int>();
					this.LocationList.Clear();
                    this.childTable = this.dataSet.Tables[Strings.Get(539)];
					this.ItemTable = this.dataSet.Tables[Strings.Get(556)];
					this.Locations = this.dataSet.Tables[Strings.Get(520)];
					int nextId = 0;
					string line;
					while ((line = streamReader.ReadLine()) != null)
					{
						this.ProgressBar.PerformStep();
                        // DoEvents lets the wait form and progress bar repaint during the loop,
                        // but it also lets other UI handlers run before the load has finished.
                        Application.DoEvents();
						// RemoveEmptyEntries drops empty fields, so repeated separators don't
						// shift the field positions.
						string[] fields = line.Split(separator, StringSplitOptions.RemoveEmptyEntries);
						if (fields.Length != 0)
						{
							// Markers are matched with Contains in this order, so the first branch
							// that matches wins. Branches that read fields[1] need at least two
							// fields; otherwise the exception is handled by the catch below.
							if (fields[0].Contains(Strings.Get(11093)))
							{
								note = fields[1];
								this.NoteTextBox.Text = note;
							}
							else if (fields[0].Contains(Strings.Get(11108)))
							{
								this.CommentTextBox.Text = fields[1];
							}
							else if (fields[0].Contains(Strings.Get(11151)))
							{
								this.ImportPathTextBox.Text = fields[1];
							}
							else if (fields[0].Contains(Strings.Get(11178)))
							{
								this.DescriptionTextBox.Text = fields[1];
							}
							else if (fields[0].Contains(Strings.Get(11207)))
							{
								// Each later field is a candidate sample id; non-numeric ids and
								// repeats are skipped. With three rows already present, the next
								// row gets key 4, and currentRow becomes 4, which points later
								// value lines at that row.
								for (int i = 1; i <= fields.GetUpperBound(0); i++)
								{
                                    nextId = this.Locations.Rows.Count + 1;
									if (int.TryParse(fields[i], out sampleId) && !samplesWithData.Contains(sampleId))
									{
										samplesWithData.Add(sampleId);
										this.LocationList.Add(sampleId);
										DataRow dataRow = this.Locations.NewRow();
										dataRow[Strings.Get(577)] = nextId;
										dataRow[Strings.Get(617)] = sampleId.ToString();
										this.Locations.Rows.Add(dataRow);
										this.RowComboBox.Properties.Items.Add(sampleId.ToString());
										currentRow = this.Locations.Rows.Count;
									}
								}
							}
							else if (fields[0].Contains(Strings.Get(11236)))
							{
								List<DateTime> dates = new List<DateTime>();
								foreach (string token in fields.Skip(1))
								{
									DateTime date;
									if (DateTime.TryParseExact(token, Strings.Get(11257), CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
									{
										dates.Add(date);
									}
								}
							}
							else if (fields[0].Contains(Strings.Get(11298)))
							{
								// The parsed value is halved and stored on the most recently added
								// location, so 7.0 is stored as 3.5. Before any location row
								// exists, currentRow is 0, and the bad row index lands in the
								// catch.
								double measured = Convert.ToDouble(fields[1]);
                                this.Locations.Rows[currentRow - 1][Strings.Get(1426)] = measured / 2.0;
							}
							else if (fields[0].Contains(Strings.Get(11333)))
							{
								Convert.ToDouble(fields[1]);
							}
						}
					}
					streamReader.Close();
					this.SplashManager.CloseWaitForm();
					this.StatusLabel.Visible = false;
					// Rebinding the grids after the loop makes them show the final table contents.
					this.DataGrid.DataSource = this.Locations;
					this.SectionGrid.DataSource = this.childTable;
				}
				catch (Exception ex)
				{
					// On failure the wait form and status label are hidden and the message is
					// shown; rows added before the failure stay in the tables.
					this.SplashManager.CloseWaitForm();
					this.StatusLabel.Visible = false;
					MessageBox.Show(Strings.Get(11368) + ex.Message, Strings.Get(11409), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}
	}
}
