/*
 * Gives typed access to the network resource ledger. The table makes every row it builds a
 * T_NetResLedgRow, whose properties read each column by name with a cast. The adapter fills a
 * fresh table per query through TableAdapterBase, selecting all columns. Queries filter by exact
 * station id, by a substring of the station name, by location alone, or by location plus one of
 * six fixed columns; all but the id lookup sort by BaStaId. Update goes the other way: it takes
 * every field as text, names one parameter per method parameter through reflection, and writes
 * them all to the row with the given BaStaId.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;

namespace ResMangSys.DAL
{
    /// <summary>
    /// 网络资源台账 T_NetResLedg
    /// </summary>
    public partial class NetResLedg : DataSet
    {
        /// <summary>
        /// Every query method of the adapter returns this table type. The overrides below are what
        /// make its rows typed.
        /// </summary>
        public class T_NetResLedgDataTable : DataTable
        {
            /// <summary>
            /// DataTable does not implement IEnumerable, but this public method lets foreach run
            /// over the table itself. Each item comes out as object, so loops declare or cast to
            /// T_NetResLedgRow.
            /// </summary>
            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            /// <summary>
            /// Together with NewRowFromBuilder, this makes NewRow and the adapter's Fill create
            /// T_NetResLedgRow objects, so any row from this table can be cast to that class.
            /// </summary>
            protected override Type GetRowType() { return typeof(T_NetResLedgRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_NetResLedgRow(builder); }
        }

        /// <summary>
        /// Gives read-only typed access to one ledger row. No member here writes a value; changes
        /// go through the adapter's Update.
        /// </summary>
        public class T_NetResLedgRow : DataRow
        {
            /// <summary>
            /// The table calls this from NewRowFromBuilder, passing on the builder it was given.
            /// </summary>
            internal T_NetResLedgRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Each property indexes by column name and casts. A DBNull in that column throws
            /// InvalidCastException, so callers check the matching method first, e.g.
            /// IsMainFactNull() before MainFact. A column name missing from the result throws
            /// ArgumentException.
            /// </summary>
            public string MainFact { get { return (string)this["MainFact"]; } }
            public bool IsMainFactNull() { return IsNull("MainFact"); }
            public string MainCate { get { return (string)this["MainCate"]; } }
            public bool IsMainCateNull() { return IsNull("MainCate"); }
            public string BaStaLevel { get { return (string)this["BaStaLevel"]; } }
            public bool IsBaStaLevelNull() { return IsNull("BaStaLevel"); }
            /// <summary>
            /// BaStaId and BaStaName have no IsNull method. Callers read them directly, and a null
            /// in either still throws InvalidCastException.
            /// </summary>
            public string BaStaId { get { return (string)this["BaStaId"]; } }

            public string BaStaName { get { return (string)this["BaStaName"]; } }

            public string AttrLocal { get { return (string)this["AttrLocal"]; } }
            public bool IsAttrLocalNull() { return IsNull("AttrLocal"); }
            public string AttrOfOther { get { return (string)this["AttrOfOther"]; } }
            public bool IsAttrOfOtherNull() { return IsNull("AttrOfOther"); }
            /// <summary>
            /// The cast is an unbox. It succeeds only when the column's DataType is DateTime, which
            /// Fill takes from the database column type; a date stored as text would throw here.
            /// </summary>
            public DateTime NetWorkDate { get { return (DateTime)this["NetWorkDate"]; } }
            public bool IsNetWorkDateNull() { return IsNull("NetWorkDate"); }
            public string SpecLocal { get { return (string)this["SpecLocal"]; } }
            public bool IsSpecLocalNull() { return IsNull("SpecLocal"); }
            public string EquiSitu { get { return (string)this["EquiSitu"]; } }
            public bool IsEquiSituNull() { return IsNull("EquiSitu"); }
            public string EquiId { get { return (string)this["EquiId"]; } }
            public bool IsEquiIdNull() { return IsNull("EquiId"); }
            public string EngRomType { get { return (string)this["EngRomType"]; } }
            public bool IsEngRomTypeNull() { return IsNull("EngRomType"); }
            public string MatchAttr { get { return (string)this["MatchAttr"]; } }
            public bool IsMatchAttrNull() { return IsNull("MatchAttr"); }
            public string AirCondFact { get { return (string)this["AirCondFact"]; } }
            public bool IsAirCondFactNull() { return IsNull("AirCondFact"); }
            public string AirCondType { get { return (string)this["AirCondType"]; } }
            public bool IsAirCondTypeNull() { return IsNull("AirCondType"); }
            public DateTime AirCondStarDate { get { return (DateTime)this["AirCondStarDate"]; } }
            public bool IsAirCondStarDateNull() { return IsNull("AirCondStarDate"); }
            public string BattIFact { get { return (string)this["BattIFact"]; } }
            public bool IsBattIFactNull() { return IsNull("BattIFact"); }
            public string BattIType { get { return (string)this["BattIType"]; } }
            public bool IsBattITypeNull() { return IsNull("BattIType"); }
            public DateTime BattIStarDate { get { return (DateTime)this["BattIStarDate"]; } }
            public bool IsBattIStarDateNull() { return IsNull("BattIStarDate"); }
            public string BattIIFact { get { return (string)this["BattIIFact"]; } }
            public bool IsBattIIFactNull() { return IsNull("BattIIFact"); }
            public string BattIIType { get { return (string)this["BattIIType"]; } }
            public bool IsBattIITypeNull() { return IsNull("BattIIType"); }
            public DateTime BattIIStarDate { get { return (DateTime)this["BattIIStarDate"]; } }
            public bool IsBattIIStarDateNull() { return IsNull("BattIIStarDate"); }
            public string AntePolaWay { get { return (string)this["AntePolaWay"]; } }
            public bool IsAntePolaWayNull() { return IsNull("AntePolaWay"); }
            /// <summary>
            /// The decimal and int properties also unbox, so the boxed type must match exactly. A
            /// float column (double), a bigint (long) or a smallint (short) throws
            /// InvalidCastException here instead of converting.
            /// </summary>
            public decimal AnteHight { get { return (decimal)this["AnteHight"]; } }
            public bool IsAnteHightNull() { return IsNull("AnteHight"); }
            public int AntePlat { get { return (int)this["AntePlat"]; } }
            public bool IsAntePlatNull() { return IsNull("AntePlat"); }
            public string IronTowType { get { return (string)this["IronTowType"]; } }
            public bool IsIronTowTypeNull() { return IsNull("IronTowType"); }
            public decimal IronTowHight { get { return (decimal)this["IronTowHight"]; } }
            public bool IsIronTowHightNull() { return IsNull("IronTowHight"); }
            public int IronTowCount { get { return (int)this["IronTowCount"]; } }
            public bool IsIronTowCountNull() { return IsNull("IronTowCount"); }
            public int EngRomFloor { get { return (int)this["EngRomFloor"]; } }
            public bool IsEngRomFloorNull() { return IsNull("EngRomFloor"); }
            public decimal EngRomArea { get { return (decimal)this["EngRomArea"]; } }
            public bool IsEngRomAreaNull() { return IsNull("EngRomArea"); }
            /// <summary>
            /// The column itself is named IsSelfCreaTrans, which is why the null check has a
            /// doubled prefix.
            /// </summary>
            public string IsSelfCreaTrans { get { return (string)this["IsSelfCreaTrans"]; } }
            public bool IsIsSelfCreaTransNull() { return IsNull("IsSelfCreaTrans"); }
            public string TransFact { get { return (string)this["TransFact"]; } }
            public bool IsTransFactNull() { return IsNull("TransFact"); }
            public string TransType { get { return (string)this["TransType"]; } }
            public bool IsTransTypeNull() { return IsNull("TransType"); }
            public decimal RatePower { get { return (decimal)this["RatePower"]; } }
            public bool IsRatePowerNull() { return IsNull("RatePower"); }
            public decimal InpCityElecLeng { get { return (decimal)this["InpCityElecLeng"]; } }
            public bool IsInpCityElecLengNull() { return IsNull("InpCityElecLeng"); }
            public string ACDistBoxFact { get { return (string)this["ACDistBoxFact"]; } }
            public bool IsACDistBoxFactNull() { return IsNull("ACDistBoxFact"); }
            public string ACDistBoxType { get { return (string)this["ACDistBoxType"]; } }
            public bool IsACDistBoxTypeNull() { return IsNull("ACDistBoxType"); }
            public string LYSupprFact { get { return (string)this["LYSupprFact"]; } }
            public bool IsLYSupprFactNull() { return IsNull("LYSupprFact"); }
            public string LYSupprType { get { return (string)this["LYSupprType"]; } }
            public bool IsLYSupprTypeNull() { return IsNull("LYSupprType"); }
            public string EnviContrFact { get { return (string)this["EnviContrFact"]; } }
            public bool IsEnviContrFactNull() { return IsNull("EnviContrFact"); }
            public string EnviContrType { get { return (string)this["EnviContrType"]; } }
            public bool IsEnviContrTypeNull() { return IsNull("EnviContrType"); }
            public string SwitPowFact { get { return (string)this["SwitPowFact"]; } }
            public bool IsSwitPowFactNull() { return IsNull("SwitPowFact"); }
            public string SwitPowType { get { return (string)this["SwitPowType"]; } }
            public bool IsSwitPowTypeNull() { return IsNull("SwitPowType"); }
            public string ZhLModeType { get { return (string)this["ZhLModeType"]; } }
            public bool IsZhLModeTypeNull() { return IsNull("ZhLModeType"); }
            public int NetMConfiCount { get { return (int)this["NetMConfiCount"]; } }
            public bool IsNetMConfiCountNull() { return IsNull("NetMConfiCount"); }
            public decimal SingMRateI { get { return (decimal)this["SingMRateI"]; } }
            public bool IsSingMRateINull() { return IsNull("SingMRateI"); }
            public string SuspFirFigFact { get { return (string)this["SuspFirFigFact"]; } }
            public bool IsSuspFirFigFactNull() { return IsNull("SuspFirFigFact"); }
            public string SuspFirFigType { get { return (string)this["SuspFirFigType"]; } }
            public bool IsSuspFirFigTypeNull() { return IsNull("SuspFirFigType"); }
            public string HandFirFigFact { get { return (string)this["HandFirFigFact"]; } }
            public bool IsHandFirFigFactNull() { return IsNull("HandFirFigFact"); }
            public string HandFirFigType { get { return (string)this["HandFirFigType"]; } }
            public bool IsHandFirFigTypeNull() { return IsNull("HandFirFigType"); }
            public DateTime FirFigNJDate { get { return (DateTime)this["FirFigNJDate"]; } }
            public bool IsFirFigNJDateNull() { return IsNull("FirFigNJDate"); }
            public string SiteRentHtNo { get { return (string)this["SiteRentHtNo"]; } }
            public bool IsSiteRentHtNoNull() { return IsNull("SiteRentHtNo"); }
            public string HTSingnName { get { return (string)this["HTSingnName"]; } }
            public bool IsHTSingnNameNull() { return IsNull("HTSingnName"); }
            public DateTime RentStarTime { get { return (DateTime)this["RentStarTime"]; } }
            public bool IsRentStarTimeNull() { return IsNull("RentStarTime"); }
            public DateTime RentEndTime { get { return (DateTime)this["RentEndTime"]; } }
            public bool IsRentEndTimeNull() { return IsNull("RentEndTime"); }
            public decimal YearRentCost { get { return (decimal)this["YearRentCost"]; } }
            public bool IsYearRentCostNull() { return IsNull("YearRentCost"); }
            public DateTime LastPayDate { get { return (DateTime)this["LastPayDate"]; } }
            public bool IsLastPayDateNull() { return IsNull("LastPayDate"); }
            public DateTime LastEndTime { get { return (DateTime)this["LastEndTime"]; } }
            public bool IsLastEndTimeNull() { return IsNull("LastEndTime"); }
            public string HostSitu { get { return (string)this["HostSitu"]; } }
            public bool IsHostSituNull() { return IsNull("HostSitu"); }
            public string Remark { get { return (string)this["Remark"]; } }
            public bool IsRemarkNull() { return IsNull("Remark"); }
        }
    }
}

namespace ResMangSys.DAL.NetResLedgTableAdapters
{
    /// <summary>
    /// Each call builds and fills a new typed table, so results are never shared between calls. No
    /// match gives an empty table, not null.
    /// </summary>
    public class T_NetResLedgTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// This is the shared prefix. Every query appends its own where and/or order clause, each
        /// starting with a space.
        /// </summary>
        private const string SelectString = "select * from T_NetResLedg";

        public NetResLedg.T_NetResLedgDataTable GetData()
        {
            return Fill(new NetResLedg.T_NetResLedgDataTable(), SelectString + " order by BaStaId");
        }

        public NetResLedg.T_NetResLedgDataTable GetDataByAttrLocal(string AttrLocal)
        {
            // The location must match exactly. A null AttrLocal becomes DBNull in
            // TableAdapterBase, and "AttrLocal = NULL" matches no row.
            return Fill(new NetResLedg.T_NetResLedgDataTable(), SelectString + " where AttrLocal = @AttrLocal order by BaStaId", "@AttrLocal", AttrLocal);
        }

        /// <summary>
        /// 归属地及指定列的值；列名只来自下面的方法
        /// </summary>
        private static NetResLedg.T_NetResLedgDataTable GetDataByLocal(string column, string AttrLocal, string arg)
        {
            // Column names cannot be bound as parameters, so column is spliced into the SQL text
            // while both values stay parameters. For example, "TransFact" gives "... where
            // AttrLocal = @AttrLocal and TransFact = @arg order by BaStaId".
            return Fill(new NetResLedg.T_NetResLedgDataTable(), SelectString + " where AttrLocal = @AttrLocal and " + column + " = @arg order by BaStaId", "@AttrLocal", AttrLocal, "@arg", arg);
        }

        /// <summary>
        /// Each wrapper fixes the column: Level→BaStaLevel, Equi→MainCate, EngRom→EngRomType,
        /// Air→AirCondFact, IronTow→IronTowType, Trans→TransFact. arg must equal the column value
        /// exactly.
        /// </summary>
        public NetResLedg.T_NetResLedgDataTable GetDataByLocalLevel(string AttrLocal, string arg) { return GetDataByLocal("BaStaLevel", AttrLocal, arg); }

        public NetResLedg.T_NetResLedgDataTable GetDataByLocalEqui(string AttrLocal, string arg) { return GetDataByLocal("MainCate", AttrLocal, arg); }

        public NetResLedg.T_NetResLedgDataTable GetDataByLocalEngRom(string AttrLocal, string arg) { return GetDataByLocal("EngRomType", AttrLocal, arg); }

        public NetResLedg.T_NetResLedgDataTable GetDataByLocalAir(string AttrLocal, string arg) { return GetDataByLocal("AirCondFact", AttrLocal, arg); }

        public NetResLedg.T_NetResLedgDataTable GetDataByLocalIronTow(string AttrLocal, string arg) { return GetDataByLocal("IronTowType", AttrLocal, arg); }

        public NetResLedg.T_NetResLedgDataTable GetDataByLocalTrans(string AttrLocal, string arg) { return GetDataByLocal("TransFact", AttrLocal, arg); }

        /// <summary>
        /// 基站名称包含BaStaName的台账
        /// </summary>
        public NetResLedg.T_NetResLedgDataTable GetDataByBaStaName(string BaStaName)
        {
            // This is a substring match: "abc" becomes "%abc%". An empty string gives "%%",
            // returning every row whose BaStaName is not null. Any % or _ in the input also act as
            // wildcards, since nothing escapes them.
            return Fill(new NetResLedg.T_NetResLedgDataTable(), SelectString + " where BaStaName like @BaStaName order by BaStaId", "@BaStaName", "%" + BaStaName + "%");
        }

        public NetResLedg.T_NetResLedgDataTable GetDataByBaStaId(string BaStaId)
        {
            // Returns the rows with exactly this id, unsorted, or an empty table when none
            // matches.
            return Fill(new NetResLedg.T_NetResLedgDataTable(), SelectString + " where BaStaId = @BaStaId", "@BaStaId", BaStaId);
        }

        /// <summary>
        /// 保存一条台账，按最后的参数BaStaId；详细页编辑状态以文本传入各字段（列名同参数名），空串存为null
        /// </summary>
        public int Update(string MainFact, string MainCate, string BaStaLevel, string BaStaName, string AttrLocal,
            string AttrOfOther, string NetWorkDate, string SpecLocal, string EquiSitu,
            string EquiId, string EngRomType, string MatchAttr, string AirCondFact,
            string AirCondType, string AirCondStarDate, string BattIFact, string BattIType,
            string BattIStarDate, string BattIIFact, string BattIIType, string BattIIStarDate,
            string AntePolaWay, string AnteHight, string AntePlat, string IronTowType,
            string IronTowHight, string IronTowCount, string EngRomFloor, string EngRomArea,
            string IsSelfCreaTrans, string TransFact, string TransType, string RatePower,
            string InpCityElecLeng, string ACDistBoxFact, string ACDistBoxType, string LYSupprFact,
            string LYSupprType, string EnviContrFact, string EnviContrType, string SwitPowFact,
            string SwitPowType, string ZhLModeType, string NetMConfiCount, string SingMRateI,
            string SuspFirFigFact, string SuspFirFigType, string HandFirFigFact,
            string HandFirFigType, string FirFigNJDate, string SiteRentHtNo, string HTSingnName,
            string RentStarTime, string RentEndTime, string YearRentCost, string LastPayDate,
            string LastEndTime, string HostSitu, string Remark, string BaStaId)
        {
            // These values must stay in the same order as the method's parameters. The loop pairs
            // values[i] with the i-th parameter's name, so a swap here writes one field's text
            // into another column.
            string[] values = { MainFact, MainCate, BaStaLevel, BaStaName, AttrLocal, AttrOfOther, NetWorkDate,
                SpecLocal, EquiSitu, EquiId, EngRomType, MatchAttr, AirCondFact, AirCondType,
                AirCondStarDate, BattIFact, BattIType, BattIStarDate, BattIIFact, BattIIType,
                BattIIStarDate, AntePolaWay, AnteHight, AntePlat, IronTowType, IronTowHight,
                IronTowCount, EngRomFloor, EngRomArea, IsSelfCreaTrans, TransFact, TransType,
                RatePower, InpCityElecLeng, ACDistBoxFact, ACDistBoxType, LYSupprFact, LYSupprType,
                EnviContrFact, EnviContrType, SwitPowFact, SwitPowType, ZhLModeType, NetMConfiCount,
                SingMRateI, SuspFirFigFact, SuspFirFigType, HandFirFigFact, HandFirFigType,
                FirFigNJDate, SiteRentHtNo, HTSingnName, RentStarTime, RentEndTime, YearRentCost,
                LastPayDate, LastEndTime, HostSitu, Remark, BaStaId };
            // Reflection gives the parameters in declaration order. Their names serve as both SQL
            // column names and parameter names, so renaming a parameter changes the column it
            // updates.
            ParameterInfo[] columns = MethodBase.GetCurrentMethod().GetParameters();
            // Builds name/value pairs for TableAdapterBase. The 60 fields give 120 entries:
            // "@MainFact", value, "@MainCate", value, …, ending with "@BaStaId", value.
            object[] args = new object[2 * values.Length];
            // This array is one entry shorter than values. BaStaId, last in the list, gets a
            // parameter but no set clause, because it is the key in the where clause.
            string[] sets = new string[values.Length - 1];
            for (int i = 0; i < values.Length; i++)
            {
                args[2 * i] = "@" + columns[i].Name;
                // An empty text box clears the column: "" becomes null here and DBNull in
                // TableAdapterBase. All other text, including dates and numbers, is sent as a
                // string, and the database converts it to the column's type.
                args[2 * i + 1] = values[i] == "" ? null : values[i];
                if (i < sets.Length) sets[i] = columns[i].Name + " = @" + columns[i].Name;
            }
            // The statement reads "update T_NetResLedg set MainFact = @MainFact, ..., Remark =
            // @Remark where BaStaId = @BaStaId". It returns the affected row count, which is 0
            // when no row has that BaStaId.
            return Execute("update T_NetResLedg set " + string.Join(", ", sets) + " where BaStaId = @BaStaId", args);
        }
    }
}
