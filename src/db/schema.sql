-- PostgreSQL schema of the program's database (the code was written for SQL Server).
-- Loaded by .ci/run into database erp; every statement can run again on a loaded database.

-- ===== SQL Server stand-in: T-SQL forms the given SQL uses =====
create or replace function isnull(a anycompatible, b anycompatible) returns anycompatible
    language sql immutable as 'select coalesce(a, b)';
create or replace function convert_varchar(n integer, a anyelement) returns varchar
    language sql immutable as 'select left(a::text, n)';
create or replace function text_concat(a text, b text) returns text
    language sql immutable as 'select a || b';
do $$ begin
    create operator + (leftarg = text, rightarg = text, function = text_concat);
exception when duplicate_function then null; end $$;

-- ===== Reports, files, operators =====
create table if not exists CustomReport (
    ReportID serial primary key, 报表名称 varchar(100), 报表类型 varchar(20), 备注 text, 参数sql text,
    明细网格sql text, FileID varchar(20), 已停用 int not null default 0, 创建时间 timestamp);
create table if not exists Files (
    FileID serial primary key, 关联类型 varchar(50), 文件名称 varchar(200), 文件格式 varchar(20), 数据 bytea);
create table if not exists Operator (
    操作员ID serial primary key, 姓名 varchar(50), 密码 varchar(50) default '', 作废 int not null default 0,
    门店ID int not null default 0, 机构编号 varchar(50) default '', reportIDs text default '');
create table if not exists 商品资料字段别名 (序号 int primary key, 别名 varchar(50));
-- The table the sample SQL of FrmD_录入SQL reads.
create table if not exists tb_precheckitem_info_hz (refvalue varchar(100), cnt int, conclusion varchar(50));
-- The operator the example signs in with.
insert into Operator (操作员ID, 姓名, 密码, 机构编号, reportIDs)
    select 1, '管理员', '', '0001', '' where not exists (select 1 from Operator where 操作员ID = 1);
do $$ begin perform setval(pg_get_serial_sequence('operator', '操作员id'), greatest((select max(操作员ID) from Operator), 1)); end $$;

-- ===== Master data =====
create table if not exists Supplier (
    供应商ID serial primary key, 名称 varchar(100), 输入码 varchar(50), 备注 text, 地址 varchar(200), 住所 varchar(200),
    法人 varchar(50), 公司电话 varchar(50), 备案凭证编号 varchar(50), 供方编号 varchar(50), 建档时间 timestamp,
    生产经营类别 varchar(20), 许企业地址 varchar(200), 许负责人 varchar(50), 组织机构代码证 varchar(50),
    组织机构代码证有效期 timestamp, 开户行 varchar(100), 帐号 varchar(50), 联系电话 varchar(50), 联系人 varchar(50),
    税号 varchar(50), 邮政编码 varchar(20), 委托书有效期 timestamp, 许可证编号 varchar(50), 许可证有效期 timestamp,
    器械许可证有效期 timestamp, 营业执照编号 varchar(50), 营业执照有效期 timestamp, 质保协议有效期 timestamp,
    质保协议起始日期 timestamp, 质量机构负责人 varchar(50), 质量机构联系方式 varchar(50), 质量机构人数 int not null default 0,
    质量认证情况 varchar(200), 是否审核 varchar(10), 品种控制 int not null default 0,
    可经营冷藏品 int not null default 0, 质管停用 int not null default 0, 首营企业ID int not null default 0,
    所属门店IDs text default '', 药品分类IDs text default '', 应付额 numeric(18,4) not null default 0,
    应收额 numeric(18,4) not null default 0, 预付款 numeric(18,4) not null default 0);
-- 关联类型 = biz_Supplier.Supplier ('供应商') for a supplier's pictures; 数据 is the picture as PNG.
create table if not exists Supplier_Picture (
    PIC_ID serial primary key, 关联类型 varchar(20), 关联ID int not null default 0, 明细类型 varchar(50),
    图片格式 varchar(10), 数据 bytea);
create table if not exists G_Supplier (首营企业ID serial primary key, 编号 varchar(50), 名称 varchar(100), 生产经营类别 varchar(20));
create table if not exists Supplier_Goods (
    ID serial primary key, 供应商ID int not null default 0, 商品ID int not null default 0, 供应商人员ID int not null default 0);
