/*
 * Gives typed access to change records. The table makes each row it builds a T_NetResChgRow, whose
 * properties read columns by name with a cast. The adapter fills a new table for each query
 * through TableAdapterBase, either by exact station id or by a substring of the station name.
 */
using System;
using System.Collections;
using System.Data;

namespace ResMangSys.DAL
{
    /// <summary>
    /// 网络资源变更记录 T_NetResChg
    /// </summary>
    public partial class NetResChg : DataSet
    {
        public class T_NetResChgDataTable : DataTable
        {
            /// <summary>
            /// DataTable is not IEnumerable, but this public method still lets foreach walk Rows;
            /// each item has to be cast to T_NetResChgRow.
            /// </summary>
            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            protected override Type GetRowType() { return typeof(T_NetResChgRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_NetResChgRow(builder); }
        }

        public class T_NetResChgRow : DataRow
        {
            internal T_NetResChgRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// BaStaId has no IsNull check. As with every property here, a DBNull value throws
            /// InvalidCastException on the cast.
            /// </summary>
            public string BaStaId { get { return (string)this["BaStaId"]; } }

            public string BaStaName { get { return (string)this["BaStaName"]; } }
            public bool IsBaStaNameNull() { return IsNull("BaStaName"); }
            public string ChgEquiCate { get { return (string)this["ChgEquiCate"]; } }
            public bool IsChgEquiCateNull() { return IsNull("ChgEquiCate"); }
            public string ChgRecord { get { return (string)this["ChgRecord"]; } }
            public bool IsChgRecordNull() { return IsNull("ChgRecord"); }
        }
    }
}

namespace ResMangSys.DAL.NetResChgTableAdapters
{
    public class T_NetResChgTableAdapter : TableAdapterBase
    {
        public NetResChg.T_NetResChgDataTable GetNetResChgDataByBaStaId(string BaStaId)
        {
            return Fill(new NetResChg.T_NetResChgDataTable(), "select * from T_NetResChg where BaStaId = @BaStaId", "@BaStaId", BaStaId);
        }

        /// <summary>
        /// 基站名称包含BaStaName的变更记录
        /// </summary>
        public NetResChg.T_NetResChgDataTable GetNetResChgDataByBaStaName(string BaStaName)
        {
            // "abc" becomes "%abc%". An empty name gives "%%", which returns every row with a
            // non-null BaStaName, sorted by station id.
            return Fill(new NetResChg.T_NetResChgDataTable(), "select * from T_NetResChg where BaStaName like @BaStaName order by BaStaId", "@BaStaName", "%" + BaStaName + "%");
        }
    }
}
