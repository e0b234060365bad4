using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.CodeDom.Compiler;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Microsoft.CSharp;
using MySql.Data.MySqlClient;
using Xunit;
using static Tests.Screen;

// The screens share Mono's Windows Forms: one test at a time.

namespace Tests
{
    /// <summary>
    /// A company of its own on the SQL Server stand-in (OutTestCom, OutTest2526); the outside services: MariaDB
    /// (tools/start-mariadb.sh), the HTTP and FTP stand-ins (tools/start-services.sh, data in STANDINS_DATA).
    /// </summary>
    public class OutsideFixture
    {
        public const string ComDb = "OutTestCom", CurDb = "OutTest2526";
        public static readonly string StandInsData = Environment.GetEnvironmentVariable("STANDINS_DATA") ?? "/tmp/standins";
        /// <summary>The one list of messages shown, whichever fixture's timer closed the box.</summary>
        public static List<string> Messages = ReportFixture.Messages;
        /// <summary>What the timer does with a dialog other than a message box (null: close it).</summary>
        public static Action<Form> OnDialog;

        public OutsideFixture()
        {
            Apply();
            ReportFixture.AnswerMessageBoxes(CloseDialogs);
            if (BaseClass.FillTable("select name from sys.databases where name = @Db", new List<SqlParameter> { new SqlParameter("@Db", CurDb) }).Rows.Count > 0)
            {
                return;
            }
            BaseClass.ExecuteSQL("CREATE DATABASE [" + ComDb + "]");
            BaseClass.ExecuteSQL("CREATE DATABASE [" + CurDb + "]");
            using (frmUpdateTables frm = new frmUpdateTables("A")) { frm.UpdateDatabase(); }
            string c = ComDb + ".dbo.", y = CurDb + ".dbo.";
            BaseClass.ExecuteSQL("insert into " + c + "CompMst (CompName,DbName,FromDate,ToDate) values ('OUTSIDE TEST CO','" + CurDb + "','2025-04-01','2026-03-31')");
        }

        /// <summary>The company, year and user of these tests (other test classes set their own).</summary>
        public static void Apply()
        {
            string port = Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330";
            GlobalVars.gServerName = "127.0.0.1," + port;
            GlobalVars.connectionString = "Data Source=" + GlobalVars.gServerName + ";Initial Catalog=master;User ID=sa;Password=demo;";
            GlobalVars.gComDatabase = ComDb; GlobalVars.gCurDatabase = CurDb; GlobalVars.gnCompId = 1;
            GlobalVars.gcCompName = "OUTSIDE TEST CO"; GlobalVars.gcAppTitle = "Outside";
            GlobalVars.FyStartDate = new DateTime(2025, 4, 1); GlobalVars.FyEndDate = new DateTime(2026, 3, 31);
            GlobalVars.sYear = 2025; GlobalVars.eYear = 2026; GlobalVars.gnUserID = 1; GlobalVars.IsAdminUser = true;
            SetSetting("LicenceServerAddress", GlobalVars.gServerName);
        }

        /// <summary>Points a setting of App.config elsewhere for this run (the stand-in's port of the run).</summary>
        public static void SetSetting(string key, string value)
        {
            NameValueCollection settings = ConfigurationManager.AppSettings;
            PropertyInfo readOnly = typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance);
            readOnly.SetValue(settings, false);
            settings[key] = value;
            readOnly.SetValue(settings, true);
            // Mono builds a new collection at each read, from the configuration it keeps: the setting is set there too.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            Configuration cfg = system?.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(system) as Configuration;
            if (cfg != null)
            {
                cfg.AppSettings.Settings.Remove(key);
                cfg.AppSettings.Settings.Add(key, value);
            }
        }

