/*
 * Defines the contract every certificate-authority provider implements. It covers setup and
 * teardown, loading signing and encryption certificates and reading their fields, signing and
 * verifying data and files locally or on a server, and symmetric and certificate-based encryption.
 * It also covers building bid-section package files, reading machine identifiers and supplying
 * web-client text. Only progress reporting and a layout flag carry code here; all other members
 * are abstract, so their behaviour comes from the subclass. Progress flows from any provider
 * through the static UpdateProgressBar to the handler held in importProcess.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;

namespace NorvoBex
{
    /// <summary>
    /// ca抽象类
    /// </summary>
    public abstract class CABase
    {
        /// <summary>
        /// Callback shape for progress reports: a step label and a decimal percentage, which
        /// UpdateProgressBar passes on unchanged.
        /// </summary>
        public delegate void ProcessHandle(string stepName, decimal percent);
        private bool sm_UseCustomLayOut;
        /// <summary>
        /// Static, so all provider instances share one handler. Assigning it replaces any earlier
        /// handler, and leaving it null turns progress reports into no-ops.
        /// </summary>
        public static ProcessHandle importProcess;
        
        /// <summary>
        /// Per-instance flag with no logic of its own here; subclasses or callers decide what it
        /// affects.
        /// </summary>
        public bool UseCustomLayOut
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return sm_UseCustomLayOut;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                sm_UseCustomLayOut = value;
            }
        }

        /// <summary>
        /// Protected, so only subclasses construct it, and each new provider starts with
        /// UseCustomLayOut set to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected CABase()
        {
            sm_UseCustomLayOut = true;
        }

        /// <summary>
        /// Lets a long-running provider operation report progress without knowing who, if anyone,
        /// is listening.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateProgressBar(string stepName, decimal percent)
        {
            // Without this null test, a report made with no registered handler would throw
            // NullReferenceException.
            if (importProcess != null)
                importProcess(stepName, percent);
        }
        /// <summary>
        /// ca得初始化方法，程序第一次打开时调用
        /// </summary>
       public abstract int CAInit(int CAType);
        /// <summary>
        /// 关闭签章程序，在程序退出时调用
        /// </summary>
       public abstract void CAClose();
        /// <summary>
        /// 初始化证书读取，在签名，加密，读取证书信息之前调用
        /// </summary> 
       public abstract int CertInit(int CertType, String szSignCert, String szEncCert);
        /// <summary>
        /// 获取证书的有效期，返回中间不带空格和横杠的日期，如：20080101102425
        /// </summary>
       public abstract string GetCertValidDate();
        /// <summary>
        /// 获取证书DN信息
        /// </summary>
       public abstract string GetCertDN(String WhichDN);
        /// <summary>
        /// 获取证书中的身份证号或组织机构代码
        /// </summary>
       public abstract string GetCertUnitName();
        /// <summary>
        /// 获取证书的序列号
        /// </summary>
       public abstract string GetCertSN();
       /// <summary>
       /// 获取证书完整性序列号
       /// </summary>
       public abstract string GetCertConext();
        /// <summary>
        /// 用个人的证书加密，数据为16进制字节构成的字符串,返回与加密机构的证书
        /// </summary>
       public abstract string EncryptStrEx(String DanWeiFlag, String str, StringBuilder strOut);
        /// <summary>
        /// 最普通的证书格式，base64为Untf8编码格式
        /// </summary>
       public abstract string GetCertEncrypt();
        /// <summary>
        /// 对数据使用当前的证书签名，返回P7签名脱离包，base64编码
        /// </summary>
        public abstract string SignData(String strData, Int16 nDigest);
        /// <summary>
        /// Server-side counterpart of SignData, taking the same data string and Int16 digest
        /// selector.
        /// </summary>
        public abstract string SignDataOnServer(String strData, Int16 nDigest);
       /// <summary>
       /// Takes the same three strings as DataVerifyOnServer: original data, certificate and
       /// signature.
       /// </summary>
       public abstract string DataVerifyOnServer2(String OrgDate, String Cer, String Ds);
       /// <summary>
       /// 获取服务器的证书
       /// </summary>
       public abstract string GetServerCer();
        //用当前的证书签名，返回随即数
       public abstract string GetRandomData(int length);
        /// <summary>
        /// 本地验证签名，使用根证书验证签名包的真正性
        /// </summary>
       public abstract string DataVerify(String strOrgData, String strCer, String StrDs, Int16 nDigest, String strAddress, Int16 intPort, Int16 intSerVerify);
       /// <summary>
       /// Unlike DataVerify, takes no address, port or server-verify switch, so the implementation
       /// must supply any server location itself.
       /// </summary>
       public abstract string DataVerifyOnServer(String OrgDate, String Cer, String Ds);
        /// <summary>
        /// File counterpart of SignData, working from a file name rather than an in-memory string.
        /// </summary>
        public abstract string SignFile(String strFileName, Int16 nDigest);
        /// <summary>
        /// 验证数据包
        /// </summary>
       public abstract string FileVerify(String strFileName, String strCer, String StrDs, Int16 nDigest, String strAddress, Int16 intPort, Int16 intSerVerify);
       public abstract string GetSeparatorC();
       public abstract string GetSeparator();
       /// <summary>
       /// 生成多附件标段文件
       /// </summary>
       public abstract string CreateLastTBFileExt(string strOrgFilePaths, int OrgFileCount, string strTBFilePath, string strZBDLCertPath, string strTRBCertsPath, string strZBBCertPath, int ZBBCertsCount
           , int intCryptType, int nDigest, string TBFileGuid, string FileGLGuid, string strBiaoDuanNo, string strBiaoDuanName, string strVersion, string strSoftVersion);
        /// <summary>
        /// 标段文件
        /// </summary>
        public abstract string CreateLastTBFile(string strOrgFilePath, string strTBFilePath, string strCertPath, int intCryptType, Int16 nDigest, string TBFileGuid, string FileGLGuid, string strBiaoDuanNo, string strBiaoDuanName, string strVersion, string strSoftVersion, string strSoftVersionHash);

        /// <summary>
        /// Overload that differs from the one above only by an int second parameter placed after
        /// the source path.
        /// </summary>
        public abstract string CreateLastTBFile(string strOrgFilePath, int OrgFileCountstring, string strTBFilePath, string strCertPath, int intCryptType, Int16 nDigest, string TBFileGuid, string FileGLGuid, string strBiaoDuanNo, string strBiaoDuanName, string strVersion, string strSoftVersion, string strSoftVersionHash);

        /// <summary>
        /// Takes the same twelve inputs as the first CreateLastTBFile overload plus a trailing
        /// strPMName string.
        /// </summary>
        public abstract string CreateLastTBFileMore(string strOrgFilePath, string strTBFilePath, string strCertPath, int intCryptType, Int16 nDigest, string TBFileGuid, string FileGLGuid, string strBiaoDuanNo, string strBiaoDuanName, string strVersion, string strSoftVersion, string strSoftVersionHash, string strPMName);

        public abstract string EncryptFile(string strFileName, string strCertPath, Boolean bolCreateXml);
        public abstract Boolean DecryptFile(String strEncName, String strSourceFile, String strSK, String strVerify);
        /// <summary>
        /// Overload adding an Int32 flag, iTechOrEconFlag; the four-argument form leaves that
        /// choice to the implementation.
        /// </summary>
        public abstract Boolean DecryptFile(String strEncName, String strSourceFile, String strSK, String strVerify, Int32 iTechOrEconFlag);
        /// <summary>
        /// Multi-source variant in which SrcFileCount accompanies the plural-named strEncFiles and
        /// strSKs strings.
        /// </summary>
        public abstract Boolean DecryptFileEx(string strEncFiles, string strSourceFile, string strSKs, Int32 SrcFileCount, string strVerify);
        /// <summary>
        /// Pairs with GetDecryptSK below; this one takes a certificate path, while the decrypting
        /// one takes only the data.
        /// </summary>
        public abstract string GetEncryptSK(string strData, string strCertPath);
        public abstract string GetDecryptSK(string strData);
        public abstract string MakeMD5(string strSK);
        public abstract string ReadSerialNo(string KeyType);
        public abstract string ReadInfo(string KeyType);
        public abstract string GetMACAddr();
        public abstract string GetHardDiskID();
        public abstract string GetCPUID();
        public abstract string GetCurrentMachineKey();
        /// <summary>
        /// This method, together with EncryptDataWithSK and DecryptData, takes the key as a string
        /// argument rather than a certificate path.
        /// </summary>
        public abstract string EncryptFileWithSK(string strFileName, string strSK);
        //文件对称加密
        public abstract string Encrypt(string Mac, double dZj);
        /// <summary>
        /// Overload of EncryptStrEx told apart by its three string parameters and its int return,
        /// where the other overload returns a string.
        /// </summary>
        public abstract int EncryptStrEx(string Mac, string Pwd, string RetMac);
        //ca 加密，解密
        public abstract string EncryptStr(string Mac, string Pwd);
        /// <summary>
        /// Returns a string and also takes a StringBuilder, in the same way as the string-returning
        /// EncryptStrEx overload.
        /// </summary>
        public abstract string DecryptEx(string MacCry, StringBuilder strOut);
        public abstract string Decrypt(string MacCry);
        public abstract string EncryptDataWithSK(string strData, string strSK);
        public abstract string DecryptData(string strData, string strSK);
        public abstract string HashFile(string strFileName);
        public abstract int Re_registCert(int keyType, string deviceName);
        public abstract void ReleaseMemory();
        public abstract bool IsPersionalKey();
        //网页端
        public abstract StringBuilder EpClientJS();
        public abstract StringBuilder EpClientObj();
        public abstract StringBuilder EpClientJS4JS();
        public abstract string EpClientAxdName();
        public abstract String ZhengShuType();
        public abstract String[] GetProgID();
    }
}
