/*
 * Holds the untyped file-path array received by openFile, keeping the same array reference without
 * copying.
 */
using System;

namespace AxQPdfViewLib
{
  public class IQPdfViewEvents_openFileEvent
  {
    public Array p_filePath;

    public IQPdfViewEvents_openFileEvent(Array p_filePath)
    {
      this.p_filePath = p_filePath;
    }
  }
}
