/*
 * Holds the QPoint position of a context-menu request, stored unchanged, for the control's
 * handlers.
 */
using QPdfViewLib;

namespace AxQPdfViewLib
{
  public class IQPdfViewEvents_customContextMenuRequestedEvent
  {
    public QPoint p_pos;

    public IQPdfViewEvents_customContextMenuRequestedEvent(QPoint p_pos)
    {
      this.p_pos = p_pos;
    }
  }
}
