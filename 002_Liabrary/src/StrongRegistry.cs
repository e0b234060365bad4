/*
 * Enforces per-machine registration of the running Windows Forms product. It ties together a key
 * value under HKEY_CURRENT_USER, a hidden key file in the user's roaming AppData folder and a row
 * in a remote ActiveApp table. The constructor drives the whole flow: unless a local registration
 * check passes first, it collects device information in the background, asks for installer and
 * customer details in a dialog, and lets UpdateOnLine insert or refresh the server row and write
 * the local key copies, then repeats the local check. The shared counter m_TaskComplate must be
 * exactly 2 before UpdateOnLine talks to the server, and it is reset to 0 after a successful pass.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;

namespace Liabrary
{
    /// <summary>
    /// All work happens inside the constructor, so creating an instance is the registration step
    /// itself; when registration cannot be completed the instance asks the application to exit
    /// rather than throwing.
    /// </summary>
    public class StrongRegistry
    {
        //Only Used Of Widows Form Based Apps 
        private static string userRoot = "HKEY_CURRENT_USER\\Software\\" + Application.ProductName;
        /// <summary>
        /// Name of the subkey appended to userRoot to form securityRoot; it is only used as a path
        /// segment.
        /// </summary>
        private static string subkey = "S3";
        /// <summary>
        /// Second registry location that UpdateOnLine fills with Key, Path and eno next to
        /// userRoot; GetString reads the key back from here rather than from userRoot.
        /// </summary>
        private static string securityRoot = userRoot + "\\" + subkey;
        /// <summary>
        /// Step counter shared by the background task in SystemInformation, CheckInterNet and
        /// CheckInstallBy; UpdateOnLine proceeds only when it equals exactly 2 and resets it to 0
        /// afterwards.
        /// </summary>
        private int m_TaskComplate = 0;
        /// <summary>
        /// Copied from the constructor's lNEW argument before CheckInstallBy runs, where it decides
        /// together with gComDatabase whether the installer dialog is shown.
        /// </summary>
        private bool lNewInstallation = false;
        /// <summary>
        /// Set only by CheckLocalKey when CheckRegistration is true; otherwise it stays false,
        /// which makes CheckInstallBy always show its dialog.
        /// </summary>
        private bool lRegister = false;
        private bool CheckRegistration = false;
        /// <summary>
        /// Folder in the roaming AppData directory that holds the key file; its path is also stored
        /// in the registry and on the server row as KeyPath.
        /// </summary>
        private string m_securityPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + Application.ProductName;
        /// <summary>
        /// Accumulates the device description written by the background task in SystemInformation;
        /// UpdateOnLine later reads it as DeviceInfo, so it holds whatever the task has appended by
        /// then.
        /// </summary>
        private StringBuilder StringBuilder1 = new StringBuilder(string.Empty);
        private string InstallerCompName = "", InstallerCompMobNo = "", InstallerCompeMail = "", InstallerName = "", InstallerMobNo = "";
        private string CustomerName = "", CustomerEMail = "", CustomerMobileNo = "", ContactPerson = "";
        /// <summary>
        /// Captured once when the object is built and sent as CurDllDt on both the insert and the
        /// update of the server row.
        /// </summary>
        private DateTime CurDllDt = DateTime.Now;
        /// <summary>
        /// Built once in the constructor and reused by every server call: UpdateOnLine,
        /// FillTableSwift, ExecuteSQLSwift and FillTableCloudServer each open their own connection
        /// from it.
        /// </summary>
        private string connString = "";
        /// <summary>
        /// CHECKREGISTRATION lets a caller skip all online work when the local key already matches;
        /// CompMst is accepted but not read here.
        /// </summary>
        public StrongRegistry(bool lNEW, Form CompMst = null, bool CHECKREGISTRATION = false)
        {
            string lcProcessName = GlobalVars.ApplicationPath + "\\" + Application.ProductName + ".exe";
            DateTime lcCurDllDt = System.IO.File.GetCreationTime(lcProcessName);


            this.CheckRegistration = CHECKREGISTRATION;
            // The server address comes from the LicenceServerAddress app setting, falling back to
            // the loopback address when the setting is absent; the connect timeout is 30 seconds.
            SqlConnectionStringBuilder sb1 = new SqlConnectionStringBuilder();
            sb1.DataSource = System.Configuration.ConfigurationManager.AppSettings["LicenceServerAddress"] ?? "127.0.0.1";
            sb1.UserID = "sa";
            sb1.Password = "<password>";
            sb1.InitialCatalog = "registry_db";
            sb1.ConnectTimeout = 30;
            sb1.ConnectionString = sb1.ConnectionString;
            connString = sb1.ToString();
            sb1 = null;
            // Without CHECKREGISTRATION the local key is never consulted up front, so lRegister
            // stays false and the full online flow always runs.
            if (this.CheckRegistration)
            {
                lRegister = CheckLocalKey();
            }

            bool ld = true;

            // Only a requested check that actually passes skips the rest; any other combination
            // falls through to the registration flow below.
            if (CheckRegistration && lRegister == true)
            {
                //WHILE REGISTERED 
                ld = false;
            }

            if (ld == true)
            {
                this.lNewInstallation = lNEW;
                // Starts the background device-info task and returns immediately; the task's later
                // increment of m_TaskComplate is one of the two steps UpdateOnLine waits for.
                SystemInformation();

                // Without an internet connection nothing is written locally or on the server; the
                // user is told to check the connection and the application is asked to exit.
                bool lcCheckInterNet = OnlineFunc.CheckForInternetConnection();
                if (lcCheckInterNet)
                {
                    // CheckInstallBy shows the modal dialog, so the background task from
                    // SystemInformation keeps running while the user fills it in, and the dialog
                    // adds the second increment to m_TaskComplate.
                    bool dbFix = CheckInstallBy();
                    // Application.Exit does not end the constructor, so when the dialog fails the
                    // else branch further down also runs and supplies the return.
                    if (dbFix == false)
                    {
                        GlobalVars.gComDatabase = null;
                        GlobalVars.gServerName = null;
                        Application.Exit();
                    }
                    if (dbFix == true)
                    {
                        // After the server row and the local key file are written, CheckLocalKey
                        // compares the file with the registry key again; a mismatch means
                        // registration did not take, and the application exits.
                        UpdateOnLine();
                        bool llgg = CheckLocalKey();
                        if (llgg == false)
                        {
                            MessageBox.Show("Please Register your software.\nContact Contoso Support for registration", "Contoso Support");
                            Application.Exit();
                            return;
                        }

                    }

                    else
                    {
                        Application.Exit();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Please check your internet for registration", "Contoso Support");
                    Application.Exit();
                }


            }
        }

        /// <summary>
        /// Returns true only when the key file in m_securityPath holds exactly the registry value
        /// Key under userRoot; when run from a network path it always returns true and only warns
        /// if no ACTIVEKEY was saved.
        /// </summary>
        private bool CheckLocalKey()
        {
            bool lReturn = false;


            bool lcRunFromNETWORK = BaseClass.IsRunningFromNetwork(Application.StartupPath);


            if (!lcRunFromNETWORK)
            {
                // Registry.GetValue returns null when the userRoot key does not exist and the
                // default "" when only the value is missing, so keyStr ends up empty in both
                // cases.
                object x = Registry.GetValue(userRoot, "Key", "");
                string keyStr = string.Empty;
                if (x != null) keyStr = x.ToString();

                if (Directory.Exists(m_securityPath))
                {
                    string fullFileName = m_securityPath + "\\" + "asareas.ki";
                    // A missing key file leaves lReturn false and changes nothing, so an
                    // unregistered machine falls through to the online flow.
                    if (File.Exists(fullFileName))
                    {

                        string fileKey = File.ReadAllText(fullFileName);

                        // Exact, case-sensitive string match; a key file with a trailing newline
                        // would not equal the registry value.
                        lReturn = fileKey.Equals(keyStr);
                        File.SetAttributes(fullFileName, FileAttributes.Hidden);
                        // The folder rule is applied after the file has been read. The rule is
                        // built without inheritance flags, so it lands on the directory entry
                        // itself.
                        AddDirectorySecurity(m_securityPath, "", FileSystemRights.ReadData, AccessControlType.Deny);

                        string cActKey = keyStr;
                        // On a mismatch the saved ACTIVEKEY is cleared and the key file deleted,
                        // so the next UpdateOnLine pass recreates the file from the registry key.
                        if (lReturn == false)
                        {
                            cActKey = "";
                            File.Delete(fullFileName);
                        }
                        FileManagement.SetXMLValue("ACTIVEKEY", cActKey);
                    }
                }
                else
                {
                    // When the folder is missing it is only created here; the method still returns
                    // false, since no key file can exist yet.
                    Directory.CreateDirectory(m_securityPath);
                }
            }
            else
            {
                // IS RUNNING FROM NETWORK 
                lReturn = true;
                // Network copies rely on the ACTIVEKEY value that a local run stored through
                // FileManagement; a blank value only triggers a message and the method still
                // returns true.
                string lcActKey = FileManagement.GetXMLValue("ACTIVEKEY");
                if (Extension.Tostring(lcActKey).Trim() == "")
                {
                    MessageBox.Show("Please contact to Contoso Support for Regisration\nPlease register from server", "Contoso Support");
                }

            }


            return lReturn;
        }

        /// <summary>
        /// For every identity that already holds an explicit or inherited rule on the directory,
        /// adds a rule with the given rights and control type for that same identity. The Security
        /// descriptor is written back after each addition, so earlier identities are already saved
        /// if a later one fails.
        /// </summary>
        public static void AddDirectorySecurity(string FileName, string Account, FileSystemRights Rights, AccessControlType ControlType)
        {
            DirectoryInfo dInfo = new DirectoryInfo(FileName);
            DirectorySecurity dSecurity = dInfo.GetAccessControl();
            DirectorySecurity sec = Directory.GetAccessControl(FileName);

            var users = sec.GetAccessRules(true, true, typeof(NTAccount));
            foreach (FileSystemAccessRule user in users)
            {
                string userName = user.IdentityReference.Value;
                dSecurity.AddAccessRule(new FileSystemAccessRule(userName, Rights, ControlType));
                dInfo.SetAccessControl(dSecurity);
            }
        }

        /// <summary>
        /// Mirror of AddDirectorySecurity: for each identity with an existing rule it removes a
        /// matching rule with the given rights and control type, writing the descriptor back after
        /// each removal.
        /// </summary>
        public static void RemoveDirectorySecurity(string FileName, string Account, FileSystemRights Rights, AccessControlType ControlType)
        {
            DirectoryInfo dInfo = new DirectoryInfo(FileName);
            DirectorySecurity dSecurity = dInfo.GetAccessControl();
            DirectorySecurity sec = Directory.GetAccessControl(FileName);

            var users = sec.GetAccessRules(true, true, typeof(NTAccount));
            foreach (FileSystemAccessRule user in users)
            {
                string userName = user.IdentityReference.Value;
                dSecurity.RemoveAccessRule(new FileSystemAccessRule(userName, Rights, ControlType));
                dInfo.SetAccessControl(dSecurity);
            }
        }
        /// <summary>
        /// Fires a background task and does not wait for it; the returned string is discarded, and
        /// results reach UpdateOnLine only through StringBuilder1 and the increment of
        /// m_TaskComplate.
        /// </summary>
        private void SystemInformation()
        {
            Task<string> task1 = Task.Run(() =>
                                {
                                    try
                                    {
                                        StringBuilder1.AppendFormat("OS:  {0}\n", Environment.OSVersion);
                                        if (Environment.Is64BitOperatingSystem)
                                            StringBuilder1.AppendFormat("\t\t  64 Bit\n");
                                        else
                                            StringBuilder1.AppendFormat("\t\t  32 Bit\n");

                                        StringBuilder1.AppendFormat("Version:  {0}\n", Environment.Version);
                                        StringBuilder1.AppendFormat("SystemDirectory:  {0}\n", Environment.SystemDirectory);
                                        StringBuilder1.AppendFormat("ProcessorCount:  {0}\n", Environment.ProcessorCount);
                                        StringBuilder1.AppendFormat("UserDomainName:  {0}\n", Environment.UserDomainName);
                                        StringBuilder1.AppendFormat("UserName: {0}\n", Environment.UserName);
                                        StringBuilder1.AppendFormat("LogicalDrives:\n");
                                        foreach (DriveInfo d in DriveInfo.GetDrives())
                                        {
                                            // Drives that are not ready throw when their label,
                                            // format or sizes are read; the inner catch skips just
                                            // that drive so the rest of the list is still
                                            // recorded.
                                            try
                                            {
                                                // Sizes are converted from bytes to gigabytes with
                                                // two decimals: a TotalSize of 536870912000 bytes
                                                // divided by 1024 three times gives 500.00.
                                                StringBuilder1.AppendFormat("Drive: [{1}] {0} {2} {3} Free {5} of {4}\n", d.Name, d.VolumeLabel, d.DriveType, d.DriveFormat, (d.TotalSize / 1024.0 / 1024.0 / 1024.0).ToString("N2"), (d.AvailableFreeSpace / 1024.0 / 1024.0 / 1024.0).ToString("N2"));
                                            }
                                            catch
                                            {

                                            }
                                        }
                                    }
                                    catch
                                    {

                                    }
                                    // The increment happens even when the outer try failed, so
                                    // UpdateOnLine's gate depends on the task finishing, not on
                                    // the data being complete.
                                    m_TaskComplate++;
                                    return (StringBuilder1.ToString());

                                });
        }
        /// <summary>
        /// Adds one to m_TaskComplate when the host name resolves to at least one address; any DNS
        /// failure is swallowed and leaves the counter unchanged.
        /// </summary>
        private async void CheckInterNet()
        {
            try
            {
                IPAddress[] ip = await Dns.GetHostAddressesAsync("www.vendor-updates.example");
                if (ip.Length > 0)
                {
                    m_TaskComplate++;
                }
            }
            catch
            {

            }
        }



        /// <summary>
        /// Links the local key with the server row: it finds the row by ActiveKey, inserts one when
        /// none exists (recording its identity as eno), or otherwise updates the customer and
        /// installer columns. It then rewrites the installer record in the company database. Any
        /// exception is shown in a message box and leaves m_TaskComplate unchanged.
        /// </summary>
        private void UpdateOnLine()
        {
            try
            {
                // A value of 1 or 3 skips the whole server exchange, yet the reset below still
                // sets the counter to 0.
                if (m_TaskComplate == 2)
                {
                    using (SqlConnection cn = new SqlConnection(connString))
                    {
                        using (SqlCommand cmd = new SqlCommand("", cn))
                        {
                            string lcEno = string.Empty;
                            object x = Registry.GetValue(userRoot, "Key", "");
                            string keyStr = string.Empty;
                            if (x != null) keyStr = x.ToString();
                            // Keys shorter than 10 characters, including the empty value when none
                            // is stored, are replaced by a new GUID string (36 characters) and
                            // saved before the server lookup.
                            if (keyStr.Length < 10)
                            {
                                keyStr = Guid.NewGuid().ToString();
                                Registry.SetValue(userRoot, "Key", keyStr);
                            }
                            cn.Open();

                            cmd.CommandText = "Select EntryID From ActiveApp Where ActiveKey = @ActiveKey";
                            cmd.Parameters.Add(new SqlParameter("@ActiveKey", keyStr));
                            x = cmd.ExecuteScalar();
                            if (x != null)
                            {
                                lcEno = x.ToString();
                                // Customer details from the dialog win. Only when the dialog left
                                // CustomerName blank are they taken from the server row, or from
                                // the company globals when the row query returns nothing; blank
                                // values never overwrite.
                                if (CustomerName == "")
                                {
                                    using (DataTable tbl = new DataTable())
                                    {
                                        string mcSql = "Select isnull(CustomerName,'') CustomerName,isnull(CustomerEMail,'') CustomerEMail," +
                                  " isnull(CustomerMobileNo,'') CustomerMobileNo,isnull(ContactPerson,'') ContactPerson from ActiveApp" +
                                  " Where isnull(EntryId,0) = " + lcEno;

                                        // FillTableSwift opens its own connection and swallows SQL
                                        // errors, so a failed query looks like an empty result and
                                        // triggers the globals fallback.
                                        this.FillTableSwift(tbl, mcSql);
                                        if (tbl.Rows.Count > 0)
                                        {
                                            if (Extension.Tostring(tbl.Rows[0]["CustomerName"]).Trim() != "")
                                            {
                                                CustomerName = Extension.Tostring(tbl.Rows[0]["CustomerName"]).Trim();
                                            }
                                            if (Extension.Tostring(tbl.Rows[0]["CustomerEMail"]).Trim() != "")
                                            {
                                                CustomerEMail = Extension.Tostring(tbl.Rows[0]["CustomerEMail"]).Trim();
                                            }
                                            if (Extension.Tostring(tbl.Rows[0]["CustomerMobileNo"]).Trim() != "")
                                            {
                                                CustomerMobileNo = Extension.Tostring(tbl.Rows[0]["CustomerMobileNo"]).Trim();
                                            }
                                            if (Extension.Tostring(tbl.Rows[0]["ContactPerson"]).Trim() != "")
                                            {
                                                ContactPerson = Extension.Tostring(tbl.Rows[0]["ContactPerson"]).Trim();
                                            }
                                        }
                                        else
                                        {
                                            if (Extension.Tostring(GlobalVars.gcCompName).Trim() != "")
                                            {
                                                CustomerName = Extension.Tostring(GlobalVars.gcCompName).Trim();
                                            }
                                            if (Extension.Tostring(GlobalVars.gcCompEmail).Trim() != "")
                                            {
                                                CustomerEMail = Extension.Tostring(GlobalVars.gcCompEmail).Trim();
                                            }
                                            if (Extension.Tostring(GlobalVars.gcCompMobNo).Trim() != "")
                                            {
                                                CustomerMobileNo = Extension.Tostring(GlobalVars.gcCompMobNo).Trim();
                                            }
                                            if (Extension.Tostring(GlobalVars.gCompPropName).Trim() != "")
                                            {
                                                ContactPerson = Extension.Tostring(GlobalVars.gCompPropName).Trim();
                                            }
                                        }
                                    }
                                }
                            }
                            // Clears the @ActiveKey parameter so the insert or update below starts
                            // with an empty parameter list on the same command.
                            cmd.Parameters.Clear();

                            // The length test short-circuits, so Convert.ToInt32 never sees an
                            // empty string; "" or "0" both choose the insert branch.
                            if (lcEno.Trim().Length < 1 || Convert.ToInt32(lcEno) < 1)
                            {
                                System.IO.DirectoryInfo di2 = new System.IO.DirectoryInfo(Application.StartupPath);
                                Registry.SetValue(userRoot, "Key", keyStr);
                                Registry.SetValue(securityRoot, "Key", keyStr);
                                Registry.SetValue(securityRoot, "Path", m_securityPath);
                                // The key file is written only when the folder is newly created;
                                // if the folder already exists without the file, this branch
                                // leaves it missing and the check in the constructor fails.
                                if (!Directory.Exists(m_securityPath))
                                {
                                    Directory.CreateDirectory(m_securityPath);
                                    File.WriteAllText(m_securityPath + "\\" + "asareas.ki", keyStr);
                                    File.SetAttributes(m_securityPath + "\\" + "asareas.ki", FileAttributes.Hidden);

                                }
                                AddDirectorySecurity(m_securityPath, "", FileSystemRights.ReadData, AccessControlType.Deny);

                                cmd.CommandText = "INSERT INTO ActiveApp (Business,CustomerName, CustomerAddress, CustomerCity,CustomerPhone,CustomerMobileNo,CustomerEMail,ContactPerson,InstallerMobNo,InstallBy, DeviceInfo, NetWorkInfo, InstallDate, ActiveDate, ActiveKey, LastUpdate,CurDllDt,KeyPath)" +
                                "Values (@Business,@CustomerName, @CustomerAddress, @CustomerCity,@CustomerPhone,@CustomerMobileNo,@CustomerEMail,@ContactPerson,@InstallerMobNo,@InstallBy,@DeviceInfo, @NetWorkInfo, @InstallDate, @ActiveDate, @ActiveKey, @LastUpdate, @CurDllDt,@KeyPath)";

                                string lcBusiness = Extension.Tostring(Application.ProductName).Trim().ToUpper();
                                cmd.Parameters.Add(new SqlParameter("@Business", Extension.Tostring(lcBusiness)));
                                cmd.Parameters.Add(new SqlParameter("@CustomerName", CustomerName));
                                cmd.Parameters.Add(new SqlParameter("@CustomerAddress", Extension.Tostring(GlobalVars.gcCompAdd1)));
                                cmd.Parameters.Add(new SqlParameter("@CustomerCity", Extension.Tostring(GlobalVars.gcCompCity)));
                                cmd.Parameters.Add(new SqlParameter("@CustomerPhone", Extension.Tostring(GlobalVars.gcCompPhoneNo)));
                                cmd.Parameters.Add(new SqlParameter("@CustomerMobileNo", CustomerMobileNo));
                                cmd.Parameters.Add(new SqlParameter("@CustomerEMail", CustomerEMail));
                                cmd.Parameters.Add(new SqlParameter("@ContactPerson", ContactPerson));
                                cmd.Parameters.Add(new SqlParameter("@InstallerMobNo", Extension.Tostring(InstallerMobNo)));
                                cmd.Parameters.Add(new SqlParameter("@InstallBy", Extension.Tostring(InstallerName)));
                                cmd.Parameters.Add(new SqlParameter("@DeviceInfo", StringBuilder1.ToString()));
                                cmd.Parameters.Add(new SqlParameter("@NetWorkInfo", ""));
                                cmd.Parameters.Add(new SqlParameter("@InstallDate", di2.CreationTime));
                                cmd.Parameters.Add(new SqlParameter("@ActiveDate", DateTime.Now));
                                cmd.Parameters.Add(new SqlParameter("@ActiveKey", Extension.Tostring(keyStr)));
                                cmd.Parameters.Add(new SqlParameter("@LastUpDate", DateTime.Now));
                                cmd.Parameters.Add(new SqlParameter("@CurDllDt", CurDllDt));
                                cmd.Parameters.Add(new SqlParameter("@KeyPath", m_securityPath));

                                cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                                // IDENT_CURRENT reports the last identity generated for ActiveApp
                                // by any session; that number is stored as eno in both registry
                                // locations.
                                cmd.CommandText = "Select IDENT_CURRENT('ActiveApp')";
                                string lcValue = cmd.ExecuteScalar().ToString();
                                Registry.SetValue(userRoot, "eno", lcValue);
                                Registry.SetValue(securityRoot, "eno", lcValue);
                            }
                            else
                            {
                                // For an existing row the local copies are rebuilt only when the
                                // key file is gone, restoring it from the key that matched on the
                                // server.
                                if (!File.Exists(m_securityPath + "\\" + "asareas.ki"))
                                {
                                    Registry.SetValue(userRoot, "Key", keyStr);
                                    Registry.SetValue(securityRoot, "Key", keyStr);
                                    Registry.SetValue(securityRoot, "Path", m_securityPath);
                                    if (!Directory.Exists(m_securityPath))
                                    {
                                        Directory.CreateDirectory(m_securityPath);
                                    }
                                    File.WriteAllText(m_securityPath + "\\" + "asareas.ki", keyStr);
                                    AddDirectorySecurity(m_securityPath, "", FileSystemRights.ReadData, AccessControlType.Deny);
                                }
                                // Installer columns are overwritten only when the dialog supplied
                                // an installer name; otherwise just the customer fields,
                                // LastUpdate and CurDllDt change.
                                if (InstallerName.Trim() != "")
                                {
                                    cmd.Parameters.Clear();
                                    cmd.CommandText = "Update ActiveApp  Set LastUpdate = @LastUpdate,InstallBy = @InstallerName,InstallerMobNo = @InstallerMobNo, CustomerName = @CustomerName, CustomerPhone = @CustomerPhone, CustomerMobileNo = @CustomerMobileNo,CustomerEMail = @CustomerEMail, ContactPerson = @ContactPerson,CurDllDt = @CurDllDt Where EntryID = " + Convert.ToInt32(lcEno).ToString();
                                    cmd.Parameters.Add(new SqlParameter("@LastUpdate", DateTime.Now));
                                    cmd.Parameters.Add(new SqlParameter("@InstallerName", Extension.Tostring(InstallerName)));
                                    cmd.Parameters.Add(new SqlParameter("@InstallerMobNo", Extension.Tostring(InstallerMobNo)));
                                    cmd.Parameters.Add(new SqlParameter("@CustomerName", CustomerName));
                                    cmd.Parameters.Add(new SqlParameter("@CustomerPhone", Extension.Tostring(GlobalVars.gcCompPhoneNo)));
                                    cmd.Parameters.Add(new SqlParameter("@CustomerMobileNo", CustomerMobileNo));
                                    cmd.Parameters.Add(new SqlParameter("@CustomerEMail", CustomerEMail));
                                    cmd.Parameters.Add(new SqlParameter("@ContactPerson", ContactPerson));
                                    cmd.Parameters.Add(new SqlParameter("@CurDllDt", CurDllDt));
                                }
                                else
                                {
                                    cmd.CommandText = "Update ActiveApp  Set LastUpdate = @LastUpdate, CustomerName = @CustomerName, CustomerPhone = @CustomerPhone, CustomerMobileNo = @CustomerMobileNo, CustomerEMail = @CustomerEMail, ContactPerson = @ContactPerson,CurDllDt = @CurDllDt Where EntryID = " + Convert.ToInt32(lcEno).ToString();
                                    cmd.Parameters.Add(new SqlParameter("@LastUpDate", DateTime.Now));
                                    cmd.Parameters.Add(new SqlParameter("@CustomerName", CustomerName));
                                    cmd.Parameters.Add(new SqlParameter("@CustomerPhone", Extension.Tostring(GlobalVars.gcCompPhoneNo)));
                                    cmd.Parameters.Add(new SqlParameter("@CustomerMobileNo", CustomerMobileNo));
                                    cmd.Parameters.Add(new SqlParameter("@CustomerEMail", CustomerEMail));
                                    cmd.Parameters.Add(new SqlParameter("@ContactPerson", ContactPerson));
                                    cmd.Parameters.Add(new SqlParameter("@CurDllDt", CurDllDt));
                                }
                                cmd.ExecuteNonQuery();
                            }
                            // The company database's InstallMst table is emptied and refilled with
                            // one row only when all installer fields are filled in, so it holds at
                            // most one installer record through this path.
                            if (InstallerCompName.Trim() != "" && InstallerCompMobNo.Trim() != "" && InstallerName.Trim() != "" && InstallerMobNo != "")
                            {
                                string lcCompSql = "Delete from " + GlobalVars.gComDatabase + ".dbo.InstallMst";
                                BaseClass.ExecuteSQL(lcCompSql);

                                lcCompSql = "Insert into " + GlobalVars.gComDatabase + ".dbo.InstallMst(CompName,CompMobNo,CompeMail,InstallBy,InstallerMobNo)Values(" + BaseClass.v2c(InstallerCompName, "C")
                                    + "," + BaseClass.v2c(InstallerCompMobNo, "C")
                                    + "," + BaseClass.v2c(InstallerCompeMail, "C")
                                + "," + BaseClass.v2c(InstallerName, "C") + "," + BaseClass.v2c(InstallerMobNo, "C")
                                + ")";

                                BaseClass.ExecuteSQL(lcCompSql);
                            }
                        } //using (SqlCommand cmd = new SqlCommand("", cn))
                        cn.Close();
                    } //using (SqlConnection cn = new SqlConnection(connString))
                } //if (m_TaskComplate == 2)
                // Reached only when no exception occurred; it also runs when the gate above was
                // not met.
                m_TaskComplate = 0;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns true only when the dialog hands back a List&lt;string&gt; in its Tag with the
        /// expected entries. Those entries are indexed as installer company name, mobile, e-mail,
        /// installer name, installer mobile, then customer name, e-mail, mobile and contact person.
        /// Existing installer and customer values are cleared first.
        /// </summary>
        private bool CheckInstallBy()
        {
            bool lReturnVal = false;

            InstallerCompMobNo = InstallerCompName = InstallerCompeMail = InstallerMobNo = InstallerName = "";
            CustomerName = CustomerEMail = CustomerMobileNo = ContactPerson = "";
            // gComDatabase is dereferenced only when lNewInstallation is true. From the
            // constructor this condition always holds, because the constructor reaches this method
            // only when lRegister is false.
            if ((this.lNewInstallation && GlobalVars.gComDatabase.Trim() != "") || !lRegister)
            {
                frmInstallBy lcForm = new frmInstallBy();



                // Set the Start Position of the Form to CenterScreen
                lcForm.StartPosition = FormStartPosition.CenterScreen;


                lcForm.ShowDialog();
                if (lcForm.Tag != null && lcForm.Tag.GetType() == typeof(List<string>))
                {
                    List<string> lcList = lcForm.Tag as List<string>;
                    if (lcList.Count > 7)
                    {
                        InstallerCompName = Extension.Tostring(lcList[0]).Trim();
                        InstallerCompMobNo = Extension.Tostring(lcList[1]).Trim();
                        InstallerCompeMail = Extension.Tostring(lcList[2]).Trim();
                        InstallerName = Extension.Tostring(lcList[3]).Trim();
                        InstallerMobNo = Extension.Tostring(lcList[4]).Trim();

                        CustomerName = Extension.Tostring(lcList[5]).Trim();
                        CustomerEMail = Extension.Tostring(lcList[6]).Trim();
                        CustomerMobileNo = Extension.Tostring(lcList[7]).Trim();
                        ContactPerson = Extension.Tostring(lcList[8]).Trim();

                        lReturnVal = true;
                    }
                }
                else
                {
                    // Returning here skips the increment below, so a cancelled dialog also keeps
                    // m_TaskComplate from reaching 2.
                    return false;
                }
            }
            // Also reached when the dialog was not shown; the counter then rises while the method
            // still returns false.
            m_TaskComplate++;
            return lReturnVal;
        }

        /// <summary>
        /// Reads the key from securityRoot rather than userRoot, returning "" when the key or value
        /// does not exist.
        /// </summary>
        private string GetString()
        {
            string keyStr = string.Empty;
            object x = Registry.GetValue(securityRoot, "Key", "");
            string keyPath = string.Empty;
            if (x != null) keyStr = x.ToString();
            return keyStr;

        }
        /// <summary>
        /// Clears the table and fills it through a data adapter, which opens and closes the
        /// connection itself. A timeout of 0 waits without limit; SqlException is swallowed,
        /// leaving the table empty or partly filled, while other exceptions propagate.
        /// </summary>
        private void FillTableSwift(DataTable Table, string cSQL)
        {
            Table.Clear();
            using (SqlConnection Conn = new SqlConnection(connString))
            {
                using (SqlDataAdapter adapter = new SqlDataAdapter(cSQL, Conn))
                {
                    try
                    {
                        adapter.SelectCommand.CommandTimeout = 0;
                        adapter.Fill(Table);
                        return;
                    }
                    catch (SqlException)
                    {
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Blank SQL counts as success without contacting the server; a SqlException shows the
        /// message with the statement and returns false, while other exceptions propagate.
        /// </summary>
        private bool ExecuteSQLSwift(string cSQL)
        {
            bool lReturnVal = true;
            if (cSQL.Trim() != "")
            {
                using (SqlConnection Conn = new SqlConnection(connString))
                {
                    using (SqlCommand SqlCmd = new SqlCommand(cSQL, Conn))
                    {
                        try
                        {
                            Conn.Open();
                            SqlCmd.CommandTimeout = 0;
                            SqlCmd.ExecuteNonQuery();
                            SqlCmd.Dispose();
                            Conn.Close();
                            return lReturnVal;
                        }
                        catch (SqlException exp)
                        {
                            MessageBox.Show(exp.Message + "\n" + cSQL);
                            lReturnVal = false;
                            return lReturnVal;
                        }
                    }
                }
            }
            return lReturnVal;
        }

        /// <summary>
        /// Works exactly like FillTableSwift against the same connString: the table is cleared
        /// first, the query has no timeout, and SQL errors leave it empty.
        /// </summary>
        private void FillTableCloudServer(DataTable Table, string cSQL)
        {
            Table.Clear();
            using (SqlConnection Conn = new SqlConnection(connString))
            {
                using (SqlDataAdapter adapter = new SqlDataAdapter(cSQL, Conn))
                {
                    try
                    {
                        adapter.SelectCommand.CommandTimeout = 0;
                        adapter.Fill(Table);
                        return;
                    }
                    catch (SqlException)
                    {
                        return;
                    }
                }
            }
        }

    }

}
