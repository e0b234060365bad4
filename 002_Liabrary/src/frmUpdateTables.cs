/*
 * Brings the SQL Server databases up to the structure the program expects. The work runs
 * synchronously once the window is shown and writes its progress to the read-only log box.
 * UpdateDatabase walks the library's table blocks and, for update type "A", the module's blocks
 * too. Each block is checked in every database its flag names: it is created when absent and given
 * its missing columns when present. Foreign keys whose target table does not exist yet are parked
 * in lstPendingLinks and added once all tables exist; only then do the module's view, trigger,
 * procedure and record steps run. A failure never stops the run: it is appended to lstFailed, and
 * the Shown handler reports the whole list at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Tools > Update Database structure. Creates the tables the library's screens and queries
    /// use, adds the columns an older database lacks, then does the same for the module's tables
    /// (IProject.GetTables of Transaction.ProjectClass) and rebuilds its views, triggers, indexes
    /// and stored procedures. Every step that fails is listed on the screen at the end.
    /// </summary>
    public partial class frmUpdateTables : Form
    {
        /// <summary>
        /// "A": the library's tables and the module's tables, views, triggers and procedures.
        /// Any other value: the library's tables only.
        /// </summary>
        private string cUpdateType = "";

        /// <summary>
        /// Links of tables created in this run whose referenced table did not exist yet when the
        /// table was created: database, table, and the link row.
        /// </summary>
        private List<Tuple<string, string, string[]>> lstPendingLinks = new List<Tuple<string, string, string[]>>();

        /// <summary>
        /// Descriptions of the steps that failed, in the order they failed, such as "create
        /// db.table" or "views: message". UpdateDatabase replaces it at the start of each call and
        /// returns it.
        /// </summary>
        private List<string> lstFailed = new List<string>();

        public frmUpdateTables(string UPDATETYPE)
        {
            InitializeComponent();
            // Any value other than "A", an empty string included, limits the run to the library's
            // tables.
            cUpdateType = UPDATETYPE;
        }

        /// <summary>
        /// Handling Shown instead of Load lets the window and its empty log appear before the long
        /// synchronous update takes over the UI thread.
        /// </summary>
        private void frmUpdateTables_Shown(object sender, EventArgs e)
        {
            // The wait cursor covers the whole update, which runs on the UI thread and returns
            // only after every step has been tried.
            Cursor = Cursors.WaitCursor;
            List<string> lstErrors = UpdateDatabase();
            Cursor = Cursors.Default;
            if (lstErrors.Count == 0)
            {
                AddLog("Database structure updated.");
                MessageBox.Show(this, "Database structure updated.", "Update Database");
            }
            else
            {
                // Each error appears twice: indented in the log under the count, and joined by
                // line breaks in the message box.
                AddLog(lstErrors.Count.ToString() + " step(s) failed:");
                foreach (string cError in lstErrors)
                {
                    AddLog("  " + cError);
                }
                MessageBox.Show(this, lstErrors.Count.ToString() + " step(s) failed:\n" + string.Join("\n", lstErrors), "Update Database");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AddLog(string cText)
        {
            // AppendText adds each entry on its own line and scrolls the box to the newest one.
            txtLog.AppendText(cText + Environment.NewLine);
            // Refresh repaints the box at once. The update runs inside an event handler, so no
            // paint messages are handled until it returns, and without this the log would stay
            // blank until the end.
            txtLog.Refresh();
        }

        /// <summary>
        /// Runs the whole update and gives back what failed (empty when all went through).
        /// Running it again on an updated database changes nothing.
        /// </summary>
        public List<string> UpdateDatabase()
        {
            // Fresh lists on every call keep the failures and deferred links of an earlier run out
            // of this one.
            lstFailed = new List<string>();
            lstPendingLinks = new List<Tuple<string, string, string[]>>();

            // Library tables go first, so the library tables that the module's tables link to
            // already exist when those tables are created, and their links go in at once instead
            // of being deferred.
            UpdateTables(GetTables());

            // Stays null unless the type is "A" and the class is found; the null test further down
            // then skips every module step.
            IProject Project = null;
            if (cUpdateType == "A")
            {
                Project = GetProject();
                if (Project == null)
                {
                    // Recorded as a failure, but the library tables and their deferred links are
                    // still handled.
                    lstFailed.Add("Transaction.ProjectClass not found");
                }
                else
                {
                    UpdateTables(Project.GetTables());
                }
            }

            // Runs after both table lists, so a link can point at any table created anywhere in
            // this run. A link whose target still does not exist fails here and is listed.
            foreach (Tuple<string, string, string[]> Link in lstPendingLinks)
            {
                AddLink(Link.Item1, Link.Item2, Link.Item3);
            }

            if (Project != null)
            {
                // Each RunStep catches its own exception, so a failing step is recorded and the
                // steps after it still run.
                RunStep("views", Project.CreateViews);
                // ProjectClass makes its triggers and indexes in the database the connection is on: the year database.
                string cConnection = GlobalVars.connectionString;
                // The builder keeps every setting of the current connection string and replaces
                // only InitialCatalog with gCurDatabase.
                GlobalVars.connectionString = new System.Data.SqlClient.SqlConnectionStringBuilder(cConnection) { InitialCatalog = GlobalVars.gCurDatabase }.ConnectionString;
                RunStep("triggers and indexes", Project.CreateTriggers);
                // Restored right after, whatever CreateTriggers did, because RunStep never lets an
                // exception through. The procedure and record steps therefore use the original
                // connection.
                GlobalVars.connectionString = cConnection;
                RunStep("stored procedures", Project.CreateStoredProcs);
                // Records run last, after tables, links, views, triggers and procedures have all
                // been tried.
                RunStep("records", Project.InsertRecords);
            }
            // A later call builds a new list instead of clearing this one, so a list a caller
            // holds does not change afterwards.
            return lstFailed;
        }

        /// <summary>
        /// The module's ProjectClass, made from the Transaction assembly the program has loaded
        /// (or loads now by name); null when there is none.
        /// </summary>
        private static IProject GetProject()
        {
            Type ProjectType = null;
            // Assemblies already loaded are searched first, and the first one that defines the
            // full type name wins, so an existing copy is used instead of loading another.
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                ProjectType = asm.GetType("Transaction.ProjectClass");
                if (ProjectType != null)
                {
                    break;
                }
            }
            if (ProjectType == null)
            {
                try
                {
                    // Loads by simple name only when no loaded assembly has the type. Any
                    // exception from a missing or unloadable assembly is turned into null.
                    ProjectType = Assembly.Load("Transaction").GetType("Transaction.ProjectClass");
                }
                catch (Exception)
                {
                    return null;
                }
            }
            // Load can succeed with an assembly that lacks the type, so the result is tested
            // again.
            if (ProjectType == null)
            {
                return null;
            }
            // The "as" cast gives null when the class does not implement IProject, and
            // UpdateDatabase reports that the same way as a missing class.
            return Activator.CreateInstance(ProjectType) as IProject;
        }

        private void RunStep(string cStep, Action StepAction)
        {
            // The log line is written before the step runs, so the log shows which step was under
            // way when a failure appears.
            AddLog("Creating " + cStep + " ...");
            try
            {
                StepAction();
            }
            catch (Exception ex)
            {
                // Only the message is kept, after the step label, for example "views: " followed
                // by the error text.
                lstFailed.Add(cStep + ": " + ex.Message);
            }
        }

        /// <summary>
        /// The databases a block's flag names: "C" the current year database, "M" the common
        /// database, "B" both.
        /// </summary>
        private static List<string> GetDatabases(string cFlag)
        {
            // An unknown or empty flag passes neither test and gives an empty list, so
            // UpdateTables skips that block without any log line.
            List<string> lstDb = new List<string>();
            if (cFlag == "M" || cFlag == "B")
            {
                lstDb.Add(GlobalVars.gComDatabase);
            }
            // The Contains test stops a "B" block from being handled twice when the common and
            // year database names are the same. For "B" the common database is always listed
            // first.
            if ((cFlag == "C" || cFlag == "B") && !lstDb.Contains(GlobalVars.gCurDatabase))
            {
                lstDb.Add(GlobalVars.gCurDatabase);
            }
            return lstDb;
        }

        private void UpdateTables(List<string[,]> tblNames)
        {
            foreach (string[,] tbl in tblNames)
            {
                // Row 0 of each block gives the name, the column list and the database flag; its
                // fourth entry is not read by this class.
                string cTable = tbl[0, 0];
                foreach (string cDb in GetDatabases(tbl[0, 2]))
                {
                    // One log line per table and database, so any Execute errors that follow
                    // appear indented beneath the table they belong to.
                    AddLog(cDb + "." + cTable);
                    DataTable dtColumns = GetColumns(cDb, cTable);
                    // Null means the table is absent in that database, so it is created whole,
                    // links included. Otherwise only missing columns are added, and the block's
                    // link rows are not looked at.
                    if (dtColumns == null)
                    {
                        CreateTable(cDb, tbl);
                    }
                    else
                    {
                        AddColumns(cDb, cTable, tbl[0, 1], dtColumns);
                    }
                }
            }
        }

        /// <summary>
        /// An empty table with the columns the table has now, or null when it does not exist.
        /// </summary>
        private static DataTable GetColumns(string cDb, string cTable)
        {
            using (DataTable dt = new DataTable())
            {
                // object_id with a three-part name gives NULL for an absent table, so existence is
                // tested without selecting from the table itself.
                BaseClass.FillTable(dt, "Select object_id('" + cDb + ".dbo." + cTable + "') ObjectId");
                // A missing row and a DBNull value both count as absent.
                if (dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value)
                {
                    return null;
                }
            }
            DataTable dtColumns = new DataTable();
            // top 0 asks for no rows, only the column set, which AddColumns then checks names
            // against.
            BaseClass.FillTable(dtColumns, "Select top 0 * from " + cDb + ".dbo." + cTable);
            return dtColumns;
        }

        /// <summary>
        /// Creates the table with the links whose referenced table is already there; the others
        /// are added once every table exists.
        /// </summary>
        private void CreateTable(string cDb, string[,] tbl)
        {
            string cTable = tbl[0, 0];
            string cColumns = tbl[0, 1].Trim();
            // Collects the constraint clauses, each starting with a comma so they can follow the
            // last column directly.
            string cLinks = "";
            // Rows after the first are links. A block with only row 0 loops zero times, and its
            // table gets no constraints.
            for (int i = 1; i < tbl.GetLength(0); i++)
            {
                string[] Link = new string[] { tbl[i, 0], tbl[i, 1], tbl[i, 2], tbl[i, 3] };
                // A self-reference needs no check, because its key is created together with the
                // table. Any other target must already exist in the same database, cDb, or the
                // link is deferred.
                if (Link[0] == cTable || GetColumns(cDb, Link[0]) != null)
                {
                    cLinks += "," + GetLinkText(cTable, Link);
                }
                else
                {
                    // Stored together with its database, so AddLink later alters this copy of the
                    // table.
                    lstPendingLinks.Add(new Tuple<string, string, string[]>(cDb, cTable, Link));
                }
            }
            // Drops the final bracket of the column list, appends the constraints and closes the
            // list again, so the list must end in ")". Example: "(A int,B Int)" with one link
            // gives "(A int,B Int,CONSTRAINT ...)".
            cColumns = cColumns.Substring(0, cColumns.Length - 1) + cLinks + ")";
            // USE switches database within the same batch, so the dbo names in the constraints
            // resolve in cDb.
            string sSql = "USE [" + cDb + "]\n CREATE TABLE [dbo].[" + cTable + "] " + cColumns;
            Execute(sSql);
            // Execute only logs errors, so creation is confirmed by asking for the table again. If
            // it is still absent the failure is recorded, and any links deferred for it will fail
            // later as well.
            if (GetColumns(cDb, cTable) == null)
            {
                lstFailed.Add("create " + cDb + "." + cTable);
            }
        }

        private static string GetLinkText(string cTable, string[] Link)
        {
            // Example: table BankDet with link {"BankMst","BankId","Cascade","BankId"} gives
            // CONSTRAINT [FK_BankDet_BankMst_BankId] FOREIGN KEY ([BankId]) REFERENCES
            // [dbo].[BankMst] ([BankId]) ON DELETE CASCADE. The name includes the local column, so
            // two links to one table get different names. The delete action ignores case and
            // surrounding spaces, and any other value, blank included, adds no ON DELETE clause.
            return "CONSTRAINT [FK_" + cTable + "_" + Link[0] + "_" + Link[3] + "] FOREIGN KEY ([" + Link[3] + "]) REFERENCES [dbo].[" + Link[0] + "] ([" + Link[1] + "])" +
                (Link[2].Trim().ToUpper() == "CASCADE" ? " ON DELETE CASCADE" : "");
        }

        private void AddLink(string cDb, string cTable, string[] Link)
        {
            // Uses the same constraint text as at creation, so a deferred link gets the name it
            // would have had inline.
            string sSql = "USE [" + cDb + "]\n ALTER TABLE [dbo].[" + cTable + "] ADD " + GetLinkText(cTable, Link);
            // Here the Execute result alone decides success; the entry names the database, table,
            // local column and target.
            if (!Execute(sSql))
            {
                lstFailed.Add("link " + cDb + "." + cTable + "." + Link[3] + " to " + Link[0]);
            }
        }

        /// <summary>
        /// Adds each column of the definition the table lacks. The key column is there already;
        /// NOT NULL is left off, as rows already in the table have no value for a new column.
        /// </summary>
        private void AddColumns(string cDb, string cTable, string cColumns, DataTable dtColumns)
        {
            // The definition is split on top-level commas, and each missing column is added with
            // its own statement.
            foreach (string cColumn in SplitColumns(cColumns))
            {
                // The name is the first word: "B nVarChar(4)" gives "B".
                string cName = cColumn.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)[0];
                // Any definition containing PRIMARY KEY is skipped, whether or not the table has
                // that column.
                if (dtColumns.Columns.Contains(cName) || cColumn.ToUpper().Contains("PRIMARY KEY"))
                {
                    continue;
                }
                // Example: "X int not null" becomes "X int". The match ignores case and needs
                // whitespace before "not".
                string cDef = System.Text.RegularExpressions.Regex.Replace(cColumn, @"\s+not\s+null", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // The three-part name addresses the table directly, so no USE is needed. The
                // result is not used, because the columns are read again below.
                Execute("ALTER TABLE " + cDb + ".dbo." + cTable + " ADD " + cDef);
                // Reading the schema after every added column costs two queries per column, but
                // ties each failure to the exact column.
                DataTable dtNew = GetColumns(cDb, cTable);
                if (dtNew == null || !dtNew.Columns.Contains(cName))
                {
                    // Recorded per column, so one table can give several entries, and the loop
                    // goes on with the next column.
                    lstFailed.Add("add column " + cDb + "." + cTable + "." + cName);
                }
            }
        }

        /// <summary>
        /// "(A int,B nVarChar(4),C Float)" as "A int", "B nVarChar(4)", "C Float": commas inside
        /// brackets, as in IDENTITY(1,1), stay with their column.
        /// </summary>
        private static List<string> SplitColumns(string cColumns)
        {
            List<string> lstColumns = new List<string>();
            cColumns = cColumns.Trim();
            if (cColumns.StartsWith("("))
            {
                // Only a leading "(" is tested; the last character is then dropped as its partner,
                // so "(A int,B int)" becomes "A int,B int".
                cColumns = cColumns.Substring(1, cColumns.Length - 2);
            }
            // nDepth counts open brackets so that commas inside them, as in IDENTITY(1,1), do not
            // end a column; nStart marks where the current column began.
            int nDepth = 0;
            int nStart = 0;
            // Runs one step past the end so the last column is flushed. The i == Length test comes
            // first, so cColumns[i] is never read out of range.
            for (int i = 0; i <= cColumns.Length; i++)
            {
                // Example "A int,B Decimal(9,2)": the comma after int is at depth 0 and ends "A
                // int"; the comma in (9,2) is at depth 1 and is kept; the end of the string closes
                // "B Decimal(9,2)".
                if (i == cColumns.Length || (cColumns[i] == ',' && nDepth == 0))
                {
                    string cColumn = cColumns.Substring(nStart, i - nStart).Trim();
                    // Empty pieces from doubled or trailing commas are dropped, so an empty input
                    // gives an empty list.
                    if (cColumn != "")
                    {
                        lstColumns.Add(cColumn);
                    }
                    nStart = i + 1;
                }
                else if (cColumns[i] == '(')
                {
                    nDepth++;
                }
                else if (cColumns[i] == ')')
                {
                    nDepth--;
                }
            }
            return lstColumns;
        }

        private bool Execute(string sSql)
        {
            try
            {
                BaseClass.ExecuteSQL(sSql);
                return true;
            }
            catch (Exception ex)
            {
                // Only the message is logged, indented under the current table line. No exception
                // leaves Execute, so callers check the return value or read the database again.
                AddLog("  " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The library's tables, in the same form as IProject.GetTables: row 0 holds the name,
        /// the column list, the database ("M" common, "C" current year, "B" both: the common
        /// database keeps every firm's masters and the year database a copy of those the firm
        /// uses) and whether the rows go on into the next year ("Y"/"N"); each later row is a
        /// link: referenced table, its key, delete action and the local column. Columns come from
        /// the queries and models that read the tables.
        /// </summary>
        public List<string[,]> GetTables()
        {
            // Appended to nearly every column list, so these six audit columns are created with
            // new tables and added to older tables by AddColumns.
            string CondGenCols = "BranchId int,CrtBy INT,CrtDate DATETIME,MdfBy INT,MdfDate DATETIME,IsPrint nVarchar(1)";

            // Each block is a rectangular array, so every link row must have four entries like row
            // 0; CreateTable reads exactly four from each.
            List<string[,]> tblNames = new List<string[,]>();
            // Flag "M": the table exists only in the common database.
            tblNames.Add(new string[,] {
            {"CompMst", "(CompId int primary key IDENTITY(1,1) NOT NULL,CompName nVarChar(100),CompCode nVarChar(10),CompSymbol nVarChar(10),CompCaption nVarChar(100)," +
            "CompAdd1 nVarChar(100),CompAdd2 nVarChar(100),CompAdd3 nVarChar(100),CompCity nVarChar(50),CompState nVarChar(50),CompCountry nVarChar(50)," +
            "CompPinCode nVarChar(10),CompPhoneNo nVarChar(50),CompMobNo nVarChar(50),CompEmail nVarChar(100),CompGstNo nVarChar(20),CompGstDate DateTime," +
            "CompCstNo nVarChar(20),CompCstDate DateTime,CompNewGstNo nVarChar(20),CompNewGstDate DateTime,CompPAN nVarChar(20),CIN nVarChar(30)," +
            "ExRCMCNo nVarChar(30),CompExIECNo nVarChar(30),CompExFileNo nVarChar(30),CompBankName nVarChar(100),CompBankBranch nVarChar(100)," +
            "CompBankIFSC nVarChar(20),CompBankAcNo nVarChar(30),CompRemarks nVarChar(200),CompFirmType nVarChar(20),CompLogo image,CompStamp image," +
            "DbName nVarChar(50),FromDate DateTime,ToDate DateTime,PrevYrCompId Int,PrevYrDbName nVarChar(50),NextYrDbName nVarChar(50),CompGroup nVarChar(50),IsProdCompany nVarChar(1),IsOrdCompany nVarChar(1)," + CondGenCols + ")","M", "Y"},
            });

            tblNames.Add(new string[,] {
            {"InstallMst", "(InstallId int primary key IDENTITY(1,1) NOT NULL,CompName nVarChar(100),CompMobNo nVarChar(50),CompeMail nVarChar(100),InstallBy nVarChar(50)," +
            "InstallerMobNo nVarChar(50)," + CondGenCols + ")","M", "Y"},
            });

            // The user tables carry flag "M", so GetDatabases returns only gComDatabase for them.
            tblNames.Add(new string[,] {
            {"UserMst", "(UserId int primary key IDENTITY(1,1) NOT NULL,UserName nVarChar(50),UserPwd nVarChar(50),IsAdmin Bit,ComputerName nVarChar(50)," +
            "BarcodePrinter nVarChar(100),DefPrinter nVarChar(100),UserGrpId Int,IsApprove nVarChar(5),InTime nVarChar(10),OutTime nVarChar(10)," + CondGenCols + ")","M", "Y"},
            });

            tblNames.Add(new string[,] {
            {"UserGrpMst", "(UserGrpId int primary key IDENTITY(1,1) NOT NULL,UserGrpName nVarChar(50)," + CondGenCols + ")","M", "Y"},
            });

            tblNames.Add(new string[,] {
            {"UserDtl", "(UserDtlId int primary key IDENTITY(1,1) NOT NULL,UserId Int,CompId Int,MenuName nVarChar(100)," + CondGenCols + ")","M", "Y"},
            });

            tblNames.Add(new string[,] {
            {"MenuMst", "(MenuId int primary key IDENTITY(1,1) NOT NULL,MenuName nVarChar(100),MenuText nVarChar(100),ParentName nVarChar(100),ParentMenuName nVarChar(100),MenuOrder Int," + CondGenCols + ")","M", "Y"},
            });

            tblNames.Add(new string[,] {
            {"HotKeyMst", "(HotKeyId int primary key IDENTITY(1,1) NOT NULL,HotKeyName nVarChar(100),IsCommon nVarChar(1),FormName nVarChar(100)," + CondGenCols + ")","M", "Y"},
            });

            tblNames.Add(new string[,] {
            {"UserRepXml", "(UserRepXmlId int primary key IDENTITY(1,1) NOT NULL,UserId Int,CompId Int,RepName nVarChar(100),RepStyle nVarChar(100),XmlText nVarChar(max)," + CondGenCols + ")","M", "Y"},
            });

            tblNames.Add(new string[,] {
            {"FormExcel", "(FormExcelId int primary key IDENTITY(1,1) NOT NULL,cFormName nVarChar(100),MenuName nVarChar(100),cFileName nVarChar(200),PrintRows Int,PrintCols Int,DefCopy Int,DefPrinter nVarChar(100)," + CondGenCols + ")","M", "Y"},
            });

            tblNames.Add(new string[,] {
            {"CurrRateMst", "(CurrRateId int primary key IDENTITY(1,1) NOT NULL,CurrencyId Int,Date DateTime,Rate Float," + CondGenCols + ")","M", "Y"},
            });

            // Flag "B": the table is checked or created in the common database first and then in
            // the year database.
            tblNames.Add(new string[,] {
            {"AcGrpMst", "(AcGrpId int primary key IDENTITY(1,1) NOT NULL,AcGrpName nVarChar(100),BlockNo nVarChar(100),Street nVarChar(100),LandMark nVarChar(100),AreaId Int," +
            "CityId Int,StateId Int,AgentId Int,PhoneNo nVarChar(50),MobNo nVarChar(50),eMail nVarChar(100),CrLimit Float,DrLimit Float,Interest Float," +
            "BlackList nVarChar(1)," + CondGenCols + ")","B", "Y"},
            });

            tblNames.Add(new string[,] {
            {"AccMst", "(AccId int primary key IDENTITY(1,1) NOT NULL,AccName nVarChar(100),FullName nVarChar(200),AccCode nVarChar(20),AccType nVarChar(20)," +
            "BookChr nVarChar(3),AcGrpId Int,ScheduleId Int,AgentId Int,AreaId Int,CityId Int,StateId Int,CountryId Int,StationId Int,TransportId Int,TdsTypeId Int," +
            "ChqBankId Int,CategoryId Int,CategoryType nVarChar(20),ContactPerson nVarChar(100),Refferance nVarChar(100),BlockNo nVarChar(100),Street nVarChar(100)," +
            "LandMark nVarChar(100),PinCode nVarChar(10),PhoneNo nVarChar(50),MobNo nVarChar(50),eMail nVarChar(100),PAN nVarChar(20),AdharNo nVarChar(20)," +
            "GSTNo nVarChar(20),GstDate DateTime,NewGstNo nVarChar(20),NewGstDate DateTime,CSTNo nVarChar(20),TinNo nVarChar(20),ECCNo nVarChar(20)," +
            "RegNo nVarChar(20),Range nVarChar(50),Division nVarChar(50),CollRate nVarChar(50),CollAdd nVarChar(100),AcNo nVarChar(30),IFSC nVarChar(20)," +
            "Branch nVarChar(100),TaxType nVarChar(20),RdUrd nVarChar(20),Opening Float,OpCrDr nVarChar(2),OpeningUSD Float,OpCrDrUSD nVarChar(2),CurBal Float," +
            "CurCrDr nVarChar(2),CrLimit Float,DrLimit Float,DrLimitDays Int,DueDays Int,Interest Float,CommPer Float,DiscPer Float,DiscPer1 Float,Share Float," +
            "BlackList nVarChar(1),IsDnd nVarChar(1),ApplyTcs nVarChar(5),ApplyRcm nVarChar(5),ApplyGrSrNo nVarChar(5),ShowAc nVarChar(1),LastEntryDt DateTime," + CondGenCols + ")","B", "Y"},
            });

            tblNames.Add(new string[,] {
            {"AreaMst", "(AreaId int primary key IDENTITY(1,1) NOT NULL,AreaName nVarChar(100)," + CondGenCols + ")","B", "Y"},
            });

            tblNames.Add(new string[,] {
            {"CityMst", "(CityId int primary key IDENTITY(1,1) NOT NULL,CityName nVarChar(100),Distance Float," + CondGenCols + ")","B", "Y"},
            });

            tblNames.Add(new string[,] {
            {"StateMst", "(StateId int primary key IDENTITY(1,1) NOT NULL,StateName nVarChar(100),StateCode nVarChar(5)," + CondGenCols + ")","B", "Y"},
            });

            // Its key is BranchId, so the audit columns are written out without the BranchId of
            // CondGenCols.
            tblNames.Add(new string[,] {
            {"BranchMst", "(BranchId int primary key IDENTITY(1,1) NOT NULL,BranchName nVarChar(100),BranchCode nVarChar(10),BlockNo nVarChar(100),Street nVarChar(100)," +
            "LandMark nVarChar(100),CityId Int,StateId Int,HasteId Int,PinCode nVarChar(10),PhoneNo nVarChar(50),MobNo nVarChar(50),eMail nVarChar(100)," +
            "GstNo nVarChar(20),PAN nVarChar(20),Remarks nVarChar(200),CrtBy INT,CrtDate DATETIME,MdfBy INT,MdfDate DATETIME,IsPrint nVarchar(1))","B", "Y"},
            });

            tblNames.Add(new string[,] {
            {"HasteMst", "(HasteId int primary key IDENTITY(1,1) NOT NULL,HasteName nVarChar(100),MobNo nVarChar(50)," + CondGenCols + ")","B", "Y"},
            });

            tblNames.Add(new string[,] {
            {"CurrencyMst", "(CurrencyId int primary key IDENTITY(1,1) NOT NULL,CurrencyName nVarChar(50)," + CondGenCols + ")","B", "Y"},
            });

            tblNames.Add(new string[,] {
            {"DriverMst", "(DriverId int primary key IDENTITY(1,1) NOT NULL,DriverName nVarChar(100),LicNo nVarChar(50),MobNo nVarChar(50),RTO nVarChar(50)," + CondGenCols + ")","B", "Y"},
            });

            tblNames.Add(new string[,] {
            {"VehicleMst", "(VehicleId int primary key IDENTITY(1,1) NOT NULL,VehicleName nVarChar(100),VehicleNumber nVarChar(50),VehicleType nVarChar(50),AccId Int,DriverId Int," +
            "Owner nVarChar(100),Address nVarChar(200),MobNo nVarChar(50),RTO nVarChar(50),EngineNo nVarChar(50),ChasisNo nVarChar(50)," + CondGenCols + ")","B", "Y"},
            });

            tblNames.Add(new string[,] {
            {"InsCompMst", "(InsCompId int primary key IDENTITY(1,1) NOT NULL,InsCompName nVarChar(100),PolicyName nVarChar(100),PolicyNo nVarChar(50),Date DateTime," +
            "EndDate DateTime,Amount Float,DeductionPer Float," + CondGenCols + ")","B", "Y"},
            });

            // Ten numbered sets of planning and completion fields. A set added here reaches
            // existing tables as new columns through AddColumns.
            tblNames.Add(new string[,] {
            {"LotMst", "(LotId int primary key IDENTITY(1,1) NOT NULL,LotNo nVarChar(50),Planning1 nVarChar(50),PlanningDate1 DateTime,PlanningTime1 nVarChar(10)," +
            "ComplitionDate1 DateTime,ComplitionTime1 nVarChar(10),Planning2 nVarChar(50),PlanningDate2 DateTime,PlanningTime2 nVarChar(10)," +
            "ComplitionDate2 DateTime,ComplitionTime2 nVarChar(10),Planning3 nVarChar(50),PlanningDate3 DateTime,PlanningTime3 nVarChar(10)," +
            "ComplitionDate3 DateTime,ComplitionTime3 nVarChar(10),Planning4 nVarChar(50),PlanningDate4 DateTime,PlanningTime4 nVarChar(10)," +
            "ComplitionDate4 DateTime,ComplitionTime4 nVarChar(10),Planning5 nVarChar(50),PlanningDate5 DateTime,PlanningTime5 nVarChar(10)," +
            "ComplitionDate5 DateTime,ComplitionTime5 nVarChar(10),Planning6 nVarChar(50),PlanningDate6 DateTime,PlanningTime6 nVarChar(10)," +
            "ComplitionDate6 DateTime,ComplitionTime6 nVarChar(10),Planning7 nVarChar(50),PlanningDate7 DateTime,PlanningTime7 nVarChar(10)," +
            "ComplitionDate7 DateTime,ComplitionTime7 nVarChar(10),Planning8 nVarChar(50),PlanningDate8 DateTime,PlanningTime8 nVarChar(10)," +
            "ComplitionDate8 DateTime,ComplitionTime8 nVarChar(10),Planning9 nVarChar(50),PlanningDate9 DateTime,PlanningTime9 nVarChar(10)," +
            "ComplitionDate9 DateTime,ComplitionTime9 nVarChar(10),Planning10 nVarChar(50),PlanningDate10 DateTime,PlanningTime10 nVarChar(10)," +
            "ComplitionDate10 DateTime,ComplitionTime10 nVarChar(10)," + CondGenCols + ")","B", "Y"},
            });

            tblNames.Add(new string[,] {
            {"ItemMst", "(ItemId int primary key IDENTITY(1,1) NOT NULL,ItemName nVarChar(100),SubName nVarChar(100),ItemCode nVarChar(50),HsnCode nVarChar(20),UQC nVarChar(10)," +
            "ExciseCode nVarChar(20),ItemGrpId Int,ItemSubGrpId Int,CommodityId Int,ProdTypeId Int,UnitId Int,GstId Int,VatId Int,PackPer Float,PcsPerBox Float," +
            "BoxPerCase Float,NetPcs Float,RatePerUnit Float,BasicRate Float,PurchRate Float,SaleRate Float,WSaleRate Float,Mrp Float,Margin Float,Disc Float," +
            "CashDisc Float,CreditDisc Float,CommPer Float,SpCessPer Float,Cut Float,MinStkWt Float,MaxStkWt Float,Opening Float,OpCase Float,OpBox Float," +
            "OpPcs Float,OpNetPcs Float,TaxFree nVarChar(1),Remarks nVarChar(200),RemarksTwo nVarChar(200)," + CondGenCols + ")","B", "Y"},
            });

            tblNames.Add(new string[,] {
            {"TransportMst", "(TransportId int primary key IDENTITY(1,1) NOT NULL,TransportName nVarChar(100),AccId Int," + CondGenCols + ")","B", "Y"},
            });

            // The first "C" block: the table lives only in the year database.
            tblNames.Add(new string[,] {
            {"CategoryMst", "(CategoryId int primary key IDENTITY(1,1) NOT NULL,CategoryName nVarChar(100)," + CondGenCols + ")","C", "Y"},
            });

            tblNames.Add(new string[,] {
            {"CountryMst", "(CountryId int primary key IDENTITY(1,1) NOT NULL,CountryName nVarChar(100)," + CondGenCols + ")","C", "Y"},
            });

            tblNames.Add(new string[,] {
            {"ScheduleMst", "(ScheduleId int primary key IDENTITY(1,1) NOT NULL,Schedule nVarChar(100),SubSchedule nVarChar(100),Type nVarChar(20),PrnOrd Int," + CondGenCols + ")","C", "Y"},
            });

            tblNames.Add(new string[,] {
            {"ItemGrpMst", "(ItemGrpId int primary key IDENTITY(1,1) NOT NULL,ItemGrpName nVarChar(100)," + CondGenCols + ")","C", "Y"},
            });

            tblNames.Add(new string[,] {
            {"ItemSubGrpMst", "(ItemSubGrpId int primary key IDENTITY(1,1) NOT NULL,ItemSubGrpName nVarChar(100)," + CondGenCols + ")","B", "Y"},
            });

            tblNames.Add(new string[,] {
            {"UnitMst", "(UnitId int primary key IDENTITY(1,1) NOT NULL,UnitName nVarChar(50)," + CondGenCols + ")","C", "Y"},
            });

            tblNames.Add(new string[,] {
            {"ScreenMst", "(ScreenId int primary key IDENTITY(1,1) NOT NULL,ScreenName nVarChar(100)," + CondGenCols + ")","B", "Y"},
            });

            tblNames.Add(new string[,] {
            {"CommodityMst", "(CommodityId int primary key IDENTITY(1,1) NOT NULL,CommodityName nVarChar(100)," + CondGenCols + ")","C", "Y"},
            });

            tblNames.Add(new string[,] {
            {"ProdTypeMst", "(ProdTypeId int primary key IDENTITY(1,1) NOT NULL,ProdTypeName nVarChar(100)," + CondGenCols + ")","C", "Y"},
            });

            tblNames.Add(new string[,] {
            {"PrefixMst", "(PrefixId int primary key IDENTITY(1,1) NOT NULL,PrefixName nVarChar(50)," + CondGenCols + ")","C", "Y"},
            });

            tblNames.Add(new string[,] {
            {"ChqBankMst", "(ChqBankId int primary key IDENTITY(1,1) NOT NULL,ChqBankName nVarChar(100)," + CondGenCols + ")","B", "Y"},
            });

            tblNames.Add(new string[,] {
            {"TdsTypeMst", "(TdsTypeId int primary key IDENTITY(1,1) NOT NULL,TdsTypeName nVarChar(100),TdsPer Float," + CondGenCols + ")","C", "Y"},
            });

            tblNames.Add(new string[,] {
            {"GstMst", "(GstId int primary key IDENTITY(1,1) NOT NULL,GstName nVarChar(50),SGstPer Float,CGstPer Float,IGstPer Float,FDate DateTime,TDate DateTime," + CondGenCols + ")","C", "Y"},
            });

            tblNames.Add(new string[,] {
            {"VatMst", "(VatId int primary key IDENTITY(1,1) NOT NULL,VatPer Float,CessPer Float,FDate DateTime,TDate DateTime," + CondGenCols + ")","C", "Y"},
            });

            tblNames.Add(new string[,] {
            {"RateMst", "(RateId int primary key IDENTITY(1,1) NOT NULL,sDate DateTime,oHasteId Int,DHasteId Int,Rate Float,HireRate Float,ChargePer Float," + CondGenCols + ")","C", "Y"},
            });

            tblNames.Add(new string[,] {
            {"AgentCommMst", "(AgentCommId int primary key IDENTITY(1,1) NOT NULL,sDate DateTime,AccId Int,HasteId Int,oHasteId Int,CommPer Float,CommRate Float,HireRate Float," + CondGenCols + ")","C", "Y"},
            });

            // Listed before PartyItemDet, whose link targets it, so in a new database it exists by
            // the time the detail table is created.
            tblNames.Add(new string[,] {
            {"PartyItemMst", "(PartyItemId int primary key IDENTITY(1,1) NOT NULL,Entry nVarChar(4),Code nVarChar(4),AccId Int,ItemId Int,SDate DateTime,EDate DateTime,SRate Float," +
            "Cut Float,DiscPer Float,DiscPer1 Float,DiscPer2 Float,DiscPer3 Float,DiscPer4 Float," + CondGenCols + ")","C", "Y"},
            });

            // Its link row makes PartyItemId reference PartyItemMst.PartyItemId with ON DELETE
            // CASCADE. Both tables are "C", so CreateTable looks for the target in the year
            // database.
            tblNames.Add(new string[,] {
            {"PartyItemDet", "(PartyItemDetId int primary key IDENTITY(1,1) NOT NULL,PartyItemId Int,AgentId Int,CommPerc Float," + CondGenCols + ")","C", "N"},
            {"PartyItemMst", "PartyItemId","Cascade","PartyItemId"},
            });

            tblNames.Add(new string[,] {
            {"SchemeItemDet", "(SchemeItemDetId int primary key IDENTITY(1,1) NOT NULL,AccId Int,ItemId Int,FreePcs Float,OnSalePcs Float,DiscPer Float,DiscAmt Float,FDate DateTime,TDate DateTime,DFDate DateTime,DTDate DateTime," + CondGenCols + ")","C", "N"},
            });

            tblNames.Add(new string[,] {
            {"ItemOtherDet", "(ItemOtherDetId int primary key IDENTITY(1,1) NOT NULL,ItemId Int,Date DateTime,Qty Float,sRate Float,DiscPer Float," + CondGenCols + ")","C", "N"},
            });

            tblNames.Add(new string[,] {
            {"AddlessMst", "(AddlessId int primary key IDENTITY(1,1) NOT NULL,Module nVarChar(50),Fld1Caption nVarChar(15),Fld1AdLsSign nVarChar(1),Fld1Perc Float,Fld1AccId Int," +
            "Fld1Formula nVarChar(199),Fld1Visible nVarChar(1),Fld2Caption nVarChar(15),Fld2AdLsSign nVarChar(1),Fld2Perc Float,Fld2AccId Int," +
            "Fld2Formula nVarChar(199),Fld2Visible nVarChar(1),Fld3Caption nVarChar(15),Fld3AdLsSign nVarChar(1),Fld3Perc Float,Fld3AccId Int," +
            "Fld3Formula nVarChar(199),Fld3Visible nVarChar(1),Fld4Caption nVarChar(15),Fld4AdLsSign nVarChar(1),Fld4Perc Float,Fld4AccId Int," +
            "Fld4Formula nVarChar(199),Fld4Visible nVarChar(1),Fld5Caption nVarChar(15),Fld5AdLsSign nVarChar(1),Fld5Perc Float,Fld5AccId Int," +
            "Fld5Formula nVarChar(199),Fld5Visible nVarChar(1)," + CondGenCols + ")","C", "Y"},
            });

            tblNames.Add(new string[,] {
            {"EntryAdLsDet", "(EntryAdLsDetId int primary key IDENTITY(1,1) NOT NULL,EntryId Int,TableName nVarChar(50)," + CondGenCols + ")","C", "N"},
            });

            tblNames.Add(new string[,] {
            {"JournalMst", "(JournalId int primary key IDENTITY(1,1) NOT NULL,RecordId Int,EntryAdLsDetId Int,Entry nVarChar(4),Code nVarChar(4),VouNo Int,VouChr nVarChar(10)," +
            "Date DateTime,DrAcId Int,CrAcId Int,Amount Float,AmountUSD Float,CurrencyId Int,Remarks nVarChar(200),Narration nVarChar(200),BillNoChr nVarChar(50)," +
            "FormName nVarChar(100),Cheque nVarChar(20),ChqDate DateTime,ChqBankId Int,ShowAc nVarChar(1),Ticked nVarChar(1)," + CondGenCols + ")","C", "N"},
            });

            tblNames.Add(new string[,] {
            {"AdjBillMst", "(AdjBillId int primary key IDENTITY(1,1) NOT NULL,RecordId Int,Entry nVarChar(4),Code nVarChar(4),Mode nVarChar(10),VouNo Int,VouChr nVarChar(10)," +
            "Date DateTime,DrAcId Float,CrAcId Float,Amount Float,PrevRecAmt Float,PrevTotAdd Float,PrevTotLess Float,PrevReturnAmt Float,RecAmt Float,BalAmt Float," +
            "TGAmt Float,AmountUSD Float,PrevRecAmtUSD Float,PrevTotAddUSD Float,PrevTotLessUSD Float,PrevReturnAmtUSD Float,RecAmtUSD Float,BalAmtUSD Float," +
            "TGAmtUSD Float,Pcs Float,Qty Float,Mtr Float,Wt Float,Cheese Float,TdsAmt Float,ItemId Int,BillNoChr nVarChar(50),Remarks nVarChar(200)," +
            "Status nVarChar(10),cType nVarChar(10),FormName nVarChar(100),AcEfctTotAdd Float,AcEfctTotLess Float,TotAdd Float,TotLess Float,AcEfctTotAddUSD Float," +
            "AcEfctTotLessUSD Float,TotAddUSD Float,TotLessUSD Float,ReturnAmtUSD Float,ExRate Float,ReturnAmt Float,CurrencyId Int,CurrencyRate Float," + CondGenCols + ")","C", "N"},
            });

            tblNames.Add(new string[,] {
            {"BankMst", "(BankId int primary key IDENTITY(1,1) NOT NULL,Entry nVarChar(4),Code nVarChar(4),Mode nVarChar(10),SlipNo Int,VoucherChr nVarChar(10),Voucher Int," +
            "Date DateTime,BookId Int,AccId Int,Amount Float,AdjAmt Float,UnAdjAmt Float,AdjBill nVarChar(1),AdjBills nVarChar(200),ChqBankId Int," +
            "ChqName nVarChar(100),ChqNo Int,ChqDate DateTime,ClrDate DateTime,ChqRtnId Int,RtnFromBankId Int,CurrencyId Int,Multi nVarChar(1)," +
            "Remarks nVarChar(200)," + CondGenCols + ")","C", "N"},
            });

            // Two links: BankMst with cascade, and AdjBillMst with an empty action, which adds no
            // ON DELETE clause. Both targets come earlier in the list.
            tblNames.Add(new string[,] {
            {"BankDet", "(BankDetId int primary key IDENTITY(1,1) NOT NULL,BankId Int,Entry nVarChar(4),BillId Int,BillAccId Int,AdjBillId Int,AdjAmt Float," +
            "Remarks nVarChar(200),TotAdd Float,TotLess Float,AcEfctTotAdd Float,AcEfctTotLess Float,OrgTotAdd Float,OrgTotLess Float,Fld1Caption nVarChar(15)," +
            "Fld1AdLsSign nVarChar(1),Fld1Perc Float,Fld1Amount Float,Fld1AccId Int,Fld1Formula nVarChar(199),Fld2Caption nVarChar(15),Fld2AdLsSign nVarChar(1)," +
            "Fld2Perc Float,Fld2Amount Float,Fld2AccId Int,Fld2Formula nVarChar(199),Fld3Caption nVarChar(15),Fld3AdLsSign nVarChar(1),Fld3Perc Float," +
            "Fld3Amount Float,Fld3AccId Int,Fld3Formula nVarChar(199),Fld4Caption nVarChar(15),Fld4AdLsSign nVarChar(1),Fld4Perc Float,Fld4Amount Float," +
            "Fld4AccId Int,Fld4Formula nVarChar(199),Fld5Caption nVarChar(15),Fld5AdLsSign nVarChar(1),Fld5Perc Float,Fld5Amount Float,Fld5AccId Int," +
            "Fld5Formula nVarChar(199)," + CondGenCols + ")","C", "N"},
            {"BankMst", "BankId","Cascade","BankId"},
            {"AdjBillMst", "AdjBillId","","AdjBillId"},
            });

            tblNames.Add(new string[,] {
            {"SlipMst", "(SlipId int primary key IDENTITY(1,1) NOT NULL,SlipNo Int,BookId Int,Date DateTime," + CondGenCols + ")","C", "N"},
            });

            tblNames.Add(new string[,] {
            {"ReqMst", "(ReqId int primary key IDENTITY(1,1) NOT NULL,AccId Int,BookId Int,AgentId Int," + CondGenCols + ")","C", "N"},
            });

            tblNames.Add(new string[,] {
            {"PChlRtnMst", "(PChlRtnId int primary key IDENTITY(1,1) NOT NULL,AccId Int,BookId Int,AgentId Int," + CondGenCols + ")","C", "N"},
            });

            tblNames.Add(new string[,] {
            {"SChlRtnMst", "(SChlRtnId int primary key IDENTITY(1,1) NOT NULL,AccId Int,BookId Int,AgentId Int," + CondGenCols + ")","C", "N"},
            });

            tblNames.Add(new string[,] {
            {"BeamMst", "(BeamId int primary key IDENTITY(1,1) NOT NULL,AccId Int," + CondGenCols + ")","C", "N"},
            });

            tblNames.Add(new string[,] {
            {"MillSentMst", "(MillSentId int primary key IDENTITY(1,1) NOT NULL,AccId Int,AgentId Int," + CondGenCols + ")","C", "N"},
            });

            tblNames.Add(new string[,] {
            {"JobIssMst", "(JobIssId int primary key IDENTITY(1,1) NOT NULL,AccId Int,AgentId Int," + CondGenCols + ")","C", "N"},
            });

            tblNames.Add(new string[,] {
            {"MillRcvdMst", "(MillRcvdId int primary key IDENTITY(1,1) NOT NULL,Entry nVarChar(4),Code nVarChar(4),TaxType nVarChar(20),SerialDt DateTime,AccId Int,BookId Int," +
            "AgentId Int," + CondGenCols + ")","C", "N"},
            });

            // Its link target, MillRcvdMst, comes just above, so when both are created in the same
            // run the link goes inline.
            tblNames.Add(new string[,] {
            {"MillRcvdDet", "(MillRcvdDetId int primary key IDENTITY(1,1) NOT NULL,MillRcvdId Int,Amt Float,DiscAmt Float,SGstPer Float,SGstAmt Float,CGstPer Float,CGstAmt Float," +
            "IGstPer Float,IGstAmt Float,GAmt Float,GstGAmt Float," + CondGenCols + ")","C", "N"},
            {"MillRcvdMst", "MillRcvdId","Cascade","MillRcvdId"},
            });

            tblNames.Add(new string[,] {
            {"FoldMst", "(FoldId int primary key IDENTITY(1,1) NOT NULL,AccId Int," + CondGenCols + ")","C", "N"},
            });

            // List order is creation order. A table listed before its link target still gets the
            // link, but only through the deferred AddLink pass.
            return tblNames;
        }
    }
}
