<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="NetResLedgDetail.aspx.cs" Inherits="ResMangSys.NetResLedgDetail" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <meta charset="utf-8" />
    <title>网络资源台账详细</title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ObjectDataSource ID="ODSNetResLedgDetailById" runat="server" TypeName="ResMangSys.DAL.NetResLedgTableAdapters.T_NetResLedgTableAdapter"
        SelectMethod="GetDataByBaStaId" UpdateMethod="Update">
        <SelectParameters>
            <asp:QueryStringParameter Name="BaStaId" QueryStringField="bastaid" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
    <asp:FormView ID="fvNetResLedgDetail" runat="server" DataSourceID="ODSNetResLedgDetailById" DataKeyNames="BaStaId">
        <ItemTemplate>
            <table>
                <tr><th>主设备厂家</th><td><%# Eval("MainFact") %></td></tr>
                <tr><th>主设备类别</th><td><%# Eval("MainCate") %></td></tr>
                <tr><th>基站等级</th><td><%# Eval("BaStaLevel") %></td></tr>
                <tr><th>基站编号</th><td><%# Eval("BaStaId") %></td></tr>
                <tr><th>基站名称</th><td><%# Eval("BaStaName") %></td></tr>
                <tr><th>归属地</th><td><%# Eval("AttrLocal") %></td></tr>
                <tr><th>基站归属期别</th><td><%# Eval("AttrOfOther") %></td></tr>
                <tr><th>基站入网时间</th><td><%# Eval("NetWorkDate", "{0:yyyy-MM-dd}") %></td></tr>
                <tr><th>基站具体位置</th><td><%# Eval("SpecLocal") %></td></tr>
                <tr><th>基站设备情况</th><td><%# Eval("EquiSitu") %></td></tr>
                <tr><th>基站内其他设备编号</th><td><%# Eval("EquiId") %></td></tr>
                <tr><th>机房类型</th><td><%# Eval("EngRomType") %></td></tr>
                <tr><th>基站配套归属</th><td><%# Eval("MatchAttr") %></td></tr>
                <tr><th>基站空调厂家</th><td><%# Eval("AirCondFact") %></td></tr>
                <tr><th>空调型号</th><td><%# Eval("AirCondType") %></td></tr>
                <tr><th>空调启用时间</th><td><%# Eval("AirCondStarDate", "{0:yyyy-MM-dd}") %></td></tr>
                <tr><th>蓄电池I厂家</th><td><%# Eval("BattIFact") %></td></tr>
                <tr><th>蓄电池I型号</th><td><%# Eval("BattIType") %></td></tr>
                <tr><th>蓄电池I启用时间</th><td><%# Eval("BattIStarDate", "{0:yyyy-MM-dd}") %></td></tr>
                <tr><th>蓄电池II厂家</th><td><%# Eval("BattIIFact") %></td></tr>
                <tr><th>蓄电池II型号</th><td><%# Eval("BattIIType") %></td></tr>
                <tr><th>蓄电池II启用时间</th><td><%# Eval("BattIIStarDate", "{0:yyyy-MM-dd}") %></td></tr>
                <tr><th>天线极化方式</th><td><%# Eval("AntePolaWay") %></td></tr>
                <tr><th>天线挂高</th><td><%# Eval("AnteHight") %></td></tr>
                <tr><th>天线所在平台</th><td><%# Eval("AntePlat") %></td></tr>
                <tr><th>铁塔类型</th><td><%# Eval("IronTowType") %></td></tr>
                <tr><th>铁塔高度(m)</th><td><%# Eval("IronTowHight") %></td></tr>
                <tr><th>铁塔平台数</th><td><%# Eval("IronTowCount") %></td></tr>
                <tr><th>机房所在楼层</th><td><%# Eval("EngRomFloor") %></td></tr>
                <tr><th>机房面积(m*m)</th><td><%# Eval("EngRomArea") %></td></tr>
                <tr><th>是否为自建变压器</th><td><%# Eval("IsSelfCreaTrans") %></td></tr>
                <tr><th>变压器厂家</th><td><%# Eval("TransFact") %></td></tr>
                <tr><th>变压器型号</th><td><%# Eval("TransType") %></td></tr>
                <tr><th>额定功率(kw)</th><td><%# Eval("RatePower") %></td></tr>
                <tr><th>市电引入长度(m)</th><td><%# Eval("InpCityElecLeng") %></td></tr>
                <tr><th>交流配电箱厂家</th><td><%# Eval("ACDistBoxFact") %></td></tr>
                <tr><th>交流配电箱型号</th><td><%# Eval("ACDistBoxType") %></td></tr>
                <tr><th>浪涌抑制器厂家</th><td><%# Eval("LYSupprFact") %></td></tr>
                <tr><th>浪涌抑制器型号</th><td><%# Eval("LYSupprType") %></td></tr>
                <tr><th>环境监控厂家</th><td><%# Eval("EnviContrFact") %></td></tr>
                <tr><th>环境监控型号</th><td><%# Eval("EnviContrType") %></td></tr>
                <tr><th>开关电源厂家</th><td><%# Eval("SwitPowFact") %></td></tr>
                <tr><th>开关电源型号</th><td><%# Eval("SwitPowType") %></td></tr>
                <tr><th>整流模块型号</th><td><%# Eval("ZhLModeType") %></td></tr>
                <tr><th>现网模块配置数量</th><td><%# Eval("NetMConfiCount") %></td></tr>
                <tr><th>单模块额定电流</th><td><%# Eval("SingMRateI") %></td></tr>
                <tr><th>悬挂灭火器厂家</th><td><%# Eval("SuspFirFigFact") %></td></tr>
                <tr><th>悬挂灭火器型号</th><td><%# Eval("SuspFirFigType") %></td></tr>
                <tr><th>手提灭火器厂家</th><td><%# Eval("HandFirFigFact") %></td></tr>
                <tr><th>手提灭火器型号</th><td><%# Eval("HandFirFigType") %></td></tr>
                <tr><th>手提灭火器年检时间</th><td><%# Eval("FirFigNJDate", "{0:yyyy-MM-dd}") %></td></tr>
                <tr><th>场地租赁合同号</th><td><%# Eval("SiteRentHtNo") %></td></tr>
                <tr><th>合同签约方</th><td><%# Eval("HTSingnName") %></td></tr>
                <tr><th>租用起始时间</th><td><%# Eval("RentStarTime", "{0:yyyy-MM-dd}") %></td></tr>
                <tr><th>计划退租时间</th><td><%# Eval("RentEndTime", "{0:yyyy-MM-dd}") %></td></tr>
                <tr><th>年租金</th><td><%# Eval("YearRentCost") %></td></tr>
                <tr><th>最后一次付款月份</th><td><%# Eval("LastPayDate", "{0:yyyy-MM-dd}") %></td></tr>
                <tr><th>最后一次付租金受益截止日</th><td><%# Eval("LastEndTime", "{0:yyyy-MM-dd}") %></td></tr>
                <tr><th>业主情况介绍</th><td><%# Eval("HostSitu") %></td></tr>
                <tr><th>备注</th><td><%# Eval("Remark") %></td></tr>
            </table>
        </ItemTemplate>
        <EditItemTemplate>
            <table>
                <tr><th>主设备厂家</th><td><asp:TextBox ID="MainFact" runat="server" Text='<%# Bind("MainFact") %>' /></td></tr>
                <tr><th>主设备类别</th><td><asp:TextBox ID="MainCate" runat="server" Text='<%# Bind("MainCate") %>' /></td></tr>
                <tr><th>基站等级</th><td><asp:TextBox ID="BaStaLevel" runat="server" Text='<%# Bind("BaStaLevel") %>' /></td></tr>
                <tr><th>基站编号</th><td><%# Eval("BaStaId") %></td></tr>
                <tr><th>基站名称</th><td><asp:TextBox ID="BaStaName" runat="server" Text='<%# Bind("BaStaName") %>' /></td></tr>
                <tr><th>归属地</th><td><asp:TextBox ID="AttrLocal" runat="server" Text='<%# Bind("AttrLocal") %>' /></td></tr>
                <tr><th>基站归属期别</th><td><asp:TextBox ID="AttrOfOther" runat="server" Text='<%# Bind("AttrOfOther") %>' /></td></tr>
                <tr><th>基站入网时间</th><td><asp:TextBox ID="NetWorkDate" runat="server" Text='<%# Bind("NetWorkDate", "{0:yyyy-MM-dd}") %>' /></td></tr>
                <tr><th>基站具体位置</th><td><asp:TextBox ID="SpecLocal" runat="server" Text='<%# Bind("SpecLocal") %>' /></td></tr>
                <tr><th>基站设备情况</th><td><asp:TextBox ID="EquiSitu" runat="server" Text='<%# Bind("EquiSitu") %>' /></td></tr>
                <tr><th>基站内其他设备编号</th><td><asp:TextBox ID="EquiId" runat="server" Text='<%# Bind("EquiId") %>' /></td></tr>
                <tr><th>机房类型</th><td><asp:TextBox ID="EngRomType" runat="server" Text='<%# Bind("EngRomType") %>' /></td></tr>
                <tr><th>基站配套归属</th><td><asp:TextBox ID="MatchAttr" runat="server" Text='<%# Bind("MatchAttr") %>' /></td></tr>
                <tr><th>基站空调厂家</th><td><asp:TextBox ID="AirCondFact" runat="server" Text='<%# Bind("AirCondFact") %>' /></td></tr>
                <tr><th>空调型号</th><td><asp:TextBox ID="AirCondType" runat="server" Text='<%# Bind("AirCondType") %>' /></td></tr>
                <tr><th>空调启用时间</th><td><asp:TextBox ID="AirCondStarDate" runat="server" Text='<%# Bind("AirCondStarDate", "{0:yyyy-MM-dd}") %>' /></td></tr>
                <tr><th>蓄电池I厂家</th><td><asp:TextBox ID="BattIFact" runat="server" Text='<%# Bind("BattIFact") %>' /></td></tr>
                <tr><th>蓄电池I型号</th><td><asp:TextBox ID="BattIType" runat="server" Text='<%# Bind("BattIType") %>' /></td></tr>
                <tr><th>蓄电池I启用时间</th><td><asp:TextBox ID="BattIStarDate" runat="server" Text='<%# Bind("BattIStarDate", "{0:yyyy-MM-dd}") %>' /></td></tr>
                <tr><th>蓄电池II厂家</th><td><asp:TextBox ID="BattIIFact" runat="server" Text='<%# Bind("BattIIFact") %>' /></td></tr>
                <tr><th>蓄电池II型号</th><td><asp:TextBox ID="BattIIType" runat="server" Text='<%# Bind("BattIIType") %>' /></td></tr>
                <tr><th>蓄电池II启用时间</th><td><asp:TextBox ID="BattIIStarDate" runat="server" Text='<%# Bind("BattIIStarDate", "{0:yyyy-MM-dd}") %>' /></td></tr>
                <tr><th>天线极化方式</th><td><asp:TextBox ID="AntePolaWay" runat="server" Text='<%# Bind("AntePolaWay") %>' /></td></tr>
                <tr><th>天线挂高</th><td><asp:TextBox ID="AnteHight" runat="server" Text='<%# Bind("AnteHight") %>' /></td></tr>
                <tr><th>天线所在平台</th><td><asp:TextBox ID="AntePlat" runat="server" Text='<%# Bind("AntePlat") %>' /></td></tr>
                <tr><th>铁塔类型</th><td><asp:TextBox ID="IronTowType" runat="server" Text='<%# Bind("IronTowType") %>' /></td></tr>
                <tr><th>铁塔高度(m)</th><td><asp:TextBox ID="IronTowHight" runat="server" Text='<%# Bind("IronTowHight") %>' /></td></tr>
                <tr><th>铁塔平台数</th><td><asp:TextBox ID="IronTowCount" runat="server" Text='<%# Bind("IronTowCount") %>' /></td></tr>
                <tr><th>机房所在楼层</th><td><asp:TextBox ID="EngRomFloor" runat="server" Text='<%# Bind("EngRomFloor") %>' /></td></tr>
                <tr><th>机房面积(m*m)</th><td><asp:TextBox ID="EngRomArea" runat="server" Text='<%# Bind("EngRomArea") %>' /></td></tr>
                <tr><th>是否为自建变压器</th><td><asp:TextBox ID="IsSelfCreaTrans" runat="server" Text='<%# Bind("IsSelfCreaTrans") %>' /></td></tr>
                <tr><th>变压器厂家</th><td><asp:TextBox ID="TransFact" runat="server" Text='<%# Bind("TransFact") %>' /></td></tr>
                <tr><th>变压器型号</th><td><asp:TextBox ID="TransType" runat="server" Text='<%# Bind("TransType") %>' /></td></tr>
                <tr><th>额定功率(kw)</th><td><asp:TextBox ID="RatePower" runat="server" Text='<%# Bind("RatePower") %>' /></td></tr>
                <tr><th>市电引入长度(m)</th><td><asp:TextBox ID="InpCityElecLeng" runat="server" Text='<%# Bind("InpCityElecLeng") %>' /></td></tr>
                <tr><th>交流配电箱厂家</th><td><asp:TextBox ID="ACDistBoxFact" runat="server" Text='<%# Bind("ACDistBoxFact") %>' /></td></tr>
                <tr><th>交流配电箱型号</th><td><asp:TextBox ID="ACDistBoxType" runat="server" Text='<%# Bind("ACDistBoxType") %>' /></td></tr>
                <tr><th>浪涌抑制器厂家</th><td><asp:TextBox ID="LYSupprFact" runat="server" Text='<%# Bind("LYSupprFact") %>' /></td></tr>
                <tr><th>浪涌抑制器型号</th><td><asp:TextBox ID="LYSupprType" runat="server" Text='<%# Bind("LYSupprType") %>' /></td></tr>
                <tr><th>环境监控厂家</th><td><asp:TextBox ID="EnviContrFact" runat="server" Text='<%# Bind("EnviContrFact") %>' /></td></tr>
                <tr><th>环境监控型号</th><td><asp:TextBox ID="EnviContrType" runat="server" Text='<%# Bind("EnviContrType") %>' /></td></tr>
                <tr><th>开关电源厂家</th><td><asp:TextBox ID="SwitPowFact" runat="server" Text='<%# Bind("SwitPowFact") %>' /></td></tr>
                <tr><th>开关电源型号</th><td><asp:TextBox ID="SwitPowType" runat="server" Text='<%# Bind("SwitPowType") %>' /></td></tr>
                <tr><th>整流模块型号</th><td><asp:TextBox ID="ZhLModeType" runat="server" Text='<%# Bind("ZhLModeType") %>' /></td></tr>
                <tr><th>现网模块配置数量</th><td><asp:TextBox ID="NetMConfiCount" runat="server" Text='<%# Bind("NetMConfiCount") %>' /></td></tr>
                <tr><th>单模块额定电流</th><td><asp:TextBox ID="SingMRateI" runat="server" Text='<%# Bind("SingMRateI") %>' /></td></tr>
                <tr><th>悬挂灭火器厂家</th><td><asp:TextBox ID="SuspFirFigFact" runat="server" Text='<%# Bind("SuspFirFigFact") %>' /></td></tr>
                <tr><th>悬挂灭火器型号</th><td><asp:TextBox ID="SuspFirFigType" runat="server" Text='<%# Bind("SuspFirFigType") %>' /></td></tr>
                <tr><th>手提灭火器厂家</th><td><asp:TextBox ID="HandFirFigFact" runat="server" Text='<%# Bind("HandFirFigFact") %>' /></td></tr>
                <tr><th>手提灭火器型号</th><td><asp:TextBox ID="HandFirFigType" runat="server" Text='<%# Bind("HandFirFigType") %>' /></td></tr>
                <tr><th>手提灭火器年检时间</th><td><asp:TextBox ID="FirFigNJDate" runat="server" Text='<%# Bind("FirFigNJDate", "{0:yyyy-MM-dd}") %>' /></td></tr>
                <tr><th>场地租赁合同号</th><td><asp:TextBox ID="SiteRentHtNo" runat="server" Text='<%# Bind("SiteRentHtNo") %>' /></td></tr>
                <tr><th>合同签约方</th><td><asp:TextBox ID="HTSingnName" runat="server" Text='<%# Bind("HTSingnName") %>' /></td></tr>
                <tr><th>租用起始时间</th><td><asp:TextBox ID="RentStarTime" runat="server" Text='<%# Bind("RentStarTime", "{0:yyyy-MM-dd}") %>' /></td></tr>
                <tr><th>计划退租时间</th><td><asp:TextBox ID="RentEndTime" runat="server" Text='<%# Bind("RentEndTime", "{0:yyyy-MM-dd}") %>' /></td></tr>
                <tr><th>年租金</th><td><asp:TextBox ID="YearRentCost" runat="server" Text='<%# Bind("YearRentCost") %>' /></td></tr>
                <tr><th>最后一次付款月份</th><td><asp:TextBox ID="LastPayDate" runat="server" Text='<%# Bind("LastPayDate", "{0:yyyy-MM-dd}") %>' /></td></tr>
                <tr><th>最后一次付租金受益截止日</th><td><asp:TextBox ID="LastEndTime" runat="server" Text='<%# Bind("LastEndTime", "{0:yyyy-MM-dd}") %>' /></td></tr>
                <tr><th>业主情况介绍</th><td><asp:TextBox ID="HostSitu" runat="server" Text='<%# Bind("HostSitu") %>' /></td></tr>
                <tr><th>备注</th><td><asp:TextBox ID="Remark" runat="server" Text='<%# Bind("Remark") %>' /></td></tr>
            </table>
            <asp:LinkButton ID="UpdateButton" runat="server" CommandName="Update" Text="更新" />
            <asp:LinkButton ID="CancelButton" runat="server" CommandName="Cancel" CausesValidation="False" Text="取消" />
        </EditItemTemplate>
    </asp:FormView>
    </form>
</body>
</html>
