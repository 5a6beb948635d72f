/*
 * Hosts a window whose job is to receive Windows messages and pass them to a MessageHook. The
 * constructor stores the hook and removes the frame, control boxes, icon and taskbar entry. The
 * label and layout are built only on Load, after which the form is shrunk, and each activation
 * hides it again. WndProc lets the form process every message first, then hands it to the hook by
 * reference.
 */
namespace Reports
{
  using System;
  using System.Windows.Forms;

  internal class HiddenHostForm : Form
  {
    private Label messageLabel;
    /// <summary>
    /// The hook may be null; WndProc then does only the default processing.
    /// </summary>
    private MessageHook hook = null;
    // -----------------------------------------------------------------------------

    #region Конструктор класу *
    /// <summary>
    /// Конструктор. Підготовка прихованої службової форми для обробки системних повідомлень.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Diagnostics.DebuggerStepThrough()]
    public HiddenHostForm(MessageHook hook)
    {
      this.hook = hook;
      
      this.MinimizeBox = false;
      this.MaximizeBox = false;
      this.ShowInTaskbar = false;
      this.ShowIcon = false;
      this.FormBorderStyle = FormBorderStyle.None;
      
      // -- Запам'ятовуємо обробник події
      this.Load += new EventHandler(this.HiddenHostForm_Load);
      this.Activated += new EventHandler(this.HiddenHostForm_Activated);
    }
    #endregion

    #region Обробник події [Window.Form]->Load *
    /// <summary>
    /// Обробник події: [Window.Form]->Вікно створено.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Diagnostics.DebuggerStepThrough()]
    private void HiddenHostForm_Load(object sender
      , EventArgs e)
    {
      this.InitializeComponent();
      // Must come after InitializeComponent, which sets ClientSize to 360 by 80; in the other
      // order the form would keep that larger size.
      this.Size = new System.Drawing.Size(5, 5);
    } 
    #endregion

    #region Обробник події [Window.Form]->Activated *
    /// <summary>
    /// Обробник події: [Window.Form]->Вікно активізоване.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Diagnostics.DebuggerNonUserCode()]
    private void HiddenHostForm_Activated(object sender
      , EventArgs e)
    {
      // Runs on every activation, so each Show or Activate leaves the form hidden again while its
      // window keeps getting messages.
      this.Visible = false;
    } 
    #endregion

    #region Обробник системних подій Windows *
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Diagnostics.DebuggerStepThrough()]
    protected override void WndProc(ref Message m)
    {
      // Default processing runs first, so the hook sees each message afterwards and can still
      // change m, such as its Result.
      base.WndProc(ref m);
      if ((this.hook != null))
      {
        this.hook.ProcessMessage(ref m);
      }
    } 
    #endregion

    #region System.Windows.Forms.Form Component Designer generated code *
    /// <summary>
    /// InitializeComponent. Ініціалізація компонентів форми, установка характеристик форми.       
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
      //
      // -- Об"єкти форми
      //
      this.messageLabel = new Label();
      this.SuspendLayout();
      //
      // Літерал
      //
      this.messageLabel.AutoSize = true;
      this.messageLabel.Location = new System.Drawing.Point(13, 30);
      this.messageLabel.Name = Strings.Get(1766);
      this.messageLabel.Size = new System.Drawing.Size(314, 13);
      this.messageLabel.TabIndex = 0;
      this.messageLabel.Text = Strings.Get(1779);
      //
      // Форма
      //
      this.ClientSize = new System.Drawing.Size(360, 80);
      this.Controls.Add(this.messageLabel);
      this.Name = Strings.Get(1911);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
