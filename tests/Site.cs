// Drives the started site (http://127.0.0.1:8080/) as a browser would: one cookie session per Site.
using System.Net;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ResMangSys.Tests;

public class Site
{
    /// <summary>
    /// WebForms naming prefix for controls in ContentPlaceHolder1 of the ctl00 master page.
    /// </summary>
    public const string Content = "ctl00$ContentPlaceHolder1$";
    /// <summary>
    /// Each Site has its own CookieContainer, so session cookies persist across its requests but
    /// are never shared between Sites. HttpClient follows redirects by default.
    /// </summary>
    readonly HttpClient client = new(new HttpClientHandler { CookieContainer = new CookieContainer() })
    {
        BaseAddress = new Uri("http://127.0.0.1:8080/")
    };

    /// <summary>
    /// Path of the last page after redirects, which tests use to see where a request ended up.
    /// </summary>
    public string Url { get; private set; } = "";
    public string Html { get; private set; } = "";

    /// <summary>
    /// Blocks on Result, so every request runs synchronously.
    /// </summary>
    public string Get(string url) => Read(client.GetAsync(url).Result);

    // Posts a form read before (html) with its inputs, changed by fields.
    public string Post(string page, string html, params (string Name, string Value)[] fields)
    {
        var form = new Dictionary<string, string>();
        // Only text, hidden and password inputs are collected, which carries the WebForms hidden
        // state back. Selects and submit buttons are not read, so callers must name them in
        // fields.
        foreach (Match input in Regex.Matches(html, "<input[^>]*type=\"(?:text|hidden|password)\"[^>]*>"))
        {
            string name = Regex.Match(input.Value, "name=\"([^\"]+)\"").Groups[1].Value;
            // Decodes HTML entities in attribute text. An input without a value gets an empty
            // string, and a repeated name keeps its last value.
            form[WebUtility.HtmlDecode(name)] = WebUtility.HtmlDecode(Regex.Match(input.Value, "value=\"([^\"]*)\"").Groups[1].Value);
        }
        // The given fields replace collected values or add new ones.
        foreach (var (name, value) in fields) form[name] = value;
        return Read(client.PostAsync(page, new FormUrlEncodedContent(form)).Result);
    }

    string Read(HttpResponseMessage response)
    {
        // After redirects, RequestMessage is the final request, so Url is the landing page.
        Url = response.RequestMessage!.RequestUri!.AbsolutePath;
        Html = response.Content.ReadAsStringAsync().Result;
        // Any status other than OK fails the test, with the body as the message.
        Assert.True(response.StatusCode == HttpStatusCode.OK, Html);
        return Html;
    }

    public static Site SignIn(string id, string password)
    {
        var site = new Site();
        // The GET supplies the form state, and the submit button is named because Post does not
        // collect buttons.
        site.Post("Login.aspx", site.Get("Login.aspx"), ("txtId", id), ("txtPwd", password), ("btnLogin", "登录"));
        return site;
    }

    // The first sheet of an .xls answer, as rows of cell texts.
    public List<string[]> Sheet(string url)
    {
        // The response bypasses Read, so Url and Html keep their earlier values.
        var response = client.GetAsync(url).Result;
        Assert.Equal("application/vnd.ms-excel", response.Content.Headers.ContentType!.MediaType);
        // HSSFWorkbook reads the binary .xls format.
        ISheet sheet = new HSSFWorkbook(response.Content.ReadAsStream()).GetSheetAt(0);
        // Every row from 0 to LastRowNum must exist, and each cell is read as text through
        // StringCellValue.
        return Enumerable.Range(0, sheet.LastRowNum + 1)
            .Select(i => sheet.GetRow(i).Cells.Select(c => c.StringCellValue).ToArray()).ToList();
    }
}
