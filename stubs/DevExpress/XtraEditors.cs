// Stand-in for DevExpress.XtraEditors (editors, forms, dialogs), written from the project's calls.
// Each editor is its Windows Forms counterpart and does the real work through it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm : Form { }

    public partial class XtraUserControl : UserControl { }

    public static partial class XtraDialog
    {
        // Hosts the control above a row of buttons in a modal dialog; the control stays the caller's.
        public static DialogResult Show(Control content, string caption, MessageBoxButtons buttons)
        {
            using (var dialog = new XtraForm { Text = caption, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
                // Buttons take the English DialogResult names as captions, and any other
                // MessageBoxButtons value, such as RetryCancel, falls back to a single OK. The
                // library shows localized captions and the buttons that were asked for.
                var results = buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.Cancel, DialogResult.OK }
                    : buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.No, DialogResult.Yes }
                    : buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Cancel, DialogResult.No, DialogResult.Yes }
                    : new[] { DialogResult.OK };
                foreach (var result in results)
                {
                    var button = new SimpleButton { Text = result.ToString(), DialogResult = result };
                    bar.Controls.Add(button);
                    if (result == DialogResult.OK || result == DialogResult.Yes) dialog.AcceptButton = button;
                    if (result == DialogResult.Cancel || result == DialogResult.No) dialog.CancelButton = button;
                }
                dialog.ClientSize = new Size(Math.Max(content.Width, 240), content.Height + bar.Height);
                content.Dock = DockStyle.Fill;
                dialog.Controls.Add(content);
                dialog.Controls.Add(bar);
                try { return dialog.ShowDialog(); }
                finally { dialog.Controls.Remove(content); }
            }
        }
    }

    public partial class TextEdit : TextBox, ISupportInitialize
    {
        /// <summary>
        /// The getter always returns the Text string, so a number or date set here reads back as a
        /// string. The library's TextEdit keeps the object that was set.
        /// </summary>
        public object EditValue { get => Text; set => Text = Convert.ToString(value); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public partial class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = System.Windows.Forms.ScrollBars.Vertical; }
    }

    public partial class ComboBoxEdit : ComboBox, ISupportInitialize
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }
        public RepositoryItemComboBox Properties { get; }
        public object EditValue { get => SelectedItem ?? Text; set { SelectedItem = value; if (SelectedIndex < 0) Text = Convert.ToString(value); } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public partial class CheckEdit : CheckBox, ISupportInitialize
    {
        /// <summary>
        /// The value goes through Convert.ToBoolean, so a string other than True or False throws
        /// here. The library's CheckEdit instead compares EditValue with its ValueChecked and
        /// ValueUnchecked settings.
        /// </summary>
        public object EditValue { get => Checked; set => Checked = Convert.ToBoolean(value); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public partial class ToggleSwitch : CheckEdit
    {
        public bool IsOn { get => Checked; set => Checked = value; }
        public event EventHandler Toggled;
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); Toggled?.Invoke(this, e); }
    }

    public partial class SpinEdit : NumericUpDown
    {
        /// <summary>
        /// Convert.ToDecimal and the NumericUpDown range apply, so with the default range of 0 to
        /// 100 a larger value throws ArgumentOutOfRangeException. The library's SpinEdit treats
        /// MinValue and MaxValue both at 0 as no limit.
        /// </summary>
        public object EditValue { get => Value; set => Value = Convert.ToDecimal(value); }
    }

    public partial class SimpleButton : Button { }

    public partial class LabelControl : Label { }

    // A label sizes itself to its text.
    public partial class LabelControl { public LabelControl() { AutoSize = true; } }

    public partial class HyperlinkLabelControl : LinkLabel
    {
        public event HyperlinkClickEventHandler HyperlinkClick;
        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Text = Text, Link = e.Link?.LinkData as string });
        }
    }

    public partial class PictureEdit : PictureBox
    {
        /// <summary>
        /// Only an Image is taken, so any other value, such as a byte array, leaves the picture
        /// empty. The library's PictureEdit also loads images from bytes.
        /// </summary>
        public object EditValue { get => Image; set => Image = value as Image; }
    }

    public partial class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public partial class PanelControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public partial class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    public partial class HScrollBar : System.Windows.Forms.HScrollBar { }

    public partial class ProgressBarControl : ProgressBar, ISupportInitialize
    {
        public ProgressBarControl() { Properties = new RepositoryItemProgressBar(this); }
        public RepositoryItemProgressBar Properties { get; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // A panel of radio buttons, one for each item of Properties.Items.
    public partial class RadioGroup : FlowLayoutPanel, ISupportInitialize
    {
        int lastIndex = -1;
        public RadioGroup() { Properties = new RepositoryItemRadioGroup(this); }
        public RepositoryItemRadioGroup Properties { get; }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { for (int i = 0; i < Controls.Count; i++) if (((RadioButton)Controls[i]).Checked) return i; return -1; }
            set { for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value; }
        }

        public object EditValue
        {
            get => SelectedIndex < 0 ? null : Properties.Items[SelectedIndex].Value;
            set { int index = -1; for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, value)) index = i; SelectedIndex = index; }
        }

        internal void AddButton(int index, RadioGroupItem item)
        {
            var button = new RadioButton { Text = item.Description, AutoSize = true };
            button.CheckedChanged += (s, e) => { if (SelectedIndex != lastIndex) { lastIndex = SelectedIndex; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); } };
            Controls.Add(button);
            Controls.SetChildIndex(button, index);
        }

        internal void RemoveButton(int index) => Controls.RemoveAt(index);

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public partial class XtraForm
    {
        FormIconOptions iconOptions;
        public FormIconOptions IconOptions => iconOptions ?? (iconOptions = new FormIconOptions(this));
    }

    public partial class FormIconOptions
    {
        readonly Form owner;
        public FormIconOptions(Form owner) { this.owner = owner; }
        public Icon Icon { get => owner.Icon; set => owner.Icon = value; }
    }

    public partial class TextEdit
    {
        RepositoryItemTextEdit properties;
        public RepositoryItemTextEdit Properties => properties ?? (properties = CreateProperties());
        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit(this);
        public event EventHandler EditValueChanged { add => TextChanged += value; remove => TextChanged -= value; }
        ToolTipController toolTipController;
        public string ToolTip { get; set; }
        /// <summary>
        /// ToolTip is passed on only at the moment the controller is assigned, and nothing here
        /// passes on a later ToolTip change. The library's editor reads ToolTip each time it shows
        /// the tip.
        /// </summary>
        public ToolTipController ToolTipController { get => toolTipController; set => (toolTipController = value)?.SetToolTip(this, ToolTip); }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public partial class ComboBoxEdit
    {
        ToolTipController toolTipController;
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get => toolTipController; set => (toolTipController = value)?.SetToolTip(this, ToolTip); }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public partial class MemoEdit
    {
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit(this);
    }

    public partial class DateEdit : TextEdit
    {
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemDateEdit(this);
    }

    public partial class CheckEdit
    {
        RepositoryItemCheckEdit properties;
        public RepositoryItemCheckEdit Properties => properties ?? (properties = CreateProperties());
        protected virtual RepositoryItemCheckEdit CreateProperties() => new RepositoryItemCheckEdit(this);
        ToolTipController toolTipController;
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get => toolTipController; set => (toolTipController = value)?.SetToolTip(this, ToolTip); }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public partial class ToggleSwitch
    {
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        protected override RepositoryItemCheckEdit CreateProperties() => new RepositoryItemToggleSwitch(this);
    }

    public partial class PictureEdit
    {
        RepositoryItemPictureEdit properties;
        public RepositoryItemPictureEdit Properties => properties ?? (properties = new RepositoryItemPictureEdit(this));
    }

    public partial class SimpleButton
    {
        AppearanceObject appearance;
        public AppearanceObject Appearance => appearance ?? (appearance = new AppearanceObject(this));
        public SimpleButtonImageOptions ImageOptions => new SimpleButtonImageOptions(this);
        ToolTipController toolTipController;
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get => toolTipController; set => (toolTipController = value)?.SetToolTip(this, ToolTip); }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public partial class SimpleButtonImageOptions
    {
        readonly Button owner;
        public SimpleButtonImageOptions(Button owner) { this.owner = owner; }
        public Image Image { get => owner.Image; set { owner.Image = value; owner.TextImageRelation = TextImageRelation.ImageBeforeText; } }
    }

    public partial class LabelControl
    {
        AppearanceObject appearance;
        public AppearanceObject Appearance => appearance ?? (appearance = new AppearanceObject(this));
    }

    public partial class GroupControl
    {
        AppearanceObject appearanceCaption;
        public AppearanceObject AppearanceCaption => appearanceCaption ?? (appearanceCaption = new AppearanceObject(this));
    }

    public enum SplitFixedPanel { None, Panel1, Panel2 }

    // A SplitContainer whose two panels are SplitGroupPanels filling its own.
    public partial class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public SplitContainerControl() { base.Panel1.Controls.Add(Panel1); base.Panel2.Controls.Add(Panel2); }
        public new SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public new SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public bool Horizontal { get => Orientation == Orientation.Vertical; set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        public new SplitFixedPanel FixedPanel { get => (SplitFixedPanel)base.FixedPanel; set => base.FixedPanel = (FixedPanel)value; }
        public int SplitterPosition { get => SplitterDistance; set => SplitterDistance = value; }
        /// <summary>
        /// Only kept: the split container's border does not change, unlike in the library.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public partial class SplitGroupPanel : Panel, ISupportInitialize
    {
        public SplitGroupPanel() { Dock = DockStyle.Fill; }
        public new BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// Only kept: no minimum panel size is enforced, unlike in the library, which stops the
        /// splitter at MinSize.
        /// </summary>
        public int MinSize { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public partial class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl() { Items = new CheckedListBoxItemCollection(this); CheckOnClick = true; }
        public new CheckedListBoxItemCollection Items { get; }
        internal ObjectCollection BaseItems => base.Items;
        AppearanceObject appearance;
        public AppearanceObject Appearance => appearance ?? (appearance = new AppearanceObject(this));
        ToolTipController toolTipController;
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get => toolTipController; set => (toolTipController = value)?.SetToolTip(this, ToolTip); }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
