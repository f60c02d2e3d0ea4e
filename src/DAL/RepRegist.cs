/*
 * Gives typed access to repair records. The adapter builds each of its six queries as a select
 * list, then WhereString, then one last condition on AttrLocal or BaStaId. Two queries fill a
 * table sorted by SubPayDate, two return the row count and two the sum of ActRepCost. Results go
 * through TableAdapterBase.
 */
using System;
using System.Collections;
using System.Data;

namespace ResMangSys.DAL
{
    /// <summary>
    /// 维修备查登记 T_RepRegist
    /// </summary>
    public partial class RepRegist : DataSet
    {
        public class T_RepRegistDataTable : DataTable
        {
            /// <summary>
            /// Lets foreach run over the table's rows directly; each item is cast to
            /// T_RepRegistRow.
            /// </summary>
            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            /// <summary>
            /// This override and the one below make Fill build T_RepRegistRow objects.
            /// </summary>
            protected override Type GetRowType() { return typeof(T_RepRegistRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_RepRegistRow(builder); }
        }

        public class T_RepRegistRow : DataRow
        {
            internal T_RepRegistRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// As in the other typed rows, reading a property whose column holds DBNull throws
            /// InvalidCastException, so call the matching Is...Null method first.
            /// </summary>
            public string AttrLocal { get { return (string)this["AttrLocal"]; } }
            public bool IsAttrLocalNull() { return IsNull("AttrLocal"); }
            public string RepAssName { get { return (string)this["RepAssName"]; } }
            public bool IsRepAssNameNull() { return IsNull("RepAssName"); }
            public string AssId { get { return (string)this["AssId"]; } }
            public bool IsAssIdNull() { return IsNull("AssId"); }
            public string SpecModel { get { return (string)this["SpecModel"]; } }
            public bool IsSpecModelNull() { return IsNull("SpecModel"); }
            public int RepCount { get { return (int)this["RepCount"]; } }
            public bool IsRepCountNull() { return IsNull("RepCount"); }
            public string RepContent { get { return (string)this["RepContent"]; } }
            public bool IsRepContentNull() { return IsNull("RepContent"); }
            public string BaStaName { get { return (string)this["BaStaName"]; } }
            public bool IsBaStaNameNull() { return IsNull("BaStaName"); }
            public decimal ActRepCost { get { return (decimal)this["ActRepCost"]; } }
            public bool IsActRepCostNull() { return IsNull("ActRepCost"); }
            public string Charge { get { return (string)this["Charge"]; } }
            public bool IsChargeNull() { return IsNull("Charge"); }
            public DateTime SubPayDate { get { return (DateTime)this["SubPayDate"]; } }
            public bool IsSubPayDateNull() { return IsNull("SubPayDate"); }
            public string CostSort { get { return (string)this["CostSort"]; } }
            public bool IsCostSortNull() { return IsNull("CostSort"); }
            public string MonProp { get { return (string)this["MonProp"]; } }
            public bool IsMonPropNull() { return IsNull("MonProp"); }
            /// <summary>
            /// Unlike in the ledger and change rows, BaStaId here has its own IsNull check.
            /// </summary>
            public string BaStaId { get { return (string)this["BaStaId"]; } }
            public bool IsBaStaIdNull() { return IsNull("BaStaId"); }
        }
    }
}

namespace ResMangSys.DAL.RepRegistTableAdapters
{
    /// <summary>
    /// 某期间（SubPayDate，含起止日，以文本给出）内按归属地或基站编号的维修记录、条数及实际维修金额合计
    /// </summary>
    public class T_RepRegistTableAdapter : TableAdapterBase
    {
        private const string WhereString = " from T_RepRegist where SubPayDate between @startime and @endtime and ";

        public RepRegist.T_RepRegistDataTable GetDataByTimeLocal(string startime, string endtime, string AttrLocal)
        {
            return Fill(new RepRegist.T_RepRegistDataTable(), "select *" + WhereString + "AttrLocal = @AttrLocal order by SubPayDate", "@startime", startime, "@endtime", endtime, "@AttrLocal", AttrLocal);
        }

        public RepRegist.T_RepRegistDataTable GetDataByTimeBaStaId(string startime, string endtime, string BaStaId)
        {
            return Fill(new RepRegist.T_RepRegistDataTable(), "select *" + WhereString + "BaStaId = @BaStaId order by SubPayDate", "@startime", startime, "@endtime", endtime, "@BaStaId", BaStaId);
        }

        public int? CountQueryByTimeLocal(string startime, string endtime, string AttrLocal)
        {
            // count(*) is never null, so this nullable result always holds a number, which is 0
            // when nothing matches.
            return Convert.ToInt32(Scalar("select count(*)" + WhereString + "AttrLocal = @AttrLocal", "@startime", startime, "@endtime", endtime, "@AttrLocal", AttrLocal));
        }

        public int? CountQueryByTimeBaStaId(string startime, string endtime, string BaStaId)
        {
            return Convert.ToInt32(Scalar("select count(*)" + WhereString + "BaStaId = @BaStaId", "@startime", startime, "@endtime", endtime, "@BaStaId", BaStaId));
        }

        public decimal? SumQueryByTimeLocal(string startime, string endtime, string AttrLocal)
        {
            // sum(ActRepCost) skips null costs and gives DBNull when nothing is summed, including
            // when every matching cost is null. For example, costs 120.50 and 80 give 200.50.
            return Sum(Scalar("select sum(ActRepCost)" + WhereString + "AttrLocal = @AttrLocal", "@startime", startime, "@endtime", endtime, "@AttrLocal", AttrLocal));
        }

        public decimal? SumQueryByTimeBaStaId(string startime, string endtime, string BaStaId)
        {
            return Sum(Scalar("select sum(ActRepCost)" + WhereString + "BaStaId = @BaStaId", "@startime", startime, "@endtime", endtime, "@BaStaId", BaStaId));
        }

        /// <summary>
        /// 无记录时合计为null
        /// </summary>
        private static decimal? Sum(object sum)
        {
            // Convert.ToDecimal accepts whichever numeric type the provider returns for the sum.
            return sum == DBNull.Value ? (decimal?)null : Convert.ToDecimal(sum);
        }
    }
}
