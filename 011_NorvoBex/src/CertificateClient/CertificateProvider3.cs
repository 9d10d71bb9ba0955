/*
 * Exposes a COM signing component, created from its CLSID and called only through late-bound
 * reflection, as the certificate, signing, verification and key-exchange operations that the
 * archive builder base class asks for. Most overrides first call SetSessionParams with a fixed
 * serial and certificate index 0. They then call GetCertificateField, with property 2 for the
 * Base64 certificate or 1 for the encryption certificate. Where one attribute is wanted, they pass
 * that text to ReadCertificateField with a decode selector. Each device call sits between
 * OpenDevice and CloseDevice, and a nonzero status shows the component's error text in a message
 * box. EpClientJS writes the browser-side script that drives the same component as an ActiveX
 * object.
 */
using System;
using System.Text;
using System.Web;
using System.Security.Cryptography.X509Certificates;

namespace CertificateClient
{
    class CertificateProvider3 : FileSealing.ArchiveFileBuilder
    {
        /// <summary>
        /// Late-bound COM instance used by every device call. CAInit sets it, DataVerifyOnServer
        /// creates it if it is still null, and CAClose clears it; any other method that uses it
        /// while it is null throws NullReferenceException.
        /// </summary>
        private object caObject;
        //填充ID号
        private String[] progIds;
        private string certSerialNumber;//证书序列号
        private string userPassword;//用户口令
        private int certTypeId;//证书ID IN ,默认为签名为0，加密为1
        /// <summary>
        /// Passed to OpenDevice as the second argument, between the serial number and the PIN.
        /// </summary>
        private int certId;//证书ID IN ,默认为签名为0，加密为1

        /// <summary>
        /// Starts with an empty serial, a placeholder PIN and index 0. The overrides that open the
        /// device call SetSessionParams before doing so.
        /// </summary>
        public CertificateProvider3()
        {
            progIds = new string[] { "PROG_ID_1", "PROG_ID_2" };
            certSerialNumber = "";
            userPassword = "PIN_PLACEHOLDER";
            certTypeId = 0;
            certId = 0;
        }

        public override string[] GetProgID()
        {
            return progIds;
        }

        /// <summary>
        /// Creates the COM class from its CLSID and returns 1, or returns 0 if the class cannot be
        /// resolved or created, leaving caObject as it was. iRoot is not read.
        /// </summary>
        public override int CAInit(int iRoot)
        {

            try
            {
                Type TMTKhoaAxCa = Type.GetTypeFromCLSID(new Guid("DA8FEB1A-464F-45BB-B92A-21796F108B3F"));
                caObject = Activator.CreateInstance(TMTKhoaAxCa);
                return 1;
            }
            catch (Exception)
            {

                return 0;
            }
        }

        /// <summary>
        /// Only drops the reference, so device calls after this need CAInit again.
        /// </summary>
        public override void CAClose()
        {
            caObject = null;
        }


