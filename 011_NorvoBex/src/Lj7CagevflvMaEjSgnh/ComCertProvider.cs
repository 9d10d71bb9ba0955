/*
 * Adapts a COM component, created from a class ID and driven only through late-bound InvokeMember
 * calls, to the certificate operations that FileSealing.ArchiveFileBuilder declares. CAInit
 * creates the instance, CAClose drops it, and ComInstance is the only state the methods share. The
 * certificate getters repeat one sequence: ConfigureComponent, a call taking a selector (0 or 1),
 * a parameterless call, then a call taking a field index whose result becomes the returned string.
 * Signing, verification and key methods compare the component's string result with fixed table
 * entries to choose success or failure. The script methods return fixed lines of text from the
 * string table.
 */
using System;
using System.Text;
using System.Security;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;


namespace Lj7CagevflvMaEjSgnh
{
    class ComCertProvider : FileSealing.ArchiveFileBuilder

	{
	
	/// <summary>
	/// Null until CAInit succeeds or DataVerifyOnServer creates it, and set back to null by
	/// CAClose; most methods dereference it without a null check, so they throw
	/// NullReferenceException if called before initialisation.
	/// </summary>
	public   object ComInstance;
    /// <summary>
    /// GetProgID returns this array itself, not a copy, so a caller that changes an element changes
    /// what later calls return.
    /// </summary>
    string[]  progIds;

    public ComCertProvider()
    {
        ComInstance = null;
        progIds = new string[] { StringTable.StringTable.AxCC7KspBA(121052), StringTable.StringTable.AxCC7KspBA(234724) };
    }

    public override string[] GetProgID(){

return progIds;
}

