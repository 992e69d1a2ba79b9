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

-- ===== Build: reports, files, operators =====
create table if not exists CustomReport (
    ReportID serial primary key, 报表名称 varchar(100), 报表类型 varchar(20), 备注 text, 参数sql text,
    明细网格sql text, FileID varchar(20), 已停用 int not null default 0, 创建时间 timestamp);
create table if not exists Files (
    FileID serial primary key, 关联类型 varchar(50), 文件名称 varchar(200), 文件格式 varchar(20), 数据 bytea);
create table if not exists Operator (
    操作员ID serial primary key, 姓名 varchar(50), 密码 varchar(50) default '', 作废 int not null default 0,
    门店ID int not null default 0, 机构编号 varchar(50) default '', reportIDs text default '');
create table if not exists 商品资料字段别名 (序号 int primary key, 别名 varchar(50));
-- The operator the example signs in with.
insert into Operator (操作员ID, 姓名, 密码, 机构编号, reportIDs)
    select 1, '管理员', '', '0001', '' where not exists (select 1 from Operator where 操作员ID = 1);
do $$ begin perform setval(pg_get_serial_sequence('operator', '操作员id'), greatest((select max(操作员ID) from Operator), 1)); end $$;

-- ===== Master data =====

-- ===== Stock, prices, promotions, tickets, busy state =====

-- ===== Other screens =====
-- medical-device categories
create table if not exists tab_医疗器械经营科目 (
    医疗器械经营科目ID serial primary key, 分类编号 varchar(50), 代码编号 varchar(50), 分类名称 varchar(200),
    管理类别 varchar(20), 品名举例 text, 序号 int not null default 0, 产品类别 varchar(100), 一级类别 varchar(100),
    二级类别 varchar(100), 产品描述 text, 预期用途 text);
