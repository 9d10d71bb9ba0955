/*
 * Declares a second late-bound dispatch interface to an externally implemented COM object. DispIds
 * 41 to 53 repeat the window control and screen grab calls of IQPdfView, and DispIds 54 to 75 add
 * calls named for PIN checks, certificate retrieval and selection, key and random key generation,
 * file and data encryption and decryption, signing, signature checks and error text. Strings cross
 * as BSTRs in both directions, and results come back as int, bool, string or an untyped array. All
 * calls are dispatched through IDispatch::Invoke by DispId, so the ids must line up with the
 * component while method order does not.
 */
#pragma warning disable 1591

namespace QPdfViewLib
{
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// The Guid differs from IQPdfView, so a cast to this interface succeeds only on an object that
    /// answers a query for this id, even where DispIds overlap.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("DEC0BC99-D013-4159-B911-9B11DD5B5DD1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IUkeyAdapter
    {
        [DispId(41)]
        void setEnabled([In] bool p0);
        
        [DispId(42)]
        void setDisabled([In] bool p0);
        
        [DispId(43)]
        void setWindowModified([In] bool p0);
        
        [DispId(44)]
        void setWindowTitle([In] [MarshalAs(UnmanagedType.BStr)] string p0);
        
        [DispId(45)]
        void setStyleSheet([In] [MarshalAs(UnmanagedType.BStr)] string p_styleSheet);

        [DispId(46)]
        void setFocus();

        [DispId(47)]
        void setVisible([In] bool p_visible);

        [DispId(48)]
        void show();

        [DispId(49)]
        void hide();

        [DispId(50)]
        bool close();

        [DispId(51)]
        void raise();

        [DispId(52)]
        void lower();

        [DispId(53)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp grab([In, Optional, MarshalAs(UnmanagedType.Struct)] object p_rectangle);

        [DispId(54)]
        int VerifyPin([In] [MarshalAs(UnmanagedType.BStr)] string p_pin);

        [DispId(55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCertificate();
        
        [DispId(56)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getEncCertificate();
        
        /// <summary>
        /// The certificate goes back in as a string together with an integer item number; no range
        /// for that number is declared by this signature.
        /// </summary>
        [DispId(57)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCertDetail([In] [MarshalAs(UnmanagedType.BStr)] string p_strCert,[In] int p_itemNo);
        
        [DispId(58)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string genRandomKey();

        /// <summary>
        /// encryptFile and decryptFile take input path, output path and key string, and report
        /// their outcome only as a bool.
        /// </summary>
        [DispId(59)]
        bool encryptFile([In] [MarshalAs(UnmanagedType.BStr)] string p_inFile,[In] [MarshalAs(UnmanagedType.BStr)] string p_outFile,[In] [MarshalAs(UnmanagedType.BStr)] string p_strRandomKey);
        
        [DispId(60)]
        bool decryptFile([In] [MarshalAs(UnmanagedType.BStr)] string p_inFile,[In] [MarshalAs(UnmanagedType.BStr)] string p_outFile,[In] [MarshalAs(UnmanagedType.BStr)] string p_strRandomKey);
        
        [DispId(61)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string encryptPubKey([In] [MarshalAs(UnmanagedType.BStr)] string p_strData,[In] [MarshalAs(UnmanagedType.BStr)] string p_strCert);

        [DispId(62)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string decryptPriKey([In] [MarshalAs(UnmanagedType.BStr)] string p_strData);
        
        [DispId(63)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getSignPicture();
        
        [DispId(64)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion();
        
        /// <summary>
        /// None of the five arguments is marked Optional, so a caller must pass a value for every
        /// filter, and they are matched by position under DispId 65.
        /// </summary>
        [DispId(65)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SelectCert([In] [MarshalAs(UnmanagedType.BStr)] string p_bstrSubjectDNFilter,[In] [MarshalAs(UnmanagedType.BStr)] string p_bstrIssuerDNFilter, [In] [MarshalAs(UnmanagedType.BStr)] string p_bstrSerialNumFilter,[In] [MarshalAs(UnmanagedType.BStr)] string p_bstrCSPName,[In] int p_lCertType);
        
        [DispId(66)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertInfo([In] [MarshalAs(UnmanagedType.BStr)] string p_certBase64,[In] [MarshalAs(UnmanagedType.BStr)] string p_bstrInfoType);
        
        [DispId(67)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignData([In] [MarshalAs(UnmanagedType.BStr)] string p_bstrSourceData);

        [DispId(68)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string VerifySignData([In] [MarshalAs(UnmanagedType.BStr)] string p_bstrSignature);
        
        [DispId(69)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptData([In] [MarshalAs(UnmanagedType.BStr)] string p_bstrData,[In] [MarshalAs(UnmanagedType.BStr)] string p_bstrBase64Cert);
        
        [DispId(70)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptData([In] [MarshalAs(UnmanagedType.BStr)] string p_bstrEnvelope);
        
        /// <summary>
        /// The key is an untyped System.Array, the same type GenKey returns, so the element type
        /// and length are set by the component at run time rather than by this declaration.
        /// </summary>
        [DispId(71)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SymmetricEncryptData([In] [MarshalAs(UnmanagedType.BStr)] string p_bstrData,[In] Array p_bstrKey);
        
        [DispId(72)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SymmetricDecryptData([In] [MarshalAs(UnmanagedType.BStr)] string p_pbstrEncrypedDataBase64, [In] Array p_bstrKey);

        [DispId(73)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastErrorDesc();
        
        /// <summary>
        /// The returned array has no declared element type, so a caller has to inspect it before
        /// passing it on as a key.
        /// </summary>
        [DispId(74)]
        Array GenKey();
        
        /// <summary>
        /// The integer picks what to extract from the signature string; this signature declares no
        /// set of accepted values.
        /// </summary>
        [DispId(75)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDataInfo([In] [MarshalAs(UnmanagedType.BStr)] string p_bstrSignature,[In] int p_ulDataType);
    }
}
#pragma warning restore 1591
