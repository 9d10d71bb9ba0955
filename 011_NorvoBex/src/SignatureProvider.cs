/*
 * Performs signing, verification and key encryption and decryption by calling methods by name on
 * the inherited ComObject through InvokeComMethod, with every method name taken from StringTable
 * by numeric id. SignData, DataVerify and GetDecryptSK each make a preliminary call with an
 * integer argument before the main call and discard its result. GetEncryptSK takes the certificate
 * from a file when it exists, otherwise from the object via CertificateNumber. The server-side and
 * script members return empty values.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Runtime.CompilerServices;
using App.ProviderFramework;

internal class SignatureProvider : App.ProviderFramework.CertificateBridge18
{
	/// <summary>
	/// Filled with two StringTable entries by the constructor; GetProgID hands out this same array,
	/// not a copy.
	/// </summary>
	private String[] progIds;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override String[] GetProgID()
	{
		return progIds;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override String SignData(String data, Int16 flag)
	{
		// The preliminary call with argument 1 must come before the signing call.
		InvokeComMethod(StringTable.StringTable.GetString(121186), 1);
		Object signature = InvokeComMethod(StringTable.StringTable.GetString(121228), CertificateNumber, data);
		return signature.ToString();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override String DataVerify(String data, String expectedCertificateInfo, String signedData, Int16 verifyType, String certificate, Int16 option1, Int16 option2)
	{
		InvokeComMethod(StringTable.StringTable.GetString(121264), 2);
		Object verified = InvokeComMethod(StringTable.StringTable.GetString(121306), signedData, data);
		// The unboxing cast throws if the result is not a boxed Boolean.
		if ((Boolean)verified)
		{
			String certificateInfo = InvokeComMethod(StringTable.StringTable.GetString(121374), signedData, 2).ToString();
			// Success needs both a passing verification and an exact, case-sensitive match of the
			// extracted certificate info.
			if (certificateInfo.Equals(expectedCertificateInfo)) return StringTable.StringTable.GetString(3930); else return StringTable.StringTable.GetString(4034);
		}
		else
		{
			return StringTable.StringTable.GetString(4034);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override String GetEncryptSK(String data, String certificateFile)
	{
		Object encrypted;
		if (File.Exists(certificateFile))
		{
			WriteWebLog(StringTable.StringTable.GetString(121420));
			String certificate = "";
			StreamReader reader = new StreamReader(certificateFile, Encoding.Default);
			String line;
			// Lines are joined without separators, so a multi-line certificate file becomes one
			// continuous string.
			while ((line = reader.ReadLine()) != null)
			{
				certificate += line;
			}
			encrypted = InvokeComMethod(StringTable.StringTable.GetString(108450), certificate, data);
		}
		else
		{
			WriteWebLog(StringTable.StringTable.GetString(121456));
			// With no file, the certificate is fetched from the object using CertificateNumber.
			Object certificate = InvokeComMethod(StringTable.StringTable.GetString(108324), CertificateNumber);
			encrypted = InvokeComMethod(StringTable.StringTable.GetString(108450), certificate.ToString(), data);
		}
		return encrypted.ToString();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override String GetDecryptSK(String encryptedKey)
	{
		InvokeComMethod(StringTable.StringTable.GetString(121264), 2);
		Object decrypted = InvokeComMethod(StringTable.StringTable.GetString(108536), CertificateNumber, encryptedKey);
		return decrypted.ToString();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override StringBuilder EpClientJS4JS()
	{
		StringBuilder script = new StringBuilder();
		return script;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override String GetServerCer()
	{
		return "";
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override String DataVerifyOnServer2(String data, String signedData, String certificate)
	{
		return "";
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override String SignDataOnServer(String data, Int16 flag)
	{
		return "";
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override String GetRandomData(Int32 length)
	{
		return "";
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SignatureProvider()
	{
		progIds = new String[] { StringTable.StringTable.GetString(121052), StringTable.StringTable.GetString(121108) };
	}

	private Object InvokeComMethod(String methodName, params Object[] arguments)
	{
		// Resolves the member by name at runtime; nothing here catches failures, so they reach the
		// caller.
		return ComObject.GetType().InvokeMember(methodName, BindingFlags.InvokeMethod, null, ComObject, arguments);
	}
}
