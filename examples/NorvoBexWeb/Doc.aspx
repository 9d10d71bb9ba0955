<%@ Page Language="C#" %>
<%@ Register Assembly="NorvoBex" Namespace="Alvorio.ZTB.WebControls" TagPrefix="ztb" %>
<%-- The host's part for NorvoBex's EpDocShowCtl: it shows sample.pdf (README says what the hidden
     strings leave of it). --%>
<html>
<head runat="server"><title>NorvoBex EpDocShowCtl</title></head>
<body>
<form id="form1" runat="server">
<script type="text/javascript">var FilePath = '<%= ResolveUrl("~/sample.pdf") %>';</script>
<ztb:EpDocShowCtl ID="doc1" runat="server" DocumentType="PDF" ControlType="1" Width="800" Height="600" />
</form>
</body>
</html>