create table if not exists Customer_P (
    顾客ID serial primary key, 顾客名称 varchar(100), 品种控制 int not null default 0, 药品分类IDs text default '',
    质管停用 int not null default 0, 财务停用 int not null default 0, 认证证书有效期 timestamp, 营业执照有效期 timestamp,
    质保协议有效期 timestamp, 委托书有效期 timestamp, 器械许可证有效期 timestamp, 所属区域 varchar(50) default '',
    客户机构 varchar(50) default '',
    拼音码 varchar(20) default '', 审核编号 varchar(20) default '',
    客户档案编号 varchar(16) default '', 税号 varchar(30) default '',
    审核通过 int not null default 0, 帐号 varchar(50) default '',
    许可证注册地址 varchar(100) default '', 详细地址 varchar(100) default '',
    负责人 varchar(20) default '', 联系人 varchar(20) default '',
    联系电话 varchar(20) default '', 开户行 varchar(50) default '',
    营业执照法人 varchar(20) default '', 营业执照注册资金 varchar(14) default '',
    营业执照经营方式 varchar(20) default '', 许可证号 varchar(30) default '',
    许可证发证机关 varchar(40) default '', 营业执照注册号 varchar(30) default '',
    营业执照发照机关 varchar(30) default '', 备案凭证编号 varchar(30) default '',
    住所 varchar(30) default '', 公司电话 varchar(20) default '',
    传真 varchar(20) default '', 邮政编码 varchar(6) default '',
    电子邮件 varchar(30) default '', 填报人 varchar(20) default '',
    默认付款方式 varchar(50) default '', 医疗机构诊疗科目 varchar(100) default '',
    销售部审核意见 varchar(50) default '', 销售部签名 varchar(50) default '',
    销售部签日期 timestamp, 质量管理部意见 varchar(50) default '',
    质量管理部签名 varchar(50) default '', 质量管理部签日期 timestamp,
    财务部审核意见 varchar(50) default '', 财务部签名 varchar(50) default '',
    财务部签日期 timestamp, 审批意见 varchar(50) default '',
    审批签名 varchar(50) default '', 审批签日期 timestamp,
    应付额 numeric(18,2) not null default 0, 应收额 numeric(18,2) not null default 0,
    预收款 numeric(18,2) not null default 0, 信用额度 numeric(18,2) not null default 0,
    付款预警天数 int not null default 0);
create table if not exists Customer_P_goods (
    ID serial primary key, 顾客ID int not null default 0, 商品ID int not null default 0, 客户人员ID int not null default 0);
create table if not exists Customer_L (
    顾客ID serial primary key, 是否默认顾客 int not null default 0, 会员等级 int not null default 0);
-- id is 类型ID under the name Biz_销售策略 queries by ("id=").
create table if not exists CustomerType (
    类型ID serial primary key, 类型名称 varchar(50), 会员等级 varchar(50), 等级 int not null default 0,
    会员价 varchar(20) default '', 是否积分 int not null default 0, id int generated always as (类型ID) stored);
-- Qualified persons: supplier persons (关联类型 '供应商', 关联ID = 供应商ID) and customer persons.
create table if not exists ZiZhi (
    人员ID serial primary key, 关联类型 varchar(20), 关联ID int not null default 0, 姓名 varchar(50), 职务 varchar(50),
    身份证号 varchar(30), 资格证号 varchar(50), 药品分类IDs text default '', 授权商品范围 varchar(200),
    授权区域 varchar(100), 授权起始日期 timestamp, 授权结束日期 timestamp, 备案结束日期 timestamp, 授权人 varchar(50),
    查询核实人 varchar(50), 查询日期 timestamp, 审核人 varchar(50), 审核日期 timestamp, 人员备注 text, 审核备注 text,
    品种控制 int not null default 0, 质管停用 int not null default 0);
create table if not exists Enterprise (企业ID serial primary key, 药品分类IDs text default '', 营业执照有效期 timestamp);
create table if not exists Operator_FanWei (操作员ID int primary key, 药品分类IDs text default '');
create table if not exists Operator_Right (
    RightID serial primary key, 操作员ID int not null, 模块 varchar(50) not null, 权限 varchar(50) not null);
