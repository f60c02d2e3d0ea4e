<%@ WebHandler Language="C#" CodeBehind="NetResLedg.ashx.cs" Class="ResMangSys.NetResLedg" %>