        public override int CertInit(int iRoot, string p1, string p2)
        {
            try
            {

                return 1;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Replaces the serial and the PIN only when the new value is non-null and non-empty, so
        /// passing "" keeps the current value. For example, the overrides pass an empty PIN, which
        /// keeps the constructor's placeholder PIN. The index is always replaced, because an int
        /// never formats to an empty string.
        /// </summary>
        public void SetSessionParams(string strsn, int iCertID, string strPwd)
        {
            if (strsn != null && strsn != "") { certSerialNumber = strsn; }
            if (iCertID.ToString() != "") { certId = iCertID; }
            if (strPwd != null && strPwd != "") { userPassword = strPwd; }
        }

        /// <summary>
        /// Opens the device with the session serial, index and PIN, reads the certificate property
        /// with the given ID, then closes the device. If OpenDevice returns nonzero, the error text
        /// is shown and "" is returned without calling CloseDevice. A CloseDevice failure is only
        /// shown, and the property already read is still returned.
        /// </summary>
        public string GetCertificateField(int CertPropID)
        {
            object strCertProperty = "";
            object res = caObject.GetType().InvokeMember("OpenDevice", System.Reflection.BindingFlags.InvokeMethod, null, caObject, new object[] { certSerialNumber, certId, userPassword });
            // Convert.ToInt32 takes the boxed COM result. A non-numeric result throws
            // FormatException, which callers with a catch, such as GetCertSN, turn into "".
            if (Convert.ToInt32(res) != 0)
            {
                object show = caObject.GetType().InvokeMember("GetErrMsg", System.Reflection.BindingFlags.InvokeMethod, null, caObject, null);
                System.Windows.Forms.MessageBox.Show(show.ToString());
                return strCertProperty.ToString();
            }
            strCertProperty = caObject.GetType().InvokeMember("GetCertProperty", System.Reflection.BindingFlags.InvokeMethod, null, caObject, new object[] { CertPropID });
            res = caObject.GetType().InvokeMember("CloseDevice", System.Reflection.BindingFlags.InvokeMethod, null, caObject, null);
            if (Convert.ToInt32(res) != 0)
            {
                object show = caObject.GetType().InvokeMember("GetErrMsg", System.Reflection.BindingFlags.InvokeMethod, null, caObject, null);
                System.Windows.Forms.MessageBox.Show(show.ToString());
            }
            return strCertProperty.ToString();
        }

        /// <summary>
        /// Uses the same open/close steps as GetCertificateField, but passes SrcCode and iRetType
        /// to DecodeBase64 to pull one attribute out of the Base64 certificate. The callers use
        /// selector 2 for the serial number, 15 for the unit name, 12 for the validity date and 20
        /// for the DN.
        /// </summary>
        public string ReadCertificateField(string SrcCode, int iRetType)
        {
            object DestCode = "";
            object res = caObject.GetType().InvokeMember("OpenDevice", System.Reflection.BindingFlags.InvokeMethod, null, caObject, new object[] { certSerialNumber, certId, userPassword });
            if (Convert.ToInt32(res) != 0)
            {
                object show = caObject.GetType().InvokeMember("GetErrMsg", System.Reflection.BindingFlags.InvokeMethod, null, caObject, null);
                System.Windows.Forms.MessageBox.Show(show.ToString());
                return DestCode.ToString();
            }
            DestCode = caObject.GetType().InvokeMember("DecodeBase64", System.Reflection.BindingFlags.InvokeMethod, null, caObject, new object[] { SrcCode, iRetType });
            if (Convert.ToInt32(caObject.GetType().InvokeMember("CloseDevice", System.Reflection.BindingFlags.InvokeMethod, null, caObject, null)) != 0)
            {
                object show = caObject.GetType().InvokeMember("GetErrMsg", System.Reflection.BindingFlags.InvokeMethod, null, caObject, null);
                System.Windows.Forms.MessageBox.Show(show.ToString());
            }
            return DestCode.ToString();
        }

        /// <summary>
        /// Sets the SignatureFormat option to "0" before each signature, then calls
        /// Base64HashAndSign with the input and iFlag while the device is open. If the device fails
        /// to open, the error is shown and "" is returned.
        /// </summary>
        public string SignWithCertificate(string Indata, int iFlag)
        {
            object sCode = "";
            object res = caObject.GetType().InvokeMember("OpenDevice", System.Reflection.BindingFlags.InvokeMethod, null, caObject, new object[] { certSerialNumber, certId, userPassword });
            if (Convert.ToInt32(res) != 0)
            {
                object show = caObject.GetType().InvokeMember("GetErrMsg", System.Reflection.BindingFlags.InvokeMethod, null, caObject, null);
                System.Windows.Forms.MessageBox.Show(show.ToString());
                return sCode.ToString();
            }
            caObject.GetType().InvokeMember("SetClientOption", System.Reflection.BindingFlags.InvokeMethod, null, caObject, new object[] { "SignatureFormat", "0" });
            sCode = caObject.GetType().InvokeMember("Base64HashAndSign", System.Reflection.BindingFlags.InvokeMethod, null, caObject, new object[] { Indata, iFlag });
            if (Convert.ToInt32(caObject.GetType().InvokeMember("CloseDevice", System.Reflection.BindingFlags.InvokeMethod, null, caObject, null)) != 0)
            {
                object show = caObject.GetType().InvokeMember("GetErrMsg", System.Reflection.BindingFlags.InvokeMethod, null, caObject, null);
                System.Windows.Forms.MessageBox.Show(show.ToString());
            }
            return sCode.ToString();
        }

        /// <summary>
        /// Opens the device, passes SrcData to Base64HashVerify and returns that result as a
        /// string; DataVerify compares it with "0000".
        /// </summary>
        public string VerifyDataSignature(string SignedData, string SrcData, String strSrcCertSn, int iRetType)
        {
            object res = caObject.GetType().InvokeMember("OpenDevice", System.Reflection.BindingFlags.InvokeMethod, null, caObject, new object[] { certSerialNumber, certId, userPassword });
            res = caObject.GetType().InvokeMember("Base64HashVerify", System.Reflection.BindingFlags.InvokeMethod, null, caObject, new object[] { SrcData });
            return res.ToString();
        }

        /// <summary>
        /// Reads property 2 and decodes it with selector 2. Any exception, including a
        /// FormatException from a status check, yields "".
        /// </summary>
        public override string GetCertSN()
        {
            try
            {
                // The fixed literal becomes the session serial, and the empty PIN argument keeps
                // the PIN already stored.
                SetSessionParams("FRJA0KUEBAL3WPN5GHNL8TVZUVST9C9K", 0, "");
                object retstr = GetCertificateField(2);
                return ReadCertificateField(retstr.ToString(), 2);
            }
            catch (Exception)
            {

                return "";
            }
        }

        /// <summary>
        /// Same sequence as GetCertSN, but decodes with selector 15.
        /// </summary>
        public override string GetCertUnitName()
        {
            try
            {
                SetSessionParams("FRJA0KUEBAL3WPN5GHNL8TVZUVST9C9K", 0, "");
                object retstr = GetCertificateField(2);
                return ReadCertificateField(retstr.ToString(), 15);
            }
            catch (Exception)
            {

                return "";
            }
        }

        /// <summary>
        /// Keeps the first six characters of the selector-12 value and puts "20" in front, so a
        /// value that begins YYMMDD becomes "20YYMMDD" and then "20YY-MM-DD". A decoded value
        /// shorter than six characters makes Substring throw, and the catch returns "".
        /// </summary>
        public override string GetCertValidDate()
        {
            try
            {
                SetSessionParams("FRJA0KUEBAL3WPN5GHNL8TVZUVST9C9K", 0, "");
                object retstr = GetCertificateField(2);
                string strTemp = ReadCertificateField(retstr.ToString(), 12).Substring(0, 6);
                string datatime = "20" + strTemp;
                string date = datatime.Substring(0, 4) + '-' + datatime.Substring(4, 2) + '-' + datatime.Substring(6, 2);
                return date;
            }
            catch (Exception)
            {

                return "";
            }
        }

        /// <summary>
        /// Decodes property 2 with selector 20. There is no catch, so exceptions from the COM calls
        /// reach the caller, and digestAlgorithm is not read.
        /// </summary>
        public override string GetCertDN(String digestAlgorithm)
        {
            SetSessionParams("FRJA0KUEBAL3WPN5GHNL8TVZUVST9C9K", 0, "");
            object retstr = GetCertificateField(2);
            return ReadCertificateField(retstr.ToString(), 20);
        }

        /// <summary>
        /// Returns the property-2 Base64 text without decoding it.
        /// </summary>
        public override string GetCertConext()
        {
            SetSessionParams("FRJA0KUEBAL3WPN5GHNL8TVZUVST9C9K", 0, "");
            return GetCertificateField(2);
        }

        /// <summary>
        /// Always passes flag 0, whatever InType holds.
        /// </summary>
        public override string SignData(String inData, short InType)
        {
            SetSessionParams("FRJA0KUEBAL3WPN5GHNL8TVZUVST9C9K", 0, "");
            return SignWithCertificate(inData, 0);
        }


        /// <summary>
        /// Maps a verifier result of "0000" to "0010", and any other result or an exception to
        /// "0000", so in this method "0010" means the check passed. p2 is the value actually handed
        /// to Base64HashVerify.
        /// </summary>
        public override string DataVerify(String inData, String p1, String p2,
                                    short p3, String p4, short p5,
                                    short p6)
        {
            try
            {
                SetSessionParams("FRJA0KUEBAL3WPN5GHNL8TVZUVST9C9K", 0, "");
                String result = "";
                result = VerifyDataSignature(inData, p2, p1, 0);
                if (result == "0000")
                    return "0010";
                else
                    return "0000";
            }
            catch
            {
                return "0000";
            }

        }

        /// <summary>
        /// Creates the COM object itself if CAInit has not run. It opens the device with an empty
        /// serial, index 0 and a server address in the PIN position, then verifies p3. The mapping
        /// is the reverse of DataVerify: "0000" returns "0000", and any other result or exception
        /// returns "0010".
        /// </summary>
        public override string DataVerifyOnServer(String p1, String p2, String p3)
        {

            try
            {
                if (caObject == null)
                {
                    Type TMTKhoaAxCa = Type.GetTypeFromCLSID(new Guid("DA8FEB1A-464F-45BB-B92A-21796F108B3F"));
                    caObject = Activator.CreateInstance(TMTKhoaAxCa);
                }
                // These session values do not reach the OpenDevice call below, which passes its
                // own literal arguments.
                SetSessionParams("FRJA0KUEBAL3WPN5GHNL8TVZUVST9C9K", 0, "");
                caObject.GetType().InvokeMember("OpenDevice", System.Reflection.BindingFlags.InvokeMethod, null, caObject, new object[] { "", 0, "http://203.0.113.99/" });
                if (caObject.GetType().InvokeMember("Base64HashVerify", System.Reflection.BindingFlags.InvokeMethod, null, caObject, new object[] { p3 }).ToString() == "0000") return "0000";

                return "0010";
            }
            catch (Exception)
            {
                return "0010";
            }
        }

        /// <summary>
        /// Returns property 1, the value GetEncryptSK uses as the device's encryption certificate.
        /// </summary>
        public override string GetCertEncrypt()
        {
            SetSessionParams("FRJA0KUEBAL3WPN5GHNL8TVZUVST9C9K", 0, "");
            return GetCertificateField(1);
        }



        /// <summary>
        /// When pubkey names an existing file, the file is read as a PEM certificate with its
        /// BEGIN/END markers and line breaks removed, and the result is passed to GetEncryptedKey.
        /// Otherwise pubkey is ignored and the device's property-1 certificate is used.
        /// GetEncryptedKey itself is called outside any OpenDevice/CloseDevice pair.
        /// </summary>
        public override string GetEncryptSK(String keyContainer, String pubkey)
        {
            if (System.IO.File.Exists(pubkey))
            {
                WriteWebLog("GetEncryptSK: public key file");
                string pemText = System.IO.File.ReadAllText(pubkey).Replace("-----BEGIN CERTIFICATE-----", "").Replace("-----END CERTIFICATE-----", "");
                pemText = pemText.Replace("\n", "");

                // Removing "\r" after "\n" flattens both LF and CRLF files into one Base64 line.
                pemText = pemText.Replace("\r", "");
                return caObject.GetType().InvokeMember("GetEncryptedKey", System.Reflection.BindingFlags.InvokeMethod, null, caObject, new object[] { keyContainer, pemText }).ToString();
            }
            else
            {
                WriteWebLog("GetEncryptSK: device certificate");
                SetSessionParams("FRJA0KUEBAL3WPN5GHNL8TVZUVST9C9K", 0, "");
                // If GetCertificateField could not open the device, it returns "", and that empty
                // string is passed on as the certificate.
                string encryptCert = GetCertificateField(1).ToString();
                return caObject.GetType().InvokeMember("GetEncryptedKey", System.Reflection.BindingFlags.InvokeMethod, null, caObject, new object[] { keyContainer, encryptCert }).ToString();
            }
        }

        /// <summary>
        /// Calls DecryptKey directly, without setting session values or opening the device.
        /// </summary>
        public override string GetDecryptSK(String EncryptKey)
        {
            return caObject.GetType().InvokeMember("DecryptKey", System.Reflection.BindingFlags.InvokeMethod, null, caObject, new object[] { EncryptKey }).ToString();
        }

        //批量签章JS，前部分的JS
        public override StringBuilder EpClientJS()
        {
            //批量签章默认样式
            StringBuilder sb = new StringBuilder();

            // Both branches write the same hidden object tag, constructor, factory and read-only
            // methods. They differ only in the bodies of signData, signDataEx, getCertEncrypt,
            // getEncryptSK and getDecryptSK.
            if (UseCustomLayOut)
            {
                // The object has zero width and height, so it takes up no visible space; the
                // script reaches it as window.Seal.
                sb.AppendLine("<span><object id=\"Seal\" CLASSID=\"clsid:DA8FEB1A-464F-45BB-B92A-21796F108B3F\" codebase=\"/AServer/MTKhoaAxCa.dll#version=2.0.0.1\"  width=\"0px\" height=\"0px\"></object></SPAN>");
                // Stores the IE version parsed from the user agent. create uses it to return the
                // page's Seal object below version 11, or to insert a new object element from
                // version 11 on.
                sb.AppendLine("<script language=\"javascript\">var OK1200Seal = (function () {function OK1200Seal() {var matched = navigator.userAgent.match(/(msie) ([\\w.]+)/i); this.iev = Number(matched[2]);};");
                // A page-level hebcaobj that is not null takes the place of both choices.
                sb.AppendLine("OK1200Seal.prototype.create = function () {function o() {if (null == hebcaobj) {if (this.iev < 11) {return window.Seal;} else {var obj = document.createElement(\"object\"); obj.id = \"Seal\";obj.classid = \"clsid:DA8FEB1A-464F-45BB-B92A-21796F108B3F\";obj.width = \"0\";obj.height = \"0\";obj.innerHTML = \"<param name='codebase' value='/AServer/MTKhoaAxCa.dll#version=2.0.0.1'>\"; document.body.appendChild(obj);  return window.Seal;}	} else  {return hebcaobj;} } return new o();}; var c = null;");
                // getInstance keeps the created object in c, so every call shares one instance.
                // getCertSN relies on this.open, this.close and this.obj being present on that
                // instance.
                sb.AppendLine("OK1200Seal.getInstance = function () {c || (c = (new OK1200Seal).create()); return c;}, OK1200Seal.prototype.getCertSN = function (o) {var certsn = \"\"; this.open(\"\") == EP_JS_RESULT.SUCCESS && (certsn = Seal.GetCertSN(o, !1), 0 != this.obj.getErrorCode() && alert(this.obj.getErrorMessage()), this.close()); return certsn;}");
                // getCertValidDate returns the raw selector-12 string; the formatting that the C#
                // GetCertValidDate applies sits inside a script comment here.
                sb.AppendLine(",OK1200Seal.prototype.inAlph = function () { return Seal.GetCertProperty(2); },OK1200Seal.prototype.getCertValidDate = function (o) {var res = Seal.GetCertProperty(2); var strDate = Seal.DecodeBase64(res, 12); return strDate; /* goto _out;case 12: _da+= paStrDate.substr(0, 1) == 0 ? '20' : '19';_da+= paStrDate.substr(0, 6);_da = _da.substr(0, 4) + '-' + _da.substr(4, 2) + '-' + _da.substr(6, 2);return _da;case 50: var digestAlgType;digestAlgType = paStrDate == 'sm3' ? 2 : 1;nSealCode= Seal.GetCertProperty(digestAlgType);return nSealCode;. _out: */}");
                sb.AppendLine(",OK1200Seal.prototype.getCertDN = function (o) {return Seal.GetCertProperty(o);}");
                sb.AppendLine(",OK1200Seal.prototype.getCertConext = function (o) {this.open(\"\");var res = Seal.GetCertProperty(2); this.close(); return res;}");
                // Replaces every "+" with "@" and every "/" with "_" in the component's random
                // data before returning it.
                sb.AppendLine(",OK1200Seal.prototype.minetiaSign = function (o,avi) {var size = Seal.getRandomData(512); size = size.replace(/\\+/g,\"@\");size = size.replace(/\\//g,\"_\");return size;}");
                sb.AppendLine(",OK1200Seal.prototype.signData = function (sdata, InType) {if (this.open(\"\") == EP_JS_RESULT.SUCCESS){var szRes = Seal.HashAndSign(sdata, 0); return szRes; this.close();} else {return szRes;}}");
                sb.AppendLine(",OK1200Seal.prototype.signDataEx = function (srcdata, certsn, arg167, colur166, geruaw) { var szRes = Seal.Base64HashAndSign(srcdata, 0); return szRes;}");
                // A result of 0 counts as success. The comparison is loose, so a string such as
                // "0000" also equals 0 in JavaScript.
                sb.AppendLine(",OK1200Seal.prototype.dataVerify = function (PostInfo, PasterValue, certSn, strResp, strEpCert) { var result = Seal.Base64HashVerify(strResp, 0,0); if(result == 0)return true;else return false; }");
                sb.AppendLine(",OK1200Seal.prototype.getCertEncrypt = function (o) { this.open(\"\"); return (this.obj.GetCertProperty(1)); this.close();},OK1200Seal.prototype.getEncryptSK = function (keyContainer, pubkey) { return (\"EncryptKey\");}");
                sb.AppendLine(",OK1200Seal.prototype.getDecryptSK = function (EncryptKey, arg165) { return (this.obj.DecryptKey(EncryptKey));}");
                sb.AppendLine(",OK1200Seal}());");
            }
            else
            {
                // Written when UseCustomLayOut is false.
                sb.AppendLine("<span><object id=\"Seal\" CLASSID=\"clsid:DA8FEB1A-464F-45BB-B92A-21796F108B3F\" codebase=\"/AServer/MTKhoaAxCa.dll#version=2.0.0.1\"  width=\"0px\" height=\"0px\"></object></SPAN>");
                sb.AppendLine("<script language=\"javascript\">var OK1200Seal = (function () {function OK1200Seal() {var matched = navigator.userAgent.match(/(msie) ([\\w.]+)/i); this.iev = Number(matched[2]);};");
                sb.AppendLine("OK1200Seal.prototype.create = function () {function o() {if (null == hebcaobj) {if (this.iev < 11) {return window.Seal;} else {var obj = document.createElement(\"object\"); obj.id = \"Seal\";obj.classid = \"clsid:DA8FEB1A-464F-45BB-B92A-21796F108B3F\";obj.width = \"0\";obj.height = \"0\";obj.innerHTML = \"<param name='codebase' value='/AServer/MTKhoaAxCa.dll#version=2.0.0.1'>\"; document.body.appendChild(obj);  return window.Seal;}	} else  {return hebcaobj;} } return new o();}; var c = null;");
                sb.AppendLine("OK1200Seal.getInstance = function () {c || (c = (new OK1200Seal).create()); return c;}, OK1200Seal.prototype.getCertSN = function (o) {var certsn = \"\"; this.open(\"\") == EP_JS_RESULT.SUCCESS && (certsn = Seal.GetCertSN(o, !1), 0 != this.obj.getErrorCode() && alert(this.obj.getErrorMessage()), this.close()); return certsn;}");
                sb.AppendLine(",OK1200Seal.prototype.inAlph = function () { return Seal.GetCertProperty(2); },OK1200Seal.prototype.getCertValidDate = function (o) {var res = Seal.GetCertProperty(2); var strDate = Seal.DecodeBase64(res, 12); return strDate; /* goto _out;case 12: _da+= paStrDate.substr(0, 1) == 0 ? '20' : '19';_da+= paStrDate.substr(0, 6);_da = _da.substr(0, 4) + '-' + _da.substr(4, 2) + '-' + _da.substr(6, 2);return _da;case 50: var digestAlgType;digestAlgType = paStrDate == 'sm3' ? 2 : 1;nSealCode= Seal.GetCertProperty(digestAlgType);return nSealCode;. _out: */}");
                sb.AppendLine(",OK1200Seal.prototype.getCertDN = function (o) {return Seal.GetCertProperty(o);}");
                sb.AppendLine(",OK1200Seal.prototype.getCertConext = function (o) {this.open(\"\");var res = Seal.GetCertProperty(2); this.close(); return res;}");
                sb.AppendLine(",OK1200Seal.prototype.minetiaSign = function (o,avi) {var size = Seal.getRandomData(512); size = size.replace(/\\+/g,\"@\");size = size.replace(/\\//g,\"_\");return size;}");
                // Returns 0 instead of a signature when open does not report EP_JS_RESULT.SUCCESS.
                sb.AppendLine(",OK1200Seal.prototype.signData = function (sdata, InType) { if (this.open(\"\") == EP_JS_RESULT.SUCCESS){ var szRes = Seal.HashAndSign(sdata, 0); return szRes; }; this.close();    return 0;        }");
                sb.AppendLine(",OK1200Seal.prototype.signDataEx = function (srcdata, certsn, arg167, colur166, geruaw) { if (this.open(\"\") == EP_JS_RESULT.SUCCESS){ var szRes =Seal.Base64HashAndSign(srcdata, 0); return szRes; } this.close();    return 0;    }");
                sb.AppendLine(",OK1200Seal.prototype.dataVerify = function (PostInfo, PasterValue, certSn, strResp, strEpCert) { var result = Seal.Base64HashVerify(strResp, 0,0); if(result == 0)return true;else return false; }");
                sb.AppendLine(",OK1200Seal.prototype.getCertEncrypt = function (o) {if (this.open(\"\") == EP_JS_RESULT.SUCCESS){ var szRes = this.obj.GetCertProperty(1);  return szRes; }; this.close();    return 0;     }");
                // Unlike the custom branch, which returns a literal, this version asks the
                // component for the encrypted key.
                sb.AppendLine(",OK1200Seal.prototype.getEncryptSK = function (keyContainer, pubkey) {this.open(\"\"); return (this.obj.GetEncryptedKey(keyContainer, pubkey)); this.close();}");
                sb.AppendLine(",OK1200Seal.prototype.getDecryptSK = function (EncryptKey, arg165) {this.open(\"\"); return (this.obj.DecryptKey(EncryptKey)); this.close();}");
                sb.AppendLine(",OK1200Seal}());");
            }

            return sb;
        }

        //批量签章JS.  后部分JS
        public override StringBuilder EpClientObj()
        {
            StringBuilder sb = new StringBuilder();
            // The methods written by EpClientJS call this.open and this.close, so the open and
            // close functions named here must exist in the script that receives this text.
            sb.AppendLine("          this.open = open;");
            sb.AppendLine("          this.close = close;");
            return sb;
        }

        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder sb = new StringBuilder();
            return sb;
        }

        public override string EpClientAxdName()
        {
            return "";
        }

        /// <summary>
        /// Always reports the institution certificate type, whatever certificate is on the device.
        /// </summary>
        public override string ZhengShuType()
        {
            //获取当前证书的类型： 个人 个人(机构) 机构
            return "机构";
        }

        public override string GetServerCer()
        {
            return "";
        }

        /// <summary>
        /// Unlike DataVerifyOnServer, returns "" without reaching the COM component.
        /// </summary>
        public override string DataVerifyOnServer2(String p1, String p2, String p3)
        {
            return "";
        }

        public override string SignDataOnServer(String p1, short p2)
        {
            return "";
        }

        public override string GetRandomData(int p1)
        {
            return "";
        }
    }
}
