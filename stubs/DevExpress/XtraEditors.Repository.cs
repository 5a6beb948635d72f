// Stand-in for DevExpress.XtraEditors.Repository (editor settings), written from the project's calls.
// Each settings object reads and writes its editor's Windows Forms control.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public partial class RepositoryItemComboBox : RepositoryItem
    {
        readonly ComboBox owner;
        public RepositoryItemComboBox(ComboBox owner) { this.owner = owner; }
        public ComboBox.ObjectCollection Items => owner.Items;
    }

    public partial class RepositoryItemProgressBar : RepositoryItem
    {
        readonly ProgressBar owner;
        public RepositoryItemProgressBar(ProgressBar owner) { this.owner = owner; }
        public int Minimum { get => owner.Minimum; set => owner.Minimum = value; }
        public int Maximum { get => owner.Maximum; set => owner.Maximum = value; }
        public int Step { get => owner.Step; set => owner.Step = value; }
        public bool PercentView { get; set; }
    }

    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup(RadioGroup owner) { Items = new RadioGroupItemCollection(owner); }
        public RadioGroupItemCollection Items { get; }
    }

    public partial class RepositoryItem
    {
        DevExpress.Utils.AppearanceObject appearance;
        protected virtual Control OwnerControl => null;
        public DevExpress.Utils.AppearanceObject Appearance => appearance ?? (appearance = new DevExpress.Utils.AppearanceObject(OwnerControl));
    }

    public partial class RepositoryItemComboBox
    {
        protected override Control OwnerControl => owner;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public DevExpress.Utils.FormatInfo EditFormat { get; } = new DevExpress.Utils.FormatInfo();
    }

    // Mask kinds and settings by name, kept as set.
    public partial class MaskSettings
    {
        readonly System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object>();
        /// <summary>
        /// Only stores the value and applies no mask, so the editor accepts any typed text. The
        /// library's editors restrict input to the configured mask.
        /// </summary>
        public void Set(string name, object value) => values[name] = value;
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        readonly Control owner;
        public RepositoryItemTextEdit(Control owner) { this.owner = owner; }
        protected override Control OwnerControl => owner;
        public MaskSettings MaskSettings { get; } = new MaskSettings();
    }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public RepositoryItemMemoEdit(Control owner) : base(owner) { }
        public DevExpress.Utils.DefaultBoolean UseAdvancedMode { get; set; }
    }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit(Control owner) : base(owner) { }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public partial class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit(Control owner) : base(owner) { CalendarTimeProperties = new RepositoryItemButtonEdit(owner); }
        public RepositoryItemButtonEdit CalendarTimeProperties { get; }
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        readonly CheckBox owner;
        public RepositoryItemCheckEdit(CheckBox owner) { this.owner = owner; }
        protected override Control OwnerControl => owner;
        public string Caption { get => owner.Text; set => owner.Text = value; }
    }

    public partial class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public RepositoryItemToggleSwitch(CheckBox owner) : base(owner) { }
        public string OnText { get; set; }
        public string OffText { get; set; }
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        readonly PictureBox owner;
        public RepositoryItemPictureEdit(PictureBox owner) { this.owner = owner; }
        protected override Control OwnerControl => owner;
        /// <summary>
        /// These three are only kept: the PictureBox shows no context menu and no scroll bars, both
        /// of which the library's PictureEdit provides.
        /// </summary>
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowEditMenuItem { get; set; }
        public bool ShowScrollBars { get; set; }
        PictureSizeMode sizeMode;
        /// <summary>
        /// Squeeze maps to Zoom, and every other mode, Clip included, maps to Normal. Zoom also
        /// enlarges small images, which the library's Squeeze never does, since it only shrinks
        /// images larger than the editor.
        /// </summary>
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; owner.SizeMode = value == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal; } }
    }
}
