-- The MariaDB schema of the library: the tables and views the code reads and writes,
-- and the rows it cannot run without. Loaded by db/start.sh.
SET NAMES utf8mb4;

-- ---------------------------------------------------------------- goods
CREATE TABLE 商品分类 (                       -- o_GoodsType / biz_GoodsType / db_GoodsType
  分类ID      INT AUTO_INCREMENT PRIMARY KEY,
  上级ID      INT          NOT NULL DEFAULT 0,   -- 0 = top level
  分类编号    VARCHAR(50)  NOT NULL,             -- tree code, e.g. 01, 0101 (prefix = parent)
  名称        VARCHAR(100) NOT NULL,
  序号        INT          NOT NULL DEFAULT 0,
  是否文件夹  TINYINT      NOT NULL DEFAULT 0,   -- FrmD_GoodType.cs:93 "是否文件夹=0"
  颜色        INT          NOT NULL DEFAULT 0,   -- o_GoodsType.color
  类型        VARCHAR(20)  NOT NULL DEFAULT '',  -- o_GoodsType.t_类型
  UNIQUE KEY uk_商品分类_编号 (分类编号)
);
INSERT INTO 商品分类 (上级ID, 分类编号, 名称, 序号, 是否文件夹) VALUES (0, '01', '全部商品', 1, 1);  -- the goods tree's root (Nodes[0])

CREATE TABLE 商品档案 (                       -- o_Goods / biz_Goods / db_Goods (name from Biz_Goods条码规则.cs:144)
  商品ID        INT AUTO_INCREMENT PRIMARY KEY,
  商品编码      VARCHAR(50)   NOT NULL DEFAULT '',
  品名          VARCHAR(100)  NOT NULL,
  规格          VARCHAR(100)  NOT NULL DEFAULT '',
  单位          VARCHAR(20)   NOT NULL DEFAULT '',
  副单位        VARCHAR(20)   NOT NULL DEFAULT '',
  副单位比率    DECIMAL(18,4) NOT NULL DEFAULT 0,
  箱装数        DECIMAL(18,4) NOT NULL DEFAULT 0,
  分类编号      VARCHAR(50)   NOT NULL DEFAULT '',   -- -> 商品分类.分类编号
  商品条码      VARCHAR(500)  NOT NULL DEFAULT '',   -- one code, or "a,b,c" when UseMultiCode=1
  商家编码      VARCHAR(50)   NOT NULL DEFAULT '',
  货号          VARCHAR(50)   NOT NULL DEFAULT '',
  内码          VARCHAR(50)   NOT NULL DEFAULT '',
  拼音码        VARCHAR(100)  NOT NULL DEFAULT '',
  五笔          VARCHAR(100)  NOT NULL DEFAULT '',
  品牌          VARCHAR(50)   NOT NULL DEFAULT '',
  厂家          VARCHAR(100)  NOT NULL DEFAULT '',
  产地          VARCHAR(50)   NOT NULL DEFAULT '',
  默认仓库ID    INT           NOT NULL DEFAULT 0,    -- o_Goods.仓库ID
  零售价        DECIMAL(18,4) NOT NULL DEFAULT 0,
  参考售价      DECIMAL(18,4) NOT NULL DEFAULT 0,
  参考售价2     DECIMAL(18,4) NOT NULL DEFAULT 0,
  参考售价3     DECIMAL(18,4) NOT NULL DEFAULT 0,
  特价          DECIMAL(18,4) NOT NULL DEFAULT 0,
  普通限价      DECIMAL(18,4) NOT NULL DEFAULT 0,
  最低限价      DECIMAL(18,4) NOT NULL DEFAULT 0,
  默认进价      DECIMAL(18,4) NOT NULL DEFAULT 0,
  最近进价      DECIMAL(18,4) NOT NULL DEFAULT 0,
  最近售价      DECIMAL(18,4) NOT NULL DEFAULT 0,
  积分金额      DECIMAL(18,4) NOT NULL DEFAULT 0,
  商品折扣      DECIMAL(9,4)  NOT NULL DEFAULT 1,
  预警下限      DECIMAL(18,4) NOT NULL DEFAULT 0,
  是否特价商品  TINYINT       NOT NULL DEFAULT 0,
  已停用        TINYINT       NOT NULL DEFAULT 0,
  不计算库存    TINYINT       NOT NULL DEFAULT 0,
  是否启用序列号 TINYINT      NOT NULL DEFAULT 0,
  商品备注      VARCHAR(200)  NOT NULL DEFAULT '',
  创建时间      DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY ix_商品档案_品名 (品名),
  KEY ix_商品档案_条码 (商品条码),
  KEY ix_商品档案_分类 (分类编号)
);

