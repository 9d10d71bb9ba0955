/*
 * Declares a COM interface for producing and checking signed data. Setters configure the signing
 * certificate, algorithms, device, verify level and validity options. Sign, SignWithTSATimeStamp,
 * CoSign and Countersign produce output, while Verify and DetachedVerify check it. Most getters
 * take a signer index that is -1 when omitted. Attributes, countersignatures, time stamps, extra
 * certificates and CRLs are added or read per signer.
 */
namespace MelviRen
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No InterfaceType attribute makes this a dual interface, so vtable slots follow declaration
    /// order and members must not be reordered.
    /// </summary>
    [ComImport, TypeLibType(4288), Guid("E03491E0-D393-425B-A86E-5106B360CCA2")]
    public interface ISignedData
    {
        /// <summary>
        /// pwd has no MarshalAs and is passed as a BSTR by default; usekeyid is sent as
        /// VARIANT_BOOL and is false when omitted.
        /// </summary>
        [DispId(3)]
        bool SetSignCertificate([In] Certificate cert, [In] string pwd, [In, Optional, DefaultParameterValue(false), MarshalAs(UnmanagedType.VariantBool)] bool usekeyid);
        [DispId(4)]
        void SetSignAlgorithm([In] int index, [In] int algo);
        /// <summary>
        /// tbs and the result travel as VARIANTs. flag is 1 when omitted, the same default used by
        /// CoSign, SignWithTSATimeStamp, Countersign and Encode.
        /// </summary>
        [DispId(5)]
        object Sign([In] object tbs, [In, Optional, DefaultParameterValue(1)] int flag);
        [DispId(6)]
        int GetSignerCount();
        [DispId(7)]
        int GetSignAlgorithm([In, Optional, DefaultParameterValue(-1)] int index);
        [DispId(8)]
        Certificate GetSignCertificate([In, Optional, DefaultParameterValue(-1)] int index);
        [DispId(9)]
        object Verify([In] object Sign, [In, Optional, DefaultParameterValue(false), MarshalAs(UnmanagedType.VariantBool)] bool keeptbs);
        /// <summary>
        /// Unlike Verify, this takes the signed content tbs separately from Sign and returns a bool
        /// rather than an object.
        /// </summary>
        [DispId(10)]
        bool DetachedVerify([In] object tbs, [In] object Sign, [In, Optional, DefaultParameterValue(false), MarshalAs(UnmanagedType.VariantBool)] bool keeptbs);
        [DispId(11)]
        object CoSign([In, Optional, DefaultParameterValue(1)] int flag);
        [DispId(12)]
        void AddCertificate([In] Certificate cert);
        [DispId(13)]
        void SetIncludeCertificateOption([In] int value);
        [DispId(14)]
        object SignWithTSATimeStamp([In, MarshalAs(UnmanagedType.BStr)] string TsaUrl, [In] object tbs, [In, Optional, DefaultParameterValue(1)] int flag);
        [DispId(15)]
        bool HasTSATimeStamp([In, Optional, DefaultParameterValue(-1)] int index);
        /// <summary>
        /// The time stamp arrives as an OLE DATE that interop converts to a DateTime.
        /// </summary>
        [DispId(0x10)]
        DateTime GetTSATimeStamp([In, Optional, DefaultParameterValue(-1)] int index);
        [DispId(0x11)]
        Certificate GetTSACert([In, Optional, DefaultParameterValue(-1)] int index);
        /// <summary>
        /// Only algo and cert are required; when omitted, index becomes -1 and flag becomes 1.
        /// </summary>
        [DispId(0x12)]
        object Countersign([In] int algo, [In] Certificate cert, [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string pwd, [Optional, DefaultParameterValue(-1), In] int index, [Optional, DefaultParameterValue(1), In] int flag);
        [DispId(0x13)]
        int GetCountersignCount([In, Optional, DefaultParameterValue(-1)] int index);
        /// <summary>
        /// When omitted, countersignIndex defaults to 1, not 0, while the signer index defaults to
        /// -1.
        /// </summary>
        [DispId(20)]
        Certificate GetCountersignCert([In, Optional, DefaultParameterValue(-1)] int index, [Optional, DefaultParameterValue(1), In] int countersignIndex);
        [DispId(0x15)]
        void SetVerifyValidity([In, MarshalAs(UnmanagedType.VariantBool)] bool value);
        [DispId(0x16)]
        void SetDevice([In, MarshalAs(UnmanagedType.Interface)] Device Device);
        /// <summary>
        /// attrType is sent as a BSTR and attrValue as a VARIANT; index is -1 when omitted, as for
        /// AddUnsignedAttribute.
        /// </summary>
        [DispId(0x17)]
        void AddSignedAttribute([In, MarshalAs(UnmanagedType.BStr)] string attrType, [In] object attrValue, [In, Optional, DefaultParameterValue(-1)] int index);
        [DispId(0x18)]
        void AddUnsignedAttribute([In, MarshalAs(UnmanagedType.BStr)] string attrType, [In] object attrValue, [Optional, DefaultParameterValue(-1), In] int index);
        [DispId(0x19)]
        object Encode([Optional, DefaultParameterValue(1), In] int flag);
        [DispId(0x1a)]
        int GetSignedAttributeCount([Optional, DefaultParameterValue(-1), In] int index);
        /// <summary>
        /// Attribute reads take the attribute position first and the signer index second, so
        /// swapping the two ints addresses a different entry.
        /// </summary>
        [DispId(0x1b)]
        object GetSignedAttributeValue([In] int attrIndex, [Optional, DefaultParameterValue(-1), In] int index);
        [DispId(0x1c)]
        string GetSignedAttributeType([In] int attrIndex, [Optional, DefaultParameterValue(-1), In] int index);
        [DispId(0x1d)]
        int GetUnsignedAttributeCount([Optional, DefaultParameterValue(-1), In] int index);
        [DispId(30)]
        object GetUnsignedAttributeValue([In] int attrIndex, [Optional, DefaultParameterValue(-1), In] int index);
        [DispId(0x1f)]
        string GetUnsignedAttributeType([In] int attrIndex, [Optional, DefaultParameterValue(-1), In] int index);
        [DispId(0x20)]
        int GetIntegerAttribute([In] int id, [Optional, DefaultParameterValue(-1), In] int index);
        [DispId(0x21)][return: MarshalAs(UnmanagedType.BStr)]
        string GetStringAttribute([In] int id, [Optional, In, DefaultParameterValue(-1)] int index);
        /// <summary>
        /// flag is 0x80 when omitted.
        /// </summary>
        [DispId(0x22)]
        void SetEncCert([In, MarshalAs(UnmanagedType.Interface)] Certificate cert, [Optional, DefaultParameterValue(-1), In] int index, [Optional, DefaultParameterValue(0x80), In] int flag);
        [DispId(0x23)][return: MarshalAs(UnmanagedType.Interface)]
        Certificate GetEncCert([In, Optional, DefaultParameterValue(-1)] int index);
        /// <summary>
        /// Unlike the getters, index has no default here and must be given; forVerify is false when
        /// omitted.
        /// </summary>
        [DispId(0x24)]
        void SetIntegerAttribute([In] int id, [In] int index, [In] int value, [In, Optional, DefaultParameterValue(false), MarshalAs(UnmanagedType.VariantBool)] bool forVerify);
        [DispId(0x25)]
        void SetStringAttribute([In] int id, [In] int index, [In, MarshalAs(UnmanagedType.BStr)] string value, [In, Optional, DefaultParameterValue(false), MarshalAs(UnmanagedType.VariantBool)] bool forVerify);
        [DispId(0x26)]
        bool IsSign([In] object data);
        [DispId(0x27)]
        bool IsDetachedSign([In] object data);
        [DispId(40)]
        void SetVerifyLevel([In] int level);
        [DispId(0x29)]
        void AddRootCert([In, MarshalAs(UnmanagedType.Interface)] Certificate cert);
        [DispId(0x2a)]
        void AddCRL([In] object crl);
        [DispId(0x2b)]
        void SetUseSystemCertStoreForVerify([In] bool value);
    }
}
