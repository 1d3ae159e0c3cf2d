-- 数据库结构：database/mydict.db 由构建按本文件生成（输出目录已有数据库时不生成）
-- myConfig：mKey 为表名时 mValue 是该分组的描述；userTable、sentenceKey 是计数器
CREATE TABLE [myConfig] ([mKey] varchar(40), [mValue] varchar(40));
-- 分组表，与 Database.creatTable 建的表同一结构
CREATE TABLE [mydictdog] ([_id] integer PRIMARY KEY AUTOINCREMENT, [arb] varchar(40), [china] varchar(40), [remark] varchar(40), [keys] varchar(40));
CREATE TABLE [mydictterm] ([_id] integer PRIMARY KEY AUTOINCREMENT, [arb] varchar(40), [china] varchar(40), [remark] varchar(40), [keys] varchar(40));
CREATE TABLE [mydictsentence] ([_id] integer PRIMARY KEY AUTOINCREMENT, [arb] varchar(40), [china] varchar(40), [remark] varchar(40), [keys] varchar(40));
INSERT INTO [myConfig] (mKey, mValue) VALUES ('mydictdog', '默认分组');
INSERT INTO [myConfig] (mKey, mValue) VALUES ('mydictterm', '人名');
INSERT INTO [myConfig] (mKey, mValue) VALUES ('mydictsentence', '句子');
INSERT INTO [myConfig] (mKey, mValue) VALUES ('userTable', '0');
INSERT INTO [myConfig] (mKey, mValue) VALUES ('sentenceKey', '0');
