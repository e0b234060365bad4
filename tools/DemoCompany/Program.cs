/*
 * Sets up the demo company from the command line, driving the library's WinForms code with no user
 * present. Main copies the App.config settings into GlobalVars, creates each missing database,
 * builds the tables with frmUpdateTables, and loads the seed SQL in batches. It then reads the
 * company's firm type and runs the table update again. During each update a WinForms timer closes
 * any message box the library opens and keeps its text in lstMessages. Failures pile up in
 * lstFailed, and Main stops after the first phase that reports any.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Liabrary;

namespace DemoCompany
{
    /// <summary>
    /// Sets up the demo company on the SQL Server of GENERAL's App.config: creates the common and
    /// year databases, builds their tables with frmUpdateTables("A") (the library's and
    /// Transaction.ProjectClass's) and loads Data\DemoCompany.sql. Prints what failed and exits 1
    /// when a step fails; running it again adds nothing.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Texts of the message boxes the library showed (BaseClass shows the server's errors);
        /// each is closed as soon as it opens, as nobody is there to answer it.
        /// </summary>
        private static List<string> lstMessages = new List<string>();

        /// <summary>
        /// The library's forms need a single-threaded apartment, and the timer's Tick fires only
        /// while this thread pumps messages, as it does inside a modal dialog.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            // An optional first argument replaces the default seed path beside the executable.
            string cSeedFile = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "DemoCompany.sql");
            List<string> lstFailed = new List<string>();

            GlobalVars.gServerName = ConfigurationManager.AppSettings["ServerName"];
            GlobalVars.gComDatabase = ConfigurationManager.AppSettings["ComDatabase"];
            GlobalVars.gCurDatabase = ConfigurationManager.AppSettings["CurDatabase"];
            GlobalVars.gnCompId = Extension.ToInt32(ConfigurationManager.AppSettings["CompId"]);
            GlobalVars.gCurrUserName = Extension.Tostring(ConfigurationManager.AppSettings["UserName"]);
            // The connection opens master because the named databases may not exist yet; later
            // queries name their database in full.
            GlobalVars.connectionString = "Data Source=" + GlobalVars.gServerName + ";Initial Catalog=master;User ID=" + ConfigurationManager.AppSettings["UserID"] +
                                          ";Password=" + ConfigurationManager.AppSettings["Password"] + ";";
            GlobalVars.gcAppTitle = "Demo company";

            Console.WriteLine("Server " + GlobalVars.gServerName + ", databases " + GlobalVars.gComDatabase + " and " + GlobalVars.gCurDatabase);
            try
            {
                // The common database is created first, then the year database; an exception from
                // either ends the run before any table is built.
                foreach (string cDb in new string[] { GlobalVars.gComDatabase, GlobalVars.gCurDatabase })
                {
                    CreateDatabase(cDb);
                }
            }
            catch (Exception ex)
            {
                return Fail(new List<string> { "create databases: " + ex.Message });
            }

            Console.WriteLine("Building the tables (frmUpdateTables) ...");
            // The same timer serves both table updates, started just before each one and stopped
            // just after it.
            Timer tmrClose = new Timer();
            tmrClose.Interval = 100;
            tmrClose.Tick += CloseMessageBoxes;
            tmrClose.Start();
            try
            {
                using (frmUpdateTables frm = new frmUpdateTables("A"))
                {
                    // UpdateDatabase returns the texts of its own failed steps, and only those
                    // count as failures; boxes the timer closed are merely listed.
                    lstFailed.AddRange(frm.UpdateDatabase());
                }
            }
            catch (Exception ex)
            {
                lstFailed.Add("update tables: " + ex.Message);
            }
            tmrClose.Stop();
            if (lstMessages.Count > 0)
            {
                Console.WriteLine("Messages the library showed on the way (frmUpdateTables counts its own failures):");
            }
            // Messages are grouped by their first line, so three boxes sharing a first line print
            // once with the prefix 3x.
            foreach (IGrouping<string, string> Message in lstMessages.GroupBy(cMessage => cMessage.Split('\n')[0].Trim()))
            {
                Console.WriteLine("  " + Message.Count().ToString() + "x " + Message.Key);
            }
            if (lstFailed.Count > 0)
            {
                return Fail(lstFailed);
            }

            Console.WriteLine("Loading " + cSeedFile + " ...");
            // LoadSeed keeps going after a failing batch, so all failing batches are reported
            // together.
            int nBatches = LoadSeed(cSeedFile, lstFailed);
            if (lstFailed.Count > 0)
            {
                return Fail(lstFailed);
            }

            // ProjectClass's history triggers follow the company's firm type, which the seed brings: update once more with it.
            GlobalVars.gCompFirmType = Extension.Tostring(BaseClass.FillTable("Select CompFirmType from " + GlobalVars.gComDatabase + ".dbo.CompMst Where CompId = @CompId",
                new List<SqlParameter> { new SqlParameter("@CompId", GlobalVars.gnCompId) }).Rows[0]["CompFirmType"]);
            // Restarting the stopped timer lets it close the boxes shown by the second update too.
            tmrClose.Start();
            using (frmUpdateTables frm = new frmUpdateTables("A"))
            {
                lstFailed.AddRange(frm.UpdateDatabase());
            }
            tmrClose.Stop();
            if (lstFailed.Count > 0)
            {
                return Fail(lstFailed);
            }
            Console.WriteLine("Demo company ready: " + nBatches.ToString() + " seed batches loaded into " + GlobalVars.gComDatabase + " and " + GlobalVars.gCurDatabase + ".");
            return 0;
        }

        private static int Fail(List<string> lstFailed)
        {
            Console.WriteLine(lstFailed.Count.ToString() + " step(s) failed:");
            foreach (string cFailed in lstFailed)
            {
                Console.WriteLine("  " + cFailed);
            }
            // Always 1, which Main returns as the exit code.
            return 1;
        }

        private static void CreateDatabase(string cDb)
        {
            using (SqlConnection con = new SqlConnection(GlobalVars.connectionString))
            {
                con.Open();
                using (SqlCommand cmd = new SqlCommand("Select count(*) from sys.databases where name = @Name", con))
                {
                    cmd.Parameters.AddWithValue("@Name", cDb);
                    // An existing database is left untouched, so a second run adds nothing at this
                    // step.
                    if (Extension.ToInt32(cmd.ExecuteScalar()) > 0)
                    {
                        Console.WriteLine("Database " + cDb + " is there");
                        return;
                    }
                }
                // CREATE DATABASE takes no parameter for the name, so the App.config name is
                // placed inside brackets.
                using (SqlCommand cmd = new SqlCommand("CREATE DATABASE [" + cDb + "]", con))
                {
                    cmd.ExecuteNonQuery();
                }
                Console.WriteLine("Database " + cDb + " created");
            }
        }

        /// <summary>
        /// Runs the seed file batch by batch (batches end at a line holding only GO), with
        /// MainDb. / CurrDb. written as the common / year database and 'CurrDb' as the year
        /// database's name. Gives back how many batches ran.
        /// </summary>
        private static int LoadSeed(string cSeedFile, List<string> lstFailed)
        {
            string cText = File.ReadAllText(cSeedFile);
            // \b stops a word ending in maindb from matching, and the match ignores case, so
            // mainDb. and MAINDB. both become "<common db>.dbo.".
            cText = Regex.Replace(cText, @"\bMainDb\.", GlobalVars.gComDatabase + ".dbo.", RegexOptions.IgnoreCase);
            cText = Regex.Replace(cText, @"\bCurrDb\.", GlobalVars.gCurDatabase + ".dbo.", RegexOptions.IgnoreCase);
            // This replacement is case-sensitive, and any quote in the year name is doubled to
            // keep the literal intact, so a name O'Hara is written 'O''Hara'.
            cText = cText.Replace("'CurrDb'", "'" + GlobalVars.gCurDatabase.Replace("'", "''") + "'");
            int nBatches = 0;
            int nBatch = 0;
            using (SqlConnection con = new SqlConnection(GlobalVars.connectionString))
            {
                con.Open();
                // Multiline lets ^ and $ match at every line, so only a line holding GO and spaces
                // splits the text; the GO lines themselves are dropped.
                foreach (string cBatch in Regex.Split(cText, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    // A batch with only comments and whitespace is skipped and not numbered.
                    if (Regex.Replace(cBatch, @"--[^\n]*", "").Trim() == "")
                    {
                        continue;
                    }
                    // nBatch numbers each non-empty batch for error messages, while nBatches
                    // counts only those that ran, so 10 batches with 2 failures give 8.
                    nBatch++;
                    try
                    {
                        using (SqlCommand cmd = new SqlCommand(cBatch, con))
                        {
                            cmd.ExecuteNonQuery();
                        }
                        nBatches++;
                    }
                    catch (Exception ex)
                    {
                        // Only the first line of the server's error is kept, together with the
                        // batch's first statement line to find it in the file.
                        lstFailed.Add("seed batch " + nBatch.ToString() + ": " + ex.Message.Split('\n')[0].Trim() + " (" + FirstStatement(cBatch) + ")");
                    }
                }
            }
            return nBatches;
        }

        private static string FirstStatement(string cBatch)
        {
            foreach (string cLine in cBatch.Split('\n'))
            {
                if (cLine.Trim() != "" && !cLine.Trim().StartsWith("--"))
                {
                    // A line longer than 100 characters is cut to 100 and ends with " ...".
                    return cLine.Trim().Length > 100 ? cLine.Trim().Substring(0, 100) + " ..." : cLine.Trim();
                }
            }
            // Empty when every line is blank or starts with --.
            return "";
        }

        private static void CloseMessageBoxes(object sender, EventArgs e)
        {
            // ToList copies OpenForms first because closing a form changes that collection during
            // the walk.
            foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
            {
                // The update form stays open; every other open form is treated as a message box.
                if (frm is frmUpdateTables)
                {
                    continue;
                }
                // The library's message form keeps its text in the private field msgbox_text, and
                // any other form falls back to its title.
                FieldInfo fldText = frm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                lstMessages.Add(fldText != null ? Extension.Tostring(fldText.GetValue(frm)) : frm.Text);
                frm.Close();
            }
        }
    }
}
