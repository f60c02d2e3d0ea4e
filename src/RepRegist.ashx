<%@ WebHandler Language="C#" CodeBehind="RepRegist.ashx.cs" Class="ResMangSys.RepRegist" %>