-- 商品分类ID is the 医疗器械经营科目ID; 药品分类ID and ID_商品 are 商品分类ID and 商品ID under the names some
-- given SQL uses. 助记符 holds the barcodes as '码1。码2' (biz_Goods.toConvertMoreCode, after an import).
create table if not exists Goods (
    商品ID serial primary key, 品名 varchar(200), 输入码 varchar(100), 规格 varchar(100), 单位 varchar(20),
    包装 int not null default 0, 条码 text default '', 条码规则 varchar(500) default '', 产品注册证 varchar(200),
    自编码字段 varchar(100), 英文名 varchar(200), 有效期限 varchar(50), 注册商标 varchar(100), GMP认证 varchar(100),
    功能分类 varchar(50), 折扣分类ID int not null default 0, 商品分类ID int not null default 0, 分类编号 varchar(50),
    首营品种ID int not null default 0, 默认仓库ID int not null default 0, 默认货位 varchar(50),
    储存条件 varchar(20) default '', 商品备注 text, 商品说明 text, 暂停使用 varchar(10), 启用序列号 int not null default 0,
    是否重点养护 int not null default 0, 是否冷藏品 int not null default 0, 不生成采购计划 int not null default 0,
    预警上限 int not null default 0, 预警下限 int not null default 0, 型号 varchar(100), 技术标准编号 varchar(100),
    电源分类 varchar(50), 是否无菌 varchar(10), 是否一次性 varchar(10), 售后期限 int not null default 0,
    批件有效期 timestamp, 生产厂家 varchar(200), 生产厂家许可证号 varchar(100), 自定义1 varchar(200),
    自定义2 varchar(200), 自定义3 varchar(200), 自定义4 varchar(200), 税率 numeric(18,4) not null default 0,
    最新进价 numeric(18,4) not null default 0, 协议售价 numeric(18,4) not null default 0,
    零售价 numeric(18,4) not null default 0, 批发价 numeric(18,4) not null default 0,
    无税批发价 numeric(18,4) not null default 0, 会员价1 numeric(18,4) not null default 0,
    会员价2 numeric(18,4) not null default 0, 会员价3 numeric(18,4) not null default 0,
    会员价4 numeric(18,4) not null default 0, 统一批发价限价 numeric(18,4) not null default 0,
    统一无税批发价限价 numeric(18,4) not null default 0, 拆后ID int not null default 0,
    拆零比率 numeric(18,4) not null default 0, 助记符 text,
    药品分类ID int generated always as (商品分类ID) stored, ID_商品 int generated always as (商品ID) stored);
-- The codes CommonBiz's goods search reads. Code_国标编码 / Code_批准文号 hold what SQLCond_商品产品注册证 /
-- SQLCond_自编码 look for (产品注册证 / 自编码字段); the goods have no 五笔 code. 助记符 is made from 条码 as
-- toConvertMoreCode makes it, so goods saved through the goods dialog are found at once by each of their barcodes.
create or replace view View_S_Goods as
    select 商品ID, 条码 as Code_多用途码, 产品注册证 as Code_国标编码, 自编码字段 as Code_批准文号, 输入码 as Code_拼音,
        cast(null as varchar(100)) as Code_五笔, 产品注册证 as Code_注册证, 商品说明 as Code_说明书, 品名 as Code_品名,
        replace(replace(coalesce(条码, ''), '⌒', '。'), '≡', '。') as 助记符
    from Goods;
create table if not exists G_Goods (
    首营品种ID serial primary key, 品名 varchar(200), 规格 varchar(100), 生产厂家 varchar(200), 产品注册证 varchar(200),
    商品分类ID int not null default 0);
create table if not exists GoodsType (分类ID serial primary key, 名称 varchar(100), 分类编号 varchar(50));
create table if not exists Lib (
    仓库ID serial primary key, 仓库名称 varchar(50), 储存条件 varchar(20) default '', 系统级别 int not null default 0,
    当前 int not null default 0, 标记 int not null default 0, 对客禁销 int not null default 0);
create table if not exists HuoWei (货位ID serial primary key, 仓库ID int not null default 0, 货位 varchar(50));
create table if not exists Shop (
    门店ID serial primary key, 名称 varchar(100), 门店类型 int not null default 0, 活动日 varchar(100) default '',
    结帐状态 varchar(20) default '', 连锁标记 int default 0, 药品分类IDs text default '');
create table if not exists Employee (
    职员ID serial primary key, 姓名 varchar(50), 作废 int not null default 0, 门店ID int not null default 0,
    会员推荐人 int not null default 0);
create table if not exists Dept (类型ID serial primary key, 名称 varchar(50), 适用类型 varchar(50) not null default '');
-- 类别名称 is 类别 under the name MyComboBox queries by.
create table if not exists 小票类别 (
    MainID serial primary key, 序号 int not null default 0, 名称 varchar(100), 类别 varchar(50),
    类别名称 varchar(50) generated always as (类别) stored);
