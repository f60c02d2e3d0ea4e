<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Net_Reservation_Ledger_Manager.aspx.cs" Inherits="ResMangSys.NetResLedgManager" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <meta charset="utf-8" />
    <title>网络资源台账管理</title>
</head>
<body>
    <form id="form1" runat="server">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <asp:ObjectDataSource ID="ODSNetResLedg" runat="server" TypeName="ResMangSys.DAL.NetResLedgTableAdapters.T_NetResLedgTableAdapter" SelectMethod="GetData" />
    <asp:ObjectDataSource ID="ODSNetResLedgByName" runat="server" TypeName="ResMangSys.DAL.NetResLedgTableAdapters.T_NetResLedgTableAdapter" SelectMethod="GetDataByBaStaName">
        <SelectParameters>
            <asp:ControlParameter Name="BaStaName" ControlID="baStaNametxt" PropertyName="Text" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
    <a href="SingleBaStaQuery.aspx">返回</a>
    <a href="NetResLedg.ashx?sign=7">导出全部台账</a><br />
    基站名称：<asp:TextBox ID="baStaNametxt" runat="server" AutoPostBack="true"></asp:TextBox>
    <ajaxToolkit:AutoCompleteExtender ID="AutoCompleteExtender1" runat="server" TargetControlID="baStaNametxt"
        ServicePath="GetBaStaNames.svc" ServiceMethod="GetBaStaNameList" MinimumPrefixLength="1" CompletionSetCount="10" />
    <asp:ListView ID="LVRepNetResLedg" runat="server">
        <LayoutTemplate>
            <table border="1">
                <tr><th>基站编号</th><th>基站名称</th><th>归属地</th><th>基站等级</th><th>主设备厂家</th><th>主设备类别</th><th></th></tr>
                <tr id="itemPlaceholder" runat="server"></tr>
            </table>
        </LayoutTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("BaStaId") %></td><td><%# Eval("BaStaName") %></td><td><%# Eval("AttrLocal") %></td><td><%# Eval("BaStaLevel") %></td>
                <td><%# Eval("MainFact") %></td><td><%# Eval("MainCate") %></td>
                <td><a href='NetResLedgDetail.aspx?action=edit&amp;bastaid=<%# Eval("BaStaId") %>'>编辑</a></td></tr>
        </ItemTemplate>
        <EmptyDataTemplate>没有符合条件的基站。</EmptyDataTemplate>
    </asp:ListView>
    </form>
</body>
</html>
