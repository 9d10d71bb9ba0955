namespace AxQPdfViewLib
{
  /// <summary>
  ///Represents the method that will handle the OnwindowTitleChanged event of a AxQPdfView.
  /// </summary>
  public delegate void IQPdfViewEvents_windowTitleChangedEventHandler(object sender, IQPdfViewEvents_windowTitleChangedEvent e);
}