create table if not exists Finance_ZiChan (
    MainID serial primary key, 名称 varchar(100), 预付款 int not null default 0, 支付类型 int not null default 0,
    作废 int not null default 0);

-- ===== Stock, prices, promotions, tickets, busy state =====
-- Stock rows. The code reads and writes them as NowLib (the view below), which adds the warehouse attributes
-- (from Lib), 店铺ID for 门店ID, and the names the serial lookup (FrmD_用序列号选商品) uses for the same columns.
create table if not exists 库存 (
    库存ID serial primary key, 商品ID int not null default 0, 仓库ID int not null default 0, 门店ID int not null default 0,
    供应商ID int not null default 0, 批号 varchar(50) not null default '', 数量 numeric(18,4) not null default 0,
    实际进价 numeric(18,4) not null default 0, 有效期 timestamp, 货位 varchar(50) not null default '', 锁定 int not null default 0);
create or replace view NowLib as
select k.库存ID, k.商品ID, k.仓库ID, k.门店ID, k.供应商ID, k.批号, k.数量, k.实际进价, k.有效期, k.货位, k.锁定,
    k.门店ID as 店铺ID,
    coalesce((select l.对客禁销 from Lib l where l.仓库ID = k.仓库ID), 0) as 对客禁销,
    coalesce((select l.当前 from Lib l where l.仓库ID = k.仓库ID), 0) as 当前,
    coalesce((select l.标记 from Lib l where l.仓库ID = k.仓库ID), 0) as 标记,
    k.库存ID as указатель, k.批号 as partiya, k.商品ID as obj, k.仓库ID as reg_ckgl_id, k.供应商ID as Reg_Clients_id,
    k.实际进价 as PPP
from 库存 k;
-- Serial numbers (xlh) of goods in stock; read as NowLib_serial, obj being the goods.
create table if not exists 库存序列号 (
    序列号ID serial primary key, xlh varchar(100) not null, 商品ID int not null default 0, 仓库ID int not null default 0,
    进价 numeric(18,4) not null default 0);
create or replace view NowLib_serial as select s.序列号ID, s.xlh, s.商品ID, s.仓库ID, s.进价, s.商品ID as obj from 库存序列号 s;
-- The serial lookup's goods, warehouses and suppliers.
create or replace view reg_Tovari_review as select 商品ID as указатель from Goods;
create or replace view reg_ckgl as select 仓库ID as страт, 仓库名称 as nazvanie from Lib;
create or replace view reg_Clients as select 供应商ID as страт, 名称 as nazvanie from Supplier;
-- Split packs (拆零).
create table if not exists ChaiLing (
    拆零ID serial primary key, 库存ID int, 产品ID int, 仓库ID int, 门店ID int, 批号 varchar(50), 有效期 timestamp,
    货位 varchar(50), 进价 numeric(18,4), 原库存量 numeric(18,4), 拆前数量 numeric(18,4), 拆后产品ID int, 拆后仓库ID int,
    拆后货位 varchar(50), 拆后包装 int, 拆后单位 varchar(20), 拆后规格 varchar(100), 拆后进价 numeric(18,4),
    拆后数量 numeric(18,4), 拆零比率 numeric(18,4), 拆零日期 timestamp, 拆零时间 timestamp, 拆零备注 varchar(200),
    操作员 varchar(50), 审核人 varchar(50));

-- Prices.
create table if not exists GoodsPrice_L (
    价格ID serial primary key, 商品ID int not null, 店铺ID int not null default 0, 零售价 numeric(18,4) not null default 0,
    会员价1 numeric(18,4) not null default 0, 会员价2 numeric(18,4) not null default 0,
    会员价3 numeric(18,4) not null default 0, 会员价4 numeric(18,4) not null default 0);
create table if not exists GoodsPrice_P (
    批次价ID serial primary key, 商品ID int not null, 批号 varchar(50) not null default '', 价格小于等于 numeric(18,4) not null default 0,
    批发价 numeric(18,4) not null default 0, 无税批发价 numeric(18,4) not null default 0,
    批发限价 numeric(18,4) not null default 0, 无税批发限价 numeric(18,4) not null default 0);
create table if not exists HistoryPrice (
    历史价ID serial primary key, 商品ID int not null, 顾客ID int not null, 销售类型 varchar(10) not null default '批发',
    购买价格 numeric(18,4) not null default 0);
