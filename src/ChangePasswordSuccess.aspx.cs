/*
 * Code-behind for a page whose load handler takes no action.
 */
using System;
using System.Web;

namespace ResMangSys
{
    public partial class ChangePasswordSuccess : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
