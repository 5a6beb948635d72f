/*
 * Shows test points on the map and checks an XML update feed against the running assembly's
 * version. updateGPS opens the map only when its flag is 1, by reusing the Update Map click
 * handler. GetRALVITRAPoints turns each point into a dot with a tooltip. checkUpdate reads the
 * feed into three locals, then either offers the download page or, when updateButCheck is 1,
 * reports that the program is current.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraMap;

namespace ZalmeLia
{
    public partial class Form1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void updateGPS(int gpsDataDetected)
        {
            // The same map as the Update Map button, shown only when the points carry coordinates.
            if (gpsDataDetected == 1)
                updateMapButn_ItemClick(this, null);
        }

        /// <summary>
        /// Builds one MapDot per entry of pt, taking coordinates from the same row index of dt, so
        /// dt needs at least pt.Count rows with Latitude and Longitude columns. Stroke and
        /// HighlightedStroke share one colour, so highlighting changes only the fill.
        /// </summary>
        private MapItem[] GetRALVITRAPoints(Color highlightedFillColor, Color highlightedStrokeColor, Color beginningFillColor)
        {
            MapItem[] result = new MapItem[pt.Count];
            for (int i = 0; i < pt.Count; i++)
            {
                double latitude = Convert.ToDouble(dt.Rows[i]["Latitude"]);
                double longitude = Convert.ToDouble(dt.Rows[i]["Longitude"]);
                // The tooltip numbers are joined using the current culture, so 51.5 may appear as
                // 51,5.
                result[i] = new MapDot
                {
                    Location = new GeoPoint(latitude, longitude),
                    Size = 10,
                    HighlightedFill = highlightedFillColor,
                    HighlightedStroke = highlightedStrokeColor,
                    StrokeWidth = 1,
                    Fill = beginningFillColor,
                    Stroke = highlightedStrokeColor,
                    ToolTipPattern = "Point " + pt[i] + "\nLat: " + latitude + "\nLon: " + longitude
                };
            }
            return result;
        }

        private void checkUpdate()
        {
            Version newVersion = null;
            string downloadPage = "";
            string changes = "";
            try
            {
                reader = new XmlTextReader(Properties.Settings.Default.UpdateFeedUrl);
                // No DTD and no resolver: the feed cannot make the reader fetch anything else.
                reader.DtdProcessing = DtdProcessing.Prohibit;
                reader.XmlResolver = null;
                reader.MoveToContent();
                string elementName = "";
                // Any other root element skips the loop and leaves all three values at their
                // defaults, so no prompt appears.
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "LWDAVersion")
                {
                    // elementName keeps the last opened element, and the next text node is stored
                    // under it. A malformed Version throws and ends reading, so later elements are
                    // not read.
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                            elementName = reader.Name;
                        else if (reader.NodeType == XmlNodeType.Text && reader.HasValue)
                        {
                            switch (elementName)
                            {
                                case "Version": newVersion = new Version(reader.Value); break;
                                case "DownloadPage": downloadPage = reader.Value; break;
                                case "Changes": changes = reader.Value; break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // An unreadable feed leaves newVersion null, so nothing is shown.
            }
            finally
            {
                reader?.Close();
            }
            Version currentVersion = Assembly.GetExecutingAssembly().GetName().Version;
            // CompareTo(null) is positive, so a failed check never prompts.
            if (currentVersion.CompareTo(newVersion) < 0)
            {
                string title = "A new version (" + newVersion + ") is available!";
                string message = "Newest Version: " + newVersion + "\n\nChanges: " + changes + "\n\nDo you want to go to the download page?";
                // The page opens only after a Yes and only for an absolute http or https address;
                // an empty or ftp address opens nothing.
                if (MessageBox.Show(this, message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
                    && Uri.TryCreate(downloadPage, UriKind.Absolute, out Uri downloadUri)
                    && (downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps))
                {
                    Process.Start(downloadUri.AbsoluteUri);
                }
            }
            else if (updateButCheck == 1)
            {
                MessageBox.Show("This is the newest version of ZalmeLia", "ZalmeLia", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