create table if not exists PriceLimit (商品ID int primary key, 限价价格 numeric(18,4) not null default 0);
create table if not exists SalePolicy (
    政策ID serial primary key, 商品ID int not null, 销售顾客ID int not null default 0,
    行政级别 varchar(50) not null default '', 客户机构 varchar(50) not null default '');
-- 活动日: 1 = the row applies on member days, 100 = on other days.
create table if not exists Rebate (
    折扣ID serial primary key, 会员等级 int not null default 0, 折扣等级 int not null default 0, 活动日 int not null default 100,
    是否启用 varchar(2) not null default '是', 折扣 numeric(8,4) not null default 1, 是否积分 int not null default 1);
-- Points per discount class (积分金额 yuan make one point), read under the rule 按折扣分类积分规则.
create table if not exists 折扣分类积分 (折扣分类ID int primary key, 积分金额 numeric(18,4) not null default 1);

-- Promotions.
create table if not exists Marketing_Item (
    促销项ID serial primary key, 促销项名称 varchar(100) not null default '', 是否启用 varchar(2) not null default '是',
    会员等级 int not null default -1, 开始时段 timestamp not null default '2000-01-01 00:00:00',
    结束时段 timestamp not null default '2000-01-01 23:59:59', 是否积分 varchar(2) not null default '是',
    最低票金额 numeric(18,4) not null default 0, 票金额是否含特价 int not null default 1, 票金额是否含折扣 int not null default 1,
    单日买赠次数限制 int not null default 0);
create table if not exists Marketing_BuyGive (
    买赠ID serial primary key, 促销项ID int not null, 商品ID int not null, 买品或赠品 varchar(4) not null default '买品',
    数量 numeric(18,4) not null default 1, 促销售价 numeric(18,4) not null default 0);
create table if not exists Marketing_Promote (
    特价ID serial primary key, 促销项ID int not null, 商品ID int not null, 批号 varchar(50) not null default '',
    进价 numeric(18,4) not null default 0, 特价 numeric(18,4) not null default 0, 单日购买数量限制 numeric(18,4) not null default 0);
create table if not exists Marketing_Shop (营销店ID serial primary key, 促销项ID int not null, 店铺ID int not null);
create table if not exists Marketing_Date (促销日期ID serial primary key, 促销项ID int not null, 促销日期 date not null);
-- Per-goods sale limit: one sale, or one ID card within 限定天数 days.
create table if not exists Marketing_Count (
    商品ID int primary key, 最大销售上限 numeric(18,4) not null default 0, 限定天数 int not null default 1);