        /// <summary>Closes each message box as it opens and keeps its text; other dialogs go to OnDialog.</summary>
        public static void CloseDialogs()
        {
            if (ReportFixture.Hold) { return; }
            foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo fldText = frm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (fldText != null)
                {
                    Messages.Add(Extension.Tostring(fldText.GetValue(frm)));
                    frm.Close();
                }
                else if (frm.Modal && OnDialog != null)
                {
                    OnDialog(frm);
                }
            }
        }

        public static MySqlConnection MobileAppDb()
        {
            MySqlConnectionStringBuilder sb = new MySqlConnectionStringBuilder();
            sb.Server = ConfigurationManager.AppSettings["MobileAppDbServer"];
            sb.Port = 3306;
            sb.UserID = ConfigurationManager.AppSettings["MobileAppDbUser"];
            sb.Password = ConfigurationManager.AppSettings["MobileAppDbPassword"];
            sb.Database = ConfigurationManager.AppSettings["MobileAppDbName"];
            sb.SslMode = MySqlSslMode.None;
            MySqlConnection con = new MySqlConnection(sb.ToString());
            con.Open();
            return con;
        }

        public static DataTable MobileAppTable(string cSql, string cEntryEmail)
        {
            DataTable tbl = new DataTable();
            using (MySqlConnection con = MobileAppDb())
            using (MySqlDataAdapter da = new MySqlDataAdapter(cSql, con))
            {
                da.SelectCommand.Parameters.AddWithValue("@entryemail", cEntryEmail);
                da.Fill(tbl);
            }
            return tbl;
        }
    }

    public class OutsideTests : IClassFixture<OutsideFixture>
    {
        [Fact]
        public void TransferMobileAppData_uploads_the_accounts_to_the_mobile_apps_company()
        {
            OutsideFixture.Apply();
            // The demo company (tools/demo-company.sh), whose mobile e-mail the mobile app's company row names (stubs/MySql/schema.sql).
            GlobalVars.gComDatabase = ConfigurationManager.AppSettings["ComDatabase"];
            GlobalVars.gCurDatabase = ConfigurationManager.AppSettings["CurDatabase"];
            string cEntryEmail = Extension.Tostring(BaseClass.FillTable("select ExRCMCNo from " + GlobalVars.gComDatabase + ".dbo.CompMst", new List<SqlParameter>()).Rows[0][0]);
            foreach (string cSql in new[] { "delete from users where entryemail = @entryemail", "delete from entryupdatemst where entryemail = @entryemail" })
            {
                OutsideFixture.MobileAppTable(cSql, cEntryEmail);
            }
            // The password the created users start with is the setting's.
            string cPassword = ConfigurationManager.AppSettings["MobileAppUserPassword"], cStartPassword = "start-" + DateTime.Now.Ticks;
            OutsideFixture.SetSetting("MobileAppUserPassword", cStartPassword);
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            OutsideFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, "Liabrary.frmTransferMobileAppData", null, null, "mnuTransferMobileAppData");
            Application.DoEvents();
            Form frm = mdi.MdiChildren.Single(c => c.GetType().Name == "frmTransferMobileAppData");
            foreach (string chk in new[] { "chkProdMst", "chkSaleOutstanding", "ChkPurcOutstanding", "ChkLedger" })
            {
                Field<CheckBox>(frm, chk).Checked = false;
            }
            Field<CheckBox>(frm, "chkAccMaster").Checked = true;
            Field<Button>(frm, "btnSave").PerformClick();
            Application.DoEvents();
            mdi.Close();

            OutsideFixture.SetSetting("MobileAppUserPassword", cPassword);

            DataTable users = OutsideFixture.MobileAppTable("select AccId,Accname,Accpwd from users where entryemail = @entryemail order by AccId", cEntryEmail);
            DataTable accounts = BaseClass.FillTable("select AccId,AccName from " + GlobalVars.gCurDatabase + ".dbo.AccMst order by AccId", new List<SqlParameter>());
            Assert.NotEmpty(accounts.Rows);
            Assert.Equal(accounts.Rows.Cast<DataRow>().Select(r => r["AccId"] + "|" + r["AccName"]), users.Rows.Cast<DataRow>().Select(r => r["AccId"] + "|" + r["Accname"]));
            Assert.All(users.Rows.Cast<DataRow>(), r => Assert.Equal(cStartPassword, r["Accpwd"]));
            Assert.Single(OutsideFixture.MobileAppTable("select * from entryupdatemst where entryemail = @entryemail and reportname = 'accmst'", cEntryEmail).Rows);
        }

        [Fact]
        public void SendSMS_sends_the_text_its_template_builds_to_the_gateway()
        {
            OutsideFixture.Apply();
            // The sale screen (Transaction.frmSaleMst) is not in the build yet: its SMS step, GetSMSMsg then SendSMS, on a form of its own.
            Form frm = new Form();
            frm.Controls.Add(new TextBox { Name = "txtInvNo", Text = "42" });
            frm.Controls.Add(new TextBox { Name = "txtNetAmt", Text = "1590.00" });
            string Msg = BaseClass.GetSMSMsg(1, frm, "Dear customer, your bill #txtInvNo# of Rs. #txtNetAmt# is saved.", "Bill #txtInvNo# modified.");
            Assert.Equal("Dear customer, your bill 42 of Rs. 1590.00 is saved.", Msg);
            string log = Path.Combine(OutsideFixture.StandInsData, "http-requests.log");
            int nBefore = File.Exists(log) ? File.ReadAllLines(log).Length : 0;

            bool lSent = Task.Run(() => OnlineFunc.SendSMS(Msg, "9876500001", "", 1, "SALE", "SALE", 42, "Add", "T1", "")).Result;

            Assert.True(lSent);
            string sent = File.ReadAllLines(log).Skip(nBefore).Single(l => l.Contains("\"/sms\""));
            Assert.Contains("\"to\": \"9876500001\"", sent);
            Assert.Contains("\"text\": \"" + Msg + "\"", sent);
        }

        [Fact]
        public void UpdateSoftware_downloads_the_release_from_the_update_server()
        {
            OutsideFixture.Apply();
            string cRelease = Path.Combine(OutsideFixture.StandInsData, "ftp", "releases", "GeneralRelease.zip");
            Directory.CreateDirectory(Path.GetDirectoryName(cRelease));
            // The release as the update server holds it: a newer program file and a file the folder does not have yet.
            string cNewBuild = "newer build " + DateTime.Now.Ticks;
            File.Delete(cRelease);
            using (System.IO.Compression.ZipArchive zip = System.IO.Compression.ZipFile.Open(cRelease, System.IO.Compression.ZipArchiveMode.Create))
            {
                foreach (string cName in new[] { "General.exe", "ReleaseNotes.txt" })
                {
                    using (StreamWriter sw = new StreamWriter(zip.CreateEntry(cName).Open())) { sw.Write(cNewBuild); }
                }
            }
            // The program's folder, with the program file under the name the build gives it.
            string cTestPath = Path.Combine(Path.GetTempPath(), "outtest-app");
            if (Directory.Exists(cTestPath)) { Directory.Delete(cTestPath, true); }
            Directory.CreateDirectory(cTestPath);
            File.WriteAllText(Path.Combine(cTestPath, Path.GetFileName(typeof(GENERAL.frmMDI).Assembly.Location)), "running build");

            // frmUpdateSoftware picks the release by Application.ProductName, the entry assembly's product: the test host
            // has none, so the screen runs in a domain of its own whose entry assembly is a program named GENERAL.
            string cBin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            string cExe = Path.Combine(cBin, "OutTestGeneral.exe");
            CompilerParameters cp = new CompilerParameters(new[] { Path.Combine(cBin, "Tests.dll") }, cExe) { GenerateExecutable = true };
            CompilerResults cr = new CSharpCodeProvider().CompileAssemblyFromSource(cp,
                "[assembly: System.Reflection.AssemblyProduct(\"GENERAL\")] static class Program { static int Main(string[] a) { return Tests.UpdateInGeneral.DownloadUpdate(a[0]); } }");
            Assert.Empty(cr.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).Select(e => e.ErrorText));
            AppDomainSetup setup = new AppDomainSetup { ApplicationBase = cBin, ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            AppDomain domain = AppDomain.CreateDomain("GENERAL", null, setup);
            string cMessages;
            try
            {
                Assert.Equal(0, domain.ExecuteAssembly(cExe, new[] { cTestPath }));
                cMessages = (string)domain.GetData("Messages");
            }
            finally
            {
                AppDomain.Unload(domain);
            }
            Assert.StartsWith("Your Software Update Successfully!", cMessages);
            string cDownloaded = Path.Combine(cTestPath + "\\DownLoad\\", "GeneralRelease.zip");
            Assert.Equal(File.ReadAllBytes(cRelease), File.ReadAllBytes(cDownloaded));
            // Unpacked beside the program: the new program file in place, the running one kept under a dated name.
            Assert.Equal(cNewBuild, File.ReadAllText(Path.Combine(cTestPath, "General.exe")));
            Assert.Equal(cNewBuild, File.ReadAllText(Path.Combine(cTestPath, "ReleaseNotes.txt")));
            Assert.Single(Directory.GetFiles(cTestPath, "*_General.exe(1)"));
        }

        [Fact]
        public void StrongRegistry_is_refused_by_the_licence_server_and_makes_no_key()
        {
            OutsideFixture.Apply();
            string cKeyFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + Application.ProductName + "\\asareas.ki";
            OutsideFixture.Messages.Clear();
            OutsideFixture.OnDialog = dlg =>
            {
                if (dlg is frmInstallBy)
                {
                    int i = 0;
                    foreach (TextBox txt in dlg.Controls.OfType<TextBox>())
                    {
                        txt.Text = "TEST " + (++i).ToString();
                    }
                    ((Button)dlg.AcceptButton).PerformClick();
                }
            };
            try
            {
                new StrongRegistry(false, null, true);
            }
            finally
            {
                OutsideFixture.OnDialog = null;
            }
            // Refused: no key file, and none of what the licence server's answer leaves (the key kept beside the path, the entry number).
            Assert.False(File.Exists(cKeyFile));
            string cSecurityRoot = "HKEY_CURRENT_USER\\Software\\" + Application.ProductName + "\\S3";
            Assert.Null(Microsoft.Win32.Registry.GetValue(cSecurityRoot, "Key", null));
            Assert.Null(Microsoft.Win32.Registry.GetValue(cSecurityRoot, "eno", null));
            SqlException ex = Assert.Throws<SqlException>(() =>
            {
                using (SqlConnection con = new SqlConnection(new SqlConnectionStringBuilder { DataSource = ConfigurationManager.AppSettings["LicenceServerAddress"], UserID = "sa", Password = "<password>", InitialCatalog = "registry_db" }.ToString()))
                {
                    con.Open();
                }
            });
            Assert.Equal(18456, ex.Number);
        }
    }

    /// <summary>The update screen's run in a domain whose entry assembly is a program named GENERAL.</summary>
    public static class UpdateInGeneral
    {
        /// <summary>
        /// In the domain of a program named GENERAL: opens frmUpdateSoftware from its menu in a folder of its own,
        /// presses Download and leaves the messages shown in the domain's data.
        /// </summary>
        public static int DownloadUpdate(string cAppPath)
        {
            GlobalVars.ApplicationPath = cAppPath;
            // Started from its own folder, as the program is.
            Environment.CurrentDirectory = cAppPath;
            GlobalVars.gcAppTitle = "Outside";
            Timer tmr = new Timer { Interval = 100 };
            tmr.Tick += (s, e) => OutsideFixture.CloseDialogs();
            tmr.Start();
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            BaseClass.OpenChildForm(mdi, "Liabrary.frmUpdateSoftware", null, null, "mnuSoftwareUpdate");
            Application.DoEvents();
            Form frm = mdi.MdiChildren.Single(c => c.GetType().Name == "frmUpdateSoftware");
            ((Button)frm.GetType().GetField("btnDownload", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).PerformClick();
            Application.DoEvents();
            tmr.Stop();
            mdi.Close();
            AppDomain.CurrentDomain.SetData("Messages", string.Join("\n", OutsideFixture.Messages));
            return 0;
        }
    }
}
