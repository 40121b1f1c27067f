<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GridSortingUsingTableSorter.aspx.cs" Inherits="SortingGridColumns.GridSortingUsingTableSorter" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Sorting in the browser</title>
    <script src="node_modules/jquery/dist/jquery.min.js"></script>
    <script src="node_modules/tablesorter/dist/js/jquery.tablesorter.min.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GridView1" runat="server" OnDataBound="GridView1_DataBound" />
        <asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click">Sort on the server</asp:LinkButton>
    </form>
    <script>
        $(function () { $("#<%= GridView1.ClientID %>").tablesorter(); });
    </script>
</body>
</html>
