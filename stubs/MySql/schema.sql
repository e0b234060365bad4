-- The mobile app's MySQL database (stand-in on MariaDB, loaded by tools/start-mariadb.sh): the tables
-- frmTransferMobileAppData and frmAccount read and write, with the columns their queries name.
-- Safe to load again.

CREATE TABLE IF NOT EXISTS compmst (
  compid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  entryemail VARCHAR(200) NOT NULL DEFAULT '',
  compname VARCHAR(200) NOT NULL DEFAULT '',
  compyeardbname VARCHAR(100) NOT NULL DEFAULT '',
  compmaindb VARCHAR(100) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS users (
  userid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  EntryName VARCHAR(200), EntryEmail VARCHAR(200), EntryPwd VARCHAR(100), Compdbname VARCHAR(100), Entryrights VARCHAR(50),
  Erepsaleos TINYINT DEFAULT 0, Ereppurcos TINYINT DEFAULT 0, Erepledger TINYINT DEFAULT 0, Erepcoldaccwise TINYINT DEFAULT 0,
  Erepcoldlotwise TINYINT DEFAULT 0, Efrmsaleorder TINYINT DEFAULT 0, Erepsaleorder TINYINT DEFAULT 0, Efrmsaleinvoice TINYINT DEFAULT 0,
  Erepsaleinvoice TINYINT DEFAULT 0,
  AccId INT, Accname VARCHAR(200), AccEmail VARCHAR(200), Accpwd VARCHAR(100), AreaName VARCHAR(200), Acctype VARCHAR(50), Accrights VARCHAR(50),
  Arepsaleos TINYINT DEFAULT 0, Areppurcos TINYINT DEFAULT 0, Arepledger TINYINT DEFAULT 0, Arepcoldaccwise TINYINT DEFAULT 0,
  Arepcoldlotwise TINYINT DEFAULT 0, Afrmsaleorder TINYINT DEFAULT 0, Arepsaleorder TINYINT DEFAULT 0, Afrmsaleinvoice TINYINT DEFAULT 0,
  Arepsaleinvoice TINYINT DEFAULT 0
);

CREATE TABLE IF NOT EXISTS entryupdatemst (
  entryupdateid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  entryemail VARCHAR(200), reportname VARCHAR(100), entrydate DATETIME
);

CREATE TABLE IF NOT EXISTS itemmst (
  ItemId INT, ItemName VARCHAR(200), ItemGrpname VARCHAR(200), ItemCode VARCHAR(100), Mrp DOUBLE, PackPer DOUBLE,
  SaleRate DOUBLE, Disc DOUBLE, SGSTPer DOUBLE, CGSTPer DOUBLE, IGSTPer DOUBLE, UnitName VARCHAR(50),
  EntryEmail VARCHAR(200), CompId INT
);

CREATE TABLE IF NOT EXISTS saleosmst (
  EntryId INT, EntryEmail VARCHAR(200), CompId INT, BookName VARCHAR(200), AccId INT, AgentId INT, CompName VARCHAR(200),
  AgentName VARCHAR(200), InvNoChr VARCHAR(50), InvDate DATE, AccName VARCHAR(200), CityName VARCHAR(100), AreaName VARCHAR(100),
  CompCode VARCHAR(50), Mobile VARCHAR(50), PrevRecAmt DOUBLE, ReturnAmt DOUBLE, RecAmt DOUBLE, BillAmt DOUBLE, RunBalAmt DOUBLE,
  BalAmt DOUBLE, Days DOUBLE
);

CREATE TABLE IF NOT EXISTS purcosmst (
  EntryId INT, EntryEmail VARCHAR(200), CompId INT, BookName VARCHAR(200), AccId INT, AgentId INT, CompName VARCHAR(200),
  AgentName VARCHAR(200), InvNoChr VARCHAR(50), InvDate DATE, AccName VARCHAR(200), CityName VARCHAR(100), AreaName VARCHAR(100),
  CompCode VARCHAR(50), Mobile VARCHAR(50), PrevRecAmt DOUBLE, ReturnAmt DOUBLE, RecAmt DOUBLE, BillAmt DOUBLE, RunBalAmt DOUBLE,
  BalAmt DOUBLE, Days DOUBLE
);

CREATE TABLE IF NOT EXISTS ledgermst (
  EntryEmail VARCHAR(200), CompId INT, Party VARCHAR(200), AccId INT, LDate DATE, Account VARCHAR(200), Cheque VARCHAR(200),
  DrAmt DOUBLE, CrAmt DOUBLE, BalAmt DOUBLE, CRDr VARCHAR(20), Narration VARCHAR(200), Remarks VARCHAR(200), AgentName VARCHAR(200),
  AccType VARCHAR(200), CompCode VARCHAR(200), SubSchedule VARCHAR(200), MonthName VARCHAR(200), CityName VARCHAR(200)
);

CREATE TABLE IF NOT EXISTS coldmst (
  EntryId INT, EntryEmail VARCHAR(200), CompId INT, BookName VARCHAR(200), AccId INT, AgentId INT, CompName VARCHAR(200),
  CompCode VARCHAR(50), AccName VARCHAR(200), DelParty VARCHAR(200), AgentName VARCHAR(200), SrNoChr VARCHAR(50), SerialDt DATE,
  ChlDt DATE, OutwardNoChr VARCHAR(50), LotNo VARCHAR(50), ItemName VARCHAR(200), PartyLot VARCHAR(100), Vakkal VARCHAR(100),
  ChamberLocation VARCHAR(100), CadNo VARCHAR(50), OutwrdCadNo VARCHAR(50), Qty INT, Weight DOUBLE, OutQty INT, OutWeight DOUBLE,
  BalQty INT, BalWeight DOUBLE, NetBalQty INT, VehicleNo VARCHAR(50), OutwardLrDt DATE, OutwardChlDt DATE,
  InwGridRemarks VARCHAR(200), InwRemark VARCHAR(200), OutwrdRemark VARCHAR(200), OutGridRemarks VARCHAR(200)
);

CREATE TABLE IF NOT EXISTS coldstksummst (
  EntryId INT, EntryEmail VARCHAR(200), CompId INT, AccId INT, AgentId INT, CompName VARCHAR(200), CompCode VARCHAR(50),
  BookName VARCHAR(200), AccName VARCHAR(200), AgentName VARCHAR(200), SrNoChr VARCHAR(50), SerialDt DATE, ChlDt DATE,
  LotNo VARCHAR(50), ItemName VARCHAR(200), PartyLot VARCHAR(100), Vakkal VARCHAR(100), ChlNoChr VARCHAR(50), Qty INT,
  Weight DOUBLE, OutQty INT, OutWeight DOUBLE, BalQty INT, BalWeight DOUBLE, InwGridRemarks VARCHAR(200)
);

-- The demo company (001_GENERAL/Data/DemoCompany.sql: CompMst.ExRCMCNo, its databases DemoCom and Demo2526)
-- as the mobile app knows it, so that frmTransferMobileAppData finds it.
INSERT INTO compmst (entryemail, compname, compyeardbname, compmaindb)
SELECT 'mobile@demotraders.example', 'DEMO TRADERS PVT LTD', 'Demo2526', 'DemoCom' FROM DUAL
WHERE NOT EXISTS (SELECT 1 FROM compmst WHERE entryemail = 'mobile@demotraders.example' AND compyeardbname = 'Demo2526');
