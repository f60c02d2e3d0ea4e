<%@ WebHandler Language="C#" CodeBehind="NetResChg.ashx.cs" Class="ResMangSys.NetResChg" %>
