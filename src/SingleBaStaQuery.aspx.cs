using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ResMangSys
{
    public partial class SingleBaStaQuery : System.Web.UI.Page
    {
        /// <summary>
        /// Rebinds both repeaters on every postback, so the results follow whatever the name box
        /// and station list hold when the form is submitted.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack)
            {
                // A typed name counts only while the list still shows its placeholder; once a
                // station is chosen, the list wins over the name.
                if ((this.baStaNametxt.Text.Trim() != "") && (this.baStaIdddl.SelectedItem.Text == "--请选择--"))
                {
                    this.RepNetResLedg.DataSourceID = "ODSNetResLedgByName";
                    this.RepNetResLedg.DataBind();
                    this.RepNetResChg.DataSourceID = "ODSNetResChgByBaStaName";
                    this.RepNetResChg.DataBind();
                }
                else if (this.baStaIdddl.SelectedItem.Text != "--请选择--")
                {
                    // Clears the name box so the next postback takes the station branch again
                    // instead of the name branch.
                    this.baStaNametxt.Text = "";
                    this.RepNetResLedg.DataSourceID = "ODSNetResLedgById";
                    this.RepNetResLedg.DataBind();
                    this.RepNetResChg.DataSourceID = "ODSNetResChgByBaStaId";
                    this.RepNetResChg.DataBind();
                }
                else
                {
                    // With neither input given, both repeaters are bound to nothing so results
                    // from an earlier search are cleared.
                    // The DataSourceID that search set is kept in view state, so it is emptied first.
                    this.RepNetResLedg.DataSourceID = "";
                    this.RepNetResLedg.DataSource = null;
                    this.RepNetResLedg.DataBind();
                    this.RepNetResChg.DataSourceID = "";
                    this.RepNetResChg.DataSource = null;
                    this.RepNetResChg.DataBind();
                }
            }
        }
    }
}
