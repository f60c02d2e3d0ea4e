/*
 * Streams the network resource ledger to the browser as an .xls download. ProcessRequest first
 * sets the download headers, then uses the sign request value to pick one table-adapter query that
 * fills a typed T_NetResLedg DataTable. It then builds an NPOI HSSF workbook in memory, with a
 * 60-column header in row 0 and one row per record below it. Every value, dates and numbers
 * included, is written as a string cell, and database NULLs become empty strings. The finished
 * workbook is sent in a single write at the end, after the headers are already in place.
 */
using System;
using System.Web;
using System.Data;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;

namespace ResMangSys
{
    /// <summary>
    /// 网络资源台账Excel导出功能
    /// </summary>
    public class NetResLedg : IHttpHandler
    {
        
        /// <summary>
        /// The steps run in a fixed order: response headers, query, header row, data rows, and last
        /// the write to the output stream. The headers come first so they are set before any
        /// workbook bytes go out.
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            
            //内容类型设置为excel文档
            context.Response.ContentType = "application/vnd.ms-excel";
            //语句用来解决中文文件名乱码，不设置的话会出现乱码
            string fileName = HttpUtility.UrlEncode("网络资源台账.xls");
            // attachment tells the browser to save the body as a file rather than display it, and
            // the URL-encoded name is offered as the file name.
            context.Response.AddHeader("Content-Disposition", "attachment;filename=" + fileName);
            //将T_NetResLedg表中的数据存储到datatable中;
            DAL.NetResLedgTableAdapters.T_NetResLedgTableAdapter resLedg = new DAL.NetResLedgTableAdapters.T_NetResLedgTableAdapter();
            // Starts as null and is replaced by the table returned by the matching case's query.
            DAL.NetResLedg.T_NetResLedgDataTable resLedgData = null;
            // sign selects the query. The other request values are passed to the adapter as they
            // arrive, and a value missing from the request reads as null.
            string sign = context.Request["sign"];
            switch (sign)
            {
                // Case 0 passes only attrlocal to the adapter. Cases 1 to 6 pass attrlocal
                // together with arg, each to a different adapter method, so what arg filters on
                // depends on which case is taken.
                case "0":
                    resLedgData = resLedg.GetDataByAttrLocal(context.Request["attrlocal"]);
                    break;
                // For example, sign=1 with attrlocal=X and arg=Y calls GetDataByLocalLevel(X, Y).
                case "1":
                    resLedgData = resLedg.GetDataByLocalLevel(context.Request["attrlocal"], context.Request["arg"]);
                    break;
                case "2":
                    resLedgData = resLedg.GetDataByLocalEqui(context.Request["attrlocal"], context.Request["arg"]);
                    break;
                case "3":
                    resLedgData = resLedg.GetDataByLocalEngRom(context.Request["attrlocal"], context.Request["arg"]);
                    break;
                case "4":
                    resLedgData = resLedg.GetDataByLocalAir(context.Request["attrlocal"], context.Request["arg"]);
                    break;
                case "5":
                    resLedgData = resLedg.GetDataByLocalIronTow(context.Request["attrlocal"], context.Request["arg"]);
                    break;
                case "6":
                    resLedgData = resLedg.GetDataByLocalTrans(context.Request["attrlocal"], context.Request["arg"]);
                    break;
                // Case 7 ignores attrlocal and arg and loads every row returned by the adapter's
                // GetData query.
                case "7":
                    resLedgData = resLedg.GetData();
                    break;
                default:
                    break;
            }
                   
