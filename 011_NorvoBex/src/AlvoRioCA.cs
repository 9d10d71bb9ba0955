/*
 * Routes every certificate operation through one interchangeable provider object. CAInit chooses a
 * CABase implementation, either by number through GetCAInstance or by type name, and stores it in
 * the static cABase field. Most of the other static methods then forward their arguments to that
 * shared object and return its result unchanged, so CAInit has to run first. The number given to
 * CAInit(int) is also kept in currentCAType, and the value 0 makes CAInit, EpCertInit and
 * ReleaseMemory return without calling the provider. Some methods bypass the shared provider. The
 * CAType overload of EpDataVerify makes its own instance, the ZB, DY and BD package builders each
 * construct a new CertificateSigning9.CertificateBridge18, and EpGetCertSKID and HashFile never
 * read cABase.
 */
using System;
using System.Runtime.InteropServices;
using NorvoBex;
public class AlvoRioCA
{
    /// <summary>
    /// Holds the last number passed to CAInit(int) and starts at -1. CAInit(string) never changes
    /// it. The only value tested anywhere is 0, and for that value CAInit, EpCertInit and
    /// ReleaseMemory skip the provider.
    /// </summary>
    static int currentCAType = -1;
    /// <summary>
    /// The one provider that every Ep* and Get* wrapper here forwards to. It is shared by all
    /// callers in the process. CAInit replaces it, so a later call reaches whichever provider was
    /// set last. Until CAInit runs it is null, and the wrappers would throw NullReferenceException.
    /// </summary>
    public static CABase cABase;

    /// <summary>
    /// Native export from AlvoRioCA.Dll. The library is resolved only on the first call, so a
    /// missing DLL throws DllNotFoundException at that call rather than at load time. The
    /// dedicated-bridge methods further down also build DY packages, through EpCreateDYFileMore.
    /// </summary>
    [DllImport("AlvoRioCA.Dll")]
    public static extern int EpCreateDYFile(string strOrgFilePath, string strDYFilePath, string DYGuid, string UserIdentifier, string ZBRPublicKey, string ZBREncryptPublicKey, string DYFileDigitalSignal, string DYFileDigitalSignalHash, int IsHaveCAD, string BiaoDuanNo, string BiaoDuanName, string UnitName, string Version, string SoftName);

    /// <summary>
    /// Selects and starts the shared provider by number. Like every method here it carries
    /// NoInlining, so the JIT keeps it as its own frame and never inlines it into callers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int CAInit(int CAType)
    {
        // The number is stored before the provider is created, so currentCAType already holds the
        // new value even if GetCAInstance or the provider's CAInit later throws.
        currentCAType = CAType;

        // The previous provider is replaced without CAClose being called on it. For -1 and for the
        // numbers whose branch assigns nothing, cABase becomes null here.
        cABase = GetCAInstance(CAType);

        // For 0, GetCAInstance falls through to its default branch, so cABase holds a
        // CertificateBridge16.AlvorioCaBridge whose CAInit is never run, and 1 is returned
        // directly.
        if (CAType == 0)
            return 1;

        // Returns whatever the provider's CAInit returns, with the same number passed on so the
        // provider can tell apart numbers that share a class. A null provider throws
        // NullReferenceException here.
        return cABase.CAInit(CAType);
    }

    /// <summary>
    /// Selects the shared provider by runtime type name instead of by number, which reaches CABase
    /// types that have no branch in GetCAInstance.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int CAInit(string ImpName)
    {
        // With throwOnError set to true, an unknown name throws TypeLoadException rather than
        // returning null. A type outside the calling assembly and mscorlib needs an
        // assembly-qualified name to be found.
        System.Type t = Type.GetType(ImpName, true);
        // Activator.CreateInstance needs a public parameterless constructor. If the type does not
        // derive from CABase, the as cast yields null, cABase is overwritten with null, and the
        // next call throws.
        cABase = Activator.CreateInstance(t) as CABase;

        // The provider receives -1 as its type number. currentCAType keeps whatever value it had,
        // so the 0 shortcuts in EpCertInit and ReleaseMemory follow the last CAInit(int) call, or
        // the initial -1.
        return cABase.CAInit(-1);
    }


