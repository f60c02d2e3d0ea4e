/*
 * Serves base-station name suggestions as a web operation. A non-blank prefix is trimmed and
 * passed as a query parameter to GetList.GetDataList, which returns the matching names from
 * T_NetResLedg.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;

namespace ResMangSys
{
    [ServiceContract(Namespace="")]
    [AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
    public class GetBaStaNames
    {
        [OperationContract]
        public void DoWork()
        {
            return;
        }
        
        /// <summary>
        /// 基站名称的提示列表
        /// </summary>
        [OperationContract]
        [WebGet]
        public string[] GetBaStaNameList(string prefixText,int count, string contextkey)
        {
            // A blank or whitespace-only prefix returns null without querying.
            if (prefixText.Trim() != "")
            {
                // The % on both sides matches the text anywhere in the name, and TOP 10 caps the
                // list at ten names.
                string sqlString = "select top 10 BaStaName from T_NetResLedg where BaStaName like '%' + @prefixText + '%'";
                return GetList.GetDataList(sqlString, "BaStaName", new SqlParameter[] { new SqlParameter("@prefixText", prefixText.Trim()) });
            }
            else
            {
                return null;
            }
        }
    }
}
