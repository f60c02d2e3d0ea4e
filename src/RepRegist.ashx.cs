/*
 * Exports repair records as an .xls download, with the query chosen by the signal request value.
 * Signal "0" passes startime, endtime and arg to GetDataByTimeLocal, and "1" passes the same three
 * values to GetDataByTimeBaStaId. After the session and role check and the download headers, NPOI
 * builds a 13-column header row, then one row of string cells per record. The workbook is then
 * written to the response output stream.
 */
using System.Web;
using System.Web.SessionState;
using NPOI.HSSF.UserModel;


namespace ResMangSys
{
    public class RepRegist : IHttpHandler, IRequiresSessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            // Only those who may open the repair record query may export it.
            if (context.Session["id"] == null || context.Session["role"].ToString() == "user")
            {
                // Redirect ends the response, so a refused request gets no workbook.
                context.Response.Redirect("Default.aspx");
                return;
            }
            context.Response.ContentType = "application/vnd.ms-excel";
            // URL-encoding keeps the non-ASCII file name usable in the Content-Disposition header.
            string filename = HttpUtility.UrlEncode("维修备查登记表.xls");
            context.Response.AddHeader("Content-Disposition", "attachment;filename=" + filename);
            ResMangSys.DAL.RepRegistTableAdapters.T_RepRegistTableAdapter adapter = new ResMangSys.DAL.RepRegistTableAdapters.T_RepRegistTableAdapter();
            ResMangSys.DAL.RepRegist.T_RepRegistDataTable dataTable = null;
            // The three filter values go to the adapter as raw request strings, with no parsing or
            // checks here.
            string signal = context.Request["signal"];
            switch (signal)
            {
                case "0":
                    dataTable = adapter.GetDataByTimeLocal(context.Request["startime"], context.Request["endtime"], context.Request["arg"]);
                    break;
                case "1":
                    dataTable = adapter.GetDataByTimeBaStaId(context.Request["startime"], context.Request["endtime"], context.Request["arg"]);
                    break;
                default:
                    break;
            }
            HSSFWorkbook workbook = new HSSFWorkbook();
            HSSFSheet sheet = workbook.CreateSheet();
            // Row 0 holds the headers, so records start at row 1, and i tracks the next free row.
            int i = 1;
            // Header cells 0 to 12 match the cell indexes written per record below, so a new
            // column must be added at the same index in both lists.
            HSSFRow headrow = sheet.CreateRow(0);
            headrow.CreateCell(0, HSSFCellType.STRING).SetCellValue("归属地");
            headrow.CreateCell(1, HSSFCellType.STRING).SetCellValue("维修资产名称");
            headrow.CreateCell(2, HSSFCellType.STRING).SetCellValue("资产编号");
            headrow.CreateCell(3, HSSFCellType.STRING).SetCellValue("规格型号");
            headrow.CreateCell(4, HSSFCellType.STRING).SetCellValue("维修数量");
            headrow.CreateCell(5, HSSFCellType.STRING).SetCellValue("维修具体内容");
            headrow.CreateCell(6, HSSFCellType.STRING).SetCellValue("基站名称");
            headrow.CreateCell(7, HSSFCellType.STRING).SetCellValue("实际维修金额");
            headrow.CreateCell(8, HSSFCellType.STRING).SetCellValue("资产责任人");
            headrow.CreateCell(9, HSSFCellType.STRING).SetCellValue("提交给财务付款资料日期");
            headrow.CreateCell(10, HSSFCellType.STRING).SetCellValue("费用分类");
            headrow.CreateCell(11, HSSFCellType.STRING).SetCellValue("资金属性");
            headrow.CreateCell(12, HSSFCellType.STRING).SetCellValue("基站编号");
            foreach (ResMangSys.DAL.RepRegist.T_RepRegistRow row in dataTable)
            {
                HSSFRow datarow = sheet.CreateRow(i);
                // Each nullable column is checked before it is read because typed row getters
                // throw on DBNull; a missing value becomes an empty cell.
                string attrlocal = row.IsAttrLocalNull() ? "" : row.AttrLocal;
                string repassname = row.IsRepAssNameNull() ? "" : row.RepAssName;
                string assid = row.IsAssIdNull() ? "" : row.AssId;
                string specmodel = row.IsSpecModelNull() ? "" : row.SpecModel;
                // Numbers and dates are turned into text, so the sheet stores them as strings: a
                // RepCount of 2 becomes "2", and ActRepCost and SubPayDate follow the server's
                // current culture for decimal and short date formats.
                string repcount = row.IsRepCountNull() ? "" : row.RepCount.ToString();
                string repcontent = row.IsRepContentNull() ? "" : row.RepContent;
                string basta = row.IsBaStaNameNull() ? "" : row.BaStaName;
                string actrepcost = row.IsActRepCostNull() ? "" : row.ActRepCost.ToString();
                string charge = row.IsChargeNull() ? "" : row.Charge;
                string subpaydate = row.IsSubPayDateNull() ? "" : row.SubPayDate.ToShortDateString();
                string costsort = row.IsCostSortNull() ? "" : row.CostSort;
                string monprop = row.IsMonPropNull() ? "" : row.MonProp;
                string bastaid = row.IsBaStaIdNull() ? "" : row.BaStaId; 
                datarow.CreateCell(0, HSSFCellType.STRING).SetCellValue(attrlocal);
                datarow.CreateCell(1, HSSFCellType.STRING).SetCellValue(repassname);
                datarow.CreateCell(2, HSSFCellType.STRING).SetCellValue(assid);
                datarow.CreateCell(3, HSSFCellType.STRING).SetCellValue(specmodel);
                datarow.CreateCell(4, HSSFCellType.STRING).SetCellValue(repcount);
                datarow.CreateCell(5, HSSFCellType.STRING).SetCellValue(repcontent);
                datarow.CreateCell(6, HSSFCellType.STRING).SetCellValue(basta);
                datarow.CreateCell(7, HSSFCellType.STRING).SetCellValue(actrepcost);
                datarow.CreateCell(8, HSSFCellType.STRING).SetCellValue(charge);
                datarow.CreateCell(9, HSSFCellType.STRING).SetCellValue(subpaydate);
                datarow.CreateCell(10, HSSFCellType.STRING).SetCellValue(costsort);
                datarow.CreateCell(11, HSSFCellType.STRING).SetCellValue(monprop);
                datarow.CreateCell(12, HSSFCellType.STRING).SetCellValue(bastaid);
                // Moves to the next sheet row only after all 13 cells are set.
                i++;
            }
            // The workbook exists only in memory until this single write at the end.
            workbook.Write(context.Response.OutputStream);
        }

        /// <summary>
        /// False, so ASP.NET does not keep this instance for another request.
        /// </summary>
        public bool IsReusable
        {
            get { return false; }
        }
    }
}
