/*
 * Starts the Windows Forms program and fills the shared state in GlobalVars before the main window
 * opens. Main turns on visual styles, calls LoadSettings and then runs frmMDI until that window
 * closes. LoadSettings reads the server, login, database names, company id and user name from
 * App.config and builds the connection string first. Every later query depends on that string and
 * on gComDatabase, and the branch query also needs gnBranchId from the user row, so the three
 * reads must stay in this order. When a row is not found, the GlobalVars fields for that part keep
 * their earlier values and startup still goes on.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Liabrary;

namespace GENERAL
{
    public static class Program
    {
        /// <summary>
        /// The start: the server, databases, company and user from App.config, the company's and
        /// user's rows from the common database, then the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Text-rendering defaults can only be set before the first window of the program is
            // created, so both calls come before LoadSettings and frmMDI.
            Application.SetCompatibleTextRenderingDefault(false);
            // LoadSettings runs before frmMDI is built, so the main window and every screen it
            // opens find the connection string, company, year and user already in GlobalVars.
            LoadSettings();
            Application.Run(new frmMDI());
        }

        /// <summary>
        /// A query that fails shows its error through BaseClass.FillTable and returns an empty
        /// table, so the matching block below is skipped and the rest of LoadSettings still runs.
        /// </summary>
        public static void LoadSettings()
        {
            // Dates are read and written day first (dd/MM/yyyy) throughout the program.
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new System.Globalization.CultureInfo("en-GB");
            // DefaultThreadCurrentCulture only affects threads created afterwards; the UI thread
            // already exists, so its culture is set as well, or parsing on it would still use the
            // machine's culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentCulture;
            System.Collections.Specialized.NameValueCollection cfg = ConfigurationManager.AppSettings;
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
            sb.DataSource = cfg["ServerName"];
            sb.UserID = cfg["UserID"];
            sb.Password = cfg["Password"];
            // The connection opens on master because every query names its database explicitly
            // (database.dbo.table), so one connection string serves both the common and the year
            // database.
            sb.InitialCatalog = "master";
            // The server name is read back from the builder, so it holds exactly what went into
            // the connection string.
            GlobalVars.gServerName = sb.DataSource;
            GlobalVars.connectionString = sb.ConnectionString;
            GlobalVars.gComDatabase = cfg["ComDatabase"];
            GlobalVars.gCurDatabase = cfg["CurDatabase"];
            GlobalVars.gnCompId = Extension.ToInt32(cfg["CompId"]);

            // A database name cannot be sent as a SQL parameter, so gComDatabase is placed in the
            // text while the company id goes in as @CompId.
            DataTable dt = BaseClass.FillTable("Select * from " + GlobalVars.gComDatabase + ".dbo.CompMst Where CompId = @CompId", new List<SqlParameter> { new SqlParameter("@CompId", GlobalVars.gnCompId) });
            // With no company row, the company fields, the financial-year dates and gcAppTitle are
            // not set here, and FinYear stays unfilled.
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                GlobalVars.gcCompName = Extension.Tostring(dr["CompName"]);
                GlobalVars.gcCompCode = Extension.Tostring(dr["CompCode"]);
                GlobalVars.gcCompCaption = Extension.Tostring(dr["CompCaption"]);
                GlobalVars.gcCompAdd1 = Extension.Tostring(dr["CompAdd1"]);
                GlobalVars.gcCompAdd2 = Extension.Tostring(dr["CompAdd2"]);
                GlobalVars.gcCompAdd3 = Extension.Tostring(dr["CompAdd3"]);
                GlobalVars.gcCompCity = Extension.Tostring(dr["CompCity"]);
                GlobalVars.gcCompState = Extension.Tostring(dr["CompState"]);
                GlobalVars.gcCompCountry = Extension.Tostring(dr["CompCountry"]);
                GlobalVars.gcCompPinCode = Extension.Tostring(dr["CompPinCode"]);
                GlobalVars.gcCompPhoneNo = Extension.Tostring(dr["CompPhoneNo"]);
                GlobalVars.gcCompMobNo = Extension.Tostring(dr["CompMobNo"]);
                GlobalVars.gcCompEmail = Extension.Tostring(dr["CompEmail"]);
                GlobalVars.gcCompPAN = Extension.Tostring(dr["CompPAN"]);
                GlobalVars.gcCompGstNo = Extension.Tostring(dr["CompGstNo"]);
                GlobalVars.gcCompNewGstNo = Extension.Tostring(dr["CompNewGstNo"]);
                GlobalVars.gcCompBankName = Extension.Tostring(dr["CompBankName"]);
                GlobalVars.gcCompBankBranch = Extension.Tostring(dr["CompBankBranch"]);
                GlobalVars.gcCompBankAcNo = Extension.Tostring(dr["CompBankAcNo"]);
                GlobalVars.gcCompBankIFSC = Extension.Tostring(dr["CompBankIFSC"]);
                GlobalVars.gcCompRemarks = Extension.Tostring(dr["CompRemarks"]);
                GlobalVars.gCompFirmType = Extension.Tostring(dr["CompFirmType"]);
                GlobalVars.gcCompGstDate = Extension.Tostring(dr["CompGstDate"]);
                GlobalVars.gcCompNewGstDate = Extension.Tostring(dr["CompNewGstDate"]);
                GlobalVars.gcCompCstNo = Extension.Tostring(dr["CompCstNo"]);
                GlobalVars.gcCompCstDate = Extension.Tostring(dr["CompCstDate"]);
                GlobalVars.gcCompExRCMCNo = Extension.Tostring(dr["ExRCMCNo"]);
                GlobalVars.gcCompExIECNo = Extension.Tostring(dr["CompExIECNo"]);
                GlobalVars.gcCompExFileNo = Extension.Tostring(dr["CompExFileNo"]);
                GlobalVars.gCompGroup = Extension.Tostring(dr["CompGroup"]);
                GlobalVars.FyStartDate = Extension.ToDateTime(dr["FromDate"]);
                GlobalVars.FyEndDate = Extension.ToDateTime(dr["ToDate"]);
                GlobalVars.sYear = GlobalVars.FyStartDate.Year;
                GlobalVars.eYear = GlobalVars.FyEndDate.Year;
                // The end year is cut to two digits, so an sYear of 2023 and an eYear of 2024 give
                // "2023-24", and an eYear of 2100 gives "00".
                GlobalVars.FinYear = GlobalVars.sYear.ToString() + "-" + (GlobalVars.eYear % 100).ToString("00");
                // gcAppTitle is used as the caption of the message boxes in BaseClass, so from
                // here on those boxes carry the company's name.
                GlobalVars.gcAppTitle = GlobalVars.gcCompName;
            }

            // The user is found by the name given in App.config, not by any choice made at run
            // time.
            dt = BaseClass.FillTable("Select * from " + GlobalVars.gComDatabase + ".dbo.UserMst Where UserName = @UserName", new List<SqlParameter> { new SqlParameter("@UserName", Extension.Tostring(cfg["UserName"])) });
            if (dt.Rows.Count > 0)
            {
                GlobalVars.gnUserID = Extension.ToInt32(dt.Rows[0]["UserId"]);
                GlobalVars.gCurrUserName = Extension.Tostring(dt.Rows[0]["UserName"]);
                GlobalVars.IsAdminUser = Extension.ToBool(dt.Rows[0]["IsAdmin"]);
                // gnBranchId must be set before the branch query below, which selects on it.
                GlobalVars.gnBranchId = Extension.ToInt32(dt.Rows[0]["BranchId"]);
            }

            // The user's branch, with its state's name (the screens compare a party's state with it for SGST+CGST or IGST).
            dt = BaseClass.FillTable("Select BranchMst.BranchName, BranchMst.GstNo, StateMst.StateName from " + GlobalVars.gComDatabase + ".dbo.BranchMst left join " + GlobalVars.gComDatabase + ".dbo.StateMst on StateMst.StateId = BranchMst.StateId Where BranchMst.BranchId = @BranchId", new List<SqlParameter> { new SqlParameter("@BranchId", GlobalVars.gnBranchId) });
            // Because the join to StateMst is a left join, a branch with no state still returns
            // its row, with a null StateName.
            if (dt.Rows.Count > 0)
            {
                GlobalVars.gcBranchName = Extension.Tostring(dt.Rows[0]["BranchName"]);
                GlobalVars.gcBranchGSTIN = Extension.Tostring(dt.Rows[0]["GstNo"]);
                GlobalVars.gcBranchStateName = Extension.Tostring(dt.Rows[0]["StateName"]);
            }
        }
    }
}
