/*
 * Supplies client-side script text and fixed settings to the ComCertificateProvider base by
 * overriding its members. The script is assembled line by line from StringTable entries looked up
 * by integer key. Which keys are used depends on the inherited UseCustomLayOut flag, read at call
 * time. The other overrides return one table entry, an empty builder or an empty string, and none
 * of them reads its arguments, so calls can come in any order.
 */
using System.Text;
using CertificateProvider;

namespace ClientSigning
{
    /// <summary>
    /// Declares no fields of its own, so each override builds its result fresh on every call, and
    /// only the inherited UseCustomLayOut changes what comes back.
    /// </summary>
    class SignerClientPlugin : ComCertificateProvider
    {
        /// <summary>
        /// NoInlining, repeated on each override below, keeps the JIT from inlining the method body
        /// into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS()
        {
            // A new builder on each call, so appending to one returned builder does not change the
            // result of a later call.
            StringBuilder epJS = new StringBuilder();
            // Both branches append 25 entries. They share keys 52072 to 55166 at the start, 58058
            // at position 16 and 58644 to 61828 at the end. They differ only at positions 8 to 15
            // and 17; for example, position 8 is 55292 here and 63014 in the other branch.
            if (UseCustomLayOut)
            {
                // AppendLine adds the platform newline after each entry, so the output holds one
                // entry per line in the order written.
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(52072));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(52248));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(52686));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(53340));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(54038));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(54750));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(55166));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(55292));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(55660));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(56026));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(56294));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(67386));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(56950));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(57188));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(57436));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(58058));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(58344));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(58644));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(59036));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(59460));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(59956));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(60382));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(60942));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(61188));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(61828));
            }
            else
            {
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(52072));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(52248));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(52686));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(53340));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(54038));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(54750));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(55166));
                // From here through key 65722, eight keys take the place of the custom-layout run
                // that begins at 55292.
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(63014));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(63460));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(63906));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(64268));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(67782));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(65112));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(65396));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(65722));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(58058));
                // Position 17 uses 66396 where the custom-layout branch uses 58344.
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(66396));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(58644));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(59036));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(59460));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(59956));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(60382));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(60942));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(61188));
                epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(61828));
            }
            // Returned as a builder, so conversion to a string is left to the caller.
            return epJS;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientObj()
        {
            StringBuilder epJS = new StringBuilder();
            // Two fixed entries, the same whatever UseCustomLayOut holds.
            epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(66842));
            epJS.AppendLine(StringTable.StringTable.AxCC7KspBA(67060));
            return epJS;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StringBuilder EpClientJS4JS()
        {
            // Comes back empty, so a caller that appends this content adds nothing.
            StringBuilder epJS = new StringBuilder();
           
            return epJS;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string EpClientAxdName()
        {
            // Returns an empty string on every call.
            return "";
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ZhengShuType()
        {
            // Apart from the script builders, this is the only override that returns a table
            // entry, always under the fixed key 20550.
            return StringTable.StringTable.AxCC7KspBA(20550);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetServerCer()
        {
            // Returns an empty string on every call.
            return "";
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string DataVerifyOnServer2(string inData, string strSignedData, string strRanData)
        {
            // Returns an empty string without reading inData, strSignedData or strRanData.
            return "";
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string SignDataOnServer(string inData, short vType)
        {
            // Returns an empty string for any inData and vType.
            return "";
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string GetRandomData(int iRandomLen)
        {
            // Returns an empty string whatever iRandomLen is, including zero or a negative length.
            return "";
        }

    }
}
