/*
 * A master page that, on the first request, shows or hides the navigation links by the signed-in
 * role read from the session, and sends requests with no session id back to Default.aspx. On
 * postbacks Page_Load changes nothing. The logout link ends the session, so the next page's check
 * finds no id and redirects.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ResMangSys {
    public partial class Main : System.Web.UI.MasterPage {
        
        protected void Page_Load(object sender, EventArgs e) {
            if (!IsPostBack) {
                // Response.Redirect here ends the response by default, so no role branch runs for
                // a visitor without an id.
                if (Session["id"] == null) {
                    Response.Redirect("Default.aspx");
                } else if (Session["role"].ToString() == "user") {
                    // Every signed-in role hides login and the tip and shows change-password and
                    // logout; a plain user gets no record search or back-office link.
                    login.Style["display"] = "none";
                    chgPwd.Style["display"] = "";
                    logout.Style["display"] = "";
                    repRecSearch.Style["display"] = "none";
                    backManager.Style["display"] = "none";
                    tipsMsg.Style["display"] = "none";
                } else if (Session["role"].ToString() == "manager") {
                    // Manager is the only role that sees backManager.
                    login.Style["display"] = "none";
                    chgPwd.Style["display"] = "";
                    logout.Style["display"] = "";
                    repRecSearch.Style["display"] = "";
                    backManager.Style["display"] = "";
                    tipsMsg.Style["display"] = "none";
                } else if (Session["role"].ToString() == "advUser") {
                    // advUser matches manager except for backManager.
                    login.Style["display"] = "none";
                    chgPwd.Style["display"] = "";
                    logout.Style["display"] = "";
                    repRecSearch.Style["display"] = "";
                    backManager.Style["display"] = "none";
                    tipsMsg.Style["display"] = "none";
                }
            }
        }

        /// <summary>
        /// 退出登录：结束会话，回到首页
        /// </summary>
        protected void logout_ServerClick(object sender, EventArgs e) {
            Session.Abandon();
            Response.Redirect("Default.aspx");
        }
    }
}
