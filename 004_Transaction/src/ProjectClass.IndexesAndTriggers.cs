/*
 * Sets up lookup indexes and a chain of SQL Server triggers in the database named by
 * GlobalVars.gCurDatabase, sending T-SQL text through BaseClass.FillTable and
 * BaseClass.ExecuteSQL. Deleting a purchase, sale or return master row removes its JournalMst and
 * AdjBillMst rows. Adjustment-detail changes recompute a master's ReturnAmt, which a master update
 * trigger copies into AdjBillMst with a fresh BalAmt. BankDet changes recompute RecAmt and BalAmt,
 * and AdjBillMst updates copy Status back to the masters. When the firm type is "PVT LTD", master
 * updates and deletes are also copied into history tables.
 */
using Liabrary;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Transaction
{
    public partial class ProjectClass : Liabrary.IProject
    {
        /// <summary>
        /// Runs every step in a fixed order and returns nothing, so a failure reaches the caller
        /// only through whatever FillTable or ExecuteSQL do with it. Each index and trigger it
        /// handles is dropped when present and then built anew. That lets it run against a database
        /// that already holds them and rebuild them in place.
        /// </summary>
        public void CreateTriggers()
        {
            // sSql carries each DDL statement, sTrigger the trigger name of the current step, and
            // sCurDataBase the batch that switches database and drops that trigger; all three are
            // reused from step to step.
            string sSql = "", sTrigger = "", sCurDataBase = "";
            // A fresh DataTable for each index check keeps one lookup's rows from counting toward
            // the next, and the using block disposes it when the check ends.
            using (DataTable dt = new DataTable())
            {
                // SaleMst
                string Sqlstr = "SELECT name FROM sys.indexes I WHERE I.Name = " +
                         "'IX_SaleMst_InvDt_InvNo' AND I.object_id = OBJECT_ID('" + GlobalVars.gCurDatabase + ".dbo.SaleMst') ";
                // The query yields a row when sys.indexes lists an index of this name for the
                // SaleMst object, and none otherwise, so the row count alone decides the branch
                // below.
                BaseClass.FillTable(dt, Sqlstr);
                // Both branches end with the same CREATE INDEX on (InvDt, InvNo). The
                // existing-index branch drops first because CREATE INDEX fails when the name is
                // already taken on that table, so an existing index is rebuilt rather than kept.
                if (dt.Rows.Count > 0)
                {
                    // The three-part table name lets the drop act on gCurDatabase whatever
                    // database the connection is using at the time.
                    sSql = "Drop Index IX_SaleMst_InvDt_InvNo on " + GlobalVars.gCurDatabase + ".dbo.SaleMst ";
                    BaseClass.ExecuteSQL(sSql);

                    // Column order matters in a composite index: this one serves filters and sorts
                    // that start with InvDt and then InvNo, while a filter on InvNo alone cannot
                    // seek on it.
                    sSql = "CREATE INDEX IX_SaleMst_InvDt_InvNo ON "
                        + GlobalVars.gCurDatabase + ".dbo.SaleMst(InvDt,InvNo) ";
                    BaseClass.ExecuteSQL(sSql);
                }
                else
                {
                    sSql = "CREATE INDEX IX_SaleMst_InvDt_InvNo ON "
                        + GlobalVars.gCurDatabase + ".dbo.SaleMst(InvDt,InvNo) ";
                    BaseClass.ExecuteSQL(sSql);
                }
            }
            // Same check, drop and create pattern as the SaleMst block, here for a single-column
            // index on SaleDet.SaleId, the column by which detail rows are looked up for a given
            // SaleId.
            using (DataTable dt = new DataTable())
            {
                // SaleDet
                string Sqlstr = "SELECT name FROM sys.indexes I WHERE I.Name = " +
                         "'IX_SaleDet_SaleId' AND I.object_id = OBJECT_ID('" + GlobalVars.gCurDatabase + ".dbo.SaleDet') ";
                BaseClass.FillTable(dt, Sqlstr);
                if (dt.Rows.Count > 0)
                {
                    sSql = "Drop Index IX_SaleDet_SaleId on " + GlobalVars.gCurDatabase + ".dbo.SaleDet ";
                    BaseClass.ExecuteSQL(sSql);

                    sSql = "CREATE INDEX IX_SaleDet_SaleId ON "
                        + GlobalVars.gCurDatabase + ".dbo.SaleDet(SaleId) ";
                    BaseClass.ExecuteSQL(sSql);
                }
                else
                {
                    sSql = "CREATE INDEX IX_SaleDet_SaleId ON "
                        + GlobalVars.gCurDatabase + ".dbo.SaleDet(SaleId) ";
                    BaseClass.ExecuteSQL(sSql);
                }
            }
            // RecordId is the column each trigger below uses to tie an AdjBillMst row to a
            // master's PurcId, PurcRtnId or SaleId. This index backs those deletes and joins.
            using (DataTable dt = new DataTable())
            {
                // AdjBillMst
                string Sqlstr = "SELECT name FROM sys.indexes I WHERE I.Name = " +
                         "'IX_AdjBillMst_RecordId' AND I.object_id = OBJECT_ID('" + GlobalVars.gCurDatabase + ".dbo.AdjBillMst') ";
                BaseClass.FillTable(dt, Sqlstr);
                if (dt.Rows.Count > 0)
                {
                    sSql = "Drop Index IX_AdjBillMst_RecordId on " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst ";
                    BaseClass.ExecuteSQL(sSql);

                    sSql = "CREATE INDEX IX_AdjBillMst_RecordId ON "
                        + GlobalVars.gCurDatabase + ".dbo.AdjBillMst(RecordId) ";
                    BaseClass.ExecuteSQL(sSql);
                }
                else
                {
                    sSql = "CREATE INDEX IX_AdjBillMst_RecordId ON "
                        + GlobalVars.gCurDatabase + ".dbo.AdjBillMst(RecordId) ";
                    BaseClass.ExecuteSQL(sSql);
                }
            }
            // Here the number leads and the date follows, the reverse of the SaleMst index, so
            // seeks on this index need SerialNo.
            using (DataTable dt = new DataTable())
            {
                // PurcMst
                string Sqlstr = "SELECT name FROM sys.indexes I WHERE I.Name = " +
                         "'IX_PurcMst_SerialNo_SerialDt' AND I.object_id = OBJECT_ID('" + GlobalVars.gCurDatabase + ".dbo.PurcMst') ";
                BaseClass.FillTable(dt, Sqlstr);
                if (dt.Rows.Count > 0)
                {
                    sSql = "Drop Index IX_PurcMst_SerialNo_SerialDt on " + GlobalVars.gCurDatabase + ".dbo.PurcMst ";
                    BaseClass.ExecuteSQL(sSql);

                    sSql = "CREATE INDEX IX_PurcMst_SerialNo_SerialDt ON "
                        + GlobalVars.gCurDatabase + ".dbo.PurcMst(SerialNo,SerialDt) ";
                    BaseClass.ExecuteSQL(sSql);
                }
                else
                {
                    sSql = "CREATE INDEX IX_PurcMst_SerialNo_SerialDt ON "
                        + GlobalVars.gCurDatabase + ".dbo.PurcMst(SerialNo,SerialDt) ";
                    BaseClass.ExecuteSQL(sSql);
                }
            }
            // Same pattern for PurcDet.PurcId, the column by which purchase detail rows are found
            // for a given PurcId.
            using (DataTable dt = new DataTable())
            {
                // PurcDet
                string Sqlstr = "SELECT name FROM sys.indexes I WHERE I.Name = " +
                         "'IX_PurcDet_PurcId' AND I.object_id = OBJECT_ID('" + GlobalVars.gCurDatabase + ".dbo.PurcDet') ";
                BaseClass.FillTable(dt, Sqlstr);
                if (dt.Rows.Count > 0)
                {
                    sSql = "Drop Index IX_PurcDet_PurcId on " + GlobalVars.gCurDatabase + ".dbo.PurcDet ";
                    BaseClass.ExecuteSQL(sSql);

                    sSql = "CREATE INDEX IX_PurcDet_PurcId ON "
                        + GlobalVars.gCurDatabase + ".dbo.PurcDet(PurcId) ";
                    BaseClass.ExecuteSQL(sSql);
                }
                else
                {
                    sSql = "CREATE INDEX IX_PurcDet_PurcId ON "
                        + GlobalVars.gCurDatabase + ".dbo.PurcDet(PurcId) ";
                    BaseClass.ExecuteSQL(sSql);
                }
            }

            sTrigger = "";
            sSql = "";
            sCurDataBase = "";

            // Trg_PurcMst_JournalMst
            sTrigger = "Trg_PurcMst_JournalMst";
            // The USE makes object_id resolve the bracketed one-part trigger name inside
            // gCurDatabase. The OBJECTPROPERTY IsTrigger test keeps a non-trigger object with the
            // same name from being dropped. Dropping when present lets the CREATE below succeed on
            // a rerun.
            sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                    "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
            // The drop goes out in its own call because CREATE TRIGGER must be the first statement
            // of its batch and cannot follow the USE and DROP in the same text.
            BaseClass.ExecuteSQL(sCurDataBase);

            // Fires once per DELETE statement on PurcMst. In an AFTER DELETE trigger the inserted
            // table is empty, so @Inserted stays 'N' and the body runs whenever deleted has rows.
            // Deleting PurcId 12 removes the JournalMst and AdjBillMst rows whose RecordId is 12
            // and whose entry equals that row's Entry. The CREATE names no database, so the
            // trigger is created in the database the executing connection is on.
            sSql = "CREATE TRIGGER [dbo].[" + sTrigger + "] on PurcMst AFTER DELETE as Declare @Id int,@Entry as varchar(4) " +
                   "declare @Inserted as nVarChar(1),@Deleted as nVarChar(1) set @Inserted = 'N' set @Deleted = 'N' " +
                   "IF EXISTS(SELECT * FROM inserted) " +
                   "Begin    set @Inserted = 'Y' end IF EXISTS(SELECT * FROM deleted) " +
                   "Begin    set @Deleted = 'Y' end   " +
                   "IF @Inserted = 'N' AND @Deleted = 'Y'" +
                   "Begin  " +
                   "set @Id = (select PurcId from deleted) " +
                   "set @Entry = (select Entry from deleted) " +
                   "delete from JournalMst where RecordId = @Id and entry = @Entry " +
                   "delete from AdjBillMst where RecordId = @Id and entry = @Entry " +
                   "End ";
            // The JournalMst and AdjBillMst deletes run in the same transaction as the PurcMst
            // delete, so an error inside them rolls the master delete back as well.
            BaseClass.ExecuteSQL(sSql);

            // Trg_PurcRtnMst_JournalMst
            sTrigger = "Trg_PurcRtnMst_JournalMst";
            sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                    "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
            BaseClass.ExecuteSQL(sCurDataBase);

            // Same body as Trg_PurcMst_JournalMst but keyed on PurcRtnId. RecordId values are
            // compared against the Ids of several master tables, so the Entry match is all that
            // separates the rows of PurcRtnId 30 from those of PurcId 30.
            sSql = "CREATE TRIGGER [dbo].[" + sTrigger + "] on PurcRtnMst AFTER DELETE as Declare @Id int,@Entry as varchar(4) " +
                   "declare @Inserted as nVarChar(1),@Deleted as nVarChar(1) set @Inserted = 'N' set @Deleted = 'N' " +
                   "IF EXISTS(SELECT * FROM inserted) " +
                   "Begin    set @Inserted = 'Y' end IF EXISTS(SELECT * FROM deleted) " +
                   "Begin    set @Deleted = 'Y' end   " +
                   "IF @Inserted = 'N' AND @Deleted = 'Y'" +
                   "Begin  " +
                   "set @Id = (select PurcRtnId from deleted) " +
                   "set @Entry = (select Entry from deleted) " +
                   "delete from JournalMst where RecordId = @Id and entry = @Entry " +
                   "delete from AdjBillMst where RecordId = @Id and entry = @Entry " +
                   "End ";
            // After this call a purchase-return delete clears its journal and bill rows the same
            // way a purchase delete does.
            BaseClass.ExecuteSQL(sSql);

            // Trg_SaleMst_JournalMst
            sTrigger = "Trg_SaleMst_JournalMst";
            sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                    "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
            BaseClass.ExecuteSQL(sCurDataBase);

            // Keyed on SaleId: deleting SaleId 7 clears the JournalMst and AdjBillMst rows with
            // RecordId 7 and the same entry. When history is on, TrgDelete_SaleMst_History fires
            // on the same delete.
            sSql = "CREATE TRIGGER [dbo].[" + sTrigger + "] on SaleMst AFTER DELETE as Declare @Id int,@Entry as varchar(4) " +
                   "declare @Inserted as nVarChar(1),@Deleted as nVarChar(1) set @Inserted = 'N' set @Deleted = 'N' " +
                   "IF EXISTS(SELECT * FROM inserted) " +
                   "Begin    set @Inserted = 'Y' end IF EXISTS(SELECT * FROM deleted) " +
                   "Begin    set @Deleted = 'Y' end   " +
                   "IF @Inserted = 'N' AND @Deleted = 'Y'" +
                   "Begin  " +
                   "set @Id = (select SaleId from deleted) " +
                   "set @Entry = (select Entry from deleted) " +
                   "delete from JournalMst where RecordId = @Id and entry = @Entry " +
                   "delete from AdjBillMst where RecordId = @Id and entry = @Entry " +
                   "End ";
            // From here on, a SaleMst delete also removes the bill row that Trg_SaleMst_AdjBillMst
            // and Trg_BankDet_AdjBillMst keep up to date.
            BaseClass.ExecuteSQL(sSql);

            // Trg_SaleRtnMst_JournalMst
            sTrigger = "Trg_SaleRtnMst_JournalMst";
            sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                    "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
            BaseClass.ExecuteSQL(sCurDataBase);

            // Keyed on SaleRtnId, matching the sale-return master's Id against RecordId together
            // with Entry.
            sSql = "CREATE TRIGGER [dbo].[" + sTrigger + "] on SaleRtnMst AFTER DELETE as Declare @Id int,@Entry as varchar(4) " +
                   "declare @Inserted as nVarChar(1),@Deleted as nVarChar(1) set @Inserted = 'N' set @Deleted = 'N' " +
                   "IF EXISTS(SELECT * FROM inserted) " +
                   "Begin    set @Inserted = 'Y' end IF EXISTS(SELECT * FROM deleted) " +
                   "Begin    set @Deleted = 'Y' end   " +
                   "IF @Inserted = 'N' AND @Deleted = 'Y'" +
                   "Begin  " +
                   "set @Id = (select SaleRtnId from deleted) " +
                   "set @Entry = (select Entry from deleted) " +
                   "delete from JournalMst where RecordId = @Id and entry = @Entry " +
                   "delete from AdjBillMst where RecordId = @Id and entry = @Entry " +
                   "End ";
            // This completes the delete cleanup for all four master tables: PurcMst, PurcRtnMst,
            // SaleMst and SaleRtnMst.
            BaseClass.ExecuteSQL(sSql);


            // Trg_PurcRtnDet_PurcMst
            sTrigger = "Trg_PurcRtnDet_PurcMst";

            // Only the drop runs for this name, and nothing later in this method creates
            // Trg_PurcRtnDet_PurcMst, so after a run no trigger of that name exists in
            // gCurDatabase.
            sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                    "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
            BaseClass.ExecuteSQL(sCurDataBase);

            // Trg_SaleRtnDet_SaleMst
            sTrigger = "Trg_SaleRtnDet_SaleMst";

            // Likewise only dropped: no CREATE follows for Trg_SaleRtnDet_SaleMst.
            sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                    "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
            BaseClass.ExecuteSQL(sCurDataBase);

            // Trg_PurcMst_AdjBillMst
            sTrigger = "Trg_PurcMst_AdjBillMst";

            // Unlike the SaleMst version, this trigger has no nest-level test, so it also runs
            // when Trg_PurcRtnAdjDet_PurcMst or Trg_AdjBillMst_PurcMst updates PurcMst. The chain
            // still ends. Trg_AdjBillMst_PurcMst writes only PurcMst rows whose Status differs, so
            // the next PurcMst update touches no rows and both EXISTS tests here fail.
            sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                    "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
            BaseClass.ExecuteSQL(sCurDataBase);

            // Fires on every UPDATE of PurcMst. When the update changed rows, both pseudo-tables
            // hold them and the Y/Y test passes; when it matched none, both are empty and the body
            // is skipped. Each AdjBillMst row joined to an updated row by RecordId = PurcId and
            // Entry receives the new ReturnAmt. A bill with NULL Entry compares as '' and matches
            // only a master whose Entry is ''.
            sSql = "CREATE TRIGGER [dbo].[" + sTrigger + "] on PurcMst AFTER UPDATE as Declare @Id int,@Entry as varchar(4),@ReturnAmt as float " +
                    "declare @Inserted as nVarChar(1),@Deleted as nVarChar(1) " +
                    "set @Inserted = 'N' set @Deleted = 'N' " +
                    "IF EXISTS(SELECT Top 1 isnull(PurcId,0) FROM inserted) " +
                    "Begin    set @Inserted = 'Y' end " +
                    "IF EXISTS(SELECT Top 1 isnull(PurcId,0) FROM deleted) " +
                    "Begin    set @Deleted = 'Y' end   " +
                    "IF @Inserted = 'Y' AND @Deleted = 'Y'" +
                    "Begin  " +
                    "Update AdjBillMst Set AdjBillMst.ReturnAmt = inserted.ReturnAmt, " +
                    " AdjBillMst.BalAmt = isnull(AdjBillMst.Amount,0)" +
                    " - Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),0)" +
                    " - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2)" +
                    " - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(inserted.ReturnAmt,0),2)" +
                    " + Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) " +
                    "From AdjBillMst " +
                    "Inner Join inserted ON AdjBillMst.RecordId = inserted.PurcId " +
                    " and isnull(AdjBillMst.Entry,'') = inserted.Entry " +
                    "End ";
            // BalAmt reads inserted.ReturnAmt, not AdjBillMst.ReturnAmt, because every SET
            // expression in one UPDATE sees the row as it was before the statement. Example with
            // Amount 1000, RecAmt 300.4, AcEfctTotLess 10, TotLess 5.5, ReturnAmt 100, TotAdd 20
            // and the Prev fields 0: 1000 - 300 - 15.5 - 100 + 20 = 604.5. Received amounts round
            // to whole units; the rest round to two decimals.
            BaseClass.ExecuteSQL(sSql);

            // Trg_SaleMst_AdjBillMst
            sTrigger = "Trg_SaleMst_AdjBillMst";

            sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                    "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
            BaseClass.ExecuteSQL(sCurDataBase);

            // Same update as Trg_PurcMst_AdjBillMst, keyed on SaleId, but it returns at once when
            // TRIGGER_NESTLEVEL() is above 1, that is, when this SaleMst update was made inside
            // another trigger. Only SaleMst updates made outside a trigger reach the body. The
            // same test keeps the AdjBillMst update below from coming back here through the Status
            // copy of Trg_AdjBillMst_PurcMst.
            sSql = "CREATE TRIGGER [dbo].[" + sTrigger + "] on SaleMst AFTER UPDATE as Declare @Id int,@Entry as varchar(4),@ReturnAmt as float " +
                    "declare @Inserted as nVarChar(1),@Deleted as nVarChar(1) " +
                    "set @Inserted = 'N' set @Deleted = 'N' " +
                    "IF TRIGGER_NESTLEVEL() > 1 " +
                    " RETURN" +
                    " " +
                    "IF EXISTS(SELECT Top 1 isnull(SaleId,0) FROM inserted) " +
                    "Begin    set @Inserted = 'Y' end " +
                    "IF EXISTS(SELECT Top 1 isnull(SaleId,0) FROM deleted) " +
                    "Begin    set @Deleted = 'Y' end   " +
                    "IF @Inserted = 'Y' AND @Deleted = 'Y'" +
                    "Begin  " +
                    "Update AdjBillMst Set AdjBillMst.ReturnAmt = inserted.ReturnAmt, " +
                    " AdjBillMst.BalAmt = isnull(AdjBillMst.Amount,0)" +
                    " - Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),0)" +
                     " - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2)" +
                    " - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(inserted.ReturnAmt,0),2)" +
                    " + Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) " +
                    "From AdjBillMst " +
                    "Inner Join inserted ON AdjBillMst.RecordId = inserted.SaleId " +
                    " and isnull(AdjBillMst.Entry,'') = inserted.Entry " +
                    "End ";
            BaseClass.ExecuteSQL(sSql);

            // Trg_PurcRtnAdjDet_PurcMst
            sTrigger = "Trg_PurcRtnAdjDet_PurcMst";

            sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                    "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
            BaseClass.ExecuteSQL(sCurDataBase);

            // Fires on insert, update and delete. The IF tests take @Id from inserted for an
            // insert or update and from deleted for a delete. PurcMst.ReturnAmt for that Id is
            // then set to the total AdjAmt of all its PurcRtnAdjDet lines, not only the changed
            // ones. Example: lines of 40 and 60 against PurcId 12; deleting the 60 line gives @Id
            // 12 and ReturnAmt 40.
            sSql = "CREATE TRIGGER [dbo].[" + sTrigger + "] on PurcRtnAdjDet AFTER INSERT, UPDATE, DELETE as " +
                   "Declare @Id as int Set @Id = 0 if exists(SELECT isnull(PurcId,0) from inserted) and exists (SELECT isnull(PurcId,0) from deleted) BEGIN SELECT @Id = PurcId from inserted i; END " +
                   "IF EXISTS(SELECT isnull(PurcId,0) FROM inserted) AND NOT EXISTS(SELECT isnull(PurcId,0) FROM deleted) BEGIN SELECT @Id = PurcId from inserted i; END " +
                   "IF EXISTS (SELECT isnull(PurcId,0) FROM deleted) AND NOT EXISTS(SELECT isnull(PurcId,0) FROM inserted) BEGIN SELECT @Id = PurcId from deleted i; END " +
                   "Update PurcMst set ReturnAmt = ( select isnull(sum(AdjAmt),0) from PurcRtnAdjDet " +
                   "where isnull(PurcRtnAdjDet.PurcId,0) = @Id)  where isnull(PurcMst.PurcId,0) = @Id";
            // When neither pseudo-table has rows, @Id keeps 0 and the UPDATE addresses PurcMst
            // rows whose PurcId is 0 or NULL. The ReturnAmt written here fires the PurcMst update
            // triggers, which is how the total reaches AdjBillMst.ReturnAmt and BalAmt.
            BaseClass.ExecuteSQL(sSql);

            // Trg_SaleRtnAdjDet_SaleMst
            sTrigger = "Trg_SaleRtnAdjDet_SaleMst";

            sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                    "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
            BaseClass.ExecuteSQL(sCurDataBase);

            // Same recompute as the purchase version, setting SaleMst.ReturnAmt from
            // SaleRtnAdjDet.AdjAmt. isnull(sum(AdjAmt),0) gives 0 rather than NULL once a sale has
            // no lines left. This SaleMst update runs inside a trigger, so the nest-level test of
            // Trg_SaleMst_AdjBillMst sees level 2 for it.
            sSql = "CREATE TRIGGER [dbo].[" + sTrigger + "] on SaleRtnAdjDet AFTER INSERT, UPDATE, DELETE as " +
                   "Declare @Id as int,@ReturnAmt as float,@Entry as nvarchar(4),@Code as nvarchar(4) Set @Id = 0 " +
                   "if exists(SELECT isnull(SaleId,0) from inserted) and exists (SELECT isnull(SaleId,0) from deleted) BEGIN SELECT @Id = SaleId from inserted i; END " +
                   "IF EXISTS(SELECT isnull(SaleId,0) FROM inserted) AND NOT EXISTS(SELECT isnull(SaleId,0) FROM deleted) BEGIN SELECT @Id = SaleId from inserted i; END " +
                   "IF EXISTS (SELECT isnull(SaleId,0) FROM deleted) AND NOT EXISTS(SELECT isnull(SaleId,0) FROM inserted) BEGIN SELECT @Id = SaleId from deleted i; END " +
                   "set @Entry = (select isnull(Entry,'') from SaleMst where SaleId = @Id) set @Code = (select isnull(Code,'') from SaleMst where SaleId = @Id) " +
                   "Update SaleMst set ReturnAmt = ( select isnull(sum(AdjAmt),0) from SaleRtnAdjDet " +
                   "where isnull(SaleRtnAdjDet.SaleId,0) = @Id)  where isnull(SaleMst.SaleId,0) = @Id";
            // The total is taken over every matching SaleRtnAdjDet line, so running the trigger
            // again on unchanged data writes the same ReturnAmt rather than adding to it.
            BaseClass.ExecuteSQL(sSql);

            // Trg_BankDet_AdjBillMst
            sTrigger = "Trg_BankDet_AdjBillMst";

            sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                    "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
            BaseClass.ExecuteSQL(sCurDataBase);

            // A bill's RecAmt is the sum of AdjAmt over the voucher lines (BankDet) that adjust it:
            // each receipt line through the cash/bank voucher line it makes, and each journal line.
            // SaleRcptDet is not summed, so a receipt is counted once. BalAmt is then worked out as
            // Trg_SaleMst_AdjBillMst does. The bills of both the new and the old line are refreshed.
            sSql = "CREATE TRIGGER [dbo].[" + sTrigger + "] on BankDet AFTER INSERT, UPDATE, DELETE as " +
                   "Update AdjBillMst set RecAmt = ( select isnull(sum(AdjAmt),0) from BankDet " +
                   "where isnull(BankDet.AdjBillId,0) = AdjBillMst.AdjBillId) " +
                   "where AdjBillMst.AdjBillId in (select AdjBillId from inserted) or AdjBillMst.AdjBillId in (select AdjBillId from deleted) " +
                   "Update AdjBillMst set BalAmt = isnull(AdjBillMst.Amount,0)" +
                   " - Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),0)" +
                   " - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2)" +
                   " - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2)" +
                   " + Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) " +
                   "where AdjBillMst.AdjBillId in (select AdjBillId from inserted) or AdjBillMst.AdjBillId in (select AdjBillId from deleted)";
            // RecAmt and BalAmt are set by two UPDATE statements because a SET expression sees the
            // row as it was before its own statement, so one combined UPDATE would compute BalAmt
            // from the old RecAmt. Example: BankDet lines of 200 and 150 with AdjBillId 5 give
            // RecAmt 350. Deleting the 150 line leaves 200, and with no lines left the isnull
            // gives 0. A NULL AdjBillId matches no bill.
            BaseClass.ExecuteSQL(sSql);

            // Trg_AdjBillMst_PurcMst
            sTrigger = "Trg_AdjBillMst_PurcMst";

            sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                    "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
            BaseClass.ExecuteSQL(sCurDataBase);

            // Fires on each AdjBillMst UPDATE, including those made by the BankDet and
            // master-update triggers above. It copies each updated bill's Status to the PurcMst
            // row and the SaleMst row whose Id equals RecordId and whose Entry matches, with NULL
            // Entry on either side taken as ''. The inequality filter leaves rows that already
            // hold that Status unwritten.
            sSql = "CREATE TRIGGER [dbo].[" + sTrigger + "] on AdjBillMst AFTER UPDATE as Declare @Id as int " +
                    " Update PurcMst Set Status = inserted.Status " +
                    " From PurcMst " +
                    " Inner Join inserted ON  inserted.RecordId = PurcMst.PurcId " +
                    " and isnull(inserted.Entry,'') = isnull(PurcMst.Entry,'') " +
                    " where isnull(PurcMst.Status,'') <> isnull(inserted.Status,'')" +
                    " Update SaleMst Set Status = inserted.Status " +
                    " From SaleMst " +
                    " Inner Join inserted ON  inserted.RecordId = SaleMst.SaleId " +
                    " and isnull(inserted.Entry,'') = isnull(SaleMst.Entry,'') " +
                    " where isnull(SaleMst.Status,'') <> isnull(inserted.Status,'')";
            // Status flows from bill to master only, so a Status set directly on a master row is
            // overwritten by the bill's Status the next time that bill row is updated.
            BaseClass.ExecuteSQL(sSql);

            #region create trigger for history
            // The comparison is exact and case-sensitive, so only the stored string "PVT LTD"
            // turns history on. For any other firm type the history triggers are neither created
            // nor dropped here, so any that already exist stay in place.
            if (Liabrary.GlobalVars.gCompFirmType == "PVT LTD")
            {
                // TrgUpdate_PurcMst_History
                sTrigger = "TrgUpdate_PurcMst_History";

                // The history tables mark each copied row through IsDeleted: 1 for a row as it
                // stood after an update, 2 for a row as it stood before its delete. The literal
                // comes last in each SELECT and lands in IsDeleted, the last column of the INSERT
                // list.
                sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                    " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                    "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                        "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
                BaseClass.ExecuteSQL(sCurDataBase);

                // Fires on every PurcMst update, including those made by other triggers. @Id comes
                // from deleted, and the copied row is the one in inserted with that PurcId, so the
                // history row holds the new values. Example: changing Remarks on PurcId 12 writes
                // one row with PurcId 12, the new Remarks and IsDeleted 1. An update that touched
                // no rows leaves deleted empty and writes nothing.
                sSql = "CREATE TRIGGER [dbo].[" + sTrigger + "] on PurcMst AFTER UPDATE as Declare @Id int  " +
                        "set @Id = 0 " +
                        "IF EXISTS(SELECT* FROM deleted) " +
                        "Begin " +
                        "     set @Id = (select isnull(PurcId, 0) From Deleted) " +
                        " INSERT INTO PurcMst_History(PurcId,Entry,Code,TaxType,Mode,IsRcm,CashCredit,SerialChr,SerialNo,SerialDt,eBillDt,eBillNo,FDate,EDate,InvNo,InvDt,RcvdDt,ChlNo,ChlDt,OrdNo,OrdDt,DueDays,DueDate,FromOrdChl,BookId,AccId,CreditAccId,AgentId,HasteId,AreaId,Remarks,FormNo,VehicleId,DriverId,TransportId,LocalOgs,RdUrd,LrNo,LrDt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TAdvanceAmt,TAddAmt,TGAmt,TCSPer,TCSAmt,FinalAmt,RndOff,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,LessPer,LessAmt,AddPer,AddAmt,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,TdsOnNetAmt,TDSAmt,TDSPer,PaybleAmt,NetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,ItemId,Pcs,Meter,Wt,PrevPurcId,Status,CrtBy,CrtDate,MdfBy,MdfDate,IsDeleted) " +
                        " SELECT PurcId,Entry,Code,TaxType,Mode,IsRcm,CashCredit,SerialChr,SerialNo,SerialDt,eBillDt,eBillNo,FDate,EDate,InvNo,InvDt,RcvdDt,ChlNo,ChlDt,OrdNo,OrdDt,DueDays,DueDate,FromOrdChl,BookId,AccId,CreditAccId,AgentId,HasteId,AreaId,Remarks,FormNo,VehicleId,DriverId,TransportId,LocalOgs,RdUrd,LrNo,LrDt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TAdvanceAmt,TAddAmt,TGAmt,TCSPer,TCSAmt,FinalAmt,RndOff,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,LessPer,LessAmt,AddPer,AddAmt,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,TdsOnNetAmt,TDSAmt,TDSPer,PaybleAmt,NetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,ItemId,Pcs,Meter,Wt,PrevPurcId,Status,CrtBy,CrtDate,MdfBy,MdfDate,1 "+
                        " FROM inserted "+
                        " where inserted.PurcId = @Id "+
                        " end ";
                // The INSERT column list and the SELECT list are paired by position, not by name.
                // A column added to PurcMst and PurcMst_History must go into both lists at the
                // same place, or values land in the wrong columns or the counts disagree and the
                // statement fails.
                BaseClass.ExecuteSQL(sSql);

                // TrgDelete_PurcMst_History
                sTrigger = "TrgDelete_PurcMst_History";

                sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                    " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                    "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                        "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
                BaseClass.ExecuteSQL(sCurDataBase);

                // Copies the removed row from deleted with IsDeleted 2, so the last values of a
                // deleted purchase survive in PurcMst_History; deleting PurcId 12 writes one row
                // with PurcId 12 and IsDeleted 2. Trg_PurcMst_JournalMst fires on the same delete,
                // and its journal and bill rows are not copied anywhere.
                sSql = "CREATE TRIGGER [dbo].[" + sTrigger + "] on PurcMst AFTER DELETE as Declare @Id int  " +
                        "set @Id = 0 " +
                        "IF EXISTS(SELECT* FROM deleted) " +
                        "Begin " +
                        "      set @Id = (select isnull(PurcId, 0) From Deleted) " +
                        " INSERT INTO PurcMst_History(PurcId,Entry,Code,TaxType,Mode,IsRcm,CashCredit,SerialChr,SerialNo,SerialDt,eBillDt,eBillNo,FDate,EDate,InvNo,InvDt,RcvdDt,ChlNo,ChlDt,OrdNo,OrdDt,DueDays,DueDate,FromOrdChl,BookId,AccId,CreditAccId,AgentId,HasteId,AreaId,Remarks,FormNo,VehicleId,DriverId,TransportId,LocalOgs,RdUrd,LrNo,LrDt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TAdvanceAmt,TAddAmt,TGAmt,TCSPer,TCSAmt,FinalAmt,RndOff,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,LessPer,LessAmt,AddPer,AddAmt,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,TdsOnNetAmt,TDSAmt,TDSPer,PaybleAmt,NetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,ItemId,Pcs,Meter,Wt,PrevPurcId,Status,CrtBy,CrtDate,MdfBy,MdfDate,IsDeleted) " +
                        " SELECT PurcId,Entry,Code,TaxType,Mode,IsRcm,CashCredit,SerialChr,SerialNo,SerialDt,eBillDt,eBillNo,FDate,EDate,InvNo,InvDt,RcvdDt,ChlNo,ChlDt,OrdNo,OrdDt,DueDays,DueDate,FromOrdChl,BookId,AccId,CreditAccId,AgentId,HasteId,AreaId,Remarks,FormNo,VehicleId,DriverId,TransportId,LocalOgs,RdUrd,LrNo,LrDt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TAdvanceAmt,TAddAmt,TGAmt,TCSPer,TCSAmt,FinalAmt,RndOff,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,LessPer,LessAmt,AddPer,AddAmt,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,TdsOnNetAmt,TDSAmt,TDSPer,PaybleAmt,NetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,ItemId,Pcs,Meter,Wt,PrevPurcId,Status,CrtBy,CrtDate,MdfBy,MdfDate,2 "+
                        " FROM deleted " +
                        " where deleted.PurcId = @Id "+
                        " end ";
                // Its column lists repeat those of TrgUpdate_PurcMst_History, so a schema change
                // to PurcMst needs both triggers edited the same way.
                BaseClass.ExecuteSQL(sSql);

                // TrgUpdate_PurcRtnMst_History
                sTrigger = "TrgUpdate_PurcRtnMst_History";

                sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                    " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                    "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                        "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
                BaseClass.ExecuteSQL(sCurDataBase);

                // Same copy as TrgUpdate_PurcMst_History for purchase returns, keyed on PurcRtnId,
                // with its own column list for PurcRtnMst_History. IsDeleted 1 marks the
                // post-update copy, and an update that changes no rows writes nothing.
                sSql = "CREATE TRIGGER [dbo].[" + sTrigger + "] on PurcRtnMst AFTER UPDATE as Declare @Id int  " +
                        "set @Id = 0 " +
                        "IF EXISTS(SELECT* FROM deleted) " +
                        "Begin " +
                        "     set @Id = (select isnull(PurcRtnId, 0) From Deleted) " +
                        " INSERT INTO PurcRtnMst_History(PurcRtnId,Entry,Code,TaxType,Mode,EntryFor,SerialChr,SerialNo,SerialDt,eBillDt,eBillNo,PurcSerial,FromOrdChl,NewOld,LrNo,LrDt,BookId,AccId,AgentId,TransportId,Remarks,Reason,DocNo,DocDt,AdjBills,LocalOgs,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCessAmt,TGAmt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,TdsOnNetAmt,TDSAmt,TDSPer,PaybleAmt,TCSPer,TCSAmt,FinalAmt,NetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt ,Vat4Amt ,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,PrevPurcRtnId,Status,CrtBy,CrtDate,MdfBy,MdfDate,IsDeleted) " +
                        " SELECT PurcRtnId,Entry,Code,TaxType,Mode,EntryFor,SerialChr,SerialNo,SerialDt,eBillDt,eBillNo,PurcSerial,FromOrdChl,NewOld,LrNo,LrDt,BookId,AccId,AgentId,TransportId,Remarks,Reason,DocNo,DocDt,AdjBills,LocalOgs,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCessAmt,TGAmt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,TdsOnNetAmt,TDSAmt,TDSPer,PaybleAmt,TCSPer,TCSAmt,FinalAmt,NetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt ,Vat4Amt ,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,PrevPurcRtnId,Status,CrtBy,CrtDate,MdfBy,MdfDate,1 "+
                        " FROM inserted "+
                        " where inserted.PurcRtnId = @Id "+
                        " end ";
                // No trigger in this method updates PurcRtnMst, so the rows this trigger writes
                // come from updates issued outside these triggers.
                BaseClass.ExecuteSQL(sSql);

                // TrgDelete_PurcRtnMst_History
                sTrigger = "TrgDelete_PurcRtnMst_History";

                sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                    " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                    "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                        "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
                BaseClass.ExecuteSQL(sCurDataBase);

                // Copies each deleted purchase return from deleted with IsDeleted 2.
                // Trg_PurcRtnMst_JournalMst fires on the same delete and removes the return's
                // JournalMst and AdjBillMst rows.
                sSql = "CREATE TRIGGER [dbo].[" + sTrigger + "] on PurcRtnMst AFTER DELETE as Declare @Id int  " +
                        "set @Id = 0 " +
                        "IF EXISTS(SELECT* FROM deleted) " +
                        "Begin " +
                        "      set @Id = (select isnull(PurcRtnId, 0) From Deleted) " +
                        " INSERT INTO PurcRtnMst_History(PurcRtnId,Entry,Code,TaxType,Mode,EntryFor,SerialChr,SerialNo,SerialDt,eBillDt,eBillNo,PurcSerial,FromOrdChl,NewOld,LrNo,LrDt,BookId,AccId,AgentId,TransportId,Remarks,Reason,DocNo,DocDt,AdjBills,LocalOgs,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCessAmt,TGAmt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,TdsOnNetAmt,TDSAmt,TDSPer,PaybleAmt,TCSPer,TCSAmt,FinalAmt,NetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt ,Vat4Amt ,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,PrevPurcRtnId,Status,CrtBy,CrtDate,MdfBy,MdfDate,IsDeleted) " +
                        " SELECT PurcRtnId,Entry,Code,TaxType,Mode,EntryFor,SerialChr,SerialNo,SerialDt,eBillDt,eBillNo,PurcSerial,FromOrdChl,NewOld,LrNo,LrDt,BookId,AccId,AgentId,TransportId,Remarks,Reason,DocNo,DocDt,AdjBills,LocalOgs,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCessAmt,TGAmt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,TdsOnNetAmt,TDSAmt,TDSPer,PaybleAmt,TCSPer,TCSAmt,FinalAmt,NetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt ,Vat4Amt ,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,PrevPurcRtnId,Status,CrtBy,CrtDate,MdfBy,MdfDate,2 "+
                        " FROM deleted " +
                        " where deleted.PurcRtnId = @Id "+
                        " end ";
                // Its column lists repeat those of TrgUpdate_PurcRtnMst_History position for
                // position and must be kept so.
                BaseClass.ExecuteSQL(sSql);

                // TrgUpdate_SaleMst_History
                sTrigger = "TrgUpdate_SaleMst_History";

                sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                    " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                    "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                        "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
                BaseClass.ExecuteSQL(sCurDataBase);

                // Fires on every SaleMst update and has no nest-level test. A ReturnAmt refresh
                // from Trg_SaleRtnAdjDet_SaleMst or a Status copy from Trg_AdjBillMst_PurcMst
                // therefore also writes a history row with IsDeleted 1, even though
                // Trg_SaleMst_AdjBillMst skips those same updates.
                sSql = "CREATE TRIGGER [dbo].[" + sTrigger + "] on SaleMst AFTER UPDATE as Declare @Id int  " +
                        "set @Id = 0 " +
                        "IF EXISTS(SELECT* FROM deleted) " +
                        "Begin " +
                        "     set @Id = (select isnull(SaleId, 0) From Deleted) " +
                        " INSERT INTO SaleMst_History(SaleId,Entry,Code,TaxType,Mode,CashCredit,InvChr,InvNo,InvDt,InvTime,eBillDt,eBillNo,ChlNo,ChlDt,BillNoStr,OrdNo,OrdDt,BookId,AccId,DAccId,CreditAccId,AreaId,LotId,AgentId,HasteId,VehicleId,DriverId,AcBranchId,SaleChlnId,CategoryId,SaleServiceId,DueDays,DueDate,Remarks,MobNo,RefName,FromOrdChl,TransportId,FormNo,LocalOgs,RdUrd,ContainerNo,ContainerSealNo,LrNo,LrDt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCessAmt,TCSPer,TCSAmt,TGAmt,RndOff,DoorDelivery,PrefixId,GrSrNo,GrNo,GrDt,DContactNo,UnitId,CurrencyId,CurrencyRate,TUSDAmt,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,CstPer,CstAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,NetAmt,FinalAmt,NetAmtPrev,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,PrevRecAmtUsd,PrevTotAddUsd,PrevTotLessUsd,PrevReturnAmtUsd,ReturnAmtUsd,ItemGrpId,ItemId,IssDt,RecDt,SItemGrpId,SItemId,SIssDt,SRecDt,AcEfct,AcStatus,DtStatus,Pcs,Meter,Wt,PrevSaleId,BlockNo,Street,LandMark,CityId,Status,SDate,EDate,CrtBy,CrtDate,MdfBy,MdfDate,IsDeleted) " +
                        " SELECT SaleId,Entry,Code,TaxType,Mode,CashCredit,InvChr,InvNo,InvDt,InvTime,eBillDt,eBillNo,ChlNo,ChlDt,BillNoStr,OrdNo,OrdDt,BookId,AccId,DAccId,CreditAccId,AreaId,LotId,AgentId,HasteId,VehicleId,DriverId,AcBranchId,SaleChlnId,CategoryId,SaleServiceId,DueDays,DueDate,Remarks,MobNo,RefName,FromOrdChl,TransportId,FormNo,LocalOgs,RdUrd,ContainerNo,ContainerSealNo,LrNo,LrDt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCessAmt,TCSPer,TCSAmt,TGAmt,RndOff,DoorDelivery,PrefixId,GrSrNo,GrNo,GrDt,DContactNo,UnitId,CurrencyId,CurrencyRate,TUSDAmt,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,CstPer,CstAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,NetAmt,FinalAmt,NetAmtPrev,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,PrevRecAmtUsd,PrevTotAddUsd,PrevTotLessUsd,PrevReturnAmtUsd,ReturnAmtUsd,ItemGrpId,ItemId,IssDt,RecDt,SItemGrpId,SItemId,SIssDt,SRecDt,AcEfct,AcStatus,DtStatus,Pcs,Meter,Wt,PrevSaleId,BlockNo,Street,LandMark,CityId,Status,SDate,EDate,CrtBy,CrtDate,MdfBy,MdfDate,1 "+
                        " FROM inserted "+
                        " where inserted.saleid = @Id "+
                        " end ";
                // The SaleMst lists carry the Usd amounts and address columns that the purchase
                // lists lack; as in the other history triggers, both lists must keep the same
                // order.
                BaseClass.ExecuteSQL(sSql);

                // TrgDelete_SaleMst_History
                sTrigger = "TrgDelete_SaleMst_History";

                sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                    " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                    "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                        "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
                BaseClass.ExecuteSQL(sCurDataBase);

                // Unlike the other delete history triggers, this one tests that inserted is empty,
                // which always holds in an AFTER DELETE trigger, so the block runs on every delete
                // statement. When the delete removed no rows, @Id is NULL from the empty subquery,
                // the WHERE matches nothing and no row is written.
                sSql = "CREATE TRIGGER [dbo].[" + sTrigger + "] on SaleMst AFTER DELETE as Declare @Id int  " +
                        "set @Id = 0 " +
                        "IF Not EXISTS(SELECT* FROM inserted) " +
                        "Begin" +
                        "  set @Id = (select isnull(SaleId, 0) From Deleted) " +
                        " INSERT INTO SaleMst_History(SaleId,Entry,Code,TaxType,Mode,CashCredit,InvChr,InvNo,InvDt,InvTime,eBillDt,eBillNo,ChlNo,ChlDt,BillNoStr,OrdNo,OrdDt,BookId,AccId,DAccId,CreditAccId,AreaId,LotId,AgentId,HasteId,VehicleId,DriverId,AcBranchId,SaleChlnId,CategoryId,SaleServiceId,DueDays,DueDate,Remarks,MobNo,RefName,FromOrdChl,TransportId,FormNo,LocalOgs,RdUrd,ContainerNo,ContainerSealNo,LrNo,LrDt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCessAmt,TCSPer,TCSAmt,TGAmt,RndOff,DoorDelivery,PrefixId,GrSrNo,GrNo,GrDt,DContactNo,UnitId,CurrencyId,CurrencyRate,TUSDAmt,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,CstPer,CstAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,NetAmt,FinalAmt,NetAmtPrev,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,PrevRecAmtUsd,PrevTotAddUsd,PrevTotLessUsd,PrevReturnAmtUsd,ReturnAmtUsd,ItemGrpId,ItemId,IssDt,RecDt,SItemGrpId,SItemId,SIssDt,SRecDt,AcEfct,AcStatus,DtStatus,Pcs,Meter,Wt,PrevSaleId,BlockNo,Street,LandMark,CityId,Status,SDate,EDate,CrtBy,CrtDate,MdfBy,MdfDate,IsDeleted) " +
                        " SELECT SaleId,Entry,Code,TaxType,Mode,CashCredit,InvChr,InvNo,InvDt,InvTime,eBillDt,eBillNo,ChlNo,ChlDt,BillNoStr,OrdNo,OrdDt,BookId,AccId,DAccId,CreditAccId,AreaId,LotId,AgentId,HasteId,VehicleId,DriverId,AcBranchId,SaleChlnId,CategoryId,SaleServiceId,DueDays,DueDate,Remarks,MobNo,RefName,FromOrdChl,TransportId,FormNo,LocalOgs,RdUrd,ContainerNo,ContainerSealNo,LrNo,LrDt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCessAmt,TCSPer,TCSAmt,TGAmt,RndOff,DoorDelivery,PrefixId,GrSrNo,GrNo,GrDt,DContactNo,UnitId,CurrencyId,CurrencyRate,TUSDAmt,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,CstPer,CstAmt,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,NetAmt,FinalAmt,NetAmtPrev,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,PrevRecAmt,PrevTotAdd,PrevTotLess,PrevReturnAmt,ReturnAmt,PrevRecAmtUsd,PrevTotAddUsd,PrevTotLessUsd,PrevReturnAmtUsd,ReturnAmtUsd,ItemGrpId,ItemId,IssDt,RecDt,SItemGrpId,SItemId,SIssDt,SRecDt,AcEfct,AcStatus,DtStatus,Pcs,Meter,Wt,PrevSaleId,BlockNo,Street,LandMark,CityId,Status,SDate,EDate,CrtBy,CrtDate,MdfBy,MdfDate,2 "+
                        " FROM deleted " +
                        " where deleted.saleid = @Id "+
                        " end ";
                // Deleting SaleId 7 writes one SaleMst_History row with SaleId 7, its values
                // before the delete and IsDeleted 2. Trg_SaleMst_JournalMst clears its JournalMst
                // and AdjBillMst rows on the same delete.
                BaseClass.ExecuteSQL(sSql);

                // TrgUpdate_SaleRtnMst_History
                sTrigger = "TrgUpdate_SaleRtnMst_History";

                sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                    " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                    "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                        "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
                BaseClass.ExecuteSQL(sCurDataBase);

                // Copies each updated sale return from inserted with IsDeleted 1, with @Id taken
                // from deleted and matched to SaleRtnId. Here Status precedes PrevSaleRtnId in
                // both lists. Pairing by position only needs the two lists of this one statement
                // to agree.
                sSql = "CREATE TRIGGER [dbo].[" + sTrigger + "] on SaleRtnMst AFTER UPDATE as Declare @Id int  " +
                        "set @Id = 0 " +
                        "IF EXISTS(SELECT* FROM deleted) " +
                        "Begin " +
                        "     set @Id = (select isnull(SaleRtnId, 0) From Deleted) " +
                        " INSERT INTO SaleRtnMst_History(SaleRtnId,Entry,Code,TaxType,Mode,EntryFor,SerialChr,SaleSerial,SerialNo,SerialDt,eBillDt,eBillNo,BookId,AccId,AgentId,VehicleId,Remarks,Reason,DocNo,DocDt,AdjBills,FromOrdChl,TransportId,LocalOgs,RdUrd,LrNo,LrDt,DueDays,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCessAmt,TGAmt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,TdsOnNetAmt,TDSAmt,TDSPer,TCSPer,TCSAmt,FinalAmt,PaybleAmt,NetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,Status,PrevSaleRtnId,CrtBy,CrtDate,MdfBy,MdfDate,IsDeleted) " +
                        " SELECT SaleRtnId,Entry,Code,TaxType,Mode,EntryFor,SerialChr,SaleSerial,SerialNo,SerialDt,eBillDt,eBillNo,BookId,AccId,AgentId,VehicleId,Remarks,Reason,DocNo,DocDt,AdjBills,FromOrdChl,TransportId,LocalOgs,RdUrd,LrNo,LrDt,DueDays,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCessAmt,TGAmt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,TdsOnNetAmt,TDSAmt,TDSPer,TCSPer,TCSAmt,FinalAmt,PaybleAmt,NetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,Status,PrevSaleRtnId,CrtBy,CrtDate,MdfBy,MdfDate,1 "+
                        " FROM inserted "+
                        " where inserted.SaleRtnId = @Id "+
                        " end ";
                // No trigger in this method updates SaleRtnMst, so every row this trigger writes
                // comes from an update issued elsewhere.
                BaseClass.ExecuteSQL(sSql);

                // TrgDelete_SaleRtnMst_History
                sTrigger = "TrgDelete_SaleRtnMst_History";

                sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                    " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                    "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                        "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
                BaseClass.ExecuteSQL(sCurDataBase);

                // Copies each deleted sale return with IsDeleted 2. Trg_SaleRtnMst_JournalMst
                // fires on the same delete and clears the matching JournalMst and AdjBillMst rows.
                sSql = "CREATE TRIGGER [dbo].[" + sTrigger + "] on SaleRtnMst AFTER DELETE as Declare @Id int  " +
                        "set @Id = 0 " +
                        "IF EXISTS(SELECT* FROM deleted) " +
                        "Begin " +
                        "      set @Id = (select isnull(SaleRtnId, 0) From Deleted) " +
                        " INSERT INTO SaleRtnMst_History(SaleRtnId,Entry,Code,TaxType,Mode,EntryFor,SerialChr,SaleSerial,SerialNo,SerialDt,eBillDt,eBillNo,BookId,AccId,AgentId,VehicleId,Remarks,Reason,DocNo,DocDt,AdjBills,FromOrdChl,TransportId,LocalOgs,RdUrd,LrNo,LrDt,DueDays,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCessAmt,TGAmt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,TdsOnNetAmt,TDSAmt,TDSPer,TCSPer,TCSAmt,FinalAmt,PaybleAmt,NetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,Status,PrevSaleRtnId,CrtBy,CrtDate,MdfBy,MdfDate,IsDeleted) " +
                        " SELECT SaleRtnId,Entry,Code,TaxType,Mode,EntryFor,SerialChr,SaleSerial,SerialNo,SerialDt,eBillDt,eBillNo,BookId,AccId,AgentId,VehicleId,Remarks,Reason,DocNo,DocDt,AdjBills,FromOrdChl,TransportId,LocalOgs,RdUrd,LrNo,LrDt,DueDays,LessAcId,LessPer,LessAmt,AddAcId,AddPer,AddAmt,TAmt,TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TSGstAmt,TCGstAmt,TIGstAmt,TFSGstAmt,TFCGstAmt,TFIGstAmt,TCessAmt,TGAmt,CurrencyId,CurrencyRate,CurrencyAmt,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1Amt,AdLsFld1AcId,AdLsFld1Formula,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2Amt,AdLsFld2AcId,AdLsFld2Formula,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3Amt,AdLsFld3AcId,AdLsFld3Formula,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4Amt,AdLsFld4AcId,AdLsFld4Formula,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5Amt,AdLsFld5AcId,AdLsFld5Formula,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6Amt,AdLsFld6AcId,AdLsFld6Formula,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7Amt,AdLsFld7AcId,AdLsFld7Formula,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8Amt,AdLsFld8AcId,AdLsFld8Formula,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9Amt,AdLsFld9AcId,AdLsFld9Formula,TdsOnNetAmt,TDSAmt,TDSPer,TCSPer,TCSAmt,FinalAmt,PaybleAmt,NetAmt,gAmt0,gAmt4,gAmt12,gAmt5,gAmt18,gAmt28,Vat0Amt,Vat4Amt,Vat12Amt,SGst0Amt,SGst5Amt,SGst12Amt,SGst18Amt,SGst28Amt,Cess0Amt,Cess4Amt,Cess12Amt,CGst0Amt,CGst5Amt,CGst12Amt,CGst18Amt,CGst28Amt,IGst0Amt,IGst5Amt,IGst12Amt,IGst18Amt,IGst28Amt,Status,PrevSaleRtnId,CrtBy,CrtDate,MdfBy,MdfDate,2 "+
                        " FROM deleted " +
                        " where deleted.SaleRtnId = @Id "+
                        " end ";
                // This is the last step that depends on the firm type; the step after the region
                // runs for every firm.
                BaseClass.ExecuteSQL(sSql);
            }
            #endregion create trigger for history

            // Trg_AdjBillMst_SaleMst
            sTrigger = "Trg_AdjBillMst_SaleMst";

            // This name is dropped for every firm and no CREATE follows, so after the method ends
            // no trigger named Trg_AdjBillMst_SaleMst exists. SaleMst rows still receive Status
            // through Trg_AdjBillMst_PurcMst.
            sCurDataBase = "USE [" + GlobalVars.gCurDatabase + "]\n" +
                " SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; " +
                "IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + sTrigger + "]') " +
                    "AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + sTrigger + "] END";
            // This is the final statement, and the method returns without reading back any index
            // or trigger it built.
            BaseClass.ExecuteSQL(sCurDataBase);
        }
    }
}
