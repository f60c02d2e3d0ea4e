/*
 * Limits a ledger page to a session whose role is manager, and binds its list view to one of two
 * object data sources. On first load, visitors without an id or manager role go to the login page,
 * and the full ledger is bound. On postback, such visitors go to the default page instead;
 * otherwise the by-name source is used when the name text box holds text, else the full one.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using AjaxControlToolkit;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Security.Cryptography;

namespace ResMangSys
{
    public partial class NetResLedgManager : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                //if user logged in
                if (Session["id"] != null)
                {
                    if (Session["role"].ToString() != "manager")
                    {
                        //if user not manager then he should be directed to login page
                        Response.Redirect("Login.aspx");
                        return;
                    }
                }
                else
                {
                    Response.Redirect("Login.aspx");
                    return;
                }
                // Binding is reached only after both session checks pass.
                LVRepNetResLedg.DataSourceID = "ODSNetResLedg";
                LVRepNetResLedg.DataBind();
            }
            //reload page
            else
            {
                // if user try ot logout from management panel
                if (Session["id"] == null)
                {
                    Response.Redirect("Default.aspx");
                }
                else if (Session["role"].ToString() != "manager")
                {
                    Response.Redirect("Default.aspx");
                }
                else if (baStaNametxt.Text != "")
                {
                    // Any non-empty name switches to the filtered source; clearing the box falls
                    // back to the full ledger.
                    LVRepNetResLedg.DataSourceID = "ODSNetResLedgByName";
                    LVRepNetResLedg.DataBind();
                }
                else
                {
                    LVRepNetResLedg.DataSourceID = "ODSNetResLedg";
                    LVRepNetResLedg.DataBind();
                }
            }
        }
    }
}
