/*
 * Changes the signed-in user's password. An empty or mismatched new password, or an old password
 * that finds no T_User row for the session id, only sets lblMsg and stops. Otherwise the new
 * password is written to that row and the browser goes to the success page. The id is the one
 * Login stored in Session["id"].
 */
using System;
using System.Data.SqlClient;

namespace ResMangSys
{
    public partial class ChangePassword : System.Web.UI.Page
    {
        /// <summary>
        /// 原密码正确且两次新密码一致时改写T_User中本人的密码
        /// </summary>
        protected void btnChange_Click(object sender, EventArgs e)
        {
            // Checking only the first box for emptiness is enough, because the second must equal
            // it.
            if (txtNewPwd.Text == "" || txtNewPwd.Text != txtNewPwd2.Text)
            {
                lblMsg.Text = "两次输入的新密码不一致！";
                return;
            }
            string id = Convert.ToString(Session["id"]);
            if (GetList.GetDataList("select id from T_User where id = @id and password = @password", "id",
                new SqlParameter[] { new SqlParameter("@id", id), new SqlParameter("@password", txtOldPwd.Text) }).Length == 0)
            {
                lblMsg.Text = "原密码错误！";
                return;
            }
            using (SqlConnection conn = new SqlConnection(GetList.connString))
            {
                SqlCommand com = new SqlCommand("update T_User set password = @password where id = @id", conn);
                com.Parameters.AddWithValue("@password", txtNewPwd.Text);
                com.Parameters.AddWithValue("@id", id);
                conn.Open();
                com.ExecuteNonQuery();
            }
            Response.Redirect("ChangePasswordSuccess.aspx");
        }
    }
}