CREATE TABLE 商品比例 (                       -- o_GoodsBili (multi-unit / split / merge link)
  比例ID        INT AUTO_INCREMENT PRIMARY KEY,
  上级商品ID    INT           NOT NULL,        -- larger unit (FrmD_InputGoods.上下级商品.cs:143)
  下级商品ID    INT           NOT NULL,        -- smaller unit (FrmD_InputGoods.上下级商品.cs:211)
  拆分比例      DECIMAL(18,4) NOT NULL DEFAULT 1,
  ObjectState   VARCHAR(10)   NOT NULL DEFAULT '正常',   -- FrmD_合并.检查.cs:11
  KEY ix_比例_上级 (上级商品ID),
  KEY ix_比例_下级 (下级商品ID)
);

CREATE TABLE Goods_Text (                     -- FrmD_InputGoods.图片与多单位事件.cs:105 "SELECT BitMap FROM Goods_Text WHERE Goods_ID = @Goods_ID"
  Goods_ID INT PRIMARY KEY,
  BitMap   LONGBLOB NULL
);

CREATE TABLE 图片 (                           -- o_Picture / os_Picture / biz_Picture
  图片ID    INT AUTO_INCREMENT PRIMARY KEY,
  表名      VARCHAR(50)  NOT NULL,            -- group: Sys_DBsetting.str商品图像 / "商品库"
  商品编号  VARCHAR(50)  NOT NULL,            -- key inside the group (goods id as text)
  图像名称  VARCHAR(100) NOT NULL DEFAULT '',
  图像类型  VARCHAR(10)  NOT NULL DEFAULT '',  -- "jpg", "png", ...
  图像      LONGBLOB     NULL,                 -- o_Picture.图像 / o_Picture.数据
  备注      VARCHAR(200) NOT NULL DEFAULT '',
  KEY ix_图片_键 (表名, 商品编号)
);

CREATE TABLE 成本调价 (                       -- o_PriceChange (ShangPin.成本核算.Adjust_CostPrice)
  调价ID    INT AUTO_INCREMENT PRIMARY KEY,
  商品ID    INT           NOT NULL,
  当时金额  DECIMAL(18,4) NOT NULL DEFAULT 0,
  调后进价  DECIMAL(18,4) NOT NULL DEFAULT 0,
  日期      DATE          NOT NULL,
  操作员    VARCHAR(50)   NOT NULL DEFAULT '',
  备注      VARCHAR(200)  NOT NULL DEFAULT ''
);

-- ---------------------------------------------------------------- warehouses and stock
CREATE TABLE 仓库 (                           -- o_Lib / biz_Lib / db_Lib
  仓库ID    INT AUTO_INCREMENT PRIMARY KEY,
  仓库名称  VARCHAR(50)  NOT NULL,
  图片编号  VARCHAR(20)  NOT NULL DEFAULT '',
  类型      VARCHAR(20)  NOT NULL DEFAULT '',  -- o_Lib.t_类型
  已停用    TINYINT      NOT NULL DEFAULT 0,
  备注      VARCHAR(200) NOT NULL DEFAULT '',
  UNIQUE KEY uk_仓库名称 (仓库名称)
);
INSERT INTO 仓库 (仓库名称, 图片编号) VALUES ('主仓库', '1');   -- stock needs a warehouse

CREATE TABLE 库存 (                           -- o_NowLib / os_NowLib / db_NowLib (one row per goods+warehouse+batch)
  库存ID       INT AUTO_INCREMENT PRIMARY KEY,
  商品ID       INT           NOT NULL,
  仓库ID       INT           NOT NULL,
  供应商ID     INT           NOT NULL DEFAULT 0,
  批号         VARCHAR(50)   NOT NULL DEFAULT '',
  进价         DECIMAL(18,4) NOT NULL DEFAULT 0,
  数量         DECIMAL(18,4) NOT NULL DEFAULT 0,
  虚拟库存数量 DECIMAL(18,4) NOT NULL DEFAULT 0,
  生产日期     DATE          NULL,
  有效期       DATE          NULL,           -- shown as 有效期 and _DateTime_保质截止期
  入库日期     DATETIME      NULL,
  保管员ID     INT           NOT NULL DEFAULT 0,
  KEY ix_库存_商品仓库 (商品ID, 仓库ID)
);

CREATE TABLE 库存序列号 (                     -- o_NowLib_serial / biz_NowLib_serial / db_NowLib_serial
  序列号  VARCHAR(100) PRIMARY KEY,
  商品ID  INT          NOT NULL,
  仓库ID  INT          NOT NULL DEFAULT 0,
  库存ID  INT          NOT NULL DEFAULT 0,
  备注    VARCHAR(200) NOT NULL DEFAULT '',
  KEY ix_序列号_商品 (商品ID)
);

