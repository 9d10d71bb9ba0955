/*
 * Declares the late-bound dispatch interface through which managed code calls a registered COM
 * control. Every member is reached through IDispatch by its DispId, so the numbers, parameter
 * order and parameter types here must match the control's own type library, and the C# names are
 * only labels. Strings are passed in only, as BSTRs. Apart from AboutBox and three members that
 * return strings, every member hands back a bare int that this code never interprets.
 * phEncAndDecAtvClass implements the same members with the same DispIds, and phEncAndDecAtv ties
 * the two together so callers can write new phEncAndDecAtv().
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace phEncAndDecAtvLib
{
    /// <summary>
    /// The Guid is the interface identifier the control is queried for. FDual records it as dual in
    /// the type library, but InterfaceIsIDispatch makes the runtime call only Invoke, so the order
    /// of these members does not matter while their DispIds do. DefaultMember names the member that
    /// late-bound callers reach when they invoke the object without naming a member.
    /// </summary>
    [ComImport()]
    [Guid("01B34F23-FCE5-4253-97F8-0BC435210828")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [DefaultMember("SOF_EncryptFileForBussSystem")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DphEncAndDecAtv
    {
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX number that ActiveX containers use. FHidden only
        /// keeps the member out of object browsers, and it can still be called.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-552)]
        void AboutBox();

        /// <summary>
        /// Twelve arguments are dispatched by position: ten BStr strings and two ints, with
        /// allNumLen fifth and i_port last. Swapping two string parameters still compiles but sends
        /// the values to the wrong slots in Invoke.
        /// </summary>
        [DispId(6)]
        int SOF_EncryptFileForBussSystem(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_tenderNum,
            [In, MarshalAs(UnmanagedType.BStr)] string i_optSn,
            int allNumLen,
            [In, MarshalAs(UnmanagedType.BStr)] string i_secEncSn,
            [In, MarshalAs(UnmanagedType.BStr)] string i_optName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_entName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_unisCid,
            [In, MarshalAs(UnmanagedType.BStr)] string i_fileURL,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Shares the leading i_systemCode and i_authCode and the trailing i_fileURL, i_ip and
        /// i_port with DispId 6, and drops everything in between. The only value it returns to
        /// managed code is the int.
        /// </summary>
        [DispId(7)]
        int SOF_DecryptFileForBussSystem(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_fileURL,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Takes four strings and no int. Unlike most members it has no i_ip and i_port pair, so
        /// the call carries only what these four arguments hold.
        /// </summary>
        [DispId(20)]
        int SOF_DecryptDataEmergency(
            [In, MarshalAs(UnmanagedType.BStr)] string i_InData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_emergInData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_bussid,
            [In, MarshalAs(UnmanagedType.BStr)] string i_unsicid);

        /// <summary>
        /// Has the same four-string shape as DispId 20, with a file name in place of i_InData.
        /// Because the two differ only in DispId and the meaning of the first argument, mixing them
        /// up still compiles.
        /// </summary>
        [DispId(21)]
        int SOF_DecryptFileEmergency(
            [In, MarshalAs(UnmanagedType.BStr)] string i_InFileName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_emergInData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_bussid,
            [In, MarshalAs(UnmanagedType.BStr)] string i_unsicid);

        /// <summary>
        /// This is one of three members that return a BStr instead of an int, and the marshaler
        /// converts the result into a managed string.
        /// </summary>
        [DispId(71)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_GetUserPubID();

        /// <summary>
        /// Takes one string in and gives one string out, and the container ID is passed through
        /// unchanged.
        /// </summary>
        [DispId(72)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_GetUserExChangePubkey(
            [In, MarshalAs(UnmanagedType.BStr)] string i_ContainerID);

        /// <summary>
        /// Takes seven BStr strings and then i_port. Its first five arguments recur in the same
        /// order in DispIds 85, 87, 89 and 96, so a caller can reuse one set of values across them.
        /// </summary>
        [DispId(83)]
        int SOF_EncryptData(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_tenderNum,
            [In, MarshalAs(UnmanagedType.BStr)] string i_entName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_unisCid,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Takes five arguments with the payload third. This is the same layout as DispIds 7, 86
        /// and 97.
        /// </summary>
        [DispId(84)]
        int SOF_DecryptData(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Its argument list is identical to SOF_EncryptData's except for the sixth argument. The
        /// dispatcher tells the two apart only by 85 versus 83.
        /// </summary>
        [DispId(85)]
        int SOF_EncryptFile(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_tenderNum,
            [In, MarshalAs(UnmanagedType.BStr)] string i_entName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_unisCid,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InFile,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// This is the file counterpart of DispId 84, with the same five-argument layout.
        /// </summary>
        [DispId(86)]
        int SOF_DecryptFile(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InFile,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Takes seven arguments: the shared five-string prefix, then i_ip and i_port, with no
        /// payload argument.
        /// </summary>
        [DispId(87)]
        int SOF_GetEncCert(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_tenderNum,
            [In, MarshalAs(UnmanagedType.BStr)] string i_entName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_unisCid,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// With thirteen arguments, this is the longest list. Inserting i_encCert third shifts
        /// every remaining argument of the DispId 6 layout one slot later, so code adapted from
        /// that call must move each value as well.
        /// </summary>
        [DispId(88)]
        int SOF_EncryptByCert(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_encCert,
            [In, MarshalAs(UnmanagedType.BStr)] string i_tenderNum,
            [In, MarshalAs(UnmanagedType.BStr)] string i_optSn,
            int allNumLen,
            [In, MarshalAs(UnmanagedType.BStr)] string i_secEncSn,
            [In, MarshalAs(UnmanagedType.BStr)] string i_optName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_entName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_unisCid,
            [In, MarshalAs(UnmanagedType.BStr)] string i_fileName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Takes ten arguments, with two ints, i_qrtype and i_retype, in sixth and seventh place.
        /// Their accepted values are defined by the control and are not checked here.
        /// </summary>
        [DispId(89)]
        int SOF_GetQR(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_tenderNum,
            [In, MarshalAs(UnmanagedType.BStr)] string i_entName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_unisCid,
            int i_qrtype,
            int i_retype,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Takes seven arguments, with i_qrID fourth, after the shared first three strings.
        /// </summary>
        [DispId(90)]
        int SOF_GetEncKeyResult(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_tenderNum,
            [In, MarshalAs(UnmanagedType.BStr)] string i_qrID,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Uses the DispId 90 layout without i_tenderNum, so i_qrID moves up to third.
        /// </summary>
        [DispId(91)]
        int SOF_GetDecKeyResult(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_qrID,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// This is the only member whose sole argument is an int. The length goes across as a
        /// 32-bit value with no range check on this side.
        /// </summary>
        [DispId(92)]
        int SOF_GetBidKey(int i_iLen);

        /// <summary>
        /// Takes two strings, with the key first and the data second. DispId 94 uses the same
        /// order.
        /// </summary>
        [DispId(93)]
        int SOF_UnionEncryptData(
            [In, MarshalAs(UnmanagedType.BStr)] string i_InKey,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InData);

        [DispId(94)]
        int SOF_UnionDecryptData(
            [In, MarshalAs(UnmanagedType.BStr)] string i_InKey,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InData);

        /// <summary>
        /// Takes three strings and then the int i_signalgo last. The algorithm values it accepts
        /// are defined by the control.
        /// </summary>
        [DispId(95)]
        int SOF_VerifySign(
            [In, MarshalAs(UnmanagedType.BStr)] string i_cert,
            [In, MarshalAs(UnmanagedType.BStr)] string i_signData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_originalData,
            int i_signalgo);

        /// <summary>
        /// Uses the same shared prefix and eight-argument shape as DispIds 83 and 85.
        /// </summary>
        [DispId(96)]
        int SOF_EncryptSymmData(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_tenderNum,
            [In, MarshalAs(UnmanagedType.BStr)] string i_entName,
            [In, MarshalAs(UnmanagedType.BStr)] string i_unisCid,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InSymmData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Uses the five-argument decrypt layout again, with the encrypted input third.
        /// </summary>
        [DispId(97)]
        int SOF_DecryptSymmData(
            [In, MarshalAs(UnmanagedType.BStr)] string i_systemCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_authCode,
            [In, MarshalAs(UnmanagedType.BStr)] string i_InEncData,
            [In, MarshalAs(UnmanagedType.BStr)] string i_ip,
            int i_port);

        /// <summary>
        /// Takes a single string and returns the control's int unchanged.
        /// </summary>
        [DispId(98)]
        int SOF_VerifyToken([In, MarshalAs(UnmanagedType.BStr)] string i_InData);

        /// <summary>
        /// i_RandomLen is a 16-bit short, so C# callers holding an int must cast it, and lengths
        /// above 32767 cannot be passed.
        /// </summary>
        [DispId(77)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_GenRandom(short i_RandomLen);

        /// <summary>
        /// Takes no arguments. Neither the interface nor the class keeps any error state on the
        /// managed side, so the value comes entirely from the COM instance it is called on.
        /// </summary>
        [DispId(78)]
        int SOF_GetLastError();

        /// <summary>
        /// Takes a string but returns an int rather than the encoded text, as does its decode
        /// partner below.
        /// </summary>
        [DispId(79)]
        int SOF_Base64Encode([In, MarshalAs(UnmanagedType.BStr)] string inData);

        /// <summary>
        /// Mirrors SOF_Base64Encode under DispId 80. DispIds 77 to 80 come after 98 in this list,
        /// which dispatch does not care about.
        /// </summary>
        [DispId(80)]
        int SOF_Base64Decode([In, MarshalAs(UnmanagedType.BStr)] string inData);
    }
}
