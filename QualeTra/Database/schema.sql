-- QualeTra database schema for MariaDB (10.6 or later): the tables, views, functions and stored
-- procedures that the WelteLor DAL classes use, plus the seed rows the start needs.
-- Run with: mysql dbname < schema.sql. Safe to run again: nothing is dropped, seeds are IGNOREd.
-- No DELIMITER is needed: each routine body is a single statement.
--
-- Tables: one CREATE TABLE per table. Where a DAL reads SELECT * into a DTO or a Model whose
-- property names the table's own columns do not give, those names are added as columns on the
-- table's last lines (a virtual column where it is only another name for an existing one).
--
-- User functions that the DAL SQL calls:
-- * dbo.SplitString(@list, ',', 1) (Base_Fw_UfdDAL.AddSomeToUFDs, Base_HfDAL.GetRemindCountRevisit)
--   is a table-valued function returning a column Value. MariaDB has no table-valued functions,
--   so it cannot exist here. The SQL that uses it would have to read the list through JSON_TABLE:
--     JSON_TABLE(CONCAT('[', REPLACE(JSON_QUOTE(@list), ',', '","'), ']'),
--                '$[*]' COLUMNS (Value VARCHAR(200) PATH '$')) a
--   in place of "dbo.SplitString(@list,',',1) a" (a rewrite in the SQL Server stand-in, or in the
--   DAL's SQL), or through FIND_IN_SET(x, @list) where it only tests membership.
-- * dbo.FNC_ParseWords(@list, word) is a scalar function and exists below: it gives the word when
--   the word is one of the comma-separated list's items, else ''.
-- * (Forms, not DALs: dbo.fn_ItemsFromString(...) is table-valued as well and cannot exist either.)

SET NAMES utf8mb4;

-- Login and store ----------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS BASE_USER (
  UGUID VARCHAR(36) NOT NULL, USER_ID VARCHAR(50) NOT NULL, USER_NAME VARCHAR(50), UPWD VARCHAR(50),
  UFD VARCHAR(20) NOT NULL DEFAULT '', EMP_TAG INT NOT NULL DEFAULT 0, BINDING_TYPE INT NOT NULL DEFAULT 0,
  USER_ROLES VARCHAR(200) NOT NULL DEFAULT '',
  PRIMARY KEY (UGUID), UNIQUE KEY (UFD, USER_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Branch (
  ufd VARCHAR(20) NOT NULL, DepName VARCHAR(100), PRIMARY KEY (ufd)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE OR REPLACE VIEW VIEWUFD AS SELECT ufd AS UFD, DepName FROM Base_Branch;

CREATE TABLE IF NOT EXISTS Reg (
  ufd VARCHAR(20) NOT NULL DEFAULT '', dz VARCHAR(200), yb VARCHAR(20), km VARCHAR(100), khh VARCHAR(100),
  xxbmjd INT, cpjd INT, RecordStatus VARCHAR(20) NOT NULL DEFAULT 'Normal',
  lxr VARCHAR(50), dh VARCHAR(50), tdxf VARCHAR(10) NOT NULL DEFAULT '0', tdcz VARCHAR(10) NOT NULL DEFAULT '0', PRIMARY KEY (ufd)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS sys_reg (
  ufd VARCHAR(20) NOT NULL, PRIMARY KEY (ufd)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS base_yg (
  ID VARCHAR(50) NOT NULL, NAME VARCHAR(50), BMID VARCHAR(50), ufd VARCHAR(20), RecordStatus VARCHAR(20) NOT NULL DEFAULT 'Normal',
  state INT NOT NULL DEFAULT 1, CanPutDno BIT NOT NULL DEFAULT 0, CanClearDno BIT NOT NULL DEFAULT 0,
  CanRegister BIT NOT NULL DEFAULT 0, CanAddMoney BIT NOT NULL DEFAULT 0, CanEditPrice BIT NOT NULL DEFAULT 0,
  TEL VARCHAR(30),
  PRIMARY KEY (ID), KEY (ufd)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS BASE_USER_FINGER (
  USERID VARCHAR(36) NOT NULL, BCONTENT TEXT, KEY (USERID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Ver (
  verNum VARCHAR(20) NOT NULL, noUse INT NOT NULL DEFAULT 1, BZ1 VARCHAR(200), PRIMARY KEY (verNum)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Yg_Fw (
  YgID VARCHAR(50) NOT NULL, SrvID VARCHAR(50) NOT NULL, PRIMARY KEY (YgID, SrvID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Kh_Yy (
  ID INT NOT NULL AUTO_INCREMENT, JY_GUID VARCHAR(36), EXPIRE_TIME DATETIME, SYS_CODE VARCHAR(50),
  ACTIVATION INT NOT NULL DEFAULT 0, PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS KQ_DAY (
  ID INT NOT NULL AUTO_INCREMENT, RQ DATETIME, USER_ID VARCHAR(50), DAY_OPEN INT NOT NULL DEFAULT 0,
  DAY_CLOSE INT NOT NULL DEFAULT 0, PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Cards, discounts, gifts, suppliers (Base_CardDAL, Base_Card_*DAL, Base_CjDAL) ------------------
CREATE TABLE IF NOT EXISTS Base_CardType (
  CardTypeID VARCHAR(50) NOT NULL, CardType VARCHAR(100), PRIMARY KEY (CardTypeID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Card (
  CardID VARCHAR(36) NOT NULL, CardTypeID VARCHAR(50), CardType VARCHAR(100), Name VARCHAR(100), CardIssueBank VARCHAR(100),
  CardOutDate DATETIME, CardFinalDate DATETIME, CardCost DECIMAL(18,2),
  TruckCompany VARCHAR(100), TruckCompanyPhone VARCHAR(50), TruckCompanyAddr VARCHAR(200), TruckCompanyCode VARCHAR(50),
  CarOwner VARCHAR(100), Factory VARCHAR(100), FactoryPhone VARCHAR(50), FactoryAddr VARCHAR(200),
  InputDate DATETIME, Inputman VARCHAR(50), `Check` VARCHAR(10), Checkman VARCHAR(50), CheckDate DATETIME,
  Deleteman VARCHAR(50), CreateMan VARCHAR(50), Del VARCHAR(10), DelMan VARCHAR(50), DelDate DATETIME, IsOperate VARCHAR(10),
  BanKID VARCHAR(50), kbcardcode VARCHAR(50), SecondCardID VARCHAR(50), Memo VARCHAR(500), TonScope VARCHAR(50),
  BankOutDate DATETIME, BankDelDate DATETIME, DelMemo VARCHAR(500), LockID VARCHAR(50), sblockcode VARCHAR(50),
  Platform VARCHAR(50), Speed VARCHAR(50), GPSOutDate DATETIME, OwnerLinkMan VARCHAR(50), OwnerLinkPhone VARCHAR(50),
  OwnerLinkAddr VARCHAR(200), OwnerBank VARCHAR(100), OwnerBankCardCode VARCHAR(50), OwnerCode VARCHAR(50),
  CreateDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  ID VARCHAR(36) AS (CardID) VIRTUAL, LB VARCHAR(50), KLB VARCHAR(50), VM DECIMAL(18,2), VMTYPE VARCHAR(20), MZ DECIMAL(18,2),
  KF DECIMAL(18,2), ZSJF DECIMAL(18,2), CKJF DECIMAL(18,2), FWJF DECIMAL(18,2), CPJF DECIMAL(18,2), FWZK DECIMAL(18,2),
  CPZK DECIMAL(18,2), KCST VARCHAR(50), KSXF DECIMAL(18,2), KNF DECIMAL(18,2), SJBZ DECIMAL(18,2), NOFKNF INT,
  DTM DATETIME, LSNO VARCHAR(50), DeleteTag INT NOT NULL DEFAULT 0, ModifyDate DATETIME, Operator VARCHAR(50),
  ISDEL INT AS (DeleteTag) VIRTUAL,
  PRIMARY KEY (CardID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS c_base_card (
  ID VARCHAR(50) NOT NULL, code VARCHAR(50), cardtype VARCHAR(100), NAME VARCHAR(100), LB VARCHAR(50),
  VM DECIMAL(18,2), VMTYPE VARCHAR(20), MZ DECIMAL(18,2), KF DECIMAL(18,2), ZSJF DECIMAL(18,2), CKJF DECIMAL(18,2),
  FWJF DECIMAL(18,2), CPJF DECIMAL(18,2), FWZK DECIMAL(18,2), CPZK DECIMAL(18,2), KCST VARCHAR(50), KSXF DECIMAL(18,2),
  KNF DECIMAL(18,2), SJBZ DECIMAL(18,2), NOFKNF INT, DTM DATETIME, LSNO VARCHAR(50), ISDEL INT NOT NULL DEFAULT 0,
  PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Card_Ufd (
  CardID VARCHAR(36) NOT NULL, Ufd VARCHAR(20) NOT NULL, PRIMARY KEY (CardID, Ufd)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Card_Jc (
  ID INT NOT NULL AUTO_INCREMENT, CardTypeID VARCHAR(50), SrvID VARCHAR(50), CardName VARCHAR(100), IsStop VARCHAR(10),
  Times INT, Price DECIMAL(18,2), Unlimited BIT NOT NULL DEFAULT 0, PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Card_Zk (
  ID VARCHAR(50) NOT NULL, CardTypeID VARCHAR(50), ItemType VARCHAR(10), ItemID VARCHAR(50), DeleteTag INT NOT NULL DEFAULT 0,
  ModifyDate DATETIME, Operator VARCHAR(50), CheckTag INT,
  DiscountID VARCHAR(50) AS (ID) VIRTUAL, DiscountValue DECIMAL(18,2), DiscountType VARCHAR(20), PointValue DECIMAL(18,2), PointType VARCHAR(20),
  PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Card_Zk_Pro (
  ID INT NOT NULL AUTO_INCREMENT, CardZkID VARCHAR(50), ProID VARCHAR(50), DeleteTag INT NOT NULL DEFAULT 0,
  ModifyDate DATETIME, Operator VARCHAR(50), PRIMARY KEY (ID), KEY (CardZkID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Card_Zk_SrvType (
  ID INT NOT NULL AUTO_INCREMENT, CardZkID VARCHAR(50), ItemID VARCHAR(50), DeleteTag INT NOT NULL DEFAULT 0,
  ModifyDate DATETIME, Operator VARCHAR(50), PRIMARY KEY (ID), KEY (CardZkID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Card_Zs (
  ID VARCHAR(50) NOT NULL, CardTypeID VARCHAR(50), SaveMoney DECIMAL(18,2), EndDate DATETIME, Remark VARCHAR(500),
  DeleteTag INT NOT NULL DEFAULT 0, ModifyDate DATETIME, Operator VARCHAR(50),
  CardID VARCHAR(50) AS (CardTypeID) VIRTUAL, CZMZ DECIMAL(18,2), ZSM DECIMAL(18,2), ZSTYPE VARCHAR(20), AddMoney DECIMAL(18,2),
  DonateMoney DECIMAL(18,2), DonateType VARCHAR(20),
  PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Card_Zs_Pro (
  ID INT NOT NULL AUTO_INCREMENT, ZsID VARCHAR(50), ProID VARCHAR(50), ProQty DECIMAL(18,2), Remark VARCHAR(500),
  DeleteTag INT NOT NULL DEFAULT 0, ModifyDate DATETIME, Operator VARCHAR(50), PRIMARY KEY (ID), KEY (ZsID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_CardType_ZkLB (
  CardTypeID VARCHAR(50) NOT NULL, DeleteTag INT NOT NULL DEFAULT 0, PRIMARY KEY (CardTypeID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Goods (
  ID VARCHAR(50) NOT NULL, Name VARCHAR(100), ItemType VARCHAR(10), RECUnit VARCHAR(50), BarCode VARCHAR(50), PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_CodeDetail (
  CODE VARCHAR(50) NOT NULL, NAME VARCHAR(100), PRIMARY KEY (CODE)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS StkFin (
  ProID VARCHAR(50), STKID VARCHAR(50), Stkin DECIMAL(18,2) NOT NULL DEFAULT 0, Stkout DECIMAL(18,2) NOT NULL DEFAULT 0,
  DeleteTag INT NOT NULL DEFAULT 0, KEY (ProID, STKID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Suppliers: Base_CjDAL writes Code, Name, Tel, Address and Remark, and the contact, fax, e-mail
-- and bank account as LXMAN, FAXNO, EMAIL and BANKNO; the list (SupplierListDTO) and the edit form
-- (SupplierSetDTO) read SELECT * under their own names, given here as virtual columns.
CREATE TABLE IF NOT EXISTS Base_Cj (
  ID VARCHAR(50) NOT NULL, Code VARCHAR(50), Name VARCHAR(100), Tel VARCHAR(50), Address VARCHAR(200), Remark VARCHAR(500),
  DeleteTag INT NOT NULL DEFAULT 0, ModifyDate DATETIME, Operator VARCHAR(50),
  LXMAN VARCHAR(50), FAXNO VARCHAR(50), EMAIL VARCHAR(100), BANKNO VARCHAR(50), CSM VARCHAR(500),
  ADDR VARCHAR(200) AS (Address) VIRTUAL, MDATE DATETIME AS (ModifyDate) VIRTUAL, SupplierName VARCHAR(100) AS (Name) VIRTUAL,
  Phone VARCHAR(50) AS (Tel) VIRTUAL, UserName VARCHAR(50) AS (LXMAN) VIRTUAL, Des VARCHAR(500) AS (Remark) VIRTUAL,
  PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Service items, clients, categories (Base_FwDAL, Base_Fw_UfdDAL, Base_HfDAL, Base_LbDAL) -------
CREATE TABLE IF NOT EXISTS Base_Fw (
  ID VARCHAR(50) NOT NULL, LBID VARCHAR(50), CODE VARCHAR(50), BM VARCHAR(50), MC VARCHAR(100), FIRSTLTR VARCHAR(50),
  DJ DECIMAL(18,2), DJ2 DECIMAL(18,2), DW VARCHAR(50), HLJL INT, XMJS INT, CLJL INT, FWSM VARCHAR(2000), XMBZ VARCHAR(2000), YG INT,
  CREATE_TIME DATETIME, CREATE_BY VARCHAR(50), UPDATE_TIME DATETIME, UPDATE_BY VARCHAR(50),
  ProfitSet VARCHAR(50), ProfitSetName VARCHAR(50), CashWay INT, Scblx INT, Scbmbl DECIMAL(18,4), Yjblx INT, Yjbmbl DECIMAL(18,4),
  EnableTicheng INT NOT NULL DEFAULT 1, IsOffline INT NOT NULL DEFAULT 0, UseScope INT,
  UpperClasCode VARCHAR(50), SecondClasCode VARCHAR(50), TypeClasCode VARCHAR(50), ekCode VARCHAR(50), ExId INT,
  DOWNFLAG INT NOT NULL DEFAULT 0, PRIMARY KEY (ID), KEY (LBID),
  DZ CHAR(1) NOT NULL DEFAULT '1', JF CHAR(1) NOT NULL DEFAULT '1', PIC LONGBLOB
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Fw_DW (
  ID VARCHAR(50) NOT NULL, DW VARCHAR(50), DeleteTag INT NOT NULL DEFAULT 0, ModifyDate DATETIME, Operator VARCHAR(50), PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Fw_Ufd (
  ID VARCHAR(36) NOT NULL, UpperClaId VARCHAR(50), SrvID VARCHAR(50), CreateBy VARCHAR(50), CreateTime DATETIME,
  PRIMARY KEY (ID), KEY (UpperClaId, SrvID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Fw_Ka (
  ID VARCHAR(50) NOT NULL, SrvID VARCHAR(50), PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Employee_SrvUpperClass (
  ID VARCHAR(50) NOT NULL, PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_SrvItem_Class (
  ID VARCHAR(50) NOT NULL, LBBM VARCHAR(50), LBMC VARCHAR(50), TEP INT NOT NULL DEFAULT 0, TEPOrder INT NOT NULL DEFAULT 0,
  ShowToLPReq INT NOT NULL DEFAULT 0, ShowToYGReq INT NOT NULL DEFAULT 0,
  CREATE_TIME DATETIME, CREATE_BY VARCHAR(50), UPDATE_TIME DATETIME, UPDATE_BY VARCHAR(50), PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_SystemDictionary (
  ID VARCHAR(50), FieldCode VARCHAR(50) NOT NULL, FieldContentCode VARCHAR(50) NOT NULL, FieldContentName VARCHAR(100),
  DeleteTag INT NOT NULL DEFAULT 0, ModifyDate DATETIME, Operator VARCHAR(50), PRIMARY KEY (FieldCode, FieldContentCode), UNIQUE KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_ClientRemind (
  ID VARCHAR(50) NOT NULL, FID VARCHAR(50), SrvID VARCHAR(50), ClientID VARCHAR(50), RemindFlag INT NOT NULL DEFAULT 0,
  PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_ClientSrvCard (
  SrvCardID VARCHAR(50), ClientID VARCHAR(50), CurrentTimes INT NOT NULL DEFAULT 0, KEY (ClientID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Client_WXInfo (
  ID VARCHAR(50) NOT NULL, ClientID VARCHAR(50), RowStatus INT, 访单等级 VARCHAR(20), PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Client_FollowedItemLog (
  ID VARCHAR(50) NOT NULL, WXId VARCHAR(50), SrvID VARCHAR(50), 跟踪结果 VARCHAR(200), 跟踪内容 VARCHAR(2000), 是否短信 INT,
  步骤 INT, 是否发送 INT, 失访原因 VARCHAR(200), 时间 DATETIME, DOWNFLAG INT NOT NULL DEFAULT 0, PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_lb (
  lbid VARCHAR(36) NOT NULL DEFAULT (UUID()), lb VARCHAR(50), lbmc VARCHAR(100), px INT NOT NULL DEFAULT 0, subject_id VARCHAR(50),
  PRIMARY KEY (lbid)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_MainType (
  id INT NOT NULL AUTO_INCREMENT, lb VARCHAR(50), label VARCHAR(100), typeCode VARCHAR(50), colSpace VARCHAR(20),
  px INT NOT NULL DEFAULT 0, PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
-- the service categories (typeCode '1') as the card-type discounts' service types (Base_Card_ZkDAL)
CREATE OR REPLACE VIEW Base_SrvType AS SELECT CAST(id AS CHAR(20)) AS Code, label AS Name, '9' AS ClassType, 0 AS deletetag FROM Base_MainType WHERE typeCode = '1';

-- Employee commission settings (Yg_Tc_*DAL); TF_DEL is 'T' when deleted, 'V' otherwise -----------
CREATE TABLE IF NOT EXISTS Yg_Tc (
  tc_id VARCHAR(50), name VARCHAR(100), TF_DEL CHAR(1) NOT NULL DEFAULT 'V', TF_UPD CHAR(1), TF_UPP CHAR(1), TF_PRINT CHAR(1),
  USER_ID_OPT VARCHAR(50), DATET_OPT DATETIME, DEL_DATE DATETIME, USER_ID_OPTD VARCHAR(50), KEY (tc_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Yg_Tc_Set (
  tc_id VARCHAR(50), fl_code VARCHAR(50), value VARCHAR(50), yj_rule INT, tc_rule INT,
  TF_DEL CHAR(1) NOT NULL DEFAULT 'V', TF_UPD CHAR(1), TF_UPP CHAR(1), TF_PRINT CHAR(1), USER_ID_OPT VARCHAR(50), DATET_OPT DATETIME, DEL_DATE DATETIME, USER_ID_OPTD VARCHAR(50),
  KEY (tc_id, fl_code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Yg_Tc_Th (
  tc_id VARCHAR(50), th_id VARCHAR(50), name VARCHAR(100), value DECIMAL(18,2),
  TF_DEL CHAR(1) NOT NULL DEFAULT 'V', TF_UPD CHAR(1), TF_UPP CHAR(1), TF_PRINT CHAR(1), USER_ID_OPT VARCHAR(50), DATET_OPT DATETIME, DEL_DATE DATETIME, USER_ID_OPTD VARCHAR(50),
  KEY (tc_id, th_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Warehouse documents and label printing (Jxc_DanDAL, Xs_DanDAL) --------------------------------
CREATE TABLE IF NOT EXISTS jxc_dan (
  dno VARCHAR(50) NOT NULL, date DATETIME, type VARCHAR(20), code VARCHAR(50), spm VARCHAR(50), order_no VARCHAR(50),
  shipping_no VARCHAR(50), cus_code VARCHAR(50), gys_code VARCHAR(50), local_code VARCHAR(50), user_id VARCHAR(50),
  memo VARCHAR(500), bz VARCHAR(500), flag VARCHAR(10), sign_date DATETIME, sh_flag VARCHAR(10), zsc_code VARCHAR(10),
  wm_code VARCHAR(10), bc_code VARCHAR(50), ch_code VARCHAR(20), pc_no VARCHAR(50), iso_code VARCHAR(50), cjrq DATETIME,
  cplot_no VARCHAR(50), ga_code VARCHAR(50), qty DECIMAL(18,2), unit_qty DECIMAL(18,2), qty_pack DECIMAL(18,2),
  pack_unit VARCHAR(20), qty_deliver DECIMAL(18,2), deliver_unit VARCHAR(20), style_name VARCHAR(100),
  wg_no1 VARCHAR(50), wg_no2 VARCHAR(50), wg_no3 VARCHAR(50), wg_no4 VARCHAR(50), wg_no5 VARCHAR(50), KEY (dno)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS jxc_danDal (
  dno VARCHAR(50), code VARCHAR(50), no_spm1 VARCHAR(50), no_spm2 VARCHAR(50), no_spm3 VARCHAR(50), no_spm4 VARCHAR(50),
  no_spm5 VARCHAR(50), cus_order_no1 VARCHAR(50), cus_order_no2 VARCHAR(50), cus_order_no3 VARCHAR(50),
  cus_order_no4 VARCHAR(50), cus_order_no5 VARCHAR(50), KEY (dno)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Jxc_Dan_FlDal (
  dno VARCHAR(50), px INT, memo VARCHAR(500), tag_value VARCHAR(200), fl_code VARCHAR(50), flxm VARCHAR(50), KEY (dno)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS jxc_dan_fl (
  dno VARCHAR(50), fl_code VARCHAR(50), tag_value VARCHAR(200), px INT, note VARCHAR(500), flxm VARCHAR(50), KEY (dno)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Jxc_Dan_FSD (
  dno VARCHAR(50), date DATETIME, code VARCHAR(50), order_no VARCHAR(50), iso_code VARCHAR(50), spm VARCHAR(50),
  qty DECIMAL(18,2), unit_qty DECIMAL(18,2), ga_code VARCHAR(50), cplot_no VARCHAR(50), user_id VARCHAR(50),
  qty_pack DECIMAL(18,2), pack_unit VARCHAR(20), qty_deliver DECIMAL(18,2), deliver_unit VARCHAR(20), px INT,
  fl_code VARCHAR(50), tag_value VARCHAR(200), memo VARCHAR(500), zsc_code VARCHAR(10), wm_code VARCHAR(10), KEY (dno)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Jxc_Dan_OPriceDal (
  dno VARCHAR(50), KEY (dno)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS jxc_dan_odalDal (
  dno VARCHAR(50), oiqty DECIMAL(18,2), ovqty DECIMAL(18,2), ocqty DECIMAL(18,2), glqty DECIMAL(18,2),
  transferqty DECIMAL(18,2), adjustinqty DECIMAL(18,2), KEY (dno)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS jxc_dan_dyDal (
  dnoj VARCHAR(50), shipping_no VARCHAR(50), KEY (dnoj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Jxc_Dan_sprintStock (
  dno VARCHAR(50), qty_in DECIMAL(18,2), pack_unit VARCHAR(20), qty_out DECIMAL(18,2), deliver_unit VARCHAR(20), KEY (dno)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Jxc_DanPack (
  dno VARCHAR(50), dn VARCHAR(50), iso_code VARCHAR(50), ga_code VARCHAR(50), order_no VARCHAR(50), type_code VARCHAR(50),
  cplot_no VARCHAR(50), crateWgt DECIMAL(18,2), QRCode VARCHAR(200), Product VARCHAR(100), KEY (dno), KEY (dn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Jxc_DanUnit (
  dno VARCHAR(50), iso_code VARCHAR(50), type_code VARCHAR(50), cplot_no VARCHAR(50), KEY (dno)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS jxc_PrintPh (
  dno VARCHAR(50), praddressID INT, praddress VARCHAR(200), prmessageID INT, prmessage VARCHAR(200), KEY (dno)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Jxc_Dm (
  code VARCHAR(50), NAME VARCHAR(100), colorno VARCHAR(50), hz VARCHAR(50), FLAG VARCHAR(10), KEY (code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Jxc_DmDAL (
  code VARCHAR(50), mc VARCHAR(100), name VARCHAR(100), hz VARCHAR(50), KEY (code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Jxc_DmFl (
  code VARCHAR(50) NOT NULL, name VARCHAR(100), PRIMARY KEY (code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Jxc_Order_FlDAL (
  fl_no VARCHAR(50), KEY (fl_no)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Jxc_Order_ProDal (
  no_spm VARCHAR(50), qty_order DECIMAL(18,2), qty_pack DECIMAL(18,2), qty_deliver DECIMAL(18,2), KEY (no_spm)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS jxc_spm (
  spm VARCHAR(50) NOT NULL, code VARCHAR(50), memo VARCHAR(500), wldw VARCHAR(50), zp_code VARCHAR(50), cc_code VARCHAR(50),
  col_code VARCHAR(50), ysbs VARCHAR(50), PRIMARY KEY (spm)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Jxc_SpmDal (
  spm VARCHAR(50), yz VARCHAR(50), KEY (spm)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Jxc_SpmFlDAL (
  spm VARCHAR(50), fl_code VARCHAR(50), KEY (spm)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_gysDal (
  gys_code VARCHAR(50), department_id VARCHAR(50), attr1 VARCHAR(100), KEY (gys_code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS BASE_GYS (
  gys_code VARCHAR(50) NOT NULL, mc VARCHAR(100), PRIMARY KEY (gys_code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS base_department (
  id VARCHAR(50) NOT NULL, mc VARCHAR(100), PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_ISO (
  id VARCHAR(50) NOT NULL, mc VARCHAR(100), order_unit VARCHAR(20), pack_unit VARCHAR(20), deliver_unit VARCHAR(20),
  pack_pcs INT, deliver_pcs INT, PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS sysiso (
  iso_code VARCHAR(50)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Products, packages, income and expense items (Base_CpDAL, Base_ThDAL, Base_SzDAL, Jxc_CpsDAL) ----
CREATE TABLE IF NOT EXISTS Base_Cp (
  ID VARCHAR(50) NOT NULL, BM VARCHAR(50), NAME VARCHAR(100), FPY VARCHAR(50), DW VARCHAR(50), JXC VARCHAR(10), LB VARCHAR(50),
  FJJ DECIMAL(18,2), FJG DECIMAL(18,2), FBZQ VARCHAR(50), YT VARCHAR(200), DZ VARCHAR(50), JF VARCHAR(50), DSM VARCHAR(500),
  FTM VARCHAR(50), FKCSX DECIMAL(18,2), FKCXX DECIMAL(18,2), PIC LONGBLOB,
  DeleteTag INT NOT NULL DEFAULT 0, ModifyDate DATETIME, Operator VARCHAR(50), PRIMARY KEY (ID), KEY (BM)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Cp_Ufd (
  ID VARCHAR(50) NOT NULL, ProID VARCHAR(50), Ufd VARCHAR(20), FKCSX DECIMAL(18,2), FKCXX DECIMAL(18,2), PRIMARY KEY (ID), KEY (ProID, Ufd)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Th (
  ID VARCHAR(50) NOT NULL, TBM VARCHAR(50), NAME VARCHAR(100), TJG DECIMAL(18,2),
  DeleteTag INT NOT NULL DEFAULT 0, ModifyDate DATETIME, Operator VARCHAR(50), PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Th_Ufd (
  ID VARCHAR(50) NOT NULL, ThID VARCHAR(50), Ufd VARCHAR(20), PRIMARY KEY (ID), KEY (ThID, Ufd)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Thxm (
  ID VARCHAR(50) NOT NULL, ThID VARCHAR(50), ItemType VARCHAR(10), ItemID VARCHAR(50), Qty DECIMAL(18,2),
  Price DECIMAL(18,2), IsUnlimited BIT NOT NULL DEFAULT 0, PRIMARY KEY (ID), KEY (ThID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Sz (
  ID VARCHAR(50) NOT NULL, NAME VARCHAR(100), LB VARCHAR(50),
  DeleteTag INT NOT NULL DEFAULT 0, ModifyDate DATETIME, Operator VARCHAR(50), PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Jxc_Cps (
  DNO VARCHAR(50) NOT NULL, PX INT NOT NULL DEFAULT 0, ProID VARCHAR(50), QTY DECIMAL(18,2), PRICE DECIMAL(18,2),
  AMOUNT DECIMAL(18,2), CjID VARCHAR(50), OLD_QTY DECIMAL(18,2), PRIMARY KEY (DNO, PX)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS DictType (
  BM VARCHAR(50) NOT NULL, Name VARCHAR(100), PRIMARY KEY (BM)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Cx (
  ID VARCHAR(50) NOT NULL, NAME VARCHAR(100), STDATE DATETIME, EDDATE DATETIME, FWZK DECIMAL(18,2), CPZK DECIMAL(18,2),
  CXDX VARCHAR(50), CXFD VARCHAR(200), DeleteTag INT NOT NULL DEFAULT 0, ModifyDate DATETIME, Operator VARCHAR(50), PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_kh (
  ID VARCHAR(50) NOT NULL, Birthday DATETIME, CarCheckDate DATETIME, Debt DECIMAL(18,2) NOT NULL DEFAULT 0,
  DeleteTag INT NOT NULL DEFAULT 0, KH_NO INT NOT NULL AUTO_INCREMENT, NAME VARCHAR(50), MOB VARCHAR(30),
  PRIMARY KEY (ID), UNIQUE KEY (KH_NO)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Jxc_Tag (
  tag VARCHAR(50) NOT NULL, code VARCHAR(50) NOT NULL, tag_value VARCHAR(200), begin_date DATETIME, KEY (tag, code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Roles and rights (Instance.UIResourceState, Instance.Admin.user_roles, the context menus'
-- SetGridRolesRight): BASE_USER.USER_ROLES holds the user's role IDs, comma-separated; a role
-- grants the UI resources listed for it. GRID_NAME is the menu a resource is an item of ('' for
-- toolbar buttons and other single resources).
CREATE TABLE IF NOT EXISTS SYS_ROLE (
  ROLE_ID VARCHAR(50) NOT NULL, ROLE_NAME VARCHAR(50), PRIMARY KEY (ROLE_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS SYS_UI_RESOURCE (
  RESOURCE_KEY VARCHAR(100) NOT NULL, GRID_NAME VARCHAR(50) NOT NULL DEFAULT '', CAPTION VARCHAR(100),
  PRIMARY KEY (RESOURCE_KEY)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS SYS_ROLE_RIGHT (
  ROLE_ID VARCHAR(50) NOT NULL, RESOURCE_KEY VARCHAR(100) NOT NULL, PRIMARY KEY (ROLE_ID, RESOURCE_KEY)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Store settings by section (Instance.StoreConfig): section SMS holds the message templates and
-- the sending switches of the main windows' reminders.
CREATE TABLE IF NOT EXISTS SYS_STORE_CONFIG (
  UFD VARCHAR(20) NOT NULL, SECTION VARCHAR(50) NOT NULL, ITEM VARCHAR(50) NOT NULL, ITEM_VALUE VARCHAR(500),
  PRIMARY KEY (UFD, SECTION, ITEM)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Customer appointments (sewOrderRb) and the log of reminder messages (Sms_LogDAL). SEND_STATE is
-- 1 when the gateway took the message and 2 when it did not.
CREATE TABLE IF NOT EXISTS KH_ORDER (
  ID INT NOT NULL AUTO_INCREMENT, UFD VARCHAR(20), KH_ID VARCHAR(50), KH_NAME VARCHAR(50), KH_NAME1 VARCHAR(50),
  ORDER_TEL VARCHAR(30), ORDER_TIME DATETIME, ORDER_ITEM VARCHAR(100), STATE INT NOT NULL DEFAULT 0, PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS SMS_SEND_LOG (
  ID INT NOT NULL AUTO_INCREMENT, UFD VARCHAR(20), REF_ID INT, KH_NAME VARCHAR(50), TEL VARCHAR(30),
  MSG_TYPE VARCHAR(20), ITEM VARCHAR(100), CONTENT VARCHAR(500), SEND_DATE DATETIME, SEND_STATE INT NOT NULL DEFAULT 0,
  SEND_RESULT VARCHAR(200), PRIMARY KEY (ID), KEY (REF_ID, MSG_TYPE, SEND_DATE)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Functions and stored procedures -----------------------------------------------------------------
CREATE OR REPLACE FUNCTION FNC_ParseWords(words VARCHAR(8000), word VARCHAR(200)) RETURNS VARCHAR(200)
  DETERMINISTIC SQL SECURITY INVOKER RETURN IF(FIND_IN_SET(TRIM(word), REPLACE(IFNULL(words, ''), ' ', '')) > 0, word, '');

-- Base_RegDAL.DbClear: type 1 resets the serial numbers, 2 the archive analysis, for one store.
-- The tables it cleared are not known from the code, so it does nothing yet.
CREATE OR REPLACE PROCEDURE sp_dic_clear(IN type VARCHAR(10), IN ufd VARCHAR(20), IN djrq DATETIME,
  IN czry VARCHAR(50), IN czyxm VARCHAR(50))
  SQL SECURITY INVOKER BEGIN END;

-- The foreground window's reminder messages: today's appointments between the two times that
-- are still open (i is the appointment's number), and the customers whose birthday is today.
CREATE OR REPLACE PROCEDURE sewOrderRb(IN btime DATETIME, IN etime DATETIME)
  SQL SECURITY INVOKER
  SELECT o.ID AS i, IFNULL(o.KH_NAME, '') AS KH_NAME, o.KH_NAME1, o.ORDER_TEL, IFNULL(k.MOB, '') AS KH_MOB,
         IFNULL(o.KH_ID, '') AS KH_ID, IFNULL(o.ORDER_ITEM, '') AS ORDER_ITEM
  FROM KH_ORDER o LEFT JOIN Base_kh k ON k.ID = o.KH_ID
  WHERE o.ORDER_TIME BETWEEN btime AND etime AND o.STATE = 0
  ORDER BY o.ORDER_TIME;

CREATE OR REPLACE PROCEDURE SendMessageKH_OutBirthday()
  SQL SECURITY INVOKER
  SELECT k.KH_NO AS KH_ID, IFNULL(k.NAME, '') AS KH_NAME, IFNULL(k.MOB, '') AS KH_MOB
  FROM Base_kh k
  WHERE k.DeleteTag = 0 AND MONTH(k.Birthday) = MONTH(CURDATE()) AND DAY(k.Birthday) = DAY(CURDATE());

-- Seed rows: the store and its login user ----------------------------------------------------------
INSERT IGNORE INTO Base_Branch (ufd, DepName) VALUES ('001', '总店');
INSERT IGNORE INTO Reg (ufd, RecordStatus) VALUES ('001', 'Normal');

-- Service items' performance settings (Base_YgDAL.GetStrInfoById): Base_Fw.ProfitSet holds the ID
-- of an item's row, Str_15 is the performance amount an employee earns for the item.
CREATE TABLE IF NOT EXISTS Base_Jc_Fw_Str (
  ID INT NOT NULL AUTO_INCREMENT, Name VARCHAR(100), Str_15 DECIMAL(18,2) NOT NULL DEFAULT 0, PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
-- Card categories for the card-type job (会员卡类维护); 00000001 is the timed card the form locks to one period
INSERT IGNORE INTO Base_CardType (CardTypeID, CardType) VALUES ('00000001', '计时卡'), ('00000002', '储值卡'), ('00000003', '折扣卡');
-- Dictionary types (其他信息维护) that the code reads: 09 count types (计次类型) and 15 timed types
-- (计时类型) in the top-up and package jobs, 14 payment ways (支付方式), the service items'
-- settlement ways (Service_JieSuanWay), and the log types that DictionarySetForm names. The service
-- units (单位, Base_Fw_DW) are shown beside them as the type DW.
INSERT IGNORE INTO DictType (BM, Name) VALUES ('09', '计次类型'), ('14', '支付方式'), ('15', '计时类型'),
  ('Service_JieSuanWay', '服务结算方式'), ('LogType', '日志类型');

INSERT IGNORE INTO BASE_USER (UGUID, USER_ID, USER_NAME, UPWD, UFD, EMP_TAG, BINDING_TYPE, USER_ROLES)
  VALUES ('6f1c2a5e-0d3b-4c7a-9e21-5b8d4f0a7c13', 'admin', '管理员', 'admin', '001', 0, 0, 'admin');

-- The UI resources the main windows ask for, and the administrator's role, which grants them all.
INSERT IGNORE INTO SYS_UI_RESOURCE (RESOURCE_KEY, GRID_NAME, CAPTION) VALUES
  ('Form_Main_ToolItem_Cashier', '', '收银'), ('Form_Main_ToolItem_Brith', '', '生日提醒'),
  ('AttendanceCheck', '', '考勤'), ('AttendanceLog', '', '考勤记录'), ('EmployeeInfo', '', '员工资料'),
  ('EmployeeDuty', '', '员工排班'), ('Form_Main_ToolItem_Boss', '', '老板查账'), ('Form_Main_ToolItem_Lock', '', '锁屏'),
  ('Form_Main_ToolItem_OtherWork', '', '其他业务'), ('Form_Main_ToolItem_Charging', '', '充值'),
  ('Form_Main_ToolItem_SetRegister', '', '开卡'), ('CardActive', '', '卡激活'),
  ('cmSet.tsmiPwdSet', 'cmSet', '划卡消费提取密码'), ('cmSet.tsmiAbout', 'cmSet', '关于');
INSERT IGNORE INTO SYS_ROLE (ROLE_ID, ROLE_NAME) VALUES ('admin', '系统管理员');
INSERT IGNORE INTO SYS_ROLE_RIGHT (ROLE_ID, RESOURCE_KEY) SELECT 'admin', RESOURCE_KEY FROM SYS_UI_RESOURCE;

-- The store's message templates; [客户名] and [项目] are filled in per message.
INSERT IGNORE INTO SYS_STORE_CONFIG (UFD, SECTION, ITEM, ITEM_VALUE) VALUES
  ('001', 'SMS', 'OrderRemindType', '1'), ('001', 'SMS', 'IsSendBirthday', '1'),
  ('001', 'SMS', 'ContentOrderRemind80', '[客户名]您好，您今天预约了[项目]，我们八点开门恭候光临。'),
  ('001', 'SMS', 'ContentOrderRemind30', '[客户名]您好，您预约的[项目]还有半小时开始，请准时到店。'),
  ('001', 'SMS', 'ContentOrderRemindHour', '[客户名]您好，您预约的[项目]还有一小时开始，请准时到店。'),
  ('001', 'SMS', 'ContentOrderRemind5', '[客户名]您好，您预约的[项目]五分钟后开始。'),
  ('001', 'SMS', 'ContentBirthday', '[客户名]，祝您生日快乐！');

-- The single window's staff phone list (UseProcName.DXC_YG_GET_TELEPHONE_LIST, run by
-- MainBaseForm.MasterDB with LocalDxcContainer.ItemIDList): the store's working employees, the
-- same rows as Base_YgDAL.GetPhoneList, ordered by the first listed item (EMPLOYEE_NO or
-- EMPLOYEE_NAME).
CREATE OR REPLACE PROCEDURE DXC_YG_GET_TELEPHONE_LIST(IN UFD_ID VARCHAR(20), IN ITEM_ID_LIST VARCHAR(200))
  SQL SECURITY INVOKER
  SELECT y.ID AS EMPLOYEE_NO, y.NAME AS EMPLOYEE_NAME, IFNULL(y.TEL, '') AS TEL FROM base_yg y
  WHERE y.ufd = UFD_ID AND y.state = 1 AND y.RecordStatus <> 'Deleted'
  ORDER BY CASE WHEN SUBSTRING_INDEX(ITEM_ID_LIST, ',', 1) = 'EMPLOYEE_NAME' THEN y.NAME END, y.ID;

-- The login (LoginBLL) reads the edition from Base_Ver.BZ1, stored encrypted by the vendor (no row
-- is seeded), and its settings from the SYS_STORE_CONFIG rows whose UFD is empty (no store is known
-- yet at login): section LOGIN (DbType Local/Lan, LoginFormType, SoftIndustryType and the saved
-- login choices) and sections PRINT, DISPATCH, ACCOUNT and WORKSHOP. Unset items have plain defaults.

-- The 报表中心 trend reports (CommonChart, OPTimeAnalysis) and the cashier's record report
-- (PosRecordReport), run by MainBaseForm.MasterDB with the chosen dates (whole days from BEGIN_DATE
-- to END_DATE). New cards are the members' cards (T_VIP, the member list's table, counted as the
-- list counts them: ISDEL = 0) by the day they are entered (RQ); the customer flow is the customers
-- with a document a day. A customer document is a jxc_dan row with a customer (cus_code), its
-- lines in Jxc_Cps: turnover is the lines' AMOUNT, consumption QTY * PRICE, profit AMOUNT less
-- QTY times the product's purchase price (Base_Cp.FJJ). The record report counts a cashier's bill
-- (type TLT) once it is settled (flag Y).
-- T_VIP is the members' view over Base_kh (section Members below); RQ is the day a card is issued.

CREATE OR REPLACE PROCEDURE DXC_CHARTCARDJYTIME(IN BEGIN_DATE DATETIME, IN END_DATE DATETIME)
  SQL SECURITY INVOKER
  SELECT DATE(v.RQ) AS DATE_TIME, COUNT(*) AS INFO_NUM FROM T_VIP v
  WHERE v.ISDEL = 0 AND v.RQ >= DATE(BEGIN_DATE) AND v.RQ < DATE(END_DATE) + INTERVAL 1 DAY
  GROUP BY DATE(v.RQ) ORDER BY DATE_TIME;

CREATE OR REPLACE PROCEDURE DXC_CHARTCUSTOMERFLOW(IN BEGIN_DATE DATETIME, IN END_DATE DATETIME)
  SQL SECURITY INVOKER
  SELECT DATE(d.date) AS DATE_TIME, COUNT(DISTINCT d.cus_code) AS INFO_NUM FROM jxc_dan d
  WHERE IFNULL(d.cus_code, '') <> '' AND d.date >= DATE(BEGIN_DATE) AND d.date < DATE(END_DATE) + INTERVAL 1 DAY
  GROUP BY DATE(d.date) ORDER BY DATE_TIME;

CREATE OR REPLACE PROCEDURE DXC_CHART_YE_TIME(IN BEGIN_DATE DATETIME, IN END_DATE DATETIME)
  SQL SECURITY INVOKER
  SELECT DATE(d.date) AS DATE_TIME, SUM(IFNULL(c.AMOUNT, 0)) AS MONEY FROM jxc_dan d JOIN Jxc_Cps c ON c.DNO = d.dno
  WHERE IFNULL(d.cus_code, '') <> '' AND d.date >= DATE(BEGIN_DATE) AND d.date < DATE(END_DATE) + INTERVAL 1 DAY
  GROUP BY DATE(d.date) ORDER BY DATE_TIME;

CREATE OR REPLACE PROCEDURE DXC_CHART_XF_TIME(IN BEGIN_DATE DATETIME, IN END_DATE DATETIME)
  SQL SECURITY INVOKER
  SELECT DATE(d.date) AS DATE_TIME, SUM(IFNULL(c.QTY, 0) * IFNULL(c.PRICE, 0)) AS MONEY FROM jxc_dan d JOIN Jxc_Cps c ON c.DNO = d.dno
  WHERE IFNULL(d.cus_code, '') <> '' AND d.date >= DATE(BEGIN_DATE) AND d.date < DATE(END_DATE) + INTERVAL 1 DAY
  GROUP BY DATE(d.date) ORDER BY DATE_TIME;

CREATE OR REPLACE PROCEDURE DXC_CHART_LR_TIME(IN BEGIN_DATE DATETIME, IN END_DATE DATETIME)
  SQL SECURITY INVOKER
  SELECT DATE(d.date) AS DATE_TIME, SUM(IFNULL(c.AMOUNT, 0) - IFNULL(c.QTY, 0) * IFNULL(p.FJJ, 0)) AS MONEY
  FROM jxc_dan d JOIN Jxc_Cps c ON c.DNO = d.dno LEFT JOIN Base_Cp p ON p.ID = c.ProID
  WHERE IFNULL(d.cus_code, '') <> '' AND d.date >= DATE(BEGIN_DATE) AND d.date < DATE(END_DATE) + INTERVAL 1 DAY
  GROUP BY DATE(d.date) ORDER BY DATE_TIME;

CREATE OR REPLACE PROCEDURE DXC_CHART_OPTIME(IN BEGIN_DATE DATETIME, IN END_DATE DATETIME)
  SQL SECURITY INVOKER
  SELECT HOUR(d.date) AS HOUR_TIME, COUNT(DISTINCT d.dno) AS INFO_NUM, SUM(IFNULL(c.AMOUNT, 0)) AS MONEY
  FROM jxc_dan d LEFT JOIN Jxc_Cps c ON c.DNO = d.dno
  WHERE IFNULL(d.cus_code, '') <> '' AND d.date >= DATE(BEGIN_DATE) AND d.date < DATE(END_DATE) + INTERVAL 1 DAY
  GROUP BY HOUR(d.date) ORDER BY HOUR_TIME;


-- Stock ---------------------------------------------------------------------------------------------
-- Warehouses. The goods-in form reads them as Repository, the stock-take as tblRepository (cID,
-- cName, cDepartmentID) and the goods-out form as BaseStore (ID, Name). StkID is the warehouse's
-- code in the stock ledger StkFin; a store's own warehouse has the store's code, the code under which
-- the branch products (Base_Cp_UfdDAL) read and set a store's stock.
CREATE TABLE IF NOT EXISTS Repository (
  RepositoryID INT NOT NULL AUTO_INCREMENT, RepositoryName VARCHAR(100), DepartmentID VARCHAR(20), StkID VARCHAR(50) NOT NULL,
  DeleteTag INT NOT NULL DEFAULT 0, PRIMARY KEY (RepositoryID), UNIQUE KEY (StkID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
INSERT IGNORE INTO Repository (RepositoryID, RepositoryName, DepartmentID, StkID) VALUES (1, '总仓', '001', '001');
CREATE OR REPLACE VIEW tblRepository AS
  SELECT RepositoryID AS cID, RepositoryName AS cName, DepartmentID AS cDepartmentID FROM Repository WHERE DeleteTag = 0;
CREATE OR REPLACE VIEW BaseStore AS SELECT RepositoryID AS ID, RepositoryName AS Name, DeleteTag AS IsDelete FROM Repository;

-- The goods-out form writes products and users by number: CP_NO and USER_NO are those numbers.
ALTER TABLE Base_Cp ADD COLUMN IF NOT EXISTS CP_NO INT NOT NULL AUTO_INCREMENT UNIQUE;
ALTER TABLE BASE_USER ADD COLUMN IF NOT EXISTS USER_NO INT NOT NULL AUTO_INCREMENT UNIQUE;
CREATE OR REPLACE VIEW BaseUser AS SELECT USER_NO AS su_ID, IFNULL(USER_NAME, USER_ID) AS su_Name, EMP_TAG AS IsDelete FROM BASE_USER;
-- The products as the stock-take's finder lists them; cBeStop is 1 for a product in use.
CREATE OR REPLACE VIEW VW_ReportProductInfo AS
  SELECT ID AS cID, BM AS cBarCode, NAME AS cName, DW AS cUnit, FJJ AS cCostPrice, FJG AS cPrice,
         CASE WHEN DeleteTag = '0' THEN 1 ELSE 0 END AS cBeStop FROM Base_Cp;

-- The stock ledger: StkFin holds one row per product a document moves in or out of a warehouse
-- (Stkin / Stkout), with the document (DNO), its kind (BillType: RK goods in, CK goods out, PD
-- stock-take) and date. A product's stock is SUM(Stkin - Stkout) of its rows not deleted.
ALTER TABLE StkFin ADD COLUMN IF NOT EXISTS DNO VARCHAR(50), ADD COLUMN IF NOT EXISTS BillType VARCHAR(10),
  ADD COLUMN IF NOT EXISTS BillDate DATETIME;

-- Goods in (产品入库, ProductInSetForm): the document and its lines; each line puts its quantity
-- into the document's warehouse.
CREATE TABLE IF NOT EXISTS ProductInDoc (
  DocumentID VARCHAR(50) NOT NULL, Type VARCHAR(10), Date DATETIME, User VARCHAR(50), RepositoryID INT,
  CustomerID VARCHAR(50), DepartmentID VARCHAR(20), IsCheck INT NOT NULL DEFAULT 0, Total DECIMAL(18,2),
  OtherID VARCHAR(50), Remark VARCHAR(500), PRIMARY KEY (DocumentID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
CREATE TABLE IF NOT EXISTS ProductIn (
  ID INT NOT NULL AUTO_INCREMENT, DocumentID VARCHAR(50), ProductID VARCHAR(50), Quantity DECIMAL(18,2), Price DECIMAL(18,2),
  CostPrice DECIMAL(18,2), Amount DECIMAL(18,2), SupplierID VARCHAR(50), PRIMARY KEY (ID), KEY (DocumentID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
CREATE OR REPLACE TRIGGER ProductIn_Stock AFTER INSERT ON ProductIn FOR EACH ROW
  INSERT INTO StkFin (ProID, STKID, Stkin, Stkout, DeleteTag, DNO, BillType, BillDate)
  SELECT NEW.ProductID, r.StkID, NEW.Quantity, 0, 0, d.DocumentID, 'RK', d.Date
  FROM ProductInDoc d JOIN Repository r ON r.RepositoryID = d.RepositoryID WHERE d.DocumentID = NEW.DocumentID;

-- Goods out (产品出库, ProductOutSetForm): the form writes the lines first and the document last;
-- the document takes its lines out of its department's first warehouse.
CREATE TABLE IF NOT EXISTS StoreProductOut (
  dp_DetailID INT NOT NULL, dp_ddID INT, dp_Product_ID INT, dp_Money DECIMAL(18,2), dp_Count DECIMAL(18,2),
  dp_Moneys DECIMAL(18,2), dp_Memo VARCHAR(500), PRIMARY KEY (dp_DetailID), KEY (dp_ddID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
CREATE TABLE IF NOT EXISTS StoreOutDoc (
  dd_DocumentID INT NOT NULL, dd_Date DATETIME, dd_DepID INT, dd_SuID INT, dd_Status INT, dd_TypeItemID INT,
  dd_EmployeeID INT, PRIMARY KEY (dd_DocumentID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
CREATE OR REPLACE TRIGGER StoreOutDoc_Stock AFTER INSERT ON StoreOutDoc FOR EACH ROW
  INSERT INTO StkFin (ProID, STKID, Stkin, Stkout, DeleteTag, DNO, BillType, BillDate)
  SELECT c.ID, (SELECT r.StkID FROM Repository r WHERE r.DeleteTag = 0 AND r.DepartmentID + 0 = NEW.dd_DepID
                ORDER BY r.RepositoryID LIMIT 1), 0, p.dp_Count, 0, NEW.dd_DocumentID, 'CK', NEW.dd_Date
  FROM StoreProductOut p JOIN Base_Cp c ON c.CP_NO = p.dp_Product_ID WHERE p.dp_ddID = NEW.dd_DocumentID;
-- Goods-out types (出库类型), kept in the dictionary (其他信息维护).
INSERT IGNORE INTO DictType (BM, Name) VALUES ('ProductOutDoc', '出库类型');
INSERT IGNORE INTO Base_SystemDictionary (ID, FieldCode, FieldContentCode, FieldContentName, DeleteTag) VALUES
  ('ProductOutDoc-1', 'ProductOutDoc', '1', '领用出库', 0), ('ProductOutDoc-2', 'ProductOutDoc', '2', '报损出库', 0),
  ('ProductOutDoc-3', 'ProductOutDoc', '3', '退货出库', 0);
-- The rights on the goods-out document: adding and deleting lines, saving.
INSERT IGNORE INTO SYS_UI_RESOURCE (RESOURCE_KEY, GRID_NAME, CAPTION) VALUES
  ('ProductOutDoc.Add', '', '产品出库:添加'), ('ProductOutDoc.Delete', '', '产品出库:删除'), ('ProductOutDoc.Edit', '', '产品出库:保存');
INSERT IGNORE INTO SYS_ROLE_RIGHT (ROLE_ID, RESOURCE_KEY) VALUES
  ('admin', 'ProductOutDoc.Add'), ('admin', 'ProductOutDoc.Delete'), ('admin', 'ProductOutDoc.Edit');

-- Stock-take (库存盘点, ProductCheckSetForm): each counted line makes the counted quantity the
-- warehouse's stock, the difference going into the ledger as a gain or a loss.
CREATE TABLE IF NOT EXISTS tblProductCheckSet (
  cID VARCHAR(50) NOT NULL, dDate DATETIME, cRepositoryID VARCHAR(50), cResponsiblePersonID VARCHAR(50), cMemo VARCHAR(500),
  cTag VARCHAR(10), PRIMARY KEY (cID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
CREATE TABLE IF NOT EXISTS tblProductCheckSetBody (
  cProductCheckSetID VARCHAR(50) NOT NULL, iSortID INT NOT NULL, cProductsID VARCHAR(50), cUnit VARCHAR(50),
  fStockCount DECIMAL(18,2), fCheckCount DECIMAL(18,2), cRemark VARCHAR(500), fDiffer DECIMAL(18,2),
  PRIMARY KEY (cProductCheckSetID, iSortID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
CREATE OR REPLACE TRIGGER tblProductCheckSetBody_Stock AFTER INSERT ON tblProductCheckSetBody FOR EACH ROW
  INSERT INTO StkFin (ProID, STKID, Stkin, Stkout, DeleteTag, DNO, BillType, BillDate)
  SELECT NEW.cProductsID, k.StkID, GREATEST(NEW.fCheckCount - k.QTY, 0), GREATEST(k.QTY - NEW.fCheckCount, 0), 0,
         k.cID, 'PD', k.dDate
  FROM (SELECT h.cID, h.dDate, r.StkID,
          (SELECT IFNULL(SUM(s.Stkin - s.Stkout), 0) FROM StkFin s
           WHERE s.ProID = NEW.cProductsID AND s.STKID = r.StkID AND IFNULL(s.DeleteTag, '0') = '0') AS QTY
        FROM tblProductCheckSet h JOIN Repository r ON r.RepositoryID = h.cRepositoryID
        WHERE h.cID = NEW.cProductCheckSetID) k;

-- Goods-receipt notices (InStoreNoticeListForm); cFlag 0 is a notice not yet taken in.
CREATE TABLE IF NOT EXISTS tt_WMS_InNotice (
  iid INT NOT NULL AUTO_INCREMENT, cName VARCHAR(100), mDATE DATETIME, cFlag INT NOT NULL DEFAULT 0, PRIMARY KEY (iid)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
CREATE OR REPLACE PROCEDURE DXC_PosReportNormal(IN BEGIN_DATE DATETIME, IN END_DATE DATETIME)
  SQL SECURITY INVOKER
  SELECT d.dno AS DNO, d.date AS DATE_TIME, d.cus_code AS CUSTOMER, d.user_id AS USER_ID,
    COUNT(c.PX) AS ITEM_NUM, SUM(IFNULL(c.AMOUNT, 0)) AS MONEY
  FROM jxc_dan d LEFT JOIN Jxc_Cps c ON c.DNO = d.dno
  WHERE IFNULL(d.cus_code, '') <> '' AND d.date >= DATE(BEGIN_DATE) AND d.date < DATE(END_DATE) + INTERVAL 1 DAY
    AND (d.type <> 'TLT' OR d.flag = 'Y')
  GROUP BY d.dno, d.date, d.cus_code, d.user_id ORDER BY d.date;

-- Income and points ---------------------------------------------------------------------------------
-- Other income and expenses (收支管理\收支登记: OtherRegisterListForm, OtherRegisterForm): one row an
-- entry on an item of 基础资料\支出收入项目 (SZ_ID = Base_Sz.ID, NAME its name, LB 收入 for an 加 item
-- and 支出 for a 减 item), SZ_MONEY the amount, OPT_TIME the day, OPT_MAN_ID/OPT_MAN the employee,
-- SM the note, UFD/MD the store's code and name, createtime when it was written. The list shows
-- the entries of STATUS 3 (registered); the form writes them so.
CREATE TABLE IF NOT EXISTS QHCZ_EFORM_REGISTER (
  ID VARCHAR(50) NOT NULL, SZ_ID VARCHAR(50), NAME VARCHAR(100), LB VARCHAR(20), SZ_MONEY DECIMAL(18,2) NOT NULL DEFAULT 0,
  UFD VARCHAR(20), MD VARCHAR(100), OPT_MAN_ID VARCHAR(50), OPT_MAN VARCHAR(50), SM VARCHAR(500), STATUS INT NOT NULL DEFAULT 3,
  OPT_TIME DATETIME, createtime DATETIME, Operator VARCHAR(50), PRIMARY KEY (ID), KEY (OPT_TIME)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- A member's points are Base_kh.POINT (members' section). A settled sale (jxc_dan) keeps the points it
-- gave the member in point, which its voiding takes back.
ALTER TABLE jxc_dan ADD COLUMN IF NOT EXISTS point DECIMAL(18,2) NOT NULL DEFAULT 0;

-- Gifts bought with points (积分管理\积分礼品): POINT the points one costs; DeleteTag 1 when stopped.
CREATE TABLE IF NOT EXISTS JF_GIFT (
  ID VARCHAR(50) NOT NULL, BM VARCHAR(50), NAME VARCHAR(100), POINT DECIMAL(18,2) NOT NULL DEFAULT 0, NOTE VARCHAR(500),
  DeleteTag INT NOT NULL DEFAULT 0, ModifyDate DATETIME, Operator VARCHAR(50), PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Redemptions (积分管理\积分兑换): the member (ClientID = Base_kh.ID, his card number and name), the
-- gift, how many, the points of one and of all, the member's points left after it.
CREATE TABLE IF NOT EXISTS JF_GIFT_EXCHANGE (
  ID VARCHAR(50) NOT NULL, ClientID VARCHAR(50), CardNo VARCHAR(50), MemberName VARCHAR(50), GiftID VARCHAR(50),
  GiftName VARCHAR(100), Qty INT NOT NULL DEFAULT 1, Point DECIMAL(18,2) NOT NULL DEFAULT 0,
  TotalPoint DECIMAL(18,2) NOT NULL DEFAULT 0, PointAfter DECIMAL(18,2) NOT NULL DEFAULT 0, NOTE VARCHAR(500),
  UFD VARCHAR(20), Operator VARCHAR(50), OptTime DATETIME, PRIMARY KEY (ID), KEY (ClientID), KEY (OptTime)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- The points rules (积分管理\积分设置) are the store's SYS_STORE_CONFIG rows of section POINT:
-- SaleMoney (a sale earns 1 point for each so many yuan) and AddMoney (a top-up or the money a
-- card opens with likewise), of the amount times the card type's rate in % (FWJF services, CPJF
-- products, CKJF top-ups); whole points; 0 earns none. Unset, each is 1.

-- Staff (员工管理, 考勤, 工资管理) --------------------------------------------------------------------
-- Employees (base_yg): the employee number is ID; state 1 is working, 0 left (离职), and every list
-- of working employees filters on it; RecordStatus 'Deleted' removes an employee. BMID is the
-- performance group (员工业绩组, base_department), PostID the position (员工职位, Base_Post). PWD
-- is the password the clock-in takes with the number, DX the base salary, WORK_STATUS the status
-- shown in 员工排班和状态 (0 空闲, 1 服务中, 2 休息).
ALTER TABLE base_yg ADD COLUMN IF NOT EXISTS SEX VARCHAR(4), ADD COLUMN IF NOT EXISTS PostID VARCHAR(50),
  ADD COLUMN IF NOT EXISTS PWD VARCHAR(50), ADD COLUMN IF NOT EXISTS INDATE DATETIME, ADD COLUMN IF NOT EXISTS OUTDATE DATETIME,
  ADD COLUMN IF NOT EXISTS IDCARD VARCHAR(30), ADD COLUMN IF NOT EXISTS ADDR VARCHAR(200), ADD COLUMN IF NOT EXISTS BZ VARCHAR(500),
  ADD COLUMN IF NOT EXISTS DX DECIMAL(18,2) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS WORK_STATUS INT NOT NULL DEFAULT 0;
CREATE TABLE IF NOT EXISTS Base_Post (
  id VARCHAR(50) NOT NULL, mc VARCHAR(100), PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
-- Attendance (员工考勤, 签到管理): a KQ_DAY row is one employee's working day (USER_ID the
-- employee number, RQ the day): DAY_OPEN 1 once clocked in at OPEN_TIME, DAY_CLOSE 1 once clocked
-- out at CLOSE_TIME; TYPE_CODE how it was recorded (AttendanceType). The store's clock-in and
-- clock-out times are SYS_STORE_CONFIG items ClockInTime and ClockOutTime (HH:mm) of section KQ.
-- A day is late when clocked in after the clock-in time, early when clocked out before the
-- clock-out time, and absent when it lies before today and is not both clocked in and out (the
-- rows Kq_LogDAL counts as invalid).
ALTER TABLE KQ_DAY ADD COLUMN IF NOT EXISTS OPEN_TIME DATETIME, ADD COLUMN IF NOT EXISTS CLOSE_TIME DATETIME,
  ADD COLUMN IF NOT EXISTS TYPE_CODE VARCHAR(50), ADD COLUMN IF NOT EXISTS BZ VARCHAR(200);
-- Absences (缺勤管理) and appraisals (员工评分); TYPE_CODE is the code of a dictionary item of
-- AbsenceType or AppraiseType.
CREATE TABLE IF NOT EXISTS YG_ABSENCE (
  ID INT NOT NULL AUTO_INCREMENT, EMPLOYEE_ID VARCHAR(50) NOT NULL, TYPE_CODE VARCHAR(50), BEGIN_DATE DATETIME NOT NULL,
  END_DATE DATETIME NOT NULL, DAYS DECIMAL(6,1) NOT NULL DEFAULT 0, REASON VARCHAR(500), UFD VARCHAR(20), OPERATOR VARCHAR(50),
  MODIFY_DATE DATETIME, PRIMARY KEY (ID), KEY (EMPLOYEE_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
CREATE TABLE IF NOT EXISTS YG_APPRAISE (
  ID INT NOT NULL AUTO_INCREMENT, EMPLOYEE_ID VARCHAR(50) NOT NULL, RQ DATETIME NOT NULL, TYPE_CODE VARCHAR(50),
  SCORE DECIMAL(6,1) NOT NULL DEFAULT 0, CONTENT VARCHAR(500), UFD VARCHAR(20), OPERATOR VARCHAR(50), MODIFY_DATE DATETIME,
  PRIMARY KEY (ID), KEY (EMPLOYEE_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
INSERT IGNORE INTO DictType (BM, Name) VALUES ('AbsenceType', '缺勤类型'), ('AppraiseType', '评分项目'),
  ('AttendanceType', '考勤类型'), ('ShiftType', '班次');
INSERT IGNORE INTO Base_SystemDictionary (ID, FieldCode, FieldContentCode, FieldContentName, DeleteTag) VALUES
  ('AbsenceType-1', 'AbsenceType', '1', '事假', 0), ('AbsenceType-2', 'AbsenceType', '2', '病假', 0),
  ('AbsenceType-3', 'AbsenceType', '3', '调休', 0), ('AbsenceType-4', 'AbsenceType', '4', '旷工', 0),
  ('AppraiseType-1', 'AppraiseType', '1', '服务态度', 0), ('AppraiseType-2', 'AppraiseType', '2', '技术水平', 0),
  ('AppraiseType-3', 'AppraiseType', '3', '店面卫生', 0),
  ('AttendanceType-1', 'AttendanceType', '1', '工号签到', 0), ('AttendanceType-2', 'AttendanceType', '2', '指纹签到', 0),
  ('AttendanceType-3', 'AttendanceType', '3', '补签', 0),
  ('ShiftType-1', 'ShiftType', '1', '早班', 0), ('ShiftType-2', 'ShiftType', '2', '中班', 0),
  ('ShiftType-3', 'ShiftType', '3', '晚班', 0), ('ShiftType-4', 'ShiftType', '4', '全天', 0), ('ShiftType-5', 'ShiftType', '5', '休息', 0);
INSERT IGNORE INTO SYS_STORE_CONFIG (UFD, SECTION, ITEM, ITEM_VALUE) VALUES ('001', 'KQ', 'ClockInTime', '09:00'), ('001', 'KQ', 'ClockOutTime', '18:00');
-- Fingerprint signatures (ZWSignForm, FZTools): the signer (an employee number for the clock-in),
-- the sign type (SignTypeEnum) and the template the reader gave.
CREATE TABLE IF NOT EXISTS FINGER_SIGN (
  ID INT NOT NULL AUTO_INCREMENT, SIGN_ID VARCHAR(50) NOT NULL, SIGN_TYPE INT NOT NULL DEFAULT 0, TEMPLATE TEXT,
  MODIFY_DATE DATETIME, PRIMARY KEY (ID), KEY (SIGN_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
-- Store rules (门店规制) and the rewards and penalties registered by them (员工奖惩): a rule is a
-- reward (TYPE 0) or a penalty (1) with its amount; a registration (EMPLOYEE_REWARD_PUNISH) names
-- the employee (EMPLOYEE_ID), the rule, the kind (0 reward, 1 penalty, 2 advance on wages, 借支),
-- the day, the amount and a note. ACTIVED_FLAG 0 is a deleted row.
CREATE TABLE IF NOT EXISTS SYS_REWARD_AND_PUNISHMENT_ITEM (
  SYS_REWARD_AND_PUNISHMENT_ITEM_ID INT NOT NULL AUTO_INCREMENT, SYS_REWARD_AND_PUNISHMENT_ITEM_NAME VARCHAR(100) NOT NULL,
  SYS_REWARD_AND_PUNISHMENT_ITEM_TYPE INT NOT NULL DEFAULT 0, SYS_REWARD_AND_PUNISHMENT_ITEM_MONEY DECIMAL(18,2) NOT NULL DEFAULT 0,
  SYS_REWARD_AND_PUNISHMENT_ITEM_DESC VARCHAR(500), UFD VARCHAR(20), ACTIVED_FLAG INT NOT NULL DEFAULT 1,
  PRIMARY KEY (SYS_REWARD_AND_PUNISHMENT_ITEM_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
CREATE TABLE IF NOT EXISTS EMPLOYEE_REWARD_PUNISH (
  EMPLOYEE_REWARD_PUNISH_ID INT NOT NULL AUTO_INCREMENT, EMPLOYEE_ID VARCHAR(50) NOT NULL, SYS_REWARD_AND_PUNISHMENT_ITEM_ID INT,
  EMPLOYEE_REWARD_PUNISH_TYPE INT NOT NULL DEFAULT 0, EMPLOYEE_REWARD_PUNISH_DATE DATETIME NOT NULL,
  EMPLOYEE_REWARD_PUNISH_MONEY DECIMAL(18,2) NOT NULL DEFAULT 0, EMPLOYEE_REWARD_PUNISH_DESC VARCHAR(500), UFD VARCHAR(20),
  ACTIVED_FLAG INT NOT NULL DEFAULT 1, OPERATOR VARCHAR(50), MODIFY_DATE DATETIME, PRIMARY KEY (EMPLOYEE_REWARD_PUNISH_ID), KEY (EMPLOYEE_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
-- Shifts (员工排班和状态): an employee's shift on a day (SHIFT_CODE, an item of the dictionary
-- ShiftType); the current status is base_yg.WORK_STATUS. The operation log (操作日志, Opt_LogDAL):
-- what was done, when, of which kind (LogType), for which employee, written by whom.
CREATE TABLE IF NOT EXISTS YG_SCHEDULE (
  EMPLOYEE_ID VARCHAR(50) NOT NULL, RQ DATETIME NOT NULL, SHIFT_CODE VARCHAR(50) NOT NULL, PRIMARY KEY (EMPLOYEE_ID, RQ)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
CREATE TABLE IF NOT EXISTS OPT_LOG (
  ID INT NOT NULL AUTO_INCREMENT, LOG_DATE DATETIME NOT NULL, TYPE_CODE VARCHAR(50), CONTENT VARCHAR(1000) NOT NULL,
  EMPLOYEE_ID VARCHAR(50), USER_NAME VARCHAR(50), UFD VARCHAR(20), PRIMARY KEY (ID), KEY (LOG_DATE)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
INSERT IGNORE INTO Base_SystemDictionary (ID, FieldCode, FieldContentCode, FieldContentName, DeleteTag) VALUES
  ('LogType-1', 'LogType', '1', '日常', 0), ('LogType-2', 'LogType', '2', '交接', 0), ('LogType-3', 'LogType', '3', '设备', 0);

-- System ------------------------------------------------------------------------------------------
-- 系统维护: a role's description (角色管理).
ALTER TABLE SYS_ROLE ADD COLUMN IF NOT EXISTS DESCRIPTION VARCHAR(200);
-- Rooms and beds of the store (门店包厢维护: RoomSetForm, RoomBedSetForm).
CREATE TABLE IF NOT EXISTS ZY_ROOM (
  ROOMID VARCHAR(36) NOT NULL, NAME VARCHAR(50) NOT NULL, UFD VARCHAR(20) NOT NULL DEFAULT '', PRIMARY KEY (ROOMID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
CREATE TABLE IF NOT EXISTS ZY_ROOMBED (
  ROOMBEDID VARCHAR(36) NOT NULL, NAME VARCHAR(50) NOT NULL, ROOM_ID VARCHAR(36) NOT NULL, PRIMARY KEY (ROOMBEDID), KEY (ROOM_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Reports and printing -----------------------------------------------------------------------------
-- The print slips (QualeTra.Base.ReportData*) and the statement read a member document through
-- three tables. TemSale is a document by its number SaleNo: a sale, a top-up, a package purchase,
-- a repayment (SaleType), its store (UFD) and the amounts the slips print (DebtPay the part left
-- owing, CardSave the amount put on the card, DonateSave the amount given free). TemSaleLog is the
-- member's log entry of it by LogID (IsCancel '1' when cancelled): LogType is the kind of entry the
-- statement sums by (Cashier a sale, SaveMoney a top-up, Package a package purchase, Repayment a
-- repayment, Register a new card, Renewal, CardPay, CardSave, Other), with the member, card, its
-- card type (CardTypeID, a Base_Card row), store name, balance, debt and points after it, what was paid by cash, bank card, WeChat, Alipay and
-- other ways, the operator's name and the document's and the member's remarks. TemSaleItem holds
-- the document's lines; ItemType CONSUME is an item consumed (the sale slip), COUNT visits bought
-- or used on a count card (Times, LeftTimes after it), PACKAGE an item of a package bought. The
-- slips' print settings are the store's PRINT items in SYS_STORE_CONFIG: Phone, Address,
-- SomeWorlds, IsSimplify, IsHiddenConsumeDetail, IsShowPackageItem, FootLines (blank lines at the
-- foot), IsShowDetail and ReportTemplateLandscape.
CREATE TABLE IF NOT EXISTS TemSale (
  SaleNo VARCHAR(50) NOT NULL, SaleType VARCHAR(20), SaleDate DATETIME, UFD VARCHAR(20), VIPCardNo VARCHAR(50),
  MembershipName VARCHAR(50), SumMoney DECIMAL(18,2) NOT NULL DEFAULT 0, DebtPay DECIMAL(18,2) NOT NULL DEFAULT 0,
  CardSave DECIMAL(18,2) NOT NULL DEFAULT 0, DonateSave DECIMAL(18,2) NOT NULL DEFAULT 0, Operator VARCHAR(50),
  PRIMARY KEY (SaleNo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS TemSaleLog (
  LogID VARCHAR(50) NOT NULL, SaleNo VARCHAR(50), LogType VARCHAR(20), LogDate DATETIME, UFD VARCHAR(20),
  IsCancel CHAR(1) NOT NULL DEFAULT '0', VIPCardNo VARCHAR(50), CardTypeID VARCHAR(50), MembershipName VARCHAR(50), StoreName VARCHAR(100),
  Balance DECIMAL(18,2) NOT NULL DEFAULT 0, Debt DECIMAL(18,2) NOT NULL DEFAULT 0, Point INT NOT NULL DEFAULT 0,
  CashPrice DECIMAL(18,2) NOT NULL DEFAULT 0, BankPrice DECIMAL(18,2) NOT NULL DEFAULT 0,
  WXPrice DECIMAL(18,2) NOT NULL DEFAULT 0, ZFBPrice DECIMAL(18,2) NOT NULL DEFAULT 0,
  OtherPrice DECIMAL(18,2) NOT NULL DEFAULT 0, OperatorErpName VARCHAR(50), DnoDes VARCHAR(500), HyDes VARCHAR(500),
  PRIMARY KEY (LogID), KEY (SaleNo), KEY (LogDate)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS TemSaleItem (
  ID INT NOT NULL AUTO_INCREMENT, SaleNo VARCHAR(50) NOT NULL, ItemType VARCHAR(20) NOT NULL, ItemName VARCHAR(100),
  Price DECIMAL(18,2) NOT NULL DEFAULT 0, Qty DECIMAL(18,2) NOT NULL DEFAULT 0, Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  Times INT NOT NULL DEFAULT 0, LeftTimes INT NOT NULL DEFAULT 0, Employee VARCHAR(50), PRIMARY KEY (ID), KEY (SaleNo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
-- Members ---------------------------------------------------------------------------------------------
-- Members and their cards (会员管理: 客户资料, 客户开卡, 客户充值, 客户充次). A member and the card
-- issued to him are one row of Base_kh, the customer table the reminders read; the first commit's
-- other names for the same rows are views over it: T_VIP (the member list HyInfoListForm, its
-- imports write through it), Z_VIEW_CARDINFO (the member picker) and Base_Client (the follow-up
-- lists). Card types are Base_Card rows (会员卡类维护), read by the member list as T_HYKLX; the
-- employees (base_yg) as T_YHZL. Money columns of the card: CARDSUM the stored balance, LDSUM the
-- gift balance left, SYSR all gifts given, CKCS/CKSUM the top-ups (count, amount), XFCS/XFSUM the
-- spending (count, amount), LDCS the visit counts left (the sum of the member's count rows).
ALTER TABLE Base_kh
  ADD COLUMN IF NOT EXISTS GUID VARCHAR(36), ADD COLUMN IF NOT EXISTS UFD VARCHAR(20),
  ADD COLUMN IF NOT EXISTS CARDNO VARCHAR(50), ADD COLUMN IF NOT EXISTS CARDTYPE VARCHAR(36),
  ADD COLUMN IF NOT EXISTS REALNAME VARCHAR(50), ADD COLUMN IF NOT EXISTS SEX VARCHAR(10),
  ADD COLUMN IF NOT EXISTS IDCARD VARCHAR(50), ADD COLUMN IF NOT EXISTS QQ VARCHAR(50), ADD COLUMN IF NOT EXISTS WX VARCHAR(50),
  ADD COLUMN IF NOT EXISTS PWD VARCHAR(50), ADD COLUMN IF NOT EXISTS NBBH VARCHAR(50), ADD COLUMN IF NOT EXISTS HYFROM VARCHAR(50),
  ADD COLUMN IF NOT EXISTS INVITER_CARDNO VARCHAR(50), ADD COLUMN IF NOT EXISTS NOTE VARCHAR(500),
  ADD COLUMN IF NOT EXISTS BEGINDATE DATETIME, ADD COLUMN IF NOT EXISTS ENDDATE DATETIME,
  ADD COLUMN IF NOT EXISTS CARDSUM DECIMAL(18,2) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS LDSUM DECIMAL(18,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS SYSR DECIMAL(18,2) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS CKCS INT NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS CKSUM DECIMAL(18,2) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS XFCS INT NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS XFSUM DECIMAL(18,2) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS LDCS INT NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS POINT DECIMAL(18,2) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS XDZKL DECIMAL(18,2),
  ADD COLUMN IF NOT EXISTS XDZHZKL DECIMAL(18,2), ADD COLUMN IF NOT EXISTS ISDEL INT NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS PHOTO LONGBLOB, ADD COLUMN IF NOT EXISTS PHOTOADD VARCHAR(500),
  ADD COLUMN IF NOT EXISTS RESERVED1 VARCHAR(100), ADD COLUMN IF NOT EXISTS ZHYE DECIMAL(18,2), ADD COLUMN IF NOT EXISTS ISCT VARCHAR(10),
  ADD COLUMN IF NOT EXISTS UPID VARCHAR(50), ADD COLUMN IF NOT EXISTS UPTIME DATETIME, ADD COLUMN IF NOT EXISTS CKKH VARCHAR(50),
  ADD COLUMN IF NOT EXISTS JS_MBM VARCHAR(100), ADD COLUMN IF NOT EXISTS JS_LY VARCHAR(100), ADD COLUMN IF NOT EXISTS APPNUM VARCHAR(50),
  ADD COLUMN IF NOT EXISTS MEMBERNO VARCHAR(50), ADD COLUMN IF NOT EXISTS EDITTIME DATETIME, ADD COLUMN IF NOT EXISTS SJTBSJ DATETIME,
  ADD COLUMN IF NOT EXISTS NO VARCHAR(50), ADD COLUMN IF NOT EXISTS KTCS INT, ADD COLUMN IF NOT EXISTS SFHT VARCHAR(10),
  ADD COLUMN IF NOT EXISTS HTCS INT, ADD COLUMN IF NOT EXISTS JFZFS VARCHAR(50), ADD COLUMN IF NOT EXISTS SYCZJE DECIMAL(18,2),
  ADD COLUMN IF NOT EXISTS RQ DATETIME, ADD COLUMN IF NOT EXISTS BACKNOTE VARCHAR(500), ADD COLUMN IF NOT EXISTS SJH VARCHAR(50),
  ADD COLUMN IF NOT EXISTS SJTBCF VARCHAR(50), ADD COLUMN IF NOT EXISTS BACKFLG VARCHAR(10), ADD COLUMN IF NOT EXISTS JFGZ VARCHAR(50),
  ADD COLUMN IF NOT EXISTS FLAG VARCHAR(10), ADD COLUMN IF NOT EXISTS COST_ID VARCHAR(50), ADD COLUMN IF NOT EXISTS BALANCE DECIMAL(18,2),
  ADD COLUMN IF NOT EXISTS PAID_BALANCE DECIMAL(18,2), ADD COLUMN IF NOT EXISTS CREDIT DECIMAL(18,2),
  ADD COLUMN IF NOT EXISTS FREE_CREDIT DECIMAL(18,2), ADD COLUMN IF NOT EXISTS WX_CARDNO VARCHAR(50),
  ADD UNIQUE KEY IF NOT EXISTS UK_Base_kh_CARDNO (CARDNO);

CREATE OR REPLACE VIEW T_VIP AS SELECT ID, GUID, CARDNO, CARDTYPE, REALNAME, NAME, SEX, MOB AS TEL, Birthday AS BIRTHDAY,
  DeleteTag AS DR, BEGINDATE, ENDDATE, RESERVED1, CARDSUM, ZHYE, SYSR, XDZKL, XDZHZKL, ISCT, NOTE, UPID, IDCARD, UPTIME, ISDEL,
  HYFROM, CKCS, CKSUM, XFCS, XFSUM, LDCS, LDSUM, CKKH, JS_MBM, JS_LY, APPNUM, MEMBERNO, NBBH, EDITTIME, SJTBSJ, NO, KTCS, SFHT,
  HTCS, JFZFS, SYCZJE, PHOTOADD, RQ, BACKNOTE, SJH, SJTBCF, BACKFLG, JFGZ, FLAG, COST_ID, BALANCE, PAID_BALANCE, CREDIT,
  FREE_CREDIT, WX_CARDNO, INVITER_CARDNO
  FROM Base_kh WHERE CARDNO IS NOT NULL;

-- The member picker (HyItemSelectList): CARD_NODES is the member card number, CARD_NO the card's inner number;
-- KN the card type, KYE the balance, KYC the visit counts left, KJF the points, EDATE the expiry date.
CREATE OR REPLACE VIEW Z_VIEW_CARDINFO AS SELECT k.ID, k.CARDNO AS CARD_NODES, k.NBBH AS CARD_NO, k.NAME, k.SEX, k.MOB AS TEL,
  c.Name AS KN, k.CARDSUM AS KYE, k.LDCS AS KYC, k.POINT AS KJF, k.ENDDATE AS EDATE
  FROM Base_kh k LEFT JOIN Base_Card c ON c.CardID = k.CARDTYPE WHERE k.DeleteTag = 0 AND k.CARDNO IS NOT NULL;

CREATE OR REPLACE VIEW Base_Client AS SELECT ID AS ClientID, NAME, MOB, CARDNO FROM Base_kh;

CREATE OR REPLACE VIEW T_HYKLX AS SELECT CardID AS guid, CardID AS id, Name AS cardtypename, FWZK AS mdzke, CPZK AS ldzke,
  DeleteTag AS dr FROM Base_Card;

CREATE OR REPLACE VIEW T_YHZL AS SELECT ID AS guid, NAME AS name, ufd FROM base_yg;

-- Visit counts of a member (客户充次 and the counts a card type gives at 开卡): Base_ClientSrvCard,
-- one row per service item bought: ClientID the member (Base_kh.ID), SrvCardID the service item
-- (Base_Fw.ID), Times bought, CurrentTimes left (Unlimited 1: no limit), from a card type or a
-- package (SourceType/SourceID) by the card record LogID.
ALTER TABLE Base_ClientSrvCard
  ADD COLUMN IF NOT EXISTS ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY FIRST,
  ADD COLUMN IF NOT EXISTS SrvName VARCHAR(100), ADD COLUMN IF NOT EXISTS Price DECIMAL(18,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS Times INT NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS Unlimited BIT NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS SourceType VARCHAR(20), ADD COLUMN IF NOT EXISTS SourceID VARCHAR(50),
  ADD COLUMN IF NOT EXISTS LogID VARCHAR(50), ADD COLUMN IF NOT EXISTS CreateTime DATETIME,
  ADD COLUMN IF NOT EXISTS DeleteTag INT NOT NULL DEFAULT 0;

-- The card records (开卡, 充值, 充次) are KH_CARD_LOG rows (defined with the cashier's records below)
-- with their employees in KH_CARD_LOG_YG (Share the amount credited to each); each also has its
-- printed document (reports section: TemSale, a TemSaleLog entry under the record's ID with LogType
-- Register, SaveMoney or Package, its TemSaleItem lines COUNT, PACKAGE and PRODUCT, the products
-- recorded only: stock is not moved). The member list counts the top-ups under the first commit's
-- name T_CZMXDP (hykh the card number, sfzk the cancel flag; at the end of the file).
CREATE TABLE IF NOT EXISTS KH_CARD_LOG_YG (
  ID INT NOT NULL AUTO_INCREMENT, LogID VARCHAR(50) NOT NULL, PX INT NOT NULL DEFAULT 0, YgID VARCHAR(50), YgName VARCHAR(50),
  Share DECIMAL(18,2) NOT NULL DEFAULT 0, PRIMARY KEY (ID), KEY (LogID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- A member's cars (开卡's 车辆信息 page): plate, VIN, type, colour, brand, insurer and insurance date.
CREATE TABLE IF NOT EXISTS KH_CAR (
  ID INT NOT NULL AUTO_INCREMENT, ClientID VARCHAR(50) NOT NULL, PX INT NOT NULL DEFAULT 0, CarNo VARCHAR(50), VIN VARCHAR(50),
  CarType VARCHAR(50), CarColor VARCHAR(50), CarBrand VARCHAR(50), Insurer VARCHAR(50), InsureDate DATETIME,
  PRIMARY KEY (ID), KEY (ClientID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Dictionary types the member registration lists (其他信息维护 keeps their entries): customer
-- sources and the car lists.
INSERT IGNORE INTO DictType (BM, Name) VALUES ('KhFrom', '客户来源'), ('CarType', '车型'), ('CarColor', '车辆颜色'),
  ('CarBrand', '车辆品牌'), ('CarInsurer', '保险公司');

-- The member list's right to edit members (客户资料's 修改 and 详情 links), granted to the administrator.
INSERT IGNORE INTO SYS_UI_RESOURCE (RESOURCE_KEY, GRID_NAME, CAPTION) VALUES ('会员资料经理', '', '会员资料修改');
INSERT IGNORE INTO SYS_ROLE_RIGHT (ROLE_ID, RESOURCE_KEY) VALUES ('admin', '会员资料经理');

-- The package picker (PackageSelectForm, 客户充次): the packages (项目包, Base_Th) each store may
-- sell: those assigned to it (Base_Th_Ufd) and those assigned to no store; STATUS '1' when not deleted.
CREATE OR REPLACE VIEW JY_UT_ALLPACKAGES AS
  SELECT t.ID AS P_ID, t.NAME, t.TJG, b.ufd AS XT_BZ_G_ID, CASE WHEN t.DeleteTag = 0 THEN '1' ELSE '0' END AS STATUS, t.TBM AS P_PX
  FROM Base_Th t CROSS JOIN Base_Branch b
  WHERE EXISTS (SELECT 1 FROM Base_Th_Ufd u WHERE u.ThID = t.ID AND u.Ufd = b.ufd)
     OR NOT EXISTS (SELECT 1 FROM Base_Th_Ufd u WHERE u.ThID = t.ID);

-- Cashier (收银开单, 单据管理) ----------------------------------------------------------------------
-- A bill is a jxc_dan row of type 'TLT' (the documents the 计时 badge and MembershipUnClearAccount
-- count while they are open): dno yyMMdd + four digits (IBase_RegDAL.GetDocMaxNum), date, cus_code
-- the member's card number or 散客 for a walk-in customer, user_id the cashier, shipping_no the hand
-- number, qty the number of lines, memo. flag 'V' while the bill is open (not settled), 'Y' once it
-- is settled (sign_date the time), 'T' when it is voided. The columns added here: the store, the
-- card's ID, the total due after discounts (sum_money) and the concession given at payment.
ALTER TABLE jxc_dan ADD COLUMN IF NOT EXISTS ufd VARCHAR(20), ADD COLUMN IF NOT EXISTS card_id VARCHAR(50),
  ADD COLUMN IF NOT EXISTS sum_money DECIMAL(18,2) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS free_money DECIMAL(18,2) NOT NULL DEFAULT 0;
-- A bill's lines are Jxc_Cps rows: ProID the service, product or count item, QTY, PRICE the list
-- price, AMOUNT the line's amount after the discount ZK (percent). ITEM_TYPE '0' product, '1'
-- service, '2' count item taken from the card's counts (TIMES counts, no money).
ALTER TABLE Jxc_Cps ADD COLUMN IF NOT EXISTS ITEM_TYPE VARCHAR(10), ADD COLUMN IF NOT EXISTS ITEM_NAME VARCHAR(100),
  ADD COLUMN IF NOT EXISTS ZK DECIMAL(18,2) NOT NULL DEFAULT 100, ADD COLUMN IF NOT EXISTS TIMES DECIMAL(18,2) NOT NULL DEFAULT 0;
-- A bill's payments, one row a way: XJ cash, YL bank card, KY card balance, ZS card gift balance,
-- DJQ voucher, WX WeChat, ZFB Alipay, TG group-buying, QT other, QK debt. STATE 1 paid, 0 not paid
-- (an online payment the gateway has not confirmed); PAY_NO the gateway's trade number.
CREATE TABLE IF NOT EXISTS Xs_Pay (
  ID INT NOT NULL AUTO_INCREMENT, DNO VARCHAR(50) NOT NULL, PAY_TYPE VARCHAR(10) NOT NULL, AMOUNT DECIMAL(18,2) NOT NULL DEFAULT 0,
  STATE INT NOT NULL DEFAULT 1, PAY_NO VARCHAR(64), PAY_DATE DATETIME, PRIMARY KEY (ID), KEY (DNO)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
-- The employees credited with a bill's line (PX): their share of the line's amount.
CREATE TABLE IF NOT EXISTS Xs_Yg (
  ID INT NOT NULL AUTO_INCREMENT, DNO VARCHAR(50) NOT NULL, PX INT NOT NULL, YgID VARCHAR(50) NOT NULL,
  AMOUNT DECIMAL(18,2) NOT NULL DEFAULT 0, PRIMARY KEY (ID), KEY (DNO), KEY (YgID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
-- The item picker (SrvItemSelectListForm): services (F_KIND 1), products (0) and packages (2) under
-- the column names its filters use: F_HXLBBM/F_HXLBMC the category (Base_lb's or a main category,
-- Base_MainType), F_IS_SRV_ITEM '1' for a service (for a package: it holds services), F_IS_SRV_ADD '1'
-- for a package that holds products, F_RFTYPE the withdrawal type (none here), F_PRICE the price.
CREATE OR REPLACE VIEW V_ITEM_SELECT AS
  SELECT f.ID AS F_ID, f.BM AS F_BM, f.MC AS F_NAME, f.FIRSTLTR AS F_FPY, f.LBID AS F_HXLBBM, l.lbmc AS F_HXLBMC,
    '' AS F_RFTYPE, '1' AS F_IS_SRV_ITEM, '0' AS F_IS_SRV_ADD, IFNULL(f.DJ, 0) AS F_PRICE, '1' AS F_KIND
  FROM Base_Fw f LEFT JOIN (SELECT lbid, lbmc FROM Base_lb UNION ALL SELECT CAST(id AS CHAR(20)), label FROM Base_MainType) l ON l.lbid = f.LBID WHERE f.DOWNFLAG = 0
  UNION ALL
  SELECT p.ID, p.BM, p.NAME, p.FPY, p.LB, l.lbmc, '', '0', '0', IFNULL(p.FJG, 0), '0'
  FROM Base_Cp p LEFT JOIN (SELECT lbid, lbmc FROM Base_lb UNION ALL SELECT CAST(id AS CHAR(20)), label FROM Base_MainType) l ON l.lbid = p.LB WHERE p.DeleteTag = 0
  UNION ALL
  SELECT t.ID, t.TBM, t.NAME, '', '', '', '',
    CASE WHEN EXISTS (SELECT 1 FROM Base_Thxm x WHERE x.ThID = t.ID AND x.ItemType = '1') THEN '1' ELSE '0' END,
    CASE WHEN EXISTS (SELECT 1 FROM Base_Thxm x WHERE x.ThID = t.ID AND x.ItemType = '0') THEN '1' ELSE '0' END,
    IFNULL(t.TJG, 0), '2'
  FROM Base_Th t WHERE t.DeleteTag = 0;
-- The card's ledger (KH_CARD_LOG): 开卡, 充值 and 充次 as the member screens write them, the sales
-- charged to a card (LogType 消费, written by the cashier beside its printed document in TemSale*)
-- and the card operations below; 单据管理's member page, 会员交易明细, 欠款和还款 and 跨店消费报表
-- read it. On 单据管理's member page (ReceiptMembershipListForm) a record can be checked (审核,
-- IsChecked), and the operations done on records there (date changed, revoked, deleted, restored,
-- checked) are logged one row each (KH_CARD_LOG_OPT).
CREATE TABLE IF NOT EXISTS KH_CARD_LOG (
  LogID VARCHAR(50) NOT NULL, SaleNo VARCHAR(50), LogType VARCHAR(20), ClientID VARCHAR(50), VIPCardNo VARCHAR(50),
  MembershipName VARCHAR(50), CardTypeID VARCHAR(36), UFD VARCHAR(20), StoreName VARCHAR(100),
  SaveMoney DECIMAL(18,2) NOT NULL DEFAULT 0, DonateMoney DECIMAL(18,2) NOT NULL DEFAULT 0, CardCost DECIMAL(18,2) NOT NULL DEFAULT 0,
  PackageID VARCHAR(50), PackageName VARCHAR(100), PackageMoney DECIMAL(18,2) NOT NULL DEFAULT 0,
  CashPrice DECIMAL(18,2) NOT NULL DEFAULT 0, BankPrice DECIMAL(18,2) NOT NULL DEFAULT 0, WXPrice DECIMAL(18,2) NOT NULL DEFAULT 0,
  ZFBPrice DECIMAL(18,2) NOT NULL DEFAULT 0, TGPrice DECIMAL(18,2) NOT NULL DEFAULT 0, OtherPrice DECIMAL(18,2) NOT NULL DEFAULT 0, CardPrice DECIMAL(18,2) NOT NULL DEFAULT 0,
  Debt DECIMAL(18,2) NOT NULL DEFAULT 0, Balance DECIMAL(18,2) NOT NULL DEFAULT 0, DonateBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
  Point DECIMAL(18,2) NOT NULL DEFAULT 0, DocNo VARCHAR(50), DnoDes VARCHAR(500), HyDes VARCHAR(500),
  Operator VARCHAR(50), OperatorErpName VARCHAR(50), OptTime DATETIME, IsCancel INT NOT NULL DEFAULT 0,
  PRIMARY KEY (LogID), KEY (ClientID), KEY (SaleNo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
ALTER TABLE KH_CARD_LOG ADD COLUMN IF NOT EXISTS IsChecked INT NOT NULL DEFAULT 0;
CREATE TABLE IF NOT EXISTS KH_CARD_LOG_OPT (
  ID INT NOT NULL AUTO_INCREMENT, LogID VARCHAR(50) NOT NULL, OptType VARCHAR(20), OptValue VARCHAR(200),
  Operator VARCHAR(50), OptTime DATETIME, PRIMARY KEY (ID), KEY (LogID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Commissions (提成): each employee credited with a bill's line (Xs_Yg) earns TC by the setting of
-- the line's item in the employee's position's scheme (Yg_Tc_Set, tc_id POST + Base_Post id): a
-- percentage of the employee's AMOUNT, or a fixed sum times the line's QTY; none without a setting.
-- Written when the bill is saved, and again by 提成重算 for the bills of a period.
ALTER TABLE Xs_Yg ADD COLUMN IF NOT EXISTS TC DECIMAL(18,2) NOT NULL DEFAULT 0;
-- The card records' commissions (KH_CARD_LOG_YG.TC): 开卡 and 充值 by the setting of the card type
-- (KH_CARD_LOG.CardTypeID), 充次 by that of the package (PackageID): a percentage of the employee's
-- Share or the fixed sum once per record.
ALTER TABLE KH_CARD_LOG_YG ADD COLUMN IF NOT EXISTS TC DECIMAL(18,2) NOT NULL DEFAULT 0;

-- Head office ---------------------------------------------------------------------------------------
-- The head-office edition (SoftType=BACKGROUND) gives the stores of Base_Branch the card types,
-- products, service items and packages through the per-store tables (Base_Card_Ufd, Base_Cp_Ufd,
-- Base_Fw_Ufd with the store's code as UpperClaId, Base_Th_Ufd). A store's card type is named by
-- store and card (Base_Card_Ufd.ID) when it is taken away; a store's own price of a product or a
-- service item is Base_Cp_Ufd.FJG or Base_Fw_Ufd.Price (the head office's price while it is NULL).
ALTER TABLE Base_Card_Ufd ADD COLUMN IF NOT EXISTS ID VARCHAR(80) AS (CONCAT(Ufd, '/', CardID)) VIRTUAL;
ALTER TABLE Base_Cp_Ufd ADD COLUMN IF NOT EXISTS FJG DECIMAL(18,2);
ALTER TABLE Base_Fw_Ufd ADD COLUMN IF NOT EXISTS Price DECIMAL(18,2);
-- Card operations -------------------------------------------------------------------------------------
-- 会员补卡, 退卡, 过户, 延期, 有效性, 密码, 类型调整, 交易明细, 欠款和还款, 附属卡, 会员赠送, 积分清零.
-- A card's state is Base_kh.CARDSTATE: 0 in use, 1 stopped (停用), 3 returned (退卡); an expired card
-- is one whose ENDDATE is before today. The cashier refuses a card that is stopped, returned or
-- expired. Each operation writes one record of its kind in the member ledger (TemSale, TemSaleLog:
-- LogType 补卡, 退卡, 转出, 转入, 延期, 停用, 激活, 改密码, 类型调整, 还款, 赠送, 积分清零), with the
-- balances after it, beside the top-ups' and the cashier's records.
ALTER TABLE Base_kh ADD COLUMN IF NOT EXISTS CARDSTATE INT NOT NULL DEFAULT 0;
-- A reissued card (补卡): the member keeps his row, balances and visit counts under the new number;
-- the lost number is kept here (挂失) and is no card any more.
CREATE TABLE IF NOT EXISTS KH_CARD_LOST (
  CardNo VARCHAR(50) NOT NULL, ClientID VARCHAR(50) NOT NULL, NewCardNo VARCHAR(50), LogID VARCHAR(50), OptTime DATETIME,
  PRIMARY KEY (CardNo), KEY (ClientID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
-- The card number a record was made under before a reissue, the other card of a transfer, and
-- the record a repayment pays (RepayLogID); TemSale.Repaid is what has been paid of a record's debt (DebtPay).
-- The member ledger (TemSaleLog) also holds what a card operation put on the card: the member, the
-- amounts, the package, the gift balance after it, the document number and the operator.
ALTER TABLE TemSaleLog
  ADD COLUMN IF NOT EXISTS ClientID VARCHAR(50), ADD COLUMN IF NOT EXISTS SaveMoney DECIMAL(18,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS DonateMoney DECIMAL(18,2) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS CardCost DECIMAL(18,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS PackageID VARCHAR(50), ADD COLUMN IF NOT EXISTS PackageName VARCHAR(100),
  ADD COLUMN IF NOT EXISTS PackageMoney DECIMAL(18,2) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS TGPrice DECIMAL(18,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS CardPrice DECIMAL(18,2) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS DonateBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS DocNo VARCHAR(50), ADD COLUMN IF NOT EXISTS Operator VARCHAR(50), ADD INDEX IF NOT EXISTS IX_TemSaleLog_ClientID (ClientID);
ALTER TABLE TemSaleLog ADD COLUMN IF NOT EXISTS OtherCardNo VARCHAR(50), ADD COLUMN IF NOT EXISTS RepayLogID VARCHAR(50);
ALTER TABLE TemSale ADD COLUMN IF NOT EXISTS Repaid DECIMAL(18,2) NOT NULL DEFAULT 0;
-- 会员过户 (HyCardTransferForm and MembershipCardTransferBLL): moves wbalance (negative, the amount
-- taken off the out card wcardid) to rcardid (rbalance) in one statement, and only while the out
-- card holds the amount; the caller writes the records. The other arguments are the transfer
-- form's row (its number, points, memo, store, operator, fixed balances), not used here.
CREATE OR REPLACE PROCEDURE ProcCardTransfer(IN changenumber VARCHAR(50), IN wcardid VARCHAR(50), IN rcardid VARCHAR(50),
  IN wbalance DECIMAL(18,2), IN rbalance DECIMAL(18,2), IN wpoint DECIMAL(18,2), IN rpoint DECIMAL(18,2), IN memo VARCHAR(500),
  IN shopguid VARCHAR(50), IN worker VARCHAR(50), IN wrongnumber VARCHAR(50), IN rightnumber VARCHAR(50), IN clerk VARCHAR(50),
  IN wfixbalance DECIMAL(18,2), IN rfixbalance DECIMAL(18,2), IN wbalanceframe DECIMAL(18,2), IN rbalanceframe DECIMAL(18,2))
  UPDATE Base_kh o JOIN Base_kh i ON i.CARDNO = rcardid AND i.DeleteTag = 0 AND i.CARDSTATE = 0
  SET o.CARDSUM = o.CARDSUM + wbalance, i.CARDSUM = i.CARDSUM + rbalance, o.EDITTIME = NOW(), i.EDITTIME = NOW()
  WHERE o.CARDNO = wcardid AND o.DeleteTag = 0 AND o.CARDSTATE = 0 AND wcardid <> rcardid
    AND rbalance > 0 AND wbalance = -rbalance AND o.CARDSUM >= rbalance;
-- 会员类型调整 (QualeTra.BLL.Membership.ChangeCardType): the card's new type; its discounts are the
-- new type's from then on. STATE stays NULL (success); the caller checks the type and writes the record.
CREATE OR REPLACE PROCEDURE `BL.Membership.ChangeCardType`(IN CardID VARCHAR(50), IN CardTypeID VARCHAR(36), IN CardNo VARCHAR(50),
  IN SM VARCHAR(100), IN OPT VARCHAR(50), IN LSNO VARCHAR(50), OUT STATE VARCHAR(50))
  UPDATE Base_kh SET CARDTYPE = CardTypeID, EDITTIME = NOW(), UPID = OPT WHERE ID = CardID;
-- 附属卡 (supplementary cards): a card number given to another person that spends from the main
-- member's card (ClientID); Relation is how the holder is related to the member.
CREATE TABLE IF NOT EXISTS KH_CARD_ADD (
  ID INT NOT NULL AUTO_INCREMENT, ClientID VARCHAR(50) NOT NULL, CardNo VARCHAR(50) NOT NULL, Name VARCHAR(50), Phone VARCHAR(50),
  Relation VARCHAR(50), Remark VARCHAR(500), CreateTime DATETIME, Operator VARCHAR(50), DeleteTag INT NOT NULL DEFAULT 0,
  PRIMARY KEY (ID), UNIQUE KEY (CardNo), KEY (ClientID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
-- Customer service (回访管理) -------------------------------------------------------------------------
-- Appointments (预约管理): a KH_ORDER row is one booking of a member (KH_ID = Base_kh.ID, KH_NAME his
-- name, ORDER_TEL the phone to call) at ORDER_TIME with an employee (YG_ID = base_yg.ID) for a
-- service item (SRV_ID = Base_Fw.ID, ORDER_ITEM its name). STATE 0 booked (the reminders, the 预约
-- badge and the messages count these), 1 arrived, 2 cancelled.
ALTER TABLE KH_ORDER ADD COLUMN IF NOT EXISTS YG_ID VARCHAR(50), ADD COLUMN IF NOT EXISTS SRV_ID VARCHAR(50),
  ADD COLUMN IF NOT EXISTS MEMO VARCHAR(500), ADD COLUMN IF NOT EXISTS CREATE_BY VARCHAR(50),
  ADD COLUMN IF NOT EXISTS CREATE_TIME DATETIME, ADD KEY IF NOT EXISTS IX_KH_ORDER_TIME (ORDER_TIME);
-- Follow-ups (预约回访): a Base_Hf row is a call due to a member (KH_ID) on HF_DATE, about CONTENT
-- (the service item SRV_NAME, the bill DNO when it follows one), by an employee (YG_ID); STATE 0
-- due, 1 done. Each call made is a Base_Hf_Log row: when, by whom, its result and content; a next
-- date keeps the follow-up due on that day. The 回访 badge counts the due ones (HF_DATE up to today).
CREATE TABLE IF NOT EXISTS Base_Hf (
  ID INT NOT NULL AUTO_INCREMENT, UFD VARCHAR(20), KH_ID VARCHAR(50) NOT NULL, HF_DATE DATETIME NOT NULL,
  CONTENT VARCHAR(500), SRV_NAME VARCHAR(100), DNO VARCHAR(50), YG_ID VARCHAR(50), STATE INT NOT NULL DEFAULT 0,
  CREATE_BY VARCHAR(50), CREATE_TIME DATETIME, PRIMARY KEY (ID), KEY (KH_ID), KEY (HF_DATE)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
CREATE TABLE IF NOT EXISTS Base_Hf_Log (
  ID INT NOT NULL AUTO_INCREMENT, HF_ID INT, UFD VARCHAR(20), KH_ID VARCHAR(50) NOT NULL, LOG_TIME DATETIME NOT NULL,
  YG_ID VARCHAR(50), RESULT VARCHAR(50), CONTENT VARCHAR(1000), NEXT_DATE DATETIME, CREATE_BY VARCHAR(50),
  PRIMARY KEY (ID), KEY (KH_ID), KEY (LOG_TIME)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
-- Hair records (发型档案): a member's bills (jxc_dan type TLT with a card) are the hairstyle list; a
-- bill's perm (REC_TYPE PERM) and colour (COLOR) records: the hair's state, the product (perm lotion,
-- colour cream), its spec (rod size, shade number), the mix (developer strength, ratio), minutes taken,
-- the employee and a note. One record of each kind per bill.
CREATE TABLE IF NOT EXISTS KH_HAIR_RECORD (
  ID INT NOT NULL AUTO_INCREMENT, DNO VARCHAR(50) NOT NULL, REC_TYPE VARCHAR(10) NOT NULL, KH_ID VARCHAR(50),
  HAIR_STATE VARCHAR(100), PRODUCT VARCHAR(100), SPEC VARCHAR(100), MIX VARCHAR(100), MINUTES INT NOT NULL DEFAULT 0,
  YG_ID VARCHAR(50), MEMO VARCHAR(500), CREATE_BY VARCHAR(50), CREATE_TIME DATETIME,
  PRIMARY KEY (ID), UNIQUE KEY (DNO, REC_TYPE)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
-- Cosmetology records (美容档案): a member's visit: skin type and state, the care given, the products
-- used, the advice, the employee.
CREATE TABLE IF NOT EXISTS KH_COSMETOLOGY (
  ID INT NOT NULL AUTO_INCREMENT, UFD VARCHAR(20), KH_ID VARCHAR(50) NOT NULL, REC_DATE DATETIME NOT NULL,
  SKIN_TYPE VARCHAR(50), SKIN_STATE VARCHAR(500), CARE VARCHAR(500), PRODUCTS VARCHAR(500), ADVICE VARCHAR(500),
  YG_ID VARCHAR(50), CREATE_BY VARCHAR(50), CREATE_TIME DATETIME, PRIMARY KEY (ID), KEY (KH_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
-- Treatment records (疗程档案, RegimenSetForm): one a member (ClientID = Base_kh.ID), started by a
-- doctor (DoctorID, an employee): three photos, the measurements (kg, cm), eating, egestion, other
-- notes, blood pressure high and low and blood sugar (XYG, XYD, XT), the plan and its effect.
CREATE TABLE IF NOT EXISTS T_RegimenSetInfo (
  ClientID VARCHAR(50) NOT NULL, DoctorID VARCHAR(50), Ahead LONGBLOB, Side LONGBLOB, Behind LONGBLOB,
  AddUserID VARCHAR(50), AddTime VARCHAR(30), Weight VARCHAR(20), Height VARCHAR(20), Width1 VARCHAR(20),
  Width2 VARCHAR(20), Width3 VARCHAR(20), RightArm VARCHAR(20), LeftArm VARCHAR(20), LeftLeg VARCHAR(20),
  RightLeg VARCHAR(20), OtherInfo VARCHAR(1000), EatInfo VARCHAR(1000), EgestionInfo VARCHAR(1000),
  XYG VARCHAR(20), XT VARCHAR(20), XYD VARCHAR(20), Plan VARCHAR(2000), Effect VARCHAR(2000), PRIMARY KEY (ClientID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
-- The reminders' thresholds are the store's SYS_STORE_CONFIG rows of section REMIND: OrderDays (the
-- days of appointments, default 1: today), BirthdayDays (7), CardExpireDays (30), CardNoMoney (the
-- balance under which, 100), CardNoCount (the visits left at most, 3), CarDays (7). None is seeded.

-- Members (continued): the member list's count of top-ups (T_CZMXDP) over the card records.
CREATE OR REPLACE VIEW T_CZMXDP AS SELECT LogID AS id, VIPCardNo AS hykh, IsCancel AS sfzk, 0 AS dr
  FROM KH_CARD_LOG WHERE LogType = '充值';

-- Commission sums (考核岗位工资设置, EmployeeRewardSumSetForm) ------------------------------------------
-- A position's sum reward is one of its scheme's performance bonuses (Yg_Tc_Th, read by the wages):
-- EmployeeRewardSumSet is that table under the form's names: PostID the scheme (tc_id), PointStart
-- the performance to reach (th_id), Reward the bonus (value), Sum the period chosen (name); the
-- form's other choices are kept beside them. Its periods are the dictionary's SalarySetEnum_Arith*.
ALTER TABLE Yg_Tc_Th ADD COLUMN IF NOT EXISTS RewardType VARCHAR(20), ADD COLUMN IF NOT EXISTS RewardUnit VARCHAR(20),
  ADD COLUMN IF NOT EXISTS RewardRatio INT, ADD COLUMN IF NOT EXISTS Description VARCHAR(200),
  ADD COLUMN IF NOT EXISTS BonusUnitArith VARCHAR(50), ADD COLUMN IF NOT EXISTS PerQuota INT,
  ADD COLUMN IF NOT EXISTS SetQuotaMode VARCHAR(20), ADD COLUMN IF NOT EXISTS PointEnd DECIMAL(18,2);
CREATE OR REPLACE VIEW EmployeeRewardSumSet AS
  SELECT CONCAT(tc_id, '/', th_id) AS ID, name AS Sum, RewardType, RewardUnit, tc_id AS PostID, value AS Reward,
    USER_ID_OPT AS Operator, RewardRatio, Description, BonusUnitArith, PerQuota, SetQuotaMode, th_id AS PointStart, PointEnd
  FROM Yg_Tc_Th WHERE TF_DEL <> 'T';
INSERT IGNORE INTO Base_SystemDictionary (ID, FieldCode, FieldContentCode, FieldContentName, DeleteTag) VALUES
  ('SalarySetEnum_Arith-1', 'SalarySetEnum_Arith', '1', '月服务业绩', 0), ('SalarySetEnum_Arith-2', 'SalarySetEnum_Arith', '2', '月产品业绩', 0),
  ('SalarySetEnum_Arith0-3', 'SalarySetEnum_Arith0', '3', '月开卡业绩', 0), ('SalarySetEnum_Arith0-4', 'SalarySetEnum_Arith0', '4', '月充值业绩', 0);

-- Walk-in bills credited to a card (散客单据绑卡, MergeDocSetForm) -----------------------------------
-- The form is written on another program's tables; they are views over this program's: TB_CARD2 the
-- card types (Base_Card), TJ_CUSTOMER_ZF the member cards (Base_kh: ID the card's number KH_NO,
-- BALANCE the stored balance CARDSUM, DONATE the gift balance, CUS_TIME the visits XFCS, ...; the
-- other program's card fields this program has no counterpart for are the columns added here),
-- T_SALE_HEAD the cashier's bills (jxc_dan type TLT: KHDM the customer code, 散客 for a walk-in, HYK_KH
-- the card a bill was charged to, KPLX 0 once settled, XSDE the money paid, DZJE the vouchers) and
-- T_SALE_BODY their lines (Jxc_Cps). Crediting a bill adds a row under the card (PARENT_CARD, the
-- walk-in's phone MOVE_TEL): a customer without a card number of his own, so the trigger gives it an
-- ID and no CARDNO. The history row (TJ_CUSTOMERZFXF) is an entry 并账 of the member ledger
-- (TemSaleLog), its card and balance taken from the card. The money is put on the card by the
-- store-value command (a 充值 record) and the bill is then charged to the card.
ALTER TABLE Base_kh ADD COLUMN IF NOT EXISTS PARENT_CARD VARCHAR(50), ADD COLUMN IF NOT EXISTS CUS_TYPE VARCHAR(20),
  ADD COLUMN IF NOT EXISTS MOVE_TEL VARCHAR(30), ADD COLUMN IF NOT EXISTS MOVE_TEL1 VARCHAR(30), ADD COLUMN IF NOT EXISTS CDATE VARCHAR(10), ADD COLUMN IF NOT EXISTS CTIME VARCHAR(20),
  ADD COLUMN IF NOT EXISTS MAC VARCHAR(50), ADD COLUMN IF NOT EXISTS TOTALPOINT DECIMAL(18,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS CARD_LIMIT DECIMAL(18,2) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS ACTIVED INT NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS STATUS INT NOT NULL DEFAULT 0;
CREATE OR REPLACE VIEW TB_CARD2 AS SELECT CardID AS ID, Name AS NAME, CardID AS MODEL FROM Base_Card;
CREATE OR REPLACE VIEW TJ_CUSTOMER_ZF AS SELECT KH_NO AS ID, CARDNO AS CARD_NO, NAME AS USER_NAME, CUS_TYPE, MOB AS PHONE, PWD,
  MOVE_TEL, MOVE_TEL1, XFCS AS CUS_TIME, BEGINDATE AS CUS_DATE, CDATE, CTIME, MAC, UFD AS COMPANY, CARDTYPE, POINT, LDSUM AS DONATE,
  CARDSUM AS BALANCE, TOTALPOINT, SYSR AS TOTALDONATE, CKSUM AS TOTALBALANCE, Debt AS NON_PAYMENT, ENDDATE AS EXP_DATE,
  CARD_LIMIT AS `LIMIT`, ACTIVED, STATUS, INVITER_CARDNO AS SPONSOR_CARD_ID, PARENT_CARD
  FROM Base_kh;
CREATE OR REPLACE TRIGGER Base_kh_ParentCard BEFORE INSERT ON Base_kh FOR EACH ROW
  SET NEW.ID = IF(IFNULL(NEW.PARENT_CARD, '') <> '' AND IFNULL(NEW.ID, '') = '', CAST(UUID() AS CHAR(36)), NEW.ID), NEW.GUID = IFNULL(NEW.GUID, NEW.ID),
    NEW.CARDNO = IF(IFNULL(NEW.PARENT_CARD, '') <> '' AND NEW.CARDNO = NEW.PARENT_CARD, NULL, NEW.CARDNO);
CREATE OR REPLACE VIEW TJ_CUSTOMERZFXF AS SELECT ClientID AS CUS_ID, LogDate AS XFRQ, IsCancel AS XFLX, SaleNo AS DNO,
  Balance AS ZHJE, CashPrice AS XJXF FROM TemSaleLog;
CREATE OR REPLACE TRIGGER TemSaleLog_CardHistory BEFORE INSERT ON TemSaleLog FOR EACH ROW
  SET NEW.LogType = IF(IFNULL(NEW.LogID, '') = '', '并账', NEW.LogType),
    NEW.UFD = IF(IFNULL(NEW.LogID, '') = '', (SELECT k.UFD FROM Base_kh k WHERE k.KH_NO = NEW.ClientID), NEW.UFD),
    NEW.VIPCardNo = IF(IFNULL(NEW.LogID, '') = '', (SELECT k.CARDNO FROM Base_kh k WHERE k.KH_NO = NEW.ClientID), NEW.VIPCardNo),
    NEW.CardTypeID = IF(IFNULL(NEW.LogID, '') = '', (SELECT k.CARDTYPE FROM Base_kh k WHERE k.KH_NO = NEW.ClientID), NEW.CardTypeID),
    NEW.MembershipName = IF(IFNULL(NEW.LogID, '') = '', (SELECT k.NAME FROM Base_kh k WHERE k.KH_NO = NEW.ClientID), NEW.MembershipName),
    NEW.Balance = IF(IFNULL(NEW.LogID, '') = '', (SELECT k.CARDSUM FROM Base_kh k WHERE k.KH_NO = NEW.ClientID), NEW.Balance),
    NEW.Point = IF(IFNULL(NEW.LogID, '') = '', (SELECT k.POINT FROM Base_kh k WHERE k.KH_NO = NEW.ClientID), NEW.Point),
    NEW.ClientID = IF(IFNULL(NEW.LogID, '') = '', (SELECT k.ID FROM Base_kh k WHERE k.KH_NO = NEW.ClientID), NEW.ClientID),
    NEW.LogID = IF(IFNULL(NEW.LogID, '') = '', CAST(UUID() AS CHAR(36)), NEW.LogID);
CREATE OR REPLACE VIEW T_SALE_HEAD AS SELECT d.dno AS ID, d.dno AS hid, d.dno AS DNO, d.date AS PDATE, '' AS SEL01, '' AS SEL02,
  '' AS SEL03, '' AS SEL05, '' AS SEL07, '' AS SEL08,
  (SELECT IFNULL(SUM(p.AMOUNT), 0) FROM Xs_Pay p WHERE p.DNO = d.dno AND p.STATE = 1 AND p.PAY_TYPE NOT IN ('KY', 'ZS', 'DJQ', 'QK')) AS XSDE,
  0 AS ZFJE, (SELECT IFNULL(SUM(p.AMOUNT), 0) FROM Xs_Pay p WHERE p.DNO = d.dno AND p.STATE = 1 AND p.PAY_TYPE = 'DJQ') AS DZJE,
  IFNULL(k.NAME, d.cus_code) AS KHXX, '' AS KHXX1, IFNULL(k.MOB, '') AS KHXX2,
  CASE WHEN IFNULL(d.card_id, '') = '' THEN '' ELSE d.cus_code END AS HYK_KH, '' AS HYK_KH1, '' AS HYK_KH2, 0 AS YHJE,
  IFNULL(d.memo, '') AS INFO, d.sign_date AS LDATE, '' AS DNO_OLD, '' AS GDDZ, d.cus_code AS KHDM,
  CASE WHEN d.flag = 'Y' THEN '0' ELSE '1' END AS KPLX, d.ufd AS POSID, d.user_id AS OPERID, '0' AS PAYTYPE, d.sign_date AS SALETIME
  FROM jxc_dan d LEFT JOIN Base_kh k ON k.ID = d.card_id WHERE d.type = 'TLT';
CREATE OR REPLACE VIEW T_SALE_BODY AS SELECT PX AS ID, DNO, ITEM_NAME AS NAME, PRICE,
  CASE WHEN IFNULL(QTY, 0) = 0 THEN 0 ELSE AMOUNT / QTY END AS DIS_PRICE, CASE WHEN IFNULL(QTY, 0) = 0 THEN 0 ELSE AMOUNT / QTY END AS DISPRICE,
  QTY AS POSQTY, QTY, AMOUNT AS XSJE FROM Jxc_Cps;
-- 会员交易明细 (HyConsumeListForm) ----------------------------------------------------------------
-- Its tabs are shown by the user's rights 108010103 (储值明细), 108020604 (消费明细) and 108070302
-- (积分明细), UI resources granted to the administrators. Its point types (V_StoHyPoObjType:
-- PO_ID, PO_DNAME, PO_SORT) are the kinds of record in the member ledger.
INSERT IGNORE INTO SYS_UI_RESOURCE (RESOURCE_KEY, GRID_NAME, CAPTION) VALUES
  ('108010103', '', '会员交易明细:储值明细'), ('108020604', '', '会员交易明细:消费明细'), ('108070302', '', '会员交易明细:积分明细');
INSERT IGNORE INTO SYS_ROLE_RIGHT (ROLE_ID, RESOURCE_KEY) VALUES ('admin', '108010103'), ('admin', '108020604'), ('admin', '108070302');
CREATE OR REPLACE VIEW V_StoHyPoObjType AS
  SELECT DISTINCT LogType AS PO_ID, CASE LogType WHEN 'Register' THEN '开卡' WHEN 'SaveMoney' THEN '充值' WHEN 'Package' THEN '充次'
    WHEN 'Cashier' THEN '消费' ELSE LogType END AS PO_DNAME, LogType AS PO_SORT
  FROM TemSaleLog;

-- 会员欠款和还款 (HyDebtAndRepayListForm) -------------------------------------------------------------
-- Its lists name a ledger record by a number (LogNo); a repayment can be checked (IsChecked). The
-- pages are usable by the right HyQkQzGlSz (欠款欠账管理设置), granted to the administrators.
ALTER TABLE TemSaleLog ADD COLUMN IF NOT EXISTS LogNo INT NOT NULL AUTO_INCREMENT, ADD UNIQUE KEY IF NOT EXISTS UQ_TemSaleLog_LogNo (LogNo),
  ADD COLUMN IF NOT EXISTS IsChecked INT NOT NULL DEFAULT 0;
INSERT IGNORE INTO SYS_UI_RESOURCE (RESOURCE_KEY, GRID_NAME, CAPTION) VALUES ('HyQkQzGlSz', '', '会员欠款欠账管理');
INSERT IGNORE INTO SYS_ROLE_RIGHT (ROLE_ID, RESOURCE_KEY) VALUES ('admin', 'HyQkQzGlSz');
-- Branch stock report (门店商品库存周转统计表, ReportForm_BranchsProductInventory) ----------------------
-- The report reads another program's tables; here they are views over this program's stores, products,
-- stock ledger and sales. A product is named by its code (Base_Cp.BM), valued at its purchase price
-- (FJJ) and at the store's price (Base_Cp_Ufd.FJG, else the product's FJG). A ledger row (StkFin) is a
-- store's by its warehouse: the Repository row's DepartmentID, else the warehouse code itself (a
-- store's own warehouse has the store's code). This program keeps no colour or size of a product.
CREATE OR REPLACE VIEW Branch AS SELECT ufd AS BranchID, DepName AS BranchName FROM Base_Branch;
CREATE OR REPLACE VIEW SmartProduct AS
  SELECT BM AS ItemID, NAME AS ItemName, CAST(NULL AS CHAR(20)) AS Color, CAST(NULL AS CHAR(20)) AS Size, IFNULL(FJJ, 0) AS NCost
  FROM Base_Cp WHERE DeleteTag = 0;
CREATE OR REPLACE VIEW StkFin_Branch AS
  SELECT IFNULL(r.DepartmentID, s.STKID) AS BranchID, c.BM AS ProductID, s.Stkin, s.Stkout, s.DeleteTag,
    IFNULL(c.FJJ, 0) AS Cost, IFNULL((SELECT u.FJG FROM Base_Cp_Ufd u WHERE u.ProID = c.ID AND u.Ufd = IFNULL(r.DepartmentID, s.STKID) LIMIT 1), IFNULL(c.FJG, 0)) AS Price
  FROM StkFin s JOIN Base_Cp c ON c.ID = s.ProID LEFT JOIN Repository r ON r.StkID = s.STKID;
-- StockPile: a store's stock by ledger row (StockPileType 1 the rows in force, 0 those cleared): the
-- quantity (InstockNum). The report adds its goods-in values (InstockCostEx, InstockPriceEx) to those of
-- Report_SaleDetailed, which carries every goods-in of the ledger already, so here they are 0.
CREATE OR REPLACE VIEW StockPile AS
  SELECT BranchID, ProductID, CASE WHEN DeleteTag = 0 THEN 1 ELSE 0 END AS StockPileType, Stkin - Stkout AS InstockNum,
    0 AS InstockCostEx, 0 AS InstockPriceEx
  FROM StkFin_Branch;
-- Report_SaleDetailed: a store's goods in and out (the ledger rows in force: InstockNum and CheckoutNum,
-- valued at cost and price) and its settled sales of products (bills jxc_dan TLT with flag Y, lines of
-- ITEM_TYPE 0: SaleNum, SalePrice the amount taken, SaleCost at cost, DisCount the discount given).
CREATE OR REPLACE VIEW Report_SaleDetailed AS
  SELECT BranchID, ProductID, 0 AS SaleNum, Stkin AS InstockNum, Stkout AS CheckoutNum, Stkin * Cost AS InstockCost,
    Stkin * Price AS InstockPrice, Stkout * Price AS CheckoutPrice, 0 AS DisCount, 0 AS SalePrice, 0 AS SaleCost
  FROM StkFin_Branch WHERE DeleteTag = 0
  UNION ALL
  SELECT d.ufd, c.BM, p.QTY, 0, 0, 0, 0, 0, IFNULL(p.QTY * p.PRICE - p.AMOUNT, 0), IFNULL(p.AMOUNT, 0), p.QTY * IFNULL(c.FJJ, 0)
  FROM jxc_dan d JOIN Jxc_Cps p ON p.DNO = d.dno JOIN Base_Cp c ON c.ID = p.ProID
  WHERE d.type = 'TLT' AND d.flag = 'Y' AND p.ITEM_TYPE = '0';

-- WeChat members and bookings handed down by the vendor's web service (ServiceWXOpt.DownLists,
-- DownYYs, through DalBase): a member is a Base_kh row (MemberNo its ID, OpenID its WeChat id), a
-- booking a KH_ORDER row (BookNo its number at the service, EndTime its time, IsUsed its STATE: 2
-- once past).
ALTER TABLE Base_kh ADD COLUMN IF NOT EXISTS OpenID VARCHAR(64);
ALTER TABLE KH_ORDER ADD COLUMN IF NOT EXISTS BOOK_NO VARCHAR(50);
CREATE OR REPLACE VIEW WX_MEMBER AS SELECT ID AS MemberNo, OpenID FROM Base_kh;
CREATE OR REPLACE VIEW WX_TIMEBOOK AS SELECT BOOK_NO AS BookNo, ORDER_TIME AS EndTime, STATE AS IsUsed FROM KH_ORDER;
-- Debts and repayments (还款, HyRepaymentSetForm; 还款彩金, HyDebtAndRepayRewardSetForm) ---------------
-- A repayment of a debt document is its 还款 ledger entry (TemSaleLog, paid ways on it); the employees
-- it is credited to, with their shares (percent) and performance, are one HyDebtAndRepayRewardSet row
-- per repayment. HyDebtAndRepayReward is that row with the repayment's amount, member and card type.
-- The write-off types (核销类型, by the cashier parameter HYXFLS) are dictionary entries HyWriteoffType; with one, the
-- reward's pay request (the row itself: EmployeeName, Drawing) gets the names and shares joined by '|'.
CREATE TABLE IF NOT EXISTS HyDebtAndRepayRewardSet (
  ID INT NOT NULL AUTO_INCREMENT, LogID VARCHAR(50) NOT NULL, AllowDelegator CHAR(1) NOT NULL DEFAULT 'N',
  EmployeeID1 VARCHAR(50) NOT NULL DEFAULT '', EmployeeID2 VARCHAR(50) NOT NULL DEFAULT '', EmployeeID3 VARCHAR(50) NOT NULL DEFAULT '',
  EmployeeID4 VARCHAR(50) NOT NULL DEFAULT '', Drawing1 VARCHAR(20) NOT NULL DEFAULT '0', Drawing2 VARCHAR(20) NOT NULL DEFAULT '0',
  Drawing3 VARCHAR(20) NOT NULL DEFAULT '0', Drawing4 VARCHAR(20) NOT NULL DEFAULT '0',
  Performance1 DECIMAL(18,2) NOT NULL DEFAULT 0, Performance2 DECIMAL(18,2) NOT NULL DEFAULT 0,
  Performance3 DECIMAL(18,2) NOT NULL DEFAULT 0, Performance4 DECIMAL(18,2) NOT NULL DEFAULT 0,
  EmployeeName VARCHAR(200), Drawing VARCHAR(100), WriteoffSet VARCHAR(50),
  Operator VARCHAR(50), ModifyDate DATETIME, PRIMARY KEY (ID), KEY (LogID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
CREATE OR REPLACE VIEW HyDebtAndRepayReward AS
  SELECT r.ID, r.LogID, CAST(l.CashPrice + l.BankPrice + l.WXPrice + l.ZFBPrice + l.OtherPrice + l.CardPrice AS CHAR) AS MoneySum,
    l.ClientID AS HyMemberInfoID, l.CardTypeID AS HyCardTypeID, r.AllowDelegator, r.EmployeeID1, r.EmployeeID2, r.EmployeeID3,
    r.EmployeeID4, r.Drawing1, r.Drawing2, r.Drawing3, r.Drawing4, r.Performance1, r.Performance2, r.Performance3, r.Performance4
  FROM HyDebtAndRepayRewardSet r JOIN TemSaleLog l ON l.LogID = r.LogID;

-- Card operations' first-commit forms (HyCardTransferForm, HyCardPwdForm) ---------------------------
-- Their SQL names the card tables of another program; these views give those names to this program's
-- cards (Base_kh), card types (Base_Card), lost numbers (KH_CARD_LOST) and member ledger (TemSaleLog).
-- XSKH: a card (XSKHGUID its ID, XSKH its number, BALANCEMM/BALANCE the stored balance, SAVETIMES the
-- top-ups, JF the points, KHLY the store, LXID the card type, SFJY 1 when stopped or returned,
-- SFOTHERBRANCH 1: a card is used in every store (跨店消费), AVAILMODIFYTIMES its renewals (延期)).
CREATE OR REPLACE VIEW XSKH AS SELECT k.ID AS XSKHGUID, k.CARDNO AS XSKH, k.NAME AS KHMC, k.SEX AS XB, k.MOB AS SJHM,
  k.CARDSUM AS BALANCEMM, k.CARDSUM AS BALANCE, k.CKCS AS SAVETIMES, k.POINT AS JF, k.UFD AS KHLY, k.CARDTYPE AS LXID,
  CASE WHEN k.CARDSTATE = 0 THEN 0 ELSE 1 END AS SFJY, 1 AS SFOTHERBRANCH,
  (SELECT COUNT(*) FROM TemSaleLog l WHERE l.ClientID = k.ID AND l.LogType = '延期') AS AVAILMODIFYTIMES
  FROM Base_kh k WHERE k.DeleteTag = 0 AND k.CARDNO IS NOT NULL;
-- XSKHLX: a card type (LXMC its name, SRKZK its product discount).
CREATE OR REPLACE VIEW XSKHLX AS SELECT CardID AS LXID, Name AS LXMC, FWZK, CPZK AS SRKZK FROM Base_Card WHERE DeleteTag = 0;
-- V_CARDSAVESTATUSEND: a card's accounts as they stand (账户余额 the stored balance, 赠送余额 the gift
-- balance; XZCS the top-ups).
CREATE OR REPLACE VIEW V_CARDSAVESTATUSEND AS
  SELECT CARDNO AS XSKH, '账户余额' AS ACCOUNTNAME, CARDSUM AS DATA, CKCS AS XZCS FROM Base_kh WHERE DeleteTag = 0 AND CARDNO IS NOT NULL
  UNION ALL SELECT CARDNO, '赠送余额', LDSUM, CKCS FROM Base_kh WHERE DeleteTag = 0 AND CARDNO IS NOT NULL;
-- ZHGL: a card's holder's fingerprint (FCODE, a template FINGER_SIGN keeps under the member's ID).
CREATE OR REPLACE VIEW ZHGL AS SELECT k.CARDNO AS XSKH, k.ID AS XSKHGUID, f.TEMPLATE AS FCODE
  FROM Base_kh k JOIN FINGER_SIGN f ON f.SIGN_ID = k.ID WHERE k.DeleteTag = 0 AND k.CARDNO IS NOT NULL;
-- MembershipCard: a card as the card service keeps it (CardID its number, ReplaceCardID a number it
-- was reissued from, Status 0 stopped, 1 in use; CardType NULL: this program has no WeChat cards).
CREATE OR REPLACE VIEW MembershipCard AS SELECT k.CARDNO AS CardID, l.CardNo AS ReplaceCardID, CAST(NULL AS CHAR(10)) AS CardType,
  CASE WHEN k.CARDSTATE = 0 THEN 1 ELSE 0 END AS Status, k.NAME AS MemberName, k.MOB AS MemberTel,
  CASE WHEN k.SEX = '女' THEN 0 ELSE 1 END AS MemberSex, k.CARDSUM AS CurAccBalance, k.POINT AS CurPoint,
  IFNULL(c.FWZK, 0) AS SerDiscount, IFNULL(c.CPZK, 0) AS ProDiscount, k.UFD AS BranchID, k.CARDTYPE AS ParamSetID
  FROM Base_kh k LEFT JOIN Base_Card c ON c.CardID = k.CARDTYPE LEFT JOIN KH_CARD_LOST l ON l.ClientID = k.ID
  WHERE k.DeleteTag = 0 AND k.CARDNO IS NOT NULL;
-- MembershipCard_logon: a card's password (the one the cashier's PwdCheckForm asks).
CREATE OR REPLACE VIEW MembershipCard_logon AS SELECT CARDNO AS CardID, PWD AS password FROM Base_kh
  WHERE DeleteTag = 0 AND CARDNO IS NOT NULL AND IFNULL(PWD, '') <> '';
-- CardTypeParameter: a card type's name by its ID.
CREATE OR REPLACE VIEW CardTypeParameter AS SELECT CardID AS ParameterSetID, Name AS name FROM Base_Card;
-- CardPointLogUpdate: a card's log entry, written into the member ledger (one table: insertable).
CREATE OR REPLACE VIEW CardPointLogUpdate AS SELECT LogID AS logid, VIPCardNo AS CardID, DocNo AS POS, LogType AS operatetype,
  DnoDes AS memo, Operator AS CashierID, SaleNo AS CashierTranNo, LogDate FROM TemSaleLog;

-- System maintenance forms written for another program (LoginUsersSetForm, SendMsgForm) ----------
-- LoginUsersSetForm's user and store tables over this program's: a login user by its number
-- (USER_NO), login name, password, roles and name, its store the Base_Branch row; no finger is
-- registered through it.
CREATE OR REPLACE VIEW UserTable AS SELECT USER_NO AS ID, USER_ID AS UserName, UPWD AS PassWord, USER_ROLES AS UserRole,
  USER_NAME AS Note, 0 AS Finger1, 0 AS Finger2, UFD AS SotreID FROM BASE_USER;
CREATE OR REPLACE VIEW StoreTable AS SELECT ufd AS ID, DepName AS StoreName FROM Base_Branch;
-- SendMsgForm's licence (its PowerCheck reads b_date of right 1): licensing data the vendor issues;
-- no row is seeded, so the check refuses.
CREATE TABLE IF NOT EXISTS rpt_rights (
  c_right_id INT NOT NULL, b_date DATETIME, PRIMARY KEY (c_right_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- The other login window (LoginInForm) ----------------------------------------------------------
-- t_sys_para: the system parameters its 数据服务 link reads (PARA_VALUE of a PARA_CODE): the
-- settings of no store (SYS_STORE_CONFIG rows whose UFD is empty), by item.
CREATE OR REPLACE VIEW t_sys_para AS SELECT ITEM AS PARA_CODE, ITEM_VALUE AS PARA_VALUE FROM SYS_STORE_CONFIG WHERE UFD = '';