CREATE TABLE 入库帐 (                         -- os_Zhang_In / db_Zhang_In (receipt ledger lines)
  帐ID    INT AUTO_INCREMENT PRIMARY KEY,
  票ID    INT           NOT NULL DEFAULT 0,
  商品ID  INT           NOT NULL,
  仓库ID  INT           NOT NULL DEFAULT 0,
  库存ID  INT           NOT NULL DEFAULT 0,
  数量    DECIMAL(18,4) NOT NULL DEFAULT 0,
  单价    DECIMAL(18,4) NOT NULL DEFAULT 0,
  金额    DECIMAL(18,4) NOT NULL DEFAULT 0,
  日期    DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY ix_入库帐_商品 (商品ID), KEY ix_入库帐_票 (票ID)
);

CREATE TABLE 出库帐 (                         -- os_Zhang_Out / db_Zhang_Out (issue ledger lines)
  帐ID    INT AUTO_INCREMENT PRIMARY KEY,
  票ID    INT           NOT NULL DEFAULT 0,
  商品ID  INT           NOT NULL,
  仓库ID  INT           NOT NULL DEFAULT 0,
  库存ID  INT           NOT NULL DEFAULT 0,
  数量    DECIMAL(18,4) NOT NULL DEFAULT 0,
  单价    DECIMAL(18,4) NOT NULL DEFAULT 0,
  进价    DECIMAL(18,4) NOT NULL DEFAULT 0,
  金额    DECIMAL(18,4) NOT NULL DEFAULT 0,
  日期    DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY ix_出库帐_商品 (商品ID), KEY ix_出库帐_票 (票ID)
);

-- ---------------------------------------------------------------- suppliers
CREATE TABLE 供应商 (                         -- o_Supplier / biz_Supplier / db_Supplier
  供应商ID      INT AUTO_INCREMENT PRIMARY KEY,
  名称          VARCHAR(100)  NOT NULL,
  拼音码        VARCHAR(50)   NOT NULL DEFAULT '',
  供应商分类    VARCHAR(50)   NOT NULL DEFAULT '',
  地址          VARCHAR(200)  NOT NULL DEFAULT '',
  联系人        VARCHAR(50)   NOT NULL DEFAULT '',
  联系电话      VARCHAR(50)   NOT NULL DEFAULT '',
  备用联系电话  VARCHAR(50)   NOT NULL DEFAULT '',
  税号          VARCHAR(50)   NOT NULL DEFAULT '',
  帐号          VARCHAR(50)   NOT NULL DEFAULT '',
  默认付款方式  VARCHAR(50)   NOT NULL DEFAULT '',   -- 资产.编号
  付款折扣      DECIMAL(9,4)  NOT NULL DEFAULT 1,
  期初应付额    DECIMAL(18,2) NOT NULL DEFAULT 0,
  期初预付额    DECIMAL(18,2) NOT NULL DEFAULT 0,
  应付额        DECIMAL(18,2) NOT NULL DEFAULT 0,
  预付款        DECIMAL(18,2) NOT NULL DEFAULT 0,
  默认供应商    TINYINT(1)    NOT NULL DEFAULT 0,    -- 1 = the default supplier; check-box column
  停用          TINYINT       NOT NULL DEFAULT 0,
  备注          VARCHAR(200)  NOT NULL DEFAULT ''
);

CREATE TABLE 供应商附加信息 (                 -- o_SupplierAppend / biz_SupplierAppend
  信息ID    INT AUTO_INCREMENT PRIMARY KEY,
  供应商ID  INT          NOT NULL,
  名称      VARCHAR(50)  NOT NULL,
  信息      VARCHAR(500) NOT NULL DEFAULT '',
  KEY ix_供应商附加_供应商 (供应商ID)
);

-- ---------------------------------------------------------------- customers
CREATE TABLE 顾客类型 (                       -- o_CustomerType / biz_CustomerType / db_CustomerType
  顾客类型ID INT AUTO_INCREMENT PRIMARY KEY,
  类型名称   VARCHAR(50)  NOT NULL,
  折扣       DECIMAL(9,4) NOT NULL DEFAULT 1,   -- 0.95 = 95 %
  备注       VARCHAR(200) NOT NULL DEFAULT ''
);

