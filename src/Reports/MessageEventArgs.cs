namespace Reports
{
  using System;

  /// <summary>
  /// Аргументи події з текстом повідомлення та ознаками обробки і повтору.
  /// </summary>
  public class MessageEventArgs : EventArgs
  {
    /// <summary>
    /// Public mutable fields let handlers write their answer back into the object the raiser holds.
    /// </summary>
    public bool IsHandled;
    // --
    public string Text;
    // --
    public bool IsRetry;
    // --------------------------------------------
    #region Конструктор класу *
    /// <summary>
    /// Конструктор. Ініціалізація об"єкта.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Diagnostics.DebuggerStepThrough()]
    public MessageEventArgs()
    {
      this.IsHandled = false;
      // Text starts non-null so handlers can read it without a null check.
      this.Text = "";
      this.IsRetry = false;
    } 
    #endregion
  }
}
