/*
 * Holds the new object name passed to objectNameChanged as a public field for handlers.
 */
namespace AxQPdfViewLib
{
  public class IQPdfViewEvents_objectNameChangedEvent
  {
    public string p_objectName;

    public IQPdfViewEvents_objectNameChangedEvent(string p_objectName)
    {
      this.p_objectName = p_objectName;
    }
  }
}
