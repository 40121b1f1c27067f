<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GridViewSorting.aspx.cs" Inherits="SortingGridColumns.GridViewSorting" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Sorting on the server</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GridView1" runat="server" AllowSorting="true" OnSorting="GridView1_Sorting" />
        <asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click">Sort in the browser</asp:LinkButton>
    </form>
</body>
</html>
