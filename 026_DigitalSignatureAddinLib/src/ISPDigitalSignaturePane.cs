/*
 * Declares a managed view of an existing COM interface so .NET code can drive a digital signature
 * pane. ComImport means no implementation lives here: each call goes to the COM object, and
 * signature objects cross as IDispatch references.
 */
#pragma warning disable 1591

namespace DigitalSignatureAddinLib
{
    /// <summary>
    /// The GUID must match the interface identifier of the COM component, or casting a COM object
    /// to this interface fails.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("AB607964-3EA9-46E9-8395-62C297AEA136")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface ISPDigitalSignaturePane
    {

        /// <summary>
        /// Calls bind by dispatch ID, not by name or declaration order, so each ID must stay equal
        /// to the COM side's value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void ShowSignatureInfo([System.Runtime.InteropServices.In()] int lVerify);

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void ShowVerifiedSignature([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pSig);

        /// <summary>
        /// The result comes back as a 32-bit integer (I4), and its meaning is set by the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        int ClearSignature([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pSigField);

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        int AddSignature([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pSigField);
    }
}
#pragma warning restore 1591
