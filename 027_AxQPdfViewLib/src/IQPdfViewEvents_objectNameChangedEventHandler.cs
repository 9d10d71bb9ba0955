namespace AxQPdfViewLib
{
  /// <summary>
  ///Represents the method that will handle the OnobjectNameChanged event of a AxQPdfView.
  /// </summary>
  public delegate void IQPdfViewEvents_objectNameChangedEventHandler(object sender, IQPdfViewEvents_objectNameChangedEvent e);
}
