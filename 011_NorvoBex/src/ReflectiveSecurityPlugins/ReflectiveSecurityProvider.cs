/*
 * Supplies a certificate provider that does two real jobs besides emitting fixed client-page
 * script. It decrypts a key through a late-bound call on the inherited ComObject, and it verifies
 * signed data through a helper assembly loaded from the application's startup folder and driven
 * entirely by reflection. DataVerifyOnServer calls LoadVerifyType and creates an instance of the
 * type. It asks that instance for a client and an encoder, sets the client's host and port from
 * one app setting, encodes the data and hands the result to the client's verify method. Every
 * literal comes from StringTable lookups. The signing, random-data, second-verify and
 * server-certificate overrides return empty strings.
 */
using System;

namespace ReflectiveSecurityPlugins
{
    class ReflectiveSecurityProvider : App.ProviderFramework.CertificateBridge18
    {
        /// <summary>
        /// Two ProgID entries are read from the string table once, in the constructor. GetProgID
        /// hands out this same array, so a caller that writes into it changes what later callers
        /// see.
        /// </summary>
        private string[] progIds;
        public ReflectiveSecurityProvider()
        {
            progIds = new string[] { StringTable.StringTable.AxCC7KspBA(209160), StringTable.StringTable.AxCC7KspBA(121108) };
        }
        public override string[] GetProgID()
        {
            return progIds;
        }
        /// <summary>
        /// Resolves the verification type from an assembly file whose table-supplied name is
        /// concatenated onto StartupPath with no separator added here. Any failure to load is
        /// replaced by a generic exception, dropping the original error, and a missing type raises
        /// another.
        /// </summary>
        private Type LoadVerifyType()
        {
            string startupPath = System.Windows.Forms.Application.StartupPath;
            System.Reflection.Assembly verifyAssembly;
            try
            {
                verifyAssembly = System.Reflection.Assembly.LoadFile(startupPath + StringTable.StringTable.AxCC7KspBA(872838));
            }
            catch { throw new Exception(StringTable.StringTable.AxCC7KspBA(872882)); }
            Type verifyType = verifyAssembly.GetType(StringTable.StringTable.AxCC7KspBA(872974));
            if (verifyType == null)
            {
                throw new Exception(StringTable.StringTable.AxCC7KspBA(209794));
            }
            return verifyType;
        }
        /// <summary>
        /// Decrypts by calling, through late binding, a method named by a table entry on whatever
        /// object the base class holds in ComObject. It passes CertificateNumber and then the
        /// encrypted key, in that order. The result is returned as text: a null result makes
        /// ToString throw, and errors from the call are not caught here.
        /// </summary>
        public override string GetDecryptSK(string encryptedKey)
        {
            Type comType = ComObject.GetType();
            string methodName = StringTable.StringTable.AxCC7KspBA(108536);
            int flags = (int)System.Reflection.BindingFlags.InvokeMethod;
            Object target = ComObject;
            Object[] args = { CertificateNumber, encryptedKey };
            object result = comType.InvokeMember(methodName, (System.Reflection.BindingFlags)flags, null, target, args);
            return result.ToString();
        }
        /// <summary>
        /// Returns one of two string-table values: the first when the client's verify method yields
        /// 200, the second for any other number. The client and the encoder both come from the same
        /// verifyInstance, and host and port are set on the client before its verify method is
        /// invoked.
        /// </summary>
        public override string DataVerifyOnServer(string originalData, string signature, string certificate)
        {
            try
            {
                Type verifyType = LoadVerifyType();
                // The setting is read as host:port and split on colons, so "srv:8080" gives "srv"
                // and "8080", and "a:1:2" gives "a" and "1". A missing setting, or one without a
                // colon, throws here. Only TargetInvocationException and COMException are caught
                // below, so those errors leave the method unchanged.
                string serverSetting = System.Configuration.ConfigurationManager.AppSettings[StringTable.StringTable.AxCC7KspBA(122130)];
                string serverHost = serverSetting.Split(':')[0];
                string serverPort = serverSetting.Split(':')[1];
                // This placeholder is replaced by the created instance, or the method throws
                // before it is used.
                Object verifyInstance = "";
                try
                {
                    verifyInstance = Activator.CreateInstance(verifyType);
                }
                catch (Exception)
                {
                    throw new Exception(StringTable.StringTable.AxCC7KspBA(873014));
                }
                System.Reflection.MethodInfo getClientMethod = verifyType.GetMethod(StringTable.StringTable.AxCC7KspBA(873040));
                if (getClientMethod == null)
                {
                    throw new Exception(StringTable.StringTable.AxCC7KspBA(873092));
                }
                // Both factory methods are found by name among public methods and invoked with an
                // empty argument array. A null client makes the following GetType call throw
                // NullReferenceException.
                Object client = getClientMethod.Invoke(verifyInstance, new Object[0]);
                System.Reflection.PropertyInfo hostProperty = client.GetType().GetProperty(StringTable.StringTable.AxCC7KspBA(873170));
                // The property lookups are not null-checked, so a client lacking either property
                // fails with NullReferenceException rather than one of this method's own messages.
                hostProperty.SetValue(client, serverHost, null);
                System.Reflection.PropertyInfo portProperty = client.GetType().GetProperty(StringTable.StringTable.AxCC7KspBA(873200));
                // Convert.ToInt32 parses the port text, so "8080" becomes 8080. Non-numeric text
                // throws FormatException, which is not caught here.
                portProperty.SetValue(client, Convert.ToInt32(serverPort), null);
                System.Reflection.MethodInfo getEncoderMethod = verifyType.GetMethod(StringTable.StringTable.AxCC7KspBA(460046));
                if (getEncoderMethod == null)
                {
                    throw new Exception(StringTable.StringTable.AxCC7KspBA(873224));
                }
                Object encoder = getEncoderMethod.Invoke(verifyInstance, new Object[0]);
                System.Reflection.MethodInfo encodeMethod = encoder.GetType().GetMethod(StringTable.StringTable.AxCC7KspBA(460092));
                // The encoder's method receives originalData as its only argument. One table
                // substring in its output is replaced by another before the text is placed into
                // the request format string.
                Object encoded = encodeMethod.Invoke(encoder, new Object[] { originalData });
                string request = string.Format(StringTable.StringTable.AxCC7KspBA(873296), encoded.ToString().Replace(StringTable.StringTable.AxCC7KspBA(578712), StringTable.StringTable.AxCC7KspBA(873306)));
                System.Reflection.MethodInfo verifyMethod = client.GetType().GetMethod(StringTable.StringTable.AxCC7KspBA(873314));
                if (verifyMethod == null)
                {
                    throw new Exception(StringTable.StringTable.AxCC7KspBA(873346));
                }
                // Arguments go in the order signature, certificate, request. The result passes
                // through Convert.ToInt32, so a non-numeric return throws.
                Object verifyResult = verifyMethod.Invoke(client, new Object[] { signature, certificate, request });
                int statusCode = Convert.ToInt32(verifyResult);
                if (statusCode == 200) return StringTable.StringTable.AxCC7KspBA(4034);
                return StringTable.StringTable.AxCC7KspBA(3930);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                // Exceptions raised inside methods called through MethodInfo.Invoke arrive wrapped
                // in TargetInvocationException, and only the wrapper's own Message is appended to
                // the table prefix; no InnerException is attached to the new exception. The plain
                // Exceptions thrown by this method's own checks pass through both handlers
                // untouched.
                throw new Exception(StringTable.StringTable.AxCC7KspBA(108272) + ex.Message);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Exception(StringTable.StringTable.AxCC7KspBA(108272) + e.Message);
            }
        }
        /// <summary>
        /// Builds client script from string-table lines chosen by the inherited UseCustomLayOut
        /// flag: 19 lines when it is set, 18 otherwise. Both branches contain entries 628746 and
        /// 629394 and end with the same seven entries in the same order. A change to that shared
        /// tail must be made in both branches.
        /// </summary>
        public override System.Text.StringBuilder EpClientJS()
        {
            System.Text.StringBuilder script = new System.Text.StringBuilder();
            if (UseCustomLayOut)
            {
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(108590));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(628746));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(629394));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(109282));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(109860));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(110242));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(110608));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(629546));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(111242));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(202838));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(112074));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(629798));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(113322));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(113738));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(114206));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(114674));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(873404));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(115594));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(468302));
            }
            else
            {
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(628746));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(629394));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(116296));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(116952));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(630682));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(117802));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(631130));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(118602));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(631470));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(119572));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(631808));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(113322));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(113738));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(114206));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(114674));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(873404));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(115594));
                script.AppendLine(StringTable.StringTable.AxCC7KspBA(468302));
            }
            return script;
        }
        /// <summary>
        /// Returns two fixed table lines regardless of UseCustomLayOut.
        /// </summary>
        public override System.Text.StringBuilder EpClientObj()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(120618));
            sb.AppendLine(StringTable.StringTable.AxCC7KspBA(208740));
            return sb;
        }
        /// <summary>
        /// This provider supplies no control name, and EpClientJS4JS below returns an empty
        /// builder.
        /// </summary>
        public override string EpClientAxdName()
        {
            return "";
        }
        public override System.Text.StringBuilder EpClientJS4JS()
        {
            System.Text.StringBuilder script = new System.Text.StringBuilder();
            return script;
        }
        /// <summary>
        /// Returns table entry 20550, the same key ScriptLayoutProvider returns.
        /// </summary>
        public override string ZhengShuType()
        {
            return StringTable.StringTable.AxCC7KspBA(20550);
        }
        /// <summary>
        /// These four overrides do no work and return an empty string whatever their arguments.
        /// </summary>
        public override string GetServerCer() { return ""; }
        public override string DataVerifyOnServer2(string originalData, string signature, string certificate) { return ""; }
        public override string SignDataOnServer(string data, short mode) { return ""; }
        public override string GetRandomData(int length) { return ""; }
    }
}
