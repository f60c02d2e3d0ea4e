namespace ResMangSys
{
    public partial class SingleBaStaQuery
    {
        protected global::System.Web.UI.WebControls.ObjectDataSource ODSNetResLedg;

        protected global::System.Web.UI.WebControls.ObjectDataSource ODSNetResLedgById;

        protected global::System.Web.UI.WebControls.ObjectDataSource ODSNetResLedgByName;

        protected global::System.Web.UI.WebControls.ObjectDataSource ODSNetResChgByBaStaId;

        protected global::System.Web.UI.WebControls.ObjectDataSource ODSNetResChgByBaStaName;

        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;

        protected global::AjaxControlToolkit.AutoCompleteExtender AutoCompleteExtender1;

        protected global::System.Web.UI.WebControls.TextBox baStaNametxt;

        protected global::System.Web.UI.WebControls.DropDownList baStaIdddl;

        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::System.Web.UI.WebControls.Repeater RepNetResLedg;

        protected global::System.Web.UI.WebControls.Repeater RepNetResChg;
    }
}
