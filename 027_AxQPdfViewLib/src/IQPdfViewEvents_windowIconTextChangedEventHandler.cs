namespace AxQPdfViewLib
{
  /// <summary>
  ///Represents the method that will handle the OnwindowIconTextChanged event of a AxQPdfView.
  /// </summary>
  public delegate void IQPdfViewEvents_windowIconTextChangedEventHandler(object sender, IQPdfViewEvents_windowIconTextChangedEvent e);
}
