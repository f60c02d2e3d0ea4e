/*
 * Runs a SQL query against the database named by the ResMangConnectionString setting and collects
 * one named column from every returned row into a string array. The two-argument overload forwards
 * to the three-argument one with no parameters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using System.Web.Configuration;

namespace ResMangSys
{
    public class GetList
    {
        /// <summary>
        /// Read from web.config once, when the class is first used; each call opens its own
        /// connection with it.
        /// </summary>
        public static string connString = WebConfigurationManager.ConnectionStrings["ResMangConnectionString"].ConnectionString;

        /// <summary>
        /// 获取用户输入后指定前n项数据；如基站名称的提示
        /// </summary>
        /// <param name="sqlString">tsql语句</param>
        /// <param name="argName">返回指定列的数据</param>
        public static string[] GetDataList(string sqlString, string argName)
        {
            return GetDataList(sqlString, argName, null);
        }

        /// <summary>
        /// 使用参数化查询获取指定列的数据
        /// </summary>
        /// <param name="sqlString">tsql语句</param>
        /// <param name="argName">返回指定列的数据</param>
        /// <param name="parameters">查询参数</param>
        public static string[] GetDataList(string sqlString, string argName, SqlParameter[] parameters)
        {
            // The connection is closed even when the query throws, so it goes back to the pool.
            using (SqlConnection conn = new SqlConnection(connString))
            {
                SqlCommand com = new SqlCommand(sqlString, conn);
                // A null array means the query text carries no parameters.
                if (parameters != null)
                {
                    com.Parameters.AddRange(parameters);
                }
                conn.Open();
                SqlDataReader dataReader;
                List<string> argList = new List<string>();
                // CloseConnection makes closing the reader close the connection too.
                dataReader = com.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                while (dataReader.Read())
                {
                    // A NULL column value comes back as DBNull, whose ToString gives an empty
                    // string; a query with no rows yields an empty array.
                    argList.Add(dataReader[argName].ToString());
                }
                dataReader.Close();
                return argList.ToArray();
            }
        }
       
    }
}
