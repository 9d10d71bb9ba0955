/*
 * Builds the client-side JavaScript a page uses to place and configure document-viewer ActiveX
 * objects, with one nested IDoc class per viewer kind. Each class turns the parent EpDocShowCtl's
 * permission flags and ID into script text. In PDF4, PDF5 and PDF6, CreateObjScript writes the
 * OBJECT tag, InitScript adds PARAM tags, and OpenScript and CloseScript add open and close
 * PARAMs. FunctionScript emits calls on the object addressed by parent.ID. None of the script
 * methods keeps state between calls; each rebuilds its string from parent every time.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using Strings = StringTable.StringTable;

namespace Alvorio.ZTB.WebControls
{
  /// <summary>
  /// PDF处理ActiveX
  /// </summary>
  public partial class EpDocShowCtl : WebControl
  {
    #region Object

    /// <summary>
    /// PDF
    /// </summary>
    public partial class PDF3 : IDoc
    {
      /// <summary>
      /// Concatenates string-table fragments around the parent's permission flags, each bool
      /// rendering as True or False. CanRemarkFile is inserted five times, CanSignFile three times,
      /// CanOpenCloseFile and CanHandSignFile twice each, and CanPrintFile once.
      /// </summary>
      public string InitScript(EpDocShowCtl parent)
      {
        StringBuilder sb = new StringBuilder();
        // Append adds no separators, so any line breaks in the result come only from the table
        // entries themselves.
        sb.Append(Strings.AxCC7KspBA(685338));
        sb.Append(Strings.AxCC7KspBA(685496) + parent.RegisterKey + Strings.AxCC7KspBA(685564));
        sb.Append(Strings.AxCC7KspBA(685574) + parent.CanOpenCloseFile + Strings.AxCC7KspBA(681796));
        sb.Append(Strings.AxCC7KspBA(685626) + parent.CanOpenCloseFile + Strings.AxCC7KspBA(681796));
        sb.Append(Strings.AxCC7KspBA(685678));
        sb.Append(Strings.AxCC7KspBA(685744) + parent.CanPrintFile + Strings.AxCC7KspBA(681796));
        sb.Append(Strings.AxCC7KspBA(685796) + parent.CanSignFile + Strings.AxCC7KspBA(681796));
        sb.Append(Strings.AxCC7KspBA(685850) + parent.CanSignFile + Strings.AxCC7KspBA(681796));
        sb.Append(Strings.AxCC7KspBA(685904) + parent.CanSignFile + Strings.AxCC7KspBA(681796));
        sb.Append(Strings.AxCC7KspBA(685958) + parent.CanHandSignFile + Strings.AxCC7KspBA(681796));
        sb.Append(Strings.AxCC7KspBA(686012) + parent.CanHandSignFile + Strings.AxCC7KspBA(681796));
        sb.Append(Strings.AxCC7KspBA(686066) + parent.CanRemarkFile + Strings.AxCC7KspBA(681796));
        sb.Append(Strings.AxCC7KspBA(686120) + parent.CanRemarkFile + Strings.AxCC7KspBA(681796));
        sb.Append(Strings.AxCC7KspBA(686174) + parent.CanRemarkFile + Strings.AxCC7KspBA(681796));
        sb.Append(Strings.AxCC7KspBA(686228) + parent.CanRemarkFile + Strings.AxCC7KspBA(681796));
        sb.Append(Strings.AxCC7KspBA(686282) + parent.CanRemarkFile + Strings.AxCC7KspBA(681796));
        // Both replacements run on the fully assembled text, the second after the first, so text
        // produced by the first replacement is also subject to the second.
        return sb.ToString().Replace(Strings.AxCC7KspBA(361304), Strings.AxCC7KspBA(672880)).Replace(Strings.AxCC7KspBA(672892), Strings.AxCC7KspBA(672906));
      }

      public string OpenScript()
      {
        // Returns a fixed table entry that does not depend on any control state.
        return Strings.AxCC7KspBA(686336);
      }

      public string CloseScript()
      {
        return Strings.AxCC7KspBA(686662);
      }

      public string PDFSignEvent(EpDocShowCtl parent)
      {
        // Returns an empty string rather than null, so callers can append the result without a
        // check.
        return "";
      }

      /// <summary>
      /// Emits twelve lines, each prefixed with parent.ID so the fragment acts on this control's
      /// client object. A null ID concatenates as empty, leaving only the fragment.
      /// </summary>
      public string FunctionScript(EpDocShowCtl parent)
      {
        StringBuilder sb = new StringBuilder();
        sb.AppendLine(parent.ID + Strings.AxCC7KspBA(686698));
        sb.AppendLine(parent.ID + Strings.AxCC7KspBA(686890));
        sb.AppendLine(parent.ID + Strings.AxCC7KspBA(687064));
        sb.AppendLine(parent.ID + Strings.AxCC7KspBA(687234));
        sb.AppendLine(parent.ID + Strings.AxCC7KspBA(687490));
        sb.AppendLine(parent.ID + Strings.AxCC7KspBA(687802));
        sb.AppendLine(parent.ID + Strings.AxCC7KspBA(688052));
        sb.AppendLine(parent.ID + Strings.AxCC7KspBA(688286));
        sb.AppendLine(parent.ID + Strings.AxCC7KspBA(688460));
        sb.AppendLine(parent.ID + Strings.AxCC7KspBA(688598));
        sb.AppendLine(parent.ID + Strings.AxCC7KspBA(688846));
        sb.AppendLine(parent.ID + Strings.AxCC7KspBA(689136));
        return sb.ToString();
      }

      public StringBuilder CreateJSObject()
      {
        // Returns a new empty builder on every call, so appending to it never affects another
        // caller.
        StringBuilder sb = new StringBuilder();
        return sb;
      }
    }
    /// <summary>
    /// Word
    /// </summary>
    public class PDF4 : IDoc
    {
      public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
      {
        // Writes only the opening OBJECT tag. Width and Height render through Unit.ToString, so
        // Unit.Pixel(600) becomes 600px, and PDFTip is inserted verbatim as the double-click
        // handler. The classid selects which ActiveX class the browser loads.
        return "document.write(\"<OBJECT ID='" + parent.GetObjectId() + "' width='" + Width + "' height='" + Height + "' ondblclick='" + parent.PDFTip + "' classid='CLSID:EC17E9EB-6924-49D9-9AC4-5C813AAA4B81' onreadystatechange='ReadyState_Change()'>\");";
      }

      public string InitScript(EpDocShowCtl parent)
      {
        StringBuilder sb = new StringBuilder();
        // Each block adds PARAMs only when its permission is off, so with all three flags true the
        // method returns an empty string.
        if (!parent.CanOpenCloseFile)
        {
          sb.AppendLine("document.write(\"<PARAM NAME='SignatureType' VALUE='HandWrite'>\");");//文档类型
          sb.AppendLine("document.write(\"<PARAM NAME='SignatureTool' VALUE='evdwpda'>\");");//插件
          sb.AppendLine("document.write(\"<PARAM NAME='OriSignature' VALUE='http://viewer.example/onlinereader/module/PDFViewer/epdfreader.ocx'>\");");//刚插上时候的初始化值
          sb.AppendLine("document.write(\"<PARAM NAME='Base' VALUE='http://viewer.example/onlinereader/module/PDFViewer/'>\");");//base路径
          sb.AppendLine("document.write(\"<PARAM NAME='CreateWindow' VALUE='False'>\");");//签章弹出签章界面
        }
        if (!parent.CanPrintFile)
        {
          sb.AppendLine("document.write(\"<PARAM NAME='MsgLevel' VALUE='1'>\");"); //输出信息级别
        }
        if (!parent.CanSignFile)
        {
          sb.AppendLine("document.write(\"<PARAM NAME='CanSign' VALUE='0'>\");"); //是否可签名
        }
        return sb.ToString();
      }

      public string OpenScript()
      {
        // Writes an open PARAM with an empty value; like any PARAM, it belongs to the object only
        // if written before the tag is closed.
        return "document.write(\"<PARAM NAME='open' VALUE=''>\");";
      }

      public string CloseScript()
      {
        return "document.write(\"<PARAM NAME='close' VALUE=''>\");";
      }

      public string PDFSignEvent(EpDocShowCtl parent)
      {
        return "";
      }

      public string FunctionScript(EpDocShowCtl parent)
      {
        // The calls pass the bare identifier MsgLevel, so the page must define a script variable
        // of that name before this runs; otherwise the statements throw a ReferenceError.
        StringBuilder sb = new StringBuilder();
        // A string-table entry comes first and is not prefixed with parent.ID.
        sb.AppendLine(Strings.AxCC7KspBA(689862));
        sb.AppendLine(parent.ID + ".SetShowToolBar(true);");//显示工具栏
        sb.AppendLine(parent.ID + ".SetShowMenu(MsgLevel, \"8\", \"\", \"0\");");//显示菜单12=CUI_MENU_FILE+CUI_SUBMENU_PRINT
        sb.AppendLine(parent.ID + ".SetShowButton(MsgLevel, \"12\", \"\", \"16\", \"ctslna\");");//显示按钮（可自定义bold,itatic等） 12=打印 16=下载 c=主题b t=工具栏 s=滑动条 l=左箭头三角形 n=右箭头三角 a=文字阅读模式
        sb.AppendLine(parent.ID + ".SetCtrlFeatures(\"m \",\"\");");//禁用右键
        sb.AppendLine(parent.ID + ".SetPopupMsg(true);");//阅读器开启右键菜单功能
        sb.AppendLine(parent.ID + ".SetToolbarItems(MsgLevel, \"1 2 || 3 4 || E D F G I K\");");//显示工具条
        sb.AppendLine(parent.ID + ".SetShortCutKeys(\"1\",\"Ctrl+U;Ctrl+Shift+U\");");//快捷键控制  1=CUI_SHORTCUT_RESERVE_MENU
        sb.AppendLine(parent.ID + ".SetShowSaveCopyAsHTMLMenu(0);");//隐藏另存HTML
        sb.AppendLine(parent.ID + ".SetSecureEnabled(0);");//阅读器中打开某些PDF文件时，会有一个消息提示框不让用户“另存文档”。这个API可以允许用户“另存文档”，默认不打开此设置。
        // These last two use Append instead of AppendLine, so they share one line and the result
        // ends without a newline.
        sb.Append(parent.ID + ".SetStampText(\"\",\"宋体\",18,\"FF0000\");");
        sb.Append(parent.ID + ".SetStampCellwh(200,75);");
        return sb.ToString();
      }

      public StringBuilder CreateJSObject()
      {
        StringBuilder sb = new StringBuilder();
        return sb;
      }
    }
    /// <summary>
    /// Excel
    /// </summary>
    public class PDF5 : IDoc
    {
      public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
      {
        // Same tag shape as PDF4, with a different classid.
        return "document.write(\"<OBJECT ID='" + parent.GetObjectId() + "' width='" + Width + "' height='" + Height + "' ondblclick='" + parent.PDFTip + "' classid='CLSID:CD62F3AB-61B6-4ECD-A9D6-2C36AA1791A5' onreadystatechange='ReadyState_Change()'>\");";
      }

      public string InitScript(EpDocShowCtl parent)
      {
        StringBuilder sb = new StringBuilder();
        // Reads the PDFTip app setting; a null or empty value stops rendering with an exception
        // instead of emitting a Base with no host.
        string ocxurl = System.Configuration.ConfigurationManager.AppSettings["PDFTip"];
        if (string.IsNullOrEmpty(ocxurl))
          throw new Exception("缺少PDFTip配置信息,请在Web.config中进行配置");
        sb.Append("document.write(\"<PARAM NAME='Base' VALUE='http://" + ocxurl.Split(':')[0] + ":");
        sb.Append(ocxurl.Split(':')[1] + "/onlinereader/module/PDFViewer/'>\");");  //base路径
        // Copy follows CanOpenCloseFile, while print and print-copies follow CanPrintFile.
        sb.Append("document.write(\"<PARAM NAME='CanCopy' VALUE='" + parent.CanOpenCloseFile + "'>\");"); //是否可拷贝
        // Bools render as True or False, so CanPrintFile true gives VALUE='True' for CanPrint,
        // CanPrintCopies and MsgLevel alike.
        sb.Append("document.write(\"<PARAM NAME='CanPrint' VALUE='" + parent.CanPrintFile + "'>\");"); //是否可打印
        sb.Append("document.write(\"<PARAM NAME='CanPrintCopies' VALUE='" + parent.CanPrintFile + "'>\");"); //是否可打印
        sb.Append("document.write(\"<PARAM NAME='MsgLevel' VALUE='" + parent.CanPrintFile + "'>\");"); //输出信息级别
        sb.Append("document.write(\"<PARAM NAME='CanSign' VALUE='" + parent.CanSignFile + "'>\");"); //是否可签名
        sb.Append("document.write(\"<PARAM NAME='CachePassword' VALUE='" + parent.CanSignFile + "'>\");"); //是否缓存密码
        // This class closes the OBJECT tag inside InitScript, so anything meant as a PARAM of this
        // object has to be written before this point.
        sb.Append("document.write(\"</OBJECT>\");");
        // Removing line breaks keeps the script on one line; the second Replace also covers CRLF
        // where Environment.NewLine is only a line feed.
        return sb.ToString().Replace(Environment.NewLine, "").Replace("\r\n", "");
      }

      public string OpenScript()
      {
        return "document.write(\"<PARAM NAME='open' VALUE=''>\");";
      }

      public string CloseScript()
      {
        return "document.write(\"<PARAM NAME='close' VALUE=''>\");";
      }

      public string PDFSignEvent(EpDocShowCtl parent)
      {
        return "";
      }

      public string FunctionScript(EpDocShowCtl parent)
      {
        // Compared with PDF4, the button call passes 8 instead of 12, HTML-menu hiding takes two
        // arguments, and the sheet controls are hidden.
        StringBuilder sb = new StringBuilder();
        sb.AppendLine(parent.ID + ".SetShowToolBar(" + "true);");//显示工具栏
        sb.AppendLine(parent.ID + ".SetShowMenu(MsgLevel, \"8\", \"\", \"0\");");//显示菜单
        sb.AppendLine(parent.ID + ".SetShowButton(MsgLevel, \"8\", \"\", \"16\", \"ctslna\");");//显示按钮（可自定义bold,itatic等） 12=打印 16=下载 c=主题b t=工具栏 s=滑动条 l=左箭头三角形 n=右箭头三角 a=文字阅读模式
        sb.AppendLine(parent.ID + ".SetCtrlFeatures(\"m\",\"\");");//禁用右键
        sb.AppendLine(parent.ID + ".SetPopupMsg(true);");//阅读器开启右键菜单功能
        sb.AppendLine(parent.ID + ".SetToolbarItems(MsgLevel, \"1 2 || 3 4 || E D F G I K\");");//显示工具条
        sb.AppendLine(parent.ID + ".SetShortCutKeys(\"1\",\"Ctrl+U;Ctrl+Shift+U\");");//快捷键控制  1=CUI_SHORTCUT_RESERVE_MENU
        sb.AppendLine(parent.ID + ".SetShowSaveCopyAsHTMLMenu(0, 0);");//隐藏另存HTML菜单
        sb.AppendLine(parent.ID + ".SetVisibleSheetControl(false);");//隐藏全部工作表控件
        sb.AppendLine(parent.ID + ".SetStampText(\"\",\"宋体\",18,\"FF0000\");");//设置印章显示的内容
        sb.AppendLine(parent.ID + ".SetStampCellwh(200,75);");//设置印章显示的宽和高
        return sb.ToString();
      }

      public StringBuilder CreateJSObject()
      {
        StringBuilder sb = new StringBuilder();
        return sb;
      }
    }
    /// <summary>
    /// PPT
    /// </summary>
    public class PDF6 : IDoc
    {
      public string CreateObjScript(EpDocShowCtl parent, Unit Width, Unit Height)
      {
        // Same tag shape as PDF4 and PDF5, differing only in classid.
        return "document.write(\"<OBJECT ID='" + parent.GetObjectId() + "' width='" + Width + "' height='" + Height + "' ondblclick='" + parent.PDFTip + "' classid='CLSID:6BF8BC6B-1624-4579-8684-E3BA0F81E5F0' onreadystatechange='ReadyState_Change()'>\");";
      }

      public string InitScript(EpDocShowCtl parent)
      {
        StringBuilder sb = new StringBuilder();
        sb.Append("document.write(\"<PARAM NAME='Base' VALUE='http://viewer.example/onlinereader/module/PDFViewer/'>\");");  //base路径
        // cmdArray gains the print command only when CanPrintFile is true: true gives ppt|print,
        // false gives ppt.
        if (parent.CanPrintFile)
          sb.Append("document.write(\"<PARAM NAME='cmdArray' VALUE='ppt|print'>\");");
        else
          sb.Append("document.write(\"<PARAM NAME='cmdArray' VALUE='ppt'>\");");
        sb.Append("document.write(\"<PARAM NAME='MsgLevel' VALUE='" + parent.CanPrintFile + "'>\");"); //输出信息级别
        // Line breaks are stripped as in PDF5, but here the OBJECT tag is left open.
        return sb.ToString().Replace(Environment.NewLine, "").Replace("\r\n", "");
      }

      public string OpenScript()
      {
        return "document.write(\"<PARAM NAME='open' VALUE=''>\");";
      }

      public string CloseScript()
      {
        return "document.write(\"<PARAM NAME='close' VALUE=''>\");";
      }

      public string PDFSignEvent(EpDocShowCtl parent)
      {
        return "";
      }

      public string FunctionScript(EpDocShowCtl parent)
      {
        // Emits the same seven calls that PDF5 starts with, except that SetCtrlFeatures gets "m "
        // with a trailing space, as in PDF4.
        StringBuilder sb = new StringBuilder();
        sb.AppendLine(parent.ID + ".SetShowToolBar(" + "true);");//显示工具栏
        sb.AppendLine(parent.ID + ".SetShowMenu(MsgLevel, \"8\", \"\", \"0\");");//显示菜单
        sb.AppendLine(parent.ID + ".SetShowButton(MsgLevel, \"8\", \"\", \"16\", \"ctslna\");");//显示按钮（可自定义bold,itatic等） 12=打印 16=下载 c=主题b t=工具栏 s=滑动条 l=左箭头三角形 n=右箭头三角 a=文字阅读模式

        sb.AppendLine(parent.ID + ".SetCtrlFeatures(\"m \",\"\");");//禁用右键
        sb.AppendLine(parent.ID + ".SetPopupMsg(true);");//阅读器开启右键菜单功能
        sb.AppendLine(parent.ID + ".SetToolbarItems(MsgLevel, \"1 2 || 3 4 || E D F G I K\");");//显示工具条
        sb.AppendLine(parent.ID + ".SetShortCutKeys(\"1\",\"Ctrl+U;Ctrl+Shift+U\");");//快捷键控制  1=CUI_SHORTCUT_RESERVE_MENU

        return sb.ToString();
      }

      public StringBuilder CreateJSObject()
      {
        StringBuilder sb = new StringBuilder();
        return sb;
      }
    }

    /// <summary>
    /// OCX区域展现
    /// </summary>
    public partial class PDF9 : IDoc
    {
      /// <summary>
      /// Per-instance descriptive strings for a document; as reference fields, each starts as null
      /// until assigned.
      /// </summary>
      private string documentTag;
      private string documentName;
      private string documentNotes;
      private string documentOwner;
      private string documentPath;
    }
    #endregion
  }
}