            // HSSFWorkbook writes the older binary .xls format, which matches the content type and
            // the .xls file name. A sheet in that format holds at most 65,536 rows and 256
            // columns, so the 60 columns fit and at most 65,535 records fit below the header.
            HSSFWorkbook workbook = new HSSFWorkbook();
            // Created without a name, so NPOI picks the sheet name.
            HSSFSheet sheet = workbook.CreateSheet();
            // Data starts at row 1 because row 0 holds the header. rowIndex advances once per
            // record, so the third record lands in row 3.
            int rowIndex = 1;
            // Header cells are numbered 0 to 59, and each index must name the same field that the
            // data loop writes at that index. Adding, removing or reordering a column means
            // changing both lists together.
            HSSFRow headerRow = sheet.CreateRow(0);        
            // Header cells are string cells, like every data cell below.
            headerRow.CreateCell(0, HSSFCellType.STRING).SetCellValue("主设备厂家");
            headerRow.CreateCell(1, HSSFCellType.STRING).SetCellValue("主设备类别");
            headerRow.CreateCell(2, HSSFCellType.STRING).SetCellValue("基站等级");
            headerRow.CreateCell(3, HSSFCellType.STRING).SetCellValue("基站编号");
            headerRow.CreateCell(4, HSSFCellType.STRING).SetCellValue("基站名称");
            headerRow.CreateCell(5, HSSFCellType.STRING).SetCellValue("归属地");
            headerRow.CreateCell(6, HSSFCellType.STRING).SetCellValue("基站归属期别");
            // Columns 7, 15, 18, 21, 50, 53, 54, 56 and 57 hold dates, which the data loop writes
            // as short-date text rather than as Excel dates.
            headerRow.CreateCell(7, HSSFCellType.STRING).SetCellValue("基站入网时间");
            headerRow.CreateCell(8, HSSFCellType.STRING).SetCellValue("基站具体位置");
            headerRow.CreateCell(9, HSSFCellType.STRING).SetCellValue("基站设备情况");
            headerRow.CreateCell(10, HSSFCellType.STRING).SetCellValue("基站内其他设备编号");
            headerRow.CreateCell(11, HSSFCellType.STRING).SetCellValue("机房类型");
            headerRow.CreateCell(12, HSSFCellType.STRING).SetCellValue("基站配套归属");
            headerRow.CreateCell(13, HSSFCellType.STRING).SetCellValue("基站空调厂家");
            headerRow.CreateCell(14, HSSFCellType.STRING).SetCellValue("空调型号");
            headerRow.CreateCell(15, HSSFCellType.STRING).SetCellValue("空调启用时间");
            headerRow.CreateCell(16, HSSFCellType.STRING).SetCellValue("蓄电池I厂家");
            headerRow.CreateCell(17, HSSFCellType.STRING).SetCellValue("蓄电池I型号");
            headerRow.CreateCell(18, HSSFCellType.STRING).SetCellValue("蓄电池I启用时间");
            headerRow.CreateCell(19, HSSFCellType.STRING).SetCellValue("蓄电池II厂家");
            headerRow.CreateCell(20, HSSFCellType.STRING).SetCellValue("蓄电池II型号");
            headerRow.CreateCell(21, HSSFCellType.STRING).SetCellValue("蓄电池II启用时间");
            headerRow.CreateCell(22, HSSFCellType.STRING).SetCellValue("天线极化方式");
            // Columns 23, 24, 26 to 29, 33, 34, 44, 45 and 55 are turned into text with
            // Convert.ToString, so Excel sees them as text and will not sum or sort them as
            // numbers.
            headerRow.CreateCell(23, HSSFCellType.STRING).SetCellValue("天线挂高");
            headerRow.CreateCell(24, HSSFCellType.STRING).SetCellValue("天线所在平台");
            headerRow.CreateCell(25, HSSFCellType.STRING).SetCellValue("铁塔类型");
            headerRow.CreateCell(26, HSSFCellType.STRING).SetCellValue("铁塔高度(m)");
            headerRow.CreateCell(27, HSSFCellType.STRING).SetCellValue("铁塔平台数");
            headerRow.CreateCell(28, HSSFCellType.STRING).SetCellValue("机房所在楼层");
            headerRow.CreateCell(29, HSSFCellType.STRING).SetCellValue("机房面积(m*m)");
            headerRow.CreateCell(30, HSSFCellType.STRING).SetCellValue("是否为自建变压器");
            headerRow.CreateCell(31, HSSFCellType.STRING).SetCellValue("变压器厂家");
            headerRow.CreateCell(32, HSSFCellType.STRING).SetCellValue("变压器型号");
            headerRow.CreateCell(33, HSSFCellType.STRING).SetCellValue("额定功率(kw)");
            headerRow.CreateCell(34, HSSFCellType.STRING).SetCellValue("市电引入长度(m)");
            headerRow.CreateCell(35, HSSFCellType.STRING).SetCellValue("交流配电箱厂家");
            headerRow.CreateCell(36, HSSFCellType.STRING).SetCellValue("交流配电箱型号");
            headerRow.CreateCell(37, HSSFCellType.STRING).SetCellValue("浪涌抑制器厂家");
            headerRow.CreateCell(38, HSSFCellType.STRING).SetCellValue("浪涌抑制器型号");
            headerRow.CreateCell(39, HSSFCellType.STRING).SetCellValue("环境监控厂家");
            headerRow.CreateCell(40, HSSFCellType.STRING).SetCellValue("环境监控型号");
            headerRow.CreateCell(41, HSSFCellType.STRING).SetCellValue("开关电源厂家");
            headerRow.CreateCell(42, HSSFCellType.STRING).SetCellValue("开关电源型号");
            headerRow.CreateCell(43, HSSFCellType.STRING).SetCellValue("整流模块型号");
            headerRow.CreateCell(44, HSSFCellType.STRING).SetCellValue("现网模块配置数量");
            headerRow.CreateCell(45, HSSFCellType.STRING).SetCellValue("单模块额定电流");
            headerRow.CreateCell(46, HSSFCellType.STRING).SetCellValue("悬挂灭火器厂家");
            headerRow.CreateCell(47, HSSFCellType.STRING).SetCellValue("悬挂灭火器型号");
            headerRow.CreateCell(48, HSSFCellType.STRING).SetCellValue("手提灭火器厂家");
            headerRow.CreateCell(49, HSSFCellType.STRING).SetCellValue("手提灭火器型号");
            headerRow.CreateCell(50, HSSFCellType.STRING).SetCellValue("手提灭火器年检时间");
            headerRow.CreateCell(51, HSSFCellType.STRING).SetCellValue("场地租赁合同号");
            headerRow.CreateCell(52, HSSFCellType.STRING).SetCellValue("合同签约方");
            headerRow.CreateCell(53, HSSFCellType.STRING).SetCellValue("租用起始时间");
            headerRow.CreateCell(54, HSSFCellType.STRING).SetCellValue("计划退租时间");
            headerRow.CreateCell(55, HSSFCellType.STRING).SetCellValue("年租金");
            headerRow.CreateCell(56, HSSFCellType.STRING).SetCellValue("最后一次付款月份");
            headerRow.CreateCell(57, HSSFCellType.STRING).SetCellValue("最后一次付租金受益截止日");
            headerRow.CreateCell(58, HSSFCellType.STRING).SetCellValue("业主情况介绍");
            // Column 59 is the last one; the loop writes exactly these 60 indexes for each record.
            headerRow.CreateCell(59, HSSFCellType.STRING).SetCellValue("备注");
            
