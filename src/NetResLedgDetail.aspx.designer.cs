namespace ResMangSys
{
    public partial class NetResLedgDetail
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.ObjectDataSource ODSNetResLedgDetailById;

        protected global::System.Web.UI.WebControls.FormView fvNetResLedgDetail;
    }
}
