/*
 * Copies data from the current SQL Server company database into a MySQL database that a mobile app
 * reads, one section for each ticked box. On load the form builds the MySQL connection string from
 * app settings and fills the date boxes. btnSave_Click then calls the selected Transfer methods in
 * a fixed order; each section that completes appends a line to SuccessMsg, which is shown once
 * before the form closes. Every Transfer method resolves the company by matching the SQL Server
 * CompMst row against the MySQL compmst row. It then either appends missing master rows or deletes
 * and reinserts report rows, and finally stamps entryupdatemst with the upload time. MySQL reads
 * and writes go through FillTablePHPSwift and ExecutePHPSwift, which open a fresh connection for
 * each call; the ledger inserts are the exception and go through a batching data adapter inside a
 * transaction.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Globalization;

namespace Liabrary
{
    public partial class frmTransferMobileAppData : Liabrary.BaseForm
    {
        /// <summary>
        /// Scratch slot for the result of DataTable.Select in the account and product transfers. It
        /// is overwritten for every source row and read only on the next line, so it carries
        /// nothing between rows or between methods. Keeping it local would not change behaviour,
        /// because no other code here reads it.
        /// </summary>
        private DataRow[] DataDR;
        /// <summary>
        /// Start of the date range. The Load handler fills it, and each report section re-reads
        /// txtFDate before building its query, so an edit the user makes after the form opens takes
        /// effect. The account and product sections never use it.
        /// </summary>
        private DateTime FDate;
        /// <summary>
        /// End of the date range. It pairs with FDate in the between filters of the outstanding and
        /// cold storage queries, and it is the upper bound for journal lines in the ledger query.
        /// </summary>
        private DateTime TDate;
        /// <summary>
        /// Cut-off date for receipts against a bill and for outward challans against an inward lot.
        /// Bank entries or outward challans dated after it are left out of the balances.
        /// TransferLedger never reads it.
        /// </summary>
        private DateTime AsonDate;
        /// <summary>
        /// Upper-cased, trimmed application product name. It selects which product master variant
        /// runs (CLOTH or GENERAL) and whether the two cold storage boxes are shown and acted on
        /// (COLDSTORAGE).
        /// </summary>
        private string Product_Name = "";
        /// <summary>
        /// MySQL connection string, built once in the Load handler. Both MySQL helpers and the
        /// ledger adapter open their own connection from it, so it must be set before any transfer
        /// runs. Loading the form guarantees this, because the Save button is on the same form.
        /// </summary>
        private string connString = "";
        /// <summary>
        /// Collects one line for each section that reaches its final step during a single Save
        /// click. A section that stops early, for example on an empty report or an unmatched
        /// company, adds nothing, so the final message lists only the uploads that completed.
        /// </summary>
        private string SuccessMsg = "";

        #region Events

        public frmTransferMobileAppData()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Prepares everything the transfers need before the user can press Save: the MySQL
        /// connection string, the default date range and the controls that depend on the product.
        /// </summary>
        private void frmTransferMobileAppData_Load(System.Object sender, System.EventArgs e)
        {
            // The later comparisons against CLOTH, GENERAL and COLDSTORAGE depend on this value
            // being trimmed and upper-cased. A product name with stray spaces or mixed case still
            // matches.
            Product_Name = Extension.Tostring(Application.ProductName).Trim().ToUpper();
            // ----------------------------- Mysql Server Details -------------------------------------
            var connBuilder = new MySqlConnectionStringBuilder();
            // Each connection setting falls back to a fixed default when its key is missing from
            // the configuration file. The null-coalescing covers only an absent key; an empty
            // value present in the file is used as it is.
            connBuilder.Server = System.Configuration.ConfigurationManager.AppSettings["MobileAppDbServer"] ?? "127.0.0.1";
            // The port is fixed in code and is not read from configuration, so a server on another
            // port needs a code change.
            connBuilder.Port = 3306;
            // The user name and password fall back to empty strings when their settings are
            // absent. The connection then fails at the first MySQL call rather than here.
            connBuilder.UserID = System.Configuration.ConfigurationManager.AppSettings["MobileAppDbUser"] ?? "";
            connBuilder.Password = System.Configuration.ConfigurationManager.AppSettings["MobileAppDbPassword"] ?? "";
            connBuilder.Database = System.Configuration.ConfigurationManager.AppSettings["MobileAppDbName"] ?? "<db-name>";
            // With the Preferred mode the connector uses an encrypted link when the server offers
            // one and plain TCP when it does not. A missing certificate therefore does not stop
            // the transfer.
            connBuilder.SslMode = MySqlSslMode.Preferred;

            // With pooling off, each open in the helpers creates a new physical connection and
            // each close really ends it. The helpers open once per statement, so one section makes
            // several separate connect and disconnect round trips.
            connBuilder.Pooling = false;
            // MySQL zero dates come back as DateTime.MinValue instead of raising an error while a
            // table is filled, so old rows with empty dates do not abort a lookup.
            connBuilder.ConvertZeroDateTime = true;

            // The built string is cached in connString. The builder is not used again, and the
            // next line drops the reference.
            this.connString = connBuilder.ToString();

            connBuilder = null;

            // ------------------------------------------------------------------------------------------

            chkOpening.Checked = true;

            // The range defaults to the financial year held in GlobalVars. Each bound is written
            // as a short date string and parsed back, so the field and the text box start with the
            // same value and any time of day is dropped.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = Extension.ToDateTime(txtFDate.Text);
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = Extension.ToDateTime(txtTDate.Text);

            // The as-on date defaults to today. Each report section re-reads it from the box when
            // it runs.
            txtAsOnDate.Text = DateTime.Now.ToShortDateString();
            AsonDate = Extension.ToDateTime(txtAsOnDate.Text);

            // Only the COLDSTORAGE product shows the two inward/outward boxes. btnSave_Click
            // checks the product name again before calling those transfers, so the boxes matter
            // only for that product.
            if (Product_Name == "COLDSTORAGE")
            {
                ChkInwOutDet.Visible = ChkInwOutSumm.Visible = true;
            }

        }

        /// <summary>
        /// Runs the selected sections in a fixed order: accounts, products, sale outstanding,
        /// purchase outstanding, ledger, then the two cold storage sections. Each Transfer method
        /// shows and rethrows exceptions from its main try block, and the report queries run
        /// outside any try. So an exception ends this handler at that point: later sections are
        /// skipped, no summary is shown and the form stays open.
        /// </summary>
        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {
            if (chkAccMaster.Checked == true)
            {
                this.TransferAccountMasterData();
            }

            if (chkProdMst.Checked == true)
            {
                // The product master goes through one of two variants chosen by product name. Any
                // product other than CLOTH or GENERAL skips it, even when the box is ticked, and
                // adds nothing to the message.
                if (Product_Name == "CLOTH")
                {
                    this.TransferProductMasterData_Strong();
                }
                if (Product_Name == "GENERAL")
                {
                    this.TransferProductMasterData_General();
                }
            }

            if (chkSaleOutstanding.Checked == true)
            {
                this.TransferSaleOutstanding();
            }

            if (ChkPurcOutstanding.Checked == true)
            {
                this.TransferPurcOutstanding();
            }

            if (ChkLedger.Checked == true)
            {
                this.TransferLedger();
            }

            // Both cold storage sections need the product match as well as their own box. For
            // other products the boxes stay hidden and unticked, so the product test and the box
            // test agree.
            if (Product_Name == "COLDSTORAGE")
            {
                if (ChkInwOutDet.Checked)
                {
                    this.TransferInwOutDet();
                }
                if (ChkInwOutSumm.Checked)
                {
                    this.TransferInwOutSumm();
                }
            }

            // SuccessMsg is shown even when it is empty, for example when no box was ticked or
            // every ticked section stopped early. The form closes right after, so the field never
            // carries over to a second click.
            MessageBox.Show(this.SuccessMsg, "Contoso Soft");

            Close();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds each account from the current SQL Server database as a mobile app user unless a
        /// Client or Agent user with the same AccId already exists for the company's entry email.
        /// Existing users are left as they are, so a changed account name or e-mail is not carried
        /// over by this section. Unlike the report sections, nothing is deleted first.
        /// </summary>
        private void TransferAccountMasterData()
        {

            // The label is refreshed by hand because all the work runs on the UI thread; without
            // Refresh the text would not repaint until the click handler returns.
            txtProgBar.Text = "...Account Master Data Transfer...Please Wait...";
            txtProgBar.Refresh();
            ProgressBar1.Value = 0;
            try
            {
                using (DataTable Table = new DataTable())
                {
                    string cEntryEmail = "";
                    string cDbName = "";
                    string cCompanyName = "";

                    // Finds the company row in the common database whose DbName is the current
                    // database and whose ExRCMCNo is not blank. ExRCMCNo is then used as the entry
                    // email key on the MySQL side. When several rows qualify, only the first row
                    // returned is used.
                    string cSQL = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " + " from " + GlobalVars.gComDatabase + ".dbo.CompMst " + " where isnull(Dbname,'') = '" + GlobalVars.gCurDatabase + "' " + " and  isnull(EXRCMCNo,'') <> '' ";
                    BaseClass.FillTable(Table, cSQL);
                    if (Table.Rows.Count > 0)
                    {
                        cEntryEmail = Table.Rows[0]["ExRCMCNo"].ToString();
                        cDbName = Table.Rows[0]["DbName"].ToString();
                        cCompanyName = Table.Rows[0]["CompName"].ToString();

                        string cMainDBName = GlobalVars.gComDatabase;

                        var Table1 = new DataTable();

                        string cSQL1 = " Select * from compmst where entryemail = @entryemail " + " and compyeardbname = @compyeardbname ";
                        // The MySQL compmst row must match both the entry email and the year
                        // database name. If no row matches, the method ends silently, with no
                        // message, no upload and no stamp.
                        FillTablePHPSwift(Table1, cSQL1, new MySqlParameter("@entryemail", cEntryEmail), new MySqlParameter("@compyeardbname", cDbName));

                        if (Table1.Rows.Count > 0)
                        {
                            // The MySQL compid is the key that the report sections store with
                            // their rows. The users insert below does not use it; users are keyed
                            // by entry email and AccId.
                            int CompId = Extension.ToInt32(Table1.Rows[0]["compid"]);
                            string EntryEmail = Table1.Rows[0]["entryemail"].ToString();
                            string CompName = Table1.Rows[0]["compname"].ToString();
                            string YearDBName = Table1.Rows[0]["compyeardbname"].ToString();
                            string MainDBName = Table1.Rows[0]["compmaindb"].ToString();

                            // These comparisons repeat the filter the MySQL query already applied,
                            // this time in C#, where string equality is exact and case-sensitive.
                            // Only when both values match does the method change anything in
                            // MySQL.
                            if (cEntryEmail == EntryEmail)
                            {

                                if (cDbName == YearDBName)
                                {
                                    // Reads every account in the current database, with nulls
                                    // turned into empty strings or zero. NewGstDate is converted
                                    // with style 3 to dd/mm/yy text. Only AccId, AccName, eMail
                                    // and AccType are used below; the other columns travel along
                                    // unused.
                                    string cSQL2 = " Select isnull(AccMst.AccName,'') AccName" + ",isnull(AccMst.eMail,'') eMail" + ", isnull(AccMst.AccType,'') AccType" + ", isnull(AccMst.AccCode,'') AccCode" + ",isnull(AccMst.Refferance,'') Refferance" + ", isnull(AccMst.ContactPerson,'') ContactPerson" + "," + " isnull(AccMst.BlockNo,'') Address" + ", isnull(AccMst.Street,'') Street" + "," + " isnull(AccMst.LandMark,'') LandMark" + ", isnull(AccMst.Pan,'') PAN" + ", isnull(AccMst.PhoneNo,'') PhoneNo" + ", isnull(AccMst.MobNo, '') Mobile" + ", isnull(AccMst.GSTNo,'') GSTNo" + ", isnull(AccMst.NewGstNo,'') NewGstNo" + ",convert(varchar(10),AccMst.NewGstDate,3) NewGstDate" + ", isnull(AccMst.CSTNo,'') CSTNo" + ", isnull(AccMst.AccId,0) AccId" + " From " + GlobalVars.gCurDatabase.ToString() + ".dbo.AccMst";

                                    DataTable Table2 = new DataTable();
                                    BaseClass.FillTable(Table2, cSQL2);

                                    if (Table2.Rows.Count > 0)
                                    {
                                        var dtUsers = new DataTable();

                                        // Loads the AccIds of users already registered for this
                                        // entry email with Client or Agent rights. Users with
                                        // other rights are not loaded, so an account whose only
                                        // existing user has some other right is still treated as
                                        // new and gets a row.
                                        string cSQL3 = " Select users.AccId " + " From users where accrights in ('Client','Agent') " + " And entryemail = @entryemail";

                                        FillTablePHPSwift(dtUsers, cSQL3, new MySqlParameter("@entryemail", EntryEmail));

                                        string cSQL_User = "";
                                        // Header for one multi-row INSERT covering 29 columns. One
                                        // values tuple is appended for each new account, and the
                                        // trailing comma is cut before the statement runs. The
                                        // tuple built below must keep exactly this column order.
                                        cSQL_User = "Insert into users(EntryName,EntryEmail,EntryPwd,Compdbname,Entryrights,Erepsaleos" + ",Ereppurcos,Erepledger,Erepcoldaccwise,Erepcoldlotwise,Efrmsaleorder,Erepsaleorder" + ",Efrmsaleinvoice,Erepsaleinvoice,AccId,Accname,AccEmail,Accpwd,Acctype,Accrights,Arepsaleos" + ",Areppurcos,Arepledger,Arepcoldaccwise,Arepcoldlotwise,Afrmsaleorder,Arepsaleorder,Afrmsaleinvoice" + ",Arepsaleinvoice) Values ";

                                        foreach (DataRowView drSale in Table2.DefaultView)
                                        {
                                            int pAccId = Extension.ToInt32(drSale["AccId"]);
                                            string pAccName = Extension.Tostring(drSale["AccName"]);
                                            string pEmail = Extension.Tostring(drSale["eMail"]);
                                            // The owner-side fields are the same on every row.
                                            // EntryName is the SQL Server company name, EntryPwd
                                            // is an empty string, Compdbname is the common
                                            // database name, and Entryrights receives the text
                                            // Owner held in pDBName.
                                            string pPassWord = "";
                                            string pDBName = "Owner";
                                            // Every new user gets the same app password, read from
                                            // the MobileAppUserPassword setting for each row.
                                            string pPWD = System.Configuration.ConfigurationManager.AppSettings["MobileAppUserPassword"];

                                            string pAccRights = "";

                                            var AccType = Extension.Tostring(drSale["AccType"]);

                                            // Only the exact spellings AGENT and Agent give Agent
                                            // rights. Any other AccType, including a lower-case
                                            // agent or a blank, gives Client. For example, AccType
                                            // SALES yields Client.
                                            if ((AccType ?? "") == "AGENT" || (AccType ?? "") == "Agent")
                                            {
                                                pAccRights = "Agent";
                                            }
                                            else
                                            {
                                                pAccRights = "Client";
                                            }


                                            if (dtUsers.Rows.Count >= 0)
                                            {
                                                // Filters the loaded users by this AccId. The id is
                                                // written inside quotes, and the DataTable
                                                // expression engine converts the literal to the
                                                // column type before comparing. An empty result
                                                // means the account has no Client or Agent user yet.
                                                this.DataDR = dtUsers.Select("AccId= '" + pAccId.ToString() + "'");

                                                if (this.DataDR.Length == 0)
                                                {
                                                    // Flags in column order: the nine E columns are all
                                                    // 0; Arepsaleos, Areppurcos and Arepledger are 1;
                                                    // the six remaining A columns are 0. AccType is
                                                    // written as read from AccMst, while Accrights
                                                    // carries the Client or Agent decided above.
                                                    cSQL_User = cSQL_User + "(" + BaseClass.v2c(cCompanyName, "C") + "," + BaseClass.v2c(EntryEmail, "C") + "," + BaseClass.v2c(pPassWord, "C") + "," + BaseClass.v2c(cMainDBName, "C") + "," + BaseClass.v2c(pDBName, "C") + "," + 0.ToString() + "," + 0.ToString() + "," + 0.ToString() + "," + 0.ToString() + "," + 0.ToString() + "," + 0.ToString() + "," + 0.ToString() + "," + 0.ToString() + "," + 0.ToString() + "," + pAccId.ToString() + "," + BaseClass.v2c(pAccName, "C") + "," + BaseClass.v2c(pEmail, "C") + "," + BaseClass.v2c(pPWD, "C") + "," + BaseClass.v2c(AccType, "C") + "," + BaseClass.v2c(pAccRights, "C") + "," + 1.ToString() + "," + 1.ToString() + "," + 1.ToString() + "," + 0.ToString() + "," + 0.ToString() + "," + 0.ToString() + "," + 0.ToString() + "," + 0.ToString() + "," + 0.ToString() + "),";
                                                }
                                            }
                                        }

                                        // The text ends with "),"only if at least one tuple was
                                        // appended, so a run where every account already exists
                                        // never sends the bare header. Remove drops only the last
                                        // character. For example, "Values (a),(b)," becomes
                                        // "Values (a),(b)".
                                        if (cSQL_User.EndsWith("),"))
                                        {
                                            string cCommand = cSQL_User.Remove(cSQL_User.Length - 1);

                                            // All new users go to the server in one statement and
                                            // one round trip; the statement grows with the number
                                            // of new accounts.
                                            ExecutePHPSwift(cCommand);
                                        }

                                        using (DataTable dtUpd = new DataTable())
                                        {
                                            // Upload stamp: local time written as yyyy-MM-dd
                                            // HH:mm:ss text, a form MySQL accepts as a datetime
                                            // literal.
                                            var nUpd = DateTime.Now;
                                            string cUpdDt = "yyyy-MM-dd HH:mm:ss";
                                            string cReportName = "accmst";

                                            // entryupdatemst holds a stamp for each entry email
                                            // and report name. This select decides whether to
                                            // update the existing row or create one, so a second
                                            // run changes the time on the row it finds instead of
                                            // adding another.
                                            string cSql_Upd = " Select * from entryupdatemst where entryemail = @entryemail " + " and reportname = @reportname ";

                                            FillTablePHPSwift(dtUpd, cSql_Upd, new MySqlParameter("@entryemail", cEntryEmail), new MySqlParameter("@reportname", cReportName));

                                            if (dtUpd.Rows.Count > 0)
                                            {
                                                var cSql_Upd1 = " Update entryupdatemst set entrydate = '" + nUpd.ToString(cUpdDt) + "' " + " where entryemail = @entryemail" + " and reportname = @reportname ";

                                                ExecutePHPSwift(cSql_Upd1, new MySqlParameter("@entryemail", EntryEmail), new MySqlParameter("@reportname", cReportName));
                                            }
                                            else
                                            {
                                                // The insert path builds its values with
                                                // BaseClass.v2c instead of parameters. Both paths
                                                // store the same email, the report name accmst and
                                                // the same formatted time.
                                                var cSql_Upd1 = "" + " Insert into entryupdatemst " + " (entryemail,reportname,entrydate)" + " Values(" + BaseClass.v2c(EntryEmail, "C") + "," + BaseClass.v2c(cReportName, "C") + "," + "'" + nUpd.ToString(cUpdDt) + "'" + " )";

                                                ExecutePHPSwift(cSql_Upd1);
                                            }
                                        }

                                        // Reached only when the AccMst query returned rows. An
                                        // empty account table adds no message and writes no stamp,
                                        // even though the company checks passed.
                                        this.SuccessMsg = this.SuccessMsg + "Upload Account Master Data Successfully." + "\n\n";

                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        // Shown only when the SQL Server company lookup finds nothing. A missing
                        // MySQL company row or a failed comparison later ends without any message.
                        MessageBox.Show("Please check EntryEmail or DBName.", "Contoso Soft");
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown, then rethrown with its stack intact, so btnSave_Click stops
                // and later sections do not run.
                MessageBox.Show(ex.Message, "Contoso Soft");
                throw;
            }
            // Reached only on success. After a rethrow, the label keeps its Please Wait text.
            txtProgBar.Text = "...Account Master Data Transferred...";
            txtProgBar.Refresh();
        }

        /// <summary>
        /// Product master upload for the CLOTH product. It appends items whose ItemId is not yet in
        /// MySQL itemmst for this entry email, and it leaves existing items as they are. Unlike the
        /// account section, the company lookup does not filter on the current database, the year
        /// database name is not compared again, and there is no message when no company row is
        /// found.
        /// </summary>
        private void TransferProductMasterData_Strong()
        {

            txtProgBar.Text = "...Product Master Data Transfer...Please Wait...";
            txtProgBar.Refresh();
            ProgressBar1.Value = 0;
            try
            {
                using (DataTable Table = new DataTable())
                {
                    string cEntryEmail = "";
                    string cDbName = "";
                    string cCompanyName = "";

                    // Without a DbName filter, the row used is whichever qualifying CompMst row
                    // the server returns first. With one company carrying ExRCMCNo, this matches
                    // the account section.
                    string cSQL = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " + " from " + GlobalVars.gComDatabase + ".dbo.CompMst " + " where isnull(EXRCMCNo,'') <> '' ";
                    BaseClass.FillTable(Table, cSQL);
                    if (Table.Rows.Count > 0)
                    {
                        cEntryEmail = Table.Rows[0]["ExRCMCNo"].ToString();
                        cDbName = Table.Rows[0]["DbName"].ToString();
                        cCompanyName = Table.Rows[0]["CompName"].ToString();

                        string cMainDBName = GlobalVars.gComDatabase;

                        var Table1 = new DataTable();

                        string cSQL1 = " Select * from compmst where entryemail = @entryemail " + " and compyeardbname = @compyeardbname ";
                        // The MySQL lookup still requires compyeardbname to equal the DbName of
                        // the chosen row, so a mismatch ends the method silently.
                        FillTablePHPSwift(Table1, cSQL1, new MySqlParameter("@entryemail", cEntryEmail), new MySqlParameter("@compyeardbname", cDbName));

                        if (Table1.Rows.Count > 0)
                        {
                            int CompId = Extension.ToInt32(Table1.Rows[0]["compid"]);
                            string EntryEmail = Table1.Rows[0]["entryemail"].ToString();
                            string CompName = Table1.Rows[0]["compname"].ToString();
                            string YearDBName = Table1.Rows[0]["compyeardbname"].ToString();
                            string MainDBName = Table1.Rows[0]["compmaindb"].ToString();

                            if (cEntryEmail == EntryEmail)
                            {

                                {
                                    // Left joins attach the group, unit and GST rates, so items
                                    // without a group, unit or GST row are still read, with isnull
                                    // turning the gaps into blanks or zeros. Cut is read here and
                                    // is later stored in the PackPer column.
                                    string cSQL2 = " Select isnull(ItemMst.ItemId,0) ItemId, isnull(ItemMst.ItemName,'') ItemName," + " isnull(ItemGrpMst.ItemGrpname,'') ItemGrpname, isnull(ItemMst.ItemCode,'') ItemCode," + " isnull(ItemMst.Mrp,0) Mrp, isnull(ItemMst.Cut,0) Cut, isnull(ItemMst.SaleRate, 0) SaleRate," + " isnull(ItemMst.Disc,0) Disc, isnull(GstMst.SGSTPer, 0) SGSTPer, isnull(GstMst.CGSTPer, 0) CGSTPer," + " isnull(GstMst.IGSTPer, 0) IGSTPer, isnull(UnitMst.UnitName,'') UnitName " + " From " + GlobalVars.gCurDatabase.ToString() + ".dbo.ItemMst " + " left join " + GlobalVars.gCurDatabase.ToString() + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " + " left join " + GlobalVars.gCurDatabase.ToString() + ".dbo.UnitMst on UnitMst.UnitId = ItemMst.UnitId " + " left join " + GlobalVars.gCurDatabase.ToString() + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId ";

                                    DataTable Table2 = new DataTable();
                                    BaseClass.FillTable(Table2, cSQL2);

                                    if (Table2.Rows.Count > 0)
                                    {
                                        var dtUsers = new DataTable();

                                        // Existing items are matched by ItemId within this entry
                                        // email only; CompId is not part of the check. An ItemId
                                        // already uploaded under the same email for any company
                                        // counts as present and is skipped.
                                        string cSQL3 = " Select itemmst.ItemId " + " From itemmst where Entryemail = @entryemail ";

                                        FillTablePHPSwift(dtUsers, cSQL3, new MySqlParameter("@entryemail", EntryEmail));

                                        string cSQL_User = "";
                                        cSQL_User = "Insert into itemmst(ItemId,ItemName,ItemGrpname,ItemCode,Mrp,PackPer" + ",SaleRate,Disc,SGSTPer,CGSTPer,IGSTPer,UnitName,EntryEmail,CompId) Values ";

                                        foreach (DataRowView drSale in Table2.DefaultView)
                                        {
                                            // Text fields are trimmed and passed through
                                            // BaseClass.v2c once per row, so the tuple below
                                            // concatenates them directly. Numbers are formatted
                                            // with ToString when the tuple is built.
                                            var ItemId = Extension.ToInt32(drSale["ItemId"]);
                                            var ItemName = BaseClass.v2c(Extension.Tostring(drSale["ItemName"]).Trim(), "C");
                                            var ItemCode = BaseClass.v2c(Extension.Tostring(drSale["ItemCode"]).Trim(), "C");
                                            var MRP = Extension.ToDouble(drSale["Mrp"]);
                                            var Cut = Extension.ToDouble(drSale["Cut"]);
                                            var SaleRate = Extension.ToDouble(drSale["SaleRate"]);
                                            var Disc = Extension.ToDouble(drSale["Disc"]);
                                            var SGST = Extension.ToDouble(drSale["SGSTPer"]);
                                            var CGST = Extension.ToDouble(drSale["CGSTPer"]);
                                            var IGST = Extension.ToDouble(drSale["IGSTPer"]);
                                            var ItemGrp = BaseClass.v2c(Extension.Tostring(drSale["ItemGrpname"]).Trim(), "C");
                                            var Unitname = BaseClass.v2c(Extension.Tostring(drSale["UnitName"]).Trim(), "C");


                                            if (dtUsers.Rows.Count >= 0)
                                            {
                                                // Membership test against the ItemIds loaded above.
                                                // An empty result marks the item as new; any match
                                                // skips it.
                                                this.DataDR = dtUsers.Select("ItemId= '" + ItemId.ToString() + "'");

                                                if (this.DataDR.Length == 0)
                                                {
                                                    // The 14 values follow the column list: Cut fills
                                                    // PackPer, and the MySQL CompId is written on every
                                                    // row.
                                                    cSQL_User = cSQL_User + "(" + ItemId.ToString() + "," + ItemName + "," + ItemGrp + "," + ItemCode + "," + MRP.ToString() + "," + Cut.ToString() + "," + SaleRate.ToString() + "," + Disc.ToString() + "," + SGST.ToString() + "," + CGST.ToString() + "," + IGST.ToString() + "," + Unitname + "," + BaseClass.v2c(EntryEmail, "C") + "," + CompId.ToString() + "),";
                                                }
                                            }


                                        }

                                        // Same trailing-comma trim as in the account section. When
                                        // every item already exists, nothing is sent, but the
                                        // stamp below is still refreshed because it sits outside
                                        // this check.
                                        if (cSQL_User.EndsWith("),"))
                                        {
                                            string cCommand = cSQL_User.Remove(cSQL_User.Length - 1);

                                            ExecutePHPSwift(cCommand);
                                        }

                                        using (DataTable dtUpd = new DataTable())
                                        {
                                            var nUpd = DateTime.Now;
                                            string cUpdDt = "yyyy-MM-dd HH:mm:ss";
                                            // Both product variants stamp the report name itemmst,
                                            // so they share one entryupdatemst row whichever
                                            // variant ran.
                                            string cReportName = "itemmst";

                                            string cSql_Upd = " Select * from entryupdatemst where entryemail = @entryemail " + " and reportname = @reportname ";

                                            FillTablePHPSwift(dtUpd, cSql_Upd, new MySqlParameter("@entryemail", cEntryEmail), new MySqlParameter("@reportname", cReportName));

                                            if (dtUpd.Rows.Count > 0)
                                            {
                                                var cSql_Upd1 = " Update entryupdatemst set entrydate = '" + nUpd.ToString(cUpdDt) + "' " + " where entryemail = @entryemail" + " and reportname = @reportname ";

                                                ExecutePHPSwift(cSql_Upd1, new MySqlParameter("@entryemail", EntryEmail), new MySqlParameter("@reportname", cReportName));
                                            }
                                            else
                                            {
                                                var cSql_Upd1 = "" + " Insert into entryupdatemst " + " (entryemail,reportname,entrydate)" + " Values(" + BaseClass.v2c(EntryEmail, "C") + "," + BaseClass.v2c(cReportName, "C") + "," + "'" + nUpd.ToString(cUpdDt) + "'" + " )";

                                                ExecutePHPSwift(cSql_Upd1);
                                            }
                                        }

                                        // Added only when the item query returned rows. An empty
                                        // ItemMst skips the insert, the stamp and this message
                                        // together.
                                        this.SuccessMsg = this.SuccessMsg + "Upload Product Master Data Successfully." + "\n\n";

                                    }
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown like the other sections, so the Save handler stops here. The label
                // keeps its Please Wait text.
                MessageBox.Show(ex.Message, "Contoso Soft");
                throw;
            }
            txtProgBar.Text = "...Product Master Data Transferred...";
            txtProgBar.Refresh();
        }

        /// <summary>
        /// Product master upload for the GENERAL product. It follows the same steps as the CLOTH
        /// variant, including the company lookup without a database filter. It differs only in its
        /// source columns: PackPer is read from ItemMst.PackPer, and the discount comes from
        /// ItemMst.CashDisc.
        /// </summary>
        private void TransferProductMasterData_General()
        {

            txtProgBar.Text = "...Product Master Data Transfer...Please Wait...";
            txtProgBar.Refresh();
            ProgressBar1.Value = 0;
            try
            {
                using (DataTable Table = new DataTable())
                {
                    string cEntryEmail = "";
                    string cDbName = "";
                    string cCompanyName = "";

                    string cSQL = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " + " from " + GlobalVars.gComDatabase + ".dbo.CompMst " + " where isnull(EXRCMCNo,'') <> '' ";
                    BaseClass.FillTable(Table, cSQL);
                    if (Table.Rows.Count > 0)
                    {
                        cEntryEmail = Table.Rows[0]["ExRCMCNo"].ToString();
                        cDbName = Table.Rows[0]["DbName"].ToString();
                        cCompanyName = Table.Rows[0]["CompName"].ToString();

                        string cMainDBName = GlobalVars.gComDatabase;

                        var Table1 = new DataTable();

                        string cSQL1 = " Select * from compmst where entryemail = @entryemail " + " and compyeardbname = @compyeardbname ";
                        FillTablePHPSwift(Table1, cSQL1, new MySqlParameter("@entryemail", cEntryEmail), new MySqlParameter("@compyeardbname", cDbName));

                        if (Table1.Rows.Count > 0)
                        {
                            int CompId = Extension.ToInt32(Table1.Rows[0]["compid"]);
                            string EntryEmail = Table1.Rows[0]["entryemail"].ToString();
                            string CompName = Table1.Rows[0]["compname"].ToString();
                            string YearDBName = Table1.Rows[0]["compyeardbname"].ToString();
                            string MainDBName = Table1.Rows[0]["compmaindb"].ToString();

                            if (cEntryEmail == EntryEmail)
                            {

                                {
                                    // CashDisc is aliased to Disc, so the row-reading code below
                                    // uses the same column name as the other variant and writes it
                                    // to the same Disc column in MySQL.
                                    string cSQL2 = " Select isnull(ItemMst.ItemId,0) ItemId, isnull(ItemMst.ItemName,'') ItemName," + " isnull(ItemGrpMst.ItemGrpname,'') ItemGrpname, isnull(ItemMst.ItemCode,'') ItemCode," + " isnull(ItemMst.Mrp,0) Mrp, isnull(ItemMst.PackPer,0) PackPer, isnull(ItemMst.SaleRate, 0) SaleRate," + " isnull(ItemMst.CashDisc,0) Disc, isnull(GstMst.SGSTPer, 0) SGSTPer, isnull(GstMst.CGSTPer, 0) CGSTPer," + " isnull(GstMst.IGSTPer, 0) IGSTPer, isnull(UnitMst.UnitName,'') UnitName " + " From " + GlobalVars.gCurDatabase.ToString() + ".dbo.ItemMst " + " left join " + GlobalVars.gCurDatabase.ToString() + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " + " left join " + GlobalVars.gCurDatabase.ToString() + ".dbo.UnitMst on UnitMst.UnitId = ItemMst.UnitId " + " left join " + GlobalVars.gCurDatabase.ToString() + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId ";

                                    DataTable Table2 = new DataTable();
                                    BaseClass.FillTable(Table2, cSQL2);

                                    if (Table2.Rows.Count > 0)
                                    {
                                        var dtUsers = new DataTable();

                                        string cSQL3 = " Select itemmst.ItemId " + " From itemmst where Entryemail = @entryemail ";

                                        // Loads the ItemIds already uploaded under this entry
                                        // email. The list is read once before the loop, so
                                        // duplicate ItemIds within one source read would both be
                                        // appended.
                                        FillTablePHPSwift(dtUsers, cSQL3, new MySqlParameter("@entryemail", EntryEmail));

                                        string cSQL_User = "";
                                        cSQL_User = "Insert into itemmst(ItemId,ItemName,ItemGrpname,ItemCode,Mrp,PackPer" + ",SaleRate,Disc,SGSTPer,CGSTPer,IGSTPer,UnitName,EntryEmail,CompId) Values ";

                                        foreach (DataRowView drSale in Table2.DefaultView)
                                        {
                                            var ItemId = Extension.ToInt32(drSale["ItemId"]);
                                            var ItemName = BaseClass.v2c(Extension.Tostring(drSale["ItemName"]).Trim(), "C");
                                            var ItemGrp = BaseClass.v2c(Extension.Tostring(drSale["ItemGrpname"]).Trim(), "C");
                                            var ItemCode = BaseClass.v2c(Extension.Tostring(drSale["ItemCode"]).Trim(), "C");
                                            var MRP = Extension.ToDouble(drSale["Mrp"]);
                                            // PackPer goes straight to the PackPer column, where
                                            // the CLOTH variant puts Cut instead.
                                            var PackPer = Extension.ToDouble(drSale["PackPer"]);
                                            var SaleRate = Extension.ToDouble(drSale["SaleRate"]);
                                            var Disc = Extension.ToDouble(drSale["Disc"]);
                                            var SGST = Extension.ToDouble(drSale["SGSTPer"]);
                                            var CGST = Extension.ToDouble(drSale["CGSTPer"]);
                                            var IGST = Extension.ToDouble(drSale["IGSTPer"]);
                                            var Unitname = BaseClass.v2c(Extension.Tostring(drSale["UnitName"]).Trim(), "C");


                                            if (dtUsers.Rows.Count >= 0)
                                            {
                                                this.DataDR = dtUsers.Select("ItemId= '" + ItemId.ToString() + "'");

                                                if (this.DataDR.Length == 0)
                                                {
                                                    // Same 14-value tuple as the CLOTH variant, in the
                                                    // same column order. Only the sixth and eighth
                                                    // values come from different source columns.
                                                    cSQL_User = cSQL_User + "(" + ItemId.ToString() + "," + ItemName + "," + ItemGrp + "," + ItemCode + "," + MRP.ToString() + "," + PackPer.ToString() + "," + SaleRate.ToString() + "," + Disc.ToString() + "," + SGST.ToString() + "," + CGST.ToString() + "," + IGST.ToString() + "," + Unitname + "," + BaseClass.v2c(EntryEmail, "C") + "," + CompId.ToString() + "),";
                                                }
                                            }


                                        }

                                        // The trailing comma is cut only when at least one new
                                        // item was appended.
                                        if (cSQL_User.EndsWith("),"))
                                        {
                                            string cCommand = cSQL_User.Remove(cSQL_User.Length - 1);

                                            ExecutePHPSwift(cCommand);
                                        }

                                        using (DataTable dtUpd = new DataTable())
                                        {
                                            var nUpd = DateTime.Now;
                                            string cUpdDt = "yyyy-MM-dd HH:mm:ss";
                                            string cReportName = "itemmst";

                                            string cSql_Upd = " Select * from entryupdatemst where entryemail = @entryemail " + " and reportname = @reportname ";

                                            FillTablePHPSwift(dtUpd, cSql_Upd, new MySqlParameter("@entryemail", cEntryEmail), new MySqlParameter("@reportname", cReportName));

                                            if (dtUpd.Rows.Count > 0)
                                            {
                                                var cSql_Upd1 = " Update entryupdatemst set entrydate = '" + nUpd.ToString(cUpdDt) + "' " + " where entryemail = @entryemail" + " and reportname = @reportname ";

                                                ExecutePHPSwift(cSql_Upd1, new MySqlParameter("@entryemail", EntryEmail), new MySqlParameter("@reportname", cReportName));
                                            }
                                            else
                                            {
                                                var cSql_Upd1 = "" + " Insert into entryupdatemst " + " (entryemail,reportname,entrydate)" + " Values(" + BaseClass.v2c(EntryEmail, "C") + "," + BaseClass.v2c(cReportName, "C") + "," + "'" + nUpd.ToString(cUpdDt) + "'" + " )";

                                                ExecutePHPSwift(cSql_Upd1);
                                            }
                                        }

                                        this.SuccessMsg = this.SuccessMsg + "Upload Product Master Data Successfully." + "\n\n";

                                    }
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Contoso Soft");
                throw;
            }
            txtProgBar.Text = "...Product Master Data Transferred...";
            txtProgBar.Refresh();
        }

        /// <summary>
        /// Replaces the company's rows in MySQL saleosmst with the current list of receivable
        /// bills. The outstanding query runs on SQL Server first. Only when it returns rows does
        /// the method resolve the company, delete the existing saleosmst rows for the entry email
        /// and CompId, and insert every returned row in one statement. An empty result leaves MySQL
        /// untouched and adds no message.
        /// </summary>
        private void TransferSaleOutstanding()
        {
            txtProgBar.Text = "...Sales Outstanding Data Transfer...Please Wait...";
            txtProgBar.Refresh();
            ProgressBar1.Value = 0;
            // -------------------------------------------------------
            this.FDate = Extension.ToDateTime(txtFDate.Text);
            this.TDate = Extension.ToDateTime(txtTDate.Text);
            this.AsonDate = Extension.ToDateTime(txtAsOnDate.Text);

            // Base clause to which later conditions are appended with And. With no date condition,
            // the query still ends in a valid where.
            string cWhere = " where 1 = 1 ";

            // If either bound has a year of 1911 or earlier, the date filter is left out entirely
            // and bills of every date are included.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkOpening.Checked == true)
                {
                    // With the opening box ticked, the filter keeps bills coded OPEN whatever
                    // their date, plus bills dated inside the range. When unticked, only the range
                    // applies. For example, an OPEN bill dated before FDate is kept only when the
                    // box is ticked.
                    cWhere = cWhere + " And ( isnull(AdjBillMst.Code,'') = 'OPEN' or convert(date,AdjBillMst.Date,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + ")";
                }
                else
                {
                    cWhere = cWhere + " And ( convert(date,AdjBillMst.Date,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + ")";
                }
            }

            // The inner select reads AdjBillMst rows with Mode RCPT and joins party, book, agent,
            // area, city, group, item, and the sale matched by RecordId and Entry. The outer
            // select only adds display columns such as AccNameCode, for example "Name(Code)". Two
            // BankDet aggregates up to the as-on date are joined per AdjBillId. BankDet gives
            // RecAmt, and AsOnBankDet, which adds the less amounts and subtracts the add amounts,
            // feeds BalAmt.
            var cSql = $" Select BookName, A.BookCode, A.SerialNo, A.InvNo, " +
                $" A.InvNoChr," +
                $" A.InvDate," +
                $" AccName,A.AccCode,A.DAccName,A.DAccCode," +
                $" A.Address, A.AcGrpName, A.AgentName,A.ContactPerson,A.CategoryName,A.AgentMobNo, A.AreaName, A.CityName, " +
                $" case when isnull(A.AccCode,'') <> '' then ltrim(isnull(A.AccName,'')) + '(' + ltrim(isnull(A.AccCode,'')) + ')' else isnull(A.AccName,'') end AccNameCode," +
                $" case when isnull(A.BookCode,'') <> '' then ltrim(isnull(A.BookName,'')) + '(' + ltrim(isnull(A.BookCode,'')) + ')' else isnull(A.BookName,'') end BookNameCode," +
                $" A.CategoryType,A.Mobile,A.ItemName,A.SubName,A.Pcs,A.Qty,A.Mtr,A.Wt,A.Cheese," +
                $" A.BillAmt, A.ReturnAmt, A.PrevRecAmt, A.RecAmt, A.BalAmt,0.00 as RunBalAmt,A.Status,A.AdjBillId,A.DueDate,A.DueDays, A.Days,A.DiffDays, A.LrNo,A.Remarks,A.TaxType, " +
                $" A.IntAmt,A.OsWithIntAmt,A.MstDueDays,A.DrLimit, " +
                $" A.MonthName,A.Entry,A.Code,A.FormName,A.RecordId,A.DrctEntry,A.AccId,A.AgentId,A.OrdInvNo,A.OrdInvChr From " +
                $" ( Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,isnull(AdjBillMst.VouNo,0) SerialNo,isnull(AdjBillMst.BillNoChr,'') InvNo," +
                $" case when ltrim(convert(nvarChar(20), SaleMst.InvNo)) <> '' then ltrim(convert(nvarChar(20), SaleMst.InvNo)) + isnull(SaleMst.InvChr, '') else isnull(AdjBillMst.BillNoChr,'') end InvNoChr, " +
                $" AdjBillMst.Date as InvDate, " +
                $" isnull(AccMst.AccName,'')  AccName,isnull(AccMst.AccCode,'') AccCode," +
                $" '(M: ' + ltrim(isnull(AccMst.MobNo,'')) + ') ' + ltrim(isnull(AccMst.BlockNo,'')) + ' ' + ltrim(isnull(AccMst.Street,'')) + ' ' + ltrim(isnull(AccMst.LandMark,'')) + ' ' + ltrim(isnull(AreaMst.AreaName,'')) + ' ' + ltrim( isnull(CityMst.CityName,'') ) Address, " +
                $" isnull(DAccMst.AccName,'') DAccName,isnull(DAccMst.AccCode,'') DAccCode," +
                $" isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(AccMst.ContactPerson,'') ContactPerson, isnull(CategoryMst.CategoryName,'') CategoryName," +
                $" isnull(AgentMst.MobNo,'') AgentMobNo,isnull(AreaMst.AreaName,'') AreaName, isnull(CityMst.CityName,'') CityName,isnull(AccMst.CategoryType,'') CategoryType," +
                $" isnull(AccMst.MobNo,'') Mobile, isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.SubName,'') SubName, " +
                $" isnull(AdjBillMst.Pcs,0) Pcs,isnull(AdjBillMst.Qty,0) Qty,isnull(AdjBillMst.Mtr,0) Mtr, isnull(AdjBillMst.Wt,0) Wt,isnull(AdjBillMst.Cheese,0) Cheese," +
                $" isnull(AdjBillMst.Amount,0) BillAmt, Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, Round( isnull(AdjBillMst.PrevRecAmt,0),2) PrevRecAmt, Round( isnull(BankDet.AdjAmt,0),2) as RecAmt," +
                $" isnull(AdjBillMst.Amount,0) " +
                $" - round( isnull(AsOnBankDet.AsOnRecAmt,0),2) " +
                $" - Round( isnull(AdjBillMst.PrevRecAmt,0) ,2) " +
                $" - Round( isnull(AdjBillMst.PrevTotLess,0) ,2)" +
                $" - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) " +
                $" + Round( isnull(AdjBillMst.PrevTotAdd,0)  ,2) as BalAmt," +
                $" isnull(AdjBillMst.Status,'') Status,isnull(AdjBillMst.AdjBillId,0) AdjBillId,isnull(SaleMst.TaxType,'') TaxType, isnull(SaleMst.DueDays,0) DueDays, SaleMst.DueDate,isnull(SaleMst.LrNo,'') LrNo," +
                $" isnull(SaleMst.Remarks,'') Remarks, datediff(d,SaleMst.InvDt,convert(date," + BaseClass.v2c(Extension.Tostring(AsonDate), "D") + $") ) as Days," +
                $" Round(datediff(d,SaleMst.InvDt,convert(date," + BaseClass.v2c(Extension.Tostring(AsonDate), "D") + ") ) - isnull(SaleMst.DueDays,0),0) DiffDays," +
                $" 0 as IntAmt,0 as OsWithIntAmt,isnull(AccMst.DueDays,0) MstDueDays,isnull(AccMst.DrLimit,0) DrLimit," +
                $" right('00' + convert(nvarchar,case when Month(AdjBillMst.Date) > 3 then (Month(AdjBillMst.Date) - 3) else (Month(AdjBillMst.Date) + 9) end ),2) + '-' + DateName(month,AdjBillMst.Date) as MonthName," +
                $" isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, 'A_No_DRCT' as DrctEntry,AccMst.AccId,SaleMst.AgentId," +
                $" isnull(SaleMst.InvNo,0) OrdInvNo,isnull(SaleMst.InvChr,'') OrdInvChr" +
                $" From " +
                $" {GlobalVars.gCurDatabase}.dbo.AdjBillMst left join ( Select isnull(BankDet.AdjBillId,0) AdjBillId, isnull(sum(BankDet.AdjAmt),0) AdjAmt" +
                $"             from {GlobalVars.gCurDatabase}.dbo.BankDet" +
                $"             left join {GlobalVars.gCurDatabase}.dbo.BankMst on BankMst.BankId = BankDet.BankId" +
                $"             where convert(date,BankMst.Date,106) <= {BaseClass.v2c(Extension.Tostring(AsonDate), "D")}" +
                $"             Group by isnull(BankDet.AdjBillId,0))" +
                $"             as BankDet" +
                $"             on BankDet.AdjBillId = AdjBillMst.AdjBillId left join ( select isnull(BankDet.AdjBillId,0) AdjBillId," +
                $"             ( isnull(sum(BankDet.AdjAmt),0) + isnull(sum(BankDet.AcEfctTotLess),0) + isnull(sum(BankDet.TotLess),0) " +
                $"             -  isnull(sum(BankDet.TotAdd),0)) " +
                $"             AsOnRecAmt" +
                $"             from {GlobalVars.gCurDatabase}.dbo.BankDet" +
                $"             left join {GlobalVars.gCurDatabase}.dbo.BankMst on BankMst.BankId = BankDet.BankId" +
                $"             where convert(date,BankMst.Date,106) <= {BaseClass.v2c(Extension.Tostring(AsonDate), "D")}" +
                $"             group by isnull(BankDet.AdjBillId,0) )" +
                $"             as AsOnBankDet on AsOnBankDet.AdjBillId = AdjBillMst.AdjBillId left join {GlobalVars.gCurDatabase}.dbo.ItemMst on ItemMst.ItemId = AdjBillMst.ItemId left join" +
                $" {GlobalVars.gCurDatabase}.dbo.AccMst on AccMst.AccId = AdjBillMst.DrAcId left join" +
                $" {GlobalVars.gCurDatabase}.dbo.AccMst BookMst on BookMst.AccId = AdjBillMst.CrAcId left join" +
                $" {GlobalVars.gCurDatabase}.dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId left join" +
                $" {GlobalVars.gCurDatabase}.dbo.SaleMst  on SaleMst.SaleId = AdjBillMst.RecordId" +
                $"                                       and SaleMst.Entry = AdjBillMst.Entry" +
                $"  left join" +
                $" {GlobalVars.gCurDatabase}.dbo.PurcRtnMst  on PurcRtnMst.PurcRtnId = AdjBillMst.RecordId" +
                $"                                       and PurcRtnMst.Entry = AdjBillMst.Entry" +
                $"                                        and ( PurcRtnMst.FromOrdChl <> 'Direct' or isnull(PurcRtnMst.Mode,'') = 'CASH' )" +
                $" LEFT JOIN" +
                $" {GlobalVars.gCurDatabase}.dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId" +
                $" LEFT JOIN" +
                $" {GlobalVars.gCurDatabase}.dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId" +
                $" LEFT JOIN" +
                $" {GlobalVars.gCurDatabase}.dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId" +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId" + cWhere +
                $" And isnull(AdjBillMst.Mode,'') = 'RCPT' And isnull(PurcRtnMst.PurcRtnId, 0) = 0 ) as A " +
                $" order by isnull(A.AdjBillId,0)";

            // BalAmt is Amount minus the as-on receipts, minus previous receipts, previous less
            // amounts and all returns, plus previous add amounts. Example: a bill of 10000,
            // receipts of 3000 with 100 less, previous receipts of 1000 and returns of 500 gives
            // 10000 - 3100 - 1000 - 0 - 500 + 0 = 5400.
            DataTable dtOutstanding = new DataTable();

            // Days counts from the sale invoice date to the as-on date, and DiffDays subtracts the
            // sale's DueDays: an invoice 40 days old with 30 due days gives 40 and 10. MonthName
            // numbers months from April, so April is 01 and January 10. Rows joined to a purchase
            // return that is not Direct, or is in CASH mode, are dropped by the PurcRtnId test.
            BaseClass.FillTable(dtOutstanding, cSql);


            {
                // An empty result means nothing is deleted or inserted. This check runs before the
                // company lookup, so an empty report never clears what MySQL already holds.
                if (dtOutstanding.Rows.Count > 0)
                {
                    try
                    {
                        using (DataTable Table = new DataTable())
                        {
                            string cEntryEmail = "";
                            string cDbName = "";
                            string cCompanyName = "";

                            // The company is resolved the same way as in the account section: the
                            // row for the current database supplies ExRCMCNo, which is used as the
                            // entry email.
                            string cSQL = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " + " from " + GlobalVars.gComDatabase + ".dbo.CompMst " + " where isnull(Dbname,'') = '" + GlobalVars.gCurDatabase + "' " + " and  isnull(EXRCMCNo,'') <> '' ";
                            BaseClass.FillTable(Table, cSQL);
                            if (Table.Rows.Count > 0)
                            {
                                cEntryEmail = Table.Rows[0]["ExRCMCNo"].ToString();
                                cDbName = Table.Rows[0]["DbName"].ToString();
                                cCompanyName = Table.Rows[0]["CompName"].ToString();

                                string cMainDBName = GlobalVars.gComDatabase;

                                var Table1 = new DataTable();

                                string cSQL1 = " Select * from compmst where entryemail = @entryemail " + " and compyeardbname = @compyeardbname ";
                                // Matches the MySQL company by entry email and year database name.
                                // No matching row ends the section without a message.
                                FillTablePHPSwift(Table1, cSQL1, new MySqlParameter("@entryemail", cEntryEmail), new MySqlParameter("@compyeardbname", cDbName));

                                if (Table1.Rows.Count > 0)
                                {
                                    int CompId = Extension.ToInt32(Table1.Rows[0]["compid"]);
                                    string EntryEmail = Table1.Rows[0]["entryemail"].ToString();
                                    string CompName = Table1.Rows[0]["compname"].ToString();
                                    string YearDBName = Table1.Rows[0]["compyeardbname"].ToString();
                                    string MainDBName = Table1.Rows[0]["compmaindb"].ToString();

                                    if (cEntryEmail == EntryEmail)
                                    {

                                        // Both comparisons must pass before anything in MySQL
                                        // changes; otherwise the method returns without a message
                                        // or a stamp.
                                        if (cDbName == YearDBName)
                                        {
                                            try
                                            {
                                                using (DataTable dtEmail = new DataTable())
                                                {
                                                    // Checks whether saleosmst holds rows for this email
                                                    // and CompId before deleting. CompId is an integer
                                                    // read from MySQL, so it is appended as text rather
                                                    // than passed as a parameter.
                                                    string cSqlM1 = " Select entryemail,compid from saleosmst where entryemail = @entryemail and  compid = " + CompId.ToString() + " group by entryemail,compid";

                                                    FillTablePHPSwift(dtEmail, cSqlM1, new MySqlParameter("@entryemail", cEntryEmail));
                                                    if (dtEmail.Rows.Count > 0)
                                                    {
                                                        string cDelete = "Delete From saleosmst Where entryemail = @entryemail and compid = " + CompId.ToString();

                                                        // The old rows are removed so the insert below
                                                        // replaces the whole report instead of adding to it.
                                                        // The equality check above makes EntryEmail and
                                                        // cEntryEmail the same value here.
                                                        ExecutePHPSwift(cDelete, new MySqlParameter("@entryemail", EntryEmail));
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // A failure in the check or delete step is shown
                                                // without rethrowing, and the method continues to
                                                // the insert.
                                                MessageBox.Show(ex.Message);
                                            }

                                            // 22 columns, and the tuple below follows this order.
                                            // EntryId is always 0, and CompName takes the company
                                            // name held in GlobalVars rather than the MySQL
                                            // compname.
                                            string cSql1 = "Insert into saleosmst(EntryId,EntryEmail,CompId,BookName,AccId,AgentId,CompName,AgentName,InvNoChr,InvDate,AccName,CityName,AreaName,CompCode,Mobile,PrevRecAmt,ReturnAmt,RecAmt,BillAmt,RunBalAmt,BalAmt,Days) Values ";

                                            foreach (DataRowView dr in dtOutstanding.DefaultView)
                                            {
                                                var EntryId = 0;
                                                var BookName = Extension.Tostring(dr["BookName"]);
                                                var AccId = Extension.ToInt32(dr["AccId"]);
                                                var AgentId = Extension.ToInt32(dr["AgentId"]);
                                                var AgentName = Extension.Tostring(dr["AgentName"]);
                                                // InvNoChr from the query is the sale invoice number
                                                // plus its suffix when a sale row matched, and
                                                // otherwise the bill number text from AdjBillMst.
                                                var InvNo = Extension.Tostring(dr["InvNoChr"]);
                                                var InvDate = Extension.ToDateTime(dr["InvDate"]);
                                                var AccName = Extension.Tostring(dr["AccName"]);
                                                var CityName = Extension.Tostring(dr["CityName"]);
                                                var AreaName = Extension.Tostring(dr["AreaName"]);
                                                var Mobile = Extension.Tostring(dr["Mobile"]);
                                                var PrevRecAmt = Extension.ToDouble(dr["PrevRecAmt"]);
                                                var ReturnAmt = Extension.ToDouble(dr["ReturnAmt"]);
                                                var RecAmt = Extension.ToDouble(dr["RecAmt"]);
                                                var BillAmt = Extension.ToDouble(dr["BillAmt"]);
                                                var RunBalAmt = Extension.ToDouble(dr["RunBalAmt"]);
                                                var BalAmt = Extension.ToDouble(dr["BalAmt"]);
                                                // Days is read as a double, so a count of 40 is
                                                // written by ToString as 40, with no decimals.
                                                var Days = Extension.ToDouble(dr["Days"]);

                                                // The company name and code come from GlobalVars and
                                                // are the same on every row.
                                                var CurCompName = GlobalVars.gcCompName;
                                                var CompCode = GlobalVars.gcCompCode;

                                                // Dates go through Extension.Tostring and
                                                // BaseClass.v2c with the D flag, and text goes
                                                // through the C flag. Numbers are appended directly
                                                // with ToString.
                                                cSql1 = cSql1 + "(" + EntryId.ToString() + "," + BaseClass.v2c(EntryEmail, "C") + "," + CompId.ToString() + "," + BaseClass.v2c(BookName, "C") + "," + AccId.ToString() + "," + AgentId.ToString() + "," + BaseClass.v2c(CurCompName, "C") + "," + BaseClass.v2c(AgentName, "C") + "," + BaseClass.v2c(InvNo, "C") + "," + BaseClass.v2c(Extension.Tostring(InvDate), "D") + "," + BaseClass.v2c(AccName, "C") + "," + BaseClass.v2c(CityName, "C") + "," + BaseClass.v2c(AreaName, "C") + "," + BaseClass.v2c(CompCode, "C") + "," + BaseClass.v2c(Mobile, "C") + "," + PrevRecAmt.ToString() + "," + ReturnAmt.ToString() + "," + RecAmt.ToString() + "," + BillAmt.ToString() + "," + RunBalAmt.ToString() + "," + BalAmt.ToString() + "," + Days.ToString() + "),";
                                            }

                                            // The loop appended one tuple for each row of a
                                            // non-empty table, so the last character is the
                                            // trailing comma, and Remove cuts only that character.
                                            string cCommand = cSql1.Remove(cSql1.Length - 1);

                                            // Every outstanding bill goes in a single statement,
                                            // so its length grows with the number of bills.
                                            ExecutePHPSwift(cCommand);

                                            using (DataTable dtUpd = new DataTable())
                                            {
                                                var nUpd = DateTime.Now;
                                                string cUpdDt = "yyyy-MM-dd HH:mm:ss";
                                                // The stamp row for this report uses the name
                                                // saleos.
                                                string cReportName = "saleos";

                                                string cSql_Upd = " Select * from entryupdatemst where entryemail = @entryemail " + " and reportname = @reportname ";

                                                FillTablePHPSwift(dtUpd, cSql_Upd, new MySqlParameter("@entryemail", cEntryEmail), new MySqlParameter("@reportname", cReportName));

                                                if (dtUpd.Rows.Count > 0)
                                                {
                                                    var cSql_Upd1 = " Update entryupdatemst set entrydate = '" + nUpd.ToString(cUpdDt) + "' " + " where entryemail = @entryemail" + " and reportname = @reportname ";

                                                    ExecutePHPSwift(cSql_Upd1, new MySqlParameter("@entryemail", EntryEmail), new MySqlParameter("@reportname", cReportName));
                                                }
                                                else
                                                {
                                                    var cSql_Upd1 = "" + " Insert into entryupdatemst " + " (entryemail,reportname,entrydate)" + " Values(" + BaseClass.v2c(EntryEmail, "C") + "," + BaseClass.v2c(cReportName, "C") + "," + "'" + nUpd.ToString(cUpdDt) + "'" + " )";

                                                    ExecutePHPSwift(cSql_Upd1);
                                                }
                                            }

                                            // Reached only after the delete, the insert and the
                                            // stamp, so its presence in the summary means all
                                            // three steps ran.
                                            this.SuccessMsg = this.SuccessMsg + "Upload Sale Outstanding Data Successfully." + "\n\n";

                                        }
                                    }
                                }

                            }
                            else
                            {
                                // Shown when the SQL Server company lookup finds nothing. By this
                                // point the outstanding query has already run and returned rows.
                                MessageBox.Show("Please check EntryEmail or DBName.", "Contoso Soft");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Contoso Soft");
                        // Rethrown so that btnSave_Click stops. The label keeps its Please Wait
                        // text.
                        throw;
                    }
                }
            }
            txtProgBar.Text = "...Sales Outstanding Data Transferred...";
            txtProgBar.Refresh();
        }

        /// <summary>
        /// Counterpart of TransferSaleOutstanding for payable bills. It reads AdjBillMst rows with
        /// Mode PMNT, taking the party from the credit account and the book from the debit account,
        /// and replaces the company's purcosmst rows under the stamp name purcos. The order is the
        /// same: query, company lookup, delete, one multi-row insert, stamp.
        /// </summary>
        private void TransferPurcOutstanding()
        {
            txtProgBar.Text = "...Purchase Outstanding Data Transfer...Please Wait...";
            txtProgBar.Refresh();
            ProgressBar1.Value = 0;
            // -------------------------------------------------------
            this.FDate = Extension.ToDateTime(txtFDate.Text);
            this.TDate = Extension.ToDateTime(txtTDate.Text);
            this.AsonDate = Extension.ToDateTime(txtAsOnDate.Text);

            string cWhere = " where 1 = 1 ";

            // Same date rule as the sale section: the filter applies only when both years exceed
            // 1911, and the opening box also admits bills coded OPEN.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkOpening.Checked == true)
                {
                    cWhere = cWhere + " And ( isnull(AdjBillMst.Code,'') = 'OPEN' or convert(date,AdjBillMst.Date,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + ")";
                }
                else
                {
                    cWhere = cWhere + " And ( convert(date,AdjBillMst.Date,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + ")";
                }
            }

            // For purchase-return entries (Entry PRTN), the outer select swaps BookName and
            // AccName, so those rows trade party and book places. Purchases join PurcMst by
            // RecordId and Entry. A sale-return row excludes the bill when the return's EntryFor
            // is not PURCHASE, or when it is not Direct or is in CASH mode.
            string cSql = $" Select case when A.Entry = 'PRTN' Then AccName else BookName end BookName,A.BookCode, A.SerialNo, A.SerialChr, " +
                $" A.InvNo, A.InvDate, case when A.Entry = 'PRTN' Then BookName else AccName end AccName,A.AccCode, A.Address," +
                $" A.AcGrpName, A.AgentName,A.AgentMobNo,A.AreaName, A.CityName, " +
                $" case when isnull(A.AccCode,'') <> '' then" +
                $" ltrim(isnull(A.AccName,'')) + '(' + ltrim(isnull(A.AccCode,'')) + ')' else isnull(A.AccName,'') end AccNameCode, " +
                $" case when isnull(A.BookCode,'') <> '' then ltrim(isnull(A.BookName,'')) + '(' + ltrim(isnull(A.BookCode,'')) + ')'" +
                $" else isnull(A.BookName,'') end BookNameCode," +
                $" A.CategoryType,A.Mobile,A.ItemName,A.SubName,A.Pcs,A.Qty,A.Mtr,A.Wt,A.Cheese," +
                $" A.BillAmt, A.ReturnAmt, A.PrevRecAmt, A.RecAmt, A.BalAmt,0.00 as RunBalAmt,A.Status,A.AdjBillId,A.DueDate,A.DueDays," +
                $" A.Days,A.DiffDays,A.TaxType," +
                $" A.IntPerc,A.IntAmt,A.OsWithIntAmt," +
                $" A.MonthName,A.Entry,A.Code,A.FormName,A.RecordId,A.DrctEntry,A.AccId,A.AgentId,A.OrdInvNo From " +
                $" ( Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,isnull(AdjBillMst.VouNo,0) SerialNo," +
                $" isnull(AdjBillMst.VouChr,'') SerialChr, isnull(AdjBillMst.BillNoChr,'') InvNo, AdjBillMst.Date as InvDate, " +
                $" isnull(AccMst.AccName,'')  AccName,isnull(AccMst.AccCode,'') AccCode," +
                $" '(M: ' + ltrim(isnull(AccMst.MobNo,'')) + ') ' + ltrim(isnull(AccMst.BlockNo,'')) + ' ' + ltrim(isnull(AccMst.Street,'')) + ' ' + ltrim(isnull(AccMst.LandMark,'')) + ' ' + ltrim(isnull(AreaMst.AreaName,'')) + ' ' + ltrim( isnull(CityMst.CityName,'') ) Address, " +
                $" isnull(AcGrpMst.AcGrpName,'') AcGrpName," +
                $" isnull(AgentMst.AccName,'') AgentName,isnull(AgentMst.MobNo,'') AgentMobNo,isnull(AreaMst.AreaName,'') AreaName, isnull(CityMst.CityName,'') CityName,isnull(AccMst.CategoryType,'') CategoryType," +
                $" isnull(AccMst.MobNo,'') Mobile, isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.SubName,'') SubName, " +
                $" isnull(AdjBillMst.Pcs,0) Pcs,isnull(AdjBillMst.Qty,0) Qty,isnull(AdjBillMst.Mtr,0) Mtr, isnull(AdjBillMst.Wt,0) Wt,isnull(AdjBillMst.Cheese,0) Cheese," +
                $" isnull(AdjBillMst.Amount,0) BillAmt, Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt," +
                $" Round( isnull(AdjBillMst.PrevRecAmt,0),2) PrevRecAmt, Round( isnull(BankDet.AdjAmt,0),2) as RecAmt," +
                $" isnull(AdjBillMst.Amount,0) " +
                $" - round( isnull(AsOnBankDet.AsOnRecAmt,0),2)" +
                $" - Round( isnull(AdjBillMst.PrevRecAmt,0) ,2)" +
                $" - Round( isnull(AdjBillMst.PrevTotLess,0) ,2)" +
                $" - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) " +
                $" + Round( isnull(AdjBillMst.PrevTotAdd,0)  ,2) as BalAmt," +
                $" isnull(AdjBillMst.Status,'') Status,isnull(AdjBillMst.AdjBillId,0) AdjBillId, isnull(PurcMst.DueDays,0) DueDays, PurcMst.DueDate," +
                $" datediff(d,PurcMst.InvDt,convert(date,{BaseClass.v2c(Extension.Tostring(AsonDate), "D")}) ) as Days," +
                $" Round(datediff(d,PurcMst.InvDt,convert(date,{BaseClass.v2c(Extension.Tostring(AsonDate), "D")}) ) - isnull(PurcMst.DueDays,0),0) DiffDays, isnull(PurcMst.TaxType,'') TaxType," +
                $" isnull(AccMst.Interest,0) as IntPerc,0 as IntAmt,0 as OsWithIntAmt," +
                $" convert(nvarchar,case when Month(AdjBillMst.Date) > 3 then (Month(AdjBillMst.Date) - 3) else (Month(AdjBillMst.Date) + 9) end ) + '-' + DateName(month,AdjBillMst.Date) as MonthName," +
                $" isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, 'A_No_DRCT' as DrctEntry,AccMst.AccId,PurcMst.AgentId,isnull(PurcMst.InvNo,'') OrdInvNo" +
                $" From " +
                $" {GlobalVars.gCurDatabase}.dbo.AdjBillMst " +
                $" left join" +
                $" ( Select isnull(BankDet.AdjBillId,0) AdjBillId, isnull(sum(BankDet.AdjAmt),0) AdjAmt" +
                $"             from {GlobalVars.gCurDatabase}.dbo.BankDet" +
                $"             left join {GlobalVars.gCurDatabase}.dbo.BankMst on BankMst.BankId = BankDet.BankId" +
                $"             where convert(date,BankMst.Date,106) <= {BaseClass.v2c(Extension.Tostring(AsonDate), "D")}" +
                $"             Group by isnull(BankDet.AdjBillId,0))" +
                $"             as BankDet" +
                $"             on BankDet.AdjBillId = AdjBillMst.AdjBillId" +
                $" left join" +
                $" ( select isnull(BankDet.AdjBillId,0) AdjBillId," +
                $"             ( isnull(sum(BankDet.AdjAmt),0) + isnull(sum(BankDet.AcEfctTotLess),0) + isnull(sum(BankDet.TotLess),0) " +
                $"             -  isnull(sum(BankDet.TotAdd),0)) " +
                $"             AsOnRecAmt" +
                $"             from {GlobalVars.gCurDatabase}.dbo.BankDet" +
                $"             left join {GlobalVars.gCurDatabase}.dbo.BankMst on BankMst.BankId = BankDet.BankId" +
                $"             where convert(date,BankMst.Date,106) <= {BaseClass.v2c(Extension.Tostring(AsonDate), "D")}" +
                $"             group by isnull(BankDet.AdjBillId,0) )" +
                $"             as AsOnBankDet on AsOnBankDet.AdjBillId = AdjBillMst.AdjBillId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.ItemMst on ItemMst.ItemId = AdjBillMst.ItemId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.AccMst on AccMst.AccId = AdjBillMst.CrAcId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.AccMst BookMst on BookMst.AccId = AdjBillMst.DrAcId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.PurcMst  on PurcMst.PurcId = AdjBillMst.RecordId" +
                $"                                       and PurcMst.Entry = AdjBillMst.Entry" +
                $"  left join" +
                $" {GlobalVars.gCurDatabase}.dbo.SaleRtnMst  on SaleRtnMst.SaleRtnId = AdjBillMst.RecordId" +
                $"                                       and SaleRtnMst.Entry = AdjBillMst.Entry" +
                $"                                        and ( SaleRtnMst.EntryFor <> 'PURCHASE' or (SaleRtnMst.FromOrdChl <> 'Direct' or isnull(SaleRtnMst.Mode,'') = 'CASH') )" +
                $" LEFT JOIN" +
                $" {GlobalVars.gCurDatabase}.dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId" +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId" + cWhere +
                $" And isnull(AdjBillMst.Mode,'') = 'PMNT' And isnull(SaleRtnMst.SaleRtnId, 0) = 0 " +
                $" ) as A " +
                $" order by isnull(A.AdjBillId,0)";

            // BalAmt and both BankDet aggregates are built exactly as for sales. Days and DiffDays
            // are measured from the purchase invoice date. MonthName has no zero padding here, so
            // April gives 1 followed by the month name.
            DataTable dtOutstanding = new DataTable();

            BaseClass.FillTable(dtOutstanding, cSql);


            {
                // No payable rows means purcosmst keeps its existing rows and the summary gets no
                // purchase line.
                if (dtOutstanding.Rows.Count > 0)
                {
                    try
                    {
                        using (DataTable Table = new DataTable())
                        {
                            string cEntryEmail = "";
                            string cDbName = "";
                            string cCompanyName = "";

                            string cSQL = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " + " from " + GlobalVars.gComDatabase + ".dbo.CompMst " + " where isnull(Dbname,'') = '" + GlobalVars.gCurDatabase + "' " + " and  isnull(EXRCMCNo,'') <> '' ";
                            BaseClass.FillTable(Table, cSQL);
                            if (Table.Rows.Count > 0)
                            {
                                cEntryEmail = Table.Rows[0]["ExRCMCNo"].ToString();
                                cDbName = Table.Rows[0]["DbName"].ToString();
                                cCompanyName = Table.Rows[0]["CompName"].ToString();

                                string cMainDBName = GlobalVars.gComDatabase;

                                var Table1 = new DataTable();

                                string cSQL1 = " Select * from compmst where entryemail = @entryemail " + " and compyeardbname = @compyeardbname ";
                                // The company is matched as in the other sections. A missing MySQL
                                // row ends the method quietly.
                                FillTablePHPSwift(Table1, cSQL1, new MySqlParameter("@entryemail", cEntryEmail), new MySqlParameter("@compyeardbname", cDbName));

                                if (Table1.Rows.Count > 0)
                                {
                                    int CompId = Extension.ToInt32(Table1.Rows[0]["compid"]);
                                    string EntryEmail = Table1.Rows[0]["entryemail"].ToString();
                                    string CompName = Table1.Rows[0]["compname"].ToString();
                                    string YearDBName = Table1.Rows[0]["compyeardbname"].ToString();
                                    string MainDBName = Table1.Rows[0]["compmaindb"].ToString();

                                    if (cEntryEmail == EntryEmail)
                                    {

                                        if (cDbName == YearDBName)
                                        {
                                            try
                                            {
                                                using (DataTable dtEmail = new DataTable())
                                                {
                                                    // The existence check here passes EntryEmail instead
                                                    // of cEntryEmail. The equality check above makes the
                                                    // two identical.
                                                    string cSqlM1 = " Select entryemail,compid from purcosmst where entryemail = @entryemail and  compid = " + CompId.ToString() + " group by entryemail,compid";

                                                    FillTablePHPSwift(dtEmail, cSqlM1, new MySqlParameter("@entryemail", EntryEmail));
                                                    if (dtEmail.Rows.Count > 0)
                                                    {
                                                        string cDelete = "Delete From purcosmst Where entryemail = @entryemail and compid = " + CompId.ToString();

                                                        ExecutePHPSwift(cDelete, new MySqlParameter("@entryemail", EntryEmail));
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show(ex.Message);
                                            }

                                            // Same 22 columns as saleosmst, in the same order, so
                                            // both report tables are filled with the same tuple
                                            // shape.
                                            string cSql1 = "Insert into purcosmst(EntryId,EntryEmail,CompId,BookName,AccId,AgentId,CompName,AgentName,InvNoChr,InvDate,AccName,CityName,AreaName,CompCode,Mobile,PrevRecAmt,ReturnAmt,RecAmt,BillAmt,RunBalAmt,BalAmt,Days) Values ";

                                            foreach (DataRowView dr in dtOutstanding.DefaultView)
                                            {
                                                var EntryId = 0;
                                                var BookName = Extension.Tostring(dr["BookName"]);
                                                var AccId = Extension.ToInt32(dr["AccId"]);
                                                var AgentId = Extension.ToInt32(dr["AgentId"]);
                                                var AgentName = Extension.Tostring(dr["AgentName"]);
                                                // Reads InvNo, the bill number text from AdjBillMst,
                                                // because this query has no InvNoChr column; it is
                                                // stored in the InvNoChr column.
                                                var InvNo = Extension.Tostring(dr["InvNo"]);
                                                var InvDate = Extension.ToDateTime(dr["InvDate"]);
                                                var AccName = Extension.Tostring(dr["AccName"]);
                                                var CityName = Extension.Tostring(dr["CityName"]);
                                                var AreaName = Extension.Tostring(dr["AreaName"]);
                                                var Mobile = Extension.Tostring(dr["Mobile"]);
                                                var PrevRecAmt = Extension.ToDouble(dr["PrevRecAmt"]);
                                                var ReturnAmt = Extension.ToDouble(dr["ReturnAmt"]);
                                                var RecAmt = Extension.ToDouble(dr["RecAmt"]);
                                                var BillAmt = Extension.ToDouble(dr["BillAmt"]);
                                                var RunBalAmt = Extension.ToDouble(dr["RunBalAmt"]);
                                                var BalAmt = Extension.ToDouble(dr["BalAmt"]);
                                                var Days = Extension.ToDouble(dr["Days"]);

                                                var CurCompName = GlobalVars.gcCompName;
                                                var CompCode = GlobalVars.gcCompCode;

                                                cSql1 = cSql1 + "(" + EntryId.ToString() + "," + BaseClass.v2c(EntryEmail, "C") + "," + CompId.ToString() + "," + BaseClass.v2c(BookName, "C") + "," + AccId.ToString() + "," + AgentId.ToString() + "," + BaseClass.v2c(CurCompName, "C") + "," + BaseClass.v2c(AgentName, "C") + "," + BaseClass.v2c(InvNo, "C") + "," + BaseClass.v2c(Extension.Tostring(InvDate), "D") + "," + BaseClass.v2c(AccName, "C") + "," + BaseClass.v2c(CityName, "C") + "," + BaseClass.v2c(AreaName, "C") + "," + BaseClass.v2c(CompCode, "C") + "," + BaseClass.v2c(Mobile, "C") + "," + PrevRecAmt.ToString() + "," + ReturnAmt.ToString() + "," + RecAmt.ToString() + "," + BillAmt.ToString() + "," + RunBalAmt.ToString() + "," + BalAmt.ToString() + "," + Days.ToString() + "),";
                                            }

                                            // The table had rows, so the text ends in the trailing
                                            // comma that Remove cuts.
                                            string cCommand = cSql1.Remove(cSql1.Length - 1);

                                            ExecutePHPSwift(cCommand);

                                            using (DataTable dtUpd = new DataTable())
                                            {
                                                var nUpd = DateTime.Now;
                                                string cUpdDt = "yyyy-MM-dd HH:mm:ss";
                                                // The stamp row for this report uses the name
                                                // purcos.
                                                string cReportName = "purcos";

                                                string cSql_Upd = " Select * from entryupdatemst where entryemail = @entryemail " + " and reportname = @reportname ";

                                                FillTablePHPSwift(dtUpd, cSql_Upd, new MySqlParameter("@entryemail", cEntryEmail), new MySqlParameter("@reportname", cReportName));

                                                if (dtUpd.Rows.Count > 0)
                                                {
                                                    var cSql_Upd1 = " Update entryupdatemst set entrydate = '" + nUpd.ToString(cUpdDt) + "' " + " where entryemail = @entryemail" + " and reportname = @reportname ";

                                                    ExecutePHPSwift(cSql_Upd1, new MySqlParameter("@entryemail", EntryEmail), new MySqlParameter("@reportname", cReportName));
                                                }
                                                else
                                                {
                                                    var cSql_Upd1 = "" + " Insert into entryupdatemst " + " (entryemail,reportname,entrydate)" + " Values(" + BaseClass.v2c(EntryEmail, "C") + "," + BaseClass.v2c(cReportName, "C") + "," + "'" + nUpd.ToString(cUpdDt) + "'" + " )";

                                                    ExecutePHPSwift(cSql_Upd1);
                                                }
                                            }

                                            this.SuccessMsg = this.SuccessMsg + "Upload Purchase Outstanding Data Successfully." + "\n\n";

                                        }
                                    }
                                }

                            }
                            else
                            {
                                MessageBox.Show("Please check EntryEmail or DBName.", "Contoso Soft");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Contoso Soft");
                        throw;
                    }
                }
            }
            txtProgBar.Text = "...Purchase Outstanding Data Transferred...";
            txtProgBar.Refresh();
        }

        /// <summary>
        /// Replaces the company's ledgermst rows in MySQL with a party ledger for the date range:
        /// each journal line that debits or credits a matching debtor or goods-creditor account,
        /// plus one opening row per account. Unlike the other report sections, the rows are
        /// inserted through a MySqlDataAdapter in batches of 100, inside a transaction on a single
        /// connection.
        /// </summary>
        private void TransferLedger()
        {
            txtProgBar.Text = "...Ledger Data Transfer...Please Wait...";
            txtProgBar.Refresh();
            ProgressBar1.Value = 0;
            // -------------------------------------------------------
            this.FDate = Extension.ToDateTime(txtFDate.Text);
            this.TDate = Extension.ToDateTime(txtTDate.Text);

            // Four UNION ALL parts. First, journal lines where the account is debited, with
            // Account set to the credit account's name. Second, cheque totals from
            // View_JrnlChqSumm for non-blank cheques, with Account set to a group name. Third,
            // lines where the account is credited, with the amount negated into CrAmt. Fourth, an
            // opening row dated FDate. Each part keeps only the SUNDRY DEBTORS and SUNDRY
            // CREDITORS FOR GOODS schedules and AccType SALES, PURCHASE or COMMON.
            string cSql = $" Select   A.Party,A.NewGstNo,A.AccType,A.Add1,A.Add2,A.Add3,A.Address,A.SubSchedule,A.PrnOrd,A.Date," +
                $" A.VouNo,A.VouChr, case when ltrim(A.VouChr) != '' then ltrim(A.VouChr) + '-' else '' end +  ltrim(convert(varchar(20),A.VouNo)) VouNoChr, A.Code,A.Account,A.Cheque," +
                $" case when a.Account = 'OPENING AMOUNT' And 'N' = 'Y' then 0 else " +
                $" abs(A.DrAmt) end DrAmt,  case when a.Account = 'OPENING AMOUNT' And 'N' = 'Y' then 0 else" +
                $" abs(A.CrAmt) end CrAmt, Round(A.BalAmt,2) BalAmt, case when a.Account = 'OPENING AMOUNT' And 'N' = 'Y' then 0 else" +
                $" abs(A.DrAmtUSD) end DrAmtUSD,  case when a.Account = 'OPENING AMOUNT' And 'N' = 'Y' then 0 else" +
                $" abs(A.CrAmtUSD) end CrAmtUSD, Round(A.BalAmtUSD,2) BalAmtUSD," +
                $" A.Narration,A.Remarks,A.Share,A.SchType,A.ChqBankName,A.BillNumbers," +
                $" '  ' CrDr,A.CompCode," +
                $" convert(nvarchar,case when Month(A.Date) > 3 then (Month(A.Date) - 3) else (Month(A.Date) + 9) end ) " +
                $" + '-' + DateName(month,A.Date) + '-' + convert(nvarchar,Year(A.Date))" +
                $" as MonthName," +
                $" isnull(A.Entry,'') Entry,isnull(A.FormName,'') FormName,isnull(A.RecordId,0) RecordId, A.AcGrpName, A.Pan,A.CurBal MstBal,A.PPan,A.AgentName,A.AreaName,A.CityName,A.StateName," +
                $" case when A.Entry = 'BANK' AND A.Party like '%CASH%' THEN 1 ELSE A.OrdCode END OrdCode,A.Ticked,A.JournalId,A.AccId From " +
                $" (" +
                $" select ISNULL( a.ShowAc,'Y') ShowAc, " +
                $" case when 'N' = 'Y' then isnull(PartyAcGrpMst.AcGrpName,'') else a.AccName end Party,A.AccId,A.NewGstNo,A.AccType, " +
                $" case when 'N' = 'Y' then '' else ISNULL( a.BlockNo,'') end Add1, " +
                $" case when 'N' = 'Y' then '' else ISNULL( a.Street,'') end Add2,  " +
                $" case when 'N' = 'Y' then '' else ISNULL( a.LandMark,'') end Add3, " +
                $" case when 'N' = 'Y' then '' else isnull(a.Pan,'') end Pan, " +
                $" isnull(AcGrpMst.AcGrpName,'') AcGrpName, " +
                $" case when 'N' = 'Y' then '' else " +
                $" isnull(AgentMst.AccName,'') end AgentName, " +
                $" case when 'N' = 'Y' then '' else isnull(AreaMst.AreaName,'') end AreaName, " +
                $" case when 'N' = 'Y' then '' else isnull(CityMst.CityName,'') end CityName, " +
                $" case when 'N' = 'Y' then '' else isnull(StateMst.StateName,'') end StateName, " +
                $" case when 'N' = 'Y' then 0 else isnull(a.CurBal,0) end CurBal, isnull(c.Pan,'') PPan, " +
                $" case when 'N' = 'Y' then '' else " +
                $" '(M: ' + ltrim(isnull(a.MobNo,'')) + ') ' + ltrim(isnull(a.BlockNo,'')) + ' ' + " +
                $" ltrim(isnull(a.Street,'')) + ' ' + ltrim(isnull(a.LandMark,'')) + ' ' + ltrim(isnull(AreaMst.AreaName,'')) + ' ' + ltrim(isnull(CityMst.CityName,'')) end Address, " +
                $" ISNULL(ScheduleMst.SubSchedule,'') SubSchedule, " +
                $" ISNULL(ScheduleMst.PrnOrd,0) PrnOrd," +
                $" b.Date, b.VouNo, ISNULL(b.VouChr,'') as VouChr, b.Code, isnull(c.AccName,'') Account, b.Cheque, Round(isnull( b.Amount,0),4) as DrAmt,0 as CrAmt,0.00 as BalAmt," +
                $" Round(isnull( b.AmountUSD,0),2) as DrAmtUSD,0 as CrAmtUSD,0.00 as BalAmtUSD,B.Narration, " +
                $" ISNULL(B.Remarks,'') Remarks, ISNULL( a.Share,0) Share,ISNULL(ScheduleMst.Type,'') SchType, '' ChqBankName," +
                $" B.BillNoChr as BillNumbers, '{GlobalVars.gcCompCode}' as CompCode," +
                $" isnull(b.Entry,'') Entry, isnull(b.FormName,'') FormName,isnull(b.RecordId,0) RecordId, " +
                $" case when B.Code In('BVR','CVR') then 2 else case when B.Code In('BVP','CVP') then 3 else 0 end end as OrdCode," +
                $" b.Ticked,b.JournalId" +
                $" from " +
                $" (((" +
                $" {GlobalVars.gCurDatabase}.dbo.AccMst a " +
                $"  left join " +
                $" {GlobalVars.gCurDatabase}.dbo.AcGrpMst PartyAcGrpMst on PartyAcGrpMst.AcGrpId = a.AcGrpId " +
                $" left join " +
                $" {GlobalVars.gCurDatabase}.dbo.CityMst on CityMst.CityId = a.CityId " +
                $" left join " +
                $" {GlobalVars.gCurDatabase}.dbo.StateMst on StateMst.StateId = a.StateId " +
                $" left join " +
                $" {GlobalVars.gCurDatabase}.dbo.AreaMst on AreaMst.AreaId = a.AreaId " +
                $" left join " +
                $" {GlobalVars.gCurDatabase}.dbo.AccMst AgentMst on AgentMst.AccId = a.AgentId " +
                $" left  join " +
                $" {GlobalVars.gCurDatabase}.dbo.JournalMst b on a.AccId = b.DrAcId" +
                $" ) " +
                $" left join " +
                $" {GlobalVars.gCurDatabase}.dbo.ScheduleMst on ScheduleMst.ScheduleId = a.ScheduleId" +
                $" ) " +
                $" left  join" +
                $" {GlobalVars.gCurDatabase}.dbo.AccMst c on c.AccId = b.CrAcId" +
                $" ) " +
                $" left join " +
                $" {GlobalVars.gCurDatabase}.dbo.AcGrpMst on AcGrpMst.AcGrpId = c.AcGrpId" +
                $" left join " +
                $" {GlobalVars.gCurDatabase}.dbo.View_JrnlChqSumm on View_JrnlChqSumm.Date = B.Date And View_JrnlChqSumm.Cheque = B.Cheque And View_JrnlChqSumm.DrAcId = B.DrAcId " +
                $" where convert(Date,b.Date,106) Between {BaseClass.v2c(FDate.ToString(), "D")} And {BaseClass.v2c(TDate.ToString(), "D")} " +
                $" And ISNULL(b.ShowAc,'Y') = 'Y' And ISNULL(ScheduleMst.SubSchedule,'') in ('SUNDRY DEBTORS','SUNDRY CREDITORS FOR GOODS') " +
                $" And ISNULL(A.AccType,'') in ('SALES','PURCHASE','COMMON') " +
                $" Union All " +
                $" select ISNULL( a.ShowAc,'Y') ShowAc, " +
                $" case when 'N' = 'Y' then isnull(PartyAcGrpMst.AcGrpName,'') else a.AccName end Party, " +
                $" A.AccId,A.NewGstNo,A.AccType, " +
                $" case when 'N' = 'Y' then '' else ISNULL( a.BlockNo,'') end Add1, " +
                $" case when 'N' = 'Y' then '' else ISNULL( a.Street,'') end Add2,  " +
                $" case when 'N' = 'Y' then '' else ISNULL( a.LandMark,'') end Add3, " +
                $" case when 'N' = 'Y' then '' else isnull(a.Pan,'') end Pan,isnull(AcGrpMst.AcGrpName,'') AcGrpName," +
                $" case when 'N' = 'Y' then '' else" +
                $" isnull(AgentMst.AccName,'') end AgentName, " +
                $" case when 'N' = 'Y' then '' else isnull(AreaMst.AreaName,'') end AreaName, " +
                $" case when 'N' = 'Y' then '' else isnull(CityMst.CityName,'') end CityName, " +
                $" case when 'N' = 'Y' then '' else isnull(StateMst.StateName,'') end StateName, " +
                $" case when 'N' = 'Y' then 0 else isnull(a.CurBal,0) end CurBal, isnull(c.Pan,'') PPan," +
                $" case when 'N' = 'Y' then '' else " +
                $" '(M: ' + ltrim(isnull(a.MobNo,'')) + ') ' + ltrim(isnull(a.BlockNo,'')) + ' ' + " +
                $" ltrim(isnull(a.Street,'')) + ' ' + ltrim(isnull(a.LandMark,'')) + ' ' + ltrim(isnull(AreaMst.AreaName,'')) + ' ' + ltrim(isnull(CityMst.CityName,'')) end Address, " +
                $" ISNULL(ScheduleMst.SubSchedule,'') SubSchedule, " +
                $" ISNULL(ScheduleMst.PrnOrd,0) PrnOrd," +
                $" b.Date, b.VouNo, ISNULL(b.VouChr,'') as VouChr, b.Code, isnull(AcGrpMst.AcGrpName,'') as Account, b.Cheque, Round(isnull( View_JrnlChqSumm.Amount,0),4) as DrAmt,0 as CrAmt,0.00 as BalAmt, " +
                $" Round(isnull( View_JrnlChqSumm.AmountUSD,0),2) as DrAmtUSD,0 as CrAmtUSD,0.00 as BalAmtUSD," +
                $" B.Narration, " +
                $" ISNULL(B.Remarks,'') Remarks,ISNULL( a.Share,0) Share,ISNULL(ScheduleMst.Type,'') SchType, '' ChqBankName," +
                $" B.BillNoChr as BillNumbers,'{GlobalVars.gcCompCode}' as CompCode," +
                $" isnull(b.Entry,'') Entry, isnull(b.FormName,'') FormName,isnull(b.RecordId,0) RecordId, " +
                $" case when B.Code In('BVR','CVR') then 2 else case when B.Code In('BVP','CVP') then 3 else 0 end end as OrdCode," +
                $" b.Ticked,b.JournalId" +
                $" from " +
                $" (((" +
                $" {GlobalVars.gCurDatabase}.dbo.AccMst a " +
                $"  left join" +
                $" {GlobalVars.gCurDatabase}.dbo.AcGrpMst PartyAcGrpMst on PartyAcGrpMst.AcGrpId = a.AcGrpId " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.CityMst on CityMst.CityId = a.CityId " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.StateMst on StateMst.StateId = a.StateId " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.AreaMst on AreaMst.AreaId = a.AreaId " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.AccMst AgentMst on AgentMst.AccId = a.AgentId " +
                $" left  join" +
                $" {GlobalVars.gCurDatabase}.dbo.View_JrnlChqSumm on a.AccId = View_JrnlChqSumm.DrAcId" +
                $" ) " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.JournalMst B on View_JrnlChqSumm.Date = B.Date And View_JrnlChqSumm.Cheque = B.Cheque And View_JrnlChqSumm.DrAcId = B.DrAcId " +
                $"  And View_JrnlChqSumm.CrAcId = B.CrAcId And View_JrnlChqSumm.ChqBankId = B.ChqBankId " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.ScheduleMst on ScheduleMst.ScheduleId = a.ScheduleId" +
                $" ) " +
                $" left  join" +
                $" {GlobalVars.gCurDatabase}.dbo.AccMst c on c.AccId = b.CrAcId" +
                $" ) " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.AcGrpMst on AcGrpMst.AcGrpId = c.AcGrpId" +
                $" where convert(Date,b.Date,106) Between {BaseClass.v2c(FDate.ToString(), "D")} And {BaseClass.v2c(TDate.ToString(), "D")}" +
                $" And isnull(View_JrnlChqSumm.Cheque,'') <> '' And ISNULL(b.ShowAc,'Y') = 'Y' " +
                $" And ISNULL(ScheduleMst.SubSchedule,'') in ('SUNDRY DEBTORS','SUNDRY CREDITORS FOR GOODS') " +
                $" And ISNULL(A.AccType,'') in ('SALES','PURCHASE','COMMON') " +
                $" UNION ALL " +
                $" select ISNULL( a.ShowAc,'Y') ShowAc, " +
                $" case when 'N' = 'Y' then isnull(PartyAcGrpMst.AcGrpName,'') else a.AccName end Party,A.AccId,A.NewGstNo,A.AccType, " +
                $" case when 'N' = 'Y' then '' else ISNULL( a.BlockNo,'') end Add1, " +
                $" case when 'N' = 'Y' then '' else ISNULL( a.Street,'') end Add2,  " +
                $" case when 'N' = 'Y' then '' else ISNULL( a.LandMark,'') end Add3, " +
                $" case when 'N' = 'Y' then '' else isnull(a.Pan,'') end Pan, " +
                $" isnull(AcGrpMst.AcGrpName,'') AcGrpName, " +
                $" case when 'N' = 'Y' then '' else " +
                $" isnull(AgentMst.AccName,'') end AgentName, " +
                $" case when 'N' = 'Y' then '' else isnull(AreaMst.AreaName,'') end AreaName, " +
                $" case when 'N' = 'Y' then '' else isnull(CityMst.CityName,'') end CityName, " +
                $" case when 'N' = 'Y' then '' else isnull(StateMst.StateName,'') end StateName, " +
                $" case when 'N' = 'Y' then 0 else isnull(a.CurBal,0) end CurBal, isnull(c.Pan,'') PPan, " +
                $" case when 'N' = 'Y' then '' else " +
                $" '(M: ' + ltrim(isnull(a.MobNo,'')) + ') ' + ltrim(isnull(a.BlockNo,'')) + ' ' + " +
                $" ltrim(isnull(a.Street,'')) + ' ' + ltrim(isnull(a.LandMark,'')) + ' ' + ltrim(isnull(AreaMst.AreaName,'')) + ' ' + ltrim(isnull(CityMst.CityName,'')) end Address, " +
                $" ISNULL(ScheduleMst.SubSchedule,'') SubSchedule, " +
                $" ISNULL(ScheduleMst.PrnOrd,0) Prnord," +
                $" b.Date, b.VouNo, ISNULL(b.VouChr,'') as VouChr,b.Code, " +
                $" isnull(c.AccName,'') Account, b.Cheque, 0 as DrAmt, " +
                $" Round(isnull( -1*b.Amount,0),4) as CrAmt,0.00 as BalAmt, 0 as DrAmtUSD, Round(isnull( -1*b.AmountUSD,0),2) as CrAmtUSD,0.00 as BalAmtUSD,B.Narration, ISNULL( B.Remarks,'') remarks, " +
                $" ISNULL( a.Share,0) Share,ISNULL(ScheduleMst.Type,'') SchType,' ' as ChqBankName,B.BillNoChr as BillNumbers," +
                $" '{GlobalVars.gcCompCode}' as CompCode," +
                $" isnull(b.Entry,'') Entry,isnull(b.FormName,'') FormName, isnull(b.RecordId,0) RecordId, " +
                $" case when B.Code In('BVR','CVR') then 2 else case when B.Code In('BVP','CVP') then 3 else 0 end end as OrdCode," +
                $" b.Ticked,b.JournalId" +
                $" from " +
                $" (((" +
                $" {GlobalVars.gCurDatabase}.dbo.AccMst a" +
                $"  left join" +
                $" {GlobalVars.gCurDatabase}.dbo.AcGrpMst PartyAcGrpMst on PartyAcGrpMst.AcGrpId = a.AcGrpId " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.CityMst on CityMst.CityId = a.CityId " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.StateMst on StateMst.StateId = a.StateId " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.AreaMst on AreaMst.AreaId = a.AreaId " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.AccMst AgentMst on AgentMst.AccId = a.AgentId " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.ScheduleMst on ScheduleMst.ScheduleId = a.ScheduleId" +
                $" ) " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.JournalMst b on a.AccId = b.CrAcId" +
                $" ) " +
                $" left  join" +
                $" {GlobalVars.gCurDatabase}.dbo.AccMst c on c.AccId = b.DrAcId" +
                $" ) " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.AcGrpMst on AcGrpMst.AcGrpId = c.AcGrpId" +
                $" where convert(Date,b.Date,106) Between {BaseClass.v2c(FDate.ToString(), "D")} And {BaseClass.v2c(TDate.ToString(), "D")} " +
                $" And ISNULL(b.ShowAc,'Y') = 'Y' And ISNULL(ScheduleMst.SubSchedule,'') in ('SUNDRY DEBTORS','SUNDRY CREDITORS FOR GOODS') " +
                $" And ISNULL(A.AccType,'') in ('SALES','PURCHASE','COMMON') " +
                $" Union All " +
                $" select 'Y' ShowAc,Op.Party,Op.AccId,Op.NewGstNo,Op.AccType,Op.Add1,Op.Add2,Op.Add3,Op.Pan,Op.AcGrpName," +
                $" Op.AgentName,Op.AreaName,Op.CityName,Op.StateName,isnull(sum(Op.DrAmt),0) + isnull(sum(Op.CrAmt),0) MstBal,'' PPan, Op.Address," +
                $" Op.SubSchedule,Op.PrnOrd," +
                $" {BaseClass.v2c(FDate.ToShortDateString(), "D")} as date, 0 as vouNo, '' as vouchr, '' as code," +
                $" 'OPENING AMOUNT' as Account, '' as Cheque,abs(sum(Op.DrAmt)) DrAmt,abs(sum(Op.CrAmt)) CrAmt,0.00 BalAmt, " +
                $" abs(sum(Op.DrAmtUSD)) DrAmtUSD,abs(sum(Op.CrAmtUSD)) CrAmtUSD,0.00 BalAmtUSD, ' ' Narration, " +
                $" ' ' Remarks, 0 as Share, Op.SchType,' ' ChqBankName, '' as BillNumbers, Op.CompCode," +
                $" '' Entry,'' FormName,0 RecordId,0 as OrdCode,'false' as Ticked,0 as JournalId From " +
                $" ( select ISNULL( a.ShowAc,'Y') ShowAc, " +
                $" case when 'N' = 'Y' then isnull(PartyAcGrpMst.AcGrpName,'') else a.AccName end Party,A.AccId,A.NewGstNo,A.AccType, " +
                $" case when 'N' = 'Y' then '' else isnull(a.BlockNo,'') end Add1, " +
                $" case when 'N' = 'Y' then '' else isnull(a.Street,'') end Add2, " +
                $" case when 'N' = 'Y' then '' else isnull(a.LandMark,'') end Add3, " +
                $" case when 'N' = 'Y' then '' else isnull(a.Pan,'') end Pan, " +
                $" isnull(PartyAcGrpMst.AcGrpName,'') AcGrpName," +
                $" case when 'N' = 'Y' then '' else" +
                $" isnull(AgentMst.AccName,'') end AgentName, " +
                $" case when 'N' = 'Y' then '' else isnull(AreaMst.AreaName,'') end AreaName, " +
                $" case when 'N' = 'Y' then '' else isnull(CityMst.CityName,'') end CityName, " +
                $" case when 'N' = 'Y' then '' else isnull(StateMst.StateName,'') end StateName, " +
                $" 0 CurBal, '' PPan, " +
                $" case when 'N' = 'Y' then '' else" +
                $" '(M: ' + ltrim(isnull(a.MobNo,'')) + ') ' + ltrim(isnull(a.BlockNo,'')) + ' ' + " +
                $" ltrim(isnull(a.Street,'')) + ' ' + ltrim(isnull(a.LandMark,'')) + ' ' + ltrim(isnull(AreaMst.AreaName,'')) + ' ' + ltrim(isnull(CityMst.CityName,'')) end Address, " +
                $" ISNULL(ScheduleMst.SubSchedule,'') SubSchedule, " +
                $" ISNULL(ScheduleMst.PrnOrd,0) PrnOrd," +
                $" {BaseClass.v2c(FDate.ToShortDateString(), "D")} as date, 0 as vouNo, '' as vouchr, '' as code, 'OPENING AMOUNT' as Account, '' as Cheque," +
                $" Round(case when (isnull( case when a.Opcrdr = 'Cr' then -1 else 1 end * " +
                $" case when 'Y' = 'Y' then a.Opening else 0 end,0) + " +
                $" sum(case when b.DrAcId = a.AccId then b.Amount else 0 end) - sum(case when b.CrAcId = a.AccId then b.Amount else 0 end)) > 0 then " +
                $" (isnull( case when a.Opcrdr = 'Cr' then -1 else 1 end * " +
                $" case when 'Y' = 'Y' then a.Opening else 0 end,0) +" +
                $" sum(case when b.DrAcId = a.AccId then b.Amount else 0 end) - sum(case when b.CrAcId = a.AccId then b.Amount else 0 end)) else 0 end,4) as DrAmt," +
                $" Round(case when (isnull( case when a.Opcrdr = 'Cr' then -1 else 1 end * " +
                $" case when 'Y' = 'Y' then a.Opening else 0 end,0) +" +
                $" sum(case when b.DrAcId = a.AccId then b.Amount else 0 end) - sum(case when b.CrAcId = a.AccId then b.Amount else 0 end)) < 0 then " +
                $" (isnull( case when a.Opcrdr = 'Cr' then -1 else 1 end * " +
                $" case when 'Y' = 'Y' then a.Opening else 0 end,0) +" +
                $" sum(case when b.DrAcId = a.AccId then b.Amount else 0 end) - sum(case when b.CrAcId = a.AccId then b.Amount else 0 end)) else 0 end,4) as CrAmt, 0.00 as BalAmt," +
                $" case when (isnull( case when a.OpcrdrUSD = 'Cr' then -1 else 1 end * " +
                $" case when 'Y' = 'Y' then a.OpeningUSD else 0 end,0) + " +
                $" sum(case when b.DrAcId = a.AccId then b.AmountUSD else 0 end) - sum(case when b.CrAcId = a.AccId then b.AmountUSD else 0 end)) > 0 then " +
                $" (isnull( case when a.OpcrdrUSD = 'Cr' then -1 else 1 end * " +
                $" case when 'Y' = 'Y' then a.OpeningUSD else 0 end,0) +" +
                $" sum(case when b.DrAcId = a.AccId then b.AmountUSD else 0 end) - sum(case when b.CrAcId = a.AccId then b.AmountUSD else 0 end)) else 0 end as DrAmtUSD, " +
                $" case when (isnull( case when a.OpcrdrUSD = 'Cr' then -1 else 1 end * " +
                $" case when 'Y' = 'Y' then a.OpeningUSD else 0 end,0) +" +
                $" sum(case when b.DrAcId = a.AccId then b.AmountUSD else 0 end) - sum(case when b.CrAcId = a.AccId then b.AmountUSD else 0 end)) < 0 then " +
                $" (isnull( case when a.OpcrdrUSD = 'Cr' then -1 else 1 end * " +
                $" case when 'Y' = 'Y' then a.OpeningUSD else 0 end,0) +" +
                $" sum(case when b.DrAcId = a.AccId then b.AmountUSD else 0 end) - sum(case when b.CrAcId = a.AccId then b.AmountUSD else 0 end)) else 0 end as CrAmtUSD," +
                $" 0.00 as BalAmtUSD, ' ' Narration, ' ' Remarks, 0 as Share," +
                $" ISNULL(ScheduleMst.Type,'') SchType, ' ' ChqBankName, '' as BillNumbers, '{GlobalVars.gcCompCode}' as CompCode" +
                $" from ((" +
                $"    {GlobalVars.gCurDatabase}.dbo.AccMst a" +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.AcGrpMst PartyAcGrpMst on PartyAcGrpMst.AcGrpId = a.AcGrpId " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.CityMst on CityMst.CityId = a.CityId " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.StateMst on StateMst.StateId = a.StateId " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.AreaMst on AreaMst.AreaId = a.AreaId " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.AccMst AgentMst on AgentMst.AccId = a.AgentId " +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.JournalMst b on ((b.DrAcId = a.AccId or b.CrAcId = a.AccId) " +
                $" and ( convert(Date,b.Date,106) < {BaseClass.v2c(FDate.ToString(), "D")} ) ) and ISNULL( b.ShowAc,'Y') = 'Y')" +
                $" left join" +
                $" {GlobalVars.gCurDatabase}.dbo.ScheduleMst on ScheduleMst.ScheduleId = a.ScheduleId)" +
                $" where 1 = 1 " +
                $" And ISNULL(ScheduleMst.SubSchedule,'') in ('SUNDRY DEBTORS','SUNDRY CREDITORS FOR GOODS') " +
                $" And ISNULL(A.AccType,'') in ('SALES','PURCHASE','COMMON') " +
                $" group by A.AccId,A.NewGstNo,A.AccType, case when 'N' = 'Y'" +
                $" then isnull(PartyAcGrpMst.AcGrpName,'') else A.AccName end, " +
                $" ISNULL( a.ShowAc,'Y'), case when 'N' = 'Y' then '' else ISNULL( a.BlockNo,'') end," +
                $" case when 'N' = 'Y' then '' else isnull(a.Pan,'') end, " +
                $" isnull(PartyAcGrpMst.AcGrpName,''), " +
                $" case when 'N' = 'Y' then '' else" +
                $" isnull(AgentMst.AccName,'') end, " +
                $" case when 'N' = 'Y' then '' else isnull(AreaMst.AreaName,'') end, " +
                $" case when 'N' = 'Y' then '' else isnull(CityMst.CityName,'') end, " +
                $" case when 'N' = 'Y' then '' else isnull(StateMst.StateName,'') end, " +
                $" case when 'N' = 'Y' then '' else '(M: ' + ltrim(isnull(a.MobNo,'')) + ') ' + " +
                $" ltrim(isnull(a.BlockNo,'')) + ' ' + ltrim(isnull(a.Street,'')) + ' ' + ltrim(isnull(a.LandMark,'')) + ' ' + ltrim(isnull(AreaMst.AreaName,'')) + ' ' + ltrim(isnull(CityMst.CityName,'')) end," +
                $" case when 'N' = 'Y' then '' else ISNULL( a.Street,'') end, " +
                $" case when 'N' = 'Y' then '' else ISNULL( a.LandMark,'') end, " +
                $" ISNULL(ScheduleMst.SubSchedule,''), ISNULL(ScheduleMst.PrnOrd,0) , " +
                $" ISNULL(ScheduleMst.Type,'') , a.Opening, a.opcrdr,a.OpeningUSD,a.OpCrDrUSD,a.Share  ) as Op " +
                $" group by Op.Party, Op.AccId, Op.NewGstNo, Op.AccType, Op.Add1,Op.Add2,Op.Add3,Op.Pan, Op.AcGrpName," +
                $" Op.AgentName,Op.AreaName,Op.CityName," +
                $" Op.StateName,Op.Address,Op.PPan, " +
                $" Op.SubSchedule,Op.SchType,Op.PrnOrd,Op.CompCode " +
                $" ) as A " +
                $"  Order by A.SubSchedule,A.Party,A.Date, case when A.Entry = 'BANK' AND A.Party like '%CASH%' THEN 1 ELSE A.OrdCode END,A.VouNo,A.VouChr";

            // The opening part adds the signed opening balance, negative when Opcrdr is Cr, to the
            // debits minus credits dated before FDate. A positive total becomes DrAmt, a negative
            // one CrAmt, and the outer abs makes both positive. Example: an opening of 1000 Cr
            // with earlier debits of 300 and credits of 100 gives -1000 + 300 - 100 = -800, so
            // CrAmt is 800 and DrAmt 0. An account with no earlier entries keeps its opening
            // alone.
            DataTable dtOsledger = new DataTable();

            // Rows come ordered by schedule, party and date, then by OrdCode: cash bank entries 1,
            // BVR and CVR 2, BVP and CVP 3, other codes 0. Voucher number and suffix break any
            // remaining ties.
            BaseClass.FillTable(dtOsledger, cSql);


            {
                // Nothing in MySQL changes when the ledger query is empty; the old ledgermst rows
                // stay.
                if (dtOsledger.Rows.Count > 0)
                {
                    try
                    {
                        using (DataTable Table = new DataTable())
                        {
                            string cEntryEmail = "";
                            string cDbName = "";
                            string cCompanyName = "";

                            string cSQL = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " + " from " + GlobalVars.gComDatabase + ".dbo.CompMst " + " where isnull(Dbname,'') = '" + GlobalVars.gCurDatabase + "' " + " and  isnull(EXRCMCNo,'') <> '' ";
                            BaseClass.FillTable(Table, cSQL);
                            if (Table.Rows.Count > 0)
                            {
                                cEntryEmail = Table.Rows[0]["ExRCMCNo"].ToString();
                                cDbName = Table.Rows[0]["DbName"].ToString();
                                cCompanyName = Table.Rows[0]["CompName"].ToString();

                                string cMainDBName = GlobalVars.gComDatabase;

                                var Table1 = new DataTable();

                                string cSQL1 = " Select * from compmst where entryemail = @entryemail " + " and compyeardbname = @compyeardbname ";
                                // The company is matched by entry email and year database name. A
                                // missing row ends the section without a message.
                                FillTablePHPSwift(Table1, cSQL1, new MySqlParameter("@entryemail", cEntryEmail), new MySqlParameter("@compyeardbname", cDbName));

                                if (Table1.Rows.Count > 0)
                                {
                                    int CompId = Extension.ToInt32(Table1.Rows[0]["compid"]);
                                    string EntryEmail = Table1.Rows[0]["entryemail"].ToString();
                                    string CompName = Table1.Rows[0]["compname"].ToString();
                                    string YearDBName = Table1.Rows[0]["compyeardbname"].ToString();
                                    string MainDBName = Table1.Rows[0]["compmaindb"].ToString();

                                    if (cEntryEmail == EntryEmail)
                                    {

                                        if (cDbName == YearDBName)
                                        {
                                            try
                                            {
                                                using (DataTable dtEmail = new DataTable())
                                                {
                                                    // Checks for existing ledger rows for this email and
                                                    // CompId so that the delete runs only when there is
                                                    // something to remove.
                                                    string cSqlM1 = " Select entryemail,compid from ledgermst where entryemail = @entryemail and  compid = " + CompId.ToString() + " group by entryemail,compid";
                                                    FillTablePHPSwift(dtEmail, cSqlM1, new MySqlParameter("@entryemail", cEntryEmail));
                                                    if (dtEmail.Rows.Count > 0)
                                                    {
                                                        string cDelete = "Delete From ledgermst Where entryemail = @entryemail and  compid = " + CompId.ToString();

                                                        ExecutePHPSwift(cDelete, new MySqlParameter("@entryemail", EntryEmail));
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // A failed check or delete is shown and swallowed,
                                                // and the method continues to the inserts.
                                                MessageBox.Show(ex.Message);
                                            }

                                            // Single-row parameterised INSERT that the adapter
                                            // reuses for each new row. Each placeholder is filled
                                            // from the DataTable column of the same name through
                                            // the parameters added below.
                                            string cSql1 = " INSERT INTO " + " ledgermst (EntryEmail,CompId,Party,AccId,LDate,Account,Cheque,DrAmt,CrAmt,BalAmt,CRDr,Narration,Remarks,AgentName,AccType,CompCode,SubSchedule,MonthName,CityName)" + " VALUES ";

                                            cSql1 = cSql1 + "(@EntryEmail,@CompId,@Party,@AccId,@LDate,@Account,@Cheque,@DrAmt,@CrAmt,@BalAmt,@CRDr,@Narration,@Remarks,@AgentName,@AccType,@CompCode,@SubSchedule,@MonthName,@CityName);";

                                            using (MySqlConnection con = new MySqlConnection(this.connString))
                                            {
                                                con.Open();
                                                // The transaction starts before any insert, and
                                                // Commit runs only after Update returns. If Update
                                                // throws, Commit is never reached, and the using
                                                // block disposes the connection without committing.
                                                MySqlTransaction myTrans = con.BeginTransaction();


                                                // This select gives dsLedger its ledgermst column
                                                // layout. It runs after the delete, so it normally
                                                // returns no rows. Any rows it does return are
                                                // marked Unchanged and are not sent again by Update.
                                                MySqlDataAdapter daLedger = new MySqlDataAdapter(" Select EntryEmail,CompId,Party,AccId,LDate,Account,Cheque,DrAmt,CrAmt,BalAmt,CRDr,Narration,Remarks,AgentName,AccType,CompCode,SubSchedule" + ",MonthName,CityName from ledgermst where entryemail = @entryemail and  compid = " + CompId.ToString(), con);
                                                daLedger.SelectCommand.Parameters.AddWithValue("@entryemail", EntryEmail);
                                                DataSet dsLedger = new DataSet();
                                                daLedger.Fill(dsLedger, "ledgermst");

                                                // Only InsertCommand is set. This is enough because
                                                // every row the loop adds is in the Added state, and
                                                // the rows loaded by Fill are Unchanged.
                                                MySqlDataAdapter daProc_CursorSettl = new MySqlDataAdapter();


                                                daProc_CursorSettl.InsertCommand = new MySqlCommand(cSql1, con);
                                                // Each parameter names its source column, so at
                                                // insert time the adapter copies that column from
                                                // the row being sent. The sizes cap the text values
                                                // bound to each placeholder.
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@EntryEmail", MySqlDbType.VarChar, 200, "EntryEmail");
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@CompId", MySqlDbType.Int32, 10, "CompId");
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@Party", MySqlDbType.VarChar, 200, "Party");
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@AccId", MySqlDbType.Int32, 10, "AccId");
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@LDate", MySqlDbType.Date, 12, "LDate");
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@Account", MySqlDbType.VarChar, 200, "Account");
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@Cheque", MySqlDbType.VarChar, 200, "Cheque");
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@DrAmt", MySqlDbType.Double, 10, "DrAmt");
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@CrAmt", MySqlDbType.Double, 10, "CrAmt");
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@BalAmt", MySqlDbType.Double, 10, "BalAmt");
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@CrDr", MySqlDbType.VarChar, 20, "CrDr");
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@Narration", MySqlDbType.VarChar, 200, "Narration");
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@Remarks", MySqlDbType.VarChar, 200, "Remarks");
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@AgentName", MySqlDbType.VarChar, 200, "AgentName");
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@CityName", MySqlDbType.VarChar, 200, "CityName");
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@AccType", MySqlDbType.VarChar, 200, "AccType");
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@SubSchedule", MySqlDbType.VarChar, 200, "SubSchedule");
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@CompCode", MySqlDbType.VarChar, 200, "CompCode");
                                                daProc_CursorSettl.InsertCommand.Parameters.Add("@MonthName", MySqlDbType.VarChar, 200, "MonthName");

                                                // When the batch size is above 1, ADO.NET requires
                                                // UpdatedRowSource to be None or OutputParameters;
                                                // otherwise Update throws. None also means no
                                                // results are read back into the rows.
                                                daProc_CursorSettl.InsertCommand.UpdatedRowSource = UpdateRowSource.None;

                                                var watch = new Stopwatch();
                                                watch.Start();

                                                for (int i = 0; i < dtOsledger.Rows.Count; i++)
                                                {
                                                    // NewRow takes its columns from the table filled
                                                    // above, so every column name set below must be in
                                                    // the ledgermst select.
                                                    DataRow dr = dsLedger.Tables["ledgermst"].NewRow();

                                                    dr["EntryEmail"] = EntryEmail;
                                                    dr["CompId"] = CompId;
                                                    dr["Party"] = Extension.Tostring(dtOsledger.Rows[i]["Party"]);
                                                    dr["AccId"] = Extension.ToInt32(dtOsledger.Rows[i]["AccId"]);

                                                    var LDate = Extension.ToDateTime(dtOsledger.Rows[i]["Date"]).Date;

                                                    // Only the date part is kept, which drops any time
                                                    // of day before the value is bound as a MySQL Date.
                                                    dr["LDate"] = Extension.ToDateTime(dtOsledger.Rows[i]["Date"]).Date;
                                                    dr["Account"] = Extension.Tostring(dtOsledger.Rows[i]["Account"]);
                                                    dr["Cheque"] = Extension.Tostring(dtOsledger.Rows[i]["Cheque"]);
                                                    // DrAmt and CrAmt arrive already positive because
                                                    // the query wraps them in abs, so credits are stored
                                                    // as positive amounts in CrAmt.
                                                    dr["DrAmt"] = Extension.ToDouble(dtOsledger.Rows[i]["DrAmt"]);
                                                    dr["CrAmt"] = Extension.ToDouble(dtOsledger.Rows[i]["CrAmt"]);
                                                    dr["BalAmt"] = Extension.ToDouble(dtOsledger.Rows[i]["BalAmt"]);
                                                    dr["CrDr"] = Extension.Tostring(dtOsledger.Rows[i]["CrDr"]);
                                                    dr["Narration"] = Extension.Tostring(dtOsledger.Rows[i]["Narration"]);
                                                    dr["Remarks"] = Extension.Tostring(dtOsledger.Rows[i]["Remarks"]);
                                                    dr["AgentName"] = Extension.Tostring(dtOsledger.Rows[i]["AgentName"]);
                                                    dr["CityName"] = Extension.Tostring(dtOsledger.Rows[i]["CityName"]);
                                                    dr["AccType"] = Extension.Tostring(dtOsledger.Rows[i]["AccType"]);
                                                    dr["SubSchedule"] = Extension.Tostring(dtOsledger.Rows[i]["SubSchedule"]);
                                                    dr["CompCode"] = Extension.Tostring(dtOsledger.Rows[i]["CompCode"]);
                                                    // The query's MonthName holds an April-based month
                                                    // index, the month name and the year.
                                                    // Extension.ToDateTime parses it, and only the Month
                                                    // of the result is kept, written as a month name in
                                                    // the current culture.
                                                    dr["MonthName"] = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Extension.ToDateTime(dtOsledger.Rows[i]["MonthName"]).Month);

                                                    dsLedger.Tables["ledgermst"].Rows.Add(dr);
                                                }

                                                // The rows go to the server in groups of 100. For
                                                // example, 250 ledger rows are sent in three
                                                // batches: 100, 100 and 50.
                                                daProc_CursorSettl.UpdateBatchSize = 100;
                                                // Update walks the Added rows of the ledgermst table
                                                // and runs InsertCommand for each, using the batches
                                                // set above.
                                                daProc_CursorSettl.Update(dsLedger, "ledgermst");

                                                myTrans.Commit();

                                                watch.Stop();
                                            }

                                            using (DataTable dtUpd = new DataTable())
                                            {
                                                var nUpd = DateTime.Now;
                                                string cUpdDt = "yyyy-MM-dd HH:mm:ss";
                                                // The stamp row for this report uses the name
                                                // ledger.
                                                string cReportName = "ledger";

                                                string cSql_Upd = " Select * from entryupdatemst where entryemail = @entryemail " + " and reportname = @reportname ";

                                                FillTablePHPSwift(dtUpd, cSql_Upd, new MySqlParameter("@entryemail", cEntryEmail), new MySqlParameter("@reportname", cReportName));

                                                if (dtUpd.Rows.Count > 0)
                                                {
                                                    var cSql_Upd1 = " Update entryupdatemst set entrydate = '" + nUpd.ToString(cUpdDt) + "' " + " where entryemail = @entryemail" + " and reportname = @reportname ";

                                                    ExecutePHPSwift(cSql_Upd1, new MySqlParameter("@entryemail", EntryEmail), new MySqlParameter("@reportname", cReportName));
                                                }
                                                else
                                                {
                                                    var cSql_Upd1 = "" + " Insert into entryupdatemst " + " (entryemail,reportname,entrydate)" + " Values(" + BaseClass.v2c(EntryEmail, "C") + "," + BaseClass.v2c(cReportName, "C") + "," + "'" + nUpd.ToString(cUpdDt) + "'" + " )";

                                                    ExecutePHPSwift(cSql_Upd1);
                                                }
                                            }

                                            this.SuccessMsg = this.SuccessMsg + "Upload Ledger Data Successfully." + "\n\n";

                                        }
                                    }
                                }

                            }
                            else
                            {
                                // Shown when no SQL Server company row matches the current
                                // database. The ledger query has already run by then.
                                MessageBox.Show("Please check EntryEmail or DBName", "Contoso Soft");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Contoso Soft");
                        throw;
                    }
                }
            }
            txtProgBar.Text = "...Ledger Data Transferred...";
            txtProgBar.Refresh();
        }

        /// <summary>
        /// Cold storage section that replaces the company's coldmst rows with inward challan lines
        /// and their outward movements. Each inward detail line is joined to every outward line
        /// made against it up to the as-on date. An inward line with two outward challans therefore
        /// yields two rows, and a line with none yields one row with blank outward fields.
        /// </summary>
        private void TransferInwOutDet()
        {
            txtProgBar.Text = "...InwOutDet Data Transfer...Please Wait...";
            txtProgBar.Refresh();
            ProgressBar1.Value = 0;
            // -------------------------------------------------------
            this.FDate = Extension.ToDateTime(txtFDate.Text);
            this.TDate = Extension.ToDateTime(txtTDate.Text);
            this.AsonDate = Extension.ToDateTime(txtAsOnDate.Text);

            string cWhere = " where 1 = 1 ";

            // Here the date bounds test the inward SerialDt. With the opening box ticked, challans
            // coded OPEN are kept as well.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkOpening.Checked == true)
                {
                    cWhere = cWhere + " And (( convert(date,PurcChlnMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + ") or isnull(PurcChlnMst.Code,'') = 'OPEN')";
                }
                else
                {
                    cWhere = cWhere + " And convert(date,PurcChlnMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
                }
            }

            // SrNoChr and ChlNoChr join a number and its suffix, so 12 and A give 12A.
            // ChamberLocation joins the chamber name and location with a hyphen. Dates such as the
            // outward LR date become dd/mm/yy text through style 3. The outward columns come from
            // the dated SaleChlnDet subquery, so outward challans after the as-on date are left
            // out.
            string cSql = $" Select isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(PurcChlnMst.SerialChr,'') SerialChr, " +
                $" ltrim(convert(varchar(15),isnull(PurcChlnMst.SerialNo,0))) + isnull(PurcChlnMst.SerialChr,'') as SrNoChr,PurcChlnMst.SerialDt, " +
                $" isnull(PurcChlnMst.ChlNo,0) ChlNo,isnull(PurcChlnMst.ChlChr,'') ChlChr, " +
                $" ltrim(convert(varchar(15),isnull(PurcChlnMst.ChlNo,0))) + isnull(PurcChlnMst.ChlChr,'') as ChlNoChr, " +
                $" PurcChlnMst.ChlDt ChlDate,isnull(AccMst.AccName,'') AccName,isnull(DAccMst.AccName,'') DelParty, " +
                $" isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, isnull(AcGrpMst.AcGrpName,'') AcGrpName, " +
                $" isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.HsnCode,'') Type,isnull(ItemMst.ExciseCode,'') HsnCode," +
                $" isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(PurcChlnMst.LotNo,'') LotNo,isnull(PurcChlnMst.OrderNo,'') Purchase," +
                $" isnull(LstMst.LstName,'') Driver,isnull(VehicleMst.VehicleNumber,'') VehicleNo,isnull(VehicleMst.VehicleName,'') VehicleName," +
                $" isnull(ContactMst.ContactName,'') Employee, isnull(ChqBankMst.ChqBankName,'') BankName,isnull(PlotMst.PlotName,'') InsCompany,isnull(PurcChlnMst.PolicyNo,'') PolicyNo," +
                $" convert(varchar(10),PurcChlnMst.PolicyDt,3) PolicyDt,isnull(PurcChlnMst.CADNo,'') CADNo, " +
                $" isnull(ChamberMst.ChamberName,'') ChamberName,isnull(PurcChlnDet.ChamberString,'') Location,isnull(ChamberMst.ChamberName,'') + '-' + isnull(PurcChlnDet.ChamberString,'') ChamberLocation," +
                $" isnull(PurcChlnDet.UnitType,'') UnitType,isnull(PurcChlnDet.UnitName,'') ItemType,isnull(UnitMst.UnitName,'') UnitName," +
                $" isnull(PurcChlnDet.UnitShName,'') UnitShName, isnull(PurcChlnDet.PcsPerBox,0) PcsPerBox,isnull(PurcChlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.Rate,0) Rate," +
                $" isnull(PurcChlnDet.PartyLot,'') PartyLot,isnull(PurcChlnDet.Vakkal,'') Vakkal,isnull(PurcChlnDet.Cut,0) TranCharge," +
                $" isnull(PurcChlnDet.Qty,0) Qty, isnull(PurcChlnDet.Pcs,0) Packing, isnull(PurcChlnDet.Weight,0) Weight," +
                $" isnull(SaleChlnMst.ChlNo,0) OutwardNo, isnull(SaleChlnMst.ChlChr,'') OutwardChr,isnull(SaleChlnMst.LrNo,'') OutwardLrNo, " +
                $" OutwrdVehicleNo,OutwrdCadNo,OutwrdRemark," +
                $" convert(varchar(10),SaleChlnMst.LrDt,3) OutwardLrDt, ltrim(convert(varchar(15),isnull(SaleChlnMst.ChlNo,0))) + isnull(SaleChlnMst.ChlChr,'') as OutwardNoChr, " +
                $" convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDt, Round( isnull(SaleChlnDet.Qty,0),3) OutQty, Round( isnull(SaleChlnDet.Weight,0),3) OutWeight, 0.000 BalQty,0.000 BalWeight,0.000 NetBalQty,0.000 NetBalWeight," +
                $" round(isnull(PurcChlnDet.Rate,0),2) AvgRate,isnull(PurcChlnDet.Remarks,'') InwGridRemarks, isnull(SaleChlnDet.Remarks,'') OutGridRemarks," +
                $" isnull(ContractMst.ContractName,'') ContractName,isnull(ContractMst.Days,0) ContDays, 0.00 as OutDays,0.00 as CountBy,0.00 as OutAmt," +
                $" isnull(PurcChlnMst.TAmt,0) Amt,isnull(PurcChlnMst.TDiscAmt,0) DiscAmt,isnull(PurcChlnMst.TGAmt,0) GAmt,isnull(PurcChlnMst.CSTAmt,0) CstAmt," +
                $" isnull(PurcChlnMst.LoadCharge,0) LoadCharge,isnull(PurcChlnMst.UnLoadCharge,0) UnLoadCharge, isnull(PurcChlnMst.OtherCharge,0) OtherCharge," +
                $" isnull(PurcChlnMst.NetAmt,0) NetAmt, isnull(PurcChlnMst.Remark,'') InwRemark,isnull(SaleChlnMst.Remark,'') OutRemarks, isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId,PurcChlnMst.SerialDt OrdDt," +
                $" isnull(BookMst.AccName,'') BookName,AccMst.AccId, PurcChlnMst.AgentId" +
                $" From " +
                $" {GlobalVars.gCurDatabase}.dbo.PurcChlnDet" +
                $" left join {GlobalVars.gCurDatabase}.dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId" +
                $" left join ( select isnull(SaleDet.PurcChlnDetId,0) PurcChlnDetId from {GlobalVars.gCurDatabase}.dbo.SaleDet" +
                $"             group by isnull(SaleDet.PurcChlnDetId,0) ) SaleDet on SaleDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.AccMst AgentMst on AgentMst.AccId = PurcChlnMst.AgentId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.AccMst BookMst on BookMst.AccId = PurcChlnMst.BookId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.LstMst on LstMst.LstId = PurcChlnMst.LstId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.ContactMst on ContactMst.ContactId = PurcChlnMst.ContactId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.VehicleMst on VehicleMst.VehicleId = PurcChlnMst.VehicleId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.ChqBankMst on ChqBankMst.ChqBankId = PurcChlnMst.ChqBankId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.PlotMst on PlotMst.PlotId = PurcChlnMst.PlotId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.ChamberMst on ChamberMst.ChamberId = PurcChlnDet.ChamberId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.ItemMst ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.ItemDet  on ItemDet.ItemDetId = PurcChlnDet.ItemDetId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.UnitMst UnitMst on UnitMst.UnitId = ItemDet.UnitId" +
                $" left join ( select isnull(SaleChlnDet.SaleChlnId,0) SaleChlnId,isnull(SaleChlnDet.PurcChlnDetId,0) PurcChlnDetId, " +
                $"             isnull(SaleChlnDet.Qty,0) Qty,isnull(SaleChlnDet.Remarks,'') Remarks, " +
                $"             isnull(SaleChlnMst.CadNo,'')  OutwrdCadNo,isnull(SaleChlnMst.Remark,'')  OutwrdRemark, " +
                $"             isnull(OutwrdVehicleMst.VehicleNumber,'') OutwrdVehicleNo, " +
                $"             isnull(SaleChlnDet.Weight,0) Weight " +
                $"             from {GlobalVars.gCurDatabase}.dbo.SaleChlnDet " +
                $"             left join {GlobalVars.gCurDatabase}.dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                $"             left join {GlobalVars.gCurDatabase}.dbo.VehicleMst OutwrdVehicleMst on OutwrdVehicleMst.VehicleId = SaleChlnMst.VehicleId " +
                $"             where convert(date,SaleChlnMst.ChlDt,106) <= {BaseClass.v2c(Extension.Tostring(AsonDate), "D")} " +
                $"  ) SaleChlnDet " +
                $"             on SaleChlnDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId left join ( select isnull(SaleChlnDet.PurcChlnDetId,0) PurcChlnDetId, " +
                $"             isnull(sum(SaleChlnDet.Qty),0) Qty,isnull(sum(SaleChlnDet.Weight),0) Weight " +
                $"             from {GlobalVars.gCurDatabase}.dbo.SaleChlnDet " +
                $"             left join {GlobalVars.gCurDatabase}.dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                $"             where convert(date,SaleChlnMst.ChlDt,106) <= {BaseClass.v2c(Extension.Tostring(AsonDate), "D")} " +
                $"             group by isnull(SaleChlnDet.PurcChlnDetId,0) ) SaleChlSumm " +
                $"             on SaleChlSumm.PurcChlnDetId = PurcChlnDet.PurcChlnDetId left join {GlobalVars.gCurDatabase}.dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                $"  left join {GlobalVars.gCurDatabase}.dbo.AccMst DAccMst on DAccMst.AccId = SaleChlnMst.DAccId" +
                $"" + cWhere +
                $" order by isnull(PurcChlnDet.PurcChlnDetId,0)";

            // Rows come ordered by inward detail id, so all outward rows for one inward line sit
            // next to each other.
            DataTable dtStock = new DataTable();

            BaseClass.FillTable(dtStock, cSql);


            {
                if (dtStock.Rows.Count > 0)
                {
                    try
                    {
                        using (DataTable Table = new DataTable())
                        {
                            string cEntryEmail = "";
                            string cDbName = "";
                            string cCompanyName = "";

                            string cSQL = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " + " from " + GlobalVars.gComDatabase + ".dbo.CompMst " + " where isnull(Dbname,'') = '" + GlobalVars.gCurDatabase + "' " + " and  isnull(EXRCMCNo,'') <> '' ";
                            BaseClass.FillTable(Table, cSQL);
                            if (Table.Rows.Count > 0)
                            {
                                cEntryEmail = Table.Rows[0]["ExRCMCNo"].ToString();
                                cDbName = Table.Rows[0]["DbName"].ToString();
                                cCompanyName = Table.Rows[0]["CompName"].ToString();

                                string cMainDBName = GlobalVars.gComDatabase;

                                var Table1 = new DataTable();

                                string cSQL1 = " Select * from compmst where entryemail = @entryemail " + " and compyeardbname = @compyeardbname ";
                                FillTablePHPSwift(Table1, cSQL1, new MySqlParameter("@entryemail", cEntryEmail), new MySqlParameter("@compyeardbname", cDbName));

                                if (Table1.Rows.Count > 0)
                                {
                                    int CompId = Extension.ToInt32(Table1.Rows[0]["compid"]);
                                    string EntryEmail = Table1.Rows[0]["entryemail"].ToString();
                                    string CompName = Table1.Rows[0]["compname"].ToString();
                                    string YearDBName = Table1.Rows[0]["compyeardbname"].ToString();
                                    string MainDBName = Table1.Rows[0]["compmaindb"].ToString();

                                    if (cEntryEmail == EntryEmail)
                                    {

                                        if (cDbName == YearDBName)
                                        {
                                            try
                                            {
                                                using (DataTable dtEmail = new DataTable())
                                                {
                                                    // The existence check and the delete are scoped to
                                                    // this email and CompId, as in the other report
                                                    // sections.
                                                    string cSqlM1 = " Select entryemail,compid from coldmst where entryemail = @entryemail and compid = " + CompId.ToString() + " group by entryemail,compid";
                                                    FillTablePHPSwift(dtEmail, cSqlM1, new MySqlParameter("@entryemail", cEntryEmail));
                                                    if (dtEmail.Rows.Count > 0)
                                                    {
                                                        string cDelete = "Delete From coldmst Where entryemail = @entryemail and  compid = " + CompId.ToString();

                                                        ExecutePHPSwift(cDelete, new MySqlParameter("@entryemail", EntryEmail));
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show(ex.Message);
                                            }

                                            // 36 columns. The tuple built in the loop must keep
                                            // this exact order.
                                            string cSql1 = "Insert into coldmst(EntryId,EntryEmail,CompId,BookName,AccId,AgentId,CompName,CompCode,AccName,DelParty,AgentName" + ",SrNoChr,SerialDt,ChlDt,OutwardNoChr,LotNo,ItemName, PartyLot,Vakkal,ChamberLocation,CadNo,OutwrdCadNo" + ",Qty,Weight,OutQty,OutWeight,BalQty,BalWeight,NetBalQty,VehicleNo,OutwardLrDt" + ",OutwardChlDt,InwGridRemarks,InwRemark,OutwrdRemark,OutGridRemarks) Values ";

                                            foreach (DataRowView dr in dtStock.DefaultView)
                                            {
                                                var EntryId = 0;
                                                var srnochr = Extension.Tostring(dr["SrNoChr"]);
                                                var SerialDt = Extension.ToDateTime(dr["SerialDt"]);
                                                // ChlDate is the inward challan date. The outward
                                                // challan date comes from the ChlDt column and is
                                                // stored as OutwardChlDt.
                                                var ChlDt = Extension.ToDateTime(dr["ChlDate"]);
                                                var OutwardNoChr = Extension.Tostring(dr["OutwardNoChr"]);
                                                var LotNo = Extension.Tostring(dr["LotNo"]);
                                                var ItemName = Extension.Tostring(dr["ItemName"]);
                                                var PartyLot = Extension.Tostring(dr["PartyLot"]);
                                                var Vakkal = Extension.Tostring(dr["Vakkal"]);
                                                var ChamberLocation = Extension.Tostring(dr["ChamberLocation"]);
                                                var Qty = Extension.ToDouble(dr["Qty"]);
                                                var Weight = Extension.ToDouble(dr["Weight"]);
                                                var OutQty = Extension.ToDouble(dr["OutQty"]);
                                                var OutWeight = Extension.ToDouble(dr["OutWeight"]);
                                                var BalQty = Extension.ToDouble(dr["BalQty"]);
                                                var BalWeight = Extension.ToDouble(dr["BalWeight"]);
                                                var NetBalQty = Extension.ToDouble(dr["NetBalQty"]);
                                                // The stored VehicleNo is the outward vehicle number
                                                // from the dated subquery, not the inward vehicle.
                                                var VehicleNo = Extension.Tostring(dr["OutwrdVehicleNo"]);
                                                var OutwardLrNo = Extension.Tostring(dr["OutwardLrNo"]);
                                                // The LR date and the outward challan date arrive as
                                                // dd/mm/yy text from the query and are parsed back
                                                // by Extension.ToDateTime.
                                                var OutwardLrDt = Extension.ToDateTime(dr["OutwardLrDt"]);
                                                var OutwardChlDt = Extension.ToDateTime(dr["ChlDt"]);
                                                var CadNo = Extension.Tostring(dr["CADNo"]);
                                                var OutwrdCadNo = Extension.Tostring(dr["OutwrdCadNo"]);
                                                var InwRemark = Extension.Tostring(dr["InwRemark"]);
                                                var OutwrdRemark = Extension.Tostring(dr["OutwrdRemark"]);
                                                var InwGridRemarks = Extension.Tostring(dr["InwGridRemarks"]);
                                                var OutGridRemarks = Extension.Tostring(dr["OutGridRemarks"]);

                                                var BookName = Extension.Tostring(dr["BookName"]);
                                                var AccId = Extension.ToInt32(dr["AccId"]);
                                                var AgentId = Extension.ToInt32(dr["AgentId"]);
                                                var AgentName = Extension.Tostring(dr["AgentName"]);
                                                var AccName = Extension.Tostring(dr["AccName"]);
                                                var DelParty = Extension.Tostring(dr["DelParty"]);


                                                var CurCompName = GlobalVars.gcCompName;
                                                var CompCode = GlobalVars.gcCompCode;


                                                // Quantities and weights are doubles appended with
                                                // ToString. The other values go through
                                                // BaseClass.v2c with the C flag, or the D flag for
                                                // dates.
                                                cSql1 = cSql1 + "(" + EntryId.ToString() + "," + BaseClass.v2c(EntryEmail, "C") + "," + CompId.ToString() + "," + BaseClass.v2c(BookName, "C") + "," + AccId.ToString() + "," + AgentId.ToString() + "," + BaseClass.v2c(CurCompName, "C") +
                                                    "," + BaseClass.v2c(CompCode, "C") + "," + BaseClass.v2c(AccName, "C") + "," + BaseClass.v2c(DelParty, "C") + "," + BaseClass.v2c(AgentName, "C") +
                                                    "," + BaseClass.v2c(srnochr, "C") + "," + BaseClass.v2c(Extension.Tostring(SerialDt), "D") + "," + BaseClass.v2c(Extension.Tostring(ChlDt), "D") + "," + BaseClass.v2c(OutwardNoChr, "C") +
                                                    "," + BaseClass.v2c(LotNo, "C") + "," + BaseClass.v2c(ItemName, "C") + "," + BaseClass.v2c(PartyLot, "C") + "," + BaseClass.v2c(Vakkal, "C") + "," + BaseClass.v2c(ChamberLocation, "C") +
                                                    "," + BaseClass.v2c(CadNo, "C") + "," + BaseClass.v2c(OutwrdCadNo, "C") + "," + Qty.ToString() + "," + Weight.ToString() + "," + OutQty.ToString() + "," + OutWeight.ToString() +
                                                    "," + BalQty.ToString() + "," + BalWeight.ToString() + "," + NetBalQty.ToString() + "," + BaseClass.v2c(VehicleNo, "C") + "," + BaseClass.v2c(Extension.Tostring(OutwardLrDt), "D") +
                                                    "," + BaseClass.v2c(Extension.Tostring(OutwardChlDt), "D") + "," + BaseClass.v2c(InwGridRemarks, "C") +
                                                    "," + BaseClass.v2c(InwRemark, "C") + "," + BaseClass.v2c(OutwrdRemark, "C") + "," + BaseClass.v2c(OutGridRemarks, "C") + "),";
                                            }

                                            // The table had rows, so the text ends with the
                                            // trailing comma that Remove cuts.
                                            string cCommand = cSql1.Remove(cSql1.Length - 1);

                                            ExecutePHPSwift(cCommand);

                                            using (DataTable dtUpd = new DataTable())
                                            {
                                                var nUpd = DateTime.Now;
                                                string cUpdDt = "yyyy-MM-dd HH:mm:ss";
                                                // The stamp row for this report uses the name
                                                // coldmst.
                                                string cReportName = "coldmst";

                                                string cSql_Upd = " Select * from entryupdatemst where entryemail = @entryemail " + " and reportname = @reportname ";

                                                FillTablePHPSwift(dtUpd, cSql_Upd, new MySqlParameter("@entryemail", cEntryEmail), new MySqlParameter("@reportname", cReportName));

                                                if (dtUpd.Rows.Count > 0)
                                                {
                                                    var cSql_Upd1 = " Update entryupdatemst set entrydate = '" + nUpd.ToString(cUpdDt) + "' " + " where entryemail = @entryemail" + " and reportname = @reportname ";

                                                    ExecutePHPSwift(cSql_Upd1, new MySqlParameter("@entryemail", EntryEmail), new MySqlParameter("@reportname", cReportName));
                                                }
                                                else
                                                {
                                                    var cSql_Upd1 = "" + " Insert into entryupdatemst " + " (entryemail,reportname,entrydate)" + " Values(" + BaseClass.v2c(EntryEmail, "C") + "," + BaseClass.v2c(cReportName, "C") + "," + "'" + nUpd.ToString(cUpdDt) + "'" + " )";

                                                    ExecutePHPSwift(cSql_Upd1);
                                                }
                                            }


                                            this.SuccessMsg = this.SuccessMsg + "Upload InwOutDet Data Successfully." + "\n\n";

                                        }
                                    }
                                }

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Contoso Soft");
                        throw;
                    }
                }
            }
            txtProgBar.Text = "...InwOutDet Data Transferred...";
            txtProgBar.Refresh();
        }

        /// <summary>
        /// Cold storage summary that replaces coldstksummst rows with one row for each inward
        /// detail group and its balance as of the as-on date. Inward details are grouped by
        /// challan, item, unit, pieces, unit type, party lot, vakkal, chamber, location and
        /// remarks, with quantity and weight summed and the rate averaged.
        /// </summary>
        private void TransferInwOutSumm()
        {
            txtProgBar.Text = "...InwOutDetSumm Data Transfer...Please Wait...";
            txtProgBar.Refresh();
            ProgressBar1.Value = 0;
            // -------------------------------------------------------
            this.FDate = Extension.ToDateTime(txtFDate.Text);
            this.TDate = Extension.ToDateTime(txtTDate.Text);
            this.AsonDate = Extension.ToDateTime(txtAsOnDate.Text);

            string cWhere = " where 1 = 1 ";

            // Same date rule as the detail section, applied to the inward SerialDt and admitting
            // OPEN challans when the box is ticked.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkOpening.Checked == true)
                {
                    cWhere = cWhere + " And (( convert(date,PurcChlnMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + ") or isnull(PurcChlnMst.Code,'') = 'OPEN')";
                }
                else
                {
                    cWhere = cWhere + " And convert(date,PurcChlnMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
                }
            }

            // Outward quantity is first summed per inward detail line up to the as-on date, then
            // summed again across the group and rounded to three places. BalQty is Qty minus
            // OutQty: a group of 100 received, with outward lines of 30 and 20 by the as-on date,
            // gives OutQty 50 and BalQty 50. Outward lines dated later are not counted.
            string cSql = $" Select isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(PurcChlnMst.SerialChr,'') SerialChr,PurcChlnMst.SerialDt SerialDt, " +
                $" isnull(PurcChlnMst.ChlNo,0) ChlNo,isnull(PurcChlnMst.ChlChr,'') ChlChr, ltrim(convert(varchar(15),isnull(PurcChlnMst.SerialNo,0))) + isnull(PurcChlnMst.SerialChr,'') as SrNoChr," +
                $" ltrim(convert(varchar(15),isnull(PurcChlnMst.ChlNo,0))) + isnull(PurcChlnMst.ChlChr,'') as ChlNoChr, PurcChlnMst.ChlDt,isnull(AccMst.AccName,'') AccName,AccMst.AccId,PurcChlnMst.AgentId," +
                $" isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, isnull(AcGrpMst.AcGrpName,'') AcGrpName, " +
                $" isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.HsnCode,'') Type,isnull(ItemMst.ExciseCode,'') HsnCode," +
                $" isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(PurcChlnMst.LotNo,'') LotNo,isnull(PurcChlnMst.OrderNo,'') Purchase," +
                $" isnull(LstMst.LstName,'') Driver,isnull(VehicleMst.VehicleName,'') VehicleName,isnull(VehicleMst.VehicleNumber,'') VehicleNumber," +
                $" isnull(ContactMst.ContactName,'') Employee, isnull(ChqBankMst.ChqBankName,'') BankName,isnull(PlotMst.PlotName,'') InsCompany,isnull(PurcChlnMst.PolicyNo,'') PolicyNo," +
                $" convert(varchar(10),PurcChlnMst.PolicyDt,3) PolicyDt," +
                $" isnull(PurcChlnMst.CADNo,'') CADNo,isnull(PurcChlnDet.TranCharge,0) TranCharge,isnull(PurcChlnDet.PartyLot,'') PartyLot,isnull(PurcChlnDet.Vakkal,'') Vakkal," +
                $" isnull(PurcChlnDet.ChamberId,0) ChamberId, isnull(ChamberMst.ChamberName,'') ChamberName,isnull(PurcChlnDet.ChamberString,'') Location," +
                $" isnull(ChamberMst.ChamberName,'') + '-' + isnull(PurcChlnDet.ChamberString,'') ChamberLocation,isnull(PurcChlnDet.UnitType,'') UnitName," +
                $" isnull(PurcChlnDet.PackType,'') PackType,isnull(PurcChlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.Qty,0) Qty, round(isnull(PurcChlnDet.Weight,0),3) Weight," +
                $" isnull(PurcChlnDet.OutQty,0) OutQty,isnull(PurcChlnDet.OutWeight,0) OutWeight, isnull(PurcChlnDet.Qty,0) - isnull(PurcChlnDet.OutQty,0) BalQty," +
                $" isnull(PurcChlnDet.Weight,0) - isnull(PurcChlnDet.OutWeight,0) BalWeight, round(isnull(PurcChlnDet.AvgRate,0),2) AvgRate," +
                $" isnull(BookMst.AccName, '') BookName, " +
                $" isnull(PurcChlnMst.TAmt,0) Amt,isnull(PurcChlnMst.TDiscAmt,0) DiscAmt,isnull(PurcChlnMst.TGAmt,0) GAmt,isnull(PurcChlnMst.CSTAmt,0) CstAmt," +
                $" isnull(PurcChlnMst.LoadCharge,0) LoadCharge,isnull(PurcChlnMst.UnLoadCharge,0) UnLoadCharge, " +
                $" isnull(PurcChlnMst.OtherCharge,0) OtherCharge, isnull(PurcChlnMst.NetAmt,0) NetAmt, isnull(PurcChlnMst.Remark,'') InwRemark,isnull(PurcChlnDet.Remarks,'') InwGridRemarks From " +
                $" {GlobalVars.gCurDatabase}.dbo.PurcChlnMst" +
                $" left join ( select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId,isnull(PurcChlnDet.ItemId,0) ItemId, " +
                $"             isnull(UnitMst.Unitname,'') PackType,isnull(PurcChlnDet.Pcs,0) Pcs,isnull(sum(PurcChlnDet.Cut),0) TranCharge, " +
                $"             isnull(sum(PurcChlnDet.Qty),0) Qty,isnull(sum(PurcChlnDet.Weight),0) Weight,isnull(avg(PurcChlnDet.Rate),0) AvgRate,  " +
                $"             Round(isnull(sum(SaleChlnDet.Qty),0),3) OutQty, " +
                $"             Round(isnull(Sum(SaleChlnDet.Weight),0),3) OutWeight, " +
                $"             isnull(PurcChlnDet.UnitType,'') UnitType,isnull(PurcChlnDet.PartyLot,'') PartyLot,isnull(PurcChlnDet.Vakkal,'') Vakkal,isnull(PurcChlnDet.ChamberId,0) ChamberId, " +
                $"             isnull(PurcChlnDet.ChamberString,'') ChamberString,isnull(PurcChlnDet.Remarks,'') Remarks " +
                $"             from {GlobalVars.gCurDatabase}.dbo.PurcChlnDet " +
                $"             left join {GlobalVars.gCurDatabase}.dbo.ItemDet on ItemDet.ItemDetId = PurcChlnDet.ItemDetId " +
                $"             left join {GlobalVars.gCurDatabase}.dbo.UnitMst on unitMst.UnitId = ItemDet.UnitId " +
                $"             left join ( select isnull(SaleChlnDet.PurcChlnDetId,0) PurcChlnDetId,isnull(sum(SaleChlnDet.Qty),0) Qty, " +
                $"                         isnull(sum(SaleChlnDet.Weight),0) Weight from {GlobalVars.gCurDatabase}.dbo.SaleChlnDet  " +
                $"                         left join {GlobalVars.gCurDatabase}.dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                $"                         where convert(date,SaleChlnMst.ChlDt,106) <= {BaseClass.v2c(Extension.Tostring(AsonDate), "D")} " +
                $"                         group by isnull(SaleChlnDet.PurcChlnDetId,0)" +
                $"                      ) as SaleChlnDet on SaleChlnDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +
                $" group by isnull(PurcChlnDet.PurcChlnId,0),isnull(PurcChlnDet.Pcs,0),isnull(PurcChlnDet.ItemId,0),isnull(UnitMst.UnitName,''),isnull(PurcChlnDet.UnitType,''),isnull(PurcChlnDet.PartyLot,''),isnull(PurcChlnDet.Vakkal,''),  " +
                $"        isnull(PurcChlnDet.ChamberId,0), isnull(PurcChlnDet.ChamberString,''),isnull(PurcChlnDet.Remarks,'') ) as PurcChlnDet on PurcChlnDet.PurcChlnId = PurcChlnMst.PurcChlnId" +
                $" left join ( select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId from {GlobalVars.gCurDatabase}.dbo.SaleDet" +
                $"             left join {GlobalVars.gCurDatabase}.dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleDet.PurcChlnDetId" +
                $"             group by isnull(PurcChlnDet.PurcChlnId,0) )" +
                $"             as SaleDet on SaleDet.PurcChlnId = PurcChlnMst.PurcChlnId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.AccMst AgentMst on AgentMst.AccId = PurcChlnMst.AgentId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.AccMst BookMst on BookMst.AccId = PurcChlnMst.BookId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.LstMst on LstMst.LstId = PurcChlnMst.LstId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.ContactMst on ContactMst.ContactId = PurcChlnMst.ContactId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.VehicleMst on VehicleMst.VehicleId = PurcChlnMst.VehicleId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.ChqBankMst on ChqBankMst.ChqBankId = PurcChlnMst.ChqBankId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.ChamberMst on ChamberMst.ChamberId = PurcChlnDet.ChamberId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.PlotMst on PlotMst.PlotId = PurcChlnMst.PlotId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.ItemMst ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId" +
                $" left join {GlobalVars.gCurDatabase}.dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                $"" + cWhere +
                $" order by PurcChlnMst.SerialDt,isnull(PurcChlnMst.SerialNo,0)";

            // Rows come ordered by inward serial date, then serial number.
            DataTable dtInward = new DataTable();

            BaseClass.FillTable(dtInward, cSql);


            {
                if (dtInward.Rows.Count > 0)
                {
                    try
                    {
                        using (DataTable Table = new DataTable())
                        {
                            string cEntryEmail = "";
                            string cDbName = "";
                            string cCompanyName = "";

                            string cSQL = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " + " from " + GlobalVars.gComDatabase + ".dbo.CompMst " + " where isnull(Dbname,'') = '" + GlobalVars.gCurDatabase + "' " + " and  isnull(EXRCMCNo,'') <> '' ";
                            BaseClass.FillTable(Table, cSQL);
                            if (Table.Rows.Count > 0)
                            {
                                cEntryEmail = Table.Rows[0]["ExRCMCNo"].ToString();
                                cDbName = Table.Rows[0]["DbName"].ToString();
                                cCompanyName = Table.Rows[0]["CompName"].ToString();

                                string cMainDBName = GlobalVars.gComDatabase;

                                var Table1 = new DataTable();

                                string cSQL1 = " Select * from compmst where entryemail = @entryemail " + " and compyeardbname = @compyeardbname ";
                                FillTablePHPSwift(Table1, cSQL1, new MySqlParameter("@entryemail", cEntryEmail), new MySqlParameter("@compyeardbname", cDbName));

                                if (Table1.Rows.Count > 0)
                                {
                                    int CompId = Extension.ToInt32(Table1.Rows[0]["compid"]);
                                    string EntryEmail = Table1.Rows[0]["entryemail"].ToString();
                                    string CompName = Table1.Rows[0]["compname"].ToString();
                                    string YearDBName = Table1.Rows[0]["compyeardbname"].ToString();
                                    string MainDBName = Table1.Rows[0]["compmaindb"].ToString();

                                    if (cEntryEmail == EntryEmail)
                                    {

                                        if (cDbName == YearDBName)
                                        {
                                            try
                                            {
                                                using (DataTable dtEmail = new DataTable())
                                                {
                                                    // Checks for existing summary rows for this email
                                                    // and CompId before the delete.
                                                    string cSqlM1 = " Select entryemail,compid from coldstksummst where entryemail = @entryemail and compid = " + CompId.ToString() + " group by entryemail,compid";
                                                    FillTablePHPSwift(dtEmail, cSqlM1, new MySqlParameter("@entryemail", cEntryEmail));
                                                    if (dtEmail.Rows.Count > 0)
                                                    {
                                                        string cDelete = "Delete From coldstksummst Where entryemail = @entryemail and compid = " + CompId.ToString();

                                                        ExecutePHPSwift(cDelete, new MySqlParameter("@entryemail", EntryEmail));
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show(ex.Message);
                                            }

                                            // 25 columns. The tuple in the loop follows this
                                            // order.
                                            string cSql1 = "Insert into coldstksummst(EntryId,EntryEmail,CompId,AccId,AgentId,CompName,CompCode,BookName,AccName,AgentName" +
                                                ",SrNoChr,SerialDt,ChlDt,LotNo,ItemName, PartyLot,Vakkal,ChlNoChr,Qty,Weight,OutQty,OutWeight,BalQty,BalWeight,InwGridRemarks) Values ";

                                            foreach (DataRowView dr in dtInward.DefaultView)
                                            {
                                                var EntryId = 0;
                                                var srno = Extension.Tostring(dr["SrNoChr"]);
                                                var SerialDt = Extension.ToDateTime(dr["SerialDt"]);
                                                var ChlDt = Extension.ToDateTime(dr["ChlDt"]);
                                                var LotNo = Extension.Tostring(dr["LotNo"]);
                                                var ItemName = Extension.Tostring(dr["ItemName"]);
                                                var PartyLot = Extension.Tostring(dr["PartyLot"]);
                                                var Vakkal = Extension.Tostring(dr["Vakkal"]);
                                                var ChlNoChr = Extension.Tostring(dr["ChlNoChr"]);
                                                // Quantities are converted to whole numbers by
                                                // Extension.ToInt32, while weights stay doubles.
                                                var Qty = Extension.ToInt32(dr["Qty"]);
                                                var Weight = Extension.ToDouble(dr["Weight"]);
                                                var OutQty = Extension.ToInt32(dr["OutQty"]);
                                                var OutWeight = Extension.ToDouble(dr["OutWeight"]);
                                                var BalQty = Extension.ToInt32(dr["BalQty"]);
                                                var BalWeight = Extension.ToDouble(dr["BalWeight"]);
                                                var InwGridRemarks = Extension.Tostring(dr["InwGridRemarks"]);

                                                var BookName = Extension.Tostring(dr["BookName"]);
                                                var AccId = Extension.ToInt32(dr["AccId"]);
                                                var AgentId = Extension.ToInt32(dr["AgentId"]);
                                                var AgentName = Extension.Tostring(dr["AgentName"]);
                                                var AccName = Extension.Tostring(dr["AccName"]);

                                                var CurCompName = GlobalVars.gcCompName;
                                                var CompCode = GlobalVars.gcCompCode;


                                                // Each tuple carries the MySQL CompId and the
                                                // GlobalVars company name and code, in the order of
                                                // the column list.
                                                cSql1 = cSql1 + "(" + EntryId.ToString() + "," + BaseClass.v2c(EntryEmail, "C") + "," + CompId.ToString() + "," + AccId.ToString() + "," + AgentId.ToString() + "," + BaseClass.v2c(CurCompName, "C") +
                                                    "," + BaseClass.v2c(CompCode, "C") + "," + BaseClass.v2c(BookName, "C") + "," + BaseClass.v2c(AccName, "C") + "," + BaseClass.v2c(AgentName, "C") +
                                                    "," + BaseClass.v2c(srno, "C") + "," + BaseClass.v2c(Extension.Tostring(SerialDt), "D") + "," + BaseClass.v2c(Extension.Tostring(ChlDt), "D") + "," + BaseClass.v2c(LotNo, "C") +
                                                    "," + BaseClass.v2c(ItemName, "C") + "," + BaseClass.v2c(PartyLot, "C") + "," + BaseClass.v2c(Vakkal, "C") + "," + BaseClass.v2c(ChlNoChr, "C") +
                                                    "," + Qty.ToString() + "," + Weight.ToString() + "," + OutQty.ToString() + "," + OutWeight.ToString() +
                                                    "," + BalQty.ToString() + "," + BalWeight.ToString() + "," + BaseClass.v2c(InwGridRemarks, "C") + "),";
                                            }

                                            // The table had rows, so Remove cuts only the trailing
                                            // comma.
                                            string cCommand = cSql1.Remove(cSql1.Length - 1);

                                            ExecutePHPSwift(cCommand);

                                            using (DataTable dtUpd = new DataTable())
                                            {
                                                var nUpd = DateTime.Now;
                                                string cUpdDt = "yyyy-MM-dd HH:mm:ss";
                                                // The stamp row for this report uses the name
                                                // coldstksummst.
                                                string cReportName = "coldstksummst";

                                                string cSql_Upd = " Select * from entryupdatemst where entryemail = @entryemail " + " and reportname = @reportname ";

                                                FillTablePHPSwift(dtUpd, cSql_Upd, new MySqlParameter("@entryemail", cEntryEmail), new MySqlParameter("@reportname", cReportName));

                                                if (dtUpd.Rows.Count > 0)
                                                {
                                                    var cSql_Upd1 = " Update entryupdatemst set entrydate = '" + nUpd.ToString(cUpdDt) + "' " + " where entryemail = @entryemail" + " and reportname = @reportname ";

                                                    ExecutePHPSwift(cSql_Upd1, new MySqlParameter("@entryemail", EntryEmail), new MySqlParameter("@reportname", cReportName));
                                                }
                                                else
                                                {
                                                    var cSql_Upd1 = "" + " Insert into entryupdatemst " + " (entryemail,reportname,entrydate)" + " Values(" + BaseClass.v2c(EntryEmail, "C") + "," + BaseClass.v2c(cReportName, "C") + "," + "'" + nUpd.ToString(cUpdDt) + "'" + " )";

                                                    ExecutePHPSwift(cSql_Upd1);
                                                }
                                            }

                                            this.SuccessMsg = this.SuccessMsg + "Upload InwOutSumm Data Successfully." + "\n\n";

                                        }
                                    }
                                }

                            }
                            else
                            {
                                MessageBox.Show("Please check EntryEmail or DBName.", "Contoso Soft");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Contoso Soft");
                        throw;
                    }
                }
            }
            txtProgBar.Text = "...InwOutDetSumm Data Transferred...";
            txtProgBar.Refresh();
        }

        /// <summary>
        /// Overload for queries without parameters. It passes an empty array, so the main
        /// overload's AddRange has nothing to add.
        /// </summary>
        private void FillTablePHPSwift(DataTable Table, string cSQL)
        {
            FillTablePHPSwift(Table, cSQL, new MySqlParameter[0]);
        }

        /// <summary>
        /// Fills Table from the MySQL database over a new connection. The data adapter opens the
        /// connection and closes it again around Fill.
        /// </summary>
        private void FillTablePHPSwift(DataTable Table, string cSQL, params MySqlParameter[] parameters)
        {
            // Clear removes rows left from any earlier fill, so a table can be reused. Every call
            // site here passes a new table.
            Table.Clear();

            using (var con = new MySqlConnection(this.connString))
            {
                using (MySqlDataAdapter dataAdapter = new MySqlDataAdapter(cSQL, con))
                {
                    try
                    {
                        // A timeout of 0 lets the query run with no time limit.
                        dataAdapter.SelectCommand.CommandTimeout = 0;
                        // Callers create new MySqlParameter objects for each call, so no parameter
                        // is shared between commands.
                        dataAdapter.SelectCommand.Parameters.AddRange(parameters);
                        dataAdapter.Fill(Table);
                    }
                    catch (SqlException)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Overload for statements without parameters. It forwards an empty parameter array.
        /// </summary>
        private bool ExecutePHPSwift(string cSQL)
        {
            return ExecutePHPSwift(cSQL, new MySqlParameter[0]);
        }

        /// <summary>
        /// Runs one non-query statement on its own connection and returns true unless the catch
        /// block runs.
        /// </summary>
        private bool ExecutePHPSwift(string cSQL, params MySqlParameter[] parameters)
        {
            bool functionReturnValue = true;

            // Blank or whitespace-only text returns true without opening a connection.
            if (cSQL.Trim() != "")
            {
                using (var con = new MySqlConnection(this.connString))
                {

                    using (MySqlCommand command = new MySqlCommand(cSQL, con))
                    {
                        try
                        {

                            con.Open();
                            // A timeout of 0 removes the command time limit for the multi-row
                            // inserts and deletes sent here.
                            command.CommandTimeout = 0;
                            command.Parameters.AddRange(parameters);
                            command.ExecuteNonQuery();
                            command.Dispose();
                            con.Close();

                        }
                        catch (SqlException ex)
                        {
                            // The message shows the full SQL text together with the error, so the
                            // statement that failed can be seen.
                            MessageBox.Show(ex.Message + "\n" + cSQL);
                            functionReturnValue = false;
                        }
                    }

                }
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Closes the form without transferring anything and without showing a message.
        /// </summary>
        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        #endregion

    }
}
