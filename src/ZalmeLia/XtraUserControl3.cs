/*
 * Builds a 420 by 120 panel filled by a single public label, whose text the caller sets.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZalmeLia
{
    /// <summary>Licence expiry note, shown in an XtraDialog.</summary>
    public class XtraUserControl3 : XtraUserControl
    {
        public LabelControl expireWarninglabel;

        public XtraUserControl3()
        {
            this.expireWarninglabel = new LabelControl();
            // With AutoSize off, the docked label keeps the panel's whole area and wraps long text
            // instead of growing.
            this.expireWarninglabel.AutoSize = false;
            this.expireWarninglabel.Dock = DockStyle.Fill;
            this.expireWarninglabel.Name = "expireWarninglabel";
            this.Controls.Add(this.expireWarninglabel);
            this.Name = "XtraUserControl3";
            this.Size = new System.Drawing.Size(420, 120);
        }
    }
}
