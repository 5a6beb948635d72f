// Stand-in for DevExpress.XtraSplashScreen, written from the project's calls.
// The manager shows a splash form from creation until its parent form loads, and shows and
// closes a wait form on request.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    public partial class SplashScreen : XtraForm
    {
        public SplashScreen() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; }
    }

    public partial class SplashScreenManager : IDisposable
    {
        readonly Form parentForm;
        readonly Type formType;
        Form form;

        /// <summary>
        /// useFadeIn and useFadeOut are ignored, so forms appear and vanish at once, unlike
        /// DevExpress, which fades them when asked.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm;
            formType = splashFormType;
            if (typeof(SplashScreen).IsAssignableFrom(splashFormType) && parentForm != null)
            {
                ShowForm();
                parentForm.Load += (s, e) => CloseForm();
                parentForm.Disposed += (s, e) => CloseForm();
            }
        }

        public int ClosingDelay { get; set; }
        public bool IsSplashFormVisible => form != null && form.Visible;

        public void ShowWaitForm() => ShowForm();
        public void CloseWaitForm() => CloseForm();

        void ShowForm()
        {
            if (form != null) return;
            form = (Form)Activator.CreateInstance(formType);
            if (parentForm != null && parentForm.Visible) form.StartPosition = FormStartPosition.CenterParent;
            form.Show();
            form.Refresh();
        }

        void CloseForm()
        {
            form?.Close();
            form?.Dispose();
            form = null;
        }

        public void Dispose() => CloseForm();
    }
}
