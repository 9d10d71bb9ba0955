/*
 * Produces random strings from one cryptographic generator that the static constructor creates
 * once and every call then shares. Next(length) Base64-encodes length random nonzero bytes and
 * keeps the first length characters. NextIntStr formats one random nonnegative int with a format
 * string built around length. Zero or negative lengths give "".
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

public static class RandomString
{
  private static readonly RNGCryptoServiceProvider cryptoRandom;

  [MethodImpl(MethodImplOptions.NoInlining)]
  public static string Next(int length)
  {
    if (length <= 0)
      return "";

    byte[] b = new byte[length];
    // Base64 of n bytes has 4*ceil(n/3) characters, never fewer than n, so the Substring fits; for
    // example, 32 bytes give 44 characters, which are cut to 32.
    cryptoRandom.GetNonZeroBytes(b);
    return Convert.ToBase64String(b).Substring(0, length);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public static string Next()
  {
    return Next(32);
  }
  [MethodImpl(MethodImplOptions.NoInlining)]
  public static string NextIntStr(int length)
  {
    if (length <= 0)
      return "";
    byte[] b = new byte[4];
    cryptoRandom.GetBytes(b);
    // The mask clears the sign bit, so value lies in 0..2147483647.
    int value = BitConverter.ToInt32(b, 0) & int.MaxValue;
    string ss = string.Format(StringTable.StringTable.AxCC7KspBA(414502) + length + StringTable.StringTable.AxCC7KspBA(414512), value);
    ss = ss.Replace(' ', '0');
    return ss;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  static RandomString()
  {
    cryptoRandom = new RNGCryptoServiceProvider();
  }
}
