namespace Reports
{
  using System.Windows.Forms;

  /// <summary>
  /// Receives the system messages that HiddenHostForm passes on after default processing.
  /// </summary>
  public class MessageHook
  {
    public virtual void ProcessMessage(ref Message m)
    {
    }
  }
}
