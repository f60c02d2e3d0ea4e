namespace ResMangSys
{
    public partial class ChangePassword
    {
        protected global::System.Web.UI.WebControls.TextBox txtOldPwd;

        protected global::System.Web.UI.WebControls.TextBox txtNewPwd;

        protected global::System.Web.UI.WebControls.TextBox txtNewPwd2;

        protected global::System.Web.UI.WebControls.Button btnChange;

        protected global::System.Web.UI.WebControls.Label lblMsg;
    }
}
