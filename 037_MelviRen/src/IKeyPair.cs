/*
 * Declares a COM interface for a key pair tied to a Device. It offers certificate lookup, update
 * and registration, plus sign, verify, encrypt and decrypt calls that pass data as VARIANT objects
 * and pick the algorithm by an int code.
 */
namespace MelviRen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Without an InterfaceType attribute this is a dual interface, so declaration order fixes the
    /// vtable slots and must not change.
    /// </summary>
    [ComImport, Guid("FD51AB84-C9AD-4297-B6A0-9F0706E0AEBF"), TypeLibType(4288)]
    public interface IKeyPair
    {
        [DispId(5)]
        Device GetDevice();
        [DispId(6)]
        int GetCertificateCount();
        [DispId(7)]
        Certificate GetCertifcate([In] int index);
        [DispId(8)]
        bool UpdateCertifcate([In] Certificate cert);
        [DispId(9)]
        bool RegCertificates();
        [DispId(10)]
        bool UnRegCertificates();
        [DispId(11)]
        object Sign([In] int algo, [In] object tbs);
        [DispId(12)]
        bool Verify([In] int algo, [In] object tbs, [In] object signature);
        [DispId(13)]
        object Encrypt([In] int algo, [In] object clear);
        [DispId(14)]
        object Decrypt([In] int algo, [In] object cipher);
        [DispId(0x10)]
        void Delete();
    }
}
