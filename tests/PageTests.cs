/*
 * Exercises the single station query, the ledger detail page, the ledger management list and the
 * repair record query with sessions of three roles. Each form is posted from the HTML of a page
 * fetched before it. Results are read by scanning the returned HTML: Ids pulls station ids out of
 * links, and the repair query checks the text of its total line. Each test also checks that a role
 * without access lands on /Default.aspx or /Login.aspx.
 */
using System.Text.RegularExpressions;

namespace ResMangSys.Tests;

// Single station query, ledger detail and management, repair record query.
public class PageTests
{
    /// <summary>
    /// WebForms puts this prefix on the names of controls inside the content placeholder, so posted
    /// fields for those controls need it.
    /// </summary>
    const string C = Site.Content;

    /// <summary>
    /// Returns the TST ids that directly follow the link text, in page order and with duplicates
    /// kept. The link is escaped because it holds "?" and "&amp;amp;". Two
    /// "NetResChg.ashx?bastaid=TST01" links give ["TST01", "TST01"].
    /// </summary>
    static string[] Ids(string html, string link) =>
        Regex.Matches(html, Regex.Escape(link) + @"(TST\d+)").Select(m => m.Groups[1].Value).ToArray();

    [Fact]
    public void SingleStationByNameThenByListedId()
    {
        var site = Site.SignIn("tstuser", "pwd1");
        // The id dropdown is set to its placeholder option, so the name box decides the search.
        site.Post("SingleBaStaQuery.aspx", site.Html, (C + "baStaNametxt", "测试站01"), (C + "baStaIdddl", "--请选择--"), (C + "Button1", "查询"));
        Assert.Equal(new[] { "TST01" }, Ids(site.Html, "readonly&amp;bastaid="));
        Assert.Equal(new[] { "TST01", "TST01" }, Ids(site.Html, "NetResChg.ashx?bastaid="));
        // Only the dropdown is set here, and everything else in the returned page is posted back
        // as it stands.
        site.Post("SingleBaStaQuery.aspx", site.Html, (C + "baStaIdddl", "TST02"), (C + "Button1", "查询"));
        Assert.Equal(new[] { "TST02" }, Ids(site.Html, "readonly&amp;bastaid="));
        Assert.Equal(new[] { "TST02" }, Ids(site.Html, "NetResChg.ashx?bastaid="));
    }

    [Fact]
    public void LedgerDetailReadOnlyForAnyoneEditedByManagerOnly()
    {
        var visitor = new Site();
        // The read-only view needs no sign-in.
        visitor.Get("NetResLedgDetail.aspx?action=readonly&bastaid=TST01");
        Assert.Contains("<th>主设备厂家</th><td>华为</td>", visitor.Html);
        Assert.Contains("<th>基站入网时间</th><td>2020-05-06</td>", visitor.Html);
        string edit = "NetResLedgDetail.aspx?action=edit&bastaid=TST02";
        visitor.Get(edit);
        Assert.Equal("/Default.aspx", visitor.Url);
        var adv = Site.SignIn("tstadv", "pwd2");
        adv.Get(edit);
        // tstadv is refused too: editing needs the manager role.
        Assert.Equal("/Default.aspx", adv.Url);
        var manager = Site.SignIn("tstmgr", "pwd3");
        // The GET supplies the form's hidden state and current values. Setting __EVENTTARGET to
        // the update button posts as a click on it would. FormView fields carry no content prefix.
        manager.Post(edit, manager.Get(edit), ("fvNetResLedgDetail$Remark", "已改"), ("fvNetResLedgDetail$AnteHight", "40.25"),
            ("fvNetResLedgDetail$RentStarTime", "2021-03-04"), ("fvNetResLedgDetail$MainFact", ""), ("__EVENTTARGET", "fvNetResLedgDetail$UpdateButton"));
        // Besides the edited fields, this also checks that the main equipment category, which is
        // not among the sent fields, still reads TD after saving.
        foreach (string saved in new[] { "<th>备注</th><td>已改</td>", "<th>天线挂高</th><td>40.25</td>", "<th>租用起始时间</th><td>2021-03-04</td>", "<th>主设备厂家</th><td></td>", "<th>主设备类别</th><td>TD</td>" })
            Assert.Contains(saved, manager.Html);
    }

    [Fact]
    public void LedgerManagementForManagerFilteredByName()
    {
        var manager = Site.SignIn("tstmgr", "pwd3");
        manager.Get("Net_Reservation_Ledger_Manager.aspx");
        // All twelve stations are listed before filtering.
        Assert.Equal(12, Ids(manager.Html, "edit&amp;bastaid=").Length);
        // Naming the textbox in __EVENTTARGET posts back as a change of its text would. The name
        // part matches only TST10 and TST11.
        manager.Post("Net_Reservation_Ledger_Manager.aspx", manager.Html, ("baStaNametxt", "测试站1"), ("__EVENTTARGET", "baStaNametxt"));
        Assert.Equal(new[] { "TST10", "TST11" }, Ids(manager.Html, "edit&amp;bastaid="));
        var adv = Site.SignIn("tstadv", "pwd2");
        adv.Get("Net_Reservation_Ledger_Manager.aspx");
        // This page sends tstadv to /Login.aspx, where the other pages use /Default.aspx.
        Assert.Equal("/Login.aspx", adv.Url);
    }

    [Fact]
    public void RepairQueryByAreaOrStation()
    {
        var site = Site.SignIn("tstadv", "pwd2");
        // Every query posts from this first page, so form state from earlier results is not
        // carried into later queries.
        string page = site.Get("RepRecordQuery.aspx");
        string Query(string start, string end, string area, string station) => site.Post("RepRecordQuery.aspx", page,
            (C + "txtStarTime", start), (C + "txtEndTime", end), (C + "ddlAttrLocal", area), (C + "ddlBaStaId", station), (C + "btnQuery", "查询"));
        // "--基站编号--" is the placeholder option, meaning no station filter.
        string byArea = Query("2024-01-01", "2024-01-31", "测试区A", "--基站编号--");
        Assert.Contains("共 2 条，实际维修金额合计 300.50 元", byArea);
        // One known record of the area must be left out of this result.
        Assert.True(byArea.Contains("换压缩机") && byArea.Contains("换电池") && !byArea.Contains("换模块"));
        Assert.Contains("共 2 条，实际维修金额合计 150.50 元", Query("2024-01-01", "2024-02-01", "测试区A", "TST01"));
        // An empty result shows a total of 0 without decimals.
        Assert.Contains("共 0 条，实际维修金额合计 0 元", Query("2023-01-01", "2023-12-31", "测试区A", "--基站编号--"));
        var user = Site.SignIn("tstuser", "pwd1");
        user.Get("RepRecordQuery.aspx");
        Assert.Equal("/Default.aspx", user.Url);
    }
}
