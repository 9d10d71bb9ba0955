/*
 * Plugs a verifier into the CaCertificateProvider base by loading an assembly from disk at run
 * time and calling its methods through reflection. The load folder is the mapped path inside an
 * ASP.NET request and the WinForms startup folder otherwise. DataVerifyOnServer creates the
 * verifier, connects it using host:port from app settings, and may call a second method. It then
 * passes pu to a third method and turns a null or non-null result into one of two fixed strings.
 * EpClientJS and EpClientObj emit client-side script lines from the string table, and several
 * other overrides return empty values.
 */
using System;
using System.Text;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.Web;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Configuration;
namespace SvsBridge
{
  class ReflectionSignProvider: CaCertificateBridge.CaCertificateProvider
  {
    /// <summary>
    /// Set once in the constructor to two entries, and GetProgID hands out this same array.
    /// </summary>
    string[] progIds;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string[] GetProgID()
    {
      return progIds;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private Type LoadVerifierType()
    {
      string p = "";
      // HttpContext.Current is non-null only while an ASP.NET request is being served.
      if (System.Web.HttpContext.Current != null)
        p = System.Web.HttpContext.Current.Server.MapPath(StringTable.StringTable.AxCC7KspBA(200624));
      else
        p = System.Windows.Forms.Application.StartupPath;

      Assembly asm;
      try
      {
        // The folder and file name are joined by plain concatenation, with no separator added.
        asm = Assembly.LoadFile(p + StringTable.StringTable.AxCC7KspBA(209552));
      }
      catch
      {
        throw new Exception(StringTable.StringTable.AxCC7KspBA(209614));
      }

      // GetType returns null instead of throwing for an unknown name, which is why the check
      // follows.
      Type type = asm.GetType(StringTable.StringTable.AxCC7KspBA(392288));
      if (type == null)
      {
        throw new Exception(StringTable.StringTable.AxCC7KspBA(209794));
      }
      return type;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string DataVerifyOnServer(string p, string b, string pu)
    {
      // Only TargetInvocationException and COMException are rewrapped; the plain exceptions from
      // LoadVerifierType and the setting parsing propagate unchanged.
      try
      {
        // The type is looked up and a new instance created on every call; nothing is cached
        // between calls.
        Type type = LoadVerifierType();
        object obj = Activator.CreateInstance(type);
        MethodInfo minfo = null;
        minfo = type.GetMethod(StringTable.StringTable.AxCC7KspBA(209820));
        if (minfo == null)
        {
          throw new Exception(StringTable.StringTable.AxCC7KspBA(209858));
        }
        string val = ConfigurationManager.AppSettings[StringTable.StringTable.AxCC7KspBA(122130)];
        string[] temp = val.Split(':');
        // Invoke needs these runtime types (string, int, string, int) to fit the target method's
        // parameters.
        object[] args = new object[]{ temp[0], Convert.ToInt32(temp[1]), StringTable.StringTable.AxCC7KspBA(209888), 30 };
        object ret2 = minfo.Invoke(obj, args);
        // Convert.ToInt32(null) is 0, so a null return also leads to the second call.
        if (Convert.ToInt32(ret2) == 0)
        {
          minfo = type.GetMethod(StringTable.StringTable.AxCC7KspBA(209928));
          if (minfo == null)
          {
            throw new Exception(StringTable.StringTable.AxCC7KspBA(209858));
          }
          args = new object[] { StringTable.StringTable.AxCC7KspBA(170976) };
          minfo.Invoke(obj, args);
        }
        // This third lookup runs whether or not the second call happened.
        minfo = type.GetMethod(StringTable.StringTable.AxCC7KspBA(209966));
        args = new object[] { pu };
        if (minfo == null)
        {
          throw new Exception(StringTable.StringTable.AxCC7KspBA(209858));
        }
        object ret3 = minfo.Invoke(obj, args);
        // Only whether the result is null matters; its content is ignored.
        if (ret3 != null)
        {
          return StringTable.StringTable.AxCC7KspBA(4034);
        }
        else
        {
          return StringTable.StringTable.AxCC7KspBA(3930);
        }
      }
      catch (TargetInvocationException se)
      {
        throw new Exception(StringTable.StringTable.AxCC7KspBA(108272) + se.InnerException.Message);
      }
      catch (COMException se)
      {
        // Falls back to the COMException itself when it wraps nothing.
        Exception cause = se.InnerException != null ? se.InnerException : se;
        throw new Exception(StringTable.StringTable.AxCC7KspBA(108272) + cause.Message);
      }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override StringBuilder EpClientJS()
    {
      StringBuilder sb = new StringBuilder();

      // Both branches emit 19 lines: the first three and last seven are the same, and the nine in
      // the middle differ.
      if (UseCustomLayOut)
      {
        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(400866));
        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(400994));
        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(401380));
        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(402776));
        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(403096));

        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(403410));
        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(403708));
        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(239980));
        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(83212));
        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(404008));

        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(240282));
        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(404756));
        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(405068));
        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(405396));
        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(411262));

        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(406138));
        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(406460));
        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(406894));
        sb.AppendLine(StringTable.StringTable.AxCC7KspBA(407180));
      }
      else
        {
          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(400866));
          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(400994));
          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(401380));
          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(411582));
          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(411978));

          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(412370));
          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(412758));
          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(244866));
          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(409370));
          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(413150));

          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(413644));
          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(414048));
          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(405068));
          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(405396));
          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(411262));

          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(406138));
          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(406460));
          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(406894));
          sb.AppendLine(StringTable.StringTable.AxCC7KspBA(407180));
      }
      return sb;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override StringBuilder EpClientObj()
    {

      StringBuilder sb = new StringBuilder();
      sb.AppendLine(StringTable.StringTable.AxCC7KspBA(411014));
      sb.AppendLine(StringTable.StringTable.AxCC7KspBA(34218));

      return sb;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override System.Text.StringBuilder EpClientJS4JS()
    {
      // Returns an empty builder rather than null, so callers can append without a null check.
      System.Text.StringBuilder sb = new StringBuilder();
      return sb;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string EpClientAxdName()
    {
      return "";
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ZhengShuType()
    {
      return StringTable.StringTable.AxCC7KspBA(20550);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string GetServerCer()
    {
      return "";
    }

    /// <summary>
    /// Like SignDataOnServer and GetRandomData below, this returns "" and ignores its arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string DataVerifyOnServer2(string p, string b, string pu)
    {
      return "";
   }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string SignDataOnServer(string p, short pCertID)
    {
      return "";
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string GetRandomData(int len)
    {
      return "";
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ReflectionSignProvider()
    {

      progIds = new string[]{ StringTable.StringTable.AxCC7KspBA(221668), StringTable.StringTable.AxCC7KspBA(411218) };
    }
  }
}
