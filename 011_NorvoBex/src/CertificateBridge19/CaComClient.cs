/*
 * Wraps a COM certificate control that is created from a CLSID and driven only through late-bound
 * reflection calls, so method names and argument lists are checked at run time, not at compile
 * time. CAInit must run first because it creates the control, and only DataVerifyOnServer creates
 * it itself when it is missing. The signing and encryption certificates are fetched once, cached
 * in fields and dropped by CAClose. Data is encrypted and decrypted in fixed-size blocks,
 * certificate fields are read from a comma-separated key=value string, and a signing result is cut
 * down to the text between two markers.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.Management;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using CertificateBridge19;
using StringTable;
using Startup;
using FileSealing;
namespace CertificateBridge19{internal class CaComClient:ArchiveFileBuilder{private string[]progIds;public CaComClient()
{progIds=new string[]{"",""};}public override string[]GetProgID()
{return progIds;}private Object caControl;public override int CAInit(int Timeout)
{try
{Type oType=Type.GetTypeFromCLSID(new System.Guid(StringTable.StringTable.AxCC7KspBA(157542)));caControl=Activator.CreateInstance(oType);return 1;}
catch(Exception)
{return 0;}
}public override void CAClose()
{signCert=null;encryptCert=null;caControl=null;}private object signCert;public string ReadSerialNumber()
{if(signCert==null)
{signCert=caControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(157618),BindingFlags.InvokeMethod,null,caControl,new Object[]{0,StringTable.StringTable.AxCC7KspBA(157666),""});return signCert.ToString();}
else return signCert.ToString();}private object encryptCert;public string ReadEncryptCert()
{if(encryptCert==null)
{encryptCert=caControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(157618),BindingFlags.InvokeMethod,null,caControl,new Object[]{1,StringTable.StringTable.AxCC7KspBA(157666),""});return encryptCert.ToString();}
else return encryptCert.ToString();}public string GetFieldValue(String inputValue,String key)
{String returnValue="";string[]TmpResult=inputValue.Split(',');foreach(string str in TmpResult)
{String[]TmpResult2=str.Split('=');if(TmpResult2[0].Trim()==key)
{returnValue=TmpResult2[1];return returnValue;}
}return returnValue;}public string ExtractSignature(string Str)
{int StartPos=0;StartPos=Str.IndexOf(StringTable.StringTable.AxCC7KspBA(157678))+StringTable.StringTable.AxCC7KspBA(157678).Length;int EndPso=Str.IndexOf(StringTable.StringTable.AxCC7KspBA(157704));int length=EndPso-StartPos;Str=Str.Substring(StartPos,length);return Str;}public string EncryptInBlocks(string inputvalue,string Pin)
{String strValue="";for(double i=0,len=inputvalue.Length/117.0;i<len;i++)
{String TmpStr=inputvalue;if(inputvalue.Length>Convert.ToInt32(117.0))
{TmpStr=inputvalue.Substring(0,Convert.ToInt32(117.0));inputvalue=inputvalue.Replace(TmpStr,"");}
// The loop runs ceil(length/117) times because i counts whole steps against a fractional bound:
// for 250 characters len is about 2.14, so i takes 0, 1 and 2. While more than 117 characters
// remain, each pass takes the first 117 and removes that text with Replace; otherwise it uses
// whatever is left. That gives blocks of 117, then 117 (133 left), then the last 16. Each block's
// result is appended with no separator. Pin goes straight to EncryptBlock as its second value, and
// GetEncryptSK passes certificate text in that place.
string strReturn=EncryptBlock(TmpStr,Pin);strValue+=strReturn;}
// An empty input gives a bound of 0, so the loop never runs and the result is an empty string.
// EncryptBlock passes the block and the second argument to a method of the COM control by name and
// returns the text of the result. A failing call or a null result therefore throws to the caller.
return(strValue);}public string EncryptBlock(string btemp,string pinnum)
{return caControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(157732),BindingFlags.InvokeMethod,null,caControl,new object[]{btemp,pinnum}).ToString();}public string DecryptInBlocks(string inputvalue,string Pin,string key)
{inputvalue=inputvalue.Replace(StringTable.StringTable.AxCC7KspBA(10274),"").Replace(StringTable.StringTable.AxCC7KspBA(10280),"");String strValue="";string strOneValue="";for(int i=0,j=inputvalue.Length/172;i<j;i++)
{String line=inputvalue.Substring(0,172);inputvalue=inputvalue.Replace(line,"");strOneValue=DecryptBlock(line,Pin,key);strValue+=strOneValue;}
// DecryptInBlocks first strips two table strings and then runs length/172 times with integer
// division, so only whole 172-character blocks are decrypted. For 350 characters j is 2: 344
// characters are processed and the last 6 are ignored. Its Pin and key become DecryptBlock's
// second and third values, which that method names sjls and pin. GetDecryptSK supplies an empty
// key. The decrypted blocks are concatenated in order.
return(strValue);}public string DecryptBlock(string base64,string sjls,string pin)
{return caControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(157768),BindingFlags.InvokeMethod,null,caControl,new object[]{base64,sjls,pin}).ToString();}public override int CertInit(int Type,String devName,String pin)
{try
{return 1;}
catch(Exception)
{return 0;}
}public override string GetCertSN()
{try
{ReadSerialNumber();Object _SN=caControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(157810),BindingFlags.InvokeMethod,null,caControl,new Object[]{0,StringTable.StringTable.AxCC7KspBA(157666),""});if(!String.IsNullOrEmpty(_SN.ToString()))return _SN.ToString();else return"";}
catch
{return"";}
}public override string GetCertUnitName()
{ReadSerialNumber();Object TmpStr=caControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(157850),BindingFlags.InvokeMethod,null,caControl,new Object[]{signCert,4});return GetFieldValue(TmpStr.ToString(),StringTable.StringTable.AxCC7KspBA(157872));}public override string GetCertValidDate()
{ReadSerialNumber();Object str=caControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(157850),BindingFlags.InvokeMethod,null,caControl,new Object[]{signCert,2});return str.ToString();}public override string GetCertDN(string TmpStr)
{ReadSerialNumber();return caControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(157850),BindingFlags.InvokeMethod,null,caControl,new Object[]{signCert,4}).ToString();}public override string GetCertConext()
{return ReadSerialNumber();}public override string SignData(string inputval,short type)
{Object str=caControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(157880),BindingFlags.InvokeMethod,null,caControl,new Object[]{inputval,StringTable.StringTable.AxCC7KspBA(157666),""});return ExtractSignature(str.ToString()).ToString();}public override string DataVerify(string signValue,string certValue,string inputValue,short Idx,string pin,short userCertNode,short rootCertNode)
{try
{string strMessage=StringTable.StringTable.AxCC7KspBA(157906)+inputValue+StringTable.StringTable.AxCC7KspBA(157966)+certValue+StringTable.StringTable.AxCC7KspBA(158020);Object bReturn=caControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(158088),BindingFlags.InvokeMethod,null,caControl,new Object[]{strMessage,signValue});if(bReturn.ToString()==StringTable.StringTable.AxCC7KspBA(4034))return StringTable.StringTable.AxCC7KspBA(3930);return StringTable.StringTable.AxCC7KspBA(4034);}
catch
{return StringTable.StringTable.AxCC7KspBA(4034);}
}public override string DataVerifyOnServer(string InputStr,string certs,string signs)
{try
{if(caControl==null)
{Type oType=Type.GetTypeFromCLSID(new System.Guid(StringTable.StringTable.AxCC7KspBA(157542)));caControl=Activator.CreateInstance(oType);}
// Builds the message the same way as DataVerify, but puts signs where DataVerify puts the input
// text and passes InputStr as the signature value. The result is mapped the other way round. When
// the control returns the string of entry 4034, this method returns that same string, and
// otherwise entry 3930. Any exception also yields entry 3930, whereas DataVerify yields entry 4034
// on an exception.
string strMessage=StringTable.StringTable.AxCC7KspBA(157906)+signs+StringTable.StringTable.AxCC7KspBA(157966)+certs+StringTable.StringTable.AxCC7KspBA(158020);Object bReturn=caControl.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(158088),BindingFlags.InvokeMethod,null,caControl,new Object[]{strMessage,InputStr});if(bReturn.ToString()==StringTable.StringTable.AxCC7KspBA(4034))return StringTable.StringTable.AxCC7KspBA(4034);return StringTable.StringTable.AxCC7KspBA(3930);}
catch(Exception)
{return StringTable.StringTable.AxCC7KspBA(3930);}
}public override string GetCertEncrypt()
{return ReadEncryptCert();}public override string GetEncryptSK(string Symmetrickey,string ServerCert)
{if(System.IO.File.Exists(ServerCert))
{WriteWebLog(StringTable.StringTable.AxCC7KspBA(158104));String str=System.IO.File.ReadAllText(ServerCert).Replace(StringTable.StringTable.AxCC7KspBA(7252),"").Replace(StringTable.StringTable.AxCC7KspBA(7310),"");str=str.Replace(StringTable.StringTable.AxCC7KspBA(10274),"");str=str.Replace(StringTable.StringTable.AxCC7KspBA(10280),"");return EncryptInBlocks(Symmetrickey,str);}
else
{WriteWebLog(StringTable.StringTable.AxCC7KspBA(158136));ReadEncryptCert();return EncryptInBlocks(Symmetrickey,encryptCert.ToString());}
}public override string GetDecryptSK(string Symmetrickey)
{return DecryptInBlocks(Symmetrickey,StringTable.StringTable.AxCC7KspBA(157666),"");}public override StringBuilder EpClientJS()
{StringBuilder sb=new StringBuilder();if(UseCustomLayOut==true)
{sb.AppendLine(StringTable.StringTable.AxCC7KspBA(158168));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(158256));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(158478));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(158706));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(158980));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(159416));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(159546));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(160012));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(160248));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(160814));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(80728));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(161086));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(161402));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(161750));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(161978));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(162236));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(162504));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(162840));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(163092));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(163382));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(163746));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(164330));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(164798));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(165488));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(165778));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(166070));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(61828));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(166244));}
else
{sb.AppendLine(StringTable.StringTable.AxCC7KspBA(158168));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(158256));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(158478));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(158706));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(158980));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(159416));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(159546));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(160012));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(166490));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(160814));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(80728));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(167070));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(167464));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(167892));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(168214));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(168568));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(168930));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(169346));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(169678));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(170050));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(163746));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(164330));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(164798));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(165488));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(165778));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(166070));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(61828));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(166244));}
// Both branches of EpClientJS append 28 lines and share all of them except the ninth and the
// twelfth to twentieth, which UseCustomLayOut from the base class selects. EpClientObj returns
// three lines and EpClientJS4JS returns an empty builder. The remaining server-side and
// random-data overrides return empty strings without touching the control.
return sb;}public override StringBuilder EpClientObj()
{StringBuilder sb=new StringBuilder();sb.AppendLine(StringTable.StringTable.AxCC7KspBA(170560));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(67060));sb.AppendLine(StringTable.StringTable.AxCC7KspBA(170770));return sb;}public override string EpClientAxdName()
{return"";}public override string ZhengShuType()
{return StringTable.StringTable.AxCC7KspBA(20550);}public override StringBuilder EpClientJS4JS()
{StringBuilder sb=new StringBuilder();return sb;}public override string GetServerCer()
{return"";}public override string DataVerifyOnServer2(string InputStr,string certs,string signs)
{return"";}public override string SignDataOnServer(string InputStr,short type)
{return"";}public override string GetRandomData(int length)
{return"";}}}