CREATE TABLE 顾客分类 (                       -- o_CustomerTree / biz_CustomerTree / db_CustomerTree
  分类ID    INT AUTO_INCREMENT PRIMARY KEY,
  ID        INT AS (分类ID) VIRTUAL,          -- "ID>0 order by id desc" (FrmD_CustomerTree.cs:98)
  上级ID    INT          NOT NULL DEFAULT 0,
  分类编号  VARCHAR(50)  NOT NULL,
  名称      VARCHAR(100) NOT NULL,
  序号      INT          NOT NULL DEFAULT 0,
  UNIQUE KEY uk_顾客分类_编号 (分类编号)
);

CREATE TABLE 顾客 (                           -- o_Customer / os_Customer / biz_Customer / db_Customer
  顾客ID         INT AUTO_INCREMENT PRIMARY KEY,
  顾客编号       VARCHAR(50)   NOT NULL DEFAULT '',   -- o_Customer.op_Code
  顾客名称       VARCHAR(100)  NOT NULL,
  拼音码         VARCHAR(50)   NOT NULL DEFAULT '',
  条码           VARCHAR(50)   NOT NULL DEFAULT '',
  证件号码       VARCHAR(50)   NOT NULL DEFAULT '',
  顾客类型ID     INT           NOT NULL DEFAULT 0,    -- -> 顾客类型
  分类编号       VARCHAR(50)   NOT NULL DEFAULT '',   -- -> 顾客分类.分类编号
  所属区域       VARCHAR(50)   NOT NULL DEFAULT '',
  生日           DATE          NULL,
  开户日期       DATE          NULL,
  联系人         VARCHAR(50)   NOT NULL DEFAULT '',
  联系电话       VARCHAR(50)   NOT NULL DEFAULT '',
  联系电话2      VARCHAR(50)   NOT NULL DEFAULT '',
  传真           VARCHAR(50)   NOT NULL DEFAULT '',
  QQ             VARCHAR(20)   NOT NULL DEFAULT '',
  Email          VARCHAR(100)  NOT NULL DEFAULT '',
  顾客地址       VARCHAR(200)  NOT NULL DEFAULT '',
  选定价格       VARCHAR(20)   NOT NULL DEFAULT '',
  默认业务员ID   INT           NOT NULL DEFAULT 0,
  默认资产分类ID INT           NOT NULL DEFAULT 0,
  默认付款方式   VARCHAR(50)   NOT NULL DEFAULT '',   -- 资产.编号
  期初应收额     DECIMAL(18,2) NOT NULL DEFAULT 0,
  期初预收额     DECIMAL(18,2) NOT NULL DEFAULT 0,
  期初欠款额     DECIMAL(18,2) NOT NULL DEFAULT 0,
  应收额         DECIMAL(18,2) NOT NULL DEFAULT 0,
  预收款         DECIMAL(18,2) NOT NULL DEFAULT 0,
  欠款限额       DECIMAL(18,2) NOT NULL DEFAULT 0,
  积分           DECIMAL(18,2) NOT NULL DEFAULT 0,
  累计积分       DECIMAL(18,2) NOT NULL DEFAULT 0,
  累计消费金额   DECIMAL(18,2) NOT NULL DEFAULT 0,
  是否允许欠款   TINYINT       NOT NULL DEFAULT 0,
  已停用         TINYINT       NOT NULL DEFAULT 0,
  是否默认顾客   TINYINT       NOT NULL DEFAULT 0,
  是否积分       TINYINT       NOT NULL DEFAULT 0,
  是否正式会员   TINYINT       NOT NULL DEFAULT 0,
  顾客备注       VARCHAR(200)  NOT NULL DEFAULT '',
  KEY ix_顾客_名称 (顾客名称), KEY ix_顾客_条码 (条码)
);

CREATE TABLE 顾客附加信息 (                   -- o_CustomerAppend / biz_CustomerAppend
  信息ID  INT AUTO_INCREMENT PRIMARY KEY,
  顾客ID  INT          NOT NULL,
  名称    VARCHAR(50)  NOT NULL,
  信息    VARCHAR(500) NOT NULL DEFAULT '',
  KEY ix_顾客附加_顾客 (顾客ID)
);
INSERT INTO 顾客类型 (顾客类型ID, 类型名称, 折扣) VALUES (1, '默认零售顾客', 1), (2, '会员', 1);  -- 1 and 2 special-cased (FrmD_InputCustomer.显示.cs)
INSERT INTO 顾客分类 (上级ID, 分类编号, 名称, 序号) VALUES (0, '01', '全部顾客', 1);