    /// <summary>
    /// Maps a type number to a new, uninitialised provider through one if/else chain. Nothing is
    /// cached, so each call builds a fresh object, and EpDataVerify(int, ...) relies on that to
    /// stay separate from cABase.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static CABase GetCAInstance(int CAType)
    {
        CABase cACOM = null;
        // -1 yields null explicitly. 1, 5, 30, 91 and 109 also return null, because their branches
        // assign nothing and cACOM keeps its initial null.
        if (CAType == -1)
        {
            cACOM = null;
        }
        else if (CAType == 1)
        {
            // cACOM = new CertificateAgent(); (no file holds this class: no provider, the result stays null)
        }
        else if (CAType == 2)
        {
            // This is the same class that the ZB, DY and BD package builders below construct
            // directly on each call.
            cACOM = new CertificateSigning9.CertificateBridge18();
        }
        else if (CAType == 3)
        {
            cACOM = new SecureCertificates.CertificateProvider3();
        }
        else if (CAType == 4)
        {
            cACOM = new CertificateInterop2.CertificateProvider3();
        }
        else if (CAType == 5)
        {
            // cACOM = new CaSigning.CaCertificateClient(); (no file holds this class: no provider, the result stays null)
        }
        else if (CAType == 6)
        {
            cACOM = new CaProvider.ComCaClient();
        }
        else if (CAType == 7)
        {
            cACOM = new CertificateProviders.CertificateSigningPlugin();
        }
        else if (CAType == 8)
        {
            cACOM = new CryptoBridge.CertificateGateway2();
        }
        else if (CAType == 9)
        {
            cACOM = new CertificateService.CertificateProvider3();
        }
        else if (CAType == 10)
        {
            cACOM = new CertificateService2.CertificateProvider3();
        }
        else if (CAType == 11)
        {
            cACOM = new App.CertificateSigning.CertificateSigner();
        }
        else if (CAType == 12)
        {
            cACOM = new CaSigningAdapter.CaCertificateProvider();
        }
        else if (CAType == 13)
        {
            cACOM = new CertificateInterop.CertificateProvider3();
        }
        else if (CAType == 14)
        {
            cACOM = new CertificateSigning4.CertificateSigner();
        }
        else if (CAType == 15 || CAType == 25)
        {
            // 15 and 25 get the same class. The number still reaches the provider through
            // CAInit(CAType), and that is the only way the two can behave differently.
            cACOM = new CaCertificateBridge.CaCertificateProvider();
        }
        else if (CAType == 17 || CAType == 24)
        {
            // 17 and 24 share this class in the same way, and only the number passed to CAInit
            // separates them.
            cACOM = new Signing.CaBridge.CaCertificateBridge();
        }
        else if (CAType == 18)
        {
            cACOM = new Lj7CagevflvMaEjSgnh.ComCertProvider();
        }
        else if (CAType == 19)
        {
            cACOM = new CertificateSigning6.CertificateProvider3();
        }
        else if (CAType == 20)
        {
            cACOM = new App.Certificates3.CertificateProvider3();
        }
        else if (CAType == 22)
        {
            cACOM = new CertificateInterop3.CertificateControl();
        }
        else if (CAType == 23)
        {
            cACOM = new App.Signing3.ComCertificateSigner();
        }
        else if (CAType == 26)
        {
            cACOM = new CertificateBridge8.CertificateSignerBridge();
        }
        else if (CAType == 27 || CAType == 28)
        {
            // 27 and 28 share one class, and the provider receives the actual number through
            // CAInit.
            cACOM = new App.ProviderFramework.CertificateBridge18();
        }
        else if (CAType == 29)
        {
            cACOM = new CertificateSigning8.CertificateSigner();
        }
        else if (CAType == 30)
        {
            // cACOM = new CaProvider30(); (no file holds this class: no provider, the result stays null)
        }
        else if (CAType == 32)
        {
            cACOM = new ManagedSigning.AssemblySigningControl();
        }
        else if (CAType == 33)
        {
            cACOM = new SvsBridge.ReflectionSignProvider();
        }
        else if (CAType == 35)
        {
            cACOM = new App.CertBridge.CertificateBridge18();
        }
        else if (CAType == 36)
        {
            cACOM = new CertificateBridge9.CertificateClient3();
        }
        else if (CAType == 37)
        {
            cACOM = new CertificateBridge12.CaCertificateProvider();
        }
        else if (CAType == 38)
        {
            cACOM = new ComSigning.ComSigningControl();
        }
        else if (CAType == 39)
        {
            cACOM = new CertificateBridge3.ComCertificateProvider();
        }
        else if (CAType == 40)
        {
            cACOM = new CertificateProvider2.SecurityCertificateProvider();
        }
        else if (CAType == 41)
        {
            cACOM = new SignatureProvider();
        }
        else if (CAType == 42)
        {
            cACOM = new CertificateClient2.CertificateProvider3();
        }
        else if (CAType == 43)
        {
            cACOM = new App.ClientComponents.ClientComponent();
        }
        else if (CAType == 44)
        {
            cACOM = new CertificateBridge18.ComCertificateProvider();
        }
        else if (CAType == 45)
        {
            cACOM = new CertificateInterop4.CertificateProvider3();
        }
        else if (CAType == 46)
        {
            cACOM = new App.LegacyCertificateSigning.LegacyCertificateSigner();
        }
        else if (CAType == 47)
        {
            cACOM = new CertificateBridge7.CertificateProvider3();
        }
        else if (CAType == 48)
        {
            cACOM = new CertClient.WeltanoCertProvider();
        }
        else if (CAType == 49)
        {
            cACOM = new CertificateSigning.CertificateProvider3();
        }
        else if (CAType == 50)
        {
            cACOM = new CertificateSigning3.CaComProvider();
        }
        else if (CAType == 51 || CAType == 52)
        {
            // 51 and 52 share one class, and the provider receives the actual number through
            // CAInit.
            cACOM = new ReflectiveSecurityPlugins.ReflectiveSecurityProvider();
        }
        else if (CAType == 53)
        {
            cACOM = new ScriptLayoutPlugins.ScriptLayoutProvider();
        }
        else if (CAType == 54)
        {
            cACOM = new CertProviderBridge.CertificateProvider3();
        }
        else if (CAType == 55)
        {
            cACOM = new CertificateAccess.CertificateSigningComponent();
        }
        else if (CAType == 56)
        {
            cACOM = new CertificateBridge11.CertificateProvider3();
        }
        else if (CAType == 57)
        {
            cACOM = new CertSignProviders.CertSignProvider();
        }
        else if (CAType == 58)
        {
            cACOM = new CertSigning.DS20SignProvider();
        }
        else if (CAType == 59)
        {
            cACOM = new CertPlugins.ServerCertPlugin();
        }
        else if (CAType == 60)
        {
            cACOM = new CertUnitPlugins.SecureKeyCertPlugin();
        }
        else if (CAType == 61)
        {
            cACOM = new CertificateBridge4.ComCertificateProvider();
        }
        else if (CAType == 62)
        {
            cACOM = new ComCertificate.ComCertificateProvider();
        }
        else if (CAType == 63)
        {
            cACOM = new SignatureProviders.ReflectionSignatureProvider();
        }
        else if (CAType == 64)
        {
            cACOM = new FallbackProviders.FallbackSignatureProvider();
        }
        else if (CAType == 65)
        {
            cACOM = new WebClientScripts.ClientScriptProvider();
        }
        else if (CAType == 66)
        {
            cACOM = new CertEnrollment.CertEnrollClient();
        }
        else if (CAType == 67)
        {
            cACOM = new CertificateProvider.ComCertificateProvider();

        }
        else if (CAType == 68)
        {
            cACOM = new CertSignatureBridge.CertComBridge();
        }
        else if (CAType == 69)
        {
            cACOM = new CertificateBridge15.CertComClient();
        }
        else if (CAType == 70)
        {
            cACOM = new Scripting.Verified.VerifiedScriptBuilder();
        }
        else if (CAType == 71)
        {
            cACOM = new App.Reporting.ComCertificateSigner();
        }
        else if (CAType == 72)
        {
            cACOM = new Scripting.Session.SessionScriptBuilder();
        }
        else if (CAType == 73)
        {
            cACOM = new Scripting.Compact.CompactScriptBuilder();
        }
        else if (CAType == 74)
        {
            cACOM = new CertificateSealing.SealingCertificateProvider();
        }
        else if (CAType == 75)
        {
            cACOM = new Certificates.Com.ComCertificateProvider();
        }
        else if (CAType == 76)
        {
            cACOM = new App.Signing.CertSignerBridge();
        }
        else if (CAType == 77)
        {
            cACOM = new App.Certificates.CertificateSigner();
        }
        else if (CAType == 78)
        {
            cACOM = new App.Signing2.CertificateSigningClient();
        }
        else if (CAType == 79)
        {
            cACOM = new CertProviderBridge2.ComCertProvider();
        }
        else if (CAType == 80)
        {
            cACOM = new AlvorioCaDctNetMain.CaCertificateClient();
        }
        else if (CAType == 81)
        {
            cACOM = new Signing.Provider.ComCertificateProvider();
        }
        else if (CAType == 82)
        {
            cACOM = new CertificateBridge6.CertificateProvider3();
        }
        else if (CAType == 83)
        {
            cACOM = new CertificateBridge2.CertificateBridgeClient();
        }
        else if (CAType == 84)
        {
            cACOM = new CertificateBridge13.ComSignProvider();
        }
        else if (CAType == 85)
        {
            cACOM = new CertificateClient.CertificateProvider3();
        }
        else if (CAType == 86)
        {
            cACOM = new CertificateGateway.CertificateClient3();
        }
        else if (CAType == 87)
        {
            cACOM = new App.Certificates2.CertificateClient3();
        }
        else if (CAType == 88)
        {
            cACOM = new CertificateService3.ComCertificateProvider();
        }
        else if (CAType == 89)
        {
            cACOM = new SignatureBridge.CaSignProvider();
        }
        else if (CAType == 90)
        {
            cACOM = new CertificateSigning5.ComCertificateSigner();
        }
        else if (CAType == 91)
        {
            // cACOM = new CertificateSigning2.CertificateProvider3(); (no file holds this class: no provider, the result stays null)
        }
        else if (CAType == 92)
        {
            cACOM = new ClientScripts3.ClientScriptWriter();
        }
        else if (CAType == 93)
        {
            cACOM = new App.Logging.LogWriter();
        }
        else if (CAType == 94)
        {
            cACOM = new CertificateBridge14.CaCertProvider();
        }
        else if (CAType == 95)
        {
            cACOM = new ClientScripts2.DrComWebCertScriptProvider();
        }
        else if (CAType == 96)
        {
            cACOM = new CertificateBridge17.CertComClient();
        }

        else if (CAType == 97)
        {
            cACOM = new App.Security.ComCertificateProvider();
        }
        else if (CAType == 98)
        {
            cACOM = new Certificates.ComCertificateBridge();
        }
        else if (CAType == 99)
        {
            cACOM = new SignClientScripts.SignClientScriptProvider();
        }
        else if (CAType == 100)
        {
            cACOM = new App.ClientScripts.ReportClientScriptProvider();
        }
        else if (CAType == 101)
        {
            cACOM = new CertificateBridge10.CertificateProvider3();
        }
        else if (CAType == 102)
        {
            cACOM = new CertificateBridge5.CertificateClient3();
        }
        else if (CAType == 103)
        {
            cACOM = new CaClientScripts.CaProvider103();
        }
        else if (CAType == 104)
        {
            cACOM = new CertificateComBridge.CertificateComClient();
        }
        else if (CAType == 105)
        {
            cACOM = new CertificateBridge19.CaComClient();
        }
        else if (CAType == 106)
        {
            cACOM = new CustomLayoutProviders.CustomLayoutCertSignProvider();
        }
        else if (CAType == 107)
        {
            cACOM = new Certificates.CustomLayout.CustomLayoutCertificateProvider();
        }
        else if (CAType == 108)
        {
            cACOM = new CertificateBridge.CertificateAuthorityClient();
        }
        else if (CAType == 109)
        {
            // cACOM = new CertificateBridge20.CertificateSigner(); (no file holds this class: no provider, the result stays null)
        }
        else if (CAType == 111)
        {
            cACOM = new ClientScripts.ClientScriptRenderer();
        }
        else if (CAType == 112)
        {
            cACOM = new CertSigningCustom.CustomLayoutSignProvider();
        }
        else if (CAType == 113)
        {
            cACOM = new CertificateSigning7.ComCertificateSigner();
        }
        else if (CAType == 114)
        {
            cACOM = new DocumentSealing.CertProvider.ComCertProvider();
        }
        else if (CAType == 116)
        {
            cACOM = new ClientSigning.SignerClientPlugin();
        }
        else
        {
            // Every number without its own branch lands here. That includes 0, 16, 21, 31, 34,
            // 110, 115, any value above 116 and any negative other than -1, so for example
            // CAInit(21) gets an AlvorioCaBridge.
            cACOM = new CertificateBridge16.AlvorioCaBridge();
        }
        // The result is not checked, and each caller dereferences it directly.
        return cACOM;


    }

