/*
 * Loads an analyser log database picked by the user into the form's dataset, grids, charts and
 * combo boxes. The handler first resets everything left from an earlier file. It then reads the
 * device and log-name tables from SQLite to build a log selection dialog. The checked logs drive
 * the reads: pulse lists go into the Peaks table, borehole rows into Events, and pressure and
 * torque samples into the PRF data table, with one column pair per time range. Peaks and Events
 * are linked through the relation "c6" on PeakID, and the first peak's child events seed the
 * charts and selectors.
 */
namespace Reports
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SQLite;
	using System.Diagnostics;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using DevExpress.XtraBars;
	using DevExpress.XtraBars.Ribbon;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;

	public partial class MainForm : RibbonForm
	{
		/// <summary>
		/// Handles the ribbon "open" item. The user chooses a file, then chooses which logs to load
		/// from it, and only then are the data tables filled.
		/// </summary>
		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private void OpenDatabaseFile(object sender, ItemClickEventArgs args)
		{
			OpenFileDialog openDialog = new OpenFileDialog();
			openDialog.Filter = "Analyser files(*.hpd files)|*.hpd|All files (*.*)|*.*";
			openDialog.FilterIndex = 1;
			openDialog.RestoreDirectory = true;
			DialogResult fileDialogResult = openDialog.ShowDialog();
			if (fileDialogResult != DialogResult.OK)
			{
				return;
			}
			// A non-empty file name means a log was loaded before, so all tables, lists, combo
			// boxes and bindings from it are reset once the next file is picked.
			if (fileNameEdit.Text.Length > 0)
			{
				SearchButton.Enabled = false;
				dataSet.Clear();
				SectionNames.Clear();
				LocationList.Clear();
				ActiveItems.Clear();
				PublicChart.DataSource = null;
				Chart.DataSource = null;
				VectorLayer.Data = null;
				// A new ReportDataSet replaces the old one, so every cached table reference is
				// rebound to the new dataset's tables. The old references would still point at the
				// discarded data.
				Store = new ReportDataSet();
				dataSet = Store.Data;
				PrimaryKeyColumns = new DataColumn[1];
				tables = dataSet.Tables;
				Locations = tables["Peaks"];
				childTable = tables["Events"];
				ItemTable = tables["PRFData"];
				PrimaryKeyColumns[0] = Locations.Columns["Event_Idx"];
				Locations.PrimaryKey = PrimaryKeyColumns;
				SummaryTable.Clear();
				Locations.Clear();
				childTable.Clear();
				ItemTable.Clear();
				// Only PRFID is kept because each load adds its own "Pump Pressure n" and "Torque
				// n" columns, one pair per time range.
				ItemTable.Columns.Clear();
				ItemTable.Columns.Add("PRFID", Type.GetType("System.Double"));
				ColumnComboBox.Properties.Items.Clear();
				RowComboBox.Properties.Items.Clear();
				SortComboBox.Properties.Items.Clear();
				LogNames.Clear();
				LogEnumIndexes.Clear();
				HistoryItems?.Clear();
				// Holds the pulse list IDs of the checked logs by their position in the selection
				// list. Unchecked positions keep 0.
				SelectedPulseListIds = new int[60];
				Connection?.Close();
				MapDataFlag = 0;
				PageKeyColumn = dataSet.Tables["Peaks"].Columns["PeakID"];
				SectionKeyColumn = dataSet.Tables["Events"].Columns["PeakID"];
				// The relation is registered under the name "c6", and later lookups use that name
				// through dataSet.Relations to find a peak's event rows.
				PageSectionRelation = new DataRelation("c6", PageKeyColumn, SectionKeyColumn);
				dataSet.Tables["Events"].ParentRelations.Add(PageSectionRelation);
			}
			string filePath = "";
			if (fileDialogResult == DialogResult.OK)
			{
				FileInfo fileInfo = new FileInfo(openDialog.FileName);
				filePath = fileInfo.FullName;
				// The folder of the chosen file is shown in the date text box, and the search
				// controls are hidden while loading runs.
				DateTextBox.Text = fileInfo.DirectoryName;
				StatusLabel.Visible = true;
				FindButton.Enabled = false;
				SearchButton.Visible = false;
			}
			else
			{
				return;
			}
			try
			{
				SplashManager.ShowWaitForm();
				// Opens the chosen file directly as an SQLite database.
				Connection = new SQLiteConnection(@"Data Source = " + filePath);
				Connection.Open();
				Command = Connection.CreateCommand();
				Command.CommandText = "select * from DeviceRALVITRA";
				Reader = Command.ExecuteReader();
				// When the device table has several rows, the last row's FriendlyName is the one
				// that stays in the text box.
				while (Reader.Read())
				{
					CommentTextBox.Text = Reader["FriendlyName"].ToString();
				}
				Command = Connection.CreateCommand();
				Command.CommandText = "select * from RALVITRANameEnum";
				Reader = Command.ExecuteReader();
				// Summary rows get IDs 0, 1, 2… in read order, so an ID doubles as the row's
				// position in SummaryTable. The peak loop below relies on that. LogNames and
				// LogEnumIndexes are filled in the same order.
				int index = 0;
				while (Reader.Read())
				{
					LogNames.Add(Reader["FriendlyName"].ToString());
					LogEnumIndexes.Add(Reader["EnumIndex"].ToString());
					DataRow summaryRow = SummaryTable.NewRow();
					summaryRow["ID"] = index;
					summaryRow["PulseListID"] = Reader["EnumIndex"];
					summaryRow["FriendlyName"] = Reader["FriendlyName"];
					SummaryTable.Rows.Add(summaryRow);
					index++;
				}
				SplashManager.CloseWaitForm();
			}
			catch (Exception ex)
			{
				// Execution continues after this catch, so the selection dialog still opens with
				// whatever names were read before the failure.
				if (SplashManager.IsSplashFormVisible)
				{
					SplashManager.CloseWaitForm();
				}
				MemoExportView errorView = new MemoExportView(fileNameEdit.Text);
				errorView.contentMemo.Text = ex.ToString();
				XtraDialog.Show(errorView, "Error Occured", MessageBoxButtons.OKCancel);
			}
			// The dialog result is kept for later. The checked count is tested whatever button was
			// pressed.
			CheckListView checkList = new CheckListView(CommentTextBox.Text, LogNames, LogEnumIndexes);
			DialogResult dialogResult = XtraDialog.Show(checkList, "Select Logs", MessageBoxButtons.OKCancel);
			if (checkList.itemsList.CheckedItemsCount == 0)
			{
				XtraMessageBox.Show("There are no selections. Would you like to add some now?", "No items selected", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
				int itemCount = checkList.itemsList.Items.Count;
				// Walks backwards so that RemoveAt does not shift the positions of items not yet
				// visited. The list ends up empty and the name lists are cleared.
				for (int i = itemCount; i > 0; i--)
				{
					if (checkList.itemsList.Items.Contains(checkList.itemsList.Items[i - 1]))
					{
						checkList.itemsList.Items.RemoveAt(i - 1);
					}
				}
				LogNames.Clear();
				LogEnumIndexes.Clear();
			}
			else
			{
				// Only checked descriptions go into the sort combo box, so its first entry is the
				// first checked log.
				foreach (CheckedListBoxItem item in checkList.itemsList.Items)
				{
					if (item.CheckState == CheckState.Checked)
					{
						SortComboBox.Properties.Items.Add(item.Description);
					}
				}
				SortComboBox.SelectedIndex = 0;
				// Each checked item's Tag is stored at that item's own position. For example, if
				// items 0 and 2 are checked with tags 4 and 9, the array starts 4, 0, 9.
				for (int i = 0; i <= checkList.itemsList.Items.Count - 1; i++)
				{
					if (checkList.itemsList.GetItemChecked(i))
					{
						SelectedPulseListIds[i] = Convert.ToInt16(((ListBoxItem)checkList.itemsList.Items[i]).Tag);
					}
				}
				// The tables are filled only when the dialog was closed with OK.
				if (dialogResult == DialogResult.OK)
				{
					try
					{
						SplashManager.ShowWaitForm();
						Connection = new SQLiteConnection(@"Data Source = " + filePath);
						Connection.Open();
						Command = Connection.CreateCommand();
						Command.CommandText = "select * from PulseList where ModeVal not null";
						Reader = Command.ExecuteReader();
						DataGrid.DataSource = Locations;
						SectionGrid.DataSource = childTable;
						int peakIndex = 0;
						bool alreadyAdded = false;
						int previousMode = 0;
						SelectedIndex = 0;
						int eventIndex;
						int seriesIndex;
						int spIndex;
						int positionId;
						int previousPosition;
						int eventCount;
						double firstTorque;
						int creationDateOrdinal;
						int accOrdinal;
						int mwdOrdinal;
						int versionOrdinal;
						DataRow prfRow;
						int previousRange;
						int timeRange;
						int prfRowIndex;
						int sampleCount;
						int rowLimit;
						int rowsComplete;
						int rowsAdded;
						int peakNumber;
						int itemNumber;
						int eventRowCount;
						int sensorCount;
						// First pass over PulseList: builds one Peaks row per distinct Mode among
						// the selected pulse lists.
						while (Reader.Read())
						{
							int mode = Convert.ToInt32(Reader["Mode"]);
							int pulseListId = Convert.ToInt32(Reader["PulseListID"]);
							if (SelectedPulseListIds.Contains(pulseListId))
							{
								// A mode is skipped if it is already in LocationList or equals the
								// previous mode. For modes read as 3, 3, 5, 3, peak rows are made
								// for 3 and 5 only.
								if (LocationList.Count > 0)
								{
									if (LocationList.Contains(mode))
									{
										alreadyAdded = true;
									}
									else
									{
										alreadyAdded = false;
									}
								}
								if (previousMode != mode && !alreadyAdded)
								{
									DataRow peakRow = Locations.NewRow();
									peakRow["PeakID"] = mode;
									peakRow["PeakNo"] = mode;
									peakRow["PulseListID"] = pulseListId;
									peakRow["LowerDepth"] = Math.Round(Convert.ToDouble(Reader["LowerDepth"]), 8);
									peakRow["UpperDepth"] = Math.Round(Convert.ToDouble(Reader["UpperDepth"]), 8);
									peakRow["MD"] = Math.Round(Convert.ToDouble(Reader["MDTotal"]), 8);
									peakRow["StartTime"] = Reader["StartTime"].ToString();
									peakRow["EndTime"] = Reader["EndTime"].ToString();
									int enumIndex = Convert.ToInt16(Reader["EnumIndex"]);
									// Finds the summary row for this EnumIndex. Its first field is
									// used as a row position to fetch the friendly name, which
									// works because IDs were numbered by position at load.
									DataRow[] matches = SummaryTable.Select("PulseListID = " + enumIndex.ToString());
									int summaryIndex = Convert.ToInt16(matches[0].ItemArray[0]);
									peakRow["FriendlyName"] = SummaryTable.Rows[summaryIndex]["FriendlyName"];
									peakRow["ModelFileName"] = FilterTextBox.Text;
									MapDataFlag = 1;
									Locations.Rows.Add(peakRow);
									RowComboBox.Properties.Items.Add(Convert.ToInt32(mode));
									// ActiveItems, LocationList and the row combo box each get the
									// mode. LocationList is what later filters the borehole rows.
									ActiveItems.Add(Convert.ToInt32(Reader["Mode"]));
									LocationList.Add(Convert.ToInt32(mode));
									previousMode = Convert.ToInt32(Reader["Mode"]);
								}
							}
						}
						Command = Connection.CreateCommand();
						Command.CommandText = "select * from BoreholeData";
						Reader = Command.ExecuteReader();
						eventIndex = 0;
						spIndex = 1;
						positionId = 0;
						previousPosition = 0;
						// Second step: each BoreholeData row whose PositionID is a loaded mode
						// becomes one Events row.
						while (Reader.Read())
						{
							if (LocationList.Contains(Convert.ToInt32(Reader["PositionID"])))
							{
								// The row's Time is recorded in HistoryItems. Later reads of
								// DeviceType and PRFPSList match their rows against these times.
								HistoryItems.Add(Reader["Time"]);
								positionId = Convert.ToInt32(Reader["PositionID"]);
								// SP_Index restarts at 1 whenever PositionID changes. For
								// positions 3, 3, 5 the indexes are 1, 2, 1, while Event_Idx keeps
								// counting 0, 1, 2.
								if (previousPosition != positionId)
								{
									previousPosition = positionId;
									spIndex = 1;
								}
								NoteTextBox.Text = Reader["MDCurrent"].ToString();
								if (!Convert.IsDBNull(Reader["Burnin"]))
								{
									CountTextBox.Text = Reader["Burnin"].ToString();
								}
								DataRow eventRow = childTable.NewRow();
								eventRow["Event_Idx"] = eventIndex;
								eventRow["SP_Index"] = spIndex;
								eventRow["PeakID"] = positionId;
								childTable.Rows.Add(eventRow);
								DateTime eventTime = Convert.ToDateTime(Reader["Time"]);
								// The row just added is addressed by eventIndex, which matches its
								// position only because the Events table was empty before this
								// loop.
								childTable.Rows[eventIndex]["EventTimeISO"] = eventTime.ToString("yyyy-MM-dd HH:mm:ss.fff");
								// One copy of the time is stored in sortable ISO form and one in
								// month/day display form, both with milliseconds.
								childTable.Rows[eventIndex]["Time"] = eventTime.ToString("MM/dd/yyyy HH:mm:ss.fff");
								NameTextBox.Text = eventTime.ToString("MM/dd/yyyy HH:mm:ss.fff");
								childTable.Rows[eventIndex]["Depth_TVD"] = Math.Round(Convert.ToDouble(Reader["TVD"]), 1);
								childTable.Rows[eventIndex]["Depth_MD"] = Math.Round(Convert.ToDouble(Reader["MDCurrent"]), 0);
								childTable.Rows[eventIndex]["Inclination"] = Math.Round(Convert.ToDouble(Reader["Inc"]), 0);
								childTable.Rows[eventIndex]["WOB"] = Convert.ToDouble(Reader["WOBounds"]);
								childTable.Rows[eventIndex]["Torque"] = Convert.ToDouble(Reader["Torque"]);
								childTable.Rows[eventIndex]["Gamma"] = Math.Round(Convert.ToDouble(Reader["GammaRayCorrected"]), 0);
								childTable.Rows[eventIndex]["TPArtiID"] = Reader["TPArtiID"].ToString();
								childTable.Rows[eventIndex]["SurfaceSoftwareVersion"] = Reader["SurfaceSoftwareVersion"].ToString();
								childTable.Rows[eventIndex]["HoleSize"] = Reader["HoleSize"].ToString();
								eventIndex++;
								spIndex++;
							}
						}
						Command = Connection.CreateCommand();
						Command.CommandText = "select * from PulseList where ModeVal not null";
						Reader = Command.ExecuteReader();
						peakIndex = 0;
						// Child rows cached from an earlier selection are deleted before the
						// fields are recomputed.
						if (SelectedRows != null)
						{
							foreach (DataRow row in SelectedRows)
							{
								row.Delete();
							}
						}
						// Third step: the nth PulseList row read is paired by position with the
						// nth Peaks row. Its flow and pit values are written onto that peak's
						// first child event, and reading stops filling once every active item has
						// been visited.
						while (Reader.Read())
						{
							if (peakIndex < ActiveItems.Count)
							{
								CurrentRow = dataSet.Tables["Peaks"].Rows[peakIndex];
								SectionItemRelation = dataSet.Relations["c6"];
								SelectedRows = CurrentRow.GetChildRows(SectionItemRelation);
								if (SelectedRows.Count() > 0)
								{
									int eventIdx = Convert.ToInt32(SelectedRows[0]["Event_Idx"]);
									childTable.Rows[eventIdx]["InsideCasing"] = Math.Round(Convert.ToDouble(Reader["TotalFlow"]), 0);
									childTable.Rows[eventIdx]["OutsideCasing"] = Math.Round(Convert.ToDouble(Reader["PitGainLoss"]), 0);
									childTable.Rows[eventIdx]["TotalPitVolume"] = Math.Round(Convert.ToDouble(Reader["TotalPitVolume"]), 0);
									childTable.Rows[eventIdx]["AnnularDensity"] = Math.Round(Convert.ToDouble(Reader["CirculatingDensity"]), 0);
								}
								peakIndex++;
							}
						}
						// Sorting yields a detached copy, so from here until it is reassigned
						// below, childTable is not the dataset's Events table.
						if (childTable.Rows.Count > 0)
						{
							DataView view = childTable.DefaultView;
							view.Sort = "PeakID";
							childTable = view.ToTable();
						}
						eventCount = childTable.Rows.Count;
						// If no events were read, Rows[0] throws, and the catch below shows the
						// exception text.
						firstTorque = Convert.ToDouble(childTable.Rows[0]["Torque"]);
						// Every event must carry the same Torque as the first one. If one differs,
						// loading stops here with a warning, and the grids, map and buttons below
						// are not set up.
						for (int i = 1; i < eventCount; i++)
						{
							if (firstTorque != Convert.ToDouble(childTable.Rows[i]["Torque"]))
							{
								SplashManager.CloseWaitForm();
								XtraMessageBox.Show("Torque value differs from the first row at row " + i.ToString() + "; there is shock in RALVITRA logs. Cannot calculate Torque; Some math functions may not work." + "\r\n" + "Do you want to continue?", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							}
						}
						Command = Connection.CreateCommand();
						Command.CommandText = "select * from DeviceRALVITRA";
						Reader = Command.ExecuteReader();
						// A column is read only when its ordinal is above zero.
						creationDateOrdinal = Reader.GetOrdinal("CreationDate");
						while (Reader.Read())
						{
							fileNameEdit.Text = Reader["FriendlyName"].ToString();
							if (creationDateOrdinal > 0)
							{
								ResultTextBox.Text = Reader["CreationDate"].ToString();
							}
						}
						Command = Connection.CreateCommand();
						Command.CommandText = "select * from DeviceType";
						Reader = Command.ExecuteReader();
						eventIndex = 0;
						while (Reader.Read())
						{
							// DeviceType rows whose Time was recorded for an event fill ID,
							// ParentID and WITSIDInt on the Events rows in order, starting at row
							// 0.
							if (HistoryItems.Contains(Reader["Time"]))
							{
								dataSet.Tables["Events"].Rows[eventIndex]["ID"] = Convert.ToDouble(Reader["ID"]);
								dataSet.Tables["Events"].Rows[eventIndex]["ParentID"] = Convert.ToDouble(Reader["ParentID"]);
								dataSet.Tables["Events"].Rows[eventIndex]["WITSIDInt"] = Convert.ToDouble(Reader["WITSIDInt"]);
								eventIndex++;
							}
						}
						// From here on, childTable points back at the dataset's Events table
						// rather than the sorted copy.
						childTable = dataSet.Tables["Events"];
						Command = Connection.CreateCommand();
						Command.CommandText = "select * from RALVITRANameEnum";
						Reader = Command.ExecuteReader();
						accOrdinal = Reader.GetOrdinal("RALVITRA_ACC_ID");
						mwdOrdinal = Reader.GetOrdinal("RALVITRA_MWD_ID");
						versionOrdinal = Reader.GetOrdinal("SurfaceSoftwareVersion");
						while (Reader.Read())
						{
							if (accOrdinal > 0)
							{
								SearchTextBox.Text = Reader["RALVITRA_ACC_ID"].ToString();
							}
							if (mwdOrdinal > 0)
							{
								ValueTextBox.Text = Reader["RALVITRA_MWD_ID"].ToString();
							}
							if (versionOrdinal > 0)
							{
								StatusTextBox.Text = Reader["SurfaceSoftwareVersion"].ToString();
								// The model file name joins the software version and the MWD ID
								// with a dot. It is only set when the version column is present.
								ModelFileName = StatusTextBox.Text + "." + ValueTextBox.Text;
							}
						}
						Command = Connection.CreateCommand();
						Command.CommandText = "select * from PRFPSList";
						Reader = Command.ExecuteReader();
						seriesIndex = 0;
						previousRange = 0;
						timeRange = 0;
						prfRowIndex = 0;
						sampleCount = 0;
						// The number of PRF rows to create is taken from the first event's Torque
						// value, read as an integer.
						rowLimit = Convert.ToInt16(childTable.Rows[0]["Torque"]);
						rowsComplete = 0;
						rowsAdded = 0;
						// Rows are appended until rowLimit rows exist, and each distinct TimeRange
						// then writes a new column pair down from row 0. With rowLimit 3 and
						// ranges A, A, A, B, B, B: the A reads create three rows and pair 1, then
						// the B reads fill pair 2 in rows 0 to 2.
						while (Reader.Read())
						{
							if (HistoryItems.Contains(Reader["TimeRange"]))
							{
								timeRange = Convert.ToInt32(Reader["TimeRange"]);
								if (sampleCount == 0)
								{
									rowsComplete = 0;
								}
								if (rowsComplete == 0)
								{
									prfRow = ItemTable.NewRow();
									prfRow["PRFID"] = Convert.ToDouble(Reader["EventTimeISO"]);
									ItemTable.Rows.Add(prfRow);
									rowsAdded++;
									if (rowLimit == rowsAdded)
									{
										rowsComplete = 1;
									}
								}
								if (timeRange != previousRange)
								{
									seriesIndex++;
									ItemTable.Columns.Add("Pump Pressure " + seriesIndex.ToString(), Type.GetType("System.Double"));
									ItemTable.Columns.Add("Torque " + seriesIndex.ToString(), Type.GetType("System.Double"));
									previousRange = timeRange;
									// The radius comes from the ID of the event row that matches
									// this series, and Area is πr² divided by 1,000,000. For
									// radius 100 that gives 31415.93 / 1e6 ≈ 0.0314.
									Radius = Convert.ToDouble(childTable.Rows[seriesIndex - 1]["ID"]);
									Area = (Math.PI * (Radius * Radius)) / 1000000.0;
									prfRowIndex = 0;
								}
								// Pump pressure is stored with its sign flipped, and average
								// torque is scaled by the current Area.
								ItemTable.Rows[prfRowIndex]["Pump Pressure " + seriesIndex.ToString()] = Convert.ToDouble(Reader["PumpPressure"]) * -1;
								ItemTable.Rows[prfRowIndex]["Torque " + seriesIndex.ToString()] = Convert.ToDouble(Reader["AverageTorque"]) * Area;
								prfRowIndex++;
								sampleCount++;
							}
						}
						peakNumber = 1;
						// When the dialog's flag box is checked, peaks are renumbered 1, 2, 3… and
						// stamped with the model file name.
						if (checkList.flagCheck.Checked)
						{
							foreach (DataRow row in Locations.Rows)
							{
								row["PeakNo"] = peakNumber;
								row["PeakID"] = peakNumber;
								row["ModelFileName"] = ModelFileName;
								peakNumber++;
							}
							FilterTextBox.Text = ModelFileName;
						}
						itemNumber = 1;
						// The row selector is rebuilt to list 1 to n, one entry per Peaks row.
						RowComboBox.Properties.Items.Clear();
						for (int i = 0; i < Locations.Rows.Count; i++)
						{
							RowComboBox.Properties.Items.Add(itemNumber);
							itemNumber++;
						}
						RowComboBox.SelectedIndex = 0;
						RadiusEdit.Text = childTable.Rows[0]["ID"].ToString();
						FractionEdit.Text = childTable.Rows[0]["ParentID"].ToString();
						StatusLabel.Text = @"Recalculate";
						Connection.Close();
						SplashManager.CloseWaitForm();
						eventRowCount = dataSet.Tables["Events"].Rows.Count;
						HorizontalScrollBar.Value = 0;
						// The scroll bar spans event positions 0 to count − 1.
						HorizontalScrollBar.Maximum = eventRowCount - 1;
						StartTextBox.Text = eventRowCount.ToString();
						// CurrentRow, SectionItemRelation and SelectedRows are form fields, so the
						// first peak's child events stay available to the other handlers.
						CurrentRow = dataSet.Tables["Peaks"].Rows[0];
						SectionItemRelation = dataSet.Relations["c6"];
						SelectedRows = CurrentRow.GetChildRows(SectionItemRelation);
						FillSeriesFromRows(SelectedRows, dataSet);
						ConfigureSeries(0, dataSet);
						foreach (DataRow row in SelectedRows)
						{
							ColumnComboBox.Properties.Items.Add(row["SP_Index"]);
						}
						// Handlers are detached so that setting the selected indexes does not run
						// OnSelectionChanged before the data is bound. Reattaching after a -=
						// keeps exactly one subscription.
						RowComboBox.SelectedIndexChanged -= OnSelectionChanged;
						ColumnComboBox.SelectedIndexChanged -= OnSelectionChanged;
						RowComboBox.SelectedIndex = 0;
						sensorCount = ColumnComboBox.Properties.Items.Count;
						// With no SP entries for the first peak, the viewer cannot compute logs
						// for that section, so the second peak is selected instead.
						if (sensorCount == 0)
						{
							MessageBox.Show("There are no tool sensors in the drilling parameter file which can be used to calculate the logs." + "\r\n" + "Consequently the Viewer will not work for this depth section", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							RowComboBox.SelectedIndex = 1;
						}
						else
						{
							ColumnComboBox.SelectedIndex = 0;
						}
						DataGrid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
						DataGrid.Columns["PeakID"].Visible = false;
						DataGrid.Columns["RALVITRA_IDInt"].Visible = false;
						DataGrid.Columns["PulseListID"].Visible = false;
						DataGrid.Columns["MD"].Visible = false;
						DataGrid.Columns["UpperDepth"].Visible = false;
						SectionGrid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
						SectionGrid.Columns["TPArtiID"].Visible = false;
						SectionGrid.Columns["PeakID"].Visible = false;
						SectionGrid.Columns["RALVITRA_IDInt"].Visible = false;
						PrintButton.Enabled = true;
						HelpButton.Enabled = true;
						SearchButton.Enabled = true;
						ApplyButton.Enabled = true;
						LeftScrollPanel.Enabled = true;
						HorizontalScrollBar.Enabled = true;
						// Text export stays disabled under an evaluation license.
						if (License.IsEvaluationLicense())
						{
							ExportTextButton.Enabled = false;
						}
						else
						{
							ExportTextButton.Enabled = true;
						}
						// LastTableNumber is reset so that the field, map and chart helpers start
						// from the first peak and first event.
						LastTableNumber = 0;
						PopulateFieldsFromRows(0, 0, Locations, childTable);
						LoadMap(MapDataFlag);
						BindTwoSeriesAndLockDiagram(0, dataSet);
						RowComboBox.SelectedIndexChanged += OnSelectionChanged;
						ColumnComboBox.SelectedIndexChanged += OnSelectionChanged;
						this.Text = fileNameEdit.Text + " - RALVITRA Analyser";
					}
					catch (Exception ex)
					{
						// Closes the wait form if it is still showing, then presents the full
						// exception text in a memo dialog titled with the current file name.
						if (SplashManager.IsSplashFormVisible)
						{
							SplashManager.CloseWaitForm();
						}
						MemoExportView errorView = new MemoExportView(fileNameEdit.Text);
						errorView.contentMemo.Text = ex.ToString();
						XtraDialog.Show(errorView, "Error Occured", MessageBoxButtons.OKCancel);
					}
				}
			}
		}
	}
}
