<%@ Page Language="C#" %>
<%@ Register Assembly="NorvoBex" Namespace="NorvoBex" TagPrefix="nb" %>
<%@ Register Assembly="NorvoBex" Namespace="Alvorio.ZTB.WebControls" TagPrefix="ztb" %>
<%-- The host's part for NorvoBex's two page controls: CaControl writes provider 67's client script
     into the head and its objects into the body; EpDocShowCtl shows sample.pdf (README says what the
     hidden strings leave of it). --%>
<html>
<head runat="server"><title>NorvoBex page controls</title></head>
<body>
<form id="form1" runat="server">
<nb:CaControl ID="ca1" runat="server" CAType="67" InstallCheck="true"><SignInfo SignData="" /></nb:CaControl>
<script type="text/javascript">var FilePath = '<%= ResolveUrl("~/sample.pdf") %>';</script>
<ztb:EpDocShowCtl ID="doc1" runat="server" DocumentType="PDF" ControlType="1" Width="800" Height="600" />
</form>
</body>
</html>