-- ---------------------------------------------------------------- employees, rights
CREATE TABLE 员工 (                           -- o_Employee / biz_Employee / db_Employee; sys_TableName.str_Employee = "员工"
  员工ID      INT AUTO_INCREMENT PRIMARY KEY,
  姓名        VARCHAR(50)  NOT NULL,
  性别        VARCHAR(4)   NOT NULL DEFAULT '',
  职务        VARCHAR(50)  NOT NULL DEFAULT '',
  身份证号    VARCHAR(30)  NOT NULL DEFAULT '',
  联系电话    VARCHAR(50)  NOT NULL DEFAULT '',
  住址        VARCHAR(200) NOT NULL DEFAULT '',
  出生日期    DATE         NULL,
  采购管理权  TINYINT(1)   NOT NULL DEFAULT 0,   -- check-box columns in FrmD_ChooseEmployee
  销售管理权  TINYINT(1)   NOT NULL DEFAULT 0,
  库存管理权  TINYINT(1)   NOT NULL DEFAULT 0,
  提成比例    DECIMAL(9,2) NOT NULL DEFAULT 0,   -- percent 0..100
  生效时间    DATETIME     NULL,                 -- read through Sys_Operator (审核时间)
  备注        VARCHAR(200) NOT NULL DEFAULT '',
  UNIQUE KEY uk_员工_姓名 (姓名)
);
CREATE VIEW Sys_Operator AS SELECT 员工ID, 姓名, 生效时间 FROM 员工;   -- FrmD_ChoosePiaoOutOrder.cs:84-89

CREATE TABLE 操作员权限 (                     -- os_Right.HaveRight / biz_Right / db_Right / biz_VbsRight
  操作员ID  VARCHAR(50)  NOT NULL,             -- global_Set.sNowOperatorID
  模块      VARCHAR(100) NOT NULL,             -- e.g. 公告牌通用设置, 商品仓库, 供应商管理
  权限      VARCHAR(100) NOT NULL,             -- e.g. 小资料, <仓库名称>, 新增
  PRIMARY KEY (操作员ID, 模块, 权限)
);
INSERT INTO 员工 (员工ID, 姓名, 销售管理权, 库存管理权) VALUES (1, '管理员', 1, 1);   -- the first operator
INSERT INTO 操作员权限 (操作员ID, 模块, 权限) VALUES                                   -- the rights the code checks
  ('1', '公告牌通用设置', '小资料'), ('1', '顾客管理', '新增顾客'), ('1', '供应商管理', '新增供应商'),
  ('1', 'Frame.UserControl_Customer.UserManagerControl', '330'),
  ('1', '财务售价成本权限v2.2.1', '进价利润查看权'), ('1', '财务售价成本权限v2.2.1', '库存成本查看权'),
  ('1', '财务售价成本权限v2.2.1', '低于进价销售权'), ('1', '财务售价成本权限v2.2.1', '修改销售价权'),
  ('1', '公共设置权限', '创建商品档案权'), ('1', '公共设置权限', '类型批量选择权'),
  ('1', '销售', '自动赠品'), ('1', '销售', '进价零售'),
  ('1', '', '');                                     -- the goods selector's edit/copy check names no right

-- ---------------------------------------------------------------- tickets (documents)
CREATE TABLE Tz_Piao_Out (                    -- o_Piao_Out / biz_Piao_Out / db_Piao_Out (sales ticket, alias 主表)
  票ID       INT AUTO_INCREMENT PRIMARY KEY,
  票号       VARCHAR(50)   NOT NULL DEFAULT '',
  类型       VARCHAR(20)   NOT NULL DEFAULT '销售',
  票状态     VARCHAR(10)   NOT NULL DEFAULT '草稿',
  发生日期   DATE          NOT NULL,          -- compared with 'yyyy-MM-dd' on both ends
  顾客ID     INT           NOT NULL DEFAULT 0,
  仓库ID     INT           NOT NULL DEFAULT 0,
  LimitLibID INT           NOT NULL DEFAULT 0,
  业务员ID   INT           NOT NULL DEFAULT 0,
  操作员     VARCHAR(50)   NOT NULL DEFAULT '',
  收款员     VARCHAR(50)   NOT NULL DEFAULT '',
  付款方式   VARCHAR(50)   NOT NULL DEFAULT '',
  品种数     INT           NOT NULL DEFAULT 0,
  销售金额   DECIMAL(18,2) NOT NULL DEFAULT 0,
  欠款       DECIMAL(18,2) NOT NULL DEFAULT 0,
  备注       VARCHAR(200)  NOT NULL DEFAULT '',
  创建时间   DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY ix_销售票_日期 (发生日期)
);

