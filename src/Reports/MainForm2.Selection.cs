/*
 * Marks child rows of each MainTable row as selected by setting a boolean column, in one of two
 * ways. ToggleSelectAll follows selectAllSwitch. When it is on, it marks the last three children
 * of each group, or all of them if there are fewer, and locks the manual-selection controls. When
 * it is off, it clears the flag on every child and unlocks those controls. ApplySelection marks
 * children by the positions listed in itemList. Both methods walk MainTable through a relation
 * from Database, reuse the currentRow, ChildRelation and childRows fields as per-row scratch, and
 * run between showing and closing the wait form and loading label.
 */
namespace Reports {
    using System;
    using System.Windows.Forms;
    using System.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;

    public partial class MainForm2 : DevExpress.XtraEditors.XtraForm {
        public enum SelectionKind {
            None,
            Single,
            Pair,
            Custom,
        }

        /// <summary>
        /// Both methods carry these attributes, so the debugger steps over them by default.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        private void ToggleSelectAll() {
            this.loadingLabel.Visible = true;
            this.splashManager.ShowWaitForm();


            // Select All
            if (this.selectAllSwitch.IsOn) {
                // Each group's children come through the relation looked up by Strings.Get(2206);
                // after the loop the scratch fields still hold the last row's values.
                for (int rowIndex = 0; (rowIndex < this.MainTable.Rows.Count); rowIndex = (rowIndex + 1)) {
                    this.currentRow = this.MainTable.Rows[rowIndex];
                    this.ChildRelation = this.Database.Relations[Strings.Get(2206)];
                    this.childRows = this.currentRow.GetChildRows(this.ChildRelation);
                    int lastIndex = (this.childRows.Length - 1);
                    if ((lastIndex < 0)) {

                    }
                    else if ((lastIndex == 0)) {
                        this.childRows[0][Strings.Get(1699)] = true;
                    }
                    else if ((lastIndex == 1)) {
                        // With exactly two children the loop runs from index 0 to 1, so both are
                        // marked.
                        for (int childIndex = (lastIndex - 1); (childIndex <= lastIndex); childIndex = (childIndex + 1)) {
                            this.childRows[childIndex][Strings.Get(1699)] = true;
                        }
                    }
                    else {
                        // With three or more children only the last three are marked; for example,
                        // five children give lastIndex 4 and mark indices 2, 3 and 4.
                        for (int childIndex = (lastIndex - 2); (childIndex <= lastIndex); childIndex = (childIndex + 1)) {
                            this.childRows[childIndex][Strings.Get(1699)] = true;
                        }
                    }
                }
                // While everything is selected, manual picking is locked and its list is emptied,
                // so switching off later starts with no picked items.
                this.filterCombo.Enabled = false;
                this.applyButton.Enabled = false;
                this.itemList.Enabled = false;
                this.clearButton.Enabled = false;
                this.itemList.Items.Clear();
            }
            else {
                // Switching off clears the flag on every child, not just the last three, so picks
                // made through ApplySelection are cleared too.
                for (int rowIndex = 0; (rowIndex < this.MainTable.Rows.Count); rowIndex = (rowIndex + 1)) {
                    this.currentRow = this.MainTable.Rows[rowIndex];
                    this.ChildRelation = this.Database.Relations[Strings.Get(2206)];
                    this.childRows = this.currentRow.GetChildRows(this.ChildRelation);
                    foreach (System.Data.DataRow childRow in this.childRows) {
                        childRow[Strings.Get(1699)] = false;
                    }

                }
                this.filterCombo.Enabled = true;
                this.applyButton.Enabled = true;
                this.itemList.Enabled = true;
                this.clearButton.Enabled = true;
            }
            this.splashManager.CloseWaitForm();
            this.loadingLabel.Visible = false;

        }

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        private void ApplySelection() {
            // An empty pick list shows an error box and returns before the wait form appears, so
            // nothing is left open.
            if ((this.itemList.Items.Count < 1)) {
                System.Windows.Forms.MessageBox.Show(Strings.Get(33210), Strings.Get(33309), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            this.loadingLabel.Visible = true;
            this.splashManager.ShowWaitForm();
            for (int rowIndex = 0; (rowIndex < this.MainTable.Rows.Count); rowIndex = (rowIndex + 1)) {
                this.currentRow = this.MainTable.Rows[rowIndex];
                this.ChildRelation = this.Database.Relations[Strings.Get(2206)];
                this.childRows = this.currentRow.GetChildRows(this.ChildRelation);
                int lastIndex = (this.childRows.Length - 1);
                // Groups with one or two children are marked in full whatever the picks are; the
                // list is only consulted for groups of three or more.
                if ((lastIndex < 0)) {

                }
                else if ((lastIndex == 0)) {
                    this.childRows[0][Strings.Get(1699)] = true;
                }
                else if ((lastIndex == 1)) {
                    for (int childIndex = (lastIndex - 1); (childIndex <= lastIndex); childIndex = (childIndex + 1)) {
                        this.childRows[childIndex][Strings.Get(1699)] = true;
                    }
                }
                else {
                    // Flags that are already set are never cleared here, so picks add to any
                    // earlier selection.
                    foreach (System.Windows.Forms.ListViewItem item in this.itemList.Items) {
                        // Item names are one-based positions parsed as Int16, so name "3" marks
                        // index 2; a name beyond the group's child count is skipped for that group.
                        int childIndex = (System.Convert.ToInt16(item.Name) - 1);
                        if ((childIndex <= lastIndex)) {
                            this.childRows[childIndex][Strings.Get(1699)] = true;
                        }
                    }
                }
            }
            this.splashManager.CloseWaitForm();
            this.loadingLabel.Visible = false;
        }
    }
}
