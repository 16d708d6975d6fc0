-- 称重管理系统数据库（PostgreSQL）
CREATE TABLE sys_User(User_ID serial PRIMARY KEY, User_Name varchar(50) NOT NULL UNIQUE, User_Password varchar(50) NOT NULL DEFAULT '', User_RealName varchar(50), User_Type varchar(50));
-- 初始用户 admin，口令 admin
INSERT INTO sys_User(User_Name, User_Password, User_RealName, User_Type) VALUES('admin', 'admin', '系统管理员', '管理员');
CREATE TABLE sys_OperateLog(Operate_ID serial PRIMARY KEY, Operate_Type varchar(50), Operate_Name varchar(50), Operate_Date timestamp, Operate_Module varchar(50), Operate varchar(200));
-- 基本信息
CREATE TABLE ProductName(ID serial PRIMARY KEY, Name varchar(100) NOT NULL);
CREATE TABLE ProductType(ID serial PRIMARY KEY, Name varchar(100) NOT NULL);
CREATE TABLE Company(ID serial PRIMARY KEY, Name varchar(100) NOT NULL);
CREATE TABLE Province(ID serial PRIMARY KEY, Name varchar(100) NOT NULL);
CREATE TABLE City(ID serial PRIMARY KEY, Name varchar(100) NOT NULL, Province varchar(100));
CREATE TABLE Customer(ID serial PRIMARY KEY, Name varchar(100) NOT NULL);
CREATE TABLE CarNo(ID serial PRIMARY KEY, Name varchar(100) NOT NULL);
CREATE TABLE Driver(ID serial PRIMARY KEY, Name varchar(100) NOT NULL);
CREATE TABLE Transport(ID serial PRIMARY KEY, Name varchar(100) NOT NULL);
-- 称重记录：第一次称重后 Finished 为假，第二次称重后为真；删除只作标记
CREATE TABLE WeighData(ID serial PRIMARY KEY, CarNo varchar(50) NOT NULL, ProductName varchar(100), ProductType varchar(100), Deliver varchar(100), Consignee varchar(100), Transport varchar(100), Driver varchar(100),
    FirstWeight numeric, FirstTime timestamp, SecondWeight numeric, SecondTime timestamp, Gross numeric, Tare numeric, Net numeric, Operator varchar(50),
    Finished boolean NOT NULL DEFAULT false, Deleted boolean NOT NULL DEFAULT false);
