/*
 * Declares a managed view of an existing COM dual interface so .NET code can drive the native
 * signing component through a runtime callable wrapper. No member has a managed body; each call is
 * forwarded to the COM object, either early bound through its vtable or late bound through
 * IDispatch with the listed DispIds. Strings cross as BSTRs, bool values as VARIANT_BOOL, and the
 * optional object as a VARIANT. Because no member sets PreserveSig, every declared return value is
 * the method's retval, and a failing HRESULT comes back as a COMException instead of a return
 * code.
 */
namespace DigitalSignatureAddinLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid tells the runtime to QueryInterface the wrapped object for this IID
    /// when the object is cast to the interface, so a changed Guid makes that cast throw
    /// InvalidCastException. TypeLibType only records type-library flags: dual, non-extensible and
    /// dispatchable. Call binding comes from InterfaceTypeAttribute, which is absent, so a
    /// ComImport interface defaults to dual. Early-bound calls then use vtable slots taken from
    /// declaration order, starting after the seven IUnknown and IDispatch methods. Members must not
    /// be reordered, inserted or removed.
    /// </summary>
    [ComImport, Guid("53345DE0-57A9-4EC0-A1F7-E90F5969A136"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISPDigitalSignature
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the method has no IL; the runtime builds
        /// the COM call stub. CreateSignature is declared first, so it takes vtable slot 7 (slots 0
        /// to 6 belong to IUnknown and IDispatch). UnmanagedType.Struct turns the object into a
        /// VARIANT. Optional only marks the parameter as optional in the interface metadata.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        int CreateSignature([In, Optional, MarshalAs(UnmanagedType.Struct)] object SigReserve);
        /// <summary>
        /// DispId 0x0f is 15, the number a late-bound caller passes to IDispatch::Invoke. The bool
        /// parameter marshals as a two-byte VARIANT_BOOL, so true is sent as -1 and false as 0. The
        /// int result is the retval, read only when the HRESULT reports success.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x0f)]
        int VerifySignature([In] int Index, [In] bool bShowProgress);
        /// <summary>
        /// For each BStr parameter the marshaler allocates a BSTR copy of the managed string for
        /// the duration of the call and frees it afterwards. A null string is passed as a null
        /// BSTR. A returned VARIANT_BOOL of 0 becomes false, and VARIANT_TRUE becomes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        bool ImportFieldValue([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string FieldValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        bool AddAttachments([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string FileDescription);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        bool DelAttachments([In, MarshalAs(UnmanagedType.BStr)] string AttachmentName);
        /// <summary>
        /// DispId 0x17 is 23. DispIds need not be consecutive; each one only has to equal the value
        /// the COM object publishes for that member, or late-bound calls reach the wrong method or
        /// fail.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        int CreateSignatureByFile([In, MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        int CreateBarcodeSignature([In] int lType, [In, MarshalAs(UnmanagedType.BStr)] string strBarCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        int CreateRaycodeSignature();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        int CreateStraddleSignature();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        bool IsCertTimeOut();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        int AddSignatureByDlg([In] int nType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        int InvalidSignatureCount();
        /// <summary>
        /// A BSTR return is allocated by the callee; the marshaler copies it into a managed string
        /// and then frees the native buffer. Callers therefore only ever hold the managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignatureItem([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)]
        bool SignatureInfo([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFileBase64([In, MarshalAs(UnmanagedType.BStr)] string strBaseTable);
        /// <summary>
        /// One of the few members returning double: the retval is an eight-byte floating value, and
        /// both arguments are plain 32-bit ints passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        double GetPageSize([In] int PageNo, [In] int Index);
        /// <summary>
        /// DispId(40) is written in decimal but equals 0x28, which fits between 0x27 above and 0x2a
        /// below. The mixed notation changes nothing at run time; only the numeric value matters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorString([In] int Code);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveSignDataToLocal();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)]
        int LoadLocalSignData([In, MarshalAs(UnmanagedType.BStr)] string strSignData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x31)]
        int SignatureCount();
        /// <summary>
        /// Decimal 50 is 0x32, between 0x31 and 0x33. It has no parameters, so only the HRESULT and
        /// the int retval cross the boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        int WebClose();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        int WebOpenLocalFile([In, MarshalAs(UnmanagedType.BStr)] string sFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x34)]
        int WebSaveLocalFile([In, MarshalAs(UnmanagedType.BStr)] string sFileName);
        /// <summary>
        /// The enable flag is declared as int rather than bool, so it crosses as a four-byte
        /// integer with no VARIANT_BOOL conversion. Changing it to bool would alter the parameter's
        /// size and type and break the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x35)]
        int EnableTools([In, MarshalAs(UnmanagedType.BStr)] string sTools, [In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x37)]
        int ShowSignDlg([In] int nType);
        /// <summary>
        /// The seven arguments are marshaled positionally: four ints and three BSTRs in this exact
        /// order. Swapping two of them in the declaration would still compile for same-typed pairs
        /// but send values to the wrong native parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)]
        int SeriesSignature([In] int StartPageNo, [In] int EndPageNo, [In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Pass, [In] int Mode, [In, MarshalAs(UnmanagedType.BStr)] string Pos, [In, MarshalAs(UnmanagedType.BStr)] string Area);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3a)]
        int GotoFirstPage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3b)]
        int GotoPreviousPage();
        /// <summary>
        /// Decimal 60 is 0x3c, continuing the run 0x3a, 0x3b, 0x3d of the surrounding
        /// page-navigation members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(60)]
        int GotoNextPage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3d)]
        int GotoLastPage();
        /// <summary>
        /// This string parameter has no [In], but strings are in-only by default in interop, so it
        /// marshals exactly like the [In] BSTR parameters elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4f)]
        bool WebOpenUrlFile([MarshalAs(UnmanagedType.BStr)] string strUrl);
        /// <summary>
        /// Decimal 80 is 0x50, following 0x4f. Both string arguments are copied to temporary BSTRs,
        /// and the result comes back as VARIANT_BOOL converted to bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(80)]
        bool WebDownLoadFile([In, MarshalAs(UnmanagedType.BStr)] string strUrl, [In, MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x51)]
        bool WebSaveLocal();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x52)]
        bool WebOpenLocal();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x53)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebSaveLocalDialog();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x54)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebOpenLocalDialog();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x55)]
        int GotoBookMark([MarshalAs(UnmanagedType.BStr)] string strName);
        /// <summary>
        /// A void member has no retval; the runtime checks only the HRESULT and throws a
        /// COMException when it signals failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x56)]
        void FullSize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x57)]
        void SmallSize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x58)]
        void FindFirst();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x59)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SearchText([In, MarshalAs(UnmanagedType.BStr)] string strText);
        /// <summary>
        /// Decimal 90 is 0x5a, followed by 0x5b. The string comes back as a callee-allocated BSTR
        /// that the marshaler frees after copying.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(90)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetIP();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetMac();
        /// <summary>
        /// The int parameters lack [In], but value types passed by value are in-only by default, so
        /// marshaling is the same as for [In] ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5c)]
        bool WebSetScrollBarPos(int xPos, int yPos);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetFilePath();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5e)]
        bool SetSelectState(int lState);
        /// <summary>
        /// Here a bool argument sits between ints and a BSTR: blCase crosses as a VARIANT_BOOL, and
        /// the positions of the two ints decide which native parameter each one fills.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextPosition(int lPageNo, [MarshalAs(UnmanagedType.BStr)] string strText, bool blCase, int lType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60)]
        int FileSize();
        /// <summary>
        /// Both arguments are BSTRs and nothing is returned, so a caller learns about failure only
        /// through an exception raised from the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x61)]
        void AppendMenu([MarshalAs(UnmanagedType.BStr)] string strIndex, [MarshalAs(UnmanagedType.BStr)] string strCaption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x62)]
        void AppendTools([MarshalAs(UnmanagedType.BStr)] string strIndex, [MarshalAs(UnmanagedType.BStr)] string Caption, int lIcon);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x63)]
        void EnableUserMenus([MarshalAs(UnmanagedType.BStr)] string strIndex, bool blEnabled);
        /// <summary>
        /// DispId(100) equals 0x64, directly after 0x63 on EnableUserMenus, which has the same
        /// string-and-bool signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)]
        void EnableUserTools([MarshalAs(UnmanagedType.BStr)] string strIndex, bool blEnabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextPostilInfo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x77)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextPositionAll([MarshalAs(UnmanagedType.BStr)] string strText, [MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x79)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignatureNames();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7a)]
        int GetKeyCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7b)]
        int SetPublicParam([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Value, [In, MarshalAs(UnmanagedType.BStr)] string HeaderValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7d)]
        bool SendNetSaveLog();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7e)]
        bool SetFieldByName([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Decimal 130 is 0x82. The three strings are marshaled in order as separate BSTRs, with
        /// the same shape as SetPublicParam at 0x7b.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(130)]
        int SetSignatureParam([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Value, [In, MarshalAs(UnmanagedType.BStr)] string HeaderValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x83)]
        bool HasHardKey();
        /// <summary>
        /// Mixes an int with two BSTRs; the int result is the retval and is valid only if no
        /// exception was thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x85)]
        int FastSignature([In] int SignIndex, [In, MarshalAs(UnmanagedType.BStr)] string SignPass, [In, MarshalAs(UnmanagedType.BStr)] string Area);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x86)]
        int DeleteSignature([In, MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x88)]
        bool VerifyPin([In, MarshalAs(UnmanagedType.BStr)] string CardPin);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetKeySN();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8b)]
        int AddTextPosLoop([In] bool isLoop);
        /// <summary>
        /// bProtected is a true bool, so it crosses as a VARIANT_BOOL. This differs from the
        /// int-typed flags used by EnableTools and ShedCryptoDocument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8d)]
        int FastSignatureByImage([In, MarshalAs(UnmanagedType.BStr)] string imageFile, [In, MarshalAs(UnmanagedType.BStr)] string SignPass, [In] bool bProtected);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveBatchSignDataToLocal();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x90)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFieldByName([In, MarshalAs(UnmanagedType.BStr)] string strName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x91)]
        bool ClearFieldByName();
        /// <summary>
        /// IsSaveAs is declared int, so callers pass an integer, not a bool, and no VARIANT_BOOL
        /// conversion takes place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x92)]
        int ShedCryptoDocument([In] int IsSaveAs);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x93)]
        int GotoSignature([In] int nSignatureIndex, [In] int isFirst);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x94)]
        int SetSignImageByStr([In, MarshalAs(UnmanagedType.BStr)] string strImgBase64, [In] int nWidth, [In] int nHeight);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x95)]
        int PDFSign();
        /// <summary>
        /// Decimal 150 is 0x96, between 0x95 and 0x97 of the neighbouring members. It takes no
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(150)]
        int PDFPagingSign();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x97)]
        int PDFMultiPageSign([In, MarshalAs(UnmanagedType.BStr)] string strPages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x98)]
        bool IsPosFinished();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x99)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHash();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9a)]
        int PDFMergeSign([In, MarshalAs(UnmanagedType.BStr)] string strSigData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9b)]
        int PDFVerify();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9c)]
        bool SetPDFViewOnly();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDataToSigned();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9f)]
        int DelSignature([In, MarshalAs(UnmanagedType.BStr)] string strSigData);
        /// <summary>
        /// Six parameters in fixed order: three ints followed by three BSTRs. The int result is the
        /// retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa9)]
        int AddImageText([In] int X, [In] int Y, [In] int FontSize, [In, MarshalAs(UnmanagedType.BStr)] string strFontColor, [In, MarshalAs(UnmanagedType.BStr)] string strFontName, [In, MarshalAs(UnmanagedType.BStr)] string strText);
        /// <summary>
        /// Decimal 170 is 0xaa, directly after 0xa9 on AddImageText above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(170)]
        bool ClearImageText();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xab)]
        int SetAreaCode([In, MarshalAs(UnmanagedType.BStr)] string strCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xad)]
        int IsPagesSigned([In, MarshalAs(UnmanagedType.BStr)] string Pages, [In] int SignType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xae)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBookMarks();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xaf)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateToken();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xb0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRandomId();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xb1)]
        int SetSignatureValue([In, MarshalAs(UnmanagedType.BStr)] string strSig, [In, MarshalAs(UnmanagedType.BStr)] string strCert);
        /// <summary>
        /// None of these parameters carries [In], but the string and int defaults are already
        /// in-only. The five values are marshaled positionally as BSTR, int, BSTR, BSTR, BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xb2)]
        int AddSignature([MarshalAs(UnmanagedType.BStr)] string strPages, int nPosType, [MarshalAs(UnmanagedType.BStr)] string strPos, [MarshalAs(UnmanagedType.BStr)] string strSealData, [MarshalAs(UnmanagedType.BStr)] string strSigData);
        /// <summary>
        /// Declared last, so it holds the highest vtable slot. A new member added to this
        /// declaration must go after it, and must also exist at that slot in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xb3)]
        int SetSealCursorExt([In, MarshalAs(UnmanagedType.BStr)] string strSeal);
    }
}
