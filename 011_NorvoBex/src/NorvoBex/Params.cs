using System.Configuration;
using System.Runtime.CompilerServices;

namespace NorvoBex
{
    /// <summary>
    /// Settings of the signing-control providers (App.CertificateSigning, App.LegacyCertificateSigning),
    /// read from the host's appSettings under their own names. A missing key reads as "".
    /// </summary>
    internal static class Params
    {
        public static string CertSource
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return ConfigurationManager.AppSettings["CertSource"] ?? ""; }
        }

        public static string CertSource_Enc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return ConfigurationManager.AppSettings["CertSource_Enc"] ?? ""; }
        }

        public static string CAZhengShu_MyType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return ConfigurationManager.AppSettings["CAZhengShu_MyType"] ?? ""; }
        }
    }
}