CREATE TABLE Tz_Piao_In (                     -- db_Piao_In (purchase ticket)
  票ID       INT AUTO_INCREMENT PRIMARY KEY,
  票号       VARCHAR(50)   NOT NULL DEFAULT '',
  类型       VARCHAR(20)   NOT NULL DEFAULT '采购',   -- '采购' | '新商品入库'
  票状态     VARCHAR(10)   NOT NULL DEFAULT '草稿',
  发生日期   DATE          NOT NULL,
  供应商ID   INT           NOT NULL DEFAULT 0,
  仓库ID     INT           NOT NULL DEFAULT 0,
  业务员ID   INT           NOT NULL DEFAULT 0,
  品种数     INT           NOT NULL DEFAULT 0,
  金额       DECIMAL(18,2) NOT NULL DEFAULT 0,
  欠款       DECIMAL(18,2) NOT NULL DEFAULT 0,
  备注       VARCHAR(200)  NOT NULL DEFAULT ''
);

CREATE TABLE Tz_Piao_To (                     -- db_Piao_To (transfer ticket); only Select_空票 is used
  票ID INT AUTO_INCREMENT PRIMARY KEY, 票号 VARCHAR(50) NOT NULL DEFAULT '', 票状态 VARCHAR(10) NOT NULL DEFAULT '草稿',
  发生日期 DATE NOT NULL, 品种数 INT NOT NULL DEFAULT 0, 金额 DECIMAL(18,2) NOT NULL DEFAULT 0, 备注 VARCHAR(200) NOT NULL DEFAULT ''
);
CREATE TABLE Tz_Piao_Change (                 -- db_Piao_Change (purchase inspection); only Select_空票 is used
  票ID INT AUTO_INCREMENT PRIMARY KEY, 票号 VARCHAR(50) NOT NULL DEFAULT '', 票状态 VARCHAR(10) NOT NULL DEFAULT '草稿',
  发生日期 DATE NOT NULL, 品种数 INT NOT NULL DEFAULT 0, 金额 DECIMAL(18,2) NOT NULL DEFAULT 0, 备注 VARCHAR(200) NOT NULL DEFAULT ''
);
CREATE TABLE Tz_Piao_In_Order (               -- db_Piao_In_Order (purchase order); only Select_空票 is used
  票ID INT AUTO_INCREMENT PRIMARY KEY, 票号 VARCHAR(50) NOT NULL DEFAULT '', 票状态 VARCHAR(10) NOT NULL DEFAULT '草稿',
  发生日期 DATE NOT NULL, 品种数 INT NOT NULL DEFAULT 0, 金额 DECIMAL(18,2) NOT NULL DEFAULT 0, 备注 VARCHAR(200) NOT NULL DEFAULT ''
);

CREATE TABLE Tz_Piao_Out_Order (              -- o_Piao_Out_Order / biz_Piao_Out_Order / db_Piao_Out_Order (sales order, alias T1)
  订单票ID  INT AUTO_INCREMENT PRIMARY KEY,
  票ID      INT           NOT NULL DEFAULT 0,  -- -> Tz_Piao_Out.票ID (T22)
  票据号码  VARCHAR(50)   NOT NULL DEFAULT '',
  单据日期  DATETIME      NOT NULL,
  顾客ID    INT           NOT NULL DEFAULT 0,
  品种数    INT           NOT NULL DEFAULT 0,
  订单金额  DECIMAL(18,2) NOT NULL DEFAULT 0,
  审核人    INT           NOT NULL DEFAULT 0,  -- -> Sys_Operator.员工ID
  制单人    INT           NOT NULL DEFAULT 0,
  经办人    INT           NOT NULL DEFAULT 0,
  票状态    VARCHAR(10)   NOT NULL DEFAULT '草稿',
  备注      VARCHAR(200)  NOT NULL DEFAULT ''
);
CREATE TABLE Tz_Out_Order (                   -- T2: joined on T1.订单票ID = T2.票ID
  票ID    INT PRIMARY KEY,
  单据号  VARCHAR(50) NOT NULL DEFAULT ''
);

