/*
 * Handles the open-file command: it shows a file dialog and, once a file is chosen, clears and
 * rebuilds the data set if a file was loaded before, then reads the text file line by line. Each
 * line is matched against a set of leading prefixes. Header lines fill text boxes. One prefix adds
 * a row to the Locations table, and the lines after it fill that row. Another adds a section row
 * to childTable. Two sample-record lines fill that section and add per-section columns to
 * ItemTable. Record lines always write to the most recently added page or section row, so the file
 * must introduce a page or section before its fields. After reading, the method binds the grids,
 * combo boxes, series and map, then enables controls. Any exception ends the load and shows its
 * full text in a memo dialog.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace Reports
{
	public partial class MainForm : RibbonForm
	{
		[DebuggerStepThrough]
		[DebuggerNonUserCode]
		private void OpenFileItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = Strings.Get(5105);
			openFileDialog.FilterIndex = 1;
			openFileDialog.RestoreDirectory = true;
			// The result is kept in a variable because it is tested again after the reset block.
			DialogResult dialogResult = openFileDialog.ShowDialog();
			if (dialogResult != DialogResult.OK)
			{
				// Cancelling leaves the loaded data and every control unchanged.
				return;
			}
			// Reset runs only when a file was loaded before, once a file has been chosen.
			if (fileNameEdit.Text.Length > 0)
			{
				SearchButton.Enabled = true;
				dataSet.Clear();
				LocationList.Clear();
				NotesTextBox.Clear();
				NotesTextBox.Text = Strings.Get(5050);
				RecordWarnings.Clear();
				PublicChart.DataSource = null;
				Chart.DataSource = null;
				VectorLayer.Data = null;
				// A new ReportDataSet replaces the store, so each field that pointed into the old
				// set must be reassigned in this order: dataSet, tables, the three tables, key
				// columns and relation. Otherwise grids and lookups would keep using the old
				// tables.
				Store = new ReportDataSet();
				dataSet = Store.Data;
				// Locations gets a single-column primary key.
				PrimaryKeyColumns = new DataColumn[1];
				tables = dataSet.Tables;
				Locations = tables[Strings.Get(520)];
				childTable = tables[Strings.Get(539)];
				ItemTable = tables[Strings.Get(556)];
				PrimaryKeyColumns[0] = Locations.Columns[Strings.Get(1090)];
				Locations.PrimaryKey = PrimaryKeyColumns;
				PageKeyColumn = dataSet.Tables[Strings.Get(520)].Columns[Strings.Get(577)];
				SectionKeyColumn = dataSet.Tables[Strings.Get(539)].Columns[Strings.Get(577)];
				// The relation pairs the same-named key column in the page and section tables.
				// Adding it to the child table's ParentRelations also places it in
				// dataSet.Relations, where it is looked up by the same name after reading.
				PageSectionRelation = new DataRelation(Strings.Get(2206), PageKeyColumn, SectionKeyColumn);
				dataSet.Tables[Strings.Get(539)].ParentRelations.Add(PageSectionRelation);
			}
			// The combo lists are emptied on every load, including the first, because they are
			// refilled from the new file.
			ColumnComboBox.Properties.Items.Clear();
			RowComboBox.Properties.Items.Clear();
			if (dialogResult == DialogResult.OK)
			{
				try
				{
					// The wait form is closed at the end of the try on success, or in the catch if
					// it is still visible.
					SplashManager.ShowWaitForm();
					HorizontalScrollBar.Enabled = true;
					StreamReader streamReader = new StreamReader(openFileDialog.FileName);
					DataFile = new FileInfo(openFileDialog.FileName);
					DateTextBox.Text = DataFile.DirectoryName;
					fileNameEdit.Text = DataFile.Name;
					StatusLabel.Visible = true;
					long length = streamReader.BaseStream.Length;
					ProgressBar.Properties.Step = 1;
					ProgressBar.Properties.PercentView = true;
					// The bar's range is the file length in bytes, so progress is measured against
					// stream positions.
					ProgressBar.Properties.Maximum = (int)length;
					ProgressBar.Properties.Minimum = 0;
					string line;
					// Every character of this string acts as a separator for each Split below, so
					// a field's value is always parts[1].
					char[] separators = Strings.Get(5208).ToCharArray();
					DataGrid.DataSource = Locations;
					SectionGrid.DataSource = childTable;
					int pageNumber = 0;
					int sectionCount = 0;
					LinesRead = 0;
					while ((line = streamReader.ReadLine()) != null)
					{
						// LinesRead counts every line read, not pages.
						LinesRead++;
						// The prefix tests are independent ifs rather than else-ifs. A line that
						// starts with more than one prefix is handled by each matching block.
						if (line.StartsWith(Strings.Get(5211)))
						{
							string[] parts = line.Split(separators);
							NoteTextBox.Text = parts[1];
						}
						if (line.StartsWith(Strings.Get(5234)))
						{
							string[] parts = line.Split(separators);
							CountTextBox.Text = parts[1];
						}
						if (line.StartsWith(Strings.Get(5267)))
						{
							string[] parts = line.Split(separators);
							CodeTextBox.Text = parts[1];
						}
						if (line.StartsWith(Strings.Get(5296)))
						{
							string[] parts = line.Split(separators);
							NameTextBox.Text = parts[1];
						}
						if (line.StartsWith(Strings.Get(5321)))
						{
							string[] parts = line.Split(separators);
							StepTextBox.Text = parts[1];
						}
						if (line.StartsWith(Strings.Get(617)))
						{
							string[] parts = line.Split(separators);
							// Page numbers are 1-based row counts, and the same value goes into
							// two columns. For example, the third page line gives 3, and the field
							// lines after it write to Rows[2] through pageNumber - 1.
							pageNumber = Locations.Rows.Count + 1;
							DataRow pageRow = Locations.NewRow();
							pageRow[Strings.Get(577)] = pageNumber;
							pageRow[Strings.Get(617)] = pageNumber;
							Locations.Rows.Add(pageRow);
							RowComboBox.Properties.Items.Add(parts[1]);
							// The page value must parse as a 16-bit integer; otherwise the
							// exception ends the load. LocationList supplies the page value used
							// in mismatch warnings.
							LocationList.Add(Convert.ToInt16(parts[1]));
						}
						if (line.StartsWith(Strings.Get(5336)))
						{
							string[] parts = line.Split(separators);
							// A field line that comes before any page line gives index -1 and
							// throws.
							dataSet.Tables[Strings.Get(520)].Rows[pageNumber - 1][Strings.Get(689)] = parts[1];
						}
						if (line.StartsWith(Strings.Get(730)))
						{
							string[] parts = line.Split(separators);
							dataSet.Tables[Strings.Get(520)].Rows[pageNumber - 1][Strings.Get(730)] = parts[1];
						}
						if (line.StartsWith(Strings.Get(745)))
						{
							string[] parts = line.Split(separators);
							// A non-empty first field sets MapDataFlag, which is passed to LoadMap
							// after loading.
							if (parts[0] != "")
							{
								MapDataFlag = 1;
							}
							// The coordinate is converted by ParseCoordinate, rounded to six
							// decimals and stored as text.
							dataSet.Tables[Strings.Get(520)].Rows[pageNumber - 1][Strings.Get(745)] = Math.Round(Convert.ToDouble(ParseCoordinate(parts[1])), 6).ToString();
						}
						if (line.StartsWith(Strings.Get(764)))
						{
							string[] parts = line.Split(separators);
							dataSet.Tables[Strings.Get(520)].Rows[pageNumber - 1][Strings.Get(764)] = Math.Round(Convert.ToDouble(ParseCoordinate(parts[1])), 6).ToString();
						}
						if (line.StartsWith(Strings.Get(5377)))
						{
							string[] parts = line.Split(separators);
							dataSet.Tables[Strings.Get(520)].Rows[pageNumber - 1][Strings.Get(781)] = parts[1];
						}
						if (line.StartsWith(Strings.Get(5394)))
						{
							string[] parts = line.Split(separators);
							dataSet.Tables[Strings.Get(520)].Rows[pageNumber - 1][Strings.Get(806)] = parts[1];
						}
						if (line.StartsWith(Strings.Get(1103)))
						{
							string[] parts = line.Split(separators);
							DataRow sectionRow = childTable.NewRow();
							// Section keys start at 0 and rise by one for each section in the
							// file. The key column takes the current pageNumber, which links the
							// section to its page through the relation.
							sectionRow[Strings.Get(1090)] = sectionCount;
							sectionRow[Strings.Get(1103)] = parts[1];
							sectionRow[Strings.Get(577)] = pageNumber;
							childTable.Rows.Add(sectionRow);
							sectionCount++;
							SectionNames.Add(parts[1]);
						}
						if (line.StartsWith(Strings.Get(5411)))
						{
							string[] parts = line.Split(separators);
							decimal parsed;
							// Only values that parse as decimal are stored; otherwise the column
							// stays unset.
							bool isNumber = decimal.TryParse(parts[1], out parsed);
							if (isNumber)
							{
								dataSet.Tables[Strings.Get(539)].Rows[sectionCount - 1][Strings.Get(1112)] = Convert.ToDouble(parts[1]);
							}
						}
						if (line.StartsWith(Strings.Get(5442)))
						{
							string[] parts = line.Split(separators);
							dataSet.Tables[Strings.Get(539)].Rows[sectionCount - 1][Strings.Get(1211)] = parts[1];
						}
						if (line.StartsWith(Strings.Get(5477)))
						{
							string[] parts = line.Split(separators);
							dataSet.Tables[Strings.Get(539)].Rows[sectionCount - 1][Strings.Get(1220)] = parts[1];
						}
						if (line.StartsWith(Strings.Get(5492)))
						{
							string[] parts = line.Split(separators);
							dataSet.Tables[Strings.Get(539)].Rows[sectionCount - 1][Strings.Get(1273)] = parts[1];
						}
						if (line.StartsWith(Strings.Get(5515)))
						{
							string[] parts = line.Split(separators);
							DefaultDistance = Convert.ToDouble(parts[1]);
							// A value of zero is replaced by 4000, so the interval computed later
							// never divides by zero.
							if (Math.Abs(DefaultDistance) == 0.0)
							{
								DefaultDistance = 4000.0;
							}
							dataSet.Tables[Strings.Get(539)].Rows[sectionCount - 1][Strings.Get(1389)] = DefaultDistance;
						}
						if (line.StartsWith(Strings.Get(1368)))
						{
							string[] parts = line.Split(separators);
							dataSet.Tables[Strings.Get(539)].Rows[sectionCount - 1][Strings.Get(1368)] = Convert.ToDouble(parts[1]);
						}
						if (line.StartsWith(Strings.Get(5538)))
						{
							string[] parts = line.Split(separators);
							// Holds a label, two leading fields and then SamplesPerRecord samples.
							// For example, SamplesPerRecord 100 gives 103 entries, with samples at
							// indices 3 to 102.
							string[] values = new string[SamplesPerRecord + 3];
							// A shorter line is copied in full and leaves a null tail. A longer
							// line is trimmed to the array size.
							if (parts.Length <= values.Length)
							{
								Array.Copy(parts, values, parts.Length);
							}
							else
							{
								Array.Resize<string>(ref parts, values.Length);
								Array.Copy(parts, values, values.Length);
							}
							// After trimming, parts matches values in length, so the warning fires
							// only for short lines. With SamplesPerRecord 100, a line of 90 fields
							// warns, while one of 150 is trimmed silently.
							if (parts.Count<string>() != values.Length)
							{
								// A section and a page must have been read already; otherwise the
								// last-item lookups fail.
								object lastSection = SectionNames[SectionNames.Count - 1];
								object lastPage = LocationList[LocationList.Count - 1];
								RecordWarnings.Add(Strings.Get(5555) + lastPage?.ToString() + Strings.Get(5604) + lastSection?.ToString());
								NotesTextBox.AppendText(Environment.NewLine);
								NotesTextBox.AppendText(Strings.Get(5619) + lastPage?.ToString() + Strings.Get(5680) + lastSection?.ToString());
								NotesTextBox.ScrollToCaret();
							}
							// labelParts[1] is the text between the first '(' and the next ')' in
							// the first field. For example, "X(200)" gives 200 as Radius.
							string[] labelParts = parts[0].Split(new char[]
							{
								'(',
								')'
							});
							dataSet.Tables[Strings.Get(539)].Rows[sectionCount - 1][Strings.Get(1426)] = Convert.ToDouble(labelParts[1]);
							dataSet.Tables[Strings.Get(539)].Rows[sectionCount - 1][Strings.Get(1480)] = Math.Round(Convert.ToDouble(parts[2]));
							Radius = Convert.ToDouble(labelParts[1]);
							// π·r²/10⁶. For example, r = 200 gives 0.1257, and a value of 50 gives
							// LineLength ≈ 397.9. An r of 0 makes Area 0 and LineLength infinite.
							Area = Math.PI * (Radius * Radius) / 1000000.0;
							LineLength = Convert.ToDouble(Convert.ToDouble(parts[2])) / Area;
							dataSet.Tables[Strings.Get(539)].Rows[sectionCount - 1][Strings.Get(1499)] = Math.Round(LineLength);
							int sectionNumber = sectionCount;
							// Each section adds its own column, named with a prefix plus the
							// 1-based section number, so a repeated section number would make Add
							// throw.
							ItemTable.Columns.Add(Strings.Get(2255) + sectionNumber.ToString(), Type.GetType(Strings.Get(884)));
							for (int index = 3; index <= values.GetUpperBound(0); index++)
							{
								if (index >= parts.Count<string>())
								{
									// Missing trailing entries get a fill string, which is then
									// tested with TryParse like any other value.
									values[index] = Strings.Get(5707);
								}
								// The first section creates one ItemTable row per sample. Later
								// sections write into those rows by index - 3, so they depend on
								// the first section having created enough rows.
								if (sectionNumber == 1)
								{
									DataRow itemRow = ItemTable.NewRow();
									decimal parsed;
									bool isNumber = decimal.TryParse(values[index], out parsed);
									if (isNumber)
									{
										itemRow[Strings.Get(2255) + sectionNumber.ToString()] = values[index];
									}
									// The interval is 1000 / DefaultDistance, using the last value
									// read. For example, 4000 gives 0.25, so index 3 gets 0.25 and
									// index 4 gets 0.5.
									double interval = 1.0 / DefaultDistance * 1000.0;
									itemRow[Strings.Get(1747)] = (double)(index - 3) * interval + interval;
									ItemTable.Rows.Add(itemRow);
								}
								else
								{
									decimal parsed;
									bool isNumber = decimal.TryParse(values[index], out parsed);
									if (isNumber)
									{
										ItemTable.Rows[index - 3][Strings.Get(2255) + sectionNumber.ToString()] = values[index];
									}
								}
							}
						}
						if (line.StartsWith(Strings.Get(5710)))
						{
							string[] parts = line.Split(separators);
							string[] values = new string[SamplesPerRecord + 3];
							if (parts.Length <= values.Length)
							{
								Array.Copy(parts, values, parts.Length);
							}
							else
							{
								Array.Resize<string>(ref parts, values.Length);
								Array.Copy(parts, values, values.Length);
							}
							dataSet.Tables[Strings.Get(539)].Rows[sectionCount - 1][Strings.Get(1591)] = Math.Round(Convert.ToDouble(parts[1]));
							dataSet.Tables[Strings.Get(539)].Rows[sectionCount - 1][Strings.Get(1540)] = Math.Round(Convert.ToDouble(parts[2]));
							Result = Convert.ToDouble(parts[1]);
							Divisor = Convert.ToDouble(parts[2]);
							int sectionNumber = sectionCount;
							ItemTable.Columns.Add(Strings.Get(2297) + sectionNumber.ToString(), Type.GetType(Strings.Get(884)));
							// The first record of this type sets the reference count. For example,
							// 103 fields give an upper bound of 102 and a count of 99. Each later
							// record is compared against it, and its length is already capped by
							// the resize above.
							if (ReferenceCountSet == 0)
							{
								ReferenceSampleCount = parts.GetUpperBound(0) - 3;
								RecordSampleCount = parts.GetUpperBound(0) - 3;
								ReferenceCountSet = 1;
							}
							else
							{
								RecordSampleCount = parts.GetUpperBound(0) - 3;
							}
							if (ReferenceSampleCount != RecordSampleCount)
							{
								object lastSection = SectionNames[SectionNames.Count - 1];
								object lastPage = LocationList[LocationList.Count - 1];
								RecordWarnings.Add(Strings.Get(5725) + lastPage?.ToString() + Strings.Get(5786) + lastSection?.ToString());
								NotesTextBox.AppendText(Environment.NewLine);
								NotesTextBox.AppendText(Strings.Get(5725) + lastPage?.ToString() + Strings.Get(5680) + lastSection?.ToString());
								NotesTextBox.ScrollToCaret();
							}
							for (int index = 3; index <= values.GetUpperBound(0); index++)
							{
								// Only indices above the field count get the fill string. An index
								// equal to the count keeps its null value, which TryParse rejects,
								// so that cell is skipped.
								if (index > parts.Count<string>())
								{
									values[index] = Strings.Get(5707);
								}
								decimal parsed;
								bool isNumber = decimal.TryParse(values[index], out parsed);
								if (isNumber)
								{
									ItemTable.Rows[index - 3][Strings.Get(2297) + sectionNumber.ToString()] = values[index];
									// Ratio ends as the last numeric sample in the line and is
									// stored on the section row below.
									Ratio = Convert.ToDouble(values[index]);
								}
							}
							// Needs Radius and LineLength from this section's earlier record.
							// For example, 10·20/(2·200·400) = 0.00125 gives √0.99875 ≈ 1.00. A
							// quotient above 1 gives NaN.
							Fraction = Math.Sqrt(1.0 - Result * Divisor / (2.0 * Radius * LineLength));
							dataSet.Tables[Strings.Get(539)].Rows[sectionCount - 1][Strings.Get(1451)] = Math.Round(Fraction, 2);
							dataSet.Tables[Strings.Get(539)].Rows[sectionCount - 1][Strings.Get(1699)] = false;
							dataSet.Tables[Strings.Get(539)].Rows[sectionCount - 1][Strings.Get(1634)] = Ratio;
							// The progress bar moves only when this record type is read.
							long position = streamReader.BaseStream.Position;
							int progress = (int)position;
							ProgressBar.Increment(progress);
							ProgressBar.Update();
						}
						// The status text is set after every line, whatever its prefix.
						StatusLabel.Text = Strings.Get(5807);
					}
					int sectionRowCount = dataSet.Tables[Strings.Get(539)].Rows.Count;
					HorizontalScrollBar.Value = 0;
					// One scroll step is allowed per section row, numbered from 0.
					HorizontalScrollBar.Maximum = sectionRowCount - 1;
					StartTextBox.Text = sectionRowCount.ToString();
					// If the file has no page lines, Rows[0] throws and the catch handles it.
					CurrentRow = dataSet.Tables[Strings.Get(520)].Rows[0];
					SectionItemRelation = dataSet.Relations[Strings.Get(2206)];
					SelectedRows = CurrentRow.GetChildRows(SectionItemRelation);
					FillSeriesFromRows(SelectedRows, dataSet);
					ConfigureSeries(0, dataSet);
					foreach (DataRow sectionRow in SelectedRows)
					{
						ColumnComboBox.Properties.Items.Add(sectionRow[Strings.Get(1103)]);
					}
					// Detaching the handlers stops the index changes below from firing
					// OnSelectionChanged before the fields are populated. They are reattached at
					// the end of the method.
					RowComboBox.SelectedIndexChanged -= new EventHandler(OnSelectionChanged);
					ColumnComboBox.SelectedIndexChanged -= new EventHandler(OnSelectionChanged);
					RowComboBox.SelectedIndex = 0;
					int columnCount = ColumnComboBox.Properties.Items.Count;
					// If the first page has no sections, the user is told and the second row entry
					// is selected instead.
					if (columnCount == 0)
					{
						MessageBox.Show(Strings.Get(5856), Strings.Get(2804), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						RowComboBox.SelectedIndex = 1;
					}
					else
					{
						ColumnComboBox.SelectedIndex = 0;
					}
					DataGrid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
					DataGrid.Columns[Strings.Get(831)].Visible = false;
					DataGrid.Columns[Strings.Get(962)].Visible = false;
					DataGrid.Columns[Strings.Get(1063)].Visible = false;
					DataGrid.Columns[Strings.Get(911)].Visible = false;
					DataGrid.Columns[Strings.Get(1032)].Visible = false;
					SectionGrid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
					SectionGrid.Columns[Strings.Get(1699)].Visible = false;
					SectionGrid.Columns[Strings.Get(831)].Visible = false;
					SectionGrid.Columns[Strings.Get(962)].Visible = false;
					streamReader.Dispose();
					PrintButton.Enabled = true;
					HelpButton.Enabled = true;
					SearchButton.Enabled = true;
					ApplyButton.Enabled = true;
					LeftScrollPanel.Enabled = true;
					HorizontalScrollBar.Enabled = true;
					// Text export is enabled only when the license is not an evaluation license.
					if (License.IsEvaluationLicense())
					{
						ExportTextButton.Enabled = false;
					}
					else
					{
						ExportTextButton.Enabled = true;
					}
					SplashManager.CloseWaitForm();
				}
				catch (Exception ex)
				{
					// The wait form may not be open yet if the failure happened before it was
					// shown.
					if (SplashManager.IsSplashFormVisible)
					{
						SplashManager.CloseWaitForm();
					}
					// The dialog shows the file name and the full exception text, and the method
					// returns before the map and series are bound.
					MemoExportView memoExportView = new MemoExportView(fileNameEdit.Text);
					memoExportView.contentMemo.Text = ex.ToString();
					XtraDialog.Show(memoExportView, Strings.Get(6084), MessageBoxButtons.OKCancel);
					return;
				}
			}
			else
			{
				return;
			}
			// Population, map loading and series binding all start from the first page and first
			// section of the new data.
			LastTableNumber = 0;
			PopulateFieldsFromRows(0, 0, dataSet.Tables[Strings.Get(520)], dataSet.Tables[Strings.Get(539)]);
			LoadMap(MapDataFlag);
			BindTwoSeriesAndLockDiagram(0, dataSet);
			RowComboBox.SelectedIndexChanged += new EventHandler(OnSelectionChanged);
			ColumnComboBox.SelectedIndexChanged += new EventHandler(OnSelectionChanged);
			// The window title is built from the loaded file name and a fixed suffix.
			Text = fileNameEdit.Text + Strings.Get(6137);
		}
	}
}
