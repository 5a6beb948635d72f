/*
 * Declares a four-member int-backed enum nested in Form2, so other code refers to it as
 * Form2.DataEnum.
 */
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace ZalmeLia
{
    public partial class Form2 : DevExpress.XtraEditors.XtraForm
    {
        public enum DataEnum : int
        {
            /// <summary>
            /// Casting an int outside 0 to 3 still compiles but gives an unnamed value.
            /// </summary>
            Zero = 0, One = 1, Two = 2, Three = 3
        };
    }
}
