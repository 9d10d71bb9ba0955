/*
 * Supplies a certificate bridge that delegates decryption to a COM object by late binding, and
 * builds page script and object markup for two browser-side controls. GetDecryptSK calls a method
 * named GetDecryptSK on the base class's ComObject, passing the base class's CertificateNumber and
 * the data. EpClientObj writes the jitosbp and JITDSign1 object tags through document.write.
 * EpClientJS defines the functions that call CtlMyForm methods on jitosbp. The server-side members
 * return empty values.
 */
using System;
using System.Text;
using System.Runtime;
using System.Reflection;
using NorvoBex;
using App.ProviderFramework;

namespace App.LegacyCertificateSigning
{
    internal class LegacyCertificateSigner : App.ProviderFramework.CertificateBridge18
    {
        /// <summary>
        /// GetProgID returns this array itself, so changes made by a caller persist on this
        /// instance.
        /// </summary>
        private string[] progids = new string[] { "DORSATIXHelper.DORSATIXHelper", "AlvorioCaHelper.AlvorioCaHelper" };

        public override string[] GetProgID()
        {
            return this.progids;
        }

        /// <summary>
        /// InvokeMember with InvokeMethod looks up and calls the method by name at run time, so a
        /// renamed or missing COM method fails only when this runs. Arguments go in the order
        /// certificate number, then data. The result is turned into text with ToString, so a
        /// non-null return is expected.
        /// </summary>
        public override string GetDecryptSK(string data)
        {
            Type _type = this.ComObject.GetType();
            String _methodName = "GetDecryptSK";
            BindingFlags _flags = (BindingFlags)(BindingFlags.InvokeMethod);
            Object _defaultBinder = this.ComObject;
            Object[] _methodPara = { this.CertificateNumber, data };
            Object _result = _type.InvokeMember(_methodName, _flags, null, _defaultBinder, _methodPara);
            return _result.ToString();
        }

        /// <summary>
        /// Both branches define the same eight functions. The only difference is that the default
        /// layout also writes three line breaks. Here OpenDoc calls CtlMyForm1.
        /// </summary>
        public override StringBuilder EpClientJS()
        {
            StringBuilder strScript = new StringBuilder();
            if (this.UseCustomLayOut)
            {
                strScript.AppendLine("functionImportSealClick(){");
                strScript.AppendLine("jitosbp.CtlMyForm3();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionOpenDocClick(){");
                strScript.AppendLine("jitosbp.CtlMyForm5();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionVerifySealClaim(){");
                strScript.AppendLine("jitosbp.CtlMyForm6();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionVerifySealendorse(){");
                strScript.AppendLine("jitosbp.CtlMyForm7();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionProtectDoc(){");
                strScript.AppendLine("jitosbp.CtlMyForm8();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionOpenDoc(){");
                strScript.AppendLine("jitosbp.CtlMyForm1();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionRecordSeal(){");
                // MyfilePath on jitosbp is set to "3.PDF" before CtlMyForm4 is called.
                strScript.AppendLine("jitosbp.MyfilePath=\"3.PDF\";jitosbp.CtlMyForm4();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionTest(){");
                strScript.AppendLine("jitosbp.CtlMyForm2();");
                strScript.AppendLine("}");
            }
            else
            {
                strScript.AppendLine("functionImportSealClick(){");
                strScript.AppendLine("jitosbp.CtlMyForm3();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionOpenDocClick(){");
                strScript.AppendLine("jitosbp.CtlMyForm5();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionVerifySealClaim(){");
                strScript.AppendLine("jitosbp.CtlMyForm6();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionVerifySealendorse(){");
                strScript.AppendLine("jitosbp.CtlMyForm7();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionProtectDoc(){");
                strScript.AppendLine("jitosbp.CtlMyForm8();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionOpenDoc(){");
                strScript.AppendLine("jitosbp.CtlMyForm1();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionRecordSeal(){");
                strScript.AppendLine("jitosbp.MyfilePath=\"3.PDF\";jitosbp.CtlMyForm4();");
                strScript.AppendLine("}");
                strScript.AppendLine("functionTest(){");
                strScript.AppendLine("jitosbp.CtlMyForm2();");
                strScript.AppendLine("}");
                strScript.AppendLine("document.write(\"<br><br><br>\");");
            }
            return strScript;
        }

        /// <summary>
        /// Each tag is wrapped in a document.write call. The C# text \\\" becomes \" in the script,
        /// which the browser reads as a plain double quote inside the written markup. The ids
        /// jitosbp and JITDSign1 are the names that page script uses to reach the two controls.
        /// </summary>
        public override StringBuilder EpClientObj()
        {
            StringBuilder strScript = new StringBuilder();
            strScript.AppendLine("document.write(\"<OBJECTCLASSID=\\\"CLSID:4DA4ECF7-2657-4c90-A0D1-66F96F49AE48\\\"codeBase=\\\"jitDocSeal_XT.cab#version=2,6,3,8\\\"id=\\\"jitosbp\\\"></OBJECT>\");");
            strScript.AppendLine("document.write(\"<OBJECTid=\\\"JITDSign1\\\"classid=\\\"clsid:0B44C912-715C-4421-9380-28A86E98A22B\\\"codebase=\\\"JITDSign1.cab#version=3,10,0,6\\\"height=0width=0alt=\\\"JITDSignlib\\\"VSPACE=0HSPACE=0></OBJECT>\");");
            return strScript;
        }

        /// <summary>
        /// Returns an empty builder.
        /// </summary>
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder strScript = new StringBuilder();
            return strScript;
        }

        public override string EpClientAxdName()
        {
            return "";
        }

        /// <summary>
        /// Returns the configured type from Params.
        /// </summary>
        public override string ZhengShuType()
        {
            return Params.CAZhengShu_MyType;
        }

        /// <summary>
        /// This member and the server-side members below return "" and ignore their arguments.
        /// </summary>
        public override string GetServerCer()
        {
            return "";
        }

        public override string DataVerifyOnServer2(string OrigiData, string MyType, string SignatureData)
        {
            return "";
        }

        public override string SignDataOnServer(string inputData, short inputMode)
        {
            return "";
        }

        public override string GetRandomData(int randomLength)
        {
            return "";
        }
    }
}
