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
}
