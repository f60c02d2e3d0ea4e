<%@ Page Title="维修记录查询" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" CodeBehind="RepRecordQuery.aspx.cs" Inherits="ResMangSys.RepRecordQuery" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ObjectDataSource ID="ODSRepRegistByTimeLocal" runat="server" TypeName="ResMangSys.DAL.RepRegistTableAdapters.T_RepRegistTableAdapter" SelectMethod="GetDataByTimeLocal">
        <SelectParameters>
            <asp:ControlParameter Name="startime" ControlID="txtStarTime" PropertyName="Text" Type="String" />
            <asp:ControlParameter Name="endtime" ControlID="txtEndTime" PropertyName="Text" Type="String" />
            <asp:ControlParameter Name="AttrLocal" ControlID="ddlAttrLocal" PropertyName="SelectedValue" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="ODSRepRegistByTimeBaStaId" runat="server" TypeName="ResMangSys.DAL.RepRegistTableAdapters.T_RepRegistTableAdapter" SelectMethod="GetDataByTimeBaStaId">
        <SelectParameters>
            <asp:ControlParameter Name="startime" ControlID="txtStarTime" PropertyName="Text" Type="String" />
            <asp:ControlParameter Name="endtime" ControlID="txtEndTime" PropertyName="Text" Type="String" />
            <asp:ControlParameter Name="BaStaId" ControlID="ddlBaStaId" PropertyName="SelectedValue" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
    提交付款资料日期：<asp:TextBox ID="txtStarTime" runat="server"></asp:TextBox>
    <asp:CompareValidator ID="CompareValidator1" runat="server" ControlToValidate="txtStarTime" Operator="DataTypeCheck" Type="Date" ErrorMessage="起始日期格式不正确" Display="Dynamic" />
    <asp:Label ID="Label1" runat="server" Text="至"></asp:Label>
    <asp:TextBox ID="txtEndTime" runat="server"></asp:TextBox>
    <asp:CompareValidator ID="CompareValidator2" runat="server" ControlToValidate="txtEndTime" Operator="DataTypeCheck" Type="Date" ErrorMessage="截止日期格式不正确" Display="Dynamic" />
    <asp:CompareValidator ID="CompareValidator3" runat="server" ControlToValidate="txtEndTime" ControlToCompare="txtStarTime" Operator="GreaterThanEqual" Type="Date" ErrorMessage="截止日期不能早于起始日期" Display="Dynamic" />
    <asp:DropDownList ID="ddlAttrLocal" runat="server" AppendDataBoundItems="true">
        <asp:ListItem>--归属地--</asp:ListItem>
    </asp:DropDownList>
    <asp:DropDownList ID="ddlBaStaId" runat="server" AppendDataBoundItems="true">
        <asp:ListItem>--基站编号--</asp:ListItem>
    </asp:DropDownList>
    <asp:Button ID="btnQuery" runat="server" Text="查询" />
    <p>
        共 <asp:Literal ID="ltCount" runat="server" Text="0"></asp:Literal> 条，实际维修金额合计 <asp:Literal ID="ltMoney" runat="server" Text="0"></asp:Literal> 元
        <a href='RepRegist.ashx?signal=<%= ddlBaStaId.SelectedIndex > 0 ? 1 : 0 %>&amp;startime=<%= Server.UrlEncode(txtStarTime.Text) %>&amp;endtime=<%= Server.UrlEncode(txtEndTime.Text) %>&amp;arg=<%= Server.UrlEncode(ddlBaStaId.SelectedIndex > 0 ? ddlBaStaId.SelectedValue : ddlAttrLocal.SelectedValue) %>'>导出Excel</a>
    </p>
    <asp:ListView ID="LVRepRegist" runat="server">
        <LayoutTemplate>
            <table border="1">
                <tr><th>归属地</th><th>基站编号</th><th>基站名称</th><th>维修资产名称</th><th>维修具体内容</th><th>维修数量</th><th>实际维修金额</th><th>提交给财务付款资料日期</th><th>资产责任人</th></tr>
                <tr id="itemPlaceholder" runat="server"></tr>
            </table>
        </LayoutTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("AttrLocal") %></td><td><%# Eval("BaStaId") %></td><td><%# Eval("BaStaName") %></td><td><%# Eval("RepAssName") %></td><td><%# Eval("RepContent") %></td>
                <td><%# Eval("RepCount") %></td><td><%# Eval("ActRepCost") %></td><td><%# Eval("SubPayDate", "{0:yyyy-MM-dd}") %></td><td><%# Eval("Charge") %></td></tr>
        </ItemTemplate>
        <EmptyDataTemplate>该期间没有维修记录。</EmptyDataTemplate>
    </asp:ListView>
</asp:Content>
