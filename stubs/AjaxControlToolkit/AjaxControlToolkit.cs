// Stand-in for AjaxControlToolkit, which no registry here serves: the script manager and the
// auto-complete extender that the pages use. The extender gives its text box a <datalist> and
// fills it from the page's suggestion service (GET, values JSON-encoded, answer {"d":[...]}).
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class ToolkitScriptManager : ScriptManager
    {
    }

    public class AutoCompleteExtender : Control
    {
        public string TargetControlID { get; set; }
        public string ServicePath { get; set; }
        public string ServiceMethod { get; set; }
        public int MinimumPrefixLength { get; set; }
        public int CompletionSetCount { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            string box = NamingContainer.FindControl(TargetControlID).ClientID, list = ClientID + "_list";
            string url = ResolveUrl(ServicePath) + "/" + ServiceMethod + "?count=" + CompletionSetCount + "&contextkey=null&prefixText=";
            writer.Write("<datalist id=\"" + list + "\"></datalist><script>(function () {\n" +
                "var box = document.getElementById('" + box + "'), list = document.getElementById('" + list + "');\n" +
                "box.setAttribute('list', '" + list + "'); box.setAttribute('autocomplete', 'off');\n" +
                "box.addEventListener('input', function () {\n" +
                "  if (box.value.length < " + MinimumPrefixLength + ") return;\n" +
                "  var x = new XMLHttpRequest();\n" +
                "  x.open('GET', '" + url + "' + encodeURIComponent(JSON.stringify(box.value)));\n" +
                "  x.onload = function () {\n" +
                "    list.innerHTML = '';\n" +
                "    (JSON.parse(x.responseText).d || []).forEach(function (n) { var o = document.createElement('option'); o.value = n; list.appendChild(o); });\n" +
                "  };\n" +
                "  x.send();\n" +
                "});\n})();</script>");
        }
    }
}
