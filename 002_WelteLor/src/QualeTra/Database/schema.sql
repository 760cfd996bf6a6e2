-- QualeTra database schema for MariaDB (10.6 or later): the tables, views, functions and stored
-- procedures that the WelteLor DAL classes use, plus the seed rows the start needs.
-- Run with: mysql dbname < schema.sql. Safe to run again: nothing is dropped, seeds are IGNOREd.
-- No DELIMITER is needed: each routine body is a single statement.
--
-- Tables: one CREATE TABLE per table. Where a DAL reads SELECT * into a DTO or a Model whose
-- property names the table's own columns do not give, those names are added as columns on the
-- last line of the table (a virtual column where it is only another name for an existing one).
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
  PRIMARY KEY (UGUID), UNIQUE KEY (UFD, USER_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_Branch (
  ufd VARCHAR(20) NOT NULL, DepName VARCHAR(100), PRIMARY KEY (ufd)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE OR REPLACE VIEW VIEWUFD AS SELECT ufd AS UFD, DepName FROM Base_Branch;

CREATE TABLE IF NOT EXISTS Reg (
  ufd VARCHAR(20) NOT NULL DEFAULT '', dz VARCHAR(200), yb VARCHAR(20), km VARCHAR(100), khh VARCHAR(100),
  xxbmjd INT, cpjd INT, RecordStatus VARCHAR(20) NOT NULL DEFAULT 'Normal', PRIMARY KEY (ufd)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS sys_reg (
  ufd VARCHAR(20) NOT NULL, PRIMARY KEY (ufd)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS base_yg (
  ufd VARCHAR(20), RecordStatus VARCHAR(20) NOT NULL DEFAULT 'Normal', state INT NOT NULL DEFAULT 1, KEY (ufd)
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
  DTM DATETIME, LSNO VARCHAR(50), ISDEL INT NOT NULL DEFAULT 0,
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
  PRIMARY KEY (ID)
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

CREATE TABLE IF NOT EXISTS Base_Cj (
  ID VARCHAR(50) NOT NULL, Code VARCHAR(50), Name VARCHAR(100), Tel VARCHAR(50), Address VARCHAR(200), Remark VARCHAR(500),
  DeleteTag INT NOT NULL DEFAULT 0, ModifyDate DATETIME, Operator VARCHAR(50),
  LXMAN VARCHAR(50), FAXNO VARCHAR(50), EMAIL VARCHAR(100), ADDR VARCHAR(200), BANKNO VARCHAR(50), CSM VARCHAR(500),
  MDATE DATETIME, SupplierName VARCHAR(100), Phone VARCHAR(50), UserName VARCHAR(50), Des VARCHAR(500),
  PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
