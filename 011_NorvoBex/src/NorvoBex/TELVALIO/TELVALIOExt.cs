/*
 * Posts a certificate serial number to a configured address and returns the reply body decoded as
 * UTF-8 text.
 */
using System.Text;

namespace NorvoBex.TELVALIO
{
    public class TELVALIOExt
    {
        public static string VerifyCerDate(string sn)
        {
            System.Net.WebClient wc = new System.Net.WebClient();
            // Despite its variable name, this setting is used as the address that UploadData posts
            // to.
            string hash = System.Configuration.ConfigurationManager.AppSettings[StringTable.StringTable.Get(125436)];

            // The body is three string-table pieces placed around a second setting and the serial
            // number. A missing setting is concatenated as empty.
            string postData = StringTable.StringTable.Get(130116)
                + System.Configuration.ConfigurationManager.AppSettings[StringTable.StringTable.Get(125404)]
                + StringTable.StringTable.Get(130152)
                + sn
                + StringTable.StringTable.Get(130172);
            byte[] postArray = Encoding.UTF8.GetBytes(postData);
            // UploadData sends a POST and blocks until the full response arrives. Network and HTTP
            // failures surface as a WebException.
            byte[] responseArray = wc.UploadData(hash, postArray);
            return Encoding.UTF8.GetString(responseArray);
        }
    }
}
