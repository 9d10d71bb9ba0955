/*
 * Asks a remote service, whose base URL is read from the app setting ahscaWSUrl, about a
 * certificate's state and turns the reply into a short result string. QueryRecord builds a query
 * string from the device number, certificate DN and company, Base64-encodes it as a data parameter
 * and requests the resulting URL. It Base64-decodes the reply and reads STATUS and CERDISSTYPE
 * from the first CERTIFICATESTATE element. When STATUS is 13 and CERDISSTYPE is -1, it sends a
 * second request with cerdisstype=2 and maps that reply instead. Any exception is returned as
 * text, and combinations that no case matches return an empty string.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Xml;
using System.Configuration;

namespace NorvoBex.RecordQuery
{
    public class RecordQueryClient
    {
        /// <summary>
        /// 验证证书是否有效
        /// </summary>
        public string QueryRecord(string deviceno, string cerdn, string company)
        {

            string unencryptstr = "";
            string plainText = "";
            // The result; it stays empty unless one of the switch cases below assigns it.
            string str = "";
            string url = "";
            try
            {
                // Values are concatenated unescaped, e.g. deviceno D1, cerdn CN=X, company C gives
                // deviceno=D1&cerdn=CN=X&cerdisstype=1&company=C&type=1.
                unencryptstr = "deviceno=" + deviceno + "&cerdn=" + cerdn + "&cerdisstype=1&" + "company=" + company + "&type=1";
                url = ConfigurationManager.AppSettings["ahscaWSUrl"];
                byte[] bytes1 = System.Text.Encoding.Default.GetBytes(unencryptstr);
                string data = System.Convert.ToBase64String(bytes1);
                // The parameter is appended with '&', so the configured URL is expected to already
                // carry a query string.
                url = url + "&data=" + data;

                System.Net.WebRequest req = System.Net.WebRequest.Create(url);
                System.Net.WebResponse resp = req.GetResponse();
                System.IO.Stream stream = resp.GetResponseStream();
                System.IO.StreamReader sr = new System.IO.StreamReader(stream, System.Text.Encoding.Default);
                plainText = sr.ReadToEnd();
                // The response body must be Base64 text; otherwise FormatException goes to the
                // outer catch.
                byte[] responseBytes = Convert.FromBase64String(plainText);
                // The first reply's decoded bytes are read as GB2312 text.
                plainText = System.Text.Encoding.GetEncoding("GB2312").GetString(responseBytes);
                if (!string.IsNullOrEmpty(plainText))
                {
                    System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
                    xd.LoadXml(plainText);

                    // The '//' path takes the first CERTIFICATESTATE anywhere in the document; if
                    // there is none, status stays empty, no case matches and the method returns an
                    // empty string.
                    System.Xml.XmlNode node = xd.SelectSingleNode("//CERTIFICATESTATE");
                    string status = String.Empty;
                    string disstype = String.Empty;
                    if (node != null)
                    {
                        // If STATUS is absent, this throws NullReferenceException, which the outer
                        // catch turns into the error message.
                        status = node.SelectSingleNode("STATUS").InnerText;
                        if (node.SelectSingleNode("CERDISSTYPE") != null && node.SelectSingleNode("CERDISSTYPE").InnerText != null && node.SelectSingleNode("CERDISSTYPE").InnerText != "")
                        {
                            disstype = node.SelectSingleNode("CERDISSTYPE").InnerText;
                        }
                    }

                    // First-pass mapping: -1 gives "-1", 110 also gives "-1", and 13 depends on
                    // CERDISSTYPE; any other status leaves the result empty.
                    switch (status)
                    {
                        case "-1":
                            str = "-1";
                            break;
                        case "13":
                            // With status 13, a CERDISSTYPE of 13 is final, -1 triggers the second
                            // query, and any other value, including empty, leaves the result
                            // empty.
                            switch (disstype)
                            {
                                case "13":
                                    str = "13";
                                    break;
                                case "-1":
                                    try
                                    {
                                        // Same request shape, but with cerdisstype=2 and an empty
                                        // company value.
                                        unencryptstr = "deviceno=" + deviceno + "&cerdn=" + cerdn + "&cerdisstype=2&" + "company=" + "&type=1";
                                        url = ConfigurationManager.AppSettings["ahscaWSUrl"];
                                        byte[] bytes2 = System.Text.Encoding.Default.GetBytes(unencryptstr);
                                        string data1 = System.Convert.ToBase64String(bytes2);
                                        url = url + "&data=" + data1;
                                        req = System.Net.WebRequest.Create(url);
                                        resp = req.GetResponse();
                                        stream = resp.GetResponseStream();
                                        sr = new System.IO.StreamReader(stream, System.Text.Encoding.Default);
                                        plainText = sr.ReadToEnd();
                                        responseBytes = Convert.FromBase64String(plainText);
                                        plainText = System.Text.Encoding.Default.GetString(responseBytes);
                                        if (!string.IsNullOrEmpty(plainText))
                                        {
                                            System.Xml.XmlDocument xd1 = new System.Xml.XmlDocument();
                                            xd1.LoadXml(plainText);
                                            System.Xml.XmlNode node1 = xd1.SelectSingleNode("//CERTIFICATESTATE");
                                            string status1 = String.Empty;
                                            disstype = String.Empty;
                                            if (node1 != null)
                                            {
                                                status1 = node1.SelectSingleNode("STATUS").InnerText;
                                                if (node1.SelectSingleNode("CERDISSTYPE") != null && node1.SelectSingleNode("CERDISSTYPE").InnerText != null)
                                                {
                                                    disstype = node1.SelectSingleNode("CERDISSTYPE").InnerText;
                                                }
                                            }
                                            // In this second pass, status 110 is returned as
                                            // "110", unlike the first pass, which maps 110 to
                                            // "-1".
                                            switch (status1)
                                            {
                                                case "-1":
                                                    str = "-1";
                                                    break;
                                                case "13":
                                                    // Here an empty CERDISSTYPE is copied as empty, so
                                                    // it matches neither branch and the result stays
                                                    // empty.
                                                    if (disstype == "-1") str = "-1";
                                                    else if (disstype == "13") str = "13";
                                                    break;
                                                case "110":
                                                    str = "110";
                                                    break;
                                            }



                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        // The inner catch reports failures of the second request
                                        // with the same message format, without reaching the outer
                                        // handler.
                                        str = "验证出现异常，异常信息：" + ex.Message + "异常信息详细:" + ex.StackTrace;
                                    }
                                    break;
                            }

                            break;
                        case "110":
                            str = "-1";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures from configuration, network, Base64 decoding or XML parsing all end
                // here, so the caller receives the message text and stack trace instead of a
                // status code.
                str = "验证出现异常，异常信息：" + ex.Message + "异常信息详细:" + ex.StackTrace;
            }
            return str;
        }
    }
}
