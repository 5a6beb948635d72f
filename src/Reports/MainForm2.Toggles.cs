/*
 * Event handlers for one part of a partial form. Two switches each set a form flag and lock or
 * unlock the editors tied to it. Link handlers open strings looked up by number through the shell.
 * One handler adds the chosen filter entry to a list view at most once, and two handlers post
 * follow-up work to the UI message loop.
 */
namespace Reports
{
    using System;

    public partial class MainForm2 : DevExpress.XtraEditors.XtraForm
    {
        private void CopyPresetToText(object sender, EventArgs e)
        {
            this.SpecEdit.Text = this.colorCombo.SelectedItem.ToString();
        }

        private void OnDetailsToggleChanged(object sender, EventArgs e)
        {
            // When the switch is on, child rows are used and the client and contact editors are
            // locked; when it is off, all three are reversed.
            if (this.detailsToggle.IsOn)
            {
                this.UseChildRows = true;
                this.ClientEdit.Enabled = false;
                this.ContactEdit.Enabled = false;
                return;
            }
            this.UseChildRows = false;
            this.ClientEdit.Enabled = true;
            this.ContactEdit.Enabled = true;
        }

        private void OnPreviewToggleChanged(object sender, EventArgs e)
        {
            // The state is read from autoSaveSwitch, not from the sender, so the result is the
            // same whichever control raised the event.
            if (this.autoSaveSwitch.IsOn)
            {
                this.ShowMap = true;
                this.JobEdit.Enabled = false;
                return;
            }
            this.ShowMap = false;
            this.JobEdit.Enabled = true;
        }

        private void OpenFirstHelpLink(object sender, EventArgs e)
        {
            // The label is marked visited before launching, so it shows as visited even if
            // Process.Start throws.
            this.helpLinkLabel.LinkVisited = true;
            System.Diagnostics.Process.Start(Strings.Get(6227));
        }

        private void OpenSecondHelpLink(object sender, EventArgs e)
        {
            this.helpLinkLabel.LinkVisited = true;
            System.Diagnostics.Process.Start(Strings.Get(10871));
        }

        private void OpenThirdHelpLink(object sender, EventArgs e)
        {
            this.helpLinkLabel.LinkVisited = true;
            System.Diagnostics.Process.Start(Strings.Get(10934));
        }

        private void AddSelectedItem(object sender, EventArgs e)
        {
            if (this.filterCombo.SelectedIndex != -1)
            {
                // The item's Name serves as its key, so ContainsKey blocks a second add; picking a
                // duplicate does nothing.
                if (!this.itemList.Items.ContainsKey(this.filterCombo.SelectedItem.ToString()))
                {
                    System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem(this.filterCombo.SelectedItem.ToString());
                    listViewItem.Name = this.filterCombo.SelectedItem.ToString();
                    this.itemList.Items.Add(listViewItem);
                    return;
                }
            }
            else
            {
                // Only an empty selection (index -1) reaches this error box.
                System.Windows.Forms.MessageBox.Show(Strings.Get(33210), Strings.Get(33309), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void QueueFirstUpdate(object sender, EventArgs e)
        {
            // BeginInvoke posts the call to the message queue, so it runs after this handler
            // returns rather than inside it.
            base.BeginInvoke(new Action(this.ToggleSelectAll));
        }

        private void QueueSecondUpdate(object sender, EventArgs e)
        {
            base.BeginInvoke(new Action(this.ApplySelection));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The designer's component container is released only on an explicit dispose;
                // base.Dispose runs in both cases.
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
