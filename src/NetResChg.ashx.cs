/*
 * Streams an .xls workbook of change records for one bastaid to the browser as a file download. A
 * request with no session id is redirected away. Otherwise the handler sets the Excel content type
 * and an attachment header, then fetches rows through the typed table adapter by the bastaid
 * request value. NPOI writes a header row plus one row per record. IRequiresSessionState makes
 * Session readable here, and the finished workbook goes straight into the response output stream.
 */
using System.Web;
using System.Web.SessionState;
using NPOI.HSSF.UserModel;

namespace ResMangSys
{
    public class NetResChg : IHttpHandler, IRequiresSessionState
    {

        public void ProcessRequest(HttpContext context)
        {
            // Only a signed-in user may export, as on the single station query that links here.
            if (context.Session["id"] == null)
            {
                // Redirect ends the response, so nothing below runs for such a request.
                context.Response.Redirect("Default.aspx");
                return;
            }
            context.Response.ContentType = "application/vnd.ms-excel";
            // URL-encoding keeps the non-ASCII file name usable in the Content-Disposition header.
            string filename = HttpUtility.UrlEncode("网络资源变更明细.xls");
            context.Response.AddHeader("Content-Disposition", "attachment;filename=" + filename);
            string bastaid = context.Request["bastaid"];
            ResMangSys.DAL.NetResChgTableAdapters.T_NetResChgTableAdapter adapter = new ResMangSys.DAL.NetResChgTableAdapters.T_NetResChgTableAdapter();
            ResMangSys.DAL.NetResChg.T_NetResChgDataTable datatable = adapter.GetNetResChgDataByBaStaId(bastaid);
            HSSFWorkbook workbook = new HSSFWorkbook();
            HSSFSheet sheet = workbook.CreateSheet();
            // Row 0 holds the headers, so data starts at 1: three records fill rows 1 to 3.
            int i = 1;
            HSSFRow headrow = sheet.CreateRow(0);
            headrow.CreateCell(0, HSSFCellType.STRING).SetCellValue("基站编号");
            headrow.CreateCell(1, HSSFCellType.STRING).SetCellValue("基站名称");
            headrow.CreateCell(2, HSSFCellType.STRING).SetCellValue("变更设备类别");
            headrow.CreateCell(3, HSSFCellType.STRING).SetCellValue("变更记录");
            foreach (ResMangSys.DAL.NetResChg.T_NetResChgRow row in datatable)
            {
                HSSFRow datarow = sheet.CreateRow(i);
                // Typed row getters throw on DBNull, so nullable columns are checked first and
                // written as empty strings.
                string basta = row.IsBaStaNameNull() ? "" : row.BaStaName;
                string equicate = row.IsChgEquiCateNull() ? "" : row.ChgEquiCate;
                string record = row.IsChgRecordNull() ? "" : row.ChgRecord;
                datarow.CreateCell(0, HSSFCellType.STRING).SetCellValue(row.BaStaId);
                datarow.CreateCell(1, HSSFCellType.STRING).SetCellValue(basta);
                datarow.CreateCell(2, HSSFCellType.STRING).SetCellValue(equicate);
                datarow.CreateCell(3, HSSFCellType.STRING).SetCellValue(record);
                i++;
            }
            workbook.Write(context.Response.OutputStream);
        }

        /// <summary>
        /// False, so ASP.NET does not keep this instance for another request.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
