/*
 * A record query page for signed-in users whose role is not "user". The first request fills the
 * two filter drop-downs with distinct values from T_RepRegist. Every postback (not only btnQuery's
 * click) rebinds LVRepRegist through an object data source that matches whichever drop-down has a
 * real selection. It then fills the count and money literals from the table adapter, using the
 * start and end text boxes.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ResMangSys {
    public partial class RepRecordQuery : System.Web.UI.Page {

        protected void Page_Load(object sender, EventArgs e) {
            if (!IsPostBack) {
                if (Session["id"] == null) {
                    Response.Redirect("Default.aspx");
                } else if (Session["role"].ToString() == "user") {
                    Response.Redirect("Default.aspx");
                } else {
                    this.ddlAttrLocal.DataSource = GetList.GetDataList("select distinct AttrLocal from T_RepRegist", "AttrLocal");
                    this.ddlAttrLocal.DataBind();
                    this.ddlBaStaId.DataSource = GetList.GetDataList("select distinct BaStaId from T_RepRegist", "BaStaId");
                    this.ddlBaStaId.DataBind();
                }
            } else {
                // The session and role check is repeated on postbacks, so a session that has
                // expired or changed since the first request is still redirected.
                if (Session["id"] == null) {
                    Response.Redirect("Default.aspx");
                } else if (Session["role"].ToString() == "user") {
                    Response.Redirect("Default.aspx");
                } else {
                    // The literal is the placeholder text; any other choice filters by location.
                    // If both drop-downs are set, this block runs first and the station block
                    // below overwrites its data source, count and money. If neither is set,
                    // nothing is rebound.
                    if (ddlAttrLocal.SelectedItem.Text != "--归属地--") {
                        ResMangSys.DAL.RepRegistTableAdapters.T_RepRegistTableAdapter TA = new DAL.RepRegistTableAdapters.T_RepRegistTableAdapter();
                        this.LVRepRegist.DataSourceID = "ODSRepRegistByTimeLocal";
                        this.LVRepRegist.DataBind();
                        // The date text is passed as typed; the CompareValidators on the page are
                        // what constrain it.
                        this.ltCount.Text = TA.CountQueryByTimeLocal(this.txtStarTime.Text, this.txtEndTime.Text, ddlAttrLocal.SelectedItem.Text).Value.ToString();
                        // Any exception from the sum, such as reading Value when the sum has none,
                        // shows "0" rather than failing the page.
                        try {
                            this.ltMoney.Text = TA.SumQueryByTimeLocal(this.txtStarTime.Text, this.txtEndTime.Text, ddlAttrLocal.SelectedItem.Text).Value.ToString();
                        } catch {
                            this.ltMoney.Text = "0";
                        }
                    }
                    if (ddlBaStaId.SelectedItem.Text != "--基站编号--") {
                        ResMangSys.DAL.RepRegistTableAdapters.T_RepRegistTableAdapter TA = new DAL.RepRegistTableAdapters.T_RepRegistTableAdapter();
                        // Same steps as the location block, keyed by station id; this runs last,
                        // so its results are what the page shows.
                        this.LVRepRegist.DataSourceID = "ODSRepRegistByTimeBaStaId";
                        this.LVRepRegist.DataBind();
                        this.ltCount.Text = TA.CountQueryByTimeBaStaId(this.txtStarTime.Text, this.txtEndTime.Text, ddlBaStaId.SelectedItem.Text).Value.ToString();
                        try {
                            this.ltMoney.Text = TA.SumQueryByTimeBaStaId(this.txtStarTime.Text, this.txtEndTime.Text, ddlBaStaId.SelectedItem.Text).Value.ToString();
                        } catch {
                            this.ltMoney.Text = "0";
                        }
                    }
                }
            }
        }
    }
}
