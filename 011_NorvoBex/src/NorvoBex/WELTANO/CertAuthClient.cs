/*
 * Checks a certificate's status against a remote service. The request is "id|Base64 certificate",
 * sent by HTTP POST. The reply is split at its last '|' into data and a signature, and the
 * signature is verified with the caller's server certificate or a built-in one. Only then are the
 * echoed ID and, when the server code is 0, the subject DN and the certificate status accepted.
 * The instance counter flg gives each call a new request ID. Two static helpers turn the returned
 * codes into display text.
 */
using System;
using System.Text;
using NorvoBex;
using MelviRen;
using System.Runtime.CompilerServices;

namespace NorvoBex.WELTANO { 
   public class CertAuthClient
    {
        /// <summary>
        /// Built-in PEM certificate that CheckCert uses to verify reply signatures whenever the
        /// caller passes an empty or null server certificate.
        /// </summary>
        private static string svrRSACert = "-----BEGIN CERTIFICATE----- MIIDgzCCAmugAwIBAgILAMv70sgEVprI8bAwDQYJKoZIhvcNAQEFBQAwOzELMAkG A1UEBhMCQ04xDzANBgNVBAoTBk5FVENBMRowGAYDVQQDExFOZXRDQSBSb290IFNl cnZlciAxMB4XDTE0MDIxMjA2MTE0NVoXDTE3MDIxMDA2MTE0NVowcDELMAkGA1UE BhMCQ04xDzANBgNVBAoTBk5FVENBMQ8wDQYDVQQLEwZTZXJ2ZXIxDDAKBgNVBAsT A0lDUDEhMB8GA1UEAxMYTmV0Q0EgSW5ub3Rlc3RJbmRpdmlzdWFsMQ0wCwYDVQQD EwRIU1BSMIIBIjANBgkqhkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEAtTZL/FOmQX8y npGZWZvuu3iER5pW3MzkKEE0C7AkYKMKKMmCdYtqchDeuLraOuIu1HeBZSI+/ncb 87MwGJEINuQ8HB5cm6XazvFt0UFJDjNDk8oCFVXqewjL8SPQpMd1AS2bmIMm81Q6 gXnF+wkA+SYhdsQDcXTy9H9winxVSH/lbNwV0djRUTdieNGtRKVvJsP9ZtPElGMF ayvPZGpsPOm4rX3kCIyQ1/Q4teQLuPk02LW9Z1oxID/wSHX34MSmKsloWP0dmRox ZCoI2Ta+hmjR00La/5KwkryHPpUu67qm3Mg/Mn09h8CBnnQzYDzfMK3AS8ia9s9S s0SZRXpDBQIDAQABo3sweTAfBgNVHSMEGDAWgBQeGyQLLtuasDDNzdKQMXndLj1f wzAJBgNVHRMEAjAAMDAGA1UdWkQpMCeFJWh0dHA6Ly9jYS5uZXRjYS5vcmcuY24v Y2dpLWJpbi9MeWNhLmNnaTALBgNVHQ8EBAMCB4AwDQYJKoZIhvcNAQEFBQADggEB ACLvXvcK4x6kjMhmzdK3wa3oE0qULuKzmMeBJOcNL7RRXqMCTKns7qJ8KOZi0zeb EW9vGFJYJUtmrtGmY6RO9sclo8bJzi89k5sLCm3v6vs2IKe8sRRM7pymgUnVRc3R n7npvv8zrLfF97xgaHVTREBavVXDl/4rpWNC3Cj0OD5aBESkFF31O8rqKTx2EaLw LPMT0gXnRd9uOjKxXg0rB006lzg83PbEv/TmmMNyXGCiRKIEoWzE1f73niBiSJxs 284r/4RKbcKLuzr9UNjExSQdw5t+12RothzFw1b9xiOywetmq36ZtRQrsQUXI6Pw yqi92Uv2nIsgmOMPsYz3/vU= -----END CERTIFICATE-----";

        /// <summary>
        /// Last request ID issued. The constructor sets it to 1 and getID increments it before
        /// returning.
        /// </summary>
        private int flg;

        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CertAuthClient()
        {
            this.flg = 1;
        }

