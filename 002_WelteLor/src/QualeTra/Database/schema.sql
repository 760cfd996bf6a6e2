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

CREATE TABLE IF NOT EXISTS Base_SrvType (
  Code VARCHAR(50) NOT NULL, Name VARCHAR(100), ClassType VARCHAR(10), deletetag INT NOT NULL DEFAULT 0, PRIMARY KEY (Code)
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

CREATE TABLE IF NOT EXISTS Base_Client (
  ClientID VARCHAR(50) NOT NULL, PRIMARY KEY (ClientID)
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
-- QTY times the product's purchase price (Base_Cp.FJJ).
-- T_VIP here holds only the columns the card chart reads; the members' jobs complete it.
CREATE TABLE IF NOT EXISTS T_VIP (
  ID VARCHAR(50) NOT NULL, CARDNO VARCHAR(50), RQ DATETIME, ISDEL INT NOT NULL DEFAULT 0, PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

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

CREATE OR REPLACE PROCEDURE DXC_PosReportNormal(IN BEGIN_DATE DATETIME, IN END_DATE DATETIME)
  SQL SECURITY INVOKER
  SELECT d.dno AS DNO, d.date AS DATE_TIME, d.cus_code AS CUSTOMER, d.user_id AS USER_ID,
    COUNT(c.PX) AS ITEM_NUM, SUM(IFNULL(c.AMOUNT, 0)) AS MONEY
  FROM jxc_dan d LEFT JOIN Jxc_Cps c ON c.DNO = d.dno
  WHERE IFNULL(d.cus_code, '') <> '' AND d.date >= DATE(BEGIN_DATE) AND d.date < DATE(END_DATE) + INTERVAL 1 DAY
  GROUP BY d.dno, d.date, d.cus_code, d.user_id ORDER BY d.date;

-- Head office ---------------------------------------------------------------------------------------
-- The head-office edition (SoftType=BACKGROUND) gives the stores of Base_Branch the card types,
-- products, service items and packages through the per-store tables (Base_Card_Ufd, Base_Cp_Ufd,
-- Base_Fw_Ufd with the store's code as UpperClaId, Base_Th_Ufd). A store's card type is named by
-- store and card (Base_Card_Ufd.ID) when it is taken away; a store's own price of a product or a
-- service item is Base_Cp_Ufd.FJG or Base_Fw_Ufd.Price (the head office's price while it is NULL).
ALTER TABLE Base_Card_Ufd ADD COLUMN IF NOT EXISTS ID VARCHAR(80) AS (CONCAT(Ufd, '/', CardID)) VIRTUAL;
ALTER TABLE Base_Cp_Ufd ADD COLUMN IF NOT EXISTS FJG DECIMAL(18,2);
ALTER TABLE Base_Fw_Ufd ADD COLUMN IF NOT EXISTS Price DECIMAL(18,2);