    /// <summary>
    /// The argument d is not used; returns 1 after creating the instance and 0 if resolving the
    /// class ID or creating the object throws, in which case ComInstance keeps its previous value.
    /// </summary>
    public override int CAInit(int d)
    {
        try
        {
            Type sdsOcx = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(222074+16)));
            ComInstance = Activator.CreateInstance(sdsOcx);
            return 1;
        }
        catch
        {
            return 0;
        }


    }

    /// <summary>
    /// Only the managed reference is cleared; no explicit COM release call is made here.
    /// </summary>
    public override void CAClose()
    {
        ComInstance = null;
    }


	 /// <summary>
	 /// Calls one component member with argument 1; any exception, including the
	 /// NullReferenceException from a null ComInstance, ends in a message box and is swallowed, so
	 /// callers go on and may fail on their next call instead.
	 /// </summary>
	 public void ConfigureComponent() {
                try
                {
                    ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222264+16), BindingFlags.InvokeMethod, null, ComInstance, new object[] { 1 });
                }
                catch (Exception ex)
                {
                    MessageBox.Show(StringTable.StringTable.AxCC7KspBA(281306+16));
                }
        
        

    }



    /// <summary>
    /// Ignores all three arguments and reports 1 without touching the component.
    /// </summary>
    public override int CertInit(int d, string e, string i)
    {
        return 1;

    }

    /// <summary>
    /// The three calls run in this order on every getter; here the selector is 0 and the field
    /// index 4, and ToString on a null result throws NullReferenceException.
    /// </summary>
    public override string GetCertSN()
    {
        ConfigureComponent();
        ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222314+16), BindingFlags.InvokeMethod, null, ComInstance, new object[] { 0 }) ; ;
        ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222352+16), BindingFlags.InvokeMethod, null, ComInstance, null) ;
        return ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222376+16), BindingFlags.InvokeMethod, null, ComInstance, new object[] { 4 }).ToString();
    }

    /// <summary>
    /// Same sequence as GetCertSN with selector 0, but reads field index 8.
    /// </summary>
    public override string GetCertUnitName()
    {
        ConfigureComponent();
        ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222314+16), BindingFlags.InvokeMethod, null, ComInstance, new object[] { 0 });
        ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222352+16), BindingFlags.InvokeMethod, null, ComInstance, null);
        return ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222376+16), BindingFlags.InvokeMethod, null, ComInstance, new object[] { 8 }).ToString();
    }

   

    

    

    /// <summary>
    /// Uses selector 1 instead of 0, then reads field index 6.
    /// </summary>
    public override string GetCertValidDate()
    {
        ConfigureComponent();
        ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222314+16), BindingFlags.InvokeMethod, null, ComInstance, new object[] { 1 });
        ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222352+16), BindingFlags.InvokeMethod, null, ComInstance, null);
        return ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222376+16), BindingFlags.InvokeMethod, null, ComInstance, new object[] { 6 }).ToString();
    }

   

    /// <summary>
    /// The argument d is not used; always returns the same string table entry.
    /// </summary>
    public override string GetCertDN(string d)
    {
       return StringTable.StringTable.AxCC7KspBA(281334+16);

    }

    

    /// <summary>
    /// Selector 0 with field index 9; GetCertEncrypt reads the same index 9 but after selector 1.
    /// </summary>
    public override string GetCertConext()
    {
        ConfigureComponent();
        ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222314+16), BindingFlags.InvokeMethod, null, ComInstance, new object[] { 0 });
        ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222352+16), BindingFlags.InvokeMethod, null, ComInstance, null);
        return ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222376+16), BindingFlags.InvokeMethod, null, ComInstance, new object[] { 9 }).ToString();
    }

   

    /// <summary>
    /// Does not call ConfigureComponent, so the first call is not wrapped in its try/catch and its
    /// exceptions reach the caller; the argument e is not used.
    /// </summary>
    public override string SignData(string d, short e)
    {
        ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222264+16), BindingFlags.InvokeMethod, null, ComInstance, new object[] { 1 });
        ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222314+16), BindingFlags.InvokeMethod, null, ComInstance, new object[] { 0 });

        // The table entry 4034 serves as the success marker; string == compares text content, so
        // the component's result must match it exactly.
        if (StringTable.StringTable.AxCC7KspBA(4034) == ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222368), BindingFlags.InvokeMethod, null, ComInstance, null).ToString())
        {
            // Passes d together with table entry 3930; only if this call also returns the 4034
            // entry is the result fetched by the next parameterless call.
            if (StringTable.StringTable.AxCC7KspBA(4034) ==ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222528), BindingFlags.InvokeMethod, null, ComInstance, new object[] { d, StringTable.StringTable.AxCC7KspBA(3930) }).ToString())
            {
                return ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222540), BindingFlags.InvokeMethod, null, ComInstance, null).ToString();
            }
            else
            {
                // Both failure paths show the same message and return an empty string rather than
                // throwing.
                MessageBox.Show(StringTable.StringTable.AxCC7KspBA(281434));
                return "";
            }
        }
        else
        {
            MessageBox.Show(StringTable.StringTable.AxCC7KspBA(281434));
            return "";
        }

       

    }

    public override string DataVerify(string d, string e, string i, short o, string p, short @as, short bj)
    {

        string bk = ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222570), BindingFlags.InvokeMethod, null, ComInstance, new object[] { d, i, e, StringTable.StringTable.AxCC7KspBA(3930), StringTable.StringTable.AxCC7KspBA(4034) }).ToString();

       // Maps the component result to a table entry: a result equal to entry 4034 returns entry
       // 3930, anything else returns entry 4034.
       if (bk == StringTable.StringTable.AxCC7KspBA(4034)) return StringTable.StringTable.AxCC7KspBA(3930); else return StringTable.StringTable.AxCC7KspBA(4034);
        

    }

    /// <summary>
    /// The only method that creates the component itself when ComInstance is null; if creation
    /// throws, the exception reaches the caller and ComInstance stays null.
    /// </summary>
    public override string DataVerifyOnServer(string d, string e, string i)
    {
        if (ComInstance == null)
        {
            Type sdsOcx = Type.GetTypeFromCLSID(new Guid(StringTable.StringTable.AxCC7KspBA(222074+16)));
            ComInstance = Activator.CreateInstance(sdsOcx);
        }
        string p = ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222570), BindingFlags.InvokeMethod, null, ComInstance, new object[] { d, i, e, StringTable.StringTable.AxCC7KspBA(3930), StringTable.StringTable.AxCC7KspBA(4034) }).ToString();

        // The mapping runs the opposite way to DataVerify: a result equal to entry 4034 returns
        // entry 4034, anything else returns entry 3930.
        if (p == StringTable.StringTable.AxCC7KspBA(4034)) return StringTable.StringTable.AxCC7KspBA(4034); else return StringTable.StringTable.AxCC7KspBA(3930);

    }

    /// <summary>
    /// Selector 1 and field index 9, the same reading the no-file branch of GetEncryptSK performs.
    /// </summary>
    public override string GetCertEncrypt()
    {
        ConfigureComponent();
        ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222314+16), BindingFlags.InvokeMethod, null, ComInstance, new object[] { 1 });
        ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222352+16), BindingFlags.InvokeMethod, null, ComInstance, null);
        return ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222376+16), BindingFlags.InvokeMethod, null, ComInstance, new object[] { 9 }).ToString();
    }

    /// <summary>
    /// e is treated as a file path; if the file exists its text supplies the second argument,
    /// otherwise that argument is read from the component, and only d is passed through unchanged.
    /// </summary>
    public override string GetEncryptSK(string d, string e)
    {
        string Pvt="";

        if (System.IO.File.Exists(e))
        {
            WriteWebLog(StringTable.StringTable.AxCC7KspBA(281448));
            // Four table substrings are removed one after another, each Replace working on the
            // previous result, before the text is handed to the component.
            string bk = System.IO.File.ReadAllText(e).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "");
            bk = bk.Replace(StringTable.StringTable.AxCC7KspBA(10274), "");
            bk = bk.Replace(StringTable.StringTable.AxCC7KspBA(10280), "");
            // Success again means the call returns entry 4034; the output is then fetched by a
            // separate parameterless call.
            if (StringTable.StringTable.AxCC7KspBA(4034) == ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222854), BindingFlags.InvokeMethod, null, ComInstance, new object[] {d,bk, StringTable.StringTable.AxCC7KspBA(3930) }).ToString())
            {
                return ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222882), BindingFlags.InvokeMethod, null, ComInstance, null).ToString();
            }
            else
            {
                MessageBox.Show(StringTable.StringTable.AxCC7KspBA(281484));
                return "";
            }
        }
        else
        {
            WriteWebLog(StringTable.StringTable.AxCC7KspBA(281498));
            // Calls the configure member directly, without ConfigureComponent's try/catch, so a
            // failure here propagates.
            ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222264+16), BindingFlags.InvokeMethod, null, ComInstance, new object[] { 1 });

            ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222314+16), BindingFlags.InvokeMethod, null, ComInstance, new object[] { 1 });


            ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222352+16), BindingFlags.InvokeMethod, null, ComInstance, null);
            Pvt = ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222376+16), BindingFlags.InvokeMethod, null, ComInstance, new object[] { 9 }).ToString();
            // An empty reading from the component is treated as failure and gets the same message
            // as a failed call.
            if ("" != Pvt)
            {
                if (StringTable.StringTable.AxCC7KspBA(4034) == ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222854), BindingFlags.InvokeMethod, null, ComInstance, new object[] { d, Pvt, StringTable.StringTable.AxCC7KspBA(3930) }).ToString())
                {
                    return ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222882), BindingFlags.InvokeMethod, null, ComInstance, null).ToString();
                }
                else
                {
                    MessageBox.Show(StringTable.StringTable.AxCC7KspBA(281484));
                    return "";
                }
            }
            else
            {
                MessageBox.Show(StringTable.StringTable.AxCC7KspBA(281484));
                return "";
            }
        }
    }

    /// <summary>
    /// One call with d decides success through entry 4034; on success the result is read with
    /// argument 0, otherwise an empty string is returned with no message.
    /// </summary>
    public override string GetDecryptSK(string d)
    {
        string k = ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222952), BindingFlags.InvokeMethod, null, ComInstance, new object[] { d }).ToString();
        if (StringTable.StringTable.AxCC7KspBA(4034) == k)
        {
            return ComInstance.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(222980), BindingFlags.InvokeMethod, null, ComInstance, new object[] { 0 }).ToString();
        }
        else
        return "";
    }

    /// <summary>
    /// Both branches emit 18 lines: they share the first two and the last seven entries and differ
    /// only in the nine lines between; UseCustomLayOut picks the branch.
    /// </summary>
    public override StringBuilder EpClientJS()
    {

        StringBuilder StrAX = new StringBuilder();
        if (UseCustomLayOut)
        {

            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(55166));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(281534));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(223610));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(281754));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(224756));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(225186));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(225612));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(225872));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(111814));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(225998));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(282202));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(227112));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(282876));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(228164));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(228636));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(283566));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(284022));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(284204));
        }
        else
        {
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(55166));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(281534));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(284392));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(284922));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(285448));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(285972));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(286494));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(286850));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(287056));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(287396));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(287920));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(227112));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(282876));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(228164));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(228636));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(283566));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(284022));
            StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(284204));
        }
        return StrAX;
    }

    /// <summary>
    /// Returns two fixed lines from the string table.
    /// </summary>
    public override StringBuilder EpClientObj()
    {
        StringBuilder StrAX = new StringBuilder();
        StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(234518));
        StrAX.AppendLine(StringTable.StringTable.AxCC7KspBA(288768));
        return StrAX;
    }

    /// <summary>
    /// Always empty for this provider.
    /// </summary>
    public override string EpClientAxdName()
    {
        return "";
    }

    /// <summary>
    /// Returns a new empty builder, never null.
    /// </summary>
    public override StringBuilder EpClientJS4JS()
    {
        StringBuilder StrAX = new StringBuilder();

        return StrAX;
    }

    /// <summary>
    /// Returns a fixed table entry regardless of state.
    /// </summary>
    public override string ZhengShuType()
    {
        return StringTable.StringTable.AxCC7KspBA(20534+16);
    }

    /// <summary>
    /// The server-side members here and below ignore their arguments and return an empty string
    /// without using the component.
    /// </summary>
    public override string SignDataOnServer(string d, short e)
    {
        return "";
    }

    public override string DataVerifyOnServer2(string d, string e, string i)
    {
        return "";
    }

    public override string GetServerCer()
    {
        return "";
    }

    public override string GetRandomData(int d)
    {
        return "";
    }

}
}
