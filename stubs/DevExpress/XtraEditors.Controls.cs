// Stand-in for DevExpress.XtraEditors.Controls (editor item types), written from the project's calls.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public partial class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    // Each item added or removed adds or removes its radio button in the owning RadioGroup.
    public partial class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        readonly RadioGroup owner;
        public RadioGroupItemCollection(RadioGroup owner) { this.owner = owner; }
        public void AddRange(RadioGroupItem[] items) { foreach (var item in items) Add(item); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); owner.AddButton(index, item); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.RemoveButton(index); }
        protected override void ClearItems() { while (Count > 0) RemoveItem(Count - 1); }
    }

    /// <summary>
    /// Only Combo exists here, while the library's ButtonPredefines also has kinds such as
    /// Ellipsis, Close and Glyph.
    /// </summary>
    public enum ButtonPredefines { Combo }

    public partial class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
    }

    public partial class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var button in buttons) Add(button); }
    }

    public enum BorderStyles { Default, NoBorder, UltraFlat }

    public enum CameraMenuItemVisibility { Auto }

    public enum PictureSizeMode { Clip, Squeeze }

    // An item of a CheckedListBoxControl; once added, its check state is the list's.
    public partial class CheckedListBoxItem
    {
        System.Windows.Forms.CheckState checkState;
        internal CheckedListBoxControl Owner;
        public string Description { get; set; }
        public object Tag { get; set; }
        public System.Windows.Forms.CheckState CheckState
        {
            get => Owner == null ? checkState : Owner.GetItemCheckState(Owner.BaseItems.IndexOf(this));
            set { checkState = value; Owner?.SetItemCheckState(Owner.BaseItems.IndexOf(this), value); }
        }
        public override string ToString() => Description;
    }

    public partial class CheckedListBoxItemCollection
    {
        readonly CheckedListBoxControl owner;
        public CheckedListBoxItemCollection(CheckedListBoxControl owner) { this.owner = owner; }
        public int Count => owner.BaseItems.Count;
        /// <summary>
        /// Returns the index in the underlying CheckedListBox list. Unlike the library's
        /// collection, this one has no indexer, Remove or Clear.
        /// </summary>
        public int Add(CheckedListBoxItem item) { int index = owner.BaseItems.Add(item, item.CheckState); item.Owner = owner; return index; }
    }
}
