using DevExpress.XtraEditors;
using LogicNP.CryptoLicensing;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalmeLia
{
    public partial class Form2 : DevExpress.XtraEditors.XtraForm
    {
        private void removeTestingButn_Click(object sender, EventArgs e)
        {
        }
        private void addTestMethodButn_Click(object sender, EventArgs e)
        {
        }
        private void removeTestMethodButn_Click(object sender, EventArgs e)
        {
        }
        private void operatorCombox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected operator is copied into the tested-by field.
            testedByTxt.Text = operatorCombox.SelectedItem.ToString();
        }
        private void toggleFileTemperatures_Toggled(object sender, EventArgs e)
        {
            //Check toggle state
            //Either true or false
            if (toggleFileTemperatures.IsOn)
            {
                // When on, temperatures come from the file, so the typed boxes are disabled;
                // userChoiceTemperatures follows the toggle state.
                userChoiceTemperatures = true;
                airTemperatureTxt.Enabled = false;
                surfaceTemperatureTxt.Enabled = false;
            }
            else
            {
                userChoiceTemperatures = false;
                airTemperatureTxt.Enabled = true;
                surfaceTemperatureTxt.Enabled = true;
            }
        }
        private void togglePlateRadius_Toggled(object sender, EventArgs e)
        {
            //Check toggle state
            //Either true or false
            if (togglePlateRadius.IsOn)
            {
                // When on, the plate radius comes from the file and the typed radius box is
                // disabled.
                userRadius = true;
                plateRadiusTxt.Enabled = false;
            }
            else
            {
                userRadius = false;
                plateRadiusTxt.Enabled = true;
            }
        }
        private void subgradeSurfModCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            //Check checkbox state
            //Either true or false
            if (subgradeSurfModCheckbox.Checked)
            {
                // Criteria load, save and moving average apply only with subgrade modulus
                // criteria; foundation class and type apply only without them, so the two sets are
                // never enabled together.
                loadCriteria.Enabled = true;
                saveCriteria.Enabled = true;
                movingAverageCount.Enabled = true;
                fndClassCombo.Enabled = false;
                typeCombo.Enabled = false;
            }
            else
            {
                loadCriteria.Enabled = false;
                saveCriteria.Enabled = false;
                movingAverageCount.Enabled = false;
                fndClassCombo.Enabled = true;
                typeCombo.Enabled = true;
            }
        }
        private void copyrightLabelControl_Click(object sender, EventArgs e)
        {
            copyrightLabelControl.LinkVisited = true;
             //Navigate to a URL.
             System.Diagnostics.Process.Start("http://openstreetmap.org/copyright");
        }
        private void esaCopyright_Click(object sender, EventArgs e)
        {
            //Navigate to a URL.
            esaCopyright.LinkVisited = true;
            // On .NET Framework, Process.Start with a URL opens it in the default browser.
            System.Diagnostics.Process.Start("https://worldcover2021.esa.int/");
        }
        private void tracestrackCopyright_Click(object sender, EventArgs e)
        {
                 //Navigate to a URL.
            tracestrackCopyright.LinkVisited = true;
            System.Diagnostics.Process.Start("https://www.tracestrack.com/");
        }
        private void selectDropsButn_Click(object sender, EventArgs e)
        {
            //Check if any index is selected
            //An index is selected
            if (selectDropCombobox.SelectedIndex != -1)
            {

                //Check for duplicate entries in the listview
                //If value is not currently stored
                if (!listView2.Items.ContainsKey(selectDropCombobox.SelectedItem.ToString()))
                {
                    //Add the drop to the list
                    var tempDrop = new System.Windows.Forms.ListViewItem(selectDropCombobox.SelectedItem.ToString());
                    // ContainsKey searches by Name, so Name must match the text for the duplicate
                    // check above to find an earlier entry.
                    tempDrop.Name = selectDropCombobox.SelectedItem.ToString();
                    listView2.Items.Add(tempDrop);
                };

            }
            //No index is selected (-1)
            else
            {
                // Reached when the combo box has no selected item (index -1).
                System.Windows.Forms.MessageBox.Show("No drops have been selected, Please select drops!", "ZalmeLia - Warning!",
            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void selectDropToggle_Toggled(object sender, EventArgs e)
        {
            //When the user is changing the toggle process all of the drops in the project
            this.BeginInvoke(new Action(() =>
            {
                //Display a wait message to the user
                warningLbl.Visible = true;
                // Each ShowWaitForm here is paired with the CloseWaitForm at the end of this
                // action.
                splashScreenManager1.ShowWaitForm();

                //toggle on
                if (selectDropToggle.IsOn)
                {
                    //Loop to change all of the drops to be show during the plot request
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        //Set current row for the project
                        parentRow = dt.Rows[i];
                        //Create a relation for all of the drops
                        relDropsPerPoint = dsPts.Relations["parent2Child"];
                        //Store the result of the query
                        childRows = parentRow.GetChildRows(relDropsPerPoint);
                        //Get the number of drops to determine limits
                        int lastDropIndex = childRows.Length - 1;
                        //Current point does not contain drops
                        if(lastDropIndex < 0)
                        {
                            continue;
                        }
                        //Current point has 1 drop
                        else if(lastDropIndex == 0)
                        {
                            childRows[0]["Plot Data"] = true;
                        }
                        //Current point has two drops
                        //Display both drops
                        else if(lastDropIndex == 1)
                        {
                            // With two drops lastDropIndex is 1, so j runs from 0 to 1 and both
                            // drops are plotted.
                            for(int j = lastDropIndex - 1; j <= lastDropIndex; j++)
                            {
                                childRows[j]["Plot Data"] = true;
                            }
                        }
                        //Point has three or more drops
                        else
                        {
                            //Only show the last three drops
                            for (int k = lastDropIndex - 2; k <= lastDropIndex; k++)
                            {
                                childRows[k]["Plot Data"] = true;
                            }
                        }
                    }
                    //Disable the select drops button and combobox
                    selectDropCombobox.Enabled = false;
                    selectDropsButn.Enabled = false;
                    listView2.Enabled = false;
                    applyDropsButn.Enabled = false;
                    // In this mode the drops are picked automatically, so the manual list is
                    // emptied and its controls are disabled.
                    listView2.Items.Clear();
                }
                //toggle off
                else
                {
                    //Loop to change all of the drops to be hidden during the plot request
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        //Set current row for the project
                        parentRow = dt.Rows[i];
                        //Create a relation for all of the drops
                        relDropsPerPoint = dsPts.Relations["parent2Child"];
                        //Store the result of the query
                        childRows = parentRow.GetChildRows(relDropsPerPoint);
                        foreach (var drops in childRows)
                        {
                            // Every drop of every point is hidden, so nothing is plotted until
                            // drops are applied from the list.
                            drops["Plot Data"] = false;
                        }
                    }
                    //Enable the select drops button and combobox
                    selectDropCombobox.Enabled = true;
                    selectDropsButn.Enabled = true;
                    listView2.Enabled = true;
                    applyDropsButn.Enabled = true;

                }
                splashScreenManager1.CloseWaitForm();
                //Hide wait message to the user
                warningLbl.Visible = false;
            }));
        }

        private void applyDropsButn_Click(object sender, EventArgs e)
        {
            //Loop to change all of the drops to be show to the user
            this.BeginInvoke(new Action(() =>
            {
                //Check if no drops are selected
                if(listView2.Items.Count < 1)
                {
                    System.Windows.Forms.MessageBox.Show("No drops have been selected, Please select drops!", "ZalmeLia - Warning!",
                             System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                //Processing request
                else
                {
                    //Display a wait message to the user
                    warningLbl.Visible = true;
                    splashScreenManager1.ShowWaitForm();


                    //Loop to change all of the drops to be show during the plot request
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        //Set current row for the project
                        parentRow = dt.Rows[i];
                        //Create a relation for all of the drops
                        relDropsPerPoint = dsPts.Relations["parent2Child"];
                        //Store the result of the query
                        childRows = parentRow.GetChildRows(relDropsPerPoint);

                        //Get the number of drops to determine limits
                        int lastDropIndex = childRows.Length - 1;

                        //Current point does not contain drops
                        if (lastDropIndex < 0)
                        {
                            continue;
                        }
                        //Current point has 1 drop
                        else if (lastDropIndex == 0)
                        {
                            childRows[0]["Plot Data"] = true;
                        }
                        //Current point has two drops
                        //Display both drops
                        else if (lastDropIndex == 1)
                        {
                            for (int j = lastDropIndex - 1; j <= lastDropIndex; j++)
                            {
                                childRows[j]["Plot Data"] = true;
                            }
                        }
                        //Point has three or more drops
                        else
                        {
                            //Get current drops the user is viewing
                            foreach (var item in listView2.Items)
                            {
                                //Retrieve the current drop number anc cobnvert to int for indexing
                                int currentDropNumber = System.Convert.ToInt16(((System.Windows.Forms.ListViewItem)item).Name) - 1;
                                //Skip drops the current point does not have
                                if (currentDropNumber < 0 || currentDropNumber >= childRows.Length)
                                {
                                    continue;
                                }
                                // Flags are only set to true here and none are cleared, so turning
                                // the toggle off is what resets every drop to hidden.
                                childRows[currentDropNumber]["Plot Data"] = true;
                            }
                        }
                    }

                    splashScreenManager1.CloseWaitForm();
                    //Hide wait message to the user
                    warningLbl.Visible = false;
                }
            }));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the form has no designer-created components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
