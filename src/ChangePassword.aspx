<%@ Page Title="修改密码" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" CodeBehind="ChangePassword.aspx.cs" Inherits="ResMangSys.ChangePassword" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    原密码：<asp:TextBox ID="txtOldPwd" runat="server" TextMode="Password"></asp:TextBox><br />
    新密码：<asp:TextBox ID="txtNewPwd" runat="server" TextMode="Password"></asp:TextBox><br />
    确认新密码：<asp:TextBox ID="txtNewPwd2" runat="server" TextMode="Password"></asp:TextBox><br />
    <asp:Button ID="btnChange" runat="server" Text="修改" OnClick="btnChange_Click" />
    <asp:Label ID="lblMsg" runat="server" ForeColor="Red"></asp:Label>
</asp:Content>
