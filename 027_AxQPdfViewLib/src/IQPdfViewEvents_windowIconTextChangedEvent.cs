/*
 * Holds the icon text passed to windowIconTextChanged as a public field for handlers.
 */
namespace AxQPdfViewLib
{
  public class IQPdfViewEvents_windowIconTextChangedEvent
  {
    public string p_iconText;

    public IQPdfViewEvents_windowIconTextChangedEvent(string p_iconText)
    {
      this.p_iconText = p_iconText;
    }
  }
}