            #region 将datatable中的数据遍历填充到excel中

            // Iterating the typed table yields its rows in the order the chosen query returned
            // them, and each row becomes one sheet row.
            foreach (DAL.NetResLedg.T_NetResLedgRow dr in resLedgData)
            {
                // The sheet row is created first, and its cells are filled only after every field
                // has been read into a local.
                HSSFRow dataRow = sheet.CreateRow(rowIndex);
                // Each nullable field is checked with its Is...Null method before it is read.
                // Reading a NULL column through a typed DataSet property throws
                // StrongTypingException, so a NULL becomes an empty string instead.
                string mainFact = dr.IsMainFactNull() ? "" : dr.MainFact;
                string mainCate = dr.IsMainCateNull() ? "" : dr.MainCate;
                string baStaLevel = dr.IsBaStaLevelNull() ? "" : dr.BaStaLevel;
                // BaStaId and BaStaName are read without a null check, so the export expects these
                // two columns to be filled in every row the query returns.
                string baStaId = dr.BaStaId;
                string baStaName = dr.BaStaName;
                string attrLocal = dr.IsAttrLocalNull() ? "" : dr.AttrLocal;
                string attrOfOther = dr.IsAttrOfOtherNull() ? "" : dr.AttrOfOther;
                // ToShortDateString formats with the server thread's current culture, so the order
                // of day, month and year and the separator between them depend on the server's
                // culture settings.
                string netWorkDate = dr.IsNetWorkDateNull() ? "" : dr.NetWorkDate.ToShortDateString();
                string specLocal = dr.IsSpecLocalNull() ? "" : dr.SpecLocal;
                string equiSitu = dr.IsEquiSituNull() ? "" : dr.EquiSitu;
                string equiId = dr.IsEquiIdNull() ? "" : dr.EquiId;
                string engRomType = dr.IsEngRomTypeNull() ? "" : dr.EngRomType;
                string matchAttr = dr.IsMatchAttrNull() ? "" : dr.MatchAttr;
                string airCondFact = dr.IsAirCondFactNull() ? "" : dr.AirCondFact;  
                string airCondType = dr.IsAirCondTypeNull() ? "" : dr.AirCondType;  
                // Date fields use the same pattern as the other nullable fields: an empty string
                // for NULL, and culture-formatted short-date text otherwise.
                string airCondStarDate = dr.IsAirCondStarDateNull() ? "" : dr.AirCondStarDate.ToShortDateString();  
                string battIFact = dr.IsBattIFactNull() ? "" : dr.BattIFact;  
                string battIType = dr.IsBattITypeNull() ? "" : dr.BattIType;  
                string battIStarDate = dr.IsBattIStarDateNull() ? "" : dr.BattIStarDate.ToShortDateString();  
                string battIIFact = dr.IsBattIIFactNull() ? "" : dr.BattIIFact;  
                string battIIType = dr.IsBattIITypeNull() ? "" : dr.BattIIType;  
                string battIIStarDate = dr.IsBattIIStarDateNull() ? "" : dr.BattIIStarDate.ToShortDateString();  
                string antePolaWay = dr.IsAntePolaWayNull() ? "" : dr.AntePolaWay;  
                // Convert.ToString also uses the current culture, so a fractional value can come
                // out with a comma instead of a dot on some servers.
                string anteHight = dr.IsAnteHightNull() ? "" : Convert.ToString(dr.AnteHight);  
                string antePlat = dr.IsAntePlatNull() ? "" : Convert.ToString( dr.AntePlat);  
                string ironTowType = dr.IsIronTowTypeNull() ? "" : dr.IronTowType;  
                string ironTowHight = dr.IsIronTowHightNull() ? "" : Convert.ToString( dr.IronTowHight);  
                string ironTowCount = dr.IsIronTowCountNull() ? "" : Convert.ToString( dr.IronTowCount);  
                string engRomFloor = dr.IsEngRomFloorNull() ? "" : Convert.ToString(dr.EngRomFloor);  
                string engRomArea = dr.IsEngRomAreaNull() ? "" : Convert.ToString( dr.EngRomArea);  
                string isSelfCreaTrans = dr.IsIsSelfCreaTransNull() ? "" : dr.IsSelfCreaTrans;  
                string transFact = dr.IsTransFactNull() ? "" : dr.TransFact;  
                string transType = dr.IsTransTypeNull() ? "" : dr.TransType;  
                string ratePower = dr.IsRatePowerNull() ? "" : Convert.ToString(dr.RatePower);  
                string inpCityElecLeng = dr.IsInpCityElecLengNull() ? "" : Convert.ToString(dr.InpCityElecLeng);  
                string aCDistBoxFact = dr.IsACDistBoxFactNull() ? "" : dr.ACDistBoxFact;  
                string aCDistBoxType = dr.IsACDistBoxTypeNull() ? "" : dr.ACDistBoxType;  
                string lYSupprFact = dr.IsLYSupprFactNull() ? "" : dr.LYSupprFact;  
                string lYSupprType = dr.IsLYSupprTypeNull() ? "" : dr.LYSupprType;  
                string enviContrFact = dr.IsEnviContrFactNull() ? "" : dr.EnviContrFact;  
                string enviContrType = dr.IsEnviContrTypeNull() ? "" : dr.EnviContrType;  
                string switPowFact = dr.IsSwitPowFactNull() ? "" : dr.SwitPowFact;  
                string switPowType = dr.IsSwitPowTypeNull() ? "" : dr.SwitPowType;  
                string zhLModeType = dr.IsZhLModeTypeNull() ? "" : dr.ZhLModeType;  
                // Count and rate fields are converted the same way, so a stored zero appears as
                // the text 0, while a NULL appears as an empty cell.
                string netMConfiCount = dr.IsNetMConfiCountNull() ? "" : Convert.ToString(dr.NetMConfiCount);  
                string singMRateI = dr.IsSingMRateINull() ? "" : Convert.ToString( dr.SingMRateI);  
                string suspFirFigFact = dr.IsSuspFirFigFactNull() ? "" : dr.SuspFirFigFact;  
                string suspFirFigType = dr.IsSuspFirFigTypeNull() ? "" : dr.SuspFirFigType;  
                string handFirFigFact = dr.IsHandFirFigFactNull() ? "" : dr.HandFirFigFact;  
                string handFirFigType = dr.IsHandFirFigTypeNull() ? "" : dr.HandFirFigType;  
                string firFigNJDate = dr.IsFirFigNJDateNull() ? "" : dr.FirFigNJDate.ToShortDateString();  
                string siteRentHtNo = dr.IsSiteRentHtNoNull() ? "" : dr.SiteRentHtNo;  
                string hTSingnName = dr.IsHTSingnNameNull() ? "" : dr.HTSingnName;  
                string rentStarTime = dr.IsRentStarTimeNull() ? "" : dr.RentStarTime.ToShortDateString();  
                string rentEndTime = dr.IsRentEndTimeNull() ? "" : dr.RentEndTime.ToShortDateString();  
                string yearRentCost = dr.IsYearRentCostNull() ? "" : Convert.ToString(dr.YearRentCost);  
                string lastPayDate = dr.IsLastPayDateNull() ? "" : dr.LastPayDate.ToShortDateString();  
                string lastEndTime = dr.IsLastEndTimeNull() ? "" : dr.LastEndTime.ToShortDateString();  
                string hostSitu = dr.IsHostSituNull() ? "" : dr.HostSitu;  
                // Remark is the last of the 60 fields and maps to column 59.
                string remark = dr.IsRemarkNull() ? "" : dr.Remark;

                // Cell indexes here mirror the header row one for one. Each cell is typed as a
                // string, so an empty string still creates a cell with blank text rather than
                // leaving the cell out.
                dataRow.CreateCell(0, HSSFCellType.STRING).SetCellValue(mainFact);
                dataRow.CreateCell(1, HSSFCellType.STRING).SetCellValue(mainCate);
                dataRow.CreateCell(2, HSSFCellType.STRING).SetCellValue(baStaLevel);
                dataRow.CreateCell(3, HSSFCellType.STRING).SetCellValue(baStaId);
                dataRow.CreateCell(4, HSSFCellType.STRING).SetCellValue(baStaName);
                dataRow.CreateCell(5, HSSFCellType.STRING).SetCellValue(attrLocal);
                dataRow.CreateCell(6, HSSFCellType.STRING).SetCellValue(attrOfOther);
                dataRow.CreateCell(7, HSSFCellType.STRING).SetCellValue(netWorkDate);
                dataRow.CreateCell(8, HSSFCellType.STRING).SetCellValue(specLocal);
                dataRow.CreateCell(9, HSSFCellType.STRING).SetCellValue(equiSitu);
                dataRow.CreateCell(10, HSSFCellType.STRING).SetCellValue(equiId);
                dataRow.CreateCell(11, HSSFCellType.STRING).SetCellValue(engRomType);
                dataRow.CreateCell(12, HSSFCellType.STRING).SetCellValue(matchAttr);
                dataRow.CreateCell(13, HSSFCellType.STRING).SetCellValue(airCondFact);                
                dataRow.CreateCell(14, HSSFCellType.STRING).SetCellValue(airCondType);
                // Date text goes into string cells as well, so Excel will not sort or filter these
                // columns as dates.
                dataRow.CreateCell(15, HSSFCellType.STRING).SetCellValue(airCondStarDate);
                dataRow.CreateCell(16, HSSFCellType.STRING).SetCellValue(battIFact);
                dataRow.CreateCell(17, HSSFCellType.STRING).SetCellValue(battIType);
                dataRow.CreateCell(18, HSSFCellType.STRING).SetCellValue(battIStarDate);
                dataRow.CreateCell(19, HSSFCellType.STRING).SetCellValue(battIIFact);
                dataRow.CreateCell(20, HSSFCellType.STRING).SetCellValue(battIIType);
                dataRow.CreateCell(21, HSSFCellType.STRING).SetCellValue(battIIStarDate);
                dataRow.CreateCell(22, HSSFCellType.STRING).SetCellValue(antePolaWay);
                dataRow.CreateCell(23, HSSFCellType.STRING).SetCellValue(anteHight);
                dataRow.CreateCell(24, HSSFCellType.STRING).SetCellValue(antePlat);
                dataRow.CreateCell(25, HSSFCellType.STRING).SetCellValue(ironTowType);
                dataRow.CreateCell(26, HSSFCellType.STRING).SetCellValue(ironTowHight);
                dataRow.CreateCell(27, HSSFCellType.STRING).SetCellValue(ironTowCount);
                dataRow.CreateCell(28, HSSFCellType.STRING).SetCellValue(engRomFloor);
                dataRow.CreateCell(29, HSSFCellType.STRING).SetCellValue(engRomArea);
                dataRow.CreateCell(30, HSSFCellType.STRING).SetCellValue(isSelfCreaTrans);
                dataRow.CreateCell(31, HSSFCellType.STRING).SetCellValue(transFact);
                dataRow.CreateCell(32, HSSFCellType.STRING).SetCellValue(transType);
                dataRow.CreateCell(33, HSSFCellType.STRING).SetCellValue(ratePower);
                dataRow.CreateCell(34, HSSFCellType.STRING).SetCellValue(inpCityElecLeng);
                dataRow.CreateCell(35, HSSFCellType.STRING).SetCellValue(aCDistBoxFact);
                dataRow.CreateCell(36, HSSFCellType.STRING).SetCellValue(aCDistBoxType);
                dataRow.CreateCell(37, HSSFCellType.STRING).SetCellValue(lYSupprFact);
                dataRow.CreateCell(38, HSSFCellType.STRING).SetCellValue(lYSupprType);
                dataRow.CreateCell(39, HSSFCellType.STRING).SetCellValue(enviContrFact);
                dataRow.CreateCell(40, HSSFCellType.STRING).SetCellValue(enviContrType);
                dataRow.CreateCell(41, HSSFCellType.STRING).SetCellValue(switPowFact);
                dataRow.CreateCell(42, HSSFCellType.STRING).SetCellValue(switPowType);
                dataRow.CreateCell(43, HSSFCellType.STRING).SetCellValue(zhLModeType);
                dataRow.CreateCell(44, HSSFCellType.STRING).SetCellValue(netMConfiCount);
                dataRow.CreateCell(45, HSSFCellType.STRING).SetCellValue(singMRateI);
                dataRow.CreateCell(46, HSSFCellType.STRING).SetCellValue(suspFirFigFact);
                dataRow.CreateCell(47, HSSFCellType.STRING).SetCellValue(suspFirFigType);
                dataRow.CreateCell(48, HSSFCellType.STRING).SetCellValue(handFirFigFact);
                dataRow.CreateCell(49, HSSFCellType.STRING).SetCellValue(handFirFigType);
                dataRow.CreateCell(50, HSSFCellType.STRING).SetCellValue(firFigNJDate);
                dataRow.CreateCell(51, HSSFCellType.STRING).SetCellValue(siteRentHtNo);
                dataRow.CreateCell(52, HSSFCellType.STRING).SetCellValue(hTSingnName);
                dataRow.CreateCell(53, HSSFCellType.STRING).SetCellValue(rentStarTime);
                dataRow.CreateCell(54, HSSFCellType.STRING).SetCellValue(rentEndTime);
                dataRow.CreateCell(55, HSSFCellType.STRING).SetCellValue(yearRentCost);
                dataRow.CreateCell(56, HSSFCellType.STRING).SetCellValue(lastPayDate);
                dataRow.CreateCell(57, HSSFCellType.STRING).SetCellValue(lastEndTime);
                dataRow.CreateCell(58, HSSFCellType.STRING).SetCellValue(hostSitu);
                // The final cell of the record, matching the last header column.
                dataRow.CreateCell(59, HSSFCellType.STRING).SetCellValue(remark);
               
                // The row index moves on only after all 60 cells are written, which keeps each
                // record on a single row.
                rowIndex++;
            }
            #endregion
           
            // The whole workbook is written in one pass straight to the response, and nothing is
            // saved on the server. The handler returns right after, which ends the response.
            workbook.Write(context.Response.OutputStream);//向输出流中写文件，客户端就可以浏览器下载了；
        }

        public bool IsReusable
        {
            get
            {
                // false tells ASP.NET to create a new handler instance for each request instead of
                // reusing one.
                return false;
            }
        }
    }
}
