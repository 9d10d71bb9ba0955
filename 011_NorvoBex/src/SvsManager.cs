/*
 * Checks a P1 signature over source bytes against a certificate through an SvsClient that reaches,
 * over TCP, the host:port held in the same app setting ReflectionSignProvider reads. It returns
 * the client's int result, which GetErrorMessage can translate.
 */
using System;
using System.Configuration;
using Hebca.Svs.Client;
using System.Runtime.CompilerServices;
using Hebca.Svs.Client.Transfer;

public static class SvsManager
{
  /// <summary>
  /// Static, so it is shared by all callers. Each verify call replaces it, and calling
  /// GetErrorMessage before any verify dereferences null.
  /// </summary>
  static SvsClient client;

  [MethodImpl(MethodImplOptions.NoInlining)]
  public static int VerifyCertSign(byte[] source, string signCert, string signature)
  {
    string val = ConfigurationManager.AppSettings[StringTable.StringTable.AxCC7KspBA(122130)];
    string[] temp = val.Split(':');
    TcpTransfer transfer = new TcpTransfer(Convert.ToString(temp[0]), Convert.ToInt32(temp[1]));
    client = new SvsClient(transfer);

    return client.VerifyCertSign(SignType.P1, source, signCert, signature, VerifyFlag.BaseAndTime);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public static string GetErrorMessage(int error)
  {
    return client.GetErrorMessage(error);
  }
}
