<%@ Page Title="修改密码" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" CodeBehind="ChangePasswordSuccess.aspx.cs" Inherits="ResMangSys.ChangePasswordSuccess" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <p>密码修改成功！</p>
    <p><a href="SingleBaStaQuery.aspx">返回</a></p>
</asp:Content>
