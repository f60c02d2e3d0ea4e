/*
 * Checks the station-name suggestion service and the three spreadsheet export handlers through
 * signed-in Site sessions, whose cookies carry the role. Suggestions are parsed as JSON and read
 * from the "d" property. Exports go through Site.Sheet, which returns the first sheet as rows of
 * cell strings with the header row first. Two tests also use a session without the needed role and
 * expect it to land on /Default.aspx instead of getting a file.
 */
using System.Text.Json;

namespace ResMangSys.Tests;

// Name suggestions and the three Excel exports, on tests/data.sql.
public class ExportTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so each test signs in again and gets its
    /// own session.
    /// </summary>
    readonly Site site = Site.SignIn("tstadv", "pwd2");

    /// <summary>
    /// Percent-encodes query values so that Chinese text, quotes and spaces stay intact in the URL.
    /// </summary>
    static string Query(string value) => Uri.EscapeDataString(value);

    [Fact]
    public void SuggestionsHoldMatchingNamesAtMostTen()
    {
        // The prefix is sent wrapped in JSON quotes, so the service receives a JSON string literal
        // as prefixText.
        string url = "GetBaStaNames.svc/GetBaStaNameList?count=10&contextkey=null&prefixText=";
        var names = JsonDocument.Parse(site.Get(url + Query("\"测试站\""))).RootElement.GetProperty("d").EnumerateArray().ToList();
        // Exactly ten results shows that count=10 caps the list while more matching names exist.
        Assert.Equal(10, names.Count);
        Assert.All(names, name => Assert.Contains("测试站", name.GetString()));
        // A blank prefix gives a null "d" rather than an empty array.
        Assert.Equal("{\"d\":null}", site.Get(url + Query("\" \"")));
    }

    [Fact]
    public void LedgerExportHoldsHeadersAndValues()
    {
        var rows = site.Sheet("NetResLedg.ashx?sign=7");
        Assert.Equal(60, rows[0].Length);
        Assert.Equal(("主设备厂家", "基站编号", "备注"), (rows[0][0], rows[0][3], rows[0][59]));
        // Column 3 holds the station id.
        Assert.Equal(12, rows.Count(row => row[3].StartsWith("TST")));
        string[] entry = rows.Single(row => row[3] == "TST01");
        // Compares the first eight cells, including an empty seventh cell and a date written with
        // slashes.
        Assert.Equal(new[] { "华为", "GSM", "A", "TST01", "测试站01", "测试区A", "", "2020/5/6" }, entry[..8]);
        Assert.Equal(("35.50", "3", "12000.00", "备注一"), (entry[23], entry[24], entry[55], entry[59]));
    }

    [Theory]
    [InlineData(0, "", "TST01 TST02")]
    [InlineData(1, "A", "TST01")]
    [InlineData(2, "TD", "TST02")]
    [InlineData(3, "砖混", "TST01")]
    [InlineData(4, "美的", "TST02")]
    [InlineData(5, "角钢塔", "TST01")]
    [InlineData(6, "特变", "TST02")]
    public void LedgerExportFiltersByAreaAndColumn(int sign, string arg, string ids)
    {
        // The sign value picks the column that arg is matched against, within the attrlocal area.
        // Sign 0 with an empty arg returns every station in the area, TST01 and TST02, while sign
        // 1 with "A" keeps only TST01.
        var rows = site.Sheet($"NetResLedg.ashx?sign={sign}&attrlocal={Query("测试区A")}&arg={Query(arg)}");
        // Skip(1) drops the header row, and ids are compared in the order the export returns them.
        Assert.Equal(ids, string.Join(" ", rows.Skip(1).Select(row => row[3])));
    }

    [Fact]
    public void ChangeRecordExportHoldsThatStation()
    {
        var rows = site.Sheet("NetResChg.ashx?bastaid=TST01");
        Assert.Equal(new[] { "基站编号", "基站名称", "变更设备类别", "变更记录" }, rows[0]);
        // Order() makes the check independent of the row order in the export.
        Assert.Equal(new[] { "更换空调", "更换蓄电池I" }, rows.Skip(1).Select(row => row[3]).Order());
        Assert.All(rows.Skip(1), row => Assert.Equal(("TST01", "测试站01"), (row[0], row[1])));
        // A fresh Site has no cookie, so the handler redirects, and Url shows the landing page.
        var visitor = new Site();
        visitor.Get("NetResChg.ashx?bastaid=TST01");
        Assert.Equal("/Default.aspx", visitor.Url);
    }

    [Theory]
    [InlineData(0, "测试区A", "A-1 A-2")]
    [InlineData(1, "TST01", "A-1")]
    public void RepairExportHoldsThePeriodBothEndsIncluded(int signal, string arg, string assetIds)
    {
        // Signal 0 filters arg as an area and signal 1 as a station id, over a period from Jan 1
        // to Jan 31.
        string url = $"RepRegist.ashx?signal={signal}&startime=2024-01-01&endtime=2024-01-31&arg={Query(arg)}";
        var rows = site.Sheet(url);
        Assert.Equal(13, rows[0].Length);
        // Column 2 holds the asset id.
        Assert.Equal(assetIds, string.Join(" ", rows.Skip(1).Select(row => row[2])));
        var user = Site.SignIn("tstuser", "pwd1");
        user.Get(url);
        Assert.Equal("/Default.aspx", user.Url);
    }
}
