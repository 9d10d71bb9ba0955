/*
 * Declares a COM interface for building, encoding and parsing MIME entities. Headers are added,
 * read or deleted by index, a body and boundary are set, and sub-entities nest as further Mime
 * objects. Encode and Decode convert the entity to and from a BSTR string. Sign, Encrypt, Verify
 * and Decrypt each take a SignedData or EnvelopedData object and return a Mime, and NewAttach
 * builds an attachment from VARIANT content.
 */
namespace MelviRen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no InterfaceType attribute the runtime treats this as a dual interface, so member order
    /// sets the vtable slots and must stay as declared; the DispId values serve late-bound callers.
    /// </summary>
    [Guid("19A9FE60-A758-490B-B143-0801DE74521D"), TypeLibType(4288), ComImport]
    public interface IMime
    {
        [DispId(1)]
        void New([In] int Type);
        /// <summary>
        /// When pos is omitted, int.MaxValue is passed.
        /// </summary>
        [DispId(2)]
        void AddHeaderString([In, MarshalAs(UnmanagedType.BStr)] string header, [In, Optional, DefaultParameterValue(0x7fffffff)] int pos);
        [DispId(3)]
        void SetBody([In, MarshalAs(UnmanagedType.BStr)] string body);
        [DispId(4)]
        void SetBoundary([In, MarshalAs(UnmanagedType.BStr)] string boundary);
        [DispId(5)]
        void AddSubEntity([In, MarshalAs(UnmanagedType.Interface)] Mime subMime);
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Encode();
        [DispId(7)]
        void Decode([In, MarshalAs(UnmanagedType.BStr)] string mimeEncode);
        [DispId(8)]
        int GetType();
        [DispId(9)]
        int GetHeaderCount();
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHeaderString([In] int index);
        [DispId(11)]
        void DeleteHeader([In] int index);
        [DispId(12)][return: MarshalAs(UnmanagedType.BStr)]
        string GetBody();
        [DispId(13)][return: MarshalAs(UnmanagedType.BStr)]
        string GetBoundary();
        [DispId(14)]
        int GetSubEntityCount();
        [DispId(15)][return: MarshalAs(UnmanagedType.Interface)]
        Mime GetSubEntity([In] int index);
        [DispId(0x10)]
        bool IsSign();
        [DispId(0x11)]
        bool IsDetachedSign();
        [DispId(0x12)]
        bool IsEncrypt();
        /// <summary>
        /// Detached has no MarshalAs, so it goes over as a VARIANT_BOOL by the default COM
        /// marshaling for bool.
        /// </summary>
        [DispId(0x13)][return: MarshalAs(UnmanagedType.Interface)]
        Mime Sign([In, MarshalAs(UnmanagedType.Interface)] SignedData signedDataObj, [In] bool Detached);
        [DispId(20)][return: MarshalAs(UnmanagedType.Interface)]
        Mime Encrypt([In, MarshalAs(UnmanagedType.Interface)] EnvelopedData envObj);
        [DispId(0x15)][return: MarshalAs(UnmanagedType.Interface)]
        Mime Verify([In, MarshalAs(UnmanagedType.Interface)] SignedData signedDataObj);
        [DispId(0x16)][return: MarshalAs(UnmanagedType.Interface)]
        Mime Decrypt([In, MarshalAs(UnmanagedType.Interface)] EnvelopedData envObj);
        /// <summary>
        /// fileContent is marshaled as a VARIANT, so any variant-compatible value, such as a byte
        /// array, can be passed.
        /// </summary>
        [DispId(0x17)]
        void NewAttach([In, MarshalAs(UnmanagedType.BStr)] string contentType, [In, MarshalAs(UnmanagedType.BStr)] string charset, [In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] object fileContent);
    }
}
