<%@ Page Title="单站查询" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" CodeBehind="SingleBaStaQuery.aspx.cs" Inherits="ResMangSys.SingleBaStaQuery" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <asp:ObjectDataSource ID="ODSNetResLedg" runat="server" TypeName="ResMangSys.DAL.NetResLedgTableAdapters.T_NetResLedgTableAdapter" SelectMethod="GetData" />
    <asp:ObjectDataSource ID="ODSNetResLedgById" runat="server" TypeName="ResMangSys.DAL.NetResLedgTableAdapters.T_NetResLedgTableAdapter" SelectMethod="GetDataByBaStaId">
        <SelectParameters>
            <asp:ControlParameter Name="BaStaId" ControlID="baStaIdddl" PropertyName="SelectedValue" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="ODSNetResLedgByName" runat="server" TypeName="ResMangSys.DAL.NetResLedgTableAdapters.T_NetResLedgTableAdapter" SelectMethod="GetDataByBaStaName">
        <SelectParameters>
            <asp:ControlParameter Name="BaStaName" ControlID="baStaNametxt" PropertyName="Text" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="ODSNetResChgByBaStaId" runat="server" TypeName="ResMangSys.DAL.NetResChgTableAdapters.T_NetResChgTableAdapter" SelectMethod="GetNetResChgDataByBaStaId">
        <SelectParameters>
            <asp:ControlParameter Name="BaStaId" ControlID="baStaIdddl" PropertyName="SelectedValue" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="ODSNetResChgByBaStaName" runat="server" TypeName="ResMangSys.DAL.NetResChgTableAdapters.T_NetResChgTableAdapter" SelectMethod="GetNetResChgDataByBaStaName">
        <SelectParameters>
            <asp:ControlParameter Name="BaStaName" ControlID="baStaNametxt" PropertyName="Text" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
    基站名称：<asp:TextBox ID="baStaNametxt" runat="server"></asp:TextBox>
    <ajaxToolkit:AutoCompleteExtender ID="AutoCompleteExtender1" runat="server" TargetControlID="baStaNametxt"
        ServicePath="GetBaStaNames.svc" ServiceMethod="GetBaStaNameList" MinimumPrefixLength="1" CompletionSetCount="10" />
    基站编号：<asp:DropDownList ID="baStaIdddl" runat="server" DataSourceID="ODSNetResLedg" DataTextField="BaStaId" DataValueField="BaStaId" AppendDataBoundItems="true">
        <asp:ListItem>--请选择--</asp:ListItem>
    </asp:DropDownList>
    <asp:Button ID="Button1" runat="server" Text="查询" />
    <h3>基站台账</h3>
    <asp:Repeater ID="RepNetResLedg" runat="server">
        <HeaderTemplate>
            <table border="1"><tr><th>基站编号</th><th>基站名称</th><th>归属地</th><th>基站等级</th><th>主设备厂家</th><th>主设备类别</th><th></th></tr>
        </HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("BaStaId") %></td><td><%# Eval("BaStaName") %></td><td><%# Eval("AttrLocal") %></td><td><%# Eval("BaStaLevel") %></td>
                <td><%# Eval("MainFact") %></td><td><%# Eval("MainCate") %></td>
                <td><a href='NetResLedgDetail.aspx?action=readonly&amp;bastaid=<%# Eval("BaStaId") %>'>详细</a></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <h3>变更记录</h3>
    <asp:Repeater ID="RepNetResChg" runat="server">
        <HeaderTemplate>
            <table border="1"><tr><th>基站编号</th><th>基站名称</th><th>变更设备类别</th><th>变更记录</th><th></th></tr>
        </HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("BaStaId") %></td><td><%# Eval("BaStaName") %></td><td><%# Eval("ChgEquiCate") %></td><td><%# Eval("ChgRecord") %></td>
                <td><a href='NetResChg.ashx?bastaid=<%# Eval("BaStaId") %>'>导出Excel</a></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
</asp:Content>
