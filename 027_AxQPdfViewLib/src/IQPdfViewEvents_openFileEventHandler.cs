namespace AxQPdfViewLib
{
  /// <summary>
  ///Represents the method that will handle the OnopenFile event of a AxQPdfView.
  /// </summary>
  public delegate void IQPdfViewEvents_openFileEventHandler(object sender, IQPdfViewEvents_openFileEvent e);
}
