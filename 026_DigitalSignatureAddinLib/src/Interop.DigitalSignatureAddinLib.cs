/*
 * Receives the calls of the _ISPDigitalSignatureEvents interface and forwards each one to a
 * delegate held in a public field. There are sixteen event methods and sixteen matching delegate
 * fields. Each method checks its own field for null, then passes its arguments through unchanged.
 * An event whose field is unset is dropped without error. Code that owns an instance attaches
 * handlers by writing these fields, and can swap or clear them at any time.
 */
namespace DigitalSignatureAddinLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means COM sees no class interface, only the implemented event
    /// interface. FHidden marks the type as hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISPDigitalSignatureEvents_SinkHelper : _ISPDigitalSignatureEvents
    {
        /// <summary>
        /// Public so the code that creates this object can read and write it. The constructor sets
        /// it to 0, and nothing in this class reads it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Every delegate field starts as null, so a new instance ignores every event until a
        /// handler is assigned. Assigning a delegate replaces any handler already stored in the
        /// field.
        /// </summary>
        public _ISPDigitalSignatureEvents_OnOpenEventHandler m_OnOpenDelegate = null;
        public _ISPDigitalSignatureEvents_OnStatusEventHandler m_OnStatusDelegate = null;
        public _ISPDigitalSignatureEvents_OnCloseEventHandler m_OnCloseDelegate = null;
        public _ISPDigitalSignatureEvents_OnAddSignatureEventHandler m_OnAddSignatureDelegate = null;
        public _ISPDigitalSignatureEvents_OnDelSignatureEventHandler m_OnDelSignatureDelegate = null;
        public _ISPDigitalSignatureEvents_OnModSignatureEventHandler m_OnModSignatureDelegate = null;
        public _ISPDigitalSignatureEvents_OnToolsClickEventHandler m_OnToolsClickDelegate = null;
        public _ISPDigitalSignatureEvents_OnMenuClickEventHandler m_OnMenuClickDelegate = null;
        public _ISPDigitalSignatureEvents_OnPageNoChangeEventHandler m_OnPageNoChangeDelegate = null;
        public _ISPDigitalSignatureEvents_OnKeyPressEventHandler m_OnKeyPressDelegate = null;
        public _ISPDigitalSignatureEvents_OnSnapShotEventHandler m_OnSnapShotDelegate = null;
        public _ISPDigitalSignatureEvents_OnWebOpenAfterEventHandler m_OnWebOpenAfterDelegate = null;
        public _ISPDigitalSignatureEvents_OnWebSaveAfterEventHandler m_OnWebSaveAfterDelegate = null;
        public _ISPDigitalSignatureEvents_OnPostilFinishEventHandler m_OnPostilFinishDelegate = null;
        public _ISPDigitalSignatureEvents_OnPrintStartEventHandler m_OnPrintStartDelegate = null;
        public _ISPDigitalSignatureEvents_OnPrintCancelEventHandler m_OnPrintCancelDelegate = null;

        /// <summary>
        /// Internal, so only code in this assembly can create an instance.
        /// </summary>
        internal _ISPDigitalSignatureEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

        public void OnOpen()
        {
            // The null check lets an event arrive with no handler attached and simply return. This
            // same pattern is repeated in every method below.
            if (this.m_OnOpenDelegate != null)
            {
                this.m_OnOpenDelegate();
            }
        }

        public void OnStatus(string a)
        {
            if (this.m_OnStatusDelegate != null)
            {
                this.m_OnStatusDelegate(a);
            }
        }

        public void OnClose()
        {
            if (this.m_OnCloseDelegate != null)
            {
                this.m_OnCloseDelegate();
            }
        }

        public void OnAddSignature(int a)
        {
            if (this.m_OnAddSignatureDelegate != null)
            {
                this.m_OnAddSignatureDelegate(a);
            }
        }

        public void OnDelSignature(int a)
        {
            if (this.m_OnDelSignatureDelegate != null)
            {
                this.m_OnDelSignatureDelegate(a);
            }
        }

        /// <summary>
        /// Both values, the int a and the bool b, go to the handler in their original order.
        /// </summary>
        public void OnModSignature(int a, bool b)
        {
            if (this.m_OnModSignatureDelegate != null)
            {
                this.m_OnModSignatureDelegate(a, b);
            }
        }

        public void OnToolsClick(int a, string b)
        {
            if (this.m_OnToolsClickDelegate != null)
            {
                this.m_OnToolsClickDelegate(a, b);
            }
        }

        public void OnMenuClick(int a, string b)
        {
            if (this.m_OnMenuClickDelegate != null)
            {
                this.m_OnMenuClickDelegate(a, b);
            }
        }

        public void OnPageNoChange(int a)
        {
            if (this.m_OnPageNoChangeDelegate != null)
            {
                this.m_OnPageNoChangeDelegate(a);
            }
        }

        public void OnKeyPress(int a, int b)
        {
            if (this.m_OnKeyPressDelegate != null)
            {
                this.m_OnKeyPressDelegate(a, b);
            }
        }

        public void OnSnapShot()
        {
            if (this.m_OnSnapShotDelegate != null)
            {
                this.m_OnSnapShotDelegate();
            }
        }

        public void OnWebOpenAfter()
        {
            if (this.m_OnWebOpenAfterDelegate != null)
            {
                this.m_OnWebOpenAfterDelegate();
            }
        }

        public void OnWebSaveAfter()
        {
            if (this.m_OnWebSaveAfterDelegate != null)
            {
                this.m_OnWebSaveAfterDelegate();
            }
        }

        public void OnPostilFinish()
        {
            if (this.m_OnPostilFinishDelegate != null)
            {
                this.m_OnPostilFinishDelegate();
            }
        }

        public void OnPrintStart()
        {
            if (this.m_OnPrintStartDelegate != null)
            {
                this.m_OnPrintStartDelegate();
            }
        }

        /// <summary>
        /// This is the last forwarding method, and it follows the same pattern as the others: if no
        /// handler is set, the call does nothing.
        /// </summary>
        public void OnPrintCancel()
        {
            if (this.m_OnPrintCancelDelegate != null)
            {
                this.m_OnPrintCancelDelegate();
            }
        }
    }
}
