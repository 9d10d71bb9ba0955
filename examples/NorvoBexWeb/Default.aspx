<%@ Page Language="C#" %>
<%@ Register Assembly="NorvoBex" Namespace="NorvoBex" TagPrefix="nb" %>
<%-- The host's part for NorvoBex's CaControl: it writes provider 85's client script into the head and
     its objects into the body. EpDocShowCtl has a page of its own, Doc.aspx. --%>
<html>
<head runat="server"><title>NorvoBex CaControl</title></head>
<body>
<form id="form1" runat="server">
<nb:CaControl ID="ca1" runat="server" CAType="85" InstallCheck="true"><SignInfo SignData="" /></nb:CaControl>
</form>
</body>
</html>
