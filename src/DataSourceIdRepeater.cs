/*
 * When the repeater is bound by DataSourceID, this looks up the data source control by that ID in
 * the naming container at binding time. It returns whatever that control's view passes to the
 * Select callback, using the repeater's SelectArguments. Otherwise it falls back to the base
 * Repeater.
 */
using System.Collections;
using System.Web.UI;

namespace ResMangSys
{
    /// <summary>
    /// Mono的Repeater只在Page_Load之前按DataSourceID连接数据源，Page_Load中改设的DataSourceID绑定不到数据；
    /// 此类在绑定时才找数据源。Web.config的tagMapping以它代替页面上的Repeater。
    /// </summary>
    public class DataSourceIdRepeater : System.Web.UI.WebControls.Repeater
    {
        protected override IEnumerable GetData()
        {
            if (!IsBoundUsingDataSourceID)
            {
                return base.GetData();
            }
            IEnumerable data = null;
            ((IDataSource)NamingContainer.FindControl(DataSourceID)).GetView("").Select(SelectArguments, delegate(IEnumerable result) { data = result; });
            return data;
        }
    }
}