-- Special prices with what the query filters on: 等级 (the promotion's 会员等级) and 店铺ID.
create or replace view View_Marketing_特价 as
select p.促销项ID, p.商品ID, p.批号, p.进价, p.特价, i.是否积分, i.是否启用, i.会员等级 as 等级, s.店铺ID, i.开始时段, i.结束时段
from Marketing_Promote p join Marketing_Item i on i.促销项ID = p.促销项ID join Marketing_Shop s on s.促销项ID = p.促销项ID;

-- Sale tickets: drafts (_Edit), history, orders. Lines: 促销标记 holds a Type_销售标识 name, type_销售标示 its number.
create table if not exists Piao_Out_Edit (
    销售票ID serial primary key, 顾客ID int not null default 0, 客户人员ID int not null default 0,
    是否带票 varchar(2) not null default '否', 身份证号 varchar(30) not null default '', 销售总额 numeric(18,4) not null default 0,
    批发or零售 varchar(10) not null default '零售', 日期 timestamp);
create table if not exists Zhang_Out_Edit (
    销售帐ID serial primary key, 销售票ID int not null, 序号 int not null default 0, 商品ID int not null, 库存ID int not null default 0,
    批号 varchar(50) not null default '', 数量 numeric(18,4) not null default 0, 实际进价 numeric(18,4) not null default 0,
    实际售价 numeric(18,4) not null default 0, 折前售价 numeric(18,4) not null default 0, 促销项ID int not null default 0,
    促销标记 varchar(30) not null default '', 是否积分 int not null default 0, type_销售标示 int not null default 0);
create table if not exists Piao_Out (
    销售票ID serial primary key, 顾客ID int not null default 0, 客户人员ID int not null default 0,
    是否带票 varchar(2) not null default '否', 身份证号 varchar(30) not null default '', 销售总额 numeric(18,4) not null default 0,
    批发or零售 varchar(10) not null default '零售', 日期 timestamp);
create table if not exists Zhang_Out (
    销售帐ID serial primary key, 销售票ID int not null, 序号 int not null default 0, 商品ID int not null, 库存ID int not null default 0,
    批号 varchar(50) not null default '', 数量 numeric(18,4) not null default 0, 实际进价 numeric(18,4) not null default 0,
    实际售价 numeric(18,4) not null default 0, 折前售价 numeric(18,4) not null default 0, 促销项ID int not null default 0,
    促销标记 varchar(30) not null default '', 是否积分 int not null default 0, type_销售标示 int not null default 0);
create table if not exists Piao_Out_Order (
    订单票ID serial primary key, 顾客ID int not null default 0, 客户人员ID int not null default 0, 是否带票 varchar(2) not null default '否');
create table if not exists Zhang_Out_Order (
    订单帐ID serial primary key, 订单票ID int not null, 商品ID int not null, 数量 numeric(18,4) not null default 0,
    售价 numeric(18,4) not null default 0, 未完成数量 numeric(18,4) not null default 0);
-- The numbers of Parameters.Type_销售标识, one column per name.
create or replace view Type_销售标识 as
select 0 as 零售价, 1 as 零售_零售价, 2 as 零售_折扣价, 3 as 限时特价促销_特价, 4 as 买赠_买品, 5 as 买赠_赠品;
-- Sold lines with their ticket, for the per-day counts.
create or replace view View_Zhang_Out as
select z.*, p.顾客ID, p.客户人员ID, p.身份证号, p.批发or零售, p.日期,
    case z.type_销售标示 when t.买赠_买品 then '买品' when t.买赠_赠品 then '赠品' else '' end as 买品或赠品
from Zhang_Out z join Piao_Out p on p.销售票ID = z.销售票ID cross join Type_销售标识 t;
-- Quantity of a goods/batch/cost sold to a customer from 开始 to 结束 (dates); called as T-SQL calls a procedure.
create or replace function over_销售帐明细档(开始 text, 结束 text, 商品ID text, 顾客ID text, 零售或批发 text, 批号 text, 进价 text)
    returns numeric language sql stable as $$
    select coalesce(sum(数量), 0) from View_Zhang_Out
    where 日期 >= cast($1 as date) and 日期 < cast($2 as date) + 1 and 商品ID = cast($3 as int) and 顾客ID = cast($4 as int)
      and 批发or零售 = $5 and 批号 = $6 and 实际进价 = cast($7 as numeric) $$;

-- Purchase tickets and transfer tickets.
create table if not exists Piao_In_Order (采购票ID serial primary key, 供应商ID int not null default 0, 供货方人员ID int not null default 0);
create table if not exists Piao_In_Edit (采购票ID serial primary key, 供应商ID int not null default 0, 供货方人员ID int not null default 0);
create table if not exists Piao_In (采购票ID serial primary key, 供应商ID int not null default 0, 供货方人员ID int not null default 0);
create table if not exists Zhang_In_Order (采购帐ID serial primary key, 采购票ID int not null, 商品ID int not null);
create table if not exists Zhang_In_Edit (采购帐ID serial primary key, 采购票ID int not null, 商品ID int not null);
create table if not exists Zhang_In (采购帐ID serial primary key, 采购票ID int not null, 商品ID int not null);
create table if not exists Piao_To_Edit (调库票ID serial primary key, 调出仓库ID int not null default 0, 调入仓库ID int not null default 0);
create table if not exists Zhang_To_Edit (调库帐ID serial primary key, 调库票ID int not null, 商品ID int not null);

-- Busy state: one row per ticket function (Parameters.BusyState_功能) with the ticket it holds (0 = free) and its holder.
create table if not exists BusyState (功能 int primary key, 票ID int not null default 0, 操作员ID varchar(20) not null default '', 时间 timestamp);

-- ===== Other screens =====
-- medical-device categories
create table if not exists tab_医疗器械经营科目 (
    医疗器械经营科目ID serial primary key, 分类编号 varchar(50), 代码编号 varchar(50), 分类名称 varchar(200),
    管理类别 varchar(20), 品名举例 text, 序号 int not null default 0, 产品类别 varchar(100), 一级类别 varchar(100),
    二级类别 varchar(100), 产品描述 text, 预期用途 text);
