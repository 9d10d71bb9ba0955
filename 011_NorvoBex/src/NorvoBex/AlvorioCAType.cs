/*
 * Names certificate authority kinds with fixed integer codes and turns a name string into its
 * code. ConvertType does this with a case-insensitive Enum.Parse over EpCATypes and lets any parse
 * error reach the caller.
 */
using System;
using System.Runtime.CompilerServices;
namespace NorvoBex
{
    /// <summary>
    /// 证书类型
    /// </summary>
    public class AlvorioCAType
    {
        /// <summary>
        /// Members are not in numeric order, and some numbers have no name: 52, 64, 73, 91, 92 and
        /// 110 are unused. Changing a number changes what ConvertType returns for that name.
        /// </summary>
        public enum EpCATypes
        {
            JSCA = 3,
            CFCA = 2,
            LNCA = 1,
            GDCA = 4,
            FJCA = 6,
            GXCA =7,
            BRITETOR = 8,
            NMCA = 9,
            SCCA = 10,
            DORSATIX = 11,
            HNDCA = 5,
            SNCA = 13,
            JXCA = 12,
            SDLYCA = 14,
            HBCA = 15 ,
            MINETIA = 17,
            CEGN_OCA = 18,
            ZJCA = 19,
            BJDSCA = 31,
            ZYCA = 20,
            HUNANCA = 16,
            HGCA = 21,
            AHCA = 22,
            BJDYCA = 24,
            HBEZCA = 25,
            HEBCA = 26,
            SDRCCA = 27,
            SDDYCA = 28,
            HNXACA = 23,
            /// <summary>
            /// BJHHHTCA has the same number as MINETIA (17), so both names convert to 17. Code that
            /// maps the number back to a name or switches on it cannot tell the two apart.
            /// </summary>
            BJHHHTCA = 17,
            XJCA = 29,
            CQYBCA = 30,
            AHHNCA = 32,
            HBESCA = 33,
            JSCQCA = 34,
            GZCA = 35,
            QDNCA = 36,
            CALBERO = 37,
            AHHFCA = 38,
            XLHTCA = 39,
            JLCA = 40,
            SDJSGCCA = 41,
            HNYZCA = 42,
            ZGDXCA = 43,
            ZJYWCA = 44,
            SCGGZYCA = 45,
            SDDZCA = 46,
            CYRAVEX = 47,
            WELTANO = 48,
            QHCA = 49,
            SHCA = 50,
            GXCGCA = 53,
            FJNCA = 54,
            GXCGNCA = 55,
            ZENVELIO = 56,
            BELVOVIA = 57,
            BRIVAVAN = 58,
            AHHSCA = 59,
            ZJGCA = 60,
            BJRJSCA = 61,
            YNCA = 62,
            AHAQCA = 63,
            SDZZCA = 65,
            HBNCA = 66,
            HNXANCA = 67,
            ZHYCA = 68,
            WELTANO_XS = 69,
            NMCFCA = 70,
            WELTANO_JG = 71,
            GZSCCA = 72,
            GZNCA = 74,
            HNGGZYCA = 75,
            BJNCA = 76,
            WNCA = 77,
            RZCA = 78,
            LSCA = 79,
            FSCA = 80,
            SDLCCA = 81,
            CHZCA = 82 ,
            SCDZCA = 83,
            BJSHCA = 84,
            HNSNCA = 85,
            HBDYCA = 86,
            HBXNCA = 87,
            SDLWCA = 51,
            HRSZCA = 88,
            GDZQCA = 89,
            GGFWCA = 90,
            XJBTCA=93,
            /// <summary>
            /// COMCA shares 35 with GZCA, so either name converts to 35 and the number alone cannot
            /// tell which one was meant.
            /// </summary>
            COMCA = 35,
            YFCA = 94,
            ZTJCA=95,
            ZZCA = 96,
            HBXYCA = 97,
            HBXGCA = 98,
            JSZJCA = 99,
            MNCA = 100,
            SCGACA = 101,
            GXNCA = 102,
            YCCA = 103,
            AHSNCA = 104,
            NXXBCA = 105,
            GDMZCA=106,
            TELVALIO = 107,
            HNYYCA = 108,
            YCNCA = 109,
            ZSHWZCA = 112,
            HNJTCA=111,
            HNJTXSCA=113,
            CQGGFWCA= 114
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static public int ConvertType(string type)
        {
            // Matching ignores case, so "jsca" gives 3. A comma list ORs its members, so
            // "LNCA,CFCA" gives 1|2 = 3. A numeric string is accepted even when no member has that
            // value, so "52" gives 52. A null argument throws ArgumentNullException, and an empty
            // or unknown name throws ArgumentException.
            int iType = (int)Enum.Parse(typeof(EpCATypes), type, true);
            return iType;
            }
    }
}
