/*
 * Describes a fixed set of 44 database tables as plain strings and returns them through GetTables.
 * The table names cover purchase, sale, return, receipt, loading, production, issue and received
 * records. Each table is one string[,] with four columns: row 0 holds the table name, a
 * parenthesized T-SQL column list and the constants "C" and "N". Any later rows each name another
 * table, that table's key column, an optional "Cascade" marker and a column of this table. Nothing
 * is read or written here, and every call builds new arrays, so one call's result shares no state
 * with the next.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Liabrary;
using Microsoft.Win32;

namespace Transaction
{
    public partial class ProjectClass : IProject
    {
        /// <summary>
        /// Builds the result by appending one array per table to a new list in source order, then
        /// returns it. The list holds 44 entries, the first PurcOrdMst and the last RcvdDet. Every
        /// array is created inside this call, so a caller may change the list or its arrays without
        /// affecting the next call. Array shapes differ: a table with no reference rows is
        /// string[1,4], while SaleChlnMst, with seventeen reference rows, is string[18,4]. Code
        /// walking an entry therefore has to take the row count from GetLength(0) rather than
        /// assume one.
        /// </summary>
        public List<string[,]> GetTables()
        {
            // Six columns concatenated onto the end of every table's column list below, so all 44
            // tables end with BranchId, CrtBy, CrtDate, MdfBy, MdfDate and IsPrint in that order.
            // The string has no leading or trailing comma; each use supplies the comma before it
            // and the closing parenthesis after it, as in "IGst28Amt float,"+CondGenCols+")".
            // Editing this one string changes every table definition at once, and any column added
            // here must not reuse a name that any table already declares, or that list would
            // declare it twice.
            string CondGenCols = "BranchId int,CrtBy INT,CrtDate DATETIME,MdfBy INT,MdfDate DATETIME,IsPrint nVarchar(1)";

            // Starts empty and grows by one Add per table, resizing as the 44 arrays arrive. List
            // position is the only ordering the method provides. Entries are not arranged so that
            // every referenced table comes first: PurcDet and LRLoadDet point at SaleChlnMst and
            // SaleMst, both of which are appended further down. Anything that needs a referenced
            // table to exist first cannot rely on list order alone.
            List<string[,]> tblNames = new List<string[,]>();
            // PurcOrdMst entry, an 8-by-4 array. Row 0 column 1 opens with "(", declares PurcOrdId
            // as an IDENTITY(1,1) primary key and closes with CondGenCols plus ")". The seven rows
            // after it read as {other table, its key column, marker, local column}. For example,
            // {"AccMst","AccId","","BookID"} ties this table's BookId to AccMst.AccId, which is
            // why AccMst appears three times, against AccId, BookId and AgentId. CityMst is
            // reached through StationId rather than through a CityId column.
            tblNames.Add(new string[,] {
            {"PurcOrdMst", "(PurcOrdId int primary key IDENTITY(1,1) NOT NULL,"+
            "Entry     nVarChar(4),Code     nVarChar(4),OrdChr    nVarChar(3),OrdNo     INT,OrdDt     DateTime,PtyRefNo  nVarChar(50),BookId    Int,"+
            "AreaId Int,AccId Int,AgentId Int,HasteId Int,StationId Int,Remarks    nVarChar(50),"+
            "PrevPurcOrdId Int,"+
            "TransportId    Int,CurrencyId     int,CurrencyRate  Float,CurrencyAmt  Float,LocalOgs  nVarChar(5),"+
            "LrNo  nVarChar(50),LrDt       datetime,TAmt Float,TSGstAmt Float,TCGstAmt Float,TIGstAmt Float,TFSGstAmt Float,TFCGstAmt Float,TFIGstAmt Float,TGAmt Float,NetAmt    Float,"+
            "gAmt0 float,gAmt4 float,gAmt12 float,gAmt5 float,gAmt18 float,gAmt28 float,"+
            "Vat0Amt float,Vat4Amt float,Vat12Amt float,SGst0Amt float,SGst5Amt float,SGst12Amt float,SGst18Amt float,SGst28Amt float,Cess0Amt float,Cess4Amt float,Cess12Amt float,"+
            "CGst0Amt float,CGst5Amt float,CGst12Amt float,CGst18Amt float,CGst28Amt float,"+
            "IGst0Amt float,IGst5Amt float,IGst12Amt float,IGst18Amt float,IGst28Amt float,"+CondGenCols+")","C", "N"},
            {"AccMst", "AccId","","AccId"},
            {"AccMst", "AccId","","BookID"},
            {"AccMst", "AccId","","AgentId"},
            {"AreaMst", "AreaId","","AreaId"},
            {"CityMst", "CityId","","StationId"},
            {"HasteMst", "HasteId","","HasteId"},
            {"CurrencyMst", "CurrencyId","","CurrencyId"},
            });

            // PurcOrdDet entry, 4 rows. PurcOrdId is declared INT Not Null, and the first
            // reference row links it to PurcOrdMst.PurcOrdId with the "Cascade" marker. In this
            // method that marker appears only on rows whose target is the table one level up in
            // the same family, such as PurcOrdDet to PurcOrdMst or PurcSubDet to PurcDet. Every
            // other reference row leaves that slot as an empty string. Each concatenated piece
            // except the last ends with a comma, so an edit that drops one runs two column
            // definitions together.
            tblNames.Add(new string[,] {
            {"PurcOrdDet", "(PurcOrdDetId int primary key IDENTITY(1,1) NOT NULL,PurcOrdId    INT Not Null,ItemId    Int,SrNo    Int,LotId    Int,"+
            "ItemSubGrpId    Int,"+
            "ExpDt    nVarChar(5),DispDate DateTime,PCase      float,Box      float,Pcs       Float,NetPcs    Float,FNetPcs   Float,FCase      float,FBox      float,FPcs       Float,PackPer   Float,"+
            "Qty Float,Weight Float,"+
            "MstRate   Float,Rate      Float,Mrp      Float,"+
            "RatePerUnit float,RateApp   nvarchar(10),RateAppOnField   nvarchar(20),Amount    Float,"+
            "SGstPer Float,SGstAmt Float,CGstPer Float,CGstAmt Float,IGstPer Float,IGstAmt Float,GAmt Float,VatGAmt       Float,GstGAmt       Float,"+
            "FSGstPer Float,FSGstAmt Float,FCGstPer Float,FCGstAmt Float,FIGstPer Float,FIGstAmt Float,FGstGAmt Float,Remarks   nVarchar(50),Status   nVarchar(7),Type   nVarchar(5)," + CondGenCols + ")","C", "N"},
            {"PurcOrdMst", "PurcOrdId","Cascade","PurcOrdId"},
            {"ItemMst", "ItemId","","ItemId"},
            {"ItemSubGrpMst", "ItemSubGrpId","","ItemSubGrpId"},
            });

            // PurcChlnMst entry, 9 rows. Besides the AccMst, AreaMst and CurrencyMst links it
            // names VehicleMst, DriverMst and TransportMst, each against a local column of the
            // same name. The header also carries the discount, VAT, cess and GST totals (TAmt
            // through TFIGstAmt) and the Cst, Less and Add account, percent and amount triples,
            // all as Float columns. PrevPurcChlnId is a plain int with no reference row.
            tblNames.Add(new string[,] {
            {"PurcChlnMst", "(PurcChlnId int primary key IDENTITY(1,1) NOT NULL,Entry    nVarChar(4),Code    nVarChar(4),TaxType    nVarChar(20),"+
            "SerialChr    nVarChar(3),SerialNo     INT,SerialDt     DateTime,ChlChr    nVarChar(3),ChlNo     INT,ChlDt     DateTime,"+
            "eBillDt     DateTime,eBillNo    nVarChar(20),FromOrdChl  nVarChar(7),"+
            "BookId    Int,AccId Int,AgentId    Int,AreaId int,HasteId Int,VehicleId    Int,DriverId    Int,TransportId    Int,CurrencyId     int,"+
            "CurrencyRate  Float,CurrencyAmt  Float,Remarks    nVarChar(50),LocalOgs  nVarChar(5),"+
            "RdUrd  nVarChar(20),LrNo  nVarChar(50),LrDt     DateTime,TAmt Float,TDiscAmt Float,TDisc1Amt Float,TDisc2Amt Float,"+
            "TVatAmt Float,TCessAmt Float,"+
            "TSGstAmt Float,TCGstAmt Float,TIGstAmt Float,TFSGstAmt Float,TFCGstAmt Float,TFIGstAmt Float,TGAmt Float,CstAcId Float,CstPer Float,CstAmt Float,"+
            "LessAcId Float,LessPer Float,LessAmt Float,"+
            "AddAcId Float,AddPer Float,AddAmt Float,NetAmt Float,PrevPurcChlnId int," + CondGenCols + ")","C", "N"},
            {"AccMst", "AccID","","AccID"},
            {"AccMst", "AccID","","BookID"},
            {"AccMst", "AccId","","AgentId"},
            {"AreaMst", "AreaId","","AreaId"},
            {"VehicleMst", "VehicleId","","VehicleId"},
            {"DriverMst", "DriverId","","DriverId"},
            {"TransportMst", "TransportId","","TransportId"},
            {"CurrencyMst", "CurrencyId","","CurrencyId"},
            });

            // PurcChlnDet entry, 6 rows. Besides the Cascade row to PurcChlnMst, a plain row links
            // PurcOrdDetId to PurcOrdDet.PurcOrdDetId, so a challan line can name an order line
            // from the second entry of this list. PurcOrdDetId is declared without Not Null,
            // unlike PurcChlnId, so the schema lets that link be empty. ScreenMst is linked
            // through ScreenID, and UnitId has no reference row.
            tblNames.Add(new string[,] {
            {"PurcChlnDet", "(PurcChlnDetId int primary key IDENTITY(1,1) NOT NULL,PurcChlnId   INT Not Null,"+
            "PurcOrdDetId   INT ,SrNo          INT,ItemId    Int,ScreenId    Int,LotId    Int,UnitId    Int,ItemSubGrpId    Int,"+
            "ExpDt    nVarChar(5),Type    nVarChar(5),PCase      float,Box      float,Pcs       Float,NetPcs    Float,"+
            "FNetPcs   Float,FCase      float,FBox      float,FPcs       Float,PackPer   Float,MstRate   Float,Rate   Float,"+
            "Mrp   float,GRate  float,SaleRate   float,RatePerUnit float,RateApp nVarchar(10),RateAppOnField   nvarchar(20),"+
            "Amt Float,Remarks    nVarChar(50),"+
            "AddPer Float,AddAmt Float,DiscPer Float,DiscAmt Float,Disc1Per Float,Disc1Amt Float,"+
            "Disc2Per Float,Disc2Amt Float,VatPer Float,VatAmt Float,CessPer Float,CessAmt Float,"+
            "SGstPer Float,SGstAmt Float,CGstPer Float,CGstAmt Float,IGstPer Float,IGstAmt Float,GAmt Float,VatGAmt       Float,GstGAmt       Float,"+
            "FSGstPer Float,FSGstAmt Float,FCGstPer Float,FCGstAmt Float,FIGstPer Float,FIGstAmt Float,FGstGAmt Float,FAmt Float," + CondGenCols + ")","C", "N"},
            {"PurcChlnMst", "PurcChlnID","Cascade","PurcChlnID"},
            {"PurcOrdDet", "PurcOrdDetId","","PurcOrdDetId"},
            {"ItemMst", "ItemID","","ItemID"},
            {"ItemSubGrpMst", "ItemSubGrpId","","ItemSubGrpId"},
            {"ScreenMst", "ScreenID","","ScreenID"},
            });   

            // PurcChlnSubDet entry, 2 rows, a third level below PurcChlnMst. Each row hangs under
            // a PurcChlnDet line through PurcChlnDetId, which carries the Cascade marker but is
            // declared without Not Null. Its text columns take their limits from the nVarChar
            // sizes: 50 characters for ProdNo and Remarks, 30 for EngineNo, ChasisNo, Colour and
            // KeyNo.
            tblNames.Add(new string[,] {
            {"PurcChlnSubDet", "(PurcChlnSubDetId int primary key IDENTITY(1,1) NOT NULL,PurcChlnDetId INT ,"+
            "SrNo          INT,ProdNo        nVarChar(50),EngineNo      nVarChar(30),ChasisNo      nVarChar(30),"+
            "Colour        nVarChar(30),KeyNo         nVarChar(30),Remarks       nVarChar(50)," + CondGenCols + ")","C", "N"},
            {"PurcChlnDet", "PurcChlnDetId","Cascade","PurcChlnDetId"},
            });  

            // PurcMst entry, 10 rows. The column list repeats a group of six columns (Caption,
            // Sign, Perc, Amt, AcId, Formula) nine times, AdLsFld1 to AdLsFld9, giving 54 columns.
            // The ninth group ends without a comma, and the next piece supplies it by opening with
            // ",LessPer". The numbered rate columns differ by prefix: gAmt has 0, 4, 12, 5, 18 and
            // 28; Vat has 0, 4 and 12; SGst, CGst and IGst have 0, 5, 12, 18 and 28. AccMst is
            // linked four times, through AccId, BookId, AgentId and CreditAccId.
            tblNames.Add(new string[,] {
            {"PurcMst", "(PurcId int primary key IDENTITY(1,1) NOT NULL,Entry    nVarChar(4),Code    nVarChar(4),TaxType    nVarChar(20),"+
            "Mode    nVarChar(7),IsRcm    nVarChar(1),CashCredit    nVarChar(7),"+
            "SerialChr    nVarChar(3),SerialNo     INT,Gst3BDt     DateTime,"+
            "SerialDt     DateTime,eBillDt     DateTime,eBillNo    nVarChar(20),FDate     DateTime,EDate     DateTime,"+
            "InvNo     nVarchar(20),InvDt     DateTime,RcvdDt     DateTime,ChlNo    nVarChar(30),ChlDt     DateTime,"+
            "OrdNo    nVarChar(30),OrdDt     DateTime,DueDays   INT,DueDate    DateTime,"+                        
            "FromOrdChl  nVarChar(7),BookId    Int,AccId Int,CreditAccId Int,AgentId    Int,HasteId Int,AreaId int,Remarks    nVarChar(200),FormNo    nVarChar(20),"+
            "VehicleId    Int,DriverId    Int,"+
            "TransportId    Int,LocalOgs  nVarChar(5),"+
            "RdUrd  nVarChar(20),LrNo  nVarChar(50),LrDt     DateTime,TAmt Float,TDiscAmt Float,TDisc1Amt Float,TDisc2Amt Float,"+
            "TVatAmt Float,TCessAmt Float,TSGstAmt Float,TCGstAmt Float,TIGstAmt Float,TFSGstAmt Float,TFCGstAmt Float,TFIGstAmt Float,TAdvanceAmt Float,TAddAmt Float,TGAmt Float,"+
            "TCSPer Float,TCSAmt Float,FinalAmt Float,RndOff Float,RndOffAmt Float,CurrencyId     int,"+
            "CurrencyRate  Float,CurrencyAmt  Float,"+
            "AdLsFld1Caption nvarchar(15),AdLsFld1Sign nVarchar(1),AdLsFld1Perc Float,AdLsFld1Amt  Float,AdLsFld1AcId  int,AdLsFld1Formula  nVarchar(199),"+
            "AdLsFld2Caption nvarchar(15),AdLsFld2Sign nVarchar(1),AdLsFld2Perc Float,AdLsFld2Amt  Float,AdLsFld2AcId  int,AdLsFld2Formula  nVarchar(199),"+
            "AdLsFld3Caption nvarchar(15),AdLsFld3Sign nVarchar(1),AdLsFld3Perc Float,AdLsFld3Amt  Float,AdLsFld3AcId  int,AdLsFld3Formula  nVarchar(199),"+
            "AdLsFld4Caption nvarchar(15),AdLsFld4Sign nVarchar(1),AdLsFld4Perc Float,AdLsFld4Amt  Float,AdLsFld4AcId  int,AdLsFld4Formula  nVarchar(199),"+
            "AdLsFld5Caption nvarchar(15),AdLsFld5Sign nVarchar(1),AdLsFld5Perc Float,AdLsFld5Amt  Float,AdLsFld5AcId  int,AdLsFld5Formula  nVarchar(199),"+
            "AdLsFld6Caption nvarchar(15),AdLsFld6Sign nVarchar(1),AdLsFld6Perc Float,AdLsFld6Amt  Float,AdLsFld6AcId  int,AdLsFld6Formula  nVarchar(199),"+
            "AdLsFld7Caption nvarchar(15),AdLsFld7Sign nVarchar(1),AdLsFld7Perc Float,AdLsFld7Amt  Float,AdLsFld7AcId  int,AdLsFld7Formula  nVarchar(199),"+
            "AdLsFld8Caption nvarchar(15),AdLsFld8Sign nVarchar(1),AdLsFld8Perc Float,AdLsFld8Amt  Float,AdLsFld8AcId  int,AdLsFld8Formula  nVarchar(199),"+
            "AdLsFld9Caption nvarchar(15),AdLsFld9Sign nVarchar(1),AdLsFld9Perc Float,AdLsFld9Amt  Float,AdLsFld9AcId  int,AdLsFld9Formula  nVarchar(199)"+
            ",LessPer Float,LessAmt Float,AddPer Float,AddAmt Float,PrevRecAmt float,PrevTotAdd   float,PrevTotLess  float,PrevReturnAmt   float,"+
            "ReturnAmt Float,TdsOnNetAmt nVarChar(1),TDSAmt Float,TDSPer Float,PaybleAmt Float,NetAmt Float,"+
            "gAmt0 float,gAmt4 float,gAmt12 float,gAmt5 float,gAmt18 float,gAmt28 float,"+
            "Vat0Amt float,Vat4Amt float,Vat12Amt float,SGst0Amt float,SGst5Amt float,SGst12Amt float,SGst18Amt float,SGst28Amt float,Cess0Amt float,Cess4Amt float,Cess12Amt float,"+
            "CGst0Amt float,CGst5Amt float,CGst12Amt float,CGst18Amt float,CGst28Amt float,"+
            "IGst0Amt float,IGst5Amt float,IGst12Amt float,IGst18Amt float,IGst28Amt float,"+
            "ItemId int,Pcs float,Meter float,Wt float,PrevPurcId int,Status nVarchar(1),"+CondGenCols+")","C", "N"},
            {"AccMst", "AccID","","AccID"},
            {"AccMst", "AccID","","BookID"},
            {"AccMst", "AccId","","AgentId"},
            {"AccMst", "AccId","","CreditAccId"},
            {"AreaMst", "AreaId","","AreaId"},
            {"TransportMst", "TransportId","","TransportId"},
            {"VehicleMst", "VehicleId","","VehicleId"},
            {"DriverMst", "DriverId","","DriverId"},
            {"CurrencyMst", "CurrencyId","","CurrencyId"},
            });

            // PurcMst_History entry, a string[1,4] with no reference rows, closed with "}});"
            // right after its single row. Its own IDENTITY key is PurcHistoryId, while PurcId is a
            // plain INT NOT NULL column with no uniqueness, so many history rows can carry the
            // same PurcId. It adds IsDeleted INT and mirrors most PurcMst columns, but Gst3BDt and
            // RndOffAmt appear only in PurcMst. Any copy between the two tables therefore has to
            // match columns by name, not position.
            tblNames.Add(new string[,] {
            {"PurcMst_History", "(PurcHistoryId int primary key IDENTITY(1,1) NOT NULL,PurcId int  NOT NULL,"+
            "Entry    nVarChar(4),Code    nVarChar(4),IsDeleted  INT, TaxType    nVarChar(20),Mode    nVarChar(7),IsRcm    nVarChar(1),CashCredit    nVarChar(7),"+
            "SerialChr    nVarChar(3),SerialNo     INT,SerialDt     DateTime,"+
            "eBillDt     DateTime,eBillNo    nVarChar(20),FDate     DateTime,EDate     DateTime,"+
            "InvNo     nVarchar(20),InvDt     DateTime,RcvdDt     DateTime,ChlNo    nVarChar(30),ChlDt     DateTime,"+
            "OrdNo    nVarChar(30),OrdDt     DateTime,DueDays   INT,DueDate    DateTime,FromOrdChl  nVarChar(7),"+
            "BookId    Int,AccId Int,CreditAccId Int,AgentId    Int,HasteId Int,AreaId int,Remarks    nVarChar(200),"+
            "FormNo    nVarChar(20),VehicleId    Int,DriverId    Int,"+
            "TransportId    Int,LocalOgs  nVarChar(5),RdUrd  nVarChar(20),LrNo  nVarChar(50),LrDt     DateTime,TAmt Float,TDiscAmt Float,TDisc1Amt Float,TDisc2Amt Float,"+
            "TVatAmt Float,TCessAmt Float,TSGstAmt Float,TCGstAmt Float,TIGstAmt Float,TFSGstAmt Float,TFCGstAmt Float,TFIGstAmt Float,TAdvanceAmt Float,TAddAmt Float,TGAmt Float,"+
            "TCSPer Float,TCSAmt Float,FinalAmt Float,RndOff Float,CurrencyId     int,"+
            "CurrencyRate  Float,CurrencyAmt  Float,"+
            "AdLsFld1Caption nvarchar(15),AdLsFld1Sign nVarchar(1),AdLsFld1Perc Float,AdLsFld1Amt  Float,AdLsFld1AcId  int,AdLsFld1Formula  nVarchar(199),"+
            "AdLsFld2Caption nvarchar(15),AdLsFld2Sign nVarchar(1),AdLsFld2Perc Float,AdLsFld2Amt  Float,AdLsFld2AcId  int,AdLsFld2Formula  nVarchar(199),"+
            "AdLsFld3Caption nvarchar(15),AdLsFld3Sign nVarchar(1),AdLsFld3Perc Float,AdLsFld3Amt  Float,AdLsFld3AcId  int,AdLsFld3Formula  nVarchar(199),"+
            "AdLsFld4Caption nvarchar(15),AdLsFld4Sign nVarchar(1),AdLsFld4Perc Float,AdLsFld4Amt  Float,AdLsFld4AcId  int,AdLsFld4Formula  nVarchar(199),"+
            "AdLsFld5Caption nvarchar(15),AdLsFld5Sign nVarchar(1),AdLsFld5Perc Float,AdLsFld5Amt  Float,AdLsFld5AcId  int,AdLsFld5Formula  nVarchar(199),"+
            "AdLsFld6Caption nvarchar(15),AdLsFld6Sign nVarchar(1),AdLsFld6Perc Float,AdLsFld6Amt  Float,AdLsFld6AcId  int,AdLsFld6Formula  nVarchar(199),"+
            "AdLsFld7Caption nvarchar(15),AdLsFld7Sign nVarchar(1),AdLsFld7Perc Float,AdLsFld7Amt  Float,AdLsFld7AcId  int,AdLsFld7Formula  nVarchar(199),"+
            "AdLsFld8Caption nvarchar(15),AdLsFld8Sign nVarchar(1),AdLsFld8Perc Float,AdLsFld8Amt  Float,AdLsFld8AcId  int,AdLsFld8Formula  nVarchar(199),"+
            "AdLsFld9Caption nvarchar(15),AdLsFld9Sign nVarchar(1),AdLsFld9Perc Float,AdLsFld9Amt  Float,AdLsFld9AcId  int,AdLsFld9Formula  nVarchar(199)"+
            ",LessPer Float,LessAmt Float,AddPer Float,AddAmt Float,PrevRecAmt float,PrevTotAdd   float,"+
            "PrevTotLess  float,PrevReturnAmt   float,ReturnAmt Float,TdsOnNetAmt nVarChar(1),TDSAmt Float,TDSPer Float,PaybleAmt Float,NetAmt Float,"+
            "gAmt0 float,gAmt4 float,gAmt12 float,gAmt5 float,gAmt18 float,gAmt28 float,Vat0Amt float,Vat4Amt float,Vat12Amt float,SGst0Amt float,"+
            "SGst5Amt float,SGst12Amt float,SGst18Amt float,SGst28Amt float,Cess0Amt float,Cess4Amt float,Cess12Amt float,CGst0Amt float,"+
            "CGst5Amt float,CGst12Amt float,CGst18Amt float,CGst28Amt float,IGst0Amt float,IGst5Amt float,IGst12Amt float,IGst18Amt float,IGst28Amt float,"+
            "ItemId int,Pcs float,Meter float,Wt float,PrevPurcId int,Status nVarchar(1),"+CondGenCols+")","C", "N"}});


            // PurcDet entry, 8 rows. Besides the Cascade link to PurcMst, it points at three other
            // entries through nullable INT columns: PurcOrdDet, PurcChlnDet and SaleChlnMst. One
            // purchase line can therefore be tied to an order line, a challan line, a sale
            // challan, or none. SaleChlnMst is appended later in this list. PrevPurcDetId has no
            // reference row. The hire, advance, load and toll columns through NetAmt sit on each
            // line rather than on PurcMst.
            tblNames.Add(new string[,] {
            {"PurcDet", "(PurcDetId int primary key IDENTITY(1,1) NOT NULL,PurcId   INT Not Null,PurcChlnDetId   INT ,PurcOrdDetId   INT ,PrevPurcDetId   INT ,SrNo          INT,"+
            "SaleChlnId int,ItemId    Int,ScreenId Int,LotId    Int,UnitId    Int,ItemSubGrpId    Int,"+
            "ExpDt    nVarChar(5),Type    nVarChar(5),PCase      float,Box      float,Pcs       Float,NetPcs    Float,"+
            "FNetPcs   Float,FCase      float,FBox      float,FPcs       Float,PackPer   Float,MstRate   Float,"+
            "Mrp       float,GRate  float,SaleRate   float,Rate   Float,RatePerUnit float,RateApp nVarchar(10),"+
            "RateAppOnField   nvarchar(20),Amt Float,"+
            "AddPer Float,AddAmt Float,DiscPer Float,DiscAmt Float,Disc1Per Float,Disc1Amt Float,"+
            "Disc2Per Float,Disc2Amt Float,CstPer Float,CstAmt Float,VatPer Float,VatAmt Float,CessPer Float,CessAmt Float,"+
            "SGstPer Float,SGstAmt Float,CGstPer Float,CGstAmt Float,IGstPer Float,IGstAmt Float,GAmt Float,VatGAmt       Float,GstGAmt       Float,"+
            "FSGstPer Float,FSGstAmt Float,FCGstPer Float,FCGstAmt Float,FIGstPer Float,FIGstAmt Float,FGstGAmt Float,FAmt Float,"+
            "HireRate float,AdvanceAmt float,LoadUnLoadAmt float,TollChargeAmt float,HireAmt float,"+
            "ChlChr        nVarChar(3),ChlNo         INT,ChlDt         DateTime,OrderNo       nVarChar(50),AccId         Int,"+
            "CityID        Int,DAccId        Int,DCityID       Int,DeliveryAt    nVarChar(10),VehicleId     Int,CurrencyRate  Float,CurrencyAmt   Float,"+
            "HasteId       Int,OHasteId       Int,DHasteId       Int,Wt            Float,Qty           Float,LocalOgs      nVarChar(5),Mode          nVarChar(6),"+
            "LrNo          nVarChar(50),LessAmt       Float,NetAmt        Float,Remarks    nVarChar(50)," + CondGenCols + ")","C", "N"},
            {"PurcMst", "PurcID","Cascade","PurcID"},
            {"PurcOrdDet", "PurcOrdDetId","","PurcOrdDetId"},
            {"PurcChlnDet", "PurcChlnDetId","","PurcChlnDetId"},
            {"SaleChlnMst", "SaleChlnId","","SaleChlnId"},
            {"ItemMst", "ItemID","","ItemID"},
            {"ItemSubGrpMst", "ItemSubGrpId","","ItemSubGrpId"},
            {"ScreenMst", "ScreenID","","ScreenID"},
            });  

            // PurcSubDet entry, 2 rows. PurcDetId is INT Not Null and Cascade-linked to PurcDet,
            // making this the third level under PurcMst. PurcChlnDetId and SaleDetId are plain INT
            // columns with no reference rows, so nothing in this entry ties them to PurcChlnDet or
            // SaleDet. Its PurcSubDetId key is the target of a reference row in PurcRtnSubDet.
            tblNames.Add(new string[,] {
            {"PurcSubDet", "(PurcSubDetId int primary key IDENTITY(1,1) NOT NULL,PurcDetId   INT Not Null,PurcChlnDetId   INT,SaleDetId   INT,SrNo          INT,"+
            "ProdNo  nVarChar(50),EngineNo      nVarChar(30),ChasisNo      nVarChar(30),Colour        nVarChar(30),KeyNo         nVarChar(30),PrevPurcSubDetId   int,Remarks    nVarChar(50)," + CondGenCols + ")","C", "N"},
            {"PurcDet", "PurcDetId","Cascade","PurcDetId"},
            });

            // PurcRtnMst entry, 4 rows, linking AccMst through AccId and BookId, and CurrencyMst.
            // Its other id columns, including DAccId, FAccId, AgentId, TransportId and VehicleId,
            // have no reference row. It declares eInvoiceImg with the SQL Server image type next
            // to acknowledgement number, date and IRN text columns, plus the nine AdLsFld groups
            // seen on PurcMst. One line of the list is indented with a tab, outside the string
            // literal, so it does not affect the SQL text.
            tblNames.Add(new string[,] {
            {"PurcRtnMst", "(PurcRtnId int primary key IDENTITY(1,1) NOT NULL,Entry    nVarChar(4),Code    nVarChar(4),TaxType    nVarChar(20),"+
            "Mode    nVarChar(7),IsRcm    nVarChar(1),EntryFor    nVarChar(10),SerialChr    nVarChar(3),SerialNo     INT,SerialDt     DateTime,"+
            "Gst3BDt     DateTime,eBillDt     DateTime,eBillNo    nVarChar(20),"+
            "AreaId Int,"+
            "eInvoiceImg image,eInvoiceAckNo nVarChar(50),eInvoiceAckDt DateTime,eInvoiceIrn nVarChar(100),"+
            "PurcSerial   nvarchar(15),FromOrdChl  nVarChar(7),NewOld  nVarChar(7),LrNo  nVarChar(50),LrDt  DateTime,"+
	        "BookId    Int,AccId Int,DAccId Int,FAccId        Int,AgentId    Int,TransportId    Int,VehicleId    Int,Remarks    nVarChar(100),"+
            "Reason    nVarChar(50),DocNo    nVarChar(20),DocDt     DateTime,AdjBills   nVarChar(200),"+
            "LocalOgs  nVarChar(5),LessAcId Float,LessPer Float,LessAmt Float,"+"AddAcId Float,AddPer Float,AddAmt Float,TAmt Float,TDiscAmt Float,TDisc1Amt Float,"+
            "TDisc2Amt Float,TVatAmt Float,TSGstAmt Float,TCGstAmt Float,TIGstAmt Float,TFSGstAmt Float,TFCGstAmt Float,TFIGstAmt Float,"+
            "TCessAmt Float,TGAmt Float,CurrencyId     int,"+
            "CurrencyRate  Float,CurrencyAmt  Float,"+
            "AdLsFld1Caption nvarchar(15),AdLsFld1Sign nVarchar(1),AdLsFld1Perc Float,AdLsFld1Amt  Float,AdLsFld1AcId  int,AdLsFld1Formula  nVarchar(199),"+
            "AdLsFld2Caption nvarchar(15),AdLsFld2Sign nVarchar(1),AdLsFld2Perc Float,AdLsFld2Amt  Float,AdLsFld2AcId  int,AdLsFld2Formula  nVarchar(199),"+
            "AdLsFld3Caption nvarchar(15),AdLsFld3Sign nVarchar(1),AdLsFld3Perc Float,AdLsFld3Amt  Float,AdLsFld3AcId  int,AdLsFld3Formula  nVarchar(199),"+
            "AdLsFld4Caption nvarchar(15),AdLsFld4Sign nVarchar(1),AdLsFld4Perc Float,AdLsFld4Amt  Float,AdLsFld4AcId  int,AdLsFld4Formula  nVarchar(199),"+
            "AdLsFld5Caption nvarchar(15),AdLsFld5Sign nVarchar(1),AdLsFld5Perc Float,AdLsFld5Amt  Float,AdLsFld5AcId  int,AdLsFld5Formula  nVarchar(199),"+
            "AdLsFld6Caption nvarchar(15),AdLsFld6Sign nVarchar(1),AdLsFld6Perc Float,AdLsFld6Amt  Float,AdLsFld6AcId  int,AdLsFld6Formula  nVarchar(199),"+
            "AdLsFld7Caption nvarchar(15),AdLsFld7Sign nVarchar(1),AdLsFld7Perc Float,AdLsFld7Amt  Float,AdLsFld7AcId  int,AdLsFld7Formula  nVarchar(199),"+
            "AdLsFld8Caption nvarchar(15),AdLsFld8Sign nVarchar(1),AdLsFld8Perc Float,AdLsFld8Amt  Float,AdLsFld8AcId  int,AdLsFld8Formula  nVarchar(199),"+
            "AdLsFld9Caption nvarchar(15),AdLsFld9Sign nVarchar(1),AdLsFld9Perc Float,AdLsFld9Amt  Float,AdLsFld9AcId  int,AdLsFld9Formula  nVarchar(199)"+
            ",PrevRecAmt float,PrevTotAdd   float,PrevTotLess  float,PrevReturnAmt   float,"+
            "ReturnAmt Float,TdsOnNetAmt nVarChar(1),TDSAmt Float,TDSPer Float,PaybleAmt Float,TCSPer Float,TCSAmt Float,FinalAmt Float,RndOffAmt Float,NetAmt Float,"+
            "gAmt0 float,gAmt4 float,gAmt12 float,gAmt5 float,gAmt18 float,gAmt28 float,Vat0Amt float,Vat4Amt float,Vat12Amt float,SGst0Amt float,SGst5Amt float,"+
            "SGst12Amt float,SGst18Amt float,SGst28Amt float,Cess0Amt float,Cess4Amt float,Cess12Amt float,CGst0Amt float,CGst5Amt float,CGst12Amt float,"+
            "CGst18Amt float,CGst28Amt float,IGst0Amt float,IGst5Amt float,IGst12Amt float,IGst18Amt float,IGst28Amt float,PrevPurcRtnId int,Status nVarchar(1),"+CondGenCols+")","C", "N"},
            {"AccMst", "AccID","","AccID"},
            {"AccMst", "AccID","","BookID"},
            {"CurrencyMst", "CurrencyId","","CurrencyId"},
            });

            // PurcRtnMst_History entry, a single row keyed by PurcRtnHistoryId. PurcRtnId is INT
            // NOT NULL without uniqueness, and IsDeleted is added. Compared with PurcRtnMst it
            // leaves out IsRcm, AreaId, Gst3BDt, the four eInvoice columns, DAccId, FAccId,
            // VehicleId and RndOffAmt. The two tables therefore do not share one column order or
            // count.
            tblNames.Add(new string[,] {
            {"PurcRtnMst_History", "(PurcRtnHistoryId int primary key IDENTITY(1,1) NOT NULL,PurcRtnId int NOT NULL,Entry    nVarChar(4),Code    nVarChar(4),"+
            "IsDeleted INT,TaxType    nVarChar(20),Mode    nVarChar(7),EntryFor    nVarChar(10),SerialChr    nVarChar(3),SerialNo     INT,SerialDt     DateTime,"+
            "eBillDt     DateTime,eBillNo    nVarChar(20),PurcSerial   nvarchar(15),FromOrdChl  nVarChar(7),NewOld  nVarChar(7),LrNo  nVarChar(50),LrDt  DateTime,"+
            "BookId    Int,AccId Int,AgentId    Int,TransportId    Int,Remarks    nVarChar(100),"+
            "Reason    nVarChar(50),DocNo    nVarChar(20),DocDt     DateTime,AdjBills   nVarChar(200),"+
            "LocalOgs  nVarChar(5),LessAcId Float,LessPer Float,LessAmt Float,"+"AddAcId Float,AddPer Float,AddAmt Float,TAmt Float,TDiscAmt Float,TDisc1Amt Float,"+
            "TDisc2Amt Float,TVatAmt Float,TSGstAmt Float,TCGstAmt Float,TIGstAmt Float,TFSGstAmt Float,TFCGstAmt Float,TFIGstAmt Float,"+
            "TCessAmt Float,TGAmt Float,CurrencyId     int,"+
            "CurrencyRate  Float,CurrencyAmt  Float,"+
            "AdLsFld1Caption nvarchar(15),AdLsFld1Sign nVarchar(1),AdLsFld1Perc Float,AdLsFld1Amt  Float,AdLsFld1AcId  int,AdLsFld1Formula  nVarchar(199),"+
            "AdLsFld2Caption nvarchar(15),AdLsFld2Sign nVarchar(1),AdLsFld2Perc Float,AdLsFld2Amt  Float,AdLsFld2AcId  int,AdLsFld2Formula  nVarchar(199),"+
            "AdLsFld3Caption nvarchar(15),AdLsFld3Sign nVarchar(1),AdLsFld3Perc Float,AdLsFld3Amt  Float,AdLsFld3AcId  int,AdLsFld3Formula  nVarchar(199),"+
            "AdLsFld4Caption nvarchar(15),AdLsFld4Sign nVarchar(1),AdLsFld4Perc Float,AdLsFld4Amt  Float,AdLsFld4AcId  int,AdLsFld4Formula  nVarchar(199),"+
            "AdLsFld5Caption nvarchar(15),AdLsFld5Sign nVarchar(1),AdLsFld5Perc Float,AdLsFld5Amt  Float,AdLsFld5AcId  int,AdLsFld5Formula  nVarchar(199),"+
            "AdLsFld6Caption nvarchar(15),AdLsFld6Sign nVarchar(1),AdLsFld6Perc Float,AdLsFld6Amt  Float,AdLsFld6AcId  int,AdLsFld6Formula  nVarchar(199),"+
            "AdLsFld7Caption nvarchar(15),AdLsFld7Sign nVarchar(1),AdLsFld7Perc Float,AdLsFld7Amt  Float,AdLsFld7AcId  int,AdLsFld7Formula  nVarchar(199),"+
            "AdLsFld8Caption nvarchar(15),AdLsFld8Sign nVarchar(1),AdLsFld8Perc Float,AdLsFld8Amt  Float,AdLsFld8AcId  int,AdLsFld8Formula  nVarchar(199),"+
            "AdLsFld9Caption nvarchar(15),AdLsFld9Sign nVarchar(1),AdLsFld9Perc Float,AdLsFld9Amt  Float,AdLsFld9AcId  int,AdLsFld9Formula  nVarchar(199)"+
            ",PrevRecAmt float,PrevTotAdd   float,PrevTotLess  float,PrevReturnAmt   float,"+
            "ReturnAmt Float,TdsOnNetAmt nVarChar(1),TDSAmt Float,TDSPer Float,PaybleAmt Float,TCSPer Float,TCSAmt Float,FinalAmt Float,NetAmt Float,"+
            "gAmt0 float,gAmt4 float,gAmt12 float,gAmt5 float,gAmt18 float,gAmt28 float,Vat0Amt float,Vat4Amt float,Vat12Amt float,SGst0Amt float,SGst5Amt float,"+
            "SGst12Amt float,SGst18Amt float,SGst28Amt float,Cess0Amt float,Cess4Amt float,Cess12Amt float,CGst0Amt float,CGst5Amt float,CGst12Amt float,"+
            "CGst18Amt float,CGst28Amt float,IGst0Amt float,IGst5Amt float,IGst12Amt float,IGst18Amt float,IGst28Amt float,PrevPurcRtnId int,Status nVarchar(1),"+CondGenCols+")","C", "N"}});

            // PurcRtnDet entry, 5 rows. It is Cascade-linked to PurcRtnMst and has a plain link
            // from PurcDetId to PurcDet.PurcDetId, so a row here can name a row of the purchase
            // detail entry above. Remarks is nVarChar(300) and SubString nvarchar(600), against
            // the 50-character Remarks on PurcDet. Text written to both Remarks columns must fit
            // the smaller size on PurcDet.
            tblNames.Add(new string[,] {
            {"PurcRtnDet", "(PurcRtnDetId int primary key IDENTITY(1,1) NOT NULL,PurcRtnId int not null,"+
            "PurcDetId   INT ,SrNo          INT,ItemId    Int,LotId    Int,UnitId    Int,ItemSubGrpId    Int,ExpDt    nVarChar(5),"+
            "Type    nVarChar(5),PCase      float,Box      float,Pcs       Float,NetPcs    Float,FNetPcs   Float,FCase      float,FBox      float,FPcs       Float,PackPer   Float,"+
            "MstRate   Float,Rate   Float,PRate   Float,PTR   Float,Mrp float,"+
            "RatePerUnit float,RateApp nVarchar(10),RateAppOnField   nvarchar(20),Amt Float,"+
            "AddPer Float,AddAmt Float,DiscPer Float,DiscAmt Float,Disc1Per Float,Disc1Amt Float,Disc2Per Float,Disc2Amt Float,VatPer Float,VatAmt Float,CessPer Float,CessAmt Float,"+
            "SGstPer Float,SGstAmt Float,CGstPer Float,CGstAmt Float,IGstPer Float,IGstAmt Float,GAmt Float,VatGAmt       Float,GstGAmt       Float,PMrp float,PSaleRate float,"+
            "FSGstPer Float,FSGstAmt Float,FCGstPer Float,FCGstAmt Float,FIGstPer Float,FIGstAmt Float,FGstGAmt Float,FAmt Float,Remarks    nVarChar(300),SubString nvarchar(600)," + CondGenCols + ")","C", "N"},
            {"PurcRtnMst", "PurcRtnId","Cascade","PurcRtnId"},
            {"PurcDet", "PurcDetId","","PurcDetId"},
            {"ItemSubGrpMst", "ItemSubGrpId","","ItemSubGrpId"},
            {"ItemMst", "ItemID","","ItemID"},
            });          

            // PurcRtnAdjDet entry, 4 rows, holding one Float AdjAmt per row. PurcRtnId is INT Not
            // Null and Cascade-linked to PurcRtnMst. PurcId and AdjBillId are nullable and linked
            // by plain rows to PurcMst and AdjBillMst, so each row can name a purchase, an
            // adjusted bill, or both.
            tblNames.Add(new string[,] {
            {"PurcRtnAdjDet", "(PurcRtnAdjDetId int primary key IDENTITY(1,1) NOT NULL,PurcRtnId     INT Not Null,"+
            "PurcId     INT,AdjBillId     INT,AdjAmt     Float," + CondGenCols + ")","C", "N"},
            {"PurcRtnMst", "PurcRtnId","Cascade","PurcRtnId"},
            {"PurcMst", "PurcId","","PurcId"},
            {"AdjBillMst", "AdjBillId","","AdjBillId"},
            });

            // PurcRtnSubDet entry, 3 rows. It is Cascade-linked to PurcRtnDet through
            // PurcRtnDetId, which is Not Null. A plain row links PurcSubDetId to PurcSubDet, which
            // repeats one level down how PurcRtnDet points at PurcDet.
            tblNames.Add(new string[,] {
            {"PurcRtnSubDet", "(PurcRtnSubDetId int primary key IDENTITY(1,1) NOT NULL,PurcRtnDetId  INT Not Null,"+
            "PurcSubDetId     INT,SrNo          INT,ProdNo        nVarChar(50),EngineNo      nVarChar(30),"+
            "ChasisNo      nVarChar(30),Colour        nVarChar(30),KeyNo         nVarChar(30),Remarks       nVarChar(50)," + CondGenCols + ")","C", "N"},
            {"PurcRtnDet", "PurcRtnDetId","Cascade","PurcRtnDetId"},
            {"PurcSubDet", "PurcSubDetId","","PurcSubDetId"},
            });  

            // SaleOrdMst entry, 7 rows, laid out like PurcOrdMst. It adds OrdNoStr nVarChar(50)
            // beside the integer OrdNo and has no AreaId column. It links AccMst twice (AccId,
            // BookId), CityMst through StationId, and HasteMst, TransportMst and CurrencyMst.
            // AgentId and PrevSaleOrdId are Int columns with no reference row.
            tblNames.Add(new string[,] {
            {"SaleOrdMst", "(SaleOrdId int primary key IDENTITY(1,1) NOT NULL,"+
            "Entry     nVarChar(4),Code     nVarChar(4),OrdChr    nVarChar(3),OrdNo     INT,OrdDt     DateTime,"+
            "OrdNoStr nVarChar(50),PtyRefNo  nVarChar(50),BookId    Int,AccId Int,AgentId Int,HasteId Int,StationId Int,"+
            "PrevSaleOrdId Int,"+
            "Remarks    nVarChar(50),TransportId    Int,CurrencyId     int,CurrencyRate  Float,CurrencyAmt  Float,LocalOgs  nVarChar(5),"+
            "LrNo      nVarChar(50),LrDt      datetime,TAmt Float,TSGstAmt Float,TCGstAmt Float,TIGstAmt Float,TFSGstAmt Float,TFCGstAmt Float,"+
            "TFIGstAmt Float,TGAmt Float,NetAmt    Float,"+
            "gAmt0 float,gAmt4 float,gAmt12 float,gAmt5 float,gAmt18 float,gAmt28 float,Vat0Amt float,Vat4Amt float,Vat12Amt float,SGst0Amt float,SGst5Amt float,SGst12Amt float,SGst18Amt float,"+
            "SGst28Amt float,Cess0Amt float,Cess4Amt float,Cess12Amt float,CGst0Amt float,CGst5Amt float,CGst12Amt float,"+
            "CGst18Amt float,CGst28Amt float,IGst0Amt float,IGst5Amt float,IGst12Amt float,IGst18Amt float,IGst28Amt float," + CondGenCols + ")","C", "N"},
            {"AccMst", "AccId","","AccId"},
            {"AccMst", "AccId","","BookID"},
            {"CityMst", "CityId","","StationId"},
            {"HasteMst", "HasteId","","HasteId"},
            {"TransportMst", "TransportId","","TransportId"},
            {"CurrencyMst", "CurrencyId","","CurrencyId"},
            });

            // SaleOrdDet entry, 4 rows, Cascade-linked to SaleOrdMst and linked to ItemMst and
            // ItemSubGrpMst. Its columns follow PurcOrdDet with two differences. Type is declared
            // between DispDate and PCase instead of after Status, and it has no Qty or Weight
            // columns, which only PurcOrdDet declares.
            tblNames.Add(new string[,] {
            {"SaleOrdDet", "(SaleOrdDetId int primary key IDENTITY(1,1) NOT NULL,SaleOrdId    INT Not Null,ItemId    Int,SrNo    Int,LotId    Int,"+
            "ItemSubGrpId    Int,"+
            "ExpDt    nVarChar(5),DispDate DateTime,Type    nVarChar(5),PCase      float,Box      float,Pcs       Float,NetPcs    Float,FNetPcs   Float,FCase      float,FBox      float,FPcs       Float,PackPer   Float,"+
            "MstRate   Float,Rate      Float,Mrp       Float,"+
            "RatePerUnit float,RateApp   nvarchar(10),RateAppOnField   nvarchar(20),Amount    Float,"+
            "SGstPer Float,SGstAmt Float,CGstPer Float,CGstAmt Float,IGstPer Float,IGstAmt Float,GAmt Float,VatGAmt       Float,GstGAmt       Float,"+
            "FSGstPer Float,FSGstAmt Float,FCGstPer Float,FCGstAmt Float,FIGstPer Float,FIGstAmt Float,FGstGAmt Float,Remarks   nVarchar(50),Status   nVarchar(7)," + CondGenCols + ")","C", "N"},
            {"SaleOrdMst", "SaleOrdId","Cascade","SaleOrdId"},
            {"ItemMst", "ItemId","","ItemId"},
            {"ItemSubGrpMst", "ItemSubGrpId","","ItemSubGrpId"},
            });

            // SaleChlnMst entry, 18 rows: the header plus seventeen reference rows. AccMst is
            // named four times (AccId, BookId, AgentId, DAccId), CityMst twice (StationId,
            // TStationId) and HasteMst three times (HasteId, OHasteId, DHasteId). So rows are told
            // apart by the local column, not the target. The SaleOrdId link has no Cascade marker,
            // and SaleOrdDetId has no reference row. The final long piece declares forty columns
            // on one line, ending with PrevSaleChlnId and UnitId before CondGenCols.
            tblNames.Add(new string[,] {
            {"SaleChlnMst", "(SaleChlnId int primary key IDENTITY(1,1) NOT NULL,"+
            "SaleOrdId int, SaleOrdDetId int, "+
            "Entry       nVarChar(4),Code        nVarChar(4),TaxType     nVarChar(20),"+
            "ChlChr      nVarChar(3),"+
            "eBillDt     DateTime,eBillNo    nVarChar(20),"+
            "ChlNo       INT,"+
            "ERIRNo    nVarChar(30),ChlDt       DateTime,ChlTime     DateTime,FromOrdChl  nVarChar(7),"+
            "OrderNo     nVarChar(100),Dimension   nVarChar(100),InvNo     nVarChar(20),OwnerRisk    nVarChar(1),BookId      Int,AccId       Int,AcBranchId       Int,fromAcc     nVarChar(50),"+
            "Add1        nVarChar(50),Add2        nVarChar(50),Add3        nVarChar(50),CityID      int,"+
            "ContactNo   nVarChar(15),PinCode   nVarChar(10),TinNo   nVarChar(20),DPinCode   nVarChar(10),"+
            "DTinNo   nVarChar(20),DAccId        Int,ToAcc         nVarChar(50),DAdd1         nVarChar(50),"+
            "DAdd2         nVarChar(50),DAdd3         nVarChar(50),DCityID       int,DContactNo   nVarChar(15),"+
            "AgentId       Int,AreaId        Int,InsCompId   Int,Remarks       nVarChar(200),DeliveryAt    nVarChar(10),ContainerNo  nVarChar(20),"+
            "ContainerSealNo  nVarChar(20),GrSrNo  nVarChar(20),GrNo  nVarChar(20),GrDt       DateTime,TransportId   Int,"+
            "PrefixId   Int,VehicleId     Int,DriverId     Int,CurrencyId    int,"+
            "CurrencyRate  Float,CurrencyAmt   Float,"+
            "StationId     Int,TStationId    Int,ItemId        Int,HasteId       Int,OHasteId       Int,DHasteId       Int,"+
            "Pcs           Float,NetPcs    Float,FNetPcs   Float,Wt            Float,Qty           Float,LocalOgs      nVarChar(5),RdUrd         nVarChar(20),Mode          nVarChar(6),LrNo          nVarChar(50),LrDt          DateTime,TAmt          Float,TDiscAmt      Float,TDisc1Amt     Float,TDisc2Amt     Float,TVatAmt       Float,TSGstAmt Float,TCGstAmt Float,TIGstAmt Float,TFSGstAmt Float,TFCGstAmt Float,TFIGstAmt Float,TCessAmt      Float,TGAmt         Float,CstAcId       Float,CstPer        Float,CstAmt        Float,LessAcId      Float,LessPer       Float,LessAmt       Float,HireRate      Float,Advance       Float,HireAmt       Float,LocalCollection Float,DoorDelivery    Float,AddAcId       Float,AddPer        Float,AddAmt        Float,NetAmt        Float,PrevSaleChlnId int,UnitId        int," + CondGenCols + ")","C", "N"},
            {"AccMst", "AccID","","AccID"},
            {"AccMst", "AccID","","BookID"},
            {"AccMst", "AccId","","AgentId"},
            {"AccMst", "AccId","","DAccId"},
            {"TransportMst", "TransportId","","TransportId"},
            {"VehicleMst", "VehicleId","","VehicleId"},
            {"DriverMst", "DriverId","","DriverId"},
            {"CityMst", "CityId","","StationId"},
            {"AreaMst", "AreaId","","AreaId"},
            {"CityMst", "CityId","","TStationId"},
            {"HasteMst", "HasteId","","HasteId"},
            {"HasteMst", "HasteId","","OHasteId"},
            {"HasteMst", "HasteId","","DHasteId"},
            {"CurrencyMst", "CurrencyId","","CurrencyId"},
            {"PrefixMst", "PrefixId","","PrefixId"},
            {"InsCompMst", "InsCompId","","InsCompId"},
            {"SaleOrdMst", "SaleOrdId","","SaleOrdId"},
            });

            // SaleChlnDet entry, 6 rows. It is Cascade-linked to SaleChlnMst and has plain links
            // to SaleOrdDet, ItemMst, ItemSubGrpMst and ScreenMst. Compared with PurcChlnDet it
            // adds PRate, PTR, PMrp and PSaleRate, plus eight Scm-prefixed columns: four floats
            // and four DateTime columns. It has no UnitId column. SubString is nvarchar(600), and
            // Remarks here is 200 characters.
            tblNames.Add(new string[,] {
            {"SaleChlnDet", "(SaleChlnDetId int primary key IDENTITY(1,1) NOT NULL,SaleChlnId   INT Not Null,"+
            "SaleOrdDetId   INT ,SrNo          INT,ItemId    Int,ScreenId Int,LotId    Int,ItemSubGrpId    Int,"+
            "ExpDt    nVarChar(5),Type    nVarChar(5),PCase      float,Box      float,Pcs       Float,NetPcs    Float,"+
            "FNetPcs   Float,FCase      float,FBox      float,FPcs       Float,PackPer   Float,MstRate   Float,Rate   Float,PRate          Float,PTR          Float,Mrp   Float,GRate  float,"+
            "RatePerUnit float,RateApp   nVarChar(10),RateAppOnField   nvarchar(20),Amt Float,Remarks nVarChar(200),"+
            "AddPer Float,AddAmt Float,DiscPer Float,DiscAmt Float,Disc1Per Float,Disc1Amt Float,"+
            "Disc2Per Float,Disc2Amt Float,VatPer Float,VatAmt Float,CessPer Float,CessAmt Float,"+
            "SGstPer Float,SGstAmt Float,CGstPer Float,CGstAmt Float,IGstPer Float,IGstAmt Float,"+
            "GAmt Float,VatGAmt       Float,GstGAmt       Float,PMrp float,PSaleRate float,FSGstPer Float,FSGstAmt Float,FCGstPer Float,FCGstAmt Float,FIGstPer Float,FIGstAmt Float,FGstGAmt Float,FAmt Float,"+
            "ScmFreePcs float,ScmOnSalePcs float,ScmFDate DateTime,ScmTDate DateTime,ScmDiscPer float,ScmDiscAmt float,ScmDFDate DateTime,ScmDTDate DateTime,SubString nvarchar(600)," + CondGenCols + ")","C", "N"},
            {"SaleChlnMst", "SaleChlnId","Cascade","SaleChlnId"},
            {"SaleOrdDet", "SaleOrdDetId","","SaleOrdDetId"},
            {"ItemMst", "ItemId","","ItemId"},
            {"ItemSubGrpMst", "ItemSubGrpId","","ItemSubGrpId"},
            {"ScreenMst", "ScreenID","","ScreenID"},
            });   

            // SaleChlnSubDet entry, 2 rows. SaleChlnDetId is Not Null and Cascade-linked to
            // SaleChlnDet. It also declares PurcSubDetId and PurcChlnSubDetId as nullable INT
            // columns with no reference rows, beside the same five text columns used by the
            // purchase sub-detail tables.
            tblNames.Add(new string[,] {
            {"SaleChlnSubDet", "(SaleChlnSubDetId int primary key IDENTITY(1,1) NOT NULL,SaleChlnDetId INT Not Null,PurcSubDetId  INT ,"+
            "PurcChlnSubDetId  INT ,SrNo          INT,ProdNo        nVarChar(50),EngineNo      "+
            "nVarChar(30),ChasisNo      nVarChar(30),Colour        nVarChar(30),KeyNo         nVarChar(30),Remarks       nVarChar(50)," + CondGenCols + ")","C", "N"},
            {"SaleChlnDet", "SaleChlnDetId","Cascade","SaleChlnDetId"},
            });  

            // LRLoadMst entry, 9 rows. It has no tax totals or numbered rate columns. Instead it
            // holds InsCompId, a StartDate and EndDate pair, PolicyName, PolicyNo and Amount,
            // along with LessPer, LessAmt, InsBalAmt, GrossAmt and BalAmt. HasteMst is linked
            // twice, through HasteId and THasteId, and AgentId is tied to AccMst. InsCompId has no
            // reference row in this entry. UnitId is concatenated as its own literal just before
            // CondGenCols.
            tblNames.Add(new string[,] {
            {"LRLoadMst", "(LRLoadId int primary key IDENTITY(1,1) NOT NULL,Entry       nVarChar(4),Code        nVarChar(4),"+
            "ChlChr      nVarChar(3),FromChl     nVarChar(10),ChlNo       INT,ChlDt       DateTime,"+
            "InsCompId  Int,StartDate DateTime,EndDate DateTime,PolicyName    nvarchar(50),PolicyNo    nvarchar(20),Amount float,"+
            "VehicleId     Int,DriverId     Int,HasteId     Int,THasteId    Int,AreaId    Int,CityId    Int,"+
            "AgentId    Int,PrevLRLoadId int,TransportId int,LrNo    nvarchar(20),LrDt       DateTime,LessPer Float,LessAmt Float,InsBalAmt Float,GrossAmt Float,BalAmt Float,"+
            "MonthName  nVarchar(15),Remarks       nVarChar(200)," + "UnitId        int," + CondGenCols + ")","C", "N"},
            {"VehicleMst", "VehicleId","","VehicleId"},
            {"DriverMst", "DriverId","","DriverId"},
            {"HasteMst", "HasteId","","HasteId"},
            {"HasteMst", "HasteId","","THasteId"},
            {"AccMst", "AccId","","AgentId"},
            {"CityMst", "CityId","","CityId"},
            {"AreaMst", "AreaId","","AreaId"},
            {"TransportMst", "TransportId","","TransportId"},
            });

            // LRLoadDet entry, 6 rows, Cascade-linked to LRLoadMst. Alongside its ids, each row
            // stores text columns of up to 50 characters: BookName, AccName, TransportName,
            // VehicleNumber, StateName and CityName. InvNo is int, while ChlInvNo is nvarchar(20).
            // SaleChlnId and SaleId are linked to SaleChlnMst and SaleMst, and SaleMst's own entry
            // is appended later in this list.
            tblNames.Add(new string[,] {
            {"LRLoadDet", "(LRLoadDetId int primary key IDENTITY(1,1) NOT NULL,LRLoadId   INT Not Null,SrNo          INT,"+
            "SaleChlnId int,SaleId int,ChlInvNo nvarchar(20),InvNo     int,InvChr    nVarChar(5),InvDt     DateTime,BookName nVarChar(50),AccName nVarChar(50),TPcase float,TPbox float,"+
            "TPcs float,TGAmt float,FinalAmt float,DedBillAmt float,TransportName nVarChar(50),VehicleNumber nVarChar(50),StateName nVarChar(50),CityName nVarChar(50),"+
            "LrNo nVarChar(50),LrDt     DateTime,ItemId    Int,UnitId    Int,Amt       float,Remarks nVarChar(50)," + CondGenCols + ")","C", "N"},
            {"LRLoadMst", "LRLoadId","Cascade","LRLoadId"},
            {"ItemMst", "ItemId","","ItemId"},
            {"UnitMst", "UnitId","","UnitId"},
            {"SaleChlnMst", "SaleChlnId","","SaleChlnId"},
            {"SaleMst", "SaleId","","SaleId"},
            });

            // LRUnLoadMst entry, 5 rows. It is a short header with challan number parts,
            // VehicleMst and DriverMst links, and two HasteMst links through HasteId and THasteId.
            // It has no amount columns. PrevLRUnLoadId and UnitId are plain int columns without
            // reference rows.
            tblNames.Add(new string[,] {
            {"LRUnLoadMst", "(LRUnLoadId int primary key IDENTITY(1,1) NOT NULL,"+
            "Entry       nVarChar(4),Code        nVarChar(4),ChlChr      nVarChar(3),ChlNo       INT,ChlDt       DateTime,"+
            "VehicleId     Int,DriverId     Int,HasteId     Int,THasteId    Int,PrevLRUnLoadId int,UnitId        int,Remarks       nVarChar(200)," + CondGenCols + ")","C", "N"},
            {"VehicleMst", "VehicleId","","VehicleId"},
            {"DriverMst", "DriverId","","DriverId"},
            {"HasteMst", "HasteId","","HasteId"},
            {"HasteMst", "HasteId","","THasteId"},
            });

            // LRUnLoadDet entry, 5 rows. It is Cascade-linked to LRUnLoadMst and has plain links
            // to ItemMst, UnitMst and SaleChlnMst. It declares no amount or quantity columns, only
            // SrNo, the three linked ids and Remarks.
            tblNames.Add(new string[,] {
            {"LRUnLoadDet", "(LRUnLoadDetId int primary key IDENTITY(1,1) NOT NULL,LRUnLoadId   INT Not Null,"+
            "SrNo          INT,SaleChlnId int,ItemId    Int,UnitId    Int,Remarks nVarChar(50)," + CondGenCols + ")","C", "N"},
            {"LRUnLoadMst", "LRUnLoadId","Cascade","LRUnLoadId"},
            {"ItemMst", "ItemId","","ItemId"},
            {"UnitMst", "UnitId","","UnitId"},
            {"SaleChlnMst", "SaleChlnId","","SaleChlnId"},
            });

            // SaleMst entry, 10 rows. Beyond the AdLsFld1 to AdLsFld9 groups and the numbered rate
            // columns it shares with PurcMst, it adds Usd-suffixed copies of the PrevRecAmt,
            // PrevTotAdd, PrevTotLess, PrevReturnAmt and ReturnAmt columns. It also adds the
            // BlockNo, Street and LandMark text columns and the four eInvoice columns. AccMst is
            // linked five times, through AccId, BookId, AgentId, DAccId and CreditAccId.
            // FromOrdChl is nVarChar(14) here but nVarChar(7) on the other headers that declare
            // it, so a value that fits here may not fit there.
            tblNames.Add(new string[,] {
            {"SaleMst", "(SaleId int primary key IDENTITY(1,1) NOT NULL,Entry    nVarChar(4),Code    nVarChar(4),TaxType    nVarChar(20),"+
            "Mode    nVarChar(7),IsRcm    nVarChar(1),CashCredit    nVarChar(7),InvChr    nVarChar(5),InvNo     int,InvDt     DateTime,"+
            "InvTime   DateTime,eBillDt     DateTime,eBillNo    nVarChar(20),"+
            "ChlNo    nVarChar(30),ChlDt     DateTime,BillNoStr nVarChar(200),OrdNo    nVarChar(100),OrdDt     DateTime,BookId    Int,AccId Int,"+
            "DAccId Int,FAccId        Int,CreditAccId Int,AreaId    Int,LotId    Int,AgentId    Int,"+
            "HasteId Int,VehicleId    Int,DriverId    Int,AcBranchId int,SaleChlnId int,CategoryId int,SaleServiceId int,DueDays    Int,DueDate  datetime,"+
            "Remarks    nVarChar(200),MobNo nVarChar(10),RefName    nVarChar(100),"+
            "FromOrdChl  nVarChar(14),TransportId    Int,"+
            "FormNo  nVarChar(5),LocalOgs  nVarChar(5),"+
            "RdUrd  nVarChar(20),ContainerNo  nVarChar(20),ContainerSealNo  nVarChar(20),LrNo  nVarChar(50),LrDt       datetime,TAmt Float,TDiscAmt Float,TDisc1Amt Float,TDisc2Amt Float,"+
            "TVatAmt Float,TSGstAmt Float,TCGstAmt Float,TIGstAmt Float,TFSGstAmt Float,TFCGstAmt Float,TFIGstAmt Float,TCessAmt Float,"+
            "TCSPer Float,TCSAmt Float,TGAmt Float,RndOff Float,DoorDelivery    Float,PrefixId   Int,GrSrNo  nVarChar(20),GrNo  nVarChar(20),GrDt       DateTime,DContactNo    nVarChar(20),UnitId    int,"+
            "CurrencyId     int,CurrencyRate  Float,TUSDAmt  Float,CurrencyAmt  Float,"+
            "AdLsFld1Caption nvarchar(15),AdLsFld1Sign nVarchar(1),AdLsFld1Perc Float,AdLsFld1Amt  Float,AdLsFld1AcId  int,AdLsFld1Formula  nVarchar(199),"+
            "AdLsFld2Caption nvarchar(15),AdLsFld2Sign nVarchar(1),AdLsFld2Perc Float,AdLsFld2Amt  Float,AdLsFld2AcId  int,AdLsFld2Formula  nVarchar(199),"+
            "AdLsFld3Caption nvarchar(15),AdLsFld3Sign nVarchar(1),AdLsFld3Perc Float,AdLsFld3Amt  Float,AdLsFld3AcId  int,AdLsFld3Formula  nVarchar(199),"+
            "AdLsFld4Caption nvarchar(15),AdLsFld4Sign nVarchar(1),AdLsFld4Perc Float,AdLsFld4Amt  Float,AdLsFld4AcId  int,AdLsFld4Formula  nVarchar(199),"+
            "AdLsFld5Caption nvarchar(15),AdLsFld5Sign nVarchar(1),AdLsFld5Perc Float,AdLsFld5Amt  Float,AdLsFld5AcId  int,AdLsFld5Formula  nVarchar(199),"+
            "AdLsFld6Caption nvarchar(15),AdLsFld6Sign nVarchar(1),AdLsFld6Perc Float,AdLsFld6Amt  Float,AdLsFld6AcId  int,AdLsFld6Formula  nVarchar(199),"+
            "AdLsFld7Caption nvarchar(15),AdLsFld7Sign nVarchar(1),AdLsFld7Perc Float,AdLsFld7Amt  Float,AdLsFld7AcId  int,AdLsFld7Formula  nVarchar(199),"+
            "AdLsFld8Caption nvarchar(15),AdLsFld8Sign nVarchar(1),AdLsFld8Perc Float,AdLsFld8Amt  Float,AdLsFld8AcId  int,AdLsFld8Formula  nVarchar(199),"+
            "AdLsFld9Caption nvarchar(15),AdLsFld9Sign nVarchar(1),AdLsFld9Perc Float,AdLsFld9Amt  Float,AdLsFld9AcId  int,AdLsFld9Formula  nVarchar(199)"+
            ",CstPer Float,CstAmt Float,LessAcId Float,LessPer Float,LessAmt Float,AddAcId Float,AddPer Float,AddAmt Float,NetAmt Float,FinalAmt Float,RndOffAmt Float,NetAmtPrev Float,"+
            "gAmt0 float,gAmt4 float,gAmt12 float,gAmt5 float,gAmt18 float,gAmt28 float,Vat0Amt float,Vat4Amt float,Vat12Amt float,SGst0Amt float,SGst5Amt float,"+
            "SGst12Amt float,SGst18Amt float,SGst28Amt float,Cess0Amt float,Cess4Amt float,Cess12Amt float,CGst0Amt float,CGst5Amt float,CGst12Amt float,"+
            "CGst18Amt float,CGst28Amt float,IGst0Amt float,IGst5Amt float,IGst12Amt float,IGst18Amt float,IGst28Amt float,PrevRecAmt float,PrevTotAdd   float,"+
            "PrevTotLess  float,PrevReturnAmt   float,ReturnAmt Float,PrevRecAmtUsd float,PrevTotAddUsd   float,"+
            "PrevTotLessUsd  float,PrevReturnAmtUsd   float,ReturnAmtUsd Float,ItemGrpId     Int,ItemId int,IssDt     DateTime,RecDt     DateTime,"+
            "SItemGrpId     Int,SItemId    Int,SIssDt     DateTime,SRecDt     DateTime,AcEfct      nVarChar(1),AcStatus    nVarChar(1),DtStatus    nVarChar(1),"+
            "Pcs float,Meter float,Wt float,PrevSaleId Int,BlockNo nvarchar(100),Street nvarchar(100),LandMark nvarchar(100),"+
            "eInvoiceImg image,eInvoiceAckNo nVarChar(50),eInvoiceAckDt DateTime,eInvoiceIrn nVarChar(100),CityId Int,Status nVarchar(1),SDate     DateTime,EDate     DateTime," + CondGenCols + ")", "C", "N"},
            {"AccMst", "AccID","","AccID"},
            {"AccMst", "AccID","","BookID"},
            {"AccMst", "AccId","","AgentId"},
            {"AccMst", "AccId","","DAccId"},
            {"AccMst", "AccId","","CreditAccId"},
            {"TransportMst", "TransportId","","TransportId"},
            {"VehicleMst", "VehicleId","","VehicleId"},
            {"DriverMst", "DriverId","","DriverId"},
            {"CurrencyMst", "CurrencyId","","CurrencyId"},
            });

            // SaleMst_History entry, a single row keyed by SaleHistoryId. SaleId is INT NOT NULL
            // without uniqueness, and IsDeleted is added. It leaves out several SaleMst columns,
            // among them IsRcm, FAccId, RndOffAmt and all four eInvoice columns. It is therefore
            // not a column-for-column copy of SaleMst, and any transfer between them must match
            // columns by name.
            tblNames.Add(new string[,] {
            {"SaleMst_History", "(SaleHistoryId int primary key IDENTITY(1,1) NOT NULL,SaleId int NOT NULL,Entry    nVarChar(4),Code    nVarChar(4),"+
            "IsDeleted  INT,"+
            "TaxType    nVarChar(20),Mode    nVarChar(7),CashCredit    nVarChar(7),"+
            "InvChr    nVarChar(5),InvNo     int,InvDt     DateTime,InvTime   DateTime,eBillDt     DateTime,eBillNo    nVarChar(20),ChlNo    nVarChar(30),ChlDt     DateTime,"+
            "BillNoStr nVarChar(200),OrdNo    nVarChar(100),OrdDt     DateTime,BookId    Int,AccId Int,"+
            "DAccId Int,CreditAccId Int,AreaId    Int,LotId    Int,AgentId    Int,"+
            "HasteId Int,VehicleId    Int,DriverId    Int,AcBranchId int,SaleChlnId int,CategoryId int,SaleServiceId int,DueDays    Int,DueDate  datetime,Remarks    nVarChar(200),MobNo nVarChar(10),"+
            "RefName    nVarChar(100),"+
            "FromOrdChl  nVarChar(14),"+
            "TransportId    Int,"+
            "FormNo  nVarChar(5),LocalOgs  nVarChar(5),"+
            "RdUrd  nVarChar(20),ContainerNo  nVarChar(20),ContainerSealNo  nVarChar(20),LrNo  nVarChar(50),LrDt       datetime,TAmt Float,TDiscAmt Float,TDisc1Amt Float,TDisc2Amt Float,"+
            "TVatAmt Float,TSGstAmt Float,TCGstAmt Float,TIGstAmt Float,TFSGstAmt Float,TFCGstAmt Float,"+
            "TFIGstAmt Float,TCessAmt Float,TCSPer Float,TCSAmt Float,TGAmt Float,RndOff Float,DoorDelivery    Float,PrefixId   Int,GrSrNo  nVarChar(20),GrNo  nVarChar(20),GrDt       DateTime,DContactNo    nVarChar(20),UnitId    int,"+
            "CurrencyId     int,CurrencyRate  Float,TUSDAmt  Float,CurrencyAmt  Float,"+
            "AdLsFld1Caption nvarchar(15),AdLsFld1Sign nVarchar(1),AdLsFld1Perc Float,AdLsFld1Amt  Float,AdLsFld1AcId  int,AdLsFld1Formula  nVarchar(199),"+
            "AdLsFld2Caption nvarchar(15),AdLsFld2Sign nVarchar(1),AdLsFld2Perc Float,AdLsFld2Amt  Float,AdLsFld2AcId  int,AdLsFld2Formula  nVarchar(199),"+
            "AdLsFld3Caption nvarchar(15),AdLsFld3Sign nVarchar(1),AdLsFld3Perc Float,AdLsFld3Amt  Float,AdLsFld3AcId  int,AdLsFld3Formula  nVarchar(199),"+
            "AdLsFld4Caption nvarchar(15),AdLsFld4Sign nVarchar(1),AdLsFld4Perc Float,AdLsFld4Amt  Float,AdLsFld4AcId  int,AdLsFld4Formula  nVarchar(199),"+
            "AdLsFld5Caption nvarchar(15),AdLsFld5Sign nVarchar(1),AdLsFld5Perc Float,AdLsFld5Amt  Float,AdLsFld5AcId  int,AdLsFld5Formula  nVarchar(199),"+
            "AdLsFld6Caption nvarchar(15),AdLsFld6Sign nVarchar(1),AdLsFld6Perc Float,AdLsFld6Amt  Float,AdLsFld6AcId  int,AdLsFld6Formula  nVarchar(199),"+
            "AdLsFld7Caption nvarchar(15),AdLsFld7Sign nVarchar(1),AdLsFld7Perc Float,AdLsFld7Amt  Float,AdLsFld7AcId  int,AdLsFld7Formula  nVarchar(199),"+
            "AdLsFld8Caption nvarchar(15),AdLsFld8Sign nVarchar(1),AdLsFld8Perc Float,AdLsFld8Amt  Float,AdLsFld8AcId  int,AdLsFld8Formula  nVarchar(199),"+
            "AdLsFld9Caption nvarchar(15),AdLsFld9Sign nVarchar(1),AdLsFld9Perc Float,AdLsFld9Amt  Float,AdLsFld9AcId  int,AdLsFld9Formula  nVarchar(199)"+
            ",CstPer Float,CstAmt Float,LessAcId Float,"+
            "LessPer Float,LessAmt Float,AddAcId Float,AddPer Float,AddAmt Float,NetAmt Float,FinalAmt Float,NetAmtPrev Float,"+
            "gAmt0 float,gAmt4 float,gAmt12 float,gAmt5 float,gAmt18 float,gAmt28 float,Vat0Amt float,Vat4Amt float,Vat12Amt float,SGst0Amt float,SGst5Amt float,"+
            "SGst12Amt float,SGst18Amt float,SGst28Amt float,Cess0Amt float,Cess4Amt float,Cess12Amt float,CGst0Amt float,CGst5Amt float,CGst12Amt float,"+
            "CGst18Amt float,CGst28Amt float,IGst0Amt float,IGst5Amt float,IGst12Amt float,IGst18Amt float,IGst28Amt float,PrevRecAmt float,PrevTotAdd   float,"+
            "PrevTotLess  float,PrevReturnAmt   float,ReturnAmt Float,PrevRecAmtUsd float,PrevTotAddUsd   float,"+
            "PrevTotLessUsd  float,PrevReturnAmtUsd   float,ReturnAmtUsd Float,ItemGrpId     Int,ItemId int,IssDt     DateTime,RecDt     DateTime,"+
            "SItemGrpId     Int,SItemId    Int,SIssDt     DateTime,SRecDt     DateTime,AcEfct      nVarChar(1),AcStatus    nVarChar(1),DtStatus    nVarChar(1),"+
            "Pcs float,Meter float,Wt float,PrevSaleId Int,BlockNo nvarchar(100),Street nvarchar(100),LandMark nvarchar(100),"+
            "CityId Int,Status nVarchar(1),SDate     DateTime,EDate     DateTime," + CondGenCols + ")", "C", "N"}});

            // SaleDet entry, 8 rows. It is Cascade-linked to SaleMst and has plain links to
            // SaleOrdDet, SaleChlnMst, SaleChlnDet, ItemMst, ItemSubGrpMst and ScreenMst, so a
            // sale line can name an order line, a challan and a challan line. EstimateSaleDetId,
            // PurcSubDetId and RcvdDetId are INT columns with no reference rows. Among the detail
            // entries, only this one declares PTS, RateDiff and RateDiffAmt. It also holds the Scm
            // columns and a TDate, FDate and Days group.
            tblNames.Add(new string[,] {
            {"SaleDet", "(SaleDetId    int primary key IDENTITY(1,1) NOT NULL,SaleId        INT Not Null,SaleOrdDetId  INT,SaleChlnDetId INT,EstimateSaleDetId INT,"+
            "PurcSubDetId  INT ,SaleChlnId    INT,SrNo          INT,ItemId        Int,ScreenId      Int,LotId    Int,ItemSubGrpId    Int,"+
            "RcvdDetId INT,"+
            "ExpDt    nVarChar(5),Type    nVarChar(5),PCase         float,Box           float,Pcs           Float,NetPcs    Float,"+
            "FNetPcs   Float,FCase         float,FBox          float,FPcs          Float,PackPer   Float,MstRate   Float,Rate          Float,PRate          Float,PTR          Float,PTS          Float,"+
            "RatePerUnit float,Mrp           Float,GRate  float,RateApp       nVarChar(10),RateAppOnField   nvarchar(20),Amt           Float,Remarks       nVarChar(200),"+
            "AddPer Float,AddAmt Float,DiscPer       Float,DiscAmt       Float,Disc1Per      Float,"+
            "Disc1Amt      Float,Disc2Per      Float,Disc2Amt      Float,RateDiff Float,"+
            "RateDiffAmt Float,VatPer        Float,VatAmt        Float,CessPer       Float,CessAmt       Float,"+
            "CstPer        Float,CstAmt        Float,SGstPer Float,SGstAmt Float,CGstPer Float,CGstAmt Float,IGstPer Float,IGstAmt Float,GAmt Float,VatGAmt       Float,GstGAmt       Float,"+
            "PMrp float,PSaleRate float,FSGstPer Float,FSGstAmt Float,FCGstPer Float,FCGstAmt Float,FIGstPer Float,FIGstAmt Float,FGstGAmt Float,FAmt Float,"+
            "ScmFreePcs    float,ScmOnSalePcs  float,ScmFDate      DateTime,ScmTDate      DateTime,ScmDiscPer    float,ScmDiscAmt    float,ScmDFDate     DateTime,ScmDTDate     DateTime,"+
            "TDate      DateTime,FDate      DateTime,Days         INT,"+
            "ChlChr        nVarChar(3),ChlNo         INT,ChlDt         DateTime,OrderNo       nVarChar(50),"+
            "OHasteId      Int,DHasteId      Int,AccId         Int,CityID        Int,DAccId        Int,"+
            "DCityID       Int,DeliveryAt    nVarChar(10),VehicleId     Int,DriverId     Int,CurrencyRate  Float,CurrencyAmt   Float,"+
            "HasteId       Int,Wt            Float,Qty           Float,LocalOgs      nVarChar(5),Mode          nVarChar(6),"+
            "LrNo          nVarChar(50),LessAmt       Float,NetAmt        Float,SubString nvarchar(600)," + CondGenCols + ")","C", "N"},
            {"SaleMst", "SaleId","Cascade","SaleId"},
            {"SaleOrdDet", "SaleOrdDetId","","SaleOrdDetId"},
            {"SaleChlnMst", "SaleChlnId","","SaleChlnId"},
            {"SaleChlnDet", "SaleChlnDetId","","SaleChlnDetId"},
            {"ItemMst", "ItemId","","ItemId"},
            {"ItemSubGrpMst", "ItemSubGrpId","","ItemSubGrpId"},
            {"ScreenMst", "ScreenID","","ScreenID"},
            });

            // SaleMst_EInvDel entry, a single row with its own Id key and a nullable SaleId. It
            // repeats the invoice number parts and three eInvoice columns (ack number, ack date,
            // IRN) but not the image column. InvChr is nVarChar(3) here against nVarChar(5) on
            // SaleMst, so a five-character value from SaleMst would not fit this column.
            tblNames.Add(new string[,] {
            {"SaleMst_EInvDel", "(Id int primary key IDENTITY(1,1) NOT NULL,SaleId      int,InvChr       nVarChar(3),InvNo        INT,InvDt        DateTime,"+
            "eInvoiceAckNo nVarChar(50),eInvoiceAckDt DateTime,eInvoiceIrn nVarChar(100)," + CondGenCols + ")", "C", "N"}});


            // SaleDet_DelRec entry, a single row. SaleId and SaleDetId are both INT Not Null, but
            // there are no reference rows, so nothing in this entry ties them to SaleMst or
            // SaleDet. Beside InvNo and InvChr it keeps InvNoChr at nVarChar(10), account, city,
            // area, item, lot and vehicle ids, the PCase, Box, Pcs and NetPcs quantities, and
            // CurrUserName limited to 10 characters.
            tblNames.Add(new string[,] {
            {"SaleDet_DelRec", "(Id    int primary key IDENTITY(1,1) NOT NULL,SaleId        INT Not Null,SaleDetId        INT Not Null,InvNoChr       nVarChar(10),InvNo        INT,InvChr        nVarChar(5),"+
            "InvDt        DateTime,SrNo          INT,BookId         Int,AccId         Int,AgentId    Int,CityId    Int,AreaId    Int,ItemId        Int,ItemGrpId        Int,"+
            "LotId    Int,VehicleId     Int,PCase         float,Box           float,Pcs           Float,NetPcs    Float,CurrUserName   nVarChar(10)," + CondGenCols + ")", "C", "N"}});

            // SaleChargeDet entry, 2 rows. It is Cascade-linked to SaleMst through SaleId, which
            // is Not Null. Each row is a numbered charge (SrNo) with an AccId, a Rate and a
            // ChargeAmt. AccId has no reference row in this entry.
            tblNames.Add(new string[,] {
            {"SaleChargeDet", "(SaleChargeDetId    int primary key IDENTITY(1,1) NOT NULL,SaleId        INT Not Null,SrNo          INT,"+
            "AccId        Int,Rate          Float,ChargeAmt     Float," + CondGenCols + ")","C", "N"},
            {"SaleMst", "SaleId","Cascade","SaleId"},
            });

            // SaleSubDet entry, 2 rows. It is Cascade-linked to SaleDet through SaleDetId, which
            // is Not Null. SaleChlnDetId, PurcChlnSubDetId and PurcSubDetId are nullable INT
            // columns with no reference rows. Its SaleSubDetId key is the target of a reference
            // row in SaleRtnSubDet further down.
            tblNames.Add(new string[,] {
            {"SaleSubDet", "(SaleSubDetId int primary key IDENTITY(1,1) NOT NULL,SaleDetId     INT Not Null,"+
            "SaleChlnDetId INT ,PurcChlnSubDetId  INT ,PurcSubDetId  INT ,SrNo          INT ,ProdNo        nVarChar(50),EngineNo      nVarChar(30),ChasisNo      nVarChar(30),"+
            "Colour        nVarChar(30),KeyNo         nVarChar(30),Remarks       nVarChar(50)," + CondGenCols + ")","C", "N"},
            {"SaleDet", "SaleDetId","Cascade","SaleDetId"},
            });

            // SaleRtnMst entry, 4 rows. It links AccMst through AccId and BookId, with the
            // CurrencyMst row placed between the two; nothing in this method depends on the order
            // of reference rows within an entry. LessAcId and AddAcId are declared int here but
            // Float on PurcRtnMst. SaleSerial nVarChar(15) stands where PurcRtnMst has PurcSerial.
            // DueDays is INT.
            tblNames.Add(new string[,] {
            {"SaleRtnMst", "(SaleRtnId int primary key IDENTITY(1,1) NOT NULL,Entry    nVarChar(4),Code    nVarChar(4),TaxType    nVarChar(20),"+
            "Mode    nVarChar(7),IsRcm    nVarChar(1),EntryFor    nVarChar(10),SerialChr    nVarChar(3),SaleSerial   nVarChar(15),SerialNo     INT,SerialDt     DateTime,"+
            "AreaId Int,"+
            "eBillDt     DateTime,eBillNo    nVarChar(20),"+
            "eInvoiceImg image,eInvoiceAckNo nVarChar(50),eInvoiceAckDt DateTime,eInvoiceIrn nVarChar(100),"+
            "BookId    Int,AccId Int,AgentId Int,VehicleId Int,Remarks    nVarChar(100),"+
            "Reason    nVarChar(50),DocNo    nVarChar(20),DocDt     DateTime,AdjBills   nVarChar(200),FromOrdChl  nVarChar(7),TransportId    Int,"+
            "LocalOgs  nVarChar(5),RdUrd  nVarChar(20),LrNo  nVarChar(50),LrDt  DateTime,DueDays   INT,LessAcId int,LessPer Float,LessAmt Float,AddAcId int,"+
            "AddPer Float,AddAmt Float,TAmt Float,TDiscAmt Float,TDisc1Amt Float,TDisc2Amt Float,"+
            "TVatAmt Float,TSGstAmt Float,TCGstAmt Float,TIGstAmt Float,TFSGstAmt Float,TFCGstAmt Float,"+
            "TFIGstAmt Float,TCessAmt Float,TGAmt Float,CurrencyId    int,CurrencyRate  Float,CurrencyAmt   Float,"+
            "AdLsFld1Caption nvarchar(15),AdLsFld1Sign  nVarchar(1),AdLsFld1Perc  Float,AdLsFld1Amt   Float,AdLsFld1AcId  int,AdLsFld1Formula  nVarchar(199),"+
            "AdLsFld2Caption nvarchar(15),AdLsFld2Sign  nVarchar(1),AdLsFld2Perc  Float,AdLsFld2Amt   Float,AdLsFld2AcId  int,AdLsFld2Formula  nVarchar(199),"+
            "AdLsFld3Caption nvarchar(15),AdLsFld3Sign  nVarchar(1),AdLsFld3Perc  Float,AdLsFld3Amt   Float,AdLsFld3AcId  int,AdLsFld3Formula  nVarchar(199),"+
            "AdLsFld4Caption nvarchar(15),AdLsFld4Sign  nVarchar(1),AdLsFld4Perc  Float,AdLsFld4Amt   Float,AdLsFld4AcId  int,AdLsFld4Formula  nVarchar(199),"+
            "AdLsFld5Caption nvarchar(15),AdLsFld5Sign  nVarchar(1),AdLsFld5Perc  Float,AdLsFld5Amt   Float,AdLsFld5AcId  int,AdLsFld5Formula  nVarchar(199),"+
            "AdLsFld6Caption nvarchar(15),AdLsFld6Sign  nVarchar(1),AdLsFld6Perc  Float,AdLsFld6Amt   Float,AdLsFld6AcId  int,AdLsFld6Formula  nVarchar(199),"+
            "AdLsFld7Caption nvarchar(15),AdLsFld7Sign  nVarchar(1),AdLsFld7Perc  Float,AdLsFld7Amt   Float,AdLsFld7AcId  int,AdLsFld7Formula  nVarchar(199),"+
            "AdLsFld8Caption nvarchar(15),AdLsFld8Sign  nVarchar(1),AdLsFld8Perc  Float,AdLsFld8Amt   Float,AdLsFld8AcId  int,AdLsFld8Formula  nVarchar(199),"+
            "AdLsFld9Caption nvarchar(15),AdLsFld9Sign  nVarchar(1),AdLsFld9Perc  Float,AdLsFld9Amt   Float,AdLsFld9AcId  int,AdLsFld9Formula  nVarchar(199)"+
            ",TdsOnNetAmt nVarChar(1),TDSAmt Float,TDSPer Float,TCSPer Float,TCSAmt Float,FinalAmt Float,RndOffAmt Float,PaybleAmt Float,"+
            "NetAmt        Float,"+
            "gAmt0 float,gAmt4 float,gAmt12 float,gAmt5 float,gAmt18 float,gAmt28 float,Vat0Amt float,Vat4Amt float,Vat12Amt float,SGst0Amt float,SGst5Amt float,"+
            "SGst12Amt float,SGst18Amt float,SGst28Amt float,Cess0Amt float,Cess4Amt float,Cess12Amt float,CGst0Amt float,CGst5Amt float,CGst12Amt float,"+
            "CGst18Amt float,CGst28Amt float,IGst0Amt float,IGst5Amt float,IGst12Amt float,IGst18Amt float,IGst28Amt float,Status        nVarchar(1),PrevSaleRtnId Int," + CondGenCols + ")","C", "N"},
            {"AccMst", "AccID","","AccID"},
            {"CurrencyMst", "CurrencyId","","CurrencyId"},
            {"AccMst", "AccID","","BookID"},
            });

            // SaleRtnMst_History entry, a single row keyed by SaleRtnHistoryId, with SaleRtnId as
            // INT NOT NULL and IsDeleted added. Compared with SaleRtnMst it leaves out IsRcm,
            // AreaId, the four eInvoice columns and RndOffAmt. Inserting into it from SaleRtnMst
            // therefore has to name columns rather than rely on position.
            tblNames.Add(new string[,] {
            {"SaleRtnMst_History", "(SaleRtnHistoryId int primary key IDENTITY(1,1) NOT NULL,SaleRtnId int NOT NULL,Entry    nVarChar(4),Code    nVarChar(4),IsDeleted  INT,"+
            "TaxType    nVarChar(20),Mode    nVarChar(7),EntryFor    nVarChar(10),SerialChr    nVarChar(3),SaleSerial   nVarChar(15),SerialNo     INT,SerialDt     DateTime,"+
            "eBillDt     DateTime,eBillNo    nVarChar(20),BookId    Int,AccId Int,AgentId Int,VehicleId Int,Remarks    nVarChar(100),"+
            "Reason    nVarChar(50),DocNo    nVarChar(20),DocDt     DateTime,AdjBills   nVarChar(200),FromOrdChl  nVarChar(7),TransportId    Int,"+
            "LocalOgs  nVarChar(5),RdUrd  nVarChar(20),LrNo  nVarChar(50),LrDt  DateTime,DueDays   INT,LessAcId int,LessPer Float,LessAmt Float,AddAcId int,"+
            "AddPer Float,AddAmt Float,TAmt Float,TDiscAmt Float,TDisc1Amt Float,TDisc2Amt Float,"+
            "TVatAmt Float,TSGstAmt Float,TCGstAmt Float,TIGstAmt Float,TFSGstAmt Float,TFCGstAmt Float,"+
            "TFIGstAmt Float,TCessAmt Float,TGAmt Float,CurrencyId    int,CurrencyRate  Float,CurrencyAmt   Float,"+
            "AdLsFld1Caption nvarchar(15),AdLsFld1Sign  nVarchar(1),AdLsFld1Perc  Float,AdLsFld1Amt   Float,AdLsFld1AcId  int,AdLsFld1Formula  nVarchar(199),"+
            "AdLsFld2Caption nvarchar(15),AdLsFld2Sign  nVarchar(1),AdLsFld2Perc  Float,AdLsFld2Amt   Float,AdLsFld2AcId  int,AdLsFld2Formula  nVarchar(199),"+
            "AdLsFld3Caption nvarchar(15),AdLsFld3Sign  nVarchar(1),AdLsFld3Perc  Float,AdLsFld3Amt   Float,AdLsFld3AcId  int,AdLsFld3Formula  nVarchar(199),"+
            "AdLsFld4Caption nvarchar(15),AdLsFld4Sign  nVarchar(1),AdLsFld4Perc  Float,AdLsFld4Amt   Float,AdLsFld4AcId  int,AdLsFld4Formula  nVarchar(199),"+
            "AdLsFld5Caption nvarchar(15),AdLsFld5Sign  nVarchar(1),AdLsFld5Perc  Float,AdLsFld5Amt   Float,AdLsFld5AcId  int,AdLsFld5Formula  nVarchar(199),"+
            "AdLsFld6Caption nvarchar(15),AdLsFld6Sign  nVarchar(1),AdLsFld6Perc  Float,AdLsFld6Amt   Float,AdLsFld6AcId  int,AdLsFld6Formula  nVarchar(199),"+
            "AdLsFld7Caption nvarchar(15),AdLsFld7Sign  nVarchar(1),AdLsFld7Perc  Float,AdLsFld7Amt   Float,AdLsFld7AcId  int,AdLsFld7Formula  nVarchar(199),"+
            "AdLsFld8Caption nvarchar(15),AdLsFld8Sign  nVarchar(1),AdLsFld8Perc  Float,AdLsFld8Amt   Float,AdLsFld8AcId  int,AdLsFld8Formula  nVarchar(199),"+
            "AdLsFld9Caption nvarchar(15),AdLsFld9Sign  nVarchar(1),AdLsFld9Perc  Float,AdLsFld9Amt   Float,AdLsFld9AcId  int,AdLsFld9Formula  nVarchar(199)"+
            ",TdsOnNetAmt nVarChar(1),TDSAmt Float,TDSPer Float,TCSPer Float,TCSAmt Float,FinalAmt Float,PaybleAmt Float,"+
            "NetAmt        Float,"+
            "gAmt0 float,gAmt4 float,gAmt12 float,gAmt5 float,gAmt18 float,gAmt28 float,Vat0Amt float,Vat4Amt float,Vat12Amt float,SGst0Amt float,SGst5Amt float,"+
            "SGst12Amt float,SGst18Amt float,SGst28Amt float,Cess0Amt float,Cess4Amt float,Cess12Amt float,CGst0Amt float,CGst5Amt float,CGst12Amt float,"+
            "CGst18Amt float,CGst28Amt float,IGst0Amt float,IGst5Amt float,IGst12Amt float,IGst18Amt float,IGst28Amt float,Status        nVarchar(1),PrevSaleRtnId Int," + CondGenCols + ")","C", "N"}});

            // SaleRtnDet entry, 5 rows. It is Cascade-linked to SaleRtnMst, and a plain row links
            // SaleDetId to SaleDet. It also links ItemMst and ItemSubGrpMst. It carries the eight
            // Scm columns found on SaleChlnDet and SaleDet. Like PurcRtnDet, it widens Remarks to
            // nVarChar(300) and declares SubString as nvarchar(600).
            tblNames.Add(new string[,] {
            {"SaleRtnDet", "(SaleRtnDetId int primary key IDENTITY(1,1) NOT NULL,SaleRtnId   INT Not Null,SaleDetId   INT,SrNo        INT,ItemId      Int,LotId    Int,ItemSubGrpId    Int,"+
            "ExpDt    nVarChar(5),Type    nVarChar(5),PCase       float,Box         float,Pcs         Float,NetPcs    Float,FNetPcs   Float,"+
            "FCase       float,FBox        float,FPcs        Float,PackPer   Float,MstRate   Float,Rate        Float,PRate   Float,PTR   Float,RatePerUnit float,Mrp         Float,RateApp     nVarChar(10),RateAppOnField   nvarchar(20),"+
            "Amt         Float,Remarks     nVarChar(300),"+
            "AddPer Float,AddAmt Float,DiscPer     Float,DiscAmt Float,Disc1Per Float,Disc1Amt Float,"+
            "Disc2Per Float,Disc2Amt Float,VatPer Float,VatAmt Float,CessPer Float,CessAmt Float,"+
            "SGstPer Float,SGstAmt Float,CGstPer Float,CGstAmt Float,IGstPer Float,IGstAmt Float,GAmt Float,VatGAmt       Float,GstGAmt       Float,"+
            "PMrp float,PSaleRate float,"+
            "FSGstPer Float,FSGstAmt Float,FCGstPer Float,FCGstAmt Float,FIGstPer Float,FIGstAmt Float,FGstGAmt Float,FAmt Float,"+
            "ScmFreePcs float,ScmOnSalePcs float,ScmFDate DateTime,ScmTDate DateTime,ScmDiscPer float,ScmDiscAmt float,ScmDFDate DateTime," +
            "ScmDTDate DateTime,SubString nvarchar(600)," + CondGenCols + ")","C", "N"},
            {"SaleRtnMst", "SaleRtnId","Cascade","SaleRtnId"},
            {"SaleDet", "SaleDetId","","SaleDetId"},
            {"ItemMst", "ItemID","","ItemId"},
            {"ItemSubGrpMst", "ItemSubGrpId","","ItemSubGrpId"},
            });  

            // SaleRtnMst_EInvDel entry, a single row with no reference rows, mirroring
            // SaleMst_EInvDel for returns. It has an Id key, a nullable SaleRtnId, the serial
            // number parts (SerialChr at nVarChar(3), SerialNo, SerialDt) and the three eInvoice
            // acknowledgement columns.
            tblNames.Add(new string[,] {
            {"SaleRtnMst_EInvDel", "(Id int primary key IDENTITY(1,1) NOT NULL,SaleRtnId      int,SerialChr    nVarChar(3),SerialNo     INT,SerialDt     DateTime,"+
            "eInvoiceAckNo nVarChar(50),eInvoiceAckDt DateTime,eInvoiceIrn nVarChar(100)," + CondGenCols + ")", "C", "N"}});

            // SaleRtnAdjDet entry, 4 rows, the sale-side counterpart of PurcRtnAdjDet. SaleRtnId
            // is Not Null and Cascade-linked. SaleId is linked to SaleMst and AdjBillId to
            // AdjBillMst, and each row holds one Float AdjAmt.
            tblNames.Add(new string[,] {
            {"SaleRtnAdjDet", "(SaleRtnAdjDetId int primary key IDENTITY(1,1) NOT NULL,SaleRtnId     INT Not Null,"+
            "SaleId     INT,AdjBillId     INT,AdjAmt     Float," + CondGenCols + ")","C", "N"},
            {"SaleRtnMst", "SaleRtnId","Cascade","SaleRtnId"},
            {"SaleMst", "SaleId","","SaleId"},
            {"AdjBillMst", "AdjBillId","","AdjBillId"},
            });

            // SaleRtnSubDet entry, 3 rows. It is Cascade-linked to SaleRtnDet, and a plain row
            // links SaleSubDetId to SaleSubDet. This is the same shape as PurcRtnSubDet, one level
            // below a return line.
            tblNames.Add(new string[,] {
            {"SaleRtnSubDet", "(SaleRtnSubDetId int primary key IDENTITY(1,1) NOT NULL,SaleRtnDetId     INT Not Null,"+
            "SaleSubDetId     INT,SrNo          INT,ProdNo        nVarChar(50),EngineNo      nVarChar(30),ChasisNo      nVarChar(30),"+
            "Colour        nVarChar(30),KeyNo         nVarChar(30),Remarks       nVarChar(50)," + CondGenCols + ")","C", "N"},
            {"SaleRtnDet", "SaleRtnDetId","Cascade","SaleRtnDetId"},
            {"SaleSubDet", "SaleSubDetId","","SaleSubDetId"},
            });     

            // SaleRcptMst entry, 2 rows. It is a minimal header of serial number parts, AgentId
            // and Remarks, and its only reference row ties AgentId to AccMst.AccId. It declares no
            // amount columns; AdjAmt and the add and less totals are declared on SaleRcptDet
            // instead.
            tblNames.Add(new string[,] {
            {"SaleRcptMst", "(SaleRcptId int primary key IDENTITY(1,1) NOT NULL,Entry     nVarChar(4),Code     nVarChar(4),"+
            "SerialChr    nVarChar(3),SerialNo     INT,SerialDt     DateTime,AgentId    Int,Remarks    nVarChar(100)," + CondGenCols + ")","C", "N"},
            {"AccMst", "AccId","","AgentId"},
            });

            // SaleRcptDet entry, 6 rows, Cascade-linked to SaleRcptMst. It repeats a six-column
            // group five times, Fld1 to Fld5 (Caption, Perc, AdLsSign, Amount, AccId, Formula),
            // with Formula limited to nVarChar(100). The fifth group ends without a comma, and the
            // next piece opens with ",AcEfctTotAdd". Reference rows go to AccMst for AccId and
            // BookId, to BankDet and to AdjBillMst. ChqBankId has none.
            tblNames.Add(new string[,] {
            {"SaleRcptDet", "(SaleRcptDetId int primary key IDENTITY(1,1) NOT NULL,SaleRcptId    INT Not Null,SaleId    Int,SlipNo    Int,AdjAmt    Float,"+
            "Fld1Caption nVarchar(15),Fld1Perc float,Fld1AdLsSign nVarchar(1),Fld1Amount float,Fld1AccId int,Fld1Formula nVarchar(100),"+
            "Fld2Caption nVarchar(15),Fld2Perc float,Fld2AdLsSign nVarchar(1),Fld2Amount float,Fld2AccId int,Fld2Formula nVarchar(100),"+
            "Fld3Caption nVarchar(15),Fld3Perc float,Fld3AdLsSign nVarchar(1),Fld3Amount float,Fld3AccId int,Fld3Formula nVarchar(100),"+
            "Fld4Caption nVarchar(15),Fld4Perc float,Fld4AdLsSign nVarchar(1),Fld4Amount float,Fld4AccId int,Fld4Formula nVarchar(100),"+
            "Fld5Caption nVarchar(15),Fld5Perc float,Fld5AdLsSign nVarchar(1),Fld5Amount float,Fld5AccId int,Fld5Formula nVarchar(100)"+
            ",AcEfctTotAdd    float,AcEfctTotLess   float,TotAdd    float,TotLess   float,OrgTotAdd    float,OrgTotLess   float,BookId    int,"+
            "AdjBillId    Int,AccId    Int,BankDetId    int,Remarks    nVarChar(50),"+
            "ChqName nVarChar(50),ChqBankId Int,ChqNo Int,ChqDate DateTime," + CondGenCols + ")","C", "N"},
            {"SaleRcptMst", "SaleRcptId","Cascade","SaleRcptId"},
            {"AccMst", "AccId","","AccId"},
            {"AccMst", "AccId","","BookId"},
            {"BankDet", "BankDetId","","BankDetId"},
            {"AdjBillMst", "AdjBillId","","AdjBillId"},
            });

            // ProdMst entry, a single row, so none of its id columns (AccId, ItemGrpId, ItemId)
            // carry reference rows. Each header holds one ItemId, an Amount, a NetQty, BatchNo and
            // LotNo text of up to 25 characters, and Remarks. PrevProdId is a plain int.
            tblNames.Add(new string[,] {
            {"ProdMst", "(ProdId int primary key IDENTITY(1,1) NOT NULL,Entry    nVarChar(4),Code    nVarChar(4),"+
            "SerialChr    nVarChar(3),SerialNo     INT,SerialDt     DateTime,"+
            "AccId Int,"+
            "ItemGrpId     Int,ItemId    Int,Amount    float,NetQty    float,PrevProdId    int,BatchNo      nVarChar(25),LotNo        nVarChar(25),Remarks      nVarChar(100)," + CondGenCols + ")","C", "N"}});

            // ProdDet entry, 4 rows. It is Cascade-linked to ProdMst through ProdId and has plain
            // links to ItemMst and ScreenMst. Pcs is declared int here, while the other tables
            // that declare Pcs use Float, so fractional piece counts cannot be stored in this
            // table. CompId is an int with no reference row.
            tblNames.Add(new string[,] {
            {"ProdDet", "(ProdDetId int primary key IDENTITY(1,1) NOT NULL,ProdId   INT Not Null,"+
            "SrNo          INT,ItemId    Int,ProdPer   Float,ScreenId    Int,Pcs     int,Qty     float,Wt    float,"+
            "Rate   Float,RateApp nVarChar(10),RateAppOnField   nvarchar(20),Remarks   nvarchar(99),Amt Float,CompId    int," + CondGenCols + ")","C", "N"},
            {"ProdMst", "ProdID","Cascade","ProdID"},
            {"ItemMst", "ItemID","","ItemID"},
            {"ScreenMst", "ScreenId","","ScreenId"},
            });  

            // IssueMst entry, 7 rows. It has the nine AdLsFld groups and the numbered rate
            // columns, but only TSGstAmt, TCGstAmt and TIGstAmt as GST totals, with no TF-prefixed
            // totals; RcvdMst declares those. It links AccMst through AccId, BookId and AgentId,
            // plus TransportMst, VehicleMst and CurrencyMst. DriverId, PrevIssueId and ToBranchId
            // have no reference row.
            tblNames.Add(new string[,] {
            {"IssueMst", "(IssueId int primary key IDENTITY(1,1) NOT NULL,Entry    nVarChar(4),Code    nVarChar(4),TaxType    nVarChar(20),"+
            "Mode    nVarChar(7),FromOrdChl   nVarChar(7),SerialChr    nVarChar(5),SerialNo     int,SerialDt     DateTime,"+
            "ChlDt     DateTime,ChlNo    nVarChar(20),BookId    Int,AccId Int,AgentId    Int,"+
            "VehicleId    Int,DriverId    Int,Remarks    nVarChar(200),"+
            "TransportId    Int,LrNo  nVarChar(50),LrDt       datetime,TAmt Float,TDiscAmt Float,TDisc1Amt Float,TDisc2Amt Float,TVatAmt Float,TSGstAmt Float,"+
            "TCGstAmt Float,TIGstAmt Float,TCessAmt Float,TGAmt Float,CurrencyId     int,CurrencyRate  Float,CurrencyAmt  Float,"+
            "AdLsFld1Caption nvarchar(15),AdLsFld1Sign nVarchar(1),AdLsFld1Perc Float,AdLsFld1Amt  Float,AdLsFld1AcId  int,AdLsFld1Formula  nVarchar(199),"+
            "AdLsFld2Caption nvarchar(15),AdLsFld2Sign nVarchar(1),AdLsFld2Perc Float,AdLsFld2Amt  Float,AdLsFld2AcId  int,AdLsFld2Formula  nVarchar(199),"+
            "AdLsFld3Caption nvarchar(15),AdLsFld3Sign nVarchar(1),AdLsFld3Perc Float,AdLsFld3Amt  Float,AdLsFld3AcId  int,AdLsFld3Formula  nVarchar(199),"+
            "AdLsFld4Caption nvarchar(15),AdLsFld4Sign nVarchar(1),AdLsFld4Perc Float,AdLsFld4Amt  Float,AdLsFld4AcId  int,AdLsFld4Formula  nVarchar(199),"+
            "AdLsFld5Caption nvarchar(15),AdLsFld5Sign nVarchar(1),AdLsFld5Perc Float,AdLsFld5Amt  Float,AdLsFld5AcId  int,AdLsFld5Formula  nVarchar(199),"+
            "AdLsFld6Caption nvarchar(15),AdLsFld6Sign nVarchar(1),AdLsFld6Perc Float,AdLsFld6Amt  Float,AdLsFld6AcId  int,AdLsFld6Formula  nVarchar(199),"+
            "AdLsFld7Caption nvarchar(15),AdLsFld7Sign nVarchar(1),AdLsFld7Perc Float,AdLsFld7Amt  Float,AdLsFld7AcId  int,AdLsFld7Formula  nVarchar(199),"+
            "AdLsFld8Caption nvarchar(15),AdLsFld8Sign nVarchar(1),AdLsFld8Perc Float,AdLsFld8Amt  Float,AdLsFld8AcId  int,AdLsFld8Formula  nVarchar(199),"+
            "AdLsFld9Caption nvarchar(15),AdLsFld9Sign nVarchar(1),AdLsFld9Perc Float,AdLsFld9Amt  Float,AdLsFld9AcId  int,AdLsFld9Formula  nVarchar(199)"+
            ",NetAmt Float,"+
            "gAmt0 float,gAmt4 float,gAmt12 float,gAmt5 float,gAmt18 float,gAmt28 float,Vat0Amt float,Vat4Amt float,Vat12Amt float,SGst0Amt float,SGst5Amt float,"+
            "SGst12Amt float,SGst18Amt float,SGst28Amt float,Cess0Amt float,Cess4Amt float,Cess12Amt float,CGst0Amt float,CGst5Amt float,CGst12Amt float,"+
            "CGst18Amt float,CGst28Amt float,IGst0Amt float,IGst5Amt float,IGst12Amt float,IGst18Amt float,IGst28Amt float,PrevRecAmt float,PrevTotAdd   float,PrevTotLess  float,PrevReturnAmt   float,ReturnAmt Float,PrevIssueId Int,"+
            "ToBranchId Int," + CondGenCols + ")","C", "N"},
            {"AccMst", "AccID","","AccID"},
            {"AccMst", "AccID","","BookID"},
            {"AccMst", "AccId","","AgentId"},
            {"TransportMst", "TransportId","","TransportId"},
            {"VehicleMst", "VehicleId","","VehicleId"},
            {"CurrencyMst", "CurrencyId","","CurrencyId"},
            });

            // IssueDet entry, 6 rows. It is Cascade-linked to IssueMst, and a plain row links
            // PurcChlnDetId to PurcChlnDet, so an issue line can name a purchase challan line. It
            // declares FSGstAmt, FCGstAmt and FIGstAmt without the matching Per columns, and has
            // no MstRate or RatePerUnit. Its IssueDetId key is the target of the RcvdDet reference
            // row below.
            tblNames.Add(new string[,] {
            {"IssueDet", "(IssueDetId    int primary key IDENTITY(1,1) NOT NULL,IssueId        INT Not Null,PurcChlnDetId INT,SrNo          INT,ItemId        Int,ScreenId      Int,"+
            "LotId    Int,ItemSubGrpId    Int,"+
            "PCase         float,Box           float,Pcs           Float,NetPcs    Float,FNetPcs   Float,FCase         float,FBox          float,FPcs          Float,"+
            "Rate          Float,RateApp       nVarChar(10),Amt           Float,Remarks       nVarChar(200),"+
            "AddPer Float,AddAmt Float,DiscPer       Float,DiscAmt       Float,Disc1Per      Float,Disc1Amt      Float,"+
            "Disc2Per      Float,Disc2Amt      Float,VatPer        Float,VatAmt        Float,CessPer       Float,CessAmt       Float,"+
            "SGstPer Float,SGstAmt Float,CGstPer Float,CGstAmt Float,IGstPer Float,IGstAmt Float,"+
            "FSGstAmt Float,FCGstAmt Float,FIGstAmt Float,"+
            "GAmt Float,VatGAmt       Float,GstGAmt       Float,FGstGAmt       Float,ChlChr        nVarChar(3),ChlNo         INT,"+
            "ChlDt         DateTime," + CondGenCols + ")","C", "N"},
            {"IssueMst", "IssueId","Cascade","IssueId"},
            {"PurcChlnDet", "PurcChlnDetId","","PurcChlnDetId"},
            {"ItemMst", "ItemId","","ItemId"},
            {"ItemSubGrpMst", "ItemSubGrpId","","ItemSubGrpId"},
            {"ScreenMst", "ScreenID","","ScreenID"},
            });  

            // RcvdMst entry, 7 rows, with the same six reference rows as IssueMst. FromIssue
            // nVarChar(7) stands where IssueMst has FromOrdChl. It adds challan, container,
            // station and haste columns, Cst, Less and Add percent and amount pairs, and the
            // TF-prefixed GST totals. PrevRcvdId and ToBranchId are plain Int columns.
            tblNames.Add(new string[,] {
            {"RcvdMst", "(RcvdId int primary key IDENTITY(1,1) NOT NULL,Entry    nVarChar(4),Code    nVarChar(4),FromIssue nVarChar(7),TaxType    nVarChar(20),"+
            "Mode    nVarChar(7),SerialChr    nVarChar(5),SerialNo     int,SerialDt     DateTime,"+
            "ChlDt     DateTime,ChlNo    nVarChar(20),BookId    Int,AccId Int,AgentId    Int,"+
            "VehicleId    Int,DriverId    Int,Remarks    nVarChar(200),"+
            "ChlChr nVarChar(3),ChlTime DateTime,Dimension nVarChar(100),OrderNo nVarChar(100),eBillNo nVarChar(20),eBillDt DateTime,ContainerNo nVarChar(20),ContainerSealNo nVarChar(20),"+
            "LocalOgs nVarChar(5),CstPer Float,CstAmt Float,LessPer Float,LessAmt Float,AddPer Float,AddAmt Float,DAccId Int,StationId Int,TStationId Int,HasteId Int,"+
            "TransportId    Int,LrNo  nVarChar(50),LrDt       datetime,TAmt Float,TDiscAmt Float,TDisc1Amt Float,TDisc2Amt Float,TVatAmt Float,TSGstAmt Float,"+
            "TCGstAmt Float,TIGstAmt Float,TFSGstAmt Float,TFCGstAmt Float,TFIGstAmt Float,TCessAmt Float,TGAmt Float,CurrencyId     int,CurrencyRate  Float,CurrencyAmt  Float,"+
            "AdLsFld1Caption nvarchar(15),AdLsFld1Sign nVarchar(1),AdLsFld1Perc Float,AdLsFld1Amt  Float,AdLsFld1AcId  int,AdLsFld1Formula  nVarchar(199),"+
            "AdLsFld2Caption nvarchar(15),AdLsFld2Sign nVarchar(1),AdLsFld2Perc Float,AdLsFld2Amt  Float,AdLsFld2AcId  int,AdLsFld2Formula  nVarchar(199),"+
            "AdLsFld3Caption nvarchar(15),AdLsFld3Sign nVarchar(1),AdLsFld3Perc Float,AdLsFld3Amt  Float,AdLsFld3AcId  int,AdLsFld3Formula  nVarchar(199),"+
            "AdLsFld4Caption nvarchar(15),AdLsFld4Sign nVarchar(1),AdLsFld4Perc Float,AdLsFld4Amt  Float,AdLsFld4AcId  int,AdLsFld4Formula  nVarchar(199),"+
            "AdLsFld5Caption nvarchar(15),AdLsFld5Sign nVarchar(1),AdLsFld5Perc Float,AdLsFld5Amt  Float,AdLsFld5AcId  int,AdLsFld5Formula  nVarchar(199),"+
            "AdLsFld6Caption nvarchar(15),AdLsFld6Sign nVarchar(1),AdLsFld6Perc Float,AdLsFld6Amt  Float,AdLsFld6AcId  int,AdLsFld6Formula  nVarchar(199),"+
            "AdLsFld7Caption nvarchar(15),AdLsFld7Sign nVarchar(1),AdLsFld7Perc Float,AdLsFld7Amt  Float,AdLsFld7AcId  int,AdLsFld7Formula  nVarchar(199),"+
            "AdLsFld8Caption nvarchar(15),AdLsFld8Sign nVarchar(1),AdLsFld8Perc Float,AdLsFld8Amt  Float,AdLsFld8AcId  int,AdLsFld8Formula  nVarchar(199),"+
            "AdLsFld9Caption nvarchar(15),AdLsFld9Sign nVarchar(1),AdLsFld9Perc Float,AdLsFld9Amt  Float,AdLsFld9AcId  int,AdLsFld9Formula  nVarchar(199)"+
            ",NetAmt Float,"+
            "gAmt0 float,gAmt4 float,gAmt12 float,gAmt5 float,gAmt18 float,gAmt28 float,Vat0Amt float,Vat4Amt float,Vat12Amt float,SGst0Amt float,SGst5Amt float,"+
            "SGst12Amt float,SGst18Amt float,SGst28Amt float,Cess0Amt float,Cess4Amt float,Cess12Amt float,CGst0Amt float,CGst5Amt float,CGst12Amt float,"+
            "CGst18Amt float,CGst28Amt float,IGst0Amt float,IGst5Amt float,IGst12Amt float,IGst18Amt float,IGst28Amt float,PrevRecAmt float,PrevTotAdd   float,PrevTotLess  float,PrevReturnAmt   float,ReturnAmt Float,PrevRcvdId Int,ToBranchId Int," + CondGenCols + ")","C", "N"},
            {"AccMst", "AccID","","AccID"},
            {"AccMst", "AccID","","BookID"},
            {"AccMst", "AccId","","AgentId"},
            {"TransportMst", "TransportId","","TransportId"},
            {"VehicleMst", "VehicleId","","VehicleId"},
            {"CurrencyMst", "CurrencyId","","CurrencyId"},
            });

            // RcvdDet entry, 6 rows, and the last one appended. It is Cascade-linked to RcvdMst,
            // and a plain row links IssueDetId to IssueDet. Together with the previous three
            // entries this ties received lines back to issued lines. Its column string places
            // ExpDt, PackPer, the F-prefixed GST amounts and SubString right after NetPcs, ahead
            // of FCase.
            tblNames.Add(new string[,] {
            {"RcvdDet", "(RcvdDetId    int primary key IDENTITY(1,1) NOT NULL,RcvdId        INT Not Null,IssueDetId INT,SrNo          INT,ItemId        Int,"+
            "ScreenId      Int,LotId    Int,"+
            "ItemSubGrpId    Int,Type    nVarChar(5),PCase         float,Box           float,Pcs           Float,NetPcs    Float,FNetPcs   Float,"+
            "ExpDt nVarChar(5),PackPer Float,MstRate Float,RatePerUnit Float,Mrp Float,FSGstAmt Float,FCGstAmt Float,FIGstAmt Float,FGstGAmt Float,SubString nVarChar(600),"+
            "FCase         float,FBox          float,FPcs          Float,Rate          Float,RateApp       nVarChar(10),Amt           Float,Remarks       nVarChar(200),"+
            "AddPer Float,AddAmt Float,DiscPer       Float,DiscAmt       Float,Disc1Per      Float,Disc1Amt      Float,"+
            "Disc2Per      Float,Disc2Amt      Float,VatPer        Float,VatAmt        Float,CessPer       Float,CessAmt       Float,"+
            "SGstPer Float,SGstAmt Float,CGstPer Float,CGstAmt Float,IGstPer Float,IGstAmt Float,"+
            "GAmt Float,VatGAmt       Float,GstGAmt       Float,ChlChr        nVarChar(3),ChlNo         INT,"+
            "ChlDt         DateTime," + CondGenCols + ")","C", "N"},
            {"RcvdMst", "RcvdId","Cascade","RcvdId"},
            {"IssueDet", "IssueDetId","","IssueDetId"},
            {"ItemMst", "ItemId","","ItemId"},
            {"ItemSubGrpMst", "ItemSubGrpId","","ItemSubGrpId"},
            {"ScreenMst", "ScreenID","","ScreenID"},
            });

            // Returns the list with all 44 entries in the order they were added. Nothing is
            // cached, so every call repeats the whole construction, including each runtime
            // concatenation with the CondGenCols local.
            return tblNames;
        }

    }

}
