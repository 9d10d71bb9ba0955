/*
 * Adapts a COM component to the certificate bridge base class by supplying two program
 * identifiers, client script and markup text, and a key-decryption call. GetDecryptSK forwards its
 * work to ComObject through late binding, passing along CertificateNumber. EpClientJS picks
 * between two sets of string-table entries based on UseCustomLayOut; this class reads ComObject,
 * CertificateNumber and UseCustomLayOut but never sets them. The server-side signing,
 * verification, random-data and certificate methods return an empty string, and EpClientJS4JS
 * returns an empty builder.
 */
namespace WebClientScripts
{
	internal class ClientScriptProvider : App.ProviderFramework.CertificateBridge18
	{
		/// <summary>
		/// Set once by the constructor to two string-table entries. GetProgID hands out this same
		/// array instance, so a caller that changes an element changes what later calls return.
		/// </summary>
		private System.String[] progIds;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override System.String[] GetProgID()
		{
			return progIds;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override System.String GetDecryptSK(System.String encryptedKey)
		{
			// The call is late-bound: the method name comes from the string table, and
			// InvokeMember with InvokeMethod resolves it by name on ComObject's runtime type at
			// call time, not at compile time.
			System.Type type = ComObject.GetType();
			System.String methodName = StringTable.StringTable.GetString(108536);
			System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.InvokeMethod;
			System.Object target = ComObject;
			System.Object result;
			// The argument order matters to the COM method: the certificate number goes first,
			// then the encrypted key.
			System.Object[] args = new System.Object[2];
			args[0] = CertificateNumber;
			args[1] = encryptedKey;
			result = type.InvokeMember(methodName, flags, null, target, args);
			// If the invoked method returns null, ToString throws a NullReferenceException instead
			// of returning an empty string.
			return result.ToString();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override System.Text.StringBuilder EpClientJS()
		{
			System.Text.StringBuilder script = new System.Text.StringBuilder();
			// Both branches end with the same seven entries in the same order, from 113322 through
			// 468302. The custom layout starts with 108590 and uses a different middle section, so
			// it emits 19 lines against 18 for the default. Because each entry goes through
			// AppendLine, every entry ends with a newline.
			if (UseCustomLayOut)
			{
				script.AppendLine(StringTable.StringTable.GetString(108590));
				script.AppendLine(StringTable.StringTable.GetString(628746));
				script.AppendLine(StringTable.StringTable.GetString(629394));
				script.AppendLine(StringTable.StringTable.GetString(109282));
				script.AppendLine(StringTable.StringTable.GetString(109860));
				script.AppendLine(StringTable.StringTable.GetString(110242));
				script.AppendLine(StringTable.StringTable.GetString(110608));
				script.AppendLine(StringTable.StringTable.GetString(110984));
				script.AppendLine(StringTable.StringTable.GetString(111242));
				script.AppendLine(StringTable.StringTable.GetString(111814));
				script.AppendLine(StringTable.StringTable.GetString(112074));
				script.AppendLine(StringTable.StringTable.GetString(629798));
				script.AppendLine(StringTable.StringTable.GetString(113322));
				script.AppendLine(StringTable.StringTable.GetString(113738));
				script.AppendLine(StringTable.StringTable.GetString(114206));
				script.AppendLine(StringTable.StringTable.GetString(114674));
				script.AppendLine(StringTable.StringTable.GetString(873404));
				script.AppendLine(StringTable.StringTable.GetString(115594));
				script.AppendLine(StringTable.StringTable.GetString(468302));
			}
			else
			{
				script.AppendLine(StringTable.StringTable.GetString(628746));
				script.AppendLine(StringTable.StringTable.GetString(629394));
				script.AppendLine(StringTable.StringTable.GetString(116296));
				script.AppendLine(StringTable.StringTable.GetString(116952));
				script.AppendLine(StringTable.StringTable.GetString(630682));
				script.AppendLine(StringTable.StringTable.GetString(117802));
				script.AppendLine(StringTable.StringTable.GetString(118256));
				script.AppendLine(StringTable.StringTable.GetString(118602));
				script.AppendLine(StringTable.StringTable.GetString(888726));
				script.AppendLine(StringTable.StringTable.GetString(119572));
				script.AppendLine(StringTable.StringTable.GetString(631808));
				script.AppendLine(StringTable.StringTable.GetString(113322));
				script.AppendLine(StringTable.StringTable.GetString(113738));
				script.AppendLine(StringTable.StringTable.GetString(114206));
				script.AppendLine(StringTable.StringTable.GetString(114674));
				script.AppendLine(StringTable.StringTable.GetString(873404));
				script.AppendLine(StringTable.StringTable.GetString(115594));
				script.AppendLine(StringTable.StringTable.GetString(468302));
			}

			return script;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override System.Text.StringBuilder EpClientObj()
		{
			System.Text.StringBuilder markup = new System.Text.StringBuilder();
			// The markup is always these two entries, in this order, each followed by a newline.
			markup.AppendLine(StringTable.StringTable.GetString(120618));
			markup.AppendLine(StringTable.StringTable.GetString(120848));
			return markup;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override System.String EpClientAxdName()
		{
			// An empty name is returned unconditionally.
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override System.String ZhengShuType()
		{
			// The value comes from a single fixed string-table entry and does not depend on any
			// instance state.
			return StringTable.StringTable.GetString(20550);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override System.Text.StringBuilder EpClientJS4JS()
		{
			// Each call creates a new, empty builder, so text a caller appends never shows up in
			// another call's result.
			System.Text.StringBuilder script = new System.Text.StringBuilder();
			return script;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override System.String GetServerCer()
		{
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override System.String DataVerifyOnServer2(System.String data, System.String signedData, System.String certificate)
		{
			// All three arguments are ignored, and the result is empty whatever they hold.
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override System.String SignDataOnServer(System.String data, System.Int16 mode)
		{
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override System.String GetRandomData(System.Int32 length)
		{
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ClientScriptProvider()
		{
			// The array is built here, so GetProgID returns null only if it is called before this
			// constructor finishes.
			progIds = new System.String[]
			{
				StringTable.StringTable.GetString(121052),
				StringTable.StringTable.GetString(121108)
			};
		}
	}
}
