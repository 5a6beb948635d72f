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
}
