/*
 * Adds two account-maintenance actions to the account form. The first scans accounts that have no
 * opening balance for any reference in transaction tables, then lets the user delete the ones
 * found unused. The second copies chosen accounts into a MySQL users table as portal logins.
 * Queries on the main database go through BaseClass.FillTable and BaseClass.ExecuteSQL, with table
 * names prefixed by GlobalVars.gCurDatabase or GlobalVars.gComDatabase. The MySQL side goes
 * through FillTablePHPSwift and ExecutePHPSwift, which open a fresh connection from connString on
 * every call. Both actions act only on rows the user picks in a modal frmSelectionList, read back
 * through its Result, while the remaining handlers sync the bound AccMst's ApplyTcs, forward
 * printing to CallPrint and dispose the designer's components.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Windows.Forms;
using Liabrary.Models;
using MySql.Data.MySqlClient;
using Liabrary.Models.AccMst;

namespace Liabrary
{
    public partial class frmAccount : Liabrary.frmNavigation
    {
        /// <summary>
        /// Runs when the unused-account button is clicked. Each account whose Opening and
        /// OpeningUSD are both zero or null is tested against a chain of transaction tables. The
        /// chain stops at the first table that mentions the account, and only accounts that pass
        /// every test have their AccId appended to a comma list. That list filters a selection
        /// dialog, and each row the user then picks is deleted from AccMst. All the checks only
        /// read; nothing is deleted until the dialog returns a selection.
        /// </summary>
        private void btnUnusedAccount_Click(object sender, EventArgs e)
        {
           
            #region variable & object declarations
            var AppName = "";

            // Extension.Tostring wraps ProductName before Trim and ToUpper, so the later test
            // against "LOOMS" matches whatever the letter case or surrounding spaces of the
            // product name. This value decides, at the SlipMst step, whether the eleven extra
            // production-table checks run.
            AppName = Extension.Tostring(System.Windows.Forms.Application.ProductName).Trim().ToUpper();
            #endregion

            // MainTable lives for the whole handler because its rows are iterated while every
            // nested check runs; it is disposed when the handler leaves this using block, after
            // the dialog and deletes have finished.
            using (System.Data.DataTable MainTable = new System.Data.DataTable())
            {
                
                string cSQL;
                // Candidates are accounts with no opening balance in either currency column;
                // isnull turns a null balance into 0. So an account with null Opening and null
                // OpeningUSD is a candidate, while one with Opening 0 and OpeningUSD 150 is not.
                // An account with any opening balance is never offered for deletion, however
                // unused it is.
                cSQL ="Select isnull(AccId,0) AccId, isnull(AccName,'') AccName from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccMst.Opening,0) = 0 And isnull(AccMst.OpeningUSD,0) = 0";
                BaseClass.FillTable(MainTable, cSQL);

                // nAccId is reassigned for each candidate row and spliced as a bare number into
                // every check query below.
                int nAccId = 0;

                // Accumulates the ids of accounts that passed every check, each followed by a
                // comma; after accounts 5 and 12 pass, it reads "5,12,".
                string unuseAccountIds = "";
                // When no account has zero openings, the else branch reports that none were found
                // and the dialog is never shown. If candidates exist but every one is in use, the
                // dialog still opens, using the in (0) filter built below.
                if (MainTable.Rows.Count > 0)
                {
                    // Each candidate runs the checks in the order written: ten tables for every
                    // product, and eleven more when the product is LOOMS. A hit in any table skips
                    // the rest for that account. With 100 candidates that are all unused and a
                    // non-LOOMS product, the handler issues 1 + 100 × 10 = 1001 queries before the
                    // dialog opens.
                    foreach (System.Data.DataRow MainRow in MainTable.Rows)
                    {
                        // isnull in the candidate query already maps a null AccId to 0, and
                        // Extension.ToInt32 converts the cell to the int used in every later
                        // query.
                        nAccId = Extension.ToInt32(MainRow["AccId"]);

                        #region Start Journal Master Checking
                        using (System.Data.DataTable Table = new System.Data.DataTable())
                        {
                            
                            // A journal entry can reference an account on either side, so both the
                            // debit column DrAcId and the credit column CrAcId are tested, and a
                            // match on either keeps the account. Select * loads full rows, but
                            // only Rows.Count is read.
                            cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.JournalMst Where isnull(DrAcId,0) = " + nAccId + " or isnull(CrAcId,0) = " + nAccId;
                            BaseClass.FillTable(Table, cSQL);

                            // Zero rows means the journal never names this account, so the sales
                            // checks run next. Any row ends the chain for this account, and it
                            // stays out of the list.
                            if (Table.Rows.Count == 0)
                            {
                                #region Start SaleOrdMst Checking 
                                using (System.Data.DataTable Table1 = new System.Data.DataTable())
                                {
                                    
                                    // A match in any of AccId, BookId or AgentId counts as use;
                                    // the same id is compared with all three columns of
                                    // SaleOrdMst.
                                    cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst Where isnull(AccId,0) = " + nAccId + " or isnull(BookId,0) = " + nAccId + " or isnull(AgentId,0) = " + nAccId;
                                    BaseClass.FillTable(Table1, cSQL);
                                    if (Table1.Rows.Count == 0)
                                    {
                                        #region Start SaleChlnMst Checking 
                                        using (System.Data.DataTable Table2 = new System.Data.DataTable())
                                        {
                                            
                                            // The sale challan check has a fourth account column,
                                            // DAccId, tested together with AccId, BookId and
                                            // AgentId. It is the only check in the chain that
                                            // compares four columns.
                                            cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst Where isnull(AccId,0) = " + nAccId
                                                 + " or isnull(BookId,0) = " + nAccId + " or isnull(AgentId,0) = " + nAccId + " or isnull(DAccId,0) = " + nAccId;
                                            BaseClass.FillTable(Table2, cSQL);
                                            if (Table2.Rows.Count == 0)
                                            {
                                                #region Start SaleMst Checking 
                                                using (System.Data.DataTable Table3 = new System.Data.DataTable())
                                                {
                                                    
                                                    // SaleMst uses the same three-column AccId, BookId,
                                                    // AgentId rule as the sale order check.
                                                    cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(AccId,0) = " + nAccId + " or isnull(BookId,0) = " + nAccId + " or isnull(AgentId,0) = " + nAccId;
                                                    BaseClass.FillTable(Table3, cSQL);
                                                    if (Table3.Rows.Count == 0)
                                                    {
                                                        #region Start SaleRtnMst Checking 
                                                        using (System.Data.DataTable Table4 = new System.Data.DataTable())
                                                        {
                                                            
                                                            // Sales returns use the same three-column rule and
                                                            // close the sales side of the chain.
                                                            cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst Where isnull(AccId,0) = " + nAccId + " or isnull(BookId,0) = " + nAccId + " or isnull(AgentId,0) = " + nAccId;
                                                            BaseClass.FillTable(Table4, cSQL);
                                                            if (Table4.Rows.Count == 0)
                                                            {
                                                                #region Start PurcOrdMst Checking 
                                                                using (System.Data.DataTable Table5 = new System.Data.DataTable())
                                                                {
                                                                    
                                                                    // The purchase side starts here with PurcOrdMst, and
                                                                    // the same three-column rule is repeated for each of
                                                                    // the four purchase tables.
                                                                    cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst Where isnull(AccId,0) = " + nAccId + " or isnull(BookId,0) = " + nAccId + " or isnull(AgentId,0) = " + nAccId;
                                                                    BaseClass.FillTable(Table5, cSQL);
                                                                    if (Table5.Rows.Count == 0)
                                                                    {
                                                                        #region Start PurcChlnMst Checking 
                                                                        using (System.Data.DataTable Table6 = new System.Data.DataTable())
                                                                        {
                                                                            
                                                                            // Unlike the sale challan check, the purchase
                                                                            // challan check has no DAccId column and tests only
                                                                            // AccId, BookId and AgentId.
                                                                            cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst Where isnull(AccId,0) = " + nAccId + " or isnull(BookId,0) = " + nAccId + " or isnull(AgentId,0) = " + nAccId;
                                                                            BaseClass.FillTable(Table6, cSQL);
                                                                            if (Table6.Rows.Count == 0)
                                                                            {
                                                                                #region Start PurcMst Checking 
                                                                                using (System.Data.DataTable Table7 = new System.Data.DataTable())
                                                                                {
                                                                                    
                                                                                    cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull(AccId,0) = " + nAccId + " or isnull(BookId,0) = " + nAccId + " or isnull(AgentId,0) = " + nAccId;
                                                                                    BaseClass.FillTable(Table7, cSQL);
                                                                                    if (Table7.Rows.Count == 0)
                                                                                    {
                                                                                        #region Start PurcRtnMst Checking 
                                                                                        using (System.Data.DataTable Table8 = new System.Data.DataTable())
                                                                                        {
                                                                                            
                                                                                            // PurcRtnMst is the last purchase table. An account
                                                                                            // clear of it goes on to the slip check that every
                                                                                            // product runs.
                                                                                            cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst Where isnull(AccId,0) = " + nAccId + " or isnull(BookId,0) = " + nAccId + " or isnull(AgentId,0) = " + nAccId;
                                                                                            BaseClass.FillTable(Table8, cSQL);
                                                                                            if (Table8.Rows.Count == 0)
                                                                                            {
                                                                                                #region Start Slip Master Checking
                                                                                                using (System.Data.DataTable Table9 = new System.Data.DataTable())
                                                                                                {
                                                                                                    
                                                                                                    // SlipMst is matched on BookId only; no other column
                                                                                                    // of that table is compared with the account.
                                                                                                    cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.SlipMst Where isnull(BookId,0) = " + nAccId;
                                                                                                    BaseClass.FillTable(Table9, cSQL);
                                                                                                    // Passing the slip check ends the ten checks shared
                                                                                                    // by all products; what follows depends on the
                                                                                                    // product name.
                                                                                                    if (Table9.Rows.Count == 0)
                                                                                                    {
                                                                                                        
                                                                                                        // Only when the product name is LOOMS must the
                                                                                                        // eleven tables ReqMst through FoldMst be clear as
                                                                                                        // well. For any other product name, the else branch
                                                                                                        // below adds the account at once.
                                                                                                        if (AppName == "LOOMS")
                                                                                                        {
                                                                                                            #region Start ReqMst Checking 
                                                                                                            using (System.Data.DataTable Table26 = new System.Data.DataTable())
                                                                                                            {
                                                                                                                
                                                                                                                // ReqMst uses the three-column AccId, BookId,
                                                                                                                // AgentId rule.
                                                                                                                cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.ReqMst Where isnull(AccId,0) = " + nAccId + " or isnull(BookId,0) = " + nAccId + " or isnull(AgentId,0) = " + nAccId;
                                                                                                                BaseClass.FillTable(Table26, cSQL);
                                                                                                                if (Table26.Rows.Count == 0)
                                                                                                                {
                                                                                                                    #region Start PChlRtnMst(JobChallanMst) Checking
                                                                                                                    using (System.Data.DataTable Table27 = new System.Data.DataTable())
                                                                                                                    {
                                                                                                                        
                                                                                                                        // PChlRtnMst and the following SChlRtnMst both use
                                                                                                                        // the three-column AccId, BookId, AgentId rule.
                                                                                                                        cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.PChlRtnMst Where isnull(AccId,0) = " + nAccId + " or isnull(BookId,0) = " + nAccId + " or isnull(AgentId,0) = " + nAccId;
                                                                                                                        BaseClass.FillTable(Table27, cSQL);
                                                                                                                        if (Table27.Rows.Count == 0)
                                                                                                                        {
                                                                                                                            #region Start SChlRtnMst(JobChallanMst) Checking
                                                                                                                            using (System.Data.DataTable Table28 = new System.Data.DataTable())
                                                                                                                            {
                                                                                                                                
                                                                                                                                cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.SChlRtnMst Where isnull(AccId,0) = " + nAccId + " or isnull(BookId,0) = " + nAccId + " or isnull(AgentId,0) = " + nAccId;
                                                                                                                                BaseClass.FillTable(Table28, cSQL);
                                                                                                                                if (Table28.Rows.Count == 0)
                                                                                                                                {
                                                                                                                                    #region Start IssueMst Checking 
                                                                                                                                    using (System.Data.DataTable Table29 = new System.Data.DataTable())
                                                                                                                                    {
                                                                                                                                        
                                                                                                                                        // IssueMst is matched on AccId and AgentId only;
                                                                                                                                        // BookId is not tested here. The same two-column
                                                                                                                                        // rule is used later for MillSentMst and JobIssMst.
                                                                                                                                        cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.IssueMst Where isnull(AccId,0) = " + nAccId + " or isnull(AgentId,0) = " + nAccId;
                                                                                                                                        BaseClass.FillTable(Table29, cSQL);
                                                                                                                                        if (Table29.Rows.Count == 0)
                                                                                                                                        {
                                                                                                                                            #region Start RcvdMst Checking
                                                                                                                                            using (System.Data.DataTable Table32 = new System.Data.DataTable())
                                                                                                                                            {
                                                                                                                                                
                                                                                                                                                // RcvdMst is matched on AccId alone, as are BeamMst,
                                                                                                                                                // ProdMst and FoldMst further in.
                                                                                                                                                cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.RcvdMst Where isnull(AccId,0) = " + nAccId;
                                                                                                                                                BaseClass.FillTable(Table32, cSQL);
                                                                                                                                                if (Table32.Rows.Count == 0)
                                                                                                                                                {
                                                                                                                                                    #region Start BeamMst Checking
                                                                                                                                                    using (System.Data.DataTable Table38 = new System.Data.DataTable())
                                                                                                                                                    {
                                                                                                                                                        
                                                                                                                                                        cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.BeamMst Where isnull(AccId,0) = " + nAccId;
                                                                                                                                                        BaseClass.FillTable(Table38, cSQL);
                                                                                                                                                        if (Table38.Rows.Count == 0)
                                                                                                                                                        {
                                                                                                                                                            #region Start ProdMst Checking
                                                                                                                                                            using (System.Data.DataTable Table39 = new System.Data.DataTable())
                                                                                                                                                            {
                                                                                                                                                                
                                                                                                                                                                cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.ProdMst Where isnull(AccId,0) = " + nAccId;
                                                                                                                                                                BaseClass.FillTable(Table39, cSQL);
                                                                                                                                                                if (Table39.Rows.Count == 0)
                                                                                                                                                                {
                                                                                                                                                                    #region Start MillSentMst Checking
                                                                                                                                                                    using (System.Data.DataTable Table40 = new System.Data.DataTable())
                                                                                                                                                                    {
                                                                                                                                                                        
                                                                                                                                                                        // MillSentMst uses the two-column AccId, AgentId
                                                                                                                                                                        // rule described at the IssueMst check.
                                                                                                                                                                        cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst Where isnull(AccId,0) = " + nAccId + " or isnull(AgentId,0) = " + nAccId;
                                                                                                                                                                        BaseClass.FillTable(Table40, cSQL);
                                                                                                                                                                        if (Table40.Rows.Count == 0)
                                                                                                                                                                        {
                                                                                                                                                                            #region Start JobIssMst Checking
                                                                                                                                                                            using (System.Data.DataTable Table41 = new System.Data.DataTable())
                                                                                                                                                                            {
                                                                                                                                                                                
                                                                                                                                                                                cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.JobIssMst Where isnull(AccId,0) = " + nAccId + " or isnull(AgentId,0) = " + nAccId;
                                                                                                                                                                                BaseClass.FillTable(Table41, cSQL);
                                                                                                                                                                                if (Table41.Rows.Count == 0)
                                                                                                                                                                                {
                                                                                                                                                                                    #region Start MillRcvdMst Checking
                                                                                                                                                                                    using (System.Data.DataTable Table42 = new System.Data.DataTable())
                                                                                                                                                                                    {
                                                                                                                                                                                        
                                                                                                                                                                                        // MillRcvdMst goes back to the three-column rule,
                                                                                                                                                                                        // testing BookId as well, unlike MillSentMst above.
                                                                                                                                                                                        cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst Where isnull(AccId,0) = " + nAccId + " or isnull(BookId,0) = " + nAccId + " or isnull(AgentId,0) = " + nAccId;
                                                                                                                                                                                        BaseClass.FillTable(Table42, cSQL);
                                                                                                                                                                                        if (Table42.Rows.Count == 0)
                                                                                                                                                                                        {
                                                                                                                                                                                            #region Start FoldMst Checking
                                                                                                                                                                                            using (System.Data.DataTable Table43 = new System.Data.DataTable())
                                                                                                                                                                                            {
                                                                                                                                                                                                
                                                                                                                                                                                                // FoldMst is the final LOOMS check. An account that
                                                                                                                                                                                                // reaches an empty result here is absent from all 21
                                                                                                                                                                                                // tables in the chain.
                                                                                                                                                                                                cSQL = "Select * from " + GlobalVars.gCurDatabase + ".dbo.FoldMst Where isnull(AccId,0) = " + nAccId;
                                                                                                                                                                                                BaseClass.FillTable(Table43, cSQL);
                                                                                                                                                                                                if (Table43.Rows.Count == 0)
                                                                                                                                                                                                {
                                                                                                                                                                                                    #region Unused Account is Delete
                                                                                                                                                                                                    // Appends the id and a comma; after two passing
                                                                                                                                                                                                    // accounts the list reads, for example, "5,12,". The
                                                                                                                                                                                                    // final comma is removed once all candidates have
                                                                                                                                                                                                    // been processed.
                                                                                                                                                                                                    unuseAccountIds = unuseAccountIds + Liabrary.Extension.Tostring(System.Convert.ToString(nAccId)) + ",";
                                                                                                                                                                                                    #endregion
                                                                                                                                                                                                }

                                                                                                                                                                                            }
                                                                                                                                                                                            #endregion
                                                                                                                                                                                        }

                                                                                                                                                                                    }
                                                                                                                                                                                    #endregion
                                                                                                                                                                                }

                                                                                                                                                                            }
                                                                                                                                                                            #endregion
                                                                                                                                                                        }

                                                                                                                                                                    }
                                                                                                                                                                    #endregion
                                                                                                                                                                }

                                                                                                                                                            }
                                                                                                                                                            #endregion
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                    #endregion
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                            #endregion
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                    #endregion
                                                                                                                                }


                                                                                                                            }
                                                                                                                            #endregion
                                                                                                                        }


                                                                                                                    }
                                                                                                                    #endregion
                                                                                                                }


                                                                                                            }
                                                                                                            #endregion
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            #region Unused Account is Delete
                                                                                                            // For a non-LOOMS product, this is the same append
                                                                                                            // as at the end of the LOOMS chain. It is made as
                                                                                                            // soon as the ten shared tables are clear.
                                                                                                            unuseAccountIds = unuseAccountIds + Extension.Tostring(System.Convert.ToString(nAccId)) + ",";
                                                                                                            #endregion
                                                                                                        }
                                                                                                    }

                                                                                                }
                                                                                                #endregion

                                                                                            }

                                                                                        }
                                                                                        #endregion
                                                                                    }

                                                                                }
                                                                                #endregion
                                                                            }

                                                                        }
                                                                        #endregion
                                                                    }

                                                                }
                                                                #endregion
                                                            }

                                                        }
                                                        #endregion
                                                    }

                                                }
                                                #endregion
                                            }

                                        }
                                        #endregion

                                    }


                                }
                                #endregion

                            }

                        }
                        #endregion
                    }

                    // strUnuseAccountIds holds the list without its final comma, and
                    // strUnuseAccount holds the WHERE clause appended to the dialog query.
                    string strUnuseAccountIds = "";
                    string strUnuseAccount = "";
                    if (unuseAccountIds != "")
                    {
                        // Remove(Length - 1) drops the trailing comma, so "5,12," becomes "5,12"
                        // and the clause becomes where isnull(AccId,0) in (5,12). The list is
                        // non-empty here and at least two characters long, so Length - 1 is at
                        // least 1.
                        strUnuseAccountIds = unuseAccountIds.Remove(unuseAccountIds.Length - 1);
                        strUnuseAccount = " where isnull(AccId,0) in (" + strUnuseAccountIds + ")";
                    }
                    else
                    {
                        // With no unused account, the clause still needs a value list, so in (0)
                        // is used. It matches only rows whose AccId is 0 or null.
                        strUnuseAccount = " where isnull(AccId,0) in (0)";
                    }

                    // The dialog query lists name, type, code, contact, address and tax columns,
                    // with isnull defaults so those cells are never null. NewGstDate is not
                    // wrapped and stays null when the date is null; otherwise T-SQL convert style
                    // 3 formats it as dd/mm/yy. BlockNo is shown under the alias Address, and
                    // AccId comes last and is the column the delete loop reads back.
                    var cSelQry = " Select isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccType,'') AccType, "
                                + "isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.Refferance,'') Refferance, "
                                + "isnull(AccMst.ContactPerson,'') ContactPerson,  isnull(AccMst.BlockNo,'') Address, "
                                + "isnull(AccMst.Street,'') Street,  isnull(AccMst.LandMark,'') LandMark, "
                                + "isnull(AccMst.Pan,'') PAN, isnull(AccMst.PhoneNo,'') PhoneNo, "
                                + "isnull(AccMst.MobNo, '') Mobile, isnull(AccMst.GSTNo,'') GSTNo, "
                                + "isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, "
                                + "isnull(AccMst.CSTNo,'') CSTNo, isnull(AccMst.AccId,0) AccId "
                                + "From " + GlobalVars.gCurDatabase + ".dbo.AccMst" + strUnuseAccount;

                    // The dialog is built from the query string above. The rows the user picks
                    // come back through Result as DataRowView items.
                    frmSelectionList frmSelection = new frmSelectionList(cSelQry,
                                                                        this.Name, "", "Acc", null, '\0', new System.Drawing.Point(), null, null, null, "", null, true);

                    // ShowDialog blocks until the list closes, so Result is read only after the
                    // user has finished choosing.
                    frmSelection.ShowDialog();
                    // A null Result or an empty one leaves every account untouched and shows no
                    // message.
                    if (frmSelection.Result != null)
                    {
                        if (frmSelection.Result.Count > 0)
                        {
                            // Each picked row is deleted by its own statement through
                            // BaseClass.ExecuteSQL, keyed on the AccId read from that row.
                            foreach (DataRowView R in frmSelection.Result)
                            {
                                int Ids = Extension.ToInt32(R["AccId"]);
                                // Only AccMst is touched. The checks above are the only guard in
                                // this handler against deleting an account that a listed table
                                // still refers to.
                                cSQL = "Delete from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccId,0) = " + Ids;
                                BaseClass.ExecuteSQL(cSQL);
                            }
                            // Shown once after the loop, whatever the number of rows picked.
                            MessageBox.Show("Unused Accounts Deleted Successfully.");
                        }
                    }
                }
                else
                {
                    // Reached only when no account has zero openings; an empty unuseAccountIds
                    // list does not lead here.
                    MessageBox.Show("Unused Account not found.");
                }
            }

           
        }




        #region Fill via PHPSWIFT Connection
        /// <summary>
        /// Fills Table with the result of a query on the MySQL database named by connString. The
        /// adapter opens the connection for Fill and closes it again, and the using blocks dispose
        /// both objects.
        /// </summary>
        private void FillTablePHPSwift(System.Data.DataTable Table, string cSQL)
        {
            // Clear empties the table first, so a reused table holds only this query's rows.
            Table.Clear();
            using (MySqlConnection cn = new MySqlConnection(connString))
            {
                using (MySqlDataAdapter da = new MySqlDataAdapter(cSQL, cn))
                {
                    try
                    {
                        // A CommandTimeout of 0 lets the query run with no time limit.
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(Table);
                    }
                    catch (MySqlException ex)
                    {
                        // A MySqlException ends the method without any message, so a caller cannot
                        // tell a failed query from one that found no rows. Other exception types
                        // are not caught here.
                        return;
                    }
                }
            }
        }

        #endregion

        #region Execute via PHPSWIFT Connection
        /// <summary>
        /// Runs one non-query statement against connString and reports whether it went through. An
        /// empty or whitespace-only statement is not sent and counts as success. The connection is
        /// opened for each call, and the using block closes it even when ExecuteNonQuery throws.
        /// </summary>
        private bool ExecutePHPSwift(string cSQL)
        {
            // The local variable shares the method's name and starts true; only the catch below
            // sets it to false.
            bool ExecutePHPSwift = true;

            if (cSQL.Trim() != "")
            {
                using (MySqlConnection cn = new MySqlConnection(connString))
                {
                    using (MySqlCommand cm = new MySqlCommand(cSQL, cn))
                    {
                        try
                        {
                            // MySqlCommand needs an open connection, unlike the adapter in
                            // FillTablePHPSwift, so the connection is opened explicitly here.
                            cn.Open();

                            // A timeout of 0 removes the time limit, as in FillTablePHPSwift.
                            cm.CommandTimeout = 0;
                            cm.ExecuteNonQuery();

                            cm.Dispose();

                            cn.Close();
                        }

                        catch (MySqlException e)
                        {
                            // The error text is shown together with the full statement; after the
                            // box closes, the method returns false. Callers that ignore the return
                            // value still get this message.
                            MessageBox.Show(e.Message + "\n" + cSQL);
                            ExecutePHPSwift = false;
                        }
                    }
                }
            }
            return ExecutePHPSwift;
        }

        #endregion

       
        /// <summary>
        /// Uploads the selected accounts as portal user logins. It matches the local company to a
        /// portal company, skips accounts already registered as clients or agents for that company, and
        /// inserts the rest in a single multi-row INSERT.
        /// </summary>
        private void btnUploadonWeb_Click(object sender, EventArgs e)
        {
            // Any exception during the upload is shown with its message by the catch at the end
            // and then rethrown.
            try
            {
                using (System.Data.DataTable TableCompMst = new System.Data.DataTable())
                {
                    string MainDb = "";
                    string YearDb = "";
                    string CompName = "";
                    string entryname = "";

                    // Looks up the current company in the company database: the row whose DbName
                    // equals GlobalVars.gCurDatabase and whose ExRCMCNo is not empty. ExRCMCNo is
                    // the value later matched against the portal's entryemail column.
                    string sqlRecords = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName"
                                      + "  from " + GlobalVars.gComDatabase + ".dbo.CompMst "
                                      + " where isnull(Dbname,'') = '" + GlobalVars.gCurDatabase + "' and "
                                      + " isnull(EXRCMCNo,'') <> '' ";

                    BaseClass.FillTable(TableCompMst, sqlRecords);
                    // If several companies share the same database name, only the first returned
                    // row is used.
                    if (TableCompMst.Rows.Count > 0)
                    {
                        // MainDb takes the ExRCMCNo value and YearDb the local database name;
                        // together they select the portal company. entryname is set to the company
                        // database name and is written into each new user's Compdbname column.
                        MainDb = TableCompMst.Rows[0]["ExRCMCNo"].ToString();
                        YearDb = TableCompMst.Rows[0]["DbName"].ToString();
                        // CompName is the local company name and goes into each new user's
                        // EntryName column.
                        CompName = TableCompMst.Rows[0]["CompName"].ToString();
                        entryname = GlobalVars.gComDatabase;

                        #region Table01 Compmst php
                        // TableCompMstP is filled from the MySQL compmst table, not from the local
                        // CompMst.
                        System.Data.DataTable TableCompMstP = new System.Data.DataTable();
                        // Both values pass through MySqlHelper.EscapeString before being placed in
                        // quotes, so a quote inside either value is escaped instead of ending the
                        // literal.
                        string sqlRecordsP = " Select * from compmst where entryemail = '" + MySqlHelper.EscapeString(MainDb) + "'  and compyeardbname = '" + MySqlHelper.EscapeString(YearDb) + "' ";

                        // If the portal has no matching company, the method ends here with no
                        // message.
                        FillTablePHPSwift(TableCompMstP, sqlRecordsP);
                        if (TableCompMstP.Rows.Count > 0)
                        {
                            int compid = Extension.ToInt32(TableCompMstP.Rows[0]["compid"]);
                            // EntryMail becomes each new user's EntryEmail. It also scopes the
                            // lookup of existing Client and Agent users.
                            string EntryMail = TableCompMstP.Rows[0]["entryemail"].ToString();
                            string Compname = TableCompMstP.Rows[0]["compname"].ToString();
                            string companyyear = TableCompMstP.Rows[0]["compyeardbname"].ToString();
                            string Mainname = TableCompMstP.Rows[0]["compmaindb"].ToString();


                            // C# == on strings is an ordinal, case-sensitive comparison. If the
                            // MySQL query matched values that differ from the local ones in letter
                            // case, this test fails, and nothing is uploaded with no message
                            // shown.
                            if (MainDb == EntryMail && YearDb == companyyear)
                            {
                                #region Account to Users
                                // Lists every account, joined to AreaMst by AreaId so AreaName can
                                // be uploaded. The left join keeps accounts with no area, and
                                // isnull turns their AreaName into an empty string. eMail and
                                // AccType are selected because the insert below needs them.
                                var sqlAcc = " Select isnull(AccMst.AccName,'') AccName,isnull(AccMst.eMail,'') eMail, isnull(AccMst.AccType,'') AccType, "
                                        + "isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.Refferance,'') Refferance, "
                                        + "isnull(AccMst.ContactPerson,'') ContactPerson,  isnull(AccMst.BlockNo,'') Address, "
                                        + "isnull(AccMst.Street,'') Street,  isnull(AccMst.LandMark,'') LandMark, "
                                        + "isnull(AccMst.Pan,'') PAN, isnull(AccMst.PhoneNo,'') PhoneNo, "
                                        + "isnull(AccMst.MobNo, '') Mobile, isnull(AccMst.GSTNo,'') GSTNo, "
                                        + "isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, "
                                        + "isnull(AccMst.CSTNo,'') CSTNo, isnull(AreaMst.AreaName,'') AreaName, isnull(AccMst.AccId,0) AccId "
                                        + "From " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                                        + "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId";

                                // This is the same modal selection list as the unused-account
                                // action; its Result drives the upload.
                                frmSelectionList frmSelection = new frmSelectionList(sqlAcc,
                                                                                    this.Name, "", "Acc", null, '\0', new System.Drawing.Point(), null, null, null, "", null, true);

                                frmSelection.ShowDialog();
                                if (frmSelection.Result != null)
                                {
                                    // With no rows picked, the portal is not queried again and no
                                    // success message appears.
                                    if (frmSelection.Result.Count > 0)
                                    {
                                        System.Data.DataTable Table2 = new System.Data.DataTable();
                                        // Only users with 'Client' or 'Agent' rights under this entry
                                        // email are loaded, so the duplicate check below sees only
                                        // those AccIds.
                                        string sqlRecord2P = " Select users.AccId  From users where accrights in ('Client','Agent')  "
                                                           + " And entryemail = '" + MySqlHelper.EscapeString(EntryMail) + "'";

                                        // Table2 is loaded once, before the loop, and not updated
                                        // as tuples are added. The duplicate check therefore sees
                                        // only users that existed before this click.
                                        FillTablePHPSwift(Table2, sqlRecord2P);

                                        string sqlCmd = "";

                                        // The column list holds 30 columns in four groups: five
                                        // entry fields (name, email, password, company database,
                                        // rights), nine Erep/Efrm flags, seven account fields from
                                        // AccId to Accrights, and nine Arep/Afrm flags. Every
                                        // tuple appended below must keep exactly this order and
                                        // count.
                                        sqlCmd = "Insert into users(EntryName,EntryEmail,EntryPwd,"
                                             + "Compdbname,Entryrights,Erepsaleos,Ereppurcos,Erepledger,Erepcoldaccwise,"
                                             + "Erepcoldlotwise,Efrmsaleorder,Erepsaleorder,Efrmsaleinvoice,Erepsaleinvoice,"
                                             + "AccId,Accname,AccEmail,Accpwd,AreaName,Acctype,Accrights,Arepsaleos,Areppurcos,"
                                             + "Arepledger,Arepcoldaccwise,Arepcoldlotwise,Afrmsaleorder,Arepsaleorder,Afrmsaleinvoice,Arepsaleinvoice) Values ";

                                        // One tuple is appended for each picked account that is
                                        // not already a Client or Agent user under this entry
                                        // email. The whole statement is sent once, after the loop.
                                        foreach (DataRowView frmSelectionR in frmSelection.Result)
                                        {
                                            // AccId, AccName, eMail, AreaName and AccType are read
                                            // by name from the dialog row, so they must match the
                                            // aliases in sqlAcc.
                                            int auserid = Extension.ToInt32(frmSelectionR["AccId"]);
                                            string username = Extension.Tostring(frmSelectionR["AccName"]);
                                            string accemailid = Extension.Tostring(frmSelectionR["eMail"]);
                                            // The entry password is always written as an empty
                                            // string. Only Accpwd gets the MobileAppUserPassword setting below.
                                            string accpassword = "";
                                            // Every uploaded row gets Owner in Entryrights; the
                                            // account's own role goes to Accrights.
                                            string moderights = "Owner";
                                            // The same configuration value becomes Accpwd for
                                            // every user, and it is read from app settings on each
                                            // pass of the loop.
                                            string Passpwd = System.Configuration.ConfigurationManager.AppSettings["MobileAppUserPassword"];
                                            string AreaName = Extension.Tostring(frmSelectionR["AreaName"]);
                                            string sqluserrights = "";
                                            // The raw AccType is kept for the Acctype column,
                                            // while the mapped role below goes to Accrights.
                                            string sqlaccrights = Extension.Tostring(frmSelectionR["AccType"]);

                                            // Only the exact spellings AGENT and Agent map to
                                            // Agent. Any other AccType, including agent in lower
                                            // case or an empty type, becomes Client.
                                            if (sqlaccrights == "AGENT" || sqlaccrights == "Agent")
                                            {
                                                sqluserrights = "Agent";
                                            }
                                            else
                                            {
                                                sqluserrights = "Client";
                                            }

                                            // Rows.Count is never negative, so this test holds for
                                            // every row, even when the portal returned no users.
                                            if (Table2.Rows.Count >= 0)
                                            {
                                                // DataDR receives the portal users whose AccId
                                                // matches this account. An empty array means the
                                                // account has not been uploaded before.
                                                DataDR = Table2.Select("AccId= '" + auserid.ToString() + "'");
                                                // An account already present is skipped silently;
                                                // its name, email and area are not refreshed.
                                                if (DataDR.Length == 0)
                                                {
                                                    // Text values go through BaseClass.v2c with "C",
                                                    // while AccId and the 18 flags are written as bare
                                                    // numbers. Each tuple reads: company name, entry
                                                    // email, empty password, company database, Owner,
                                                    // nine 0s; then AccId, name, email, configured
                                                    // password, area, AccType, role; then 1,1,1 for
                                                    // Arepsaleos, Areppurcos and Arepledger, 0 for the
                                                    // other six flags, and a closing "),".
                                                    sqlCmd = sqlCmd + "("
                                                    + BaseClass.v2c(CompName, "C") + ","
                                                    + BaseClass.v2c(EntryMail, "C") + ","
                                                    + BaseClass.v2c(accpassword, "C") + ","
                                                    + BaseClass.v2c(entryname, "C") + ","
                                                    + BaseClass.v2c(moderights, "C") + "," + (0).ToString() + "," + (0).ToString() + "," + (0).ToString() + "," + (0).ToString() + "," + (0).ToString()
                                                    + "," + (0).ToString() + "," + (0).ToString() + "," + (0).ToString() + "," + (0).ToString() + "," +

                                                    auserid.ToString() + ","
                                                    + BaseClass.v2c(username, "C") + ","
                                                    + BaseClass.v2c(accemailid, "C") + ","
                                                    + BaseClass.v2c(Passpwd, "C") + ","
                                                    + BaseClass.v2c(AreaName, "C") + ","
                                                    + BaseClass.v2c(sqlaccrights, "C") + ","
                                                    + BaseClass.v2c(sqluserrights, "C") + ","
                                                    + ((1).ToString()) + "," + ((1).ToString()) + "," + ((1).ToString()) + "," + (0).ToString() + "," + (0).ToString()
                                                    + "," + (0).ToString() + "," + (0).ToString() + "," + (0).ToString() + "," + (0).ToString() + "),";
                                                }
                                            }

                                        }
                                        // The header ends in "Values " with no comma, so a
                                        // trailing comma exists only if at least one tuple was
                                        // appended. When every picked account was already
                                        // uploaded, no statement is sent.
                                        if (sqlCmd.EndsWith(","))
                                        {
                                            // Dropping the final comma turns "(...),(...)," into a
                                            // valid multi-row VALUES list. The boolean returned by
                                            // ExecutePHPSwift is not checked.
                                            string SQLss = sqlCmd.Remove(sqlCmd.Length - 1);
                                            ExecutePHPSwift(SQLss);
                                        }
                                        // Shown whenever one or more rows were picked, whether or
                                        // not an insert was sent or succeeded. A failed insert
                                        // will already have shown its own message from
                                        // ExecutePHPSwift.
                                        MessageBox.Show("Upload Accounts Successfully.");
                                    }

                                }
                                #endregion
                            }
                        }

                        #endregion
                    }
                    else
                    {
                        // Reached when the company database has no row for the current database
                        // with a non-empty ExRCMCNo.
                        MessageBox.Show("Please check EntryEmail or DBName.", "Northwind Support");
                    }
                }
            }

            catch (Exception ex)
            {
                // The message appears first; then throw rethrows the same exception with its
                // original stack trace to whatever handles it above the click handler.
                MessageBox.Show(ex.Message, "Northwind Support");
                throw;
            }
        }

        /// <summary>
        /// When the ApplyTcs combo loses focus, its trimmed text is written into the ApplyTcs
        /// property of the AccMst currently bound. This happens only in add or edit mode; with no
        /// current item, or in any other mode, the bound object is left unchanged.
        /// </summary>
        private void cboApplyTcs_Leave(object sender, EventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if (nAddEditMode == BaseClass.EnumAddEditMode.ADD || nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
                {
                    ((AccMst)bindingSource.Current).ApplyTcs = Extension.Tostring(cboApplyTcs.Text).Trim();
                }
            }
        }

        /// <summary>
        /// Print requests are passed to CallPrint with the same sender. The handler leaves e.Cancel
        /// as it was.
        /// </summary>
        private void frmAccount_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Follows the designer's dispose pattern: components is released only during an explicit
        /// Dispose (disposing true) and only when it was created. The base form then disposes
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