        /// <summary>
        /// 检查证书有效性
        /// </summary>
        /// <param name="certBeChk">待检查证书值</param>
        /// <param name="sUrl">证书服务器URL地址</param>
        /// <param name="sGWSeverCer">用于验证应答签名的服务器证书，为空时使用内置证书</param>
        /// <returns>returnCode[0]:服务器返回码 returnCode[1]:证书状态码</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] CheckCert(Certificate certBeChk, string sUrl, string sGWSeverCer = "")
        {
            // 拼装请求消息
            if (String.IsNullOrEmpty(sGWSeverCer))
            {
                sGWSeverCer = svrRSACert;
            }
            int id = this.getID();
            // The server's DN is upper-cased before it is compared with this value, and the
            // comparison is exact. The check therefore passes only when this value is already
            // upper case.
            string xmlDN = WeltanoPKI.getX509CertificateInfo(certBeChk, 1);
            // For example, the first call on a new instance sends "2|" followed by the Base64 of
            // the certificate's encoding.
            string sReqInfo = Convert.ToString(id) + "|" + WeltanoPKI.base64Encode((byte[])((ICertificate)certBeChk).Encode(1));
            byte[] byteReq = System.Text.Encoding.Default.GetBytes(sReqInfo);

            // 发送请求
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(sUrl);
            request.ContentType = "application/x-www-form-urlencoded;charset = gb2312";
            // ContentLength is the byte count, not the character count, and it is set before the
            // request stream is opened.
            request.ContentLength = byteReq.Length;
            request.Method = "POST";

            System.IO.Stream requestStream = request.GetRequestStream();
            requestStream.Write(byteReq, 0, byteReq.Length);
            requestStream.Close();

            // 应答接收
            System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
            System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream(), System.Text.Encoding.Default);
            string resp = sr.ReadToEnd();
            sr.Close();
            response.Close();

            // 验证应答信息包签名
            int nSpPos = resp.LastIndexOf('|');
            if (nSpPos < 0)
                throw new Exception("应答数据格式错误");
            string respData = resp.Substring(0, nSpPos);
            string respSign = resp.Substring(nSpPos + 1);
            bool bSignRes = WeltanoPKI.verify(sGWSeverCer, respData, respSign);
            if (!bSignRes)
                throw new Exception("应答签名验证失败");

            // 检查请求ID
            int[] returnCode = new int[2];
            // Fields after splitting: [0] is the echoed request ID, [1] the server code, and, only
            // when that code is 0, [2] the subject DN and [3] the certificate status.
            string[] sVect = respData.Split('|');
            if (sVect.Length < 2)
                throw new Exception("应答数据错误");
            string sID = sVect[0];
            // A non-numeric ID throws FormatException. An ID from a different request throws the
            // data error below.
            int nGetID = Convert.ToInt32(sID);
            if (nGetID != id)
                throw new Exception("应答数据错误");
            // 检查证书
            returnCode[0] = Convert.ToInt32(sVect[1]);
            // When the server code is nonzero, returnCode[1] stays 0, the same value printCertCode
            // describes as a pass. Callers must check returnCode[0] first.
            if (returnCode[0] == 0)
            {
                if (sVect.Length != 4) 
                    throw new Exception("应答格式错误");
                string sGetDN = sVect[2].ToUpper();
                if (!sGetDN.Equals(xmlDN)) 
                    throw new Exception("应答数据错误");
                returnCode[1] = Convert.ToInt32(sVect[3]);
            }
            return returnCode;
        }

        /// <summary>
        /// 打印服务端响应码信息
        /// </summary>
        /// <param name="echoCode"> 服务端响应码</param>
        /// <returns>返回响应码解析值</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string printEchoCode(int echoCode)
        {
            string sMsg = "服务端响应码：" + echoCode;
            // Codes outside 0–6 fall through the switch, so the text holds only the number with no
            // description.
            switch (echoCode)
            {
                case 0:
                    sMsg = sMsg + "（正确）";
                    break;
                case 1:
                    sMsg = sMsg + "（签名值验证失败）";
                    break;
                case 2:
                    sMsg = sMsg + "（签名证书验证失败）";
                    break;
                case 3:
                    sMsg = sMsg + "（签名证书不存在）";
                    break;
                case 4:
                    sMsg = sMsg + "（签名证书被吊销）";
                    break;
                case 5:
                    sMsg = sMsg + "（签名证书过期）";
                    break;
                case 6:
                    sMsg = sMsg + "（签名证书链错 误）";
                    break;
            }
            return sMsg;
        }
        /// <summary>
        /// 打印证书错误码信息
        /// </summary>
        /// <param name="certCode">证书错误码</param>
        /// <returns>返回证书错误码对应描述</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string printCertCode(int certCode)
        {
            string[] sCertCodeInfo = {"0：证书验证通过",
                               "1：证书未生效",
                               "2：不在证书有效期内",
                               "3：证书不存在",
                               "4：证书被吊销",
                               "5：证书签名验证失败",
                               "6：证书链验证异常",
                               "7：待验证证书过期",
                               "8：待验证证书被吊销",
                               "9：待验证证书在黑名单中",
                               "10：待验证证书不在白名单中",
                               "11：验证证书签名未完成",
                               "12：证书签名验证失败"};
            // Codes 0 to 12 index the table directly. Any other value, such as 13 or -1, gets the
            // unknown-error text.
            if (certCode >= 0 && certCode < 13)
                return "证书错误码：" + certCode + "，错误码描述：" + sCertCodeInfo[certCode];
            else
                return "服务端响应码：" + certCode + "（未知错误）";
        }

        /// <summary>
        /// 生成证书解析报文ID
        /// </summary>
        /// <returns>返回证书解析报文ID</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int getID()
        {
            // The increment happens before the return, so the first ID an instance hands out is 2,
            // then 3, and so on.
            this.flg++;
            return this.flg;
        }
    }
}
