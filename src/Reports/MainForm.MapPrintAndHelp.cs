/*
 * Plots the rows of Locations as dots on the map, prints the form in landscape, opens the help,
 * about and license dialogs, and checks an XML version feed for updates. LoadMap and CreateMapDots
 * both take LocationList.Count as the number of rows to read from Locations, so the table must
 * hold at least that many rows, each with "Lon" and "Lat" columns. CheckForUpdates reads the feed
 * into locals, then compares them with the running assembly's version. ManualUpdateCheck, set by
 * CheckForUpdatesManually, decides whether an up-to-date result is reported.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;
using LogicNP.CryptoLicensing;

namespace Reports
{
	public partial class MainForm : RibbonForm
	{
		/// <summary>
		/// Set in ShowLicenseInfo to the evaluation license's remaining usage days plus one.
		/// </summary>
		public int RemainingDays;

		/// <summary>
		/// Read by ShowLicenseInfo, which also switches its storage mode to file before inspecting
		/// it.
		/// </summary>
		private CryptoLicense License;

		/// <summary>
		/// Holds the update-feed reader, which the finally block in CheckForUpdates closes.
		/// </summary>
		private XmlTextReader XmlReader;

		/// <summary>
		/// Rows are read by index in step with LocationList, using the "Lon" and "Lat" columns.
		/// </summary>
		public DataTable Locations;

		private HyperlinkLabelControl HelpLink;

		public MapControl Map;

		public VectorItemsLayer VectorLayer;

		/// <summary>
		/// Only its Count is used here, to size the dot array and to pick the centre row.
		/// </summary>
		private ArrayList LocationList;

		/// <summary>
		/// When 1, CheckForUpdates also confirms that no newer version exists.
		/// </summary>
		private int ManualUpdateCheck;

		private void LoadMap(int mapDataFlag)
		{
			// Any flag other than 1 leaves the layer and view untouched.
			if (mapDataFlag != 1)
			{
				return;
			}
			MapItemStorage mapItemStorage = new MapItemStorage();
			MapItem[] collection = CreateMapDots(Color.Yellow, Color.Black, Color.Red);
			mapItemStorage.Items.AddRange(collection);
			VectorLayer.Data = mapItemStorage;
			// The zoom is fixed at 18 whatever the spread of the points.
			Map.ZoomLevel = 18.0;
			// Centres on the middle row by integer division: seven locations give Count / 2 = 3,
			// the fourth row. With zero locations this still reads row 0.
			Map.CenterPoint = new GeoPoint(Convert.ToDouble(Locations.Rows[LocationList.Count / 2]["Lon"]), Convert.ToDouble(Locations.Rows[LocationList.Count / 2]["Lat"]));
		}

		/// <summary>
		/// Builds one 10-unit dot per location, filled with beginningFillColor and outlined with
		/// highlightedStrokeColor in both states, so hovering changes only the fill.
		/// </summary>
		private MapItem[] CreateMapDots(Color highlightedFillColor, Color highlightedStrokeColor, Color beginningFillColor)
		{
			MapItem[] array = new MapItem[LocationList.Count];
			for (int i = 0; i < LocationList.Count; i++)
			{
				MapDot obj = new MapDot
				{
					Location = new GeoPoint(Convert.ToDouble(Locations.Rows[i]["Lon"]), Convert.ToDouble(Locations.Rows[i]["Lat"])),
					Size = 10.0,
					HighlightedFill = highlightedFillColor,
					HighlightedStroke = highlightedStrokeColor,
					StrokeWidth = 1,
					Fill = beginningFillColor,
					Stroke = highlightedStrokeColor,
					ToolTipPattern = "Waypoint number " + (i + 1) + "\nLat: " + Convert.ToDouble(Locations.Rows[i]["Lon"]) + "\nLon: " + Convert.ToDouble(Locations.Rows[i]["Lat"])
				};
				array[i] = obj;
			}
			return array;
		}

		private void OpenWebsite(object sender, EventArgs e)
		{
			// Marks the link visited before launching the address through the shell.
			HelpLink.LinkVisited = true;
			Process.Start("http://website.example");
		}

		private void PrintPreview2(object sender, ItemClickEventArgs e)
		{
			PrintDocument printDocument = new PrintDocument();
			// Preview and printing both route pages through PrintFormPage in landscape, so layout
			// changes there affect both.
			printDocument.PrintPage += PrintFormPage;
			printDocument.DefaultPageSettings.Landscape = true;
			PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
			printPreviewDialog.Document = printDocument;
			printPreviewDialog.ShowDialog();
		}

		private void PrintWithDialog(object sender, ItemClickEventArgs e)
		{
			PrintDialog printDialog = new PrintDialog();
			PrintDocument printDocument = new PrintDocument();
			printDocument.PrintPage += PrintFormPage;
			printDocument.DefaultPageSettings.Landscape = true;
			printDialog.Document = printDocument;
			// Cancelling the dialog prints nothing.
			if (printDialog.ShowDialog() == DialogResult.OK)
			{
				printDocument.Print();
			}
		}

		private void ConfirmExit(object sender, ItemClickEventArgs e)
		{
			// Only Yes exits; No returns to the form.
			if (MessageBox.Show("Are you sure you want to exit?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				Application.Exit();
			}
		}

		/// <summary>
		/// Forwards the ribbon click unchanged to MarkChildRowsAndPreview.
		/// </summary>
		private void InvokeFirstCommand(object sender, ItemClickEventArgs e)
		{
			MarkChildRowsAndPreview(sender, e);
		}

		/// <summary>
		/// Forwards the ribbon click unchanged to ExportTableToCsv.
		/// </summary>
		private void InvokeSecondCommand(object sender, ItemClickEventArgs e)
		{
			ExportTableToCsv(sender, e);
		}

		/// <summary>
		/// Handler that deliberately does nothing.
		/// </summary>
		private void NoOpCommand(object sender, ItemClickEventArgs e)
		{
		}

		private void ShowHelp(object sender, ItemClickEventArgs e)
		{
			// The wait cursor covers HelpForm's construction and is restored once the modal dialog
			// closes.
			Cursor.Current = Cursors.WaitCursor;
			HelpForm helpForm = new HelpForm();
			helpForm.ShowDialog();
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Any exception while reading is swallowed, so values parsed before it are kept and the
		/// rest stay at their defaults.
		/// </summary>
		private void CheckForUpdates()
		{
			Version latestVersion = null;
			string downloadPage = "";
			string changes = "";
			try
			{
				string url = "https://updates.example/LWDAVersion.xml";
				XmlReader = new XmlTextReader(url);
				// Prohibiting DTDs and clearing the resolver stops the reader from fetching
				// external entities.
				XmlReader.DtdProcessing = DtdProcessing.Prohibit;
				XmlReader.XmlResolver = null;
				XmlReader.MoveToContent();
				string elementName = "";
				// If the root element is not LWDAVersion, nothing is read and no update is
				// offered.
				if (XmlReader.NodeType == XmlNodeType.Element && XmlReader.Name == "LWDAVersion")
				{
					while (XmlReader.Read())
					{
						// Each text node is filed under the most recent element name, so
						// <Version>1.2.3</Version> sets latestVersion to 1.2.3.
						if (XmlReader.NodeType == XmlNodeType.Element)
						{
							elementName = XmlReader.Name;
						}
						else
						{
							if (XmlReader.NodeType != XmlNodeType.Text || !XmlReader.HasValue)
							{
								continue;
							}
							switch (elementName)
							{
							case "Version":
								// Malformed version text makes the Version constructor throw,
								// which ends reading with latestVersion still null.
								latestVersion = new Version(XmlReader.Value);
								break;
							case "DownloadPage":
								downloadPage = XmlReader.Value;
								break;
							case "Changes":
								changes = XmlReader.Value;
								break;
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				XmlReader?.Close();
			}
			Version installedVersion = Assembly.GetExecutingAssembly().GetName().Version;
			// If the feed could not be read, latestVersion stays null and Version.CompareTo(null)
			// returns a positive value, so a failed check never prompts.
			if (installedVersion.CompareTo(latestVersion) < 0)
			{
				// The longer question is passed as the caption argument of MessageBox.Show, and
				// the version and changes text as the body.
				string title = "A new version (" + latestVersion.ToString() + ") is available!\nDo you want to go to the download page?";
				string message = "Newest Version: " + latestVersion?.ToString() + "\n\nChanges: " + changes;
				if (DialogResult.Yes == MessageBox.Show(this, message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
				{
					// The page opens only for an absolute http or https URI; otherwise answering
					// Yes does nothing.
					if (Uri.TryCreate(downloadPage, UriKind.Absolute, out Uri downloadUri) && (downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps))
					{
						Process.Start(downloadUri.AbsoluteUri);
					}
				}
			}
			else if (ManualUpdateCheck == 1)
			{
				_ = MessageBox.Show("This is the newest version of LWDA\nDo not worry! We will notify you when there's a new version.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void CheckForUpdatesManually(object sender, ItemClickEventArgs e)
		{
			// The flag is set before the check so an up-to-date result is reported.
			ManualUpdateCheck = 1;
			CheckForUpdates();
		}

		private void ShowAbout(object sender, ItemClickEventArgs e)
		{
			AboutForm aboutForm = new AboutForm();
			aboutForm.ShowDialog();
		}

		private void ShowLicenseInfo(object sender, ItemClickEventArgs e)
		{
			// The form receives License and is then filled in according to its evaluation and
			// status state.
			LicenseActivationForm licenseForm = new LicenseActivationForm(License);
			License.StorageMode = LicenseStorageMode.ToFile;
			if (!License.IsEvaluationLicense())
			{
				// Compares the status enum's name, so only a status named PURCHASED takes the
				// activated branch.
				string text = License.Status.ToString();
				if (text == "PURCHASED")
				{
					licenseForm.StatusBannerLabel.Text = "LICENSE ACTIVATED";
					licenseForm.StatusBannerLabel.ForeColor = Color.Green;
					licenseForm.FirstNameTextBox.Text = License.GetUserDataFieldValue("Forename", "");
					licenseForm.FirstNameTextBox.Enabled = false;
					licenseForm.LastNameTextBox.Text = License.GetUserDataFieldValue("Organization", "");
					licenseForm.LastNameTextBox.Enabled = false;
					licenseForm.EmailTextBox.Text = License.GetUserDataFieldValue("Email", "");
					licenseForm.EmailTextBox.Enabled = false;
					licenseForm.LogRichTextBox.Enabled = false;
					// SerialTextBox shows the expiry date here rather than a serial.
					licenseForm.SerialTextBox.Text = License.DateExpires.ToShortDateString();
					licenseForm.HiddenNoteLabel.Enabled = false;
					licenseForm.ExportButton.Enabled = false;
					// A purchased license locks every input, including loading another license.
					licenseForm.LoadLicenseButton.Enabled = false;
					licenseForm.LicenseCodeLabel.Enabled = false;
					licenseForm.LicenseCodeTextBox.Enabled = false;
					licenseForm.LicenseCodeTextBox.BackColor = Control.DefaultBackColor;
				}
				else
				{
					// An unactivated full license keeps the load button and code label enabled,
					// but the code box stays disabled.
					licenseForm.StatusBannerLabel.Text = "LICENSE NOT ACTIVATED";
					licenseForm.StatusBannerLabel.ForeColor = Color.Red;
					licenseForm.FirstNameTextBox.Text = License.GetUserDataFieldValue("Forename", "");
					licenseForm.FirstNameTextBox.Enabled = false;
					licenseForm.LastNameTextBox.Text = License.GetUserDataFieldValue("Organization", "");
					licenseForm.LastNameTextBox.Enabled = false;
					licenseForm.EmailTextBox.Text = License.GetUserDataFieldValue("Email", "");
					licenseForm.EmailTextBox.Enabled = false;
					licenseForm.LogRichTextBox.Enabled = false;
					licenseForm.SerialTextBox.Text = License.DateExpires.ToShortDateString();
					licenseForm.HiddenNoteLabel.Enabled = false;
					licenseForm.ExportButton.Enabled = false;
					licenseForm.LoadLicenseButton.Enabled = true;
					licenseForm.LicenseCodeLabel.Enabled = true;
					licenseForm.LicenseCodeTextBox.Enabled = false;
				}
			}
			else if (License.IsEvaluationLicense())
			{
				licenseForm.StatusBannerLabel.Text = "DEMO MODE";
				licenseForm.StatusBannerLabel.ForeColor = Color.Green;
				licenseForm.FirstNameTextBox.Text = License.GetUserDataFieldValue("Forename", "");
				licenseForm.FirstNameTextBox.Enabled = false;
				licenseForm.LastNameTextBox.Text = License.GetUserDataFieldValue("Organization", "");
				licenseForm.LastNameTextBox.Enabled = false;
				licenseForm.EmailTextBox.Text = License.GetUserDataFieldValue("Email", "");
				licenseForm.EmailTextBox.Enabled = false;
				licenseForm.LogRichTextBox.Enabled = false;
				licenseForm.HiddenNoteLabel.Enabled = false;
				licenseForm.ExportButton.Enabled = false;
				licenseForm.LoadLicenseButton.Enabled = true;
				licenseForm.LicenseCodeLabel.Enabled = true;
				// Only the demo branch enables the code box so a license code can be typed.
				licenseForm.LicenseCodeTextBox.Enabled = true;
				if (License.HasMaxUsageDays)
				{
					// Adds one to the library's count, so 4 remaining usage days display as 5;
					// without a usage-day limit the field keeps its default.
					RemainingDays = License.RemainingUsageDays + 1;
					licenseForm.SerialTextBox.Text = RemainingDays.ToString();
					licenseForm.SerialLabel.Text = "REMAINING DAYS:";
				}
			}
			else
			{
				licenseForm.StatusBannerLabel.Text = "INVALID. DEMO EXPIRED";
				licenseForm.FirstNameTextBox.Enabled = false;
				licenseForm.LastNameTextBox.Enabled = false;
				licenseForm.EmailTextBox.Enabled = false;
				licenseForm.LogRichTextBox.Enabled = false;
				licenseForm.LoadLicenseButton.Enabled = false;
				licenseForm.LicenseCodeLabel.Enabled = false;
				licenseForm.LicenseCodeTextBox.Enabled = false;
			}
			// Shown modally, so this handler returns only after the form closes.
			licenseForm.ShowDialog();
		}
	}
}
