/*
 * Checks the trimmed user name and the untrimmed password against T_User. On a match it stores the
 * trimmed id and the first returned role in the session, where ChangePassword reads the id, then
 * redirects to the single-station query page. Otherwise it only shows an error.
 */
using System;
using System.Data.SqlClient;

namespace ResMangSys
{
    public partial class Login : System.Web.UI.Page
    {
        /// <summary>
        /// 用户名及密码与T_User比对；成功则记下id和role，转到单站查询
        /// </summary>
        protected void btnLogin_Click(object sender, EventArgs e)
        {
            string[] roles = GetList.GetDataList("select role from T_User where id = @id and password = @password", "role",
                new SqlParameter[] { new SqlParameter("@id", txtId.Text.Trim()), new SqlParameter("@password", txtPwd.Text) });
            if (roles.Length == 0)
            {
                lblMsg.Text = "用户名或密码错误！";
                return;
            }
            Session["id"] = txtId.Text.Trim();
            Session["role"] = roles[0];
            Response.Redirect("SingleBaStaQuery.aspx");
        }
    }
}