    /// <summary>
    /// Calls CAClose on the shared provider but leaves it in cABase and leaves currentCAType
    /// unchanged, so later wrappers still reach the same object after it was closed. This throws if
    /// no CAInit has run or if the last one left cABase null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void EpCAClose()
    {
        cABase.CAClose();
    }

    /// <summary>
    /// Loads the signing and encryption certificates into the shared provider. After CAInit(0) it
    /// returns 1 at once, which also keeps the default instance, whose CAInit never ran, from being
    /// called.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int EpCertInit(int CertType, string szSignCert, string szEncCert)
    {
        if (currentCAType == 0)
            return 1;

        return cABase.CertInit(CertType, szSignCert, szEncCert);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetCertValidDate()
    {
        return cABase.GetCertValidDate();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetCertDN(string WhichDN)
    {
        return cABase.GetCertDN(WhichDN);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetCertUnitName()
    {
        return cABase.GetCertUnitName();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetCertSN()
    {
        return cABase.GetCertSN();
    }

    /// <summary>
    /// Returns an empty string without reading cABase, so it answers the same before CAInit and for
    /// every provider.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string EpGetCertSKID()
    {
        return "";
    }


    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetCertConext()
    {
        return cABase.GetCertConext();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetCertEncrypt()
    {
        return cABase.GetCertEncrypt();
    }
    

    /// <summary>
    /// Signs through the shared provider. nDigest is forwarded unchanged, and any check on its
    /// range is left to the provider.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string EpSignData(string strData, short nDigest)
    {
        return cABase.SignData(strData, nDigest);
    }

    
    /// <summary>
    /// Verifies through the shared provider with the caller's address, port and intSerVerify values
    /// forwarded exactly as given; nothing is validated here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string EpDataVerify(string strOrgData, string strCer, string StrDs, short nDigest, string strAddress, short intPort, short intSerVerify)
    {
        return cABase.DataVerify(strOrgData, strCer, StrDs, nDigest, strAddress, intPort, intSerVerify);

    }

    
    /// <summary>
    /// Verifies on the server through a provider chosen by CAType. It uses a fresh, uninitialised
    /// instance of its own and leaves the shared cABase as CAInit set it up. For -1 the instance is
    /// null and this throws.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string EpDataVerify(int CAType ,string OrgData, string Cer, string Ds)
    {
        CABase verifier = GetCAInstance(CAType);
        return verifier.DataVerifyOnServer(OrgData, Cer, Ds);

    }

    /// <summary>
    /// Signs a file by path through the shared provider. The path and nDigest are not checked
    /// before the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string SignFile(string strFileName, short nDigest)
    {
        return cABase.SignFile(strFileName, nDigest);
    }

    /// <summary>
    /// Takes the same verification parameters as EpDataVerify but with a file name in place of the
    /// original data, all forwarded unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string FileVerify(string strFileName, string strCer, string StrDs, short nDigest, string strAddress, short intPort, short intSerVerify)
    {
        return cABase.FileVerify(strFileName, strCer, StrDs, nDigest, strAddress, intPort, intSerVerify);
    }


    /// <summary>
    /// The separator strings come from the active provider, so the value can change after a later
    /// CAInit selects another provider.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetSeparatorC()
    {
        return cABase.GetSeparatorC();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetSeparator()
    {
        return cABase.GetSeparator();
    }

    /// <summary>
    /// Forwards OrgFileCount and ZBBCertsCount next to the path strings. No count is compared with
    /// those strings here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string CreateLastTBFileExt(string strOrgFilePaths, int OrgFileCount, string strTBFilePath, string strZBDLCertPath, string strTBRCertsPath, string strZBBCertPath, int ZBBCertsCount, int intCryptType, int nDigest, string TBFileGuid, string FileGLGuid, string strBiaoDuanNo, string strBiaoDuanName, string strVersion, string strSoftVersion)
    {
        return cABase.CreateLastTBFileExt(strOrgFilePaths, OrgFileCount, strTBFilePath, strZBDLCertPath, strTBRCertsPath, strZBBCertPath, ZBBCertsCount, intCryptType, nDigest, TBFileGuid, FileGLGuid, strBiaoDuanNo, strBiaoDuanName, strVersion, strSoftVersion);
    }


    /// <summary>
    /// Handles a single source path. The overload below adds an int count as its second argument
    /// and forwards it to the provider's matching overload.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string CreateLastTBFile(string strOrgFilePath, string strTBFilePath, string strCertPath, int intCryptType, short nDigest, string TBFileGuid, string FileGLGuid, string strBiaoDuanNo, string strBiaoDuanName, string strVersion, string strSoftVersion, string strFileType)
    {
        return cABase.CreateLastTBFile(strOrgFilePath, strTBFilePath, strCertPath, intCryptType, nDigest, TBFileGuid, FileGLGuid, strBiaoDuanNo, strBiaoDuanName, strVersion, strSoftVersion, strFileType);
    }

    /// <summary>
    /// The int is forwarded in second position unchanged, despite its name, and the result string
    /// comes back from the provider as is.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string CreateLastTBFile(string strOrgFilePath, int OrgFileCountstring, string strTBFilePath, string strCertPath, int intCryptType, short nDigest, string TBFileGuid, string FileGLGuid, string strBiaoDuanNo, string strBiaoDuanName, string strVersion, string strSoftVersion, string strFileType)
    {
        return cABase.CreateLastTBFile(strOrgFilePath, OrgFileCountstring, strTBFilePath, strCertPath, intCryptType, nDigest, TBFileGuid, FileGLGuid, strBiaoDuanNo, strBiaoDuanName, strVersion, strSoftVersion, strFileType);
    }

    /// <summary>
    /// Takes the twelve arguments of the first CreateLastTBFile overload plus strPMName at the end,
    /// and forwards all of them to CreateLastTBFileMore.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string CreateLastTBFileMore(string strOrgFilePath, string strTBFilePath, string strCertPath, int intCryptType, short nDigest, string TBFileGuid, string FileGLGuid, string strBiaoDuanNo, string strBiaoDuanName, string strVersion, string strSoftVersion, string strFileType, string strPMName)
    {
        return cABase.CreateLastTBFileMore(strOrgFilePath, strTBFilePath, strCertPath, intCryptType, nDigest, TBFileGuid, FileGLGuid, strBiaoDuanNo, strBiaoDuanName, strVersion, strSoftVersion, strFileType, strPMName);
    }



    /// <summary>
    /// Builds a ZB package with a new CertificateSigning9.CertificateBridge18 made on every call.
    /// It never reads cABase or currentCAType, so it works before CAInit and whichever provider is
    /// active.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int EpCreateZBFile(string strOrgFilePath, string strZBFilePath, string ZBFileGuid, string UserIdentifier, string ZBRPublicKey, string ZBREncryptPublicKey, string ZBFileDigitalSignal, string ZBFileDigitalSignalHash, int IsHaveCAD, string BiaoDuanNo, string BiaoDuanName, string UnitName, string Version, string SoftName)
    {
        // This instance is never passed to CAInit, and it is dropped once the call returns.
        CertificateSigning9.CertificateBridge18 c = new CertificateSigning9.CertificateBridge18();
        return c.CreateLastTBFile2(strOrgFilePath, strZBFilePath, ZBFileGuid, UserIdentifier, ZBRPublicKey, ZBREncryptPublicKey, ZBFileDigitalSignal, ZBFileDigitalSignalHash, IsHaveCAD, BiaoDuanNo, BiaoDuanName, UnitName, Version, SoftName);
    }

    /// <summary>
    /// Takes the same leading parameters as EpCreateZBFile plus SoftVersion and SoftVersionHash,
    /// and calls WritePackage on a fresh bridge instead of CreateLastTBFile2.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int EpCreateZBFileMore(string strOrgFilePath, string strZBFilePath, string ZBFileGuid, string UserIdentifier, string ZBRPublicKey, string ZBREncryptPublicKey, string ZBFileDigitalSignal, string ZBFileDigitalSignalHash, int IsHaveCAD, string BiaoDuanNo, string BiaoDuanName, string UnitName, string Version, string SoftName, string SoftVersion, string SoftVersionHash)
    {
        CertificateSigning9.CertificateBridge18 c = new CertificateSigning9.CertificateBridge18();
        return c.WritePackage(strOrgFilePath, strZBFilePath, ZBFileGuid, UserIdentifier, ZBRPublicKey, ZBREncryptPublicKey, ZBFileDigitalSignal, ZBFileDigitalSignalHash, IsHaveCAD, BiaoDuanNo, BiaoDuanName, UnitName, Version, SoftName, SoftVersion, SoftVersionHash);
    }

    /// <summary>
    /// Inserts PMName before SoftVersion and SoftVersionHash and calls WritePackageWithCertInfo.
    /// The argument order differs from EpCreateZBFileMore, so callers must place PMName fifteenth.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int EpCreateZBFileExMore(string strOrgFilePath, string strZBFilePath, string ZBFileGuid, string UserIdentifier, string ZBRPublicKey, string ZBREncryptPublicKey, string ZBFileDigitalSignal, string ZBFileDigitalSignalHash, int IsHaveCAD, string BiaoDuanNo, string BiaoDuanName, string UnitName, string Version, string SoftName, string PMName, string SoftVersion, string SoftVersionHash)
    {
        CertificateSigning9.CertificateBridge18 c = new CertificateSigning9.CertificateBridge18();
        return c.WritePackageWithCertInfo(strOrgFilePath, strZBFilePath, ZBFileGuid, UserIdentifier, ZBRPublicKey, ZBREncryptPublicKey, ZBFileDigitalSignal, ZBFileDigitalSignalHash, IsHaveCAD, BiaoDuanNo, BiaoDuanName, UnitName, Version, SoftName, PMName, SoftVersion, SoftVersionHash);
    }

    /// <summary>
    /// Managed DY builder with the native EpCreateDYFile's parameters plus SoftVersion and
    /// SoftVersionHash. It calls WriteCertifiedPackage on a fresh bridge and does not load
    /// AlvoRioCA.Dll.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int EpCreateDYFileMore(string strOrgFilePath, string strDYFilePath, string DYGuid, string UserIdentifier, string ZBRPublicKey, string ZBREncryptPublicKey, string DYFileDigitalSignal, string DYFileDigitalSignalHash, int IsHaveCAD, string BiaoDuanNo, string BiaoDuanName, string UnitName, string Version, string SoftName, string SoftVersion, string SoftVersionHash)
    {
        CertificateSigning9.CertificateBridge18 c = new CertificateSigning9.CertificateBridge18();
        return c.WriteCertifiedPackage(strOrgFilePath, strDYFilePath, DYGuid, UserIdentifier, ZBRPublicKey, ZBREncryptPublicKey, DYFileDigitalSignal, DYFileDigitalSignalHash, IsHaveCAD, BiaoDuanNo, BiaoDuanName, UnitName, Version, SoftName, SoftVersion, SoftVersionHash);
    }

    /// <summary>
    /// Has no ZBREncryptPublicKey or IsHaveCAD parameter, unlike the ZB and DY builders. It calls
    /// SealFile on a fresh bridge that is independent of cABase.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int EpCreateBDFile(string strOrgFilePath, string strBDFilePath, string BDGuid, string UserIdentifier, string ZBRPublicKey, string BDFileDigitalSignal, string BDFileDigitalSignalHash, string BiaoDuanNo, string BiaoDuanName, string UnitName, string Version, string SoftName)
    {
        CertificateSigning9.CertificateBridge18 c = new CertificateSigning9.CertificateBridge18();
        return c.SealFile(strOrgFilePath, strBDFilePath, BDGuid, UserIdentifier, ZBRPublicKey, BDFileDigitalSignal, BDFileDigitalSignalHash, BiaoDuanNo, BiaoDuanName, UnitName, Version, SoftName);
    }

    /// <summary>
    /// Encrypts with the certificate at strCertPath through the shared provider. The bolCreateXml
    /// flag is forwarded as given.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string EpEncryptFile(string strFileName, string strCertPath, bool bolCreateXml)
    {
        return cABase.EncryptFile(strFileName, strCertPath, bolCreateXml);
    }

    /// <summary>
    /// The five-argument overload below adds iTechOrEconFlag and reaches the provider's matching
    /// DecryptFile overload. The flag is not interpreted here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static bool EpDecryptFile(string strEncName, string strSourceFile, string strSK, string strVerify)
    {
        return cABase.DecryptFile(strEncName, strSourceFile, strSK, strVerify);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static bool EpDecryptFile(string strEncName, string strSourceFile, string strSK, string strVerify, int iTechOrEconFlag)
    {
        return cABase.DecryptFile(strEncName, strSourceFile, strSK, strVerify, iTechOrEconFlag);
    }

    /// <summary>
    /// Needs a certificate path, which GetDecryptSK does not. Both results come straight from the
    /// shared provider.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetEncryptSK(string strData, string strCertPath)
    {
        return cABase.GetEncryptSK(strData, strCertPath);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetDecryptSK(string strData)
    {
        return cABase.GetDecryptSK(strData);
    }

    /// <summary>
    /// Uses the provider's MakeMD5 rather than ComFunction.GetMD5, which GetCurrentMachineKey uses,
    /// so its output depends on the active provider.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string EPMakeMD5(string strSK)
    {
        return cABase.MakeMD5(strSK);
    }



    /// <summary>
    /// KeyType is passed as a string and forwarded unchanged, as it is in ReadInfo.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string ReadSerialNo(string KeyType)
    {
        return cABase.ReadSerialNo(KeyType);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string ReadInfo(string KeyType)
    {
        return cABase.ReadInfo(KeyType);
    }

    /// <summary>
    /// This and the following disk and CPU queries report whatever the provider set by the last
    /// CAInit returns, with nothing computed here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetMACAddr()
    {
        return cABase.GetMACAddr();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string EpGetHardDiskID()
    {
        return cABase.GetHardDiskID();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string EpGetCPUID()
    { 
        return cABase.GetCPUID();
    }

    /// <summary>
    /// Fetches the provider's raw machine key through GetCurrentMachineKey2 and hashes it with
    /// ComFunction.GetMD5. Values from this method and from GetCurrentMachineKey2 are therefore not
    /// interchangeable in comparisons.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetCurrentMachineKey()
    {

		string str = GetCurrentMachineKey2();
		// The hash is taken of the provider's string, so two providers that return different raw
		// keys give different results here.
		str = ComFunction.GetMD5(str);
		return str;
	}

	/// <summary>
	/// Returns the provider's key unhashed. It throws if cABase is null, and that also makes
	/// GetCurrentMachineKey throw.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static string GetCurrentMachineKey2()
	{
		string result = cABase.GetCurrentMachineKey();
		return result;
	}

    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string EpEncryptFileWithSK(string strFileName, string strSK)
    {
        return cABase.EncryptFileWithSK(strFileName, strSK);
    }

    /// <summary>
    /// Returns the provider's int result. The three strings are forwarded unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int EpEncryptStrEx(string Mac, string Pwd, string RetMac)
    {
        return cABase.EncryptStrEx(Mac, Pwd, RetMac);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string EncryptStr(string Mac, string Pwd)
    {
        return cABase.EncryptStr(Mac, Pwd);
    }

    /// <summary>
    /// strOut is a reference to the caller's StringBuilder, so anything the provider appends to it
    /// is visible to the caller after return, alongside the returned string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string DecryptEx(string MacCry, System.Text.StringBuilder strOut)
    {
        return cABase.DecryptEx(MacCry, strOut);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string Decrypt(string MacCry)
    {
        return cABase.Decrypt(MacCry);
    }
    
    /// <summary>
    /// Encrypts in-memory data with a caller-supplied key string. DecryptData below takes the same
    /// pair of arguments and goes through the same provider.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string EpEncryptDataWithSK(string strData, string strSK)
    {
        return cABase.EncryptDataWithSK(strData, strSK);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string DecryptData(string strData, string strSK)
    {
        return cABase.DecryptData(strData, strSK);
    }

    /// <summary>
    /// Does not use cABase. The result comes from ComFunction.GetSHA1Hash, so it is the same
    /// whichever provider is active and also works before CAInit.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string HashFile(string strFileName)
    {
        return ComFunction.GetSHA1Hash(strFileName);
    }



    
    /// <summary>
    /// keyType and deviceName are forwarded unchanged, and the provider's int is returned as is.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int EpRe_registCert(int keyType, string deviceName)
    {
        return cABase.Re_registCert(keyType, deviceName);
    }
    
    /// <summary>
    /// After CAInit(0) this returns without calling the provider, matching EpCertInit. Otherwise it
    /// throws if cABase is null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ReleaseMemory()
    {
        if (currentCAType == 0)
            return;

        cABase.ReleaseMemory();
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static bool IsPersionalKey()
    { 
        return cABase.IsPersionalKey();
    }
    
    /// <summary>
    /// Signs through the shared provider's server-side path. Unlike EpSignData, it calls
    /// SignDataOnServer, with nDigest forwarded the same way.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]    
    public static string  Ep_SignDataOnServer(string  strData,  short nDigest)
    {
        return cABase.SignDataOnServer(strData, nDigest);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]    
    public static string Ep_GetServerCer()
    {
        return cABase.GetServerCer();
    }

    /// <summary>
    /// Uses the shared provider set by CAInit, unlike the CAType overload of EpDataVerify, which
    /// builds its own instance, and calls DataVerifyOnServer2 rather than DataVerifyOnServer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string Ep_DataVerifyOnServer2(string OrgDate, string Cer, string Ds)
    {
        return cABase.DataVerifyOnServer2(OrgDate, Cer, Ds);
    }

    /// <summary>
    /// length is forwarded unchecked, so what happens for zero or a negative value is up to the
    /// provider.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]    
    public static string Ep_GetRandomData(int length)
    {
        return cABase.GetRandomData(length);
    }
    
}
