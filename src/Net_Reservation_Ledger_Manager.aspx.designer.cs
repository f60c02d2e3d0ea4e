namespace ResMangSys
{
    public partial class NetResLedgManager
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.ObjectDataSource ODSNetResLedg;

        protected global::System.Web.UI.WebControls.ObjectDataSource ODSNetResLedgByName;

        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;

        protected global::AjaxControlToolkit.AutoCompleteExtender AutoCompleteExtender1;

        protected global::System.Web.UI.WebControls.TextBox baStaNametxt;

        protected global::System.Web.UI.WebControls.ListView LVRepNetResLedg;
    }
}
