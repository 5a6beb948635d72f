/*
 * Shows a title box above a checked list built from parallel name and value lists, with a button
 * that checks or unchecks every item at once. The constructor adds one item per value, using the
 * name at the same position as its text and keeping the value in the item's Tag. Every item starts
 * checked. The button's caption alone decides whether the next click clears or checks all items.
 * Callers read the choices through the public list and check box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraCharts;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;

namespace Reports
{
    public class CheckListView : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.TextEdit titleEdit;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraEditors.SimpleButton toggleButton;
        /// <summary>
        /// Public so the host can read each item's check state and the value stored in its Tag.
        /// </summary>
        public DevExpress.XtraEditors.CheckedListBoxControl itemsList;
        private System.Data.DataRow[]
            rows;
        private int selectedIndex = new int();
        private System.Collections.ArrayList
            itemValues = new System.Collections.ArrayList();
        private System.Collections.ArrayList
            itemNames = new System.Collections.ArrayList();
        private DevExpress.XtraEditors.LabelControl hintLabel;
        private DevExpress.Utils.ToolTipController toolTipController;
        /// <summary>
        /// Starts checked (EditValue true) but hidden; the host must make it visible before the
        /// user can see or change it.
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit flagCheck;
        private System.ComponentModel.IContainer components = null;

        public CheckListView(
            string title
            ,
            System.Collections.ArrayList names
            ,
            System.Collections.ArrayList values
        )
        {
            InitializeComponent();
            titleEdit.Text = title;
            // Both lists are kept by reference, not copied. Names are read at the same index as
            // values, so names needs at least as many entries as values, or the ArrayList indexer
            // throws.
            itemNames = names;
            itemValues = values;
            int count = itemValues.Count;
            if(count > 0)
            {
                for(int i = 0; i < count; i++)
                {
                    DevExpress.XtraEditors.Controls.CheckedListBoxItem item = new DevExpress.XtraEditors.Controls.CheckedListBoxItem();
                    item.Description = itemNames[i].ToString();
                    itemsList.Items.Add(item);
                    // Every item starts checked, matching the button's initial caption, so the
                    // first click clears all items.
                    item.CheckState = CheckState.Checked;
                    item.Tag = itemValues[i];
                }
            }
            else
            {
                // With no values the list stays empty and there is nothing to toggle, so the
                // button is turned off.
                toggleButton.Enabled = false;
            }
        }

        private void toggleButton_Click(
            object sender,
            EventArgs e
        )
        {
            // The caption is the only toggle state. Checking items by hand does not change it, so
            // a click still follows the caption, whatever the items show.
            if(toggleButton.Text == Strings.Get(62665))
            {
                toggleButton.Text = Strings.Get(62688);
                for(int i = 0; i < itemsList.Items.Count; i++)
                {
                    itemsList.SetItemChecked(i, false);
                }
            }
            else
            {
                toggleButton.Text = Strings.Get(62665);
                for(int i = 0; i < itemsList.Items.Count; i++)
                {
                    itemsList.SetItemChecked(i, true);
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary> 
        protected override void Dispose(
            bool disposing
        )
        {
            if(
                disposing
                &&
                components != null
            )
            {
                // components holds the tooltip controller, which was created with it. The child
                // controls are released by the base class through the control tree.
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary> 
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            groupControl =
            new DevExpress.XtraEditors.GroupControl();
            flagCheck =
            new DevExpress.XtraEditors.CheckEdit();
            toolTipController =
            new DevExpress.Utils.ToolTipController(components);
            hintLabel =
            new DevExpress.XtraEditors.LabelControl();
            toggleButton =
            new DevExpress.XtraEditors.SimpleButton();
            titleEdit =
            new DevExpress.XtraEditors.TextEdit();
            titleLabel =
            new DevExpress.XtraEditors.LabelControl();
            itemsList =
            new DevExpress.XtraEditors.CheckedListBoxControl();

            #pragma warning disable 612, 618
            ((System.ComponentModel.ISupportInitialize)(groupControl)).BeginInit();
            groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(flagCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(titleEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemsList)).BeginInit();
            #pragma warning restore 612, 618
            SuspendLayout();
            // 
            // groupControl
            // 
            groupControl.AppearanceCaption.Font =
            new System.Drawing.Font(
                Strings.Get(16271),
                9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(0))
            );
            groupControl.AppearanceCaption.Options.UseFont = true;
            groupControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            groupControl.Controls.Add(flagCheck);
            groupControl.Controls.Add(hintLabel);
            groupControl.Controls.Add(toggleButton);
            groupControl.Controls.Add(titleEdit);
            groupControl.Controls.Add(titleLabel);
            groupControl.Controls.Add(itemsList);
            groupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl.Location =
            new System.Drawing.Point(
                0,
                0
            );
            groupControl.Margin =
            new System.Windows.Forms.Padding(
                4
            );
            groupControl.Name =
            Strings.Get(15841);
            groupControl.Size =
            new System.Drawing.Size(
                776,
                580
            );
            groupControl.TabIndex =
            0;
            groupControl.Text =
            Strings.Get(62707);
            // 
            // flagCheck
            // 
            flagCheck.EditValue = ((object)(true));
            flagCheck.Location =
            new System.Drawing.Point(
                182,
                501
            );
            flagCheck.Margin =
            new System.Windows.Forms.Padding(
                4
            );
            flagCheck.Name =
            Strings.Get(62798);
            flagCheck.Properties.Appearance.Font =
            new System.Drawing.Font(
                Strings.Get(16271),
                9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(0))
            );
            flagCheck.Properties.Appearance.Options.UseFont = true;
            flagCheck.Properties.Caption =
            Strings.Get(62831);
            flagCheck.Size =
            new System.Drawing.Size(
                459,
                28
            );
            flagCheck.TabIndex =
            202;
            flagCheck.ToolTip =
            Strings.Get(62902);
            flagCheck.ToolTipController = toolTipController;
            flagCheck.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            flagCheck.ToolTipTitle =
            Strings.Get(63052);
            flagCheck.Visible = false;
            // 
            // hintLabel
            // 
            hintLabel.Appearance.Font =
            new System.Drawing.Font(
                Strings.Get(16271),
                9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(0))
            );
            hintLabel.Appearance.Options.UseFont = true;
            hintLabel.Location =
            new System.Drawing.Point(
                182,
                444
            );
            hintLabel.Margin =
            new System.Windows.Forms.Padding(
                4
            );
            hintLabel.Name =
            Strings.Get(26237);
            hintLabel.Size =
            new System.Drawing.Size(
                600,
                48
            );
            hintLabel.TabIndex =
            201;
            hintLabel.Text =
            Strings.Get(63101);
            // 
            // toggleButton
            // 
            toggleButton.Appearance.Font =
            new System.Drawing.Font(
                Strings.Get(16271),
                9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(0))
            );
            toggleButton.Appearance.Options.UseFont = true;
            toggleButton.Location =
            new System.Drawing.Point(
                182,
                77
            );
            toggleButton.Margin =
            new System.Windows.Forms.Padding(
                4
            );
            toggleButton.Name =
            Strings.Get(63295);
            toggleButton.Size =
            new System.Drawing.Size(
                118,
                34
            );
            toggleButton.TabIndex =
            200;
            toggleButton.Text =
            Strings.Get(62665);
            toggleButton.Click +=
                new System.EventHandler(toggleButton_Click);
            // 
            // titleEdit
            // 
            titleEdit.Location =
            new System.Drawing.Point(
                182,
                39
            );
            titleEdit.Margin =
            new System.Windows.Forms.Padding(
                4
            );
            titleEdit.Name =
            Strings.Get(14877);
            titleEdit.Size =
            new System.Drawing.Size(
                372,
                26
            );
            titleEdit.TabIndex =
            3;
            // 
            // titleLabel
            // 
            titleLabel.Appearance.Font =
            new System.Drawing.Font(
                Strings.Get(16271),
                9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(0))
            );
            titleLabel.Appearance.Options.UseFont = true;
            titleLabel.Location =
            new System.Drawing.Point(
                26,
                44
            );
            titleLabel.Margin =
            new System.Windows.Forms.Padding(
                4
            );
            titleLabel.Name =
            Strings.Get(25733);
            titleLabel.Size =
            new System.Drawing.Size(
                127,
                24
            );
            titleLabel.TabIndex =
            2;
            titleLabel.Text =
            Strings.Get(63316);
            // 
            // itemsList
            // 
            itemsList.Appearance.Font =
            new System.Drawing.Font(
                Strings.Get(16271),
                9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(0))
            );
            itemsList.Appearance.Options.UseFont = true;
            itemsList.Location =
            new System.Drawing.Point(
                182,
                120
            );
            itemsList.Margin =
            new System.Windows.Forms.Padding(
                4
            );
            itemsList.Name =
            Strings.Get(63343);
            itemsList.Size =
            new System.Drawing.Size(
                459,
                316
            );
            itemsList.TabIndex =
            0;
            itemsList.ToolTip =
            Strings.Get(63376);
            itemsList.ToolTipController = toolTipController;
            itemsList.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            itemsList.ToolTipTitle =
            Strings.Get(63052);
            // 
            // CheckListView
            // 
            AutoScaleDimensions =
            new System.Drawing.SizeF(
                9F,
                19F
            );
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupControl);
            Margin =
            new System.Windows.Forms.Padding(
                4
            );
            Name =
            Strings.Get(63510);
            Size =
            new System.Drawing.Size(
                776,
                580
            );
            #pragma warning disable 612, 618
            ((System.ComponentModel.ISupportInitialize)(groupControl)).EndInit();
            groupControl.ResumeLayout(false);
            groupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(flagCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(titleEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemsList)).EndInit();
            #pragma warning restore 612, 618
            ResumeLayout(false);

        }
        #endregion
    }
}
