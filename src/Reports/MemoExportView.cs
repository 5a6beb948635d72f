/*
 * Lets the host put text into a public memo box and save it to a file. The save button asks for a
 * path, offering a default name made of a localized prefix, the report name given to the
 * constructor, a separator and the current time in a localized format. It then writes the memo
 * text to the chosen file.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Reports
{
    public class MemoExportView : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraEditors.LabelControl infoLabel;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private SaveFileDialog saveFileDialog;
        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraEditors.MemoEdit contentMemo;
        private string exportName;

        public MemoExportView(
            string reportName
        )
        {
            InitializeComponent();
            // Used only to build the default file name in the save dialog.
            exportName = reportName;
        }

        private void saveButton_Click(
            object sender,
            EventArgs e
        )
        {
            // A new dialog is created on each click.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = Strings.Get(62375);
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = true;
            dialog.FileName =
                Strings.Get(62490) + exportName +
                Strings.Get(10174) + DateTime.Now.ToString(Strings.Get(62545));
            // If the dialog is cancelled, nothing is written.
            if(dialog.ShowDialog() == DialogResult.OK)
            {
                // StreamWriter with only a path creates the file or overwrites an existing one,
                // using UTF-8. WriteLine adds a line break after the memo text.
                using(
                    StreamWriter writer
                    =
                    new StreamWriter(
                        dialog.FileName
                    )
                )
                {
                    writer.WriteLine(contentMemo.Text);
                    writer.Close();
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
            System.ComponentModel.ComponentResourceManager resources
            =
            new System.ComponentModel.ComponentResourceManager(
                typeof(
                    MemoExportView
                )
            );
            infoLabel =
            new DevExpress.XtraEditors.LabelControl();
            saveFileDialog =
            new SaveFileDialog();
            saveButton =
            new DevExpress.XtraEditors.SimpleButton();
            contentMemo =
            new DevExpress.XtraEditors.MemoEdit();
            #pragma warning disable 612, 618
            ((System.ComponentModel.ISupportInitialize)(contentMemo.Properties)).BeginInit();
            #pragma warning restore 612, 618
            SuspendLayout();
            // 
            // infoLabel
            // 
            infoLabel.Appearance.Font =
            new System.Drawing.Font(
                Strings.Get(16271),
                9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(0))
            );
            infoLabel.Appearance.Options.UseFont = true;
            infoLabel.Location =
            new System.Drawing.Point(
                20,
                18
            );
            infoLabel.Margin =
            new System.Windows.Forms.Padding(
                4,
                4,
                4,
                4
            );
            infoLabel.Name =
            Strings.Get(25733);
            infoLabel.Size =
            new System.Drawing.Size(
                578,
                120
            );
            infoLabel.TabIndex =
            0;
            infoLabel.Text =
            resources.GetString(
                Strings.Get(34884)
            );
            // 
            // saveButton
            // 
            saveButton.Appearance.Font =
            new System.Drawing.Font(
                Strings.Get(16271),
                9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(0))
            );
            saveButton.Appearance.Options.UseFont = true;
            saveButton.ImageOptions.Image = ZalmeLia.Properties.Resources.save_32x32;
            saveButton.Location =
            new System.Drawing.Point(
                340,
                443
            );
            saveButton.Margin =
            new System.Windows.Forms.Padding(
                4,
                4,
                4,
                4
            );
            saveButton.Name =
            Strings.Get(62576);
            saveButton.Size =
            new System.Drawing.Size(
                237,
                66
            );
            saveButton.TabIndex =
            3;
            saveButton.Text =
            Strings.Get(62593);
            saveButton.Click +=
                new System.EventHandler(saveButton_Click);
            // 
            // contentMemo
            // 
            contentMemo.Location =
            new System.Drawing.Point(
                20,
                143
            );
            contentMemo.Margin =
            new System.Windows.Forms.Padding(
                4,
                4,
                4,
                4
            );
            contentMemo.Name =
            Strings.Get(47287);
            contentMemo.Size =
            new System.Drawing.Size(
                558,
                291
            );
            contentMemo.TabIndex =
            1;
            // 
            // MemoExportView
            // 
            AutoScaleDimensions =
            new System.Drawing.SizeF(
                9F,
                19F
            );
            AutoScaleMode =
            System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(
                saveButton
            );
            Controls.Add(
                infoLabel
            );
            Controls.Add(
                contentMemo
            );
            Margin =
            new System.Windows.Forms.Padding(
                4,
                4,
                4,
                4
            );
            Name =
            Strings.Get(62632);
            Size =
            new System.Drawing.Size(
                598,
                513
            );
            #pragma warning disable 612, 618
            ((System.ComponentModel.ISupportInitialize)(contentMemo.Properties)).EndInit();
            #pragma warning restore 612, 618
            ResumeLayout(
                false
            );
            PerformLayout();

        }
        #endregion
    }
}
