/*
 * Runs SQL for the typed table adapters. Command creates a SqlCommand on a new connection and
 * binds args as name/value pairs. Fill lets SqlDataAdapter load the given table, Scalar returns
 * ExecuteScalar's result, and Execute returns the affected row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ResMangSys.DAL
{
    /// <summary>
    /// 三个TableAdapter共用的查询：连接GetList.connString，参数按名称、值成对给出，null作DBNull
    /// </summary>
    public abstract class TableAdapterBase
    {
        private static SqlCommand Command(string sqlString, object[] args)
        {
            SqlCommand com = new SqlCommand(sqlString, new SqlConnection(GetList.connString));
            for (int i = 0; i < args.Length; i += 2)
            {
                // args must alternate name and value; an odd count makes args[i + 1] throw
                // IndexOutOfRangeException. AddWithValue infers each parameter's type from its
                // value.
                com.Parameters.AddWithValue((string)args[i], args[i + 1] ?? DBNull.Value);
            }
            return com;
        }

        protected static T Fill<T>(T table, string sqlString, params object[] args) where T : DataTable
        {
            using (SqlCommand com = Command(sqlString, args))
            {
                // SqlDataAdapter opens a closed connection for the fill and closes it afterwards,
                // so unlike Scalar and Execute, no Open call is needed.
                new SqlDataAdapter(com).Fill(table);
            }
            return table;
        }

        protected static object Scalar(string sqlString, params object[] args)
        {
            using (SqlCommand com = Command(sqlString, args))
            {
                com.Connection.Open();
                try { return com.ExecuteScalar(); }
                finally { com.Connection.Close(); }
            }
        }

        protected static int Execute(string sqlString, params object[] args)
        {
            using (SqlCommand com = Command(sqlString, args))
            {
                com.Connection.Open();
                try { return com.ExecuteNonQuery(); }
                finally { com.Connection.Close(); }
            }
        }
    }
}
