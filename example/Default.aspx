<%@ Page Language="C#" %>
<%@ Register TagPrefix="ev" Namespace="Evbero.Web.UI.WebControls" Assembly="NumericTextBox" %>
<script runat="server">
    void Number_Changed(object sender, EventArgs e)
    {
        Changed.Text += ((Control)sender).ID + " ";
    }
</script>
<html>
<head runat="server"><title>NumericTextBox</title></head>
<body>
    <form runat="server">
        <ev:NumericTextBox ID="SilverBox" runat="server" ImageSet="Silver" MinValue="1" MaxValue="10" Width="40px" OnNumberChanged="Number_Changed" />
        <ev:NumericTextBox ID="GreenBox" runat="server" ImageSet="Green" MinValue="-5" MaxValue="5" Width="200px" OnNumberChanged="Number_Changed" />
        Changed: <asp:Label ID="Changed" runat="server" EnableViewState="false" />
        <asp:Button ID="Submit" runat="server" Text="Submit" />
    </form>
</body>
</html>
