namespace AxQPdfViewLib
{
  /// <summary>
  ///Represents the method that will handle the OncustomContextMenuRequested event of a AxQPdfView.
  /// </summary>
  public delegate void IQPdfViewEvents_customContextMenuRequestedEventHandler(object sender, IQPdfViewEvents_customContextMenuRequestedEvent e);
}
