namespace DigitalSignatureAddinLib
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _ISPDigitalSignaturePaneEvents_EventProvider
    {
        // The Finalize half that Dispose calls. The pane's events have no sink helper, so no sink
        // is ever advised here: only the connection point is released.
        public void Finalize()
        {
            try
            {
                lock (this)
                {
                    if (m_ConnectionPoint != null)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
