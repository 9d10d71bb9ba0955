/*
 * Holds the new window title passed to windowTitleChanged for event handlers.
 */
namespace AxQPdfViewLib
{
  public class IQPdfViewEvents_windowTitleChangedEvent
  {
    public string p_title;

    public IQPdfViewEvents_windowTitleChangedEvent(string p_title)
    {
      this.p_title = p_title;
    }
  }
}
