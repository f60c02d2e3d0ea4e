-- ResMang schema: the base-station ledger, its change records, repair registrations and the
-- site's users. Plain types, read by SQL Server and MariaDB alike.
create table T_NetResLedg (
    MainFact nvarchar(50) null,
    MainCate nvarchar(50) null,
    BaStaLevel nvarchar(50) null,
    BaStaId nvarchar(50) not null primary key,
    BaStaName nvarchar(50) not null,
    AttrLocal nvarchar(50) null,
    AttrOfOther nvarchar(50) null,
    NetWorkDate datetime null,
    SpecLocal nvarchar(200) null,
    EquiSitu nvarchar(200) null,
    EquiId nvarchar(50) null,
    EngRomType nvarchar(50) null,
    MatchAttr nvarchar(50) null,
    AirCondFact nvarchar(50) null,
    AirCondType nvarchar(50) null,
    AirCondStarDate datetime null,
    BattIFact nvarchar(50) null,
    BattIType nvarchar(50) null,
    BattIStarDate datetime null,
    BattIIFact nvarchar(50) null,
    BattIIType nvarchar(50) null,
    BattIIStarDate datetime null,
    AntePolaWay nvarchar(50) null,
    AnteHight decimal(18, 2) null,
    AntePlat int null,
    IronTowType nvarchar(50) null,
    IronTowHight decimal(18, 2) null,
    IronTowCount int null,
    EngRomFloor int null,
    EngRomArea decimal(18, 2) null,
    IsSelfCreaTrans nvarchar(50) null,
    TransFact nvarchar(50) null,
    TransType nvarchar(50) null,
    RatePower decimal(18, 2) null,
    InpCityElecLeng decimal(18, 2) null,
    ACDistBoxFact nvarchar(50) null,
    ACDistBoxType nvarchar(50) null,
    LYSupprFact nvarchar(50) null,
    LYSupprType nvarchar(50) null,
    EnviContrFact nvarchar(50) null,
    EnviContrType nvarchar(50) null,
    SwitPowFact nvarchar(50) null,
    SwitPowType nvarchar(50) null,
    ZhLModeType nvarchar(50) null,
    NetMConfiCount int null,
    SingMRateI decimal(18, 2) null,
    SuspFirFigFact nvarchar(50) null,
    SuspFirFigType nvarchar(50) null,
    HandFirFigFact nvarchar(50) null,
    HandFirFigType nvarchar(50) null,
    FirFigNJDate datetime null,
    SiteRentHtNo nvarchar(50) null,
    HTSingnName nvarchar(50) null,
    RentStarTime datetime null,
    RentEndTime datetime null,
    YearRentCost decimal(18, 2) null,
    LastPayDate datetime null,
    LastEndTime datetime null,
    HostSitu nvarchar(200) null,
    Remark nvarchar(200) null
);

create table T_NetResChg (
    BaStaId nvarchar(50) null,
    BaStaName nvarchar(50) null,
    ChgEquiCate nvarchar(50) null,
    ChgRecord nvarchar(200) null
);

create table T_RepRegist (
    AttrLocal nvarchar(50) null,
    RepAssName nvarchar(50) null,
    AssId nvarchar(50) null,
    SpecModel nvarchar(50) null,
    RepCount int null,
    RepContent nvarchar(200) null,
    BaStaName nvarchar(50) null,
    ActRepCost decimal(18, 2) null,
    Charge nvarchar(50) null,
    SubPayDate datetime null,
    CostSort nvarchar(50) null,
    MonProp nvarchar(50) null,
    BaStaId nvarchar(50) null
);

-- role: user, advUser or manager
create table T_User (
    id nvarchar(50) not null primary key,
    password nvarchar(50) not null,
    role nvarchar(20) not null
);

insert into T_User (id, password, role) values ('admin', 'admin', 'manager');
