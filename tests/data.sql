-- Test data: stations TST*, areas 测试区*, users tst*; replaced on each load.
delete from T_NetResLedg where BaStaId like 'TST%';
delete from T_NetResChg where BaStaId like 'TST%';
delete from T_RepRegist where BaStaId like 'TST%';
delete from T_User where id like 'tst%';

insert into T_User (id, password, role) values
    ('tstuser', 'pwd1', 'user'), ('tstadv', 'pwd2', 'advUser'), ('tstmgr', 'pwd3', 'manager'), ('tstchg', 'old', 'user');

insert into T_NetResLedg (MainFact, MainCate, BaStaLevel, BaStaId, BaStaName, AttrLocal, NetWorkDate, EngRomType,
    AirCondFact, IronTowType, AnteHight, AntePlat, TransFact, YearRentCost, Remark) values
    ('华为', 'GSM', 'A', 'TST01', '测试站01', '测试区A', '2020-05-06', '砖混', '格力', '角钢塔', 35.50, 3, '西电', 12000.00, '备注一'),
    ('中兴', 'TD', 'B', 'TST02', '测试站02', '测试区A', null, '彩钢板', '美的', '单管塔', null, null, '特变', null, null);
insert into T_NetResLedg (BaStaId, BaStaName, AttrLocal) values
    ('TST03', '测试站03', '测试区B'), ('TST04', '测试站04', '测试区B'), ('TST05', '测试站05', '测试区B'),
    ('TST06', '测试站06', '测试区B'), ('TST07', '测试站07', '测试区B'), ('TST08', '测试站08', '测试区B'),
    ('TST09', '测试站09', '测试区B'), ('TST10', '测试站10', '测试区B'), ('TST11', '测试站11', '测试区B'),
    ('TST12', '另一站', '测试区B');

insert into T_NetResChg (BaStaId, BaStaName, ChgEquiCate, ChgRecord) values
    ('TST01', '测试站01', '空调', '更换空调'), ('TST01', '测试站01', '蓄电池', '更换蓄电池I'),
    ('TST02', '测试站02', '铁塔', '加固铁塔');

insert into T_RepRegist (AttrLocal, RepAssName, AssId, SpecModel, RepCount, RepContent, BaStaName, ActRepCost, Charge,
    SubPayDate, CostSort, MonProp, BaStaId) values
    ('测试区A', '空调', 'A-1', 'KF-72', 1, '换压缩机', '测试站01', 100.50, '张三', '2024-01-01', '维修费', '成本', 'TST01'),
    ('测试区A', '蓄电池', 'A-2', '500AH', 2, '换电池', '测试站02', 200.00, '李四', '2024-01-31', '维修费', '成本', 'TST02'),
    ('测试区A', '开关电源', 'A-3', 'PS-48', 1, '换模块', '测试站01', 50.00, '张三', '2024-02-01', '维修费', '成本', 'TST01'),
    ('测试区B', '铁塔', 'B-1', 'JG-40', 1, '除锈', '测试站03', 300.00, '王五', '2024-01-15', '维修费', '成本', 'TST03');
