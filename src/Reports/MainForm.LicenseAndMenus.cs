/*
 * Checks the application's license when an event fires and sets which ribbon and panel controls
 * are usable based on the result. It loads a CryptoLicensing license stored in the registry and
 * tied to this machine, and opens an activation dialog if none loads. It then checks the
 * evaluation dialog result, the machine binding, date rollback and the license status. The form
 * fields License, LastPath, SearchText and ReportTitle hold values across these steps. The help,
 * about, options and exit handlers have empty bodies.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq.Helpers;

using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Accessibility;

using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;

using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit;
using System.Runtime.Remoting.Messaging;

using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Xml.Linq;

using System.Diagnostics;

using System.Configuration.Internal;
using Newtonsoft.Json.Linq;
using DevExpress.Utils.Animation;
using DevExpress.XtraSpreadsheet;
using System.Management;


using DevExpress.Spreadsheet.Functions;
using System.Drawing.Printing;

using DevExpress.LookAndFeel;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet.Layout;

using DevExpress.XtraBars.Docking;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.Data.Helpers;
using System.Collections.Concurrent;
using LogicNP.CryptoLicensing;

namespace Reports
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Event handler that decides, in order, whether to prompt for activation, close, exit or
        /// enable a tier of features. Each user-visible message comes from Strings.Get by numeric
        /// id. The debugger attributes make the debugger step over this method.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerStepThrough]
        private void ValidateLicense(object sender, EventArgs e)
        {
            License = new CryptoLicense();
            License.ValidationKey = Strings.Get(3078);
            // The license is read from the registry and is valid only for the machine it was bound
            // to.
            License.StorageMode = LicenseStorageMode.RegistryAndMachineDependent;
            if (!License.Load())
            {
                // LastPath is reused here to hold this machine's code so the activation form can
                // show it in its log box.
                LastPath = License.GetLocalMachineCodeAsString();
                LicenseActivationForm activationForm = new LicenseActivationForm(License);
                // The serial inputs are hidden and the license code input is disabled, so the user
                // fills in the yellow-marked name and email fields.
                activationForm.SerialLabel.Visible = false;
                activationForm.SerialTextBox.Visible = false;
                activationForm.LogRichTextBox.Text = LastPath;
                activationForm.LastNameTextBox.BackColor = Color.Yellow;
                activationForm.FirstNameTextBox.BackColor = Color.Yellow;
                activationForm.EmailTextBox.BackColor = Color.Yellow;
                activationForm.StatusBannerLabel.Text = Strings.Get(3240);
                activationForm.LoadLicenseButton.Enabled = false;
                activationForm.LicenseCodeLabel.Enabled = false;
                activationForm.LicenseCodeTextBox.Enabled = false;
                activationForm.LicenseCodeTextBox.BackColor = DefaultBackColor;
                // Modal call: nothing below runs until the dialog closes, and the checks that
                // follow run whether or not activation succeeded.
                activationForm.ShowDialog();
            }
            // A false result from the evaluation dialog ends the session. HasMaxUsageDays picks
            // the branch: the form closes with an information icon, or the whole application exits
            // with a warning icon.
            if (!License.ShowEvaluationInfoDialog(Strings.Get(137), Strings.Get(3277)))
            {
                if (License.HasMaxUsageDays)
                {
                    MessageBox.Show(this, Strings.Get(3352), Strings.Get(137), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Close();
                }
                else
                {
                    System.Windows.Forms.DialogResult result = MessageBox.Show(this, Strings.Get(3431), Strings.Get(137), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Application.Exit();
                }
            }
            else
            {
                // SearchText holds the machine code recorded in the license and LastPath the local
                // one. If they differ, the stored license is removed and the application exits.
                SearchText = License.MachineCodeAsString;
                LastPath = License.GetLocalMachineCodeAsString();
                if (SearchText != LastPath)
                {
                    System.Windows.Forms.DialogResult result = MessageBox.Show(Strings.Get(3488), Strings.Get(137), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    bool removed = License.Remove();
                    Application.Exit();
                }
                LicenseStatus status = License.Status;
                // ReportTitle holds the status as text. It is compared against the same three
                // string ids in the rollback check and in the invalid-license branch.
                ReportTitle = status.ToString();
                // When rollback detection is on and the status matches one of the three ids, the
                // save, find, print, help, export and left-panel controls are disabled.
                if (License.DetectDateRollback)
                {
                    if (ReportTitle == Strings.Get(3668) || ReportTitle == Strings.Get(3709) || ReportTitle == Strings.Get(3748))
                    {
                        MessageBox.Show(Strings.Get(3831), Strings.Get(137), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        LeftScrollPanel.Enabled = false;
                        SaveButton.Enabled = false;
                        FindButton.Enabled = false;
                        PrintButton.Enabled = false;
                        HelpButton.Enabled = false;
                        ExportPageGroup.Enabled = false;
                    }
                }
                // The evaluation tier turns on editing, import, refresh and zoom-out. Print, help,
                // text export and zoom-in stay off.
                if (License.IsEvaluationLicense())
                {
                    LeftScrollPanel.Enabled = true;
                    SaveButton.Enabled = true;
                    FindButton.Enabled = true;
                    RefreshButton.Enabled = true;
                    ZoomOutButton.Enabled = true;
                    ImportButton.Enabled = true;
                    ClearAllButton.Enabled = true;
                    PrintButton.Enabled = false;
                    HelpButton.Enabled = false;
                    ExportTextButton.Enabled = false;
                    ZoomInButton.Enabled = false;
                    ExportPageGroup.Enabled = true;
                    System.Windows.Forms.DialogResult result = MessageBox.Show(Strings.Get(3940), Strings.Get(137), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Only a status equal to this one string id opens the licensed tier. Every
                    // other non-evaluation status falls to the disabling branch below.
                    if (status.ToString() == Strings.Get(4100))
                    {
                        LeftScrollPanel.Enabled = true;
                        SaveButton.Enabled = true;
                        FindButton.Enabled = true;
                        PrintButton.Enabled = false;
                        HelpButton.Enabled = false;
                        ExportTextButton.Enabled = false;
                        ZoomOutButton.Enabled = true;
                        ImportButton.Enabled = true;
                        ClearAllButton.Enabled = true;
                        RefreshButton.Enabled = true;
                        ClearAllButton.Enabled = true;

                        bool feature3Present = License.IsFeaturePresentEx(3);
                        bool feature4Present = License.IsFeaturePresentEx(4);
                        // Zoom-in ends up enabled if either feature 3 or feature 4 is present. For
                        // example, with feature 3 only, this step sets it to false and the check
                        // on feature 3 below sets it back to true.
                        if (feature4Present)
                        {
                            ZoomInButton.Enabled = true;
                        }
                        else
                        {
                            ZoomInButton.Enabled = false;
                        }
                        if (feature3Present)
                        {
                            ZoomInButton.Enabled = true;
                        }
                        ExportPageGroup.Enabled = true;
                        RadioTextPanel notePanel = new RadioTextPanel();
                        DateTime expires = License.DateExpires;
                        // Example: with an expiry 10.7 days from now, TotalDays is 10.7, which
                        // passes the 30-day test and is shown as 10 after the int cast. A past
                        // expiry gives a negative count, for example -2.3 becomes -2.
                        TimeSpan remaining = expires - DateTime.Now;
                        if (remaining.TotalDays <= 30)
                        {
                            notePanel.NoteText.Text = Strings.Get(4111) + ((int)remaining.TotalDays).ToString() + Strings.Get(4228);
                            DevExpress.XtraEditors.XtraDialog.Show(notePanel, Strings.Get(4770), MessageBoxButtons.OKCancel);
                            // Returning here skips the disposal and panel-hiding steps at the end
                            // of the method.
                            return;
                        }
                    }
                    else
                    {
                        // Core controls are disabled. The message shown depends on whether the
                        // status matches one of the three ids used by the rollback check.
                        LeftScrollPanel.Enabled = false;
                        SaveButton.Enabled = false;
                        FindButton.Enabled = false;
                        PrintButton.Enabled = false;
                        HelpButton.Enabled = false;
                        ExportPageGroup.Enabled = false;
                        if (ReportTitle == Strings.Get(3668) || ReportTitle == Strings.Get(3709) || ReportTitle == Strings.Get(3748))
                        {
                            MessageBox.Show(Strings.Get(4843), Strings.Get(137), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            MessageBox.Show(Strings.Get(4920), Strings.Get(137), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
            }
            // Paths that do not return early end here. The license object is disposed, then the
            // sheet dock panel is hidden.
            License.Dispose();
            SheetDockPanel.Visibility = DockVisibility.Hidden;
        }
        /// <summary>
        /// This handler and the three after it have empty bodies, so a click on the item bound to
        /// any of them has no effect.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerStepThrough]
        private void HandleHelpClick(object sender, EventArgs e)
        {
        }
        [DebuggerNonUserCode]
        [DebuggerStepThrough]
        private void HandleAboutClick(object sender, EventArgs e)
        {
        }
        [DebuggerNonUserCode]
        [DebuggerStepThrough]
        private void HandleOptionsClick(object sender, EventArgs e)
        {
        }
        [DebuggerNonUserCode]
        [DebuggerStepThrough]
        private void HandleExitClick(object sender, EventArgs e)
        {
        }
    }
}
