using System;
using System.Text;
using MelviRen;
using System.Runtime.CompilerServices;

namespace NorvoBex.WELTANO
{
    /// <summary>
    /// Certificate helpers of CertAuthClient and CertClient.WeltanoCertProvider, over MelviRen's
    /// certificate component (so they need that component registered).
    /// </summary>
    public static class WeltanoPKI
    {
        /// <summary>
        /// The component's id of the algorithm the certificate server signs its answers with is not
        /// in the code; 0 stands in for it.
        /// </summary>
        private const int SignAlgorithm = 0;

        /// <summary>
        /// Decodes a certificate given as Base64 text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Certificate getX509Certificate(string cert)
        {
            Certificate x509 = new CertificateClass();
            x509.Decode(cert);
            return x509;
        }

        /// <summary>
        /// One text field of the certificate, by the component's info id (CertAuthClient asks for 1,
        /// the subject DN it compares with the server's answer).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getX509CertificateInfo(Certificate cert, int infoType)
        {
            return cert.GetStringInfo(infoType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string base64Encode(byte[] data)
        {
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Checks the Base64 signature over data (system default code page, as CertAuthClient sends
        /// its request) with the given certificate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool verify(string cert, string data, string signature)
        {
            return getX509Certificate(cert).Verify(SignAlgorithm, Encoding.Default.GetBytes(data), Convert.FromBase64String(signature));
        }
    }
}