CREATE TABLE 数据库全表表名 (                 -- FrmD_InputEmployee.cs:228,247 (read as o_Piao_Out)
  ID        INT AUTO_INCREMENT PRIMARY KEY,
  盘点人    VARCHAR(50) NOT NULL DEFAULT '',
  创建时间  DATETIME    NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- ---------------------------------------------------------------- money
CREATE TABLE 应收应付记录 (                   -- db_YingSF_rec
  记录ID      INT AUTO_INCREMENT PRIMARY KEY,
  往来类型    VARCHAR(10)   NOT NULL,          -- '顾客' | '供应商'
  往来ID      INT           NOT NULL,          -- 顾客ID or 供应商ID
  款项        VARCHAR(10)   NOT NULL,          -- '应收' '预收' | '应付' '预付'
  金额        DECIMAL(18,2) NOT NULL DEFAULT 0,
  票ID        INT           NOT NULL DEFAULT 0,
  提成员工ID  INT           NOT NULL DEFAULT 0,
  日期        DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
  备注        VARCHAR(200)  NOT NULL DEFAULT '',
  KEY ix_往来 (往来类型, 往来ID)
);

CREATE TABLE 资产 (                           -- o_Finance_ZiChan / biz_Finance_ZiChan / db_Finance_ZiChan (payment accounts)
  资产分类ID  INT AUTO_INCREMENT PRIMARY KEY,
  编号        VARCHAR(50)   NOT NULL DEFAULT '',  -- ValueMember of payment combos
  名称        VARCHAR(50)   NOT NULL,             -- DisplayMember
  资产类别    VARCHAR(20)   NOT NULL DEFAULT '',
  金额        DECIMAL(18,2) NOT NULL DEFAULT 0,
  图片编号    VARCHAR(20)   NOT NULL DEFAULT '',  -- '工行' ... or '银行_招商'
  停用        TINYINT       NOT NULL DEFAULT 0,
  备注        VARCHAR(200)  NOT NULL DEFAULT ''
);

CREATE TABLE 经营分类 (                       -- o_Finance_JingYing / biz_Finance_JingYing
  经营分类ID      INT AUTO_INCREMENT PRIMARY KEY,
  名称            VARCHAR(50)  NOT NULL,
  经营内容        VARCHAR(50)  NOT NULL DEFAULT '', -- fixed key of the rows the code looks up (CommonBiz.cs:43), kept when 名称 is edited
  收入或支出      VARCHAR(4)   NOT NULL DEFAULT '支出',
  是否统计为费用  VARCHAR(2)   NOT NULL DEFAULT '否',  -- '是' | '否'
  备注            VARCHAR(200) NOT NULL DEFAULT ''
);
INSERT INTO 经营分类 (名称, 经营内容, 收入或支出) VALUES ('销售收入', '销售收入', '收入'), ('采购支出', '采购支出', '支出');  -- CommonBiz.get_经营分类ID

CREATE TABLE 积分兑换 (                       -- o_SetJiFen / biz_SetJiFen
  设置ID    INT AUTO_INCREMENT PRIMARY KEY,
  兑现商品  VARCHAR(100)  NOT NULL,
  消耗积分  DECIMAL(18,2) NOT NULL DEFAULT 0,
  备注      VARCHAR(200)  NOT NULL DEFAULT ''
);

-- ---------------------------------------------------------------- misc
CREATE TABLE 小资料 (                         -- o_doc_small_items / biz_doc_small_items / db_doc_small_items
  MainID  INT AUTO_INCREMENT PRIMARY KEY,
  小类    VARCHAR(20)  NOT NULL,               -- o_doc_small_items.类别 (Small_Class names: 单位, 商品品牌, ...)
  名称    VARCHAR(50)  NOT NULL,
  序号    INT          NOT NULL DEFAULT 0,
  备注    VARCHAR(200) NOT NULL DEFAULT '',
  KEY ix_小资料_小类 (小类, 序号)
);

CREATE TABLE 文件 (                           -- o_Files / biz_Files / db_Files
  文件ID    INT AUTO_INCREMENT PRIMARY KEY,
  关联类型  VARCHAR(50)  NOT NULL,             -- '取备份路径'
  文件名称  VARCHAR(200) NOT NULL,
  文件格式  VARCHAR(20)  NOT NULL DEFAULT '',
  数据      LONGBLOB     NULL,
  KEY ix_文件 (关联类型, 文件名称)
);

-- ---------------------------------------------------------------- views the code names
CREATE VIEW V_Goods AS                        -- the source of biz_Goods / db_Goods queries and of the goods grid
SELECT g.*,
       g.品名      AS 商品名称,   -- "商品名称='..'"  (FrmD_InputGoods.保存.cs:85)
       g.单位      AS 计量单位,   -- "计量单位='..'"
       g.商品条码  AS 国际条码,   -- "国际条码 like '%..%'"
       g.商品条码  AS 条码,       -- grid 条码
       g.参考售价2 AS 参考价2,
       g.参考售价3 AS 参考价3,
       IFNULL(t.名称, '')            AS 分类名,
       IFNULL(t.名称, '')            AS 分类,
       IFNULL(t.分类ID, 0)           AS 分类ID,
       IFNULL(s.总数量, 0)           AS 总数量,
       IFNULL(s.虚拟库存数量, 0)     AS 虚拟库存数量,
       IFNULL(s.库存总金额, 0)       AS 库存总金额,
       ''                            AS 标识
FROM 商品档案 g
LEFT JOIN 商品分类 t ON t.分类编号 = g.分类编号
LEFT JOIN (SELECT 商品ID, SUM(数量) AS 总数量, SUM(虚拟库存数量) AS 虚拟库存数量, SUM(数量 * 进价) AS 库存总金额
           FROM 库存 GROUP BY 商品ID) s ON s.商品ID = g.商品ID;

CREATE VIEW V_office_Stock AS                 -- FrmD_ChooseEmployee.cs:114 (保管员ID); also the stock grid source
SELECT k.库存ID, k.商品ID, g.商品编码 AS 编码, g.品名, g.规格, g.单位,
       k.仓库ID, IFNULL(c.仓库名称, '') AS 仓库名称,
       k.供应商ID, IFNULL(p.名称, '') AS 供应商,
       k.批号, k.进价, k.数量, k.虚拟库存数量, k.数量 * k.进价 AS 库存金额,
       k.生产日期, k.有效期, k.有效期 AS _DateTime_保质截止期,
       (SELECT GROUP_CONCAT(n.序列号) FROM 库存序列号 n WHERE n.库存ID = k.库存ID) AS 序列号,
       k.入库日期, k.保管员ID
FROM 库存 k
LEFT JOIN 商品档案 g ON g.商品ID = k.商品ID
LEFT JOIN 仓库 c     ON c.仓库ID = k.仓库ID
LEFT JOIN 供应商 p   ON p.供应商ID = k.供应商ID;

CREATE VIEW V_office_Buy  AS SELECT 票ID, 票号, 发生日期, 供应商ID, 业务员ID, 金额 FROM Tz_Piao_In;          -- 业务员ID
CREATE VIEW V_office_Sale AS SELECT 票ID, 票号, 发生日期, 顾客ID, 业务员ID, 销售金额 FROM Tz_Piao_Out;    -- 业务员ID
CREATE VIEW V_account_Receivable AS SELECT * FROM 应收应付记录 WHERE 往来类型 = '顾客';                     -- 提成员工ID
CREATE VIEW V_account_Payable    AS SELECT * FROM 应收应付记录 WHERE 往来类型 = '供应商';                   -- 提成员工ID

CREATE VIEW v_Supplier AS                     -- FrmD_ChooseSupplier.cs:47
SELECT 供应商ID, 拼音码, 名称, 供应商分类, 地址, 联系人, 联系电话, 默认供应商, 备注 AS 供应商备注, 停用
FROM 供应商;

CREATE VIEW o_Customer AS SELECT * FROM 顾客;  -- FrmD_ChoosePiaoOutOrder.cs:82 "left Join o_Customer T3"

CREATE VIEW v_Customer AS                     -- list behind db_Customer.SelectCustomerByCond (alias cc)
SELECT c.*, c.顾客名称 AS 名称, IFNULL(t.类型名称, '') AS 顾客类型
FROM 顾客 c LEFT JOIN 顾客类型 t ON t.顾客类型ID = c.顾客类型ID;

-- ---------------------------------------------------------------- settings
CREATE TABLE 系统设置 (                       -- Frame.global_Set.LoadAll_ServerSetting: 设置名 = member name, flags 1/0
  设置名  VARCHAR(50)  NOT NULL PRIMARY KEY,
  设置值  VARCHAR(500) NOT NULL DEFAULT ''
);
INSERT INTO 系统设置 (设置名, 设置值) VALUES
  ('str_售价取整单位', '分'),            -- 分 | 角 | 元 | 10元
  ('str_售价进位规则', '四舍五入'),      -- 四舍五入 | 只入不舍 | 只舍不入
  ('str_商品条码生成规则', '_=False;=False;0=6'),   -- both flags off, six digits: 000001, 000002, ...
  ('UseMultiCode', '0'),
  ('str_成本核算', '平均库存'),          -- 平均库存 | 采购数量
  ('Is_强制刷卡选顾客', '0'),
  ('i顾客供应商显示数量', '0'),          -- 0 = all
  ('is_连锁模式', '0'),
  ('is_售价方案', '0'),
  ('is_启用顾客积分自定义', '0'),
  ('is_显示虚拟库存', '0'),
  ('type_显示虚拟库存方式', ''),         -- 最后看到仓库 | other
  ('is_允许负库存', '0'),
  ('is_锁定进价', '0'),
  ('str_折扣方式', ''),
  ('is_锁定默认仓库', '0'),
  ('int_默认仓库ID', '0'),
  ('int_商品过期提前期_天', '30'),
  ('str_选择类型', '商品');
