/*
 * Sets the detail FormView's mode on first load from the action request value. readonly shows the
 * record, edit is allowed only for a signed-in manager, and any other value shows an alert and
 * sends the browser to Default.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ResMangSys
{
    public partial class NetResLedgDetail : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks skip this block, so the mode set on first load, or later changed by the
            // FormView itself, is kept.
            if (!IsPostBack)
            {
                string action = Request["action"];
                if (action == "readonly")
                {
                    fvNetResLedgDetail.ChangeMode(FormViewMode.ReadOnly);
                }
                else if (action == "edit")
                {
                    // Without a session id the user counts as not signed in and is redirected
                    // before the form can enter edit mode.
                    if (Session["id"] != null)
                    {
                        //如果为manager用户,则可以进入编辑状态
                        if (Session["role"].ToString() != "manager")
                        {
                            Response.Redirect("Default.aspx");
                            return;
                        }
                    }
                    else
                    {
                        Response.Redirect("Default.aspx");
                        return;
                    }
                    fvNetResLedgDetail.ChangeMode(FormViewMode.Edit);
                }
                else
                {
                    Response.Write("<script>alert('页面发生错误!');location.href='Default.aspx';</script>");
                }
            }
            
        }
    }
}
