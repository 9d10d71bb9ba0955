/*
 * Wraps two COM objects that are created from class IDs and driven only through late-bound
 * InvokeMember calls. The member names come from StringTable, and the objects sit behind the
 * ArchiveFileBuilder overrides. CAInit must run first to create both objects. CertInit then looks
 * up a signing and an encryption certificate and keeps their handles, which the getters, SignData
 * and GetEncryptSK pass back into certApi. Most client-side failures show a message box and return
 * 0 or an empty string. DataVerifyOnServer instead creates certApi on demand, reports each step to
 * the registered LogHandler delegates and rethrows failures as a plain Exception.
 */
using FileSealing;
using MelviRen;
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CertClient
{
    using StringTable = global::StringTable.StringTable;
  internal partial class WeltanoCertProvider : ArchiveFileBuilder
  {
    /// <summary>
    /// DataVerifyOnServer logs only at Info; Error is available to handlers but is not produced
    /// here.
    /// </summary>
    public enum LogLevel { Info, Error }
    /// <summary>
    /// Created in CAInit and cleared in CAClose. GetEncryptSK and GetDecryptSK dereference it
    /// without a null check, so they need CAInit first.
    /// </summary>
    private object pkiUtil;
    /// <summary>
    /// Set in CAInit, or lazily in DataVerifyOnServer from the same class ID, and cleared in
    /// CAClose. Every certificate getter and SignData use it directly.
    /// </summary>
    private object certApi;
    /// <summary>
    /// Query strings passed to the lookup member in CertInit; encryptCertQuery is also handed to
    /// the certificate-loading call in GetDecryptSK.
    /// </summary>
    private string signCertQuery;
    private string encryptCertQuery;
    /// <summary>
    /// Hold whatever the lookup returns, converted with Convert.ToInt32 at each use. They start as
    /// empty strings, and Convert.ToInt32 on "" throws FormatException, so the getters fail until
    /// CertInit has succeeded.
    /// </summary>
    private object signCertHandle;
    private object encryptCertHandle;
    /// <summary>
    /// Multicast delegate changed only through the compare-and-swap loops below, so concurrent add
    /// and remove calls do not lose registrations.
    /// </summary>
    private WeltanoCertProvider.LogHandler logHandler;
    /// <summary>
    /// GetProgID hands out this same array instance, so a caller that writes into it changes what
    /// later callers see.
    /// </summary>
    private string[] progIds;

    /// <summary>
    /// Only sets defaults; neither COM object exists until CAInit or DataVerifyOnServer creates
    /// one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public WeltanoCertProvider()
    {
      this.pkiUtil = (object) null;
      this.certApi = (object) null;
      this.signCertQuery = StringTable.Get(577466);
      this.encryptCertQuery = StringTable.Get(577980);
      this.signCertHandle = (object) "";
      this.encryptCertHandle = (object) "";
      this.progIds = new string[2]{ "", "" };
    }

    /// <summary>
    /// Lock-free add. It reads the current list, builds a combined copy and publishes it only if
    /// the field still holds the list it read. A handler added twice is invoked twice, and
    /// Delegate.Combine with a null handler leaves the list unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddLogHandler(WeltanoCertProvider.LogHandler handler)
    {
      WeltanoCertProvider.LogHandler current = this.logHandler;
      WeltanoCertProvider.LogHandler previous;
      do
      {
        previous = current;
        WeltanoCertProvider.LogHandler combined = (WeltanoCertProvider.LogHandler) Delegate.Combine((Delegate) previous, (Delegate) handler);
        // CompareExchange returns the value the field held before the call. If another thread
        // changed the field meanwhile, that value differs from previous, and the loop retries on
        // the newer list.
        current = Interlocked.CompareExchange<WeltanoCertProvider.LogHandler>(ref this.logHandler, combined, previous);
      }
      while ((object) current != (object) previous);
    }

    /// <summary>
    /// Same retry pattern as AddLogHandler. Delegate.Remove drops the last matching registration,
    /// leaves the list as is when the handler is absent, and yields null once the last handler is
    /// removed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RemoveLogHandler(WeltanoCertProvider.LogHandler handler)
    {
      WeltanoCertProvider.LogHandler current = this.logHandler;
      WeltanoCertProvider.LogHandler previous;
      do
      {
        previous = current;
        WeltanoCertProvider.LogHandler remaining = (WeltanoCertProvider.LogHandler) Delegate.Remove((Delegate) previous, (Delegate) handler);
        current = Interlocked.CompareExchange<WeltanoCertProvider.LogHandler>(ref this.logHandler, remaining, previous);
      }
      while ((object) current != (object) previous);
    }

    /// <summary>
    /// Handlers run synchronously on the calling thread, so a handler that throws makes the calling
    /// method fail.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Log(
      WeltanoCertProvider.LogLevel level,
      string message)
    {
      // With no handler registered, logging does nothing.
      if (this.logHandler == null)
        return;
      this.logHandler(level, message);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string[] GetProgID() => this.progIds;

    /// <summary>
    /// Returns 1 when both objects were created and 0 otherwise. If the second creation fails,
    /// pkiUtil stays assigned while certApi keeps its previous value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override int CAInit(int mode)
    {
      try
      {
        // GetTypeFromCLSID only builds a type for the class ID; an unregistered class usually
        // fails at CreateInstance, which lands in the catch below.
        Type typeFromClsid1 = Type.GetTypeFromCLSID(new Guid(StringTable.Get(557918)));
        this.pkiUtil = Activator.CreateInstance(typeFromClsid1);
        Type typeFromClsid2 = Type.GetTypeFromCLSID(new Guid(StringTable.Get(557994)));
        this.certApi = Activator.CreateInstance(typeFromClsid2);
        return 1;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
        return 0;
      }
    }

    /// <summary>
    /// Only the references are dropped; the certificate handles keep their values, and the COM
    /// objects are released when the runtime collects their wrappers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void CAClose()
    {
      this.pkiUtil = (object) null;
      this.certApi = (object) null;
    }

    /// <summary>
    /// Calls the same lookup member twice. The first call passes 1 with the signing query and the
    /// second passes 2 with the encryption query, and both add the arguments 1 and 0. Returns 1 if
    /// both calls complete, otherwise shows the error and returns 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override int CertInit(int mode, string name, string pin)
    {
      try
      {
        // Clearing both handles first means a failed lookup leaves "" behind instead of an older
        // handle. If only the second call throws, the signing handle is new and the encryption
        // handle is "".
        this.signCertHandle = (object) "";
        this.encryptCertHandle = (object) "";
        this.signCertHandle = this.certApi.GetType().InvokeMember(StringTable.Get(558070), BindingFlags.InvokeMethod, (Binder) null, this.certApi, new object[4]
        {
          (object) 1,
          (object) this.signCertQuery,
          (object) 1,
          (object) 0
        });
        this.encryptCertHandle = this.certApi.GetType().InvokeMember(StringTable.Get(558070), BindingFlags.InvokeMethod, (Binder) null, this.certApi, new object[4]
        {
          (object) 2,
          (object) this.encryptCertQuery,
          (object) 1,
          (object) 0
        });
        return 1;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
        return 0;
      }
    }

    /// <summary>
    /// Each certificate getter calls one info member with a handle and a selector number. Here the
    /// selector is 2 on the signing handle, and errors propagate to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string GetCertSN() => this.certApi.GetType().InvokeMember(StringTable.Get(246854), BindingFlags.InvokeMethod, (Binder) null, this.certApi, new object[2]
    {
      (object) Convert.ToInt32(this.signCertHandle),
      (object) 2
    }).ToString();

    /// <summary>
    /// The one info getter that swallows failures, returning "" when the lookup or the signing
    /// handle is unusable.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string GetCertUnitName()
    {
      try
      {
        return this.certApi.GetType().InvokeMember(StringTable.Get(246854), BindingFlags.InvokeMethod, (Binder) null, this.certApi, new object[2]
        {
          (object) Convert.ToInt32(this.signCertHandle),
          (object) 12
        }).ToString();
      }
      catch (Exception)
      {
        return "";
      }
    }

    /// <summary>
    /// Uses selector 6 on the signing handle and expects a result of at least eight characters.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string GetCertValidDate()
    {
      string str = this.certApi.GetType().InvokeMember(StringTable.Get(246854), BindingFlags.InvokeMethod, (Binder) null, this.certApi, new object[2]
      {
        (object) Convert.ToInt32(this.signCertHandle),
        (object) 6
      }).ToString();
      // Splits the first eight characters 4-2-2 and joins them with the StringTable separator, so
      // "abcdefghXY" becomes "abcd", separator, "ef", separator, "gh". Characters after the eighth
      // are dropped, and a shorter result throws ArgumentOutOfRangeException.
      string certValidDate = str.Substring(0, 4) + StringTable.Get(122) + str.Substring(4, 2) + StringTable.Get(122);
      return certValidDate + str.Substring(6, 2);
    }

    /// <summary>
    /// Uses selector 4 on the signing handle and returns the whole result text.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string GetCertDN(string field) => this.certApi.GetType().InvokeMember(StringTable.Get(246854), BindingFlags.InvokeMethod, (Binder) null, this.certApi, new object[2]
    {
      (object) Convert.ToInt32(this.signCertHandle),
      (object) 4
    }).ToString();

    /// <summary>
    /// Selector 0 on the signing handle; GetCertEncrypt makes the same call on the encryption
    /// handle.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string GetCertConext() => this.certApi.GetType().InvokeMember(StringTable.Get(246854), BindingFlags.InvokeMethod, (Binder) null, this.certApi, new object[2]
    {
      (object) Convert.ToInt32(this.signCertHandle),
      (object) 0
    }).ToString();

    /// <summary>
    /// Three chained calls on certApi. The data goes through a member with a fixed first argument,
    /// and that result goes with the signing handle, true and two empty strings to a second member.
    /// A third member with a fixed argument turns that output into the returned string.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string SignData(string data, short flag)
    {
      try
      {
        object obj1 = this.certApi.GetType().InvokeMember(StringTable.Get(558098), BindingFlags.InvokeMethod, (Binder) null, this.certApi, new object[2]
        {
          (object) StringTable.Get(135418),
          (object) data
        });
        object obj2 = this.certApi.GetType().InvokeMember(StringTable.Get(558120), BindingFlags.InvokeMethod, (Binder) null, this.certApi, new object[5]
        {
          (object) Convert.ToInt32(this.signCertHandle),
          obj1,
          (object) true,
          (object) "",
          (object) ""
        });
        return this.certApi.GetType().InvokeMember(StringTable.Get(558142), BindingFlags.InvokeMethod, (Binder) null, this.certApi, new object[2]
        {
          (object) StringTable.Get(558164),
          obj2
        }).ToString();
      }
      catch (Exception)
      {
        // Any failure in the three calls shows a fixed message and yields "", so callers must
        // treat "" as failure.
        MessageBox.Show(StringTable.Get(96622));
        return "";
      }
    }

    /// <summary>
    /// Passes source, certificate and signature to the verification member and maps its text onto
    /// two table strings. When the text equals the table string A, the method returns the table
    /// string B; any other text, or any exception, returns A.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string DataVerify(string source, string certificate, string signature, short option1, string extra, short option2, short option3)
    {
      try
      {
        object obj = this.certApi.GetType().InvokeMember(StringTable.Get(68780), BindingFlags.InvokeMethod, (Binder) null, this.certApi, new object[3]
        {
          (object) source,
          (object) certificate,
          (object) signature
        });
        return obj.ToString().Equals(StringTable.Get(4034)) ? StringTable.Get(3930) : StringTable.Get(4034);
      }
      catch
      {
        return StringTable.Get(4034);
      }
    }

    /// <summary>
    /// Server-side check that needs no CAInit. Its result joins the raw verification text with the
    /// two numbers from CertAuthClient.CheckCert, and errors are not turned into empty strings.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string DataVerifyOnServer(string source, string certificate, string signature)
    {
      WeltanoCertProvider.LogLevel level = WeltanoCertProvider.LogLevel.Info;
      try
      {
        // The full source, certificate and signature are written to every registered handler.
        this.Log(level, StringTable.Get(558180) + source + StringTable.Get(558214) + certificate + StringTable.Get(558234) + signature);
        // Created lazily from the same class ID CAInit uses, so this path works even when CAInit
        // never ran or CAClose cleared the object.
        if (this.certApi == null)
        {
          Type typeFromClsid = Type.GetTypeFromCLSID(new Guid(StringTable.Get(557994)));
          this.certApi = Activator.CreateInstance(typeFromClsid);
        }
        // Same verification member as DataVerify, but the raw result is kept instead of being
        // mapped.
        object result = this.certApi.GetType().InvokeMember(StringTable.Get(68780), BindingFlags.InvokeMethod, (Binder) null, this.certApi, new object[3]
        {
          (object) source,
          (object) certificate,
          (object) signature
        });
        this.Log(level, StringTable.Get(558246) + result.ToString());
        string serverAddress = "";
        // The app setting must exist, otherwise the method throws. That plain Exception matches
        // neither catch clause below, so it reaches the caller unchanged.
        if (ConfigurationManager.AppSettings[StringTable.Get(122130)] != null)
        {
          serverAddress = ConfigurationManager.AppSettings[StringTable.Get(122130)];
          this.Log(level, StringTable.Get(558292) + serverAddress);
        }
        else
          throw new Exception(StringTable.Get(239566));
        // The PEM file sits in the application startup folder. File errors such as a missing file
        // are not caught here and propagate as they are.
        string str = Application.StartupPath + StringTable.Get(558316);
        // Four table strings are removed from the file text, leaving the form that
        // getX509Certificate and CheckCert receive.
        string pemCert = File.ReadAllText(str).Replace(StringTable.Get(7252), "").Replace(StringTable.Get(7310), "");
        pemCert = pemCert.Replace(StringTable.Get(10274), "");
        pemCert = pemCert.Replace(StringTable.Get(10280), "");
        this.Log(level, StringTable.Get(558340) + pemCert);
        Certificate x509Certificate = NorvoBex.WELTANO.WeltanoPKI.getX509Certificate(certificate);
        Certificate serverCertificate = NorvoBex.WELTANO.WeltanoPKI.getX509Certificate(pemCert);
        NorvoBex.WELTANO.CertAuthClient certAuthClient = new NorvoBex.WELTANO.CertAuthClient();
        // CheckCert gets the parsed client certificate, the configured address and the cleaned
        // server PEM text. Its array must hold at least two elements, since indexes 0 and 1 are
        // read below.
        int[] numArray = certAuthClient.CheckCert(x509Certificate, serverAddress, pemCert);
        this.Log(level, StringTable.Get(558372) + numArray[0].ToString());
        this.Log(level, StringTable.Get(558392) + numArray[1].ToString());
        // Joins the three parts with the same separator, so a result R with checks a and b comes
        // back as R, separator, a, separator, b.
        return result.ToString() + StringTable.Get(239560) + numArray[0].ToString() + StringTable.Get(239560) + numArray[1].ToString();
      }
      catch (TargetInvocationException ex)
      {
        // InvokeMember reports an error raised by the called member as TargetInvocationException.
        // Only the inner message is kept, behind a fixed prefix.
        throw new Exception(StringTable.Get(108272) + ex.InnerException.Message);
      }
      catch (COMException ex)
      {
        // Uses the COMException's own message when it has no inner exception.
        throw new Exception(StringTable.Get(108272) + (ex.InnerException != null ? ex.InnerException.Message : ex.Message));
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string GetCertEncrypt() => this.certApi.GetType().InvokeMember(StringTable.Get(246854), BindingFlags.InvokeMethod, (Binder) null, this.certApi, new object[2]
    {
      (object) Convert.ToInt32(this.encryptCertHandle),
      (object) 0
    }).ToString();

    /// <summary>
    /// Two branches that run the same pipeline and differ only in where the certificate comes from.
    /// If certFile exists, its cleaned PEM text is used; otherwise certApi supplies it through
    /// selector 0 on the encryption handle, which needs CertInit. File.Exists is false for null or
    /// empty paths, so those take the second branch.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string GetEncryptSK(string data, string certFile)
    {
      if (File.Exists(certFile))
      {
        this.WriteWebLog(StringTable.Get(558412));
        // Removes the same four table strings as DataVerifyOnServer before the text is loaded as a
        // certificate.
        string pemCert = File.ReadAllText(certFile).Replace(StringTable.Get(7252), "").Replace(StringTable.Get(7310), "");
        string str1 = pemCert.Replace(StringTable.Get(10274), "");
        string str2 = str1.Replace(StringTable.Get(10280), "");
        // pkiUtil creates a certificate object, which then loads the cleaned text.
        object obj1 = this.pkiUtil.GetType().InvokeMember(StringTable.Get(558442), BindingFlags.InvokeMethod, (Binder) null, this.pkiUtil, new object[0]);
        obj1.GetType().InvokeMember(StringTable.Get(558492), BindingFlags.InvokeMethod, (Binder) null, obj1, new object[1]
        {
          (object) str2
        });
        // 65001 is the UTF-8 code page, so the data string is converted as UTF-8.
        object obj2 = this.pkiUtil.GetType().InvokeMember(StringTable.Get(558508), BindingFlags.InvokeMethod, (Binder) null, this.pkiUtil, new object[2]
        {
          (object) data,
          (object) 65001
        });
        // A second object is created, its property is set to 3 and the certificate object is added
        // with 1 before the data is processed. The final pkiUtil call turns the output into a
        // string.
        object obj3 = this.pkiUtil.GetType().InvokeMember(StringTable.Get(558524), BindingFlags.InvokeMethod, (Binder) null, this.pkiUtil, new object[0]);
        obj3.GetType().InvokeMember(StringTable.Get(558578), BindingFlags.SetProperty, (Binder) null, obj3, new object[1]
        {
          (object) 3
        });
        obj3.GetType().InvokeMember(StringTable.Get(558614), BindingFlags.InvokeMethod, (Binder) null, obj3, new object[2]
        {
          obj1,
          (object) 1
        });
        object obj4 = obj3.GetType().InvokeMember(StringTable.Get(200778), BindingFlags.InvokeMethod, (Binder) null, obj3, new object[2]
        {
          obj2,
          (object) 1
        });
        object obj5 = this.pkiUtil.GetType().InvokeMember(StringTable.Get(558632), BindingFlags.InvokeMethod, (Binder) null, this.pkiUtil, new object[2]
        {
          obj4,
          (object) 1
        });
        return obj5.ToString();
      }
      // The second branch runs the same calls in a slightly different order. The data conversion
      // does not depend on the certificate object, so the order does not change the result.
      this.WriteWebLog(StringTable.Get(558660));
      object obj6 = this.certApi.GetType().InvokeMember(StringTable.Get(246854), BindingFlags.InvokeMethod, (Binder) null, this.certApi, new object[2]
      {
        (object) Convert.ToInt32(this.encryptCertHandle),
        (object) 0
      });
      object obj7 = this.pkiUtil.GetType().InvokeMember(StringTable.Get(558508), BindingFlags.InvokeMethod, (Binder) null, this.pkiUtil, new object[2]
      {
        (object) data,
        (object) 65001
      });
      object obj8 = this.pkiUtil.GetType().InvokeMember(StringTable.Get(558524), BindingFlags.InvokeMethod, (Binder) null, this.pkiUtil, new object[0]);
      object obj9 = this.pkiUtil.GetType().InvokeMember(StringTable.Get(558442), BindingFlags.InvokeMethod, (Binder) null, this.pkiUtil, new object[0]);
      obj9.GetType().InvokeMember(StringTable.Get(558492), BindingFlags.InvokeMethod, (Binder) null, obj9, new object[1]
      {
        obj6
      });
      obj8.GetType().InvokeMember(StringTable.Get(558578), BindingFlags.SetProperty, (Binder) null, obj8, new object[1]
      {
        (object) 3
      });
      obj8.GetType().InvokeMember(StringTable.Get(558614), BindingFlags.InvokeMethod, (Binder) null, obj8, new object[2]
      {
        obj9,
        (object) 1
      });
      object obj10 = obj8.GetType().InvokeMember(StringTable.Get(200778), BindingFlags.InvokeMethod, (Binder) null, obj8, new object[2]
      {
        obj7,
        (object) 1
      });
      object obj11 = this.pkiUtil.GetType().InvokeMember(StringTable.Get(558632), BindingFlags.InvokeMethod, (Binder) null, this.pkiUtil, new object[2]
      {
        obj10,
        (object) 1
      });
      return obj11.ToString();
    }

    /// <summary>
    /// Runs the GetEncryptSK steps in reverse. The processing object gets property 3 and a
    /// certificate loaded from a fixed table string plus encryptCertQuery. The input is decoded,
    /// processed and converted back through code page 65001. Needs pkiUtil from CAInit but not the
    /// handles from CertInit.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string GetDecryptSK(string encrypted)
    {
      object obj1 = this.pkiUtil.GetType().InvokeMember(StringTable.Get(558524), BindingFlags.InvokeMethod, (Binder) null, this.pkiUtil, new object[0]);
      obj1.GetType().InvokeMember(StringTable.Get(558578), BindingFlags.SetProperty, (Binder) null, obj1, new object[1]
      {
        (object) 3
      });
      object obj2 = this.pkiUtil.GetType().InvokeMember(StringTable.Get(558442), BindingFlags.InvokeMethod, (Binder) null, this.pkiUtil, new object[0]);
      string src = StringTable.Get(558690);
      obj2.GetType().InvokeMember(StringTable.Get(558840), BindingFlags.InvokeMethod, (Binder) null, obj2, new object[2]
      {
        (object) src,
        (object) this.encryptCertQuery
      });
      obj1.GetType().InvokeMember(StringTable.Get(558856), BindingFlags.InvokeMethod, (Binder) null, obj1, new object[1]
      {
        obj2
      });
      object obj3 = this.pkiUtil.GetType().InvokeMember(StringTable.Get(558902), BindingFlags.InvokeMethod, (Binder) null, this.pkiUtil, new object[1]
      {
        (object) encrypted
      });
      // This processing member differs from the one GetEncryptSK calls on the same kind of object.
      object obj4 = obj1.GetType().InvokeMember(StringTable.Get(200796), BindingFlags.InvokeMethod, (Binder) null, obj1, new object[1]
      {
        obj3
      });
      object obj5 = this.pkiUtil.GetType().InvokeMember(StringTable.Get(558492), BindingFlags.InvokeMethod, (Binder) null, this.pkiUtil, new object[2]
      {
        obj4,
        (object) 65001
      });
      return obj5.ToString();
    }

    /// <summary>
    /// Builds line-by-line text from StringTable entries. UseCustomLayOut, from the base class,
    /// picks one of two variants that share their first two lines and several later ones.
    /// AppendLine ends every entry with Environment.NewLine.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override StringBuilder EpClientJS()
    {
      StringBuilder stringBuilder = new StringBuilder();
      if (this.UseCustomLayOut)
      {
        stringBuilder.AppendLine(StringTable.Get(558930));
        stringBuilder.AppendLine(StringTable.Get(560322));
        stringBuilder.AppendLine(StringTable.Get(560490));
        stringBuilder.AppendLine(StringTable.Get(560986));
        stringBuilder.AppendLine(StringTable.Get(561480));
        stringBuilder.AppendLine(StringTable.Get(561956));
        stringBuilder.AppendLine(StringTable.Get(475892));
        stringBuilder.AppendLine(StringTable.Get(562420));
        stringBuilder.AppendLine(StringTable.Get(476158));
        stringBuilder.AppendLine(StringTable.Get(563242));
        stringBuilder.AppendLine(StringTable.Get(100794));
        stringBuilder.AppendLine(StringTable.Get(564032));
        stringBuilder.AppendLine(StringTable.Get(564848));
        stringBuilder.AppendLine(StringTable.Get(565318));
        stringBuilder.AppendLine(StringTable.Get(566244));
        stringBuilder.AppendLine(StringTable.Get(566728));
        stringBuilder.AppendLine(StringTable.Get(567932));
        stringBuilder.AppendLine(StringTable.Get(61828));
        stringBuilder.AppendLine(StringTable.Get(569132));
        stringBuilder.AppendLine(StringTable.Get(123492));
      }
      else
      {
        stringBuilder.AppendLine(StringTable.Get(558930));
        stringBuilder.AppendLine(StringTable.Get(560322));
        stringBuilder.AppendLine(StringTable.Get(569500));
        stringBuilder.AppendLine(StringTable.Get(570072));
        stringBuilder.AppendLine(StringTable.Get(570650));
        stringBuilder.AppendLine(StringTable.Get(571220));
        stringBuilder.AppendLine(StringTable.Get(278886));
        stringBuilder.AppendLine(StringTable.Get(571778));
        stringBuilder.AppendLine(StringTable.Get(65396));
        stringBuilder.AppendLine(StringTable.Get(572678));
        stringBuilder.AppendLine(StringTable.Get(573548));
        stringBuilder.AppendLine(StringTable.Get(564848));
        stringBuilder.AppendLine(StringTable.Get(574510));
        stringBuilder.AppendLine(StringTable.Get(566244));
        stringBuilder.AppendLine(StringTable.Get(575440));
        stringBuilder.AppendLine(StringTable.Get(567932));
        stringBuilder.AppendLine(StringTable.Get(61828));
        stringBuilder.AppendLine(StringTable.Get(576640));
        stringBuilder.AppendLine(StringTable.Get(123492));
      }
      return stringBuilder;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override StringBuilder EpClientJS4JS() => new StringBuilder();

    /// <summary>
    /// Fixed four-line text, independent of any state.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override StringBuilder EpClientObj()
    {
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.AppendLine(StringTable.Get(577006));
      stringBuilder.AppendLine(StringTable.Get(577232));
      stringBuilder.AppendLine(StringTable.Get(67060));
      stringBuilder.AppendLine(StringTable.Get(170770));
      return stringBuilder;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string EpClientAxdName() => "";

    /// <summary>
    /// Fixed table string, independent of the loaded certificates.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ZhengShuType() => StringTable.Get(20550);

    /// <summary>
    /// These overrides return "" whatever arguments they receive.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string GetServerCer() => "";

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string DataVerifyOnServer2(string source, string certificate, string signature) => "";

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string SignDataOnServer(string data, short flag) => "";

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string GetRandomData(int length) => "";

    /// <summary>
    /// Signature that registered handlers must match; Log passes the level and the message text
    /// unchanged.
    /// </summary>
    public delegate void LogHandler(
      WeltanoCertProvider.LogLevel loglevel,
      string info);
  }
}
