/*
 * Wraps a COM object created from a CLSID held in the string table and forwards certificate
 * lookup, signing, verification and envelope-key calls to it through late-bound InvokeMember,
 * turning each result into a string. CAInit must succeed first, because most methods dereference
 * comObject without a null check and throw a NullReferenceException otherwise. DataVerifyOnServer
 * creates the object itself when it is missing, and CAClose drops it. CertInit, SignData and
 * GetEncryptSK share the two selection flags. Log messages go to a multicast delegate, and
 * SignDataOnServer fetches its result over HTTP from a configured base address.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FileSealing;
using System.IO;

namespace CertificateSigning5
{
    using TextResources;
    internal partial class ComCertificateSigner : ArchiveFileBuilder
    {
        /// <summary>
        /// GetProgID returns this array reference itself, so a caller that changes its elements
        /// changes what every later call sees.
        /// </summary>
        string[] progIds;           //返回项目名称等
        /// <summary>
        /// This is null while no handler is registered and is replaced only through the
        /// compare-exchange loops below, never assigned directly.
        /// </summary>
        LogCallback logHandler;

        /// <summary>
        /// This is null until CAInit succeeds or DataVerifyOnServer creates it, and it is set back
        /// to null by CAClose.
        /// </summary>
        private object comObject = null;
        /// <summary>
        /// This becomes true once a selection call reports success, and later calls then skip that
        /// selection. CAClose does not reset it, so after a CAInit that follows a CAClose the
        /// selection is not repeated.
        /// </summary>
        private bool signCertSelected = false;
        private bool encryptCertSelected = false;

        public ComCertificateSigner()
        {
            progIds = new string[] { "NorvoBex","" };
        }

        public enum LogLevel { Info, Error }

        public delegate void LogCallback(LogLevel loglevel, string info);

        /// <summary>
        /// This adds a handler without a lock. It snapshots the field, builds the combined
        /// delegate, and stores it only if the field still holds the snapshot; otherwise
        /// CompareExchange returns the newer value and the loop retries from it, so a concurrent
        /// add is never overwritten.
        /// </summary>
        public void AddLogHandler(LogCallback value)
        {
            LogCallback current;
            LogCallback expected;
            current = this.logHandler;
            do
            {
                expected = current;
                LogCallback combined = (LogCallback)Delegate.Combine(expected, value);
                current = System.Threading.Interlocked.CompareExchange(ref this.logHandler, combined, expected);
            } while (current != expected);
        }

        /// <summary>
        /// This works the same way as AddLogHandler. Delegate.Remove returns the list unchanged
        /// when the handler is absent and returns null when the last handler is removed.
        /// </summary>
        public void RemoveLogHandler(LogCallback value)
        {
            LogCallback current;
            LogCallback expected;
            current = this.logHandler;
            do
            {
                expected = current;
                LogCallback combined = (LogCallback)Delegate.Remove(expected, value);
                current = System.Threading.Interlocked.CompareExchange(ref this.logHandler, combined, expected);
            } while (current != expected);
        }

        /// <summary>
        /// When no handler is registered, the message is dropped.
        /// </summary>
        void OnEvent(LogLevel loglevel, string info)
        {
            if (this.logHandler != null)
                this.logHandler(loglevel, info);
        }

        //返回项目名称，提供商名称等
        public override string[] GetProgID()
        {
            return progIds;
        }

        /// <summary>
        /// p0 is ignored. The method returns 1 once the COM object exists and 0 on any exception,
        /// for example when the CLSID cannot be parsed or no such class is registered.
        /// </summary>
        public override int CAInit(int p0)
        {
            try
            {
                Type oType = Type.GetTypeFromCLSID(new Guid(StringTable.GetString(803472)));
                comObject = Activator.CreateInstance(oType);
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        public override void CAClose()
        {
            comObject = null;
        }

        /// <summary>
        /// The parameters are ignored. Each selection runs only while its flag is false, and a
        /// false result leaves the flag false so the next call retries. The method returns 1 even
        /// if neither selection succeeded. Any exception, including a null comObject, returns 0,
        /// and a flag already set before the exception keeps its value.
        /// </summary>
        public override int CertInit(int p0, string p1, string p2)
        {
            try
            {
                if (!this.signCertSelected)
                {
                    this.signCertSelected = Convert.ToBoolean(this.comObject.GetType().InvokeMember(StringTable.GetString(415876), System.Reflection.BindingFlags.InvokeMethod, null,
                        this.comObject, new object[] { "", "", "",StringTable.GetString(803548) }));
                }
                if (!this.encryptCertSelected)
                {
                    this.encryptCertSelected = Convert.ToBoolean(this.comObject.GetType().InvokeMember(StringTable.GetString(79538), System.Reflection.BindingFlags.InvokeMethod, null,
                        this.comObject, new object[] { "", "", "", StringTable.GetString(803548) }));
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public override string GetCertSN()
        {
            object result = this.comObject.GetType().InvokeMember(StringTable.GetString(79590), System.Reflection.BindingFlags.InvokeMethod, null,
                        this.comObject, new object[] { StringTable.GetString(178) });
            return result.ToString();
        }

        /// <summary>
        /// The branch depends on whether the upper-cased subject contains a table string. In the
        /// first branch, "OU=Sales,CN=x" gives the text before the first comma, then the text after
        /// the first '=', which is "Sales". In the second branch, "a@Dept|b" gives the text after
        /// the first '@' up to the next '|', which is "Dept". If a separator is missing, indexing
        /// [1] throws IndexOutOfRangeException.
        /// </summary>
        public override string GetCertUnitName()
        {
            object GetCertSubject = this.comObject.GetType().InvokeMember(StringTable.GetString(79590), System.Reflection.BindingFlags.InvokeMethod, null,
                    this.comObject, new object[] { StringTable.GetString(79670) });
            object GetCertSubjectEx = null;
            if (GetCertSubject.ToString().ToUpper().Contains(StringTable.GetString(803600)))
            {
                GetCertSubjectEx = this.comObject.GetType().InvokeMember(StringTable.GetString(79590), System.Reflection.BindingFlags.InvokeMethod, null,
                        this.comObject, new object[] { StringTable.GetString(803612) });
                string GetCertSubjectExStr = GetCertSubjectEx.ToString();
                string OU = GetCertSubjectExStr.Split(',')[0];
                return OU.Split('=')[1].ToString();
            }
            else
            {
                GetCertSubjectEx = this.comObject.GetType().InvokeMember(StringTable.GetString(79590), System.Reflection.BindingFlags.InvokeMethod, null,
                        this.comObject, new object[] { StringTable.GetString(803612) });
                string GetCertSubjectExStr = GetCertSubjectEx.ToString();
                string OU = GetCertSubjectExStr.Split('@')[1];
                return OU.Split('|')[0].ToString();
            }
        }

        public override string GetCertValidDate()
        {
            object result = this.comObject.GetType().InvokeMember(StringTable.GetString(79590), System.Reflection.BindingFlags.InvokeMethod, null,
                            this.comObject, new object[] { StringTable.GetString(260944) });
            return result.ToString();

        }

        /// <summary>
        /// p0 is ignored. This issues the same query that GetCertUnitName uses for the subject and
        /// returns the raw text.
        /// </summary>
        public override string GetCertDN(string p0)
        {
            object result = this.comObject.GetType().InvokeMember(StringTable.GetString(79590), System.Reflection.BindingFlags.InvokeMethod, null,
                            this.comObject, new object[] { StringTable.GetString(79670) });
            return result.ToString();
        }

        public override string GetCertConext()
        {
            object GetCertInfoValue = this.comObject.GetType().InvokeMember(StringTable.GetString(79590), System.Reflection.BindingFlags.InvokeMethod, null,
                    this.comObject, new object[] { StringTable.GetString(79690) });
            return GetCertInfoValue.ToString();
        }

        /// <summary>
        /// p1 is ignored. This selection passes four empty strings, whereas CertInit passes a table
        /// string as the last argument. The signing call runs even if the selection returned false.
        /// </summary>
        public override string SignData(string p0, short p1)
        {
            if (!this.signCertSelected)
            {
                this.signCertSelected = Convert.ToBoolean(this.comObject.GetType().InvokeMember(StringTable.GetString(415876), System.Reflection.BindingFlags.InvokeMethod, null,
                    this.comObject, new object[] { "", "", "", "" }));
            }

            return this.comObject.GetType().InvokeMember(StringTable.GetString(79716), System.Reflection.BindingFlags.InvokeMethod, null,
                this.comObject, new object[] { p0, StringTable.GetString(79744), false }).ToString();
        }

        /// <summary>
        /// Only p2 and p0 reach the COM call, in that order, and the other parameters are ignored.
        /// An exception returns the same string as a false result, so callers cannot tell a failed
        /// call from a failed verification.
        /// </summary>
        public override string DataVerify(string p0, string p1, string p2, short p3, string p4, short p5, short p6)
        {
            try
            {
                object result = this.comObject.GetType().InvokeMember(StringTable.GetString(79758), System.Reflection.BindingFlags.InvokeMethod, null,
                    this.comObject, new object[] { p2, p0 });
                if (Convert.ToBoolean(result)) return StringTable.GetString(3930);
                return StringTable.GetString(4034);
            }
            catch
            {
                return StringTable.GetString(4034);
            }

        }

        //param[0]=Sign,param[1]=SignInfo,param[2]=SignCert
        public override string DataVerifyOnServer(string p0, string p1, string p2)
        {
            // Unlike the other COM-backed methods, this one creates the COM object itself when it
            // is missing, so it works without CAInit. It logs a start message and the raw result,
            // and any exception is logged with its text and stack trace and then returns the same
            // string as a false result.
            try
            {
                OnEvent(LogLevel.Info, StringTable.GetString(803634));
                if (this.comObject == null)
                {
                    Type oType = Type.GetTypeFromCLSID(new Guid(StringTable.GetString(803472)));
                    comObject = Activator.CreateInstance(oType);
                }

                object result = this.comObject.GetType().InvokeMember(StringTable.GetString(79758), System.Reflection.BindingFlags.InvokeMethod, null,
                this.comObject, new object[] { p2, p0 });
                OnEvent(LogLevel.Info,StringTable.GetString(803666) + result.ToString());
                if (Convert.ToBoolean(result)) return StringTable.GetString(4034);
                return StringTable.GetString(3930);
            }
            catch (Exception ex)
            {
                OnEvent(LogLevel.Error, StringTable.GetString(803706) + ex.ToString() + StringTable.GetString(20606) + ex.StackTrace);

                return StringTable.GetString(3930);
            }

        }

        /// <summary>
        /// This uses the same argument as GetCertConext but a different COM method.
        /// </summary>
        public override string GetCertEncrypt()
        {
            object byteCert = this.comObject.GetType().InvokeMember(StringTable.GetString(79834), System.Reflection.BindingFlags.InvokeMethod, null,
                                this.comObject, new object[] { StringTable.GetString(79690) });
            return byteCert.ToString();
        }

        /// <summary>
        /// When the file at p1 exists, its text has four table strings removed and is handed to the
        /// COM object. Otherwise the encryption-certificate selection runs again, whether or not
        /// encryptCertSelected is set, and the flag is not updated. Both branches then make the
        /// same envelope call with p0.
        /// </summary>
        public override string GetEncryptSK(string p0, string p1)
        {
            if (File.Exists(p1))
            {
                // 用于加密的证书
                WriteWebLog(StringTable.GetString(803748));
                string sEnvelopCert = File.ReadAllText(p1).Replace(StringTable.GetString(7252), "").Replace(StringTable.GetString(7310), "");
                sEnvelopCert = sEnvelopCert.Replace(StringTable.GetString(10274), "");
                sEnvelopCert = sEnvelopCert.Replace(StringTable.GetString(10280), "");
                // The cleaned certificate text is passed in here, before the envelope call on the
                // next line.
                this.comObject.GetType().InvokeMember(StringTable.GetString(803780), System.Reflection.BindingFlags.InvokeMethod, null,
                this.comObject, new object[] { sEnvelopCert }).ToString();
                return this.comObject.GetType().InvokeMember(StringTable.GetString(261030), System.Reflection.BindingFlags.InvokeMethod, null,
                this.comObject, new object[] { p0, StringTable.GetString(803812) }).ToString();
            }
            else
            {
                // 用于加密的证书
                WriteWebLog(StringTable.GetString(803824));
                this.comObject.GetType().InvokeMember(StringTable.GetString(79538), System.Reflection.BindingFlags.InvokeMethod, null,
                    this.comObject, new object[] { "", "", "", StringTable.GetString(803548) });
                return this.comObject.GetType().InvokeMember(StringTable.GetString(261030), System.Reflection.BindingFlags.InvokeMethod, null,
                    this.comObject, new object[] { p0, StringTable.GetString(803812) }).ToString();
            }

        }

        /// <summary>
        /// p0 is passed with a fixed table string as the second argument, and the result is
        /// returned as text.
        /// </summary>
        public override string GetDecryptSK(string p0)
        {
            return this.comObject.GetType().InvokeMember(StringTable.GetString(261076), System.Reflection.BindingFlags.InvokeMethod, null,
                this.comObject, new object[] { p0, StringTable.GetString(803548) }).ToString();
        }

        /// <summary>
        /// UseCustomLayOut chooses one of two fixed sequences of 21 string-table lines each, and
        /// nine entries appear in both. Each entry is appended as its own line in the order listed,
        /// so reordering entries changes the emitted script.
        /// </summary>
        public override StringBuilder EpClientJS()
        {
            // 输出客户端JS脚本
            StringBuilder sb = new StringBuilder();
            if (UseCustomLayOut)  //使用自定义界面
            {
                sb.AppendLine(StringTable.GetString(803856));
                sb.AppendLine(StringTable.GetString(803932));
                sb.AppendLine(StringTable.GetString(804232));
                sb.AppendLine(StringTable.GetString(804558));
                sb.AppendLine(StringTable.GetString(804708));
                sb.AppendLine(StringTable.GetString(805034));
                sb.AppendLine(StringTable.GetString(805914));
                sb.AppendLine(StringTable.GetString(806222));
                sb.AppendLine(StringTable.GetString(806558));
                sb.AppendLine(StringTable.GetString(99934));
                sb.AppendLine(StringTable.GetString(806818));
                sb.AppendLine(StringTable.GetString(807084));
                sb.AppendLine(StringTable.GetString(807398));
                sb.AppendLine(StringTable.GetString(807868));
                sb.AppendLine(StringTable.GetString(808250));
                sb.AppendLine(StringTable.GetString(808824));
                sb.AppendLine(StringTable.GetString(809310));
                sb.AppendLine(StringTable.GetString(809668));
                sb.AppendLine(StringTable.GetString(810002));
                sb.AppendLine(StringTable.GetString(810192));
                sb.AppendLine(StringTable.GetString(810360));
            }
            else
            {
                sb.AppendLine(StringTable.GetString(803856));
                sb.AppendLine(StringTable.GetString(810476));
                sb.AppendLine(StringTable.GetString(810728));
                sb.AppendLine(StringTable.GetString(804558));
                sb.AppendLine(StringTable.GetString(811006));
                sb.AppendLine(StringTable.GetString(811416));
                sb.AppendLine(StringTable.GetString(812332));
                sb.AppendLine(StringTable.GetString(812736));
                sb.AppendLine(StringTable.GetString(813168));
                sb.AppendLine(StringTable.GetString(485076));
                sb.AppendLine(StringTable.GetString(813518));
                sb.AppendLine(StringTable.GetString(813862));
                sb.AppendLine(StringTable.GetString(814260));
                sb.AppendLine(StringTable.GetString(807868));
                sb.AppendLine(StringTable.GetString(808250));
                sb.AppendLine(StringTable.GetString(814900));
                sb.AppendLine(StringTable.GetString(809310));
                sb.AppendLine(StringTable.GetString(809668));
                sb.AppendLine(StringTable.GetString(810002));
                sb.AppendLine(StringTable.GetString(810192));
                sb.AppendLine(StringTable.GetString(810360));
            }

            return sb;
        }

        /// <summary>
        /// Two fixed string-table entries are emitted, one per line.
        /// </summary>
        public override StringBuilder EpClientObj()
        {
            // 输出客户端使用的相关OBJ对象
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(StringTable.GetString(815384));
            sb.AppendLine(StringTable.GetString(208740));
            return sb;
        }

        /// <summary>
        /// No extra control is needed, so the empty name means nothing is offered for download.
        /// </summary>
        public override string EpClientAxdName()
        {
            //如果需要添加额外的控件请输出相关名称以供下载
            return "";
        }

        /// <summary>
        /// This returns a fixed string-table entry that is independent of the COM object.
        /// </summary>
        public override string ZhengShuType()
        {
            return StringTable.GetString(20550);
        }

        /// <summary>
        /// This always returns an empty builder, so nothing is emitted for this output.
        /// </summary>
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder sb = new StringBuilder();
            return sb;
        }

        /// <summary>
        /// No server certificate is provided here; the result is always an empty string.
        /// </summary>
        public override string GetServerCer()
        {
            return "";
        }

        /// <summary>
        /// This is a stub that ignores its arguments and returns an empty string.
        /// </summary>
        public override string DataVerifyOnServer2(string p0, string p1, string p2)
        {
            return "";
        }

        /// <summary>
        /// p1 is ignored. p0 is appended directly to the configured base address with no separator
        /// added, and the request uses the default GET method. A missing setting throws before any
        /// request is made. An error status from GetResponse surfaces as a WebException to the
        /// caller, and on success the whole response body is returned as text.
        /// </summary>
        public override string SignDataOnServer(string p0, short p1)
        {
            string ep_conf_site = "";
            if (System.Configuration.ConfigurationManager.AppSettings[StringTable.GetString(122130)] != null)
                ep_conf_site = System.Configuration.ConfigurationManager.AppSettings[StringTable.GetString(122130)];
            else
                throw new Exception(StringTable.GetString(239566));

            System.Net.HttpWebRequest sendhttp = (System.Net.WebRequest.Create(ep_conf_site + p0)) as System.Net.HttpWebRequest;
            using (System.Net.HttpWebResponse myHttpWebResponse = (sendhttp.GetResponse()) as System.Net.HttpWebResponse)
            {
                StreamReader reader = new StreamReader(myHttpWebResponse.GetResponseStream());
                return reader.ReadToEnd();
            }
        }


        /// <summary>
        /// p0 is ignored and no random data is produced; the result is always an empty string.
        /// </summary>
        public override string GetRandomData(int p0)
        {
            return "";
        }
    }
}
