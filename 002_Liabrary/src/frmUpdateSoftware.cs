/*
 * Offers a window that updates the installed product in place by fetching a release archive over
 * FTP and unpacking it into the application folder. The update button first checks connectivity
 * with IsConnectedToInternet, then picks an archive name and an executable name from the product
 * name. It downloads the archive with WinSCP into a DownLoad folder under
 * GlobalVars.ApplicationPath and extracts it to a tempUnzip folder. It then moves each extracted
 * file into the application folder, keeping timestamped copies of files it replaces, and exits the
 * application. The other buttons open backup and help dialogs modally, and the server and
 * credentials come from appSettings keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using WinSCP;

namespace Liabrary
{
    /// <summary>
    /// Form that holds the update instructions, the Update Now button and shortcuts to the backup
    /// and help dialogs; it inherits its shared look and behaviour from BaseForm.
    /// </summary>
    public class frmUpdateSoftware : BaseForm
    {
        System.Data.DataTable TblSearch = new DataTable();
        List<string[]> SortedColumns = new List<string[]>();
        /// <summary>
        /// Builds the controls and wires every Click and Load handler through InitializeComponent,
        /// so no button responds until this has run.
        /// </summary>
        public frmUpdateSoftware()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent; it has an empty body, so all work starts only from
        /// button clicks.
        /// </summary>
        private void frmUpdateSoftware_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Reports reachability by opening a read stream to the URL in the InternetCheckUrl
        /// appSetting. Any exception, such as a DNS failure, a refused connection or an HTTP error
        /// status, yields false. When the key is absent the request goes to the local machine, so
        /// true then only means that a web server answered on this computer.
        /// </summary>
        public static bool IsConnectedToInternet()
        {
            try
            {
                // Only opening the stream matters and no bytes are read; both using blocks dispose
                // the stream and the client before the method returns.
                using (WebClient client = new WebClient())
                using (client.OpenRead(System.Configuration.ConfigurationManager.AppSettings["InternetCheckUrl"] ?? "http://127.0.0.1/"))
                {
                    return true;
                }
            }
            catch { return false; }
        }


        /// <summary>
        /// Runs the whole update on the UI thread: connectivity check, product detection, FTP
        /// download, extraction, file replacement and application exit. The UI stays blocked until
        /// it finishes, apart from the progress window shown before the transfer.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            // When this returns false, nothing is downloaded and only the message at the bottom is
            // shown.
            bool IsInternet = IsConnectedToInternet();
            if (IsInternet)
            {
                string FilePath = "";
                string Exe = "";
                // The product name is upper-cased and tested with Contains in this fixed order,
                // and the first match wins; for example "General Looms" selects the LOOMS archive.
                // If no branch matches, FilePath stays empty and the click does nothing and shows
                // no message.
                if (Application.ProductName.ToUpper().Contains("LOOMS"))
                {
                    FilePath = "LoomsRelease.zip";
                    Exe = "Looms.exe";
                }
                else if (Application.ProductName.ToUpper().Contains("GENERAL"))
                {
                    FilePath = "GeneralRelease.zip";
                    Exe = "General.exe";
                }
                else if (Application.ProductName.ToUpper().Contains("STRONG"))
                {
                    FilePath = "StrongRelease.zip";
                    Exe = "Strong.exe";
                }
                else if (Application.ProductName.ToUpper().Contains("TEXTILE"))
                {
                    // For this product Exe stays empty, so FullExePath below names the folder
                    // itself. File.Exists returns false for a folder, so after the download the
                    // replacement step is skipped and the application still exits.
                    FilePath = "TextileRelease.rar";
                }
                else if (Application.ProductName.ToUpper().Contains("COLD"))
                {
                    FilePath = "ColdRelease.zip";
                    Exe = "ColdStorage.exe";
                }

                // OnlineFilePath ends with a separator, so appending "\\" plus the archive name
                // later gives a path with a doubled backslash, which Windows path handling
                // accepts.
                string OnlineFilePath = GlobalVars.ApplicationPath + "\\DownLoad\\";
                // FullExePath is the installed executable, and its folder (path below) is where
                // every extracted file ends up.
                string FullExePath = GlobalVars.ApplicationPath + "\\" + Exe;
                if (FilePath != "")
                {
                    // The progress window is shown modelessly in marquee style, which ignores
                    // Step, Maximum and Value. It is disposed at the end of this block whether the
                    // update succeeds or throws.
                    frmProgBar fp = new frmProgBar("Please Wait");
                    fp.BringToFront();
                    fp.progressBar1.Step = 1; //each time step incrs by 1
                    fp.progressBar1.Maximum = 100; //set to maximum
                    fp.progressBar1.Value = 0;
                    fp.progressBar1.Style = ProgressBarStyle.Marquee;
                    fp.progressBar1.MarqueeAnimationSpeed = 100;
                    fp.Show();
                    try
                    {
                        // Plain FTP session built from appSettings; the host falls back to the
                        // local machine, and the user and password are null when their keys are
                        // missing.
                        SessionOptions sessionOptions = new SessionOptions
                        {
                            Protocol = Protocol.Ftp,
                            HostName = System.Configuration.ConfigurationManager.AppSettings["SoftwareUpdateFtpHost"] ?? "127.0.0.1",
                            UserName = System.Configuration.ConfigurationManager.AppSettings["SoftwareUpdateFtpUser"],
                            Password = System.Configuration.ConfigurationManager.AppSettings["SoftwareUpdateFtpPassword"],
                        };

                        using (Session session = new Session())
                        {
                            // Open throws on a connection or login failure; the outer catch shows
                            // the message and the application keeps running.
                            session.Open(sessionOptions);
                            if (File.Exists(OnlineFilePath))
                            {
                                Directory.Delete(OnlineFilePath, true);
                            }
                            // CreateDirectory does nothing if the folder already exists, so a
                            // download into an existing DownLoad folder is allowed.
                            Directory.CreateDirectory(OnlineFilePath);
                            TransferOptions transferOptions = new TransferOptions();
                            transferOptions.TransferMode = TransferMode.Binary;
                            TransferOperationResult transferResult;
                            // Fetches "/releases/<archive>" into the local DownLoad folder in
                            // binary mode so the archive bytes are not altered by text conversion;
                            // the false argument keeps the remote file in place.
                            transferResult = session.GetFiles("/releases/" + FilePath, OnlineFilePath, false, transferOptions);
                            // Check throws if any transfer failed, which jumps to the outer catch
                            // before the application exit, so a failed download leaves the program
                            // open.
                            transferResult.Check();


                            string ZipResultFile = OnlineFilePath + "\\" + FilePath;
                            
                            // Suffix counter for backup names, incremented on every rename in this
                            // run, so two backups made in the same second still get distinct
                            // names.
                            int count = 1;

                            string fileNameWP = Path.GetFileNameWithoutExtension(FullExePath);
                            string extensionWP = Path.GetExtension(FullExePath);
                            string fileName = Path.GetFileName(FullExePath);
                            string path = Path.GetDirectoryName(FullExePath);

                            string newFullPath = FullExePath;

                            // Replacement only happens when the current executable is present;
                            // otherwise control falls through to the exit with nothing extracted.
                            if (File.Exists(FullExePath))
                            {
                                // The pattern "*)*" matches any file in the application folder
                                // whose name contains ")". That includes the "...(n)" backups made
                                // by an earlier run, so they are deleted before new ones are
                                // created. Any other file with ")" in its name is deleted too.
                                string searchPatternWP = "*)*";
                                string[] files = Directory.GetFiles(path, searchPatternWP);
                                foreach (string s in files)
                                {
                                    if(s != "")
                                    {
                                        File.Delete(s);
                                    }
                                }

                                string TempZipFilePath = OnlineFilePath + "\\" + FilePath;
                                // The archive must be at the expected place in DownLoad; if it is
                                // not, extraction is skipped but the application still exits
                                // below.
                                if (File.Exists(TempZipFilePath))
                                {
                                    try
                                    {
                                        string zipPath = TempZipFilePath;
                                        // Extraction goes to a tempUnzip folder next to the
                                        // executable; an old one is removed first because
                                        // ZipFile.ExtractToDirectory throws an IOException when a
                                        // target file already exists.
                                        string extractPath = Path.Combine(path, "tempUnzip");
                                        var exportFolder = path;

                                        var strExportFolder = exportFolder;

                                        if (Directory.Exists(extractPath))
                                        {
                                            Directory.Delete(extractPath, true);
                                        }
                                        System.IO.Compression.ZipFile.ExtractToDirectory(zipPath, extractPath);

                                        // Only top-level files are taken; any subfolders in the
                                        // archive are not moved and are removed with tempUnzip at
                                        // the end.
                                        var files1 = Directory.GetFiles(extractPath);
                                        
                                        string FileDename = "";
                                        string newPath = "";

                                        foreach (string currentFile in files1)
                                        {                                            
                                            FileInfo file = new FileInfo(currentFile);

                                            // A file already in the application folder is handled
                                            // in one of two ways. If its name is the executable or
                                            // one of the listed names, the old copy is renamed to
                                            // a backup before the new one is moved in; any other
                                            // existing file is deleted and replaced. Windows
                                            // allows a loaded executable or DLL to be renamed but
                                            // not deleted, so renaming lets files held by this
                                            // running process be replaced.
                                            if (File.Exists(Path.Combine(strExportFolder, file.Name)))
                                            {
                                                string ab = Exe.ToUpper();
                                                string nn = file.Name.ToUpper();
                                                // Only this comparison ignores case; the listed
                                                // names below use ==, so for example "liabrary.dll"
                                                // in the archive would not match "Liabrary.dll" and
                                                // would take the delete branch instead.
                                                if (nn == ab)
                                                {
                                                    // Timestamp format ddMyyyyHHmmss uses a one-digit
                                                    // month for January to September, so stamps from
                                                    // different months can differ in length.
                                                    FileDename = DateTime.Now.ToString("ddMyyyyHHmmss");
                                                    // Backup name trace: with FullExePath
                                                    // "C:\App\Looms.exe" and count 1, lastValue is
                                                    // "C:\App\Looms.exe(1)". Path.Combine returns that
                                                    // rooted path unchanged, and the final name becomes
                                                    // "C:\App\<stamp>_Looms.exe(1)", a ")"-containing
                                                    // name that the next run's cleanup deletes.
                                                    string lastValue = string.Format("{0}({1})", FullExePath, count++);
                                                    newFullPath = Path.Combine(path, lastValue);                                                    
                                                    lastValue = path + "\\" + FileDename + "_" + Path.GetFileName(newFullPath);
                                                    // File.Move throws if the destination exists, so the
                                                    // unique stamp-and-counter name matters; the old
                                                    // executable must be moved aside before the new one
                                                    // takes its name on the next line.
                                                    File.Move(FullExePath, lastValue);
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                                else if (file.Name == "Liabrary.dll")
                                                {
                                                    FileDename = DateTime.Now.ToString("ddMyyyyHHmmss");
                                                    // Here file.FullName lies in tempUnzip, so lastValue
                                                    // is "...\tempUnzip\Liabrary.dll(1)". GetFileName
                                                    // keeps only "Liabrary.dll(1)", and the backup still
                                                    // lands in the application folder as
                                                    // "<stamp>_Liabrary.dll(1)".
                                                    string lastValue = string.Format("{0}({1})", file.FullName, count++);
                                                    newFullPath = Path.Combine(path, lastValue);                                                    
                                                    lastValue = path + "\\" + FileDename + "_" + Path.GetFileName(newFullPath);
                                                    // The source name is relative, so it resolves
                                                    // against the process's current directory rather
                                                    // than against path; each listed-name branch below
                                                    // follows this same rename-then-move sequence.
                                                    File.Move("Liabrary.dll", lastValue);
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                                else if (file.Name == "System.IO.Compression.dll")
                                                {
                                                    FileDename = DateTime.Now.ToString("ddMyyyyHHmmss");
                                                    string lastValue = string.Format("{0}({1})", file.FullName, count++);
                                                    newFullPath = Path.Combine(path, lastValue);                                                    
                                                    lastValue = path + "\\" + FileDename + "_" + Path.GetFileName(newFullPath);
                                                    File.Move("System.IO.Compression.dll", lastValue);
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                                else if (file.Name == "Liabrary.pdb")
                                                {
                                                    FileDename = DateTime.Now.ToString("ddMyyyyHHmmss");
                                                    string lastValue = string.Format("{0}({1})", file.FullName, count++);
                                                    newFullPath = Path.Combine(path, lastValue);                                                   
                                                    lastValue = path + "\\" + FileDename + "_" + Path.GetFileName(newFullPath);
                                                    File.Move("Liabrary.pdb", lastValue);
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                                else if (file.Name == "Transaction.pdb")
                                                {
                                                    FileDename = DateTime.Now.ToString("ddMyyyyHHmmss");
                                                    string lastValue = string.Format("{0}({1})", file.FullName, count++);
                                                    newFullPath = Path.Combine(path, lastValue);                                                    
                                                    lastValue = path + "\\" + FileDename + "_" + Path.GetFileName(newFullPath);
                                                    File.Move("Transaction.pdb", lastValue);
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                                else if (file.Name == "Transaction.dll")
                                                {
                                                    FileDename = DateTime.Now.ToString("ddMyyyyHHmmss");
                                                    string lastValue = string.Format("{0}({1})", file.FullName, count++);
                                                    newFullPath = Path.Combine(path, lastValue);
                                                    lastValue = path + "\\" + FileDename + "_" + Path.GetFileName(newFullPath);
                                                    File.Move("Transaction.dll", lastValue);
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                                else if (file.Name == "Reports.pdb")
                                                {
                                                    FileDename = DateTime.Now.ToString("ddMyyyyHHmmss");
                                                    string lastValue = string.Format("{0}({1})", file.FullName, count++);
                                                    newFullPath = Path.Combine(path, lastValue);
                                                    lastValue = path + "\\" + FileDename + "_" + Path.GetFileName(newFullPath);
                                                    File.Move("Reports.pdb", lastValue);
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                                else if (file.Name == "GENERAL.pdb")
                                                {
                                                    FileDename = DateTime.Now.ToString("ddMyyyyHHmmss");
                                                    string lastValue = string.Format("{0}({1})", file.FullName, count++);
                                                    newFullPath = Path.Combine(path, lastValue);
                                                    lastValue = path + "\\" + FileDename + "_" + Path.GetFileName(newFullPath);
                                                    File.Move("GENERAL.pdb", lastValue);
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                                else if (file.Name == "Strong.pdb")
                                                {
                                                    FileDename = DateTime.Now.ToString("ddMyyyyHHmmss");
                                                    string lastValue = string.Format("{0}({1})", file.FullName, count++);
                                                    newFullPath = Path.Combine(path, lastValue);
                                                    lastValue = path + "\\" + FileDename + "_" + Path.GetFileName(newFullPath);
                                                    File.Move("Strong.pdb", lastValue);
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                                else if (file.Name == "ColdStorage.pdb")
                                                {
                                                    FileDename = DateTime.Now.ToString("ddMyyyyHHmmss");
                                                    string lastValue = string.Format("{0}({1})", file.FullName, count++);
                                                    newFullPath = Path.Combine(path, lastValue);
                                                    lastValue = path + "\\" + FileDename + "_" + Path.GetFileName(newFullPath);
                                                    File.Move("ColdStorage.pdb", lastValue);
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                                else if (file.Name == "LOOMS.pdb")
                                                {
                                                    FileDename = DateTime.Now.ToString("ddMyyyyHHmmss");
                                                    string lastValue = string.Format("{0}({1})", file.FullName, count++);
                                                    newFullPath = Path.Combine(path, lastValue);
                                                    lastValue = path + "\\" + FileDename + "_" + Path.GetFileName(newFullPath);
                                                    File.Move("LOOMS.pdb", lastValue);
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                                else if (file.Name == "Master.pdb")
                                                {
                                                    FileDename = DateTime.Now.ToString("ddMyyyyHHmmss");
                                                    string lastValue = string.Format("{0}({1})", file.FullName, count++);
                                                    newFullPath = Path.Combine(path, lastValue);
                                                    lastValue = path + "\\" + FileDename + "_" + Path.GetFileName(newFullPath);
                                                    File.Move("Master.pdb", lastValue);
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                                else if (file.Name == "WinSCP.exe")
                                                {
                                                    FileDename = DateTime.Now.ToString("ddMyyyyHHmmss");
                                                    string lastValue = string.Format("{0}({1})", file.FullName, count++);
                                                    newFullPath = Path.Combine(path, lastValue);
                                                    lastValue = path + "\\" + FileDename + "_" + Path.GetFileName(newFullPath);
                                                    File.Move("WinSCP.exe", lastValue);
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                                else if (file.Name == "WinSCPnet.dll")
                                                {
                                                    FileDename = DateTime.Now.ToString("ddMyyyyHHmmss");
                                                    string lastValue = string.Format("{0}({1})", file.FullName, count++);
                                                    newFullPath = Path.Combine(path, lastValue);
                                                    lastValue = path + "\\" + FileDename + "_" + Path.GetFileName(newFullPath);
                                                    File.Move("WinSCPnet.dll", lastValue);
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                                else if (file.Name == "Xceed.Editors.v2.6.dll")
                                                {
                                                    FileDename = DateTime.Now.ToString("ddMyyyyHHmmss");
                                                    string lastValue = string.Format("{0}({1})", file.FullName, count++);
                                                    newFullPath = Path.Combine(path, lastValue);
                                                    lastValue = path + "\\" + FileDename + "_" + Path.GetFileName(newFullPath);
                                                    File.Move("Xceed.Editors.v2.6.dll", lastValue);
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                                else if (file.Name == "Xceed.Grid.v3.9.dll")
                                                {
                                                    FileDename = DateTime.Now.ToString("ddMyyyyHHmmss");
                                                    string lastValue = string.Format("{0}({1})", file.FullName, count++);
                                                    newFullPath = Path.Combine(path, lastValue);
                                                    lastValue = path + "\\" + FileDename + "_" + Path.GetFileName(newFullPath);
                                                    File.Move("Xceed.Grid.v3.9.dll", lastValue);
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                                else if (file.Name == "Xceed.Validation.v1.3.dll")
                                                {
                                                    FileDename = DateTime.Now.ToString("ddMyyyyHHmmss");
                                                    string lastValue = string.Format("{0}({1})", file.FullName, count++);
                                                    newFullPath = Path.Combine(path, lastValue);
                                                    lastValue = path + "\\" + FileDename + "_" + Path.GetFileName(newFullPath);
                                                    File.Move("Xceed.Validation.v1.3.dll", lastValue);
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                                else if (file.Name == "EPPlus.dll")
                                                {
                                                    FileDename = DateTime.Now.ToString("ddMyyyyHHmmss");
                                                    string lastValue = string.Format("{0}({1})", file.FullName, count++);
                                                    newFullPath = Path.Combine(path, lastValue);
                                                    lastValue = path + "\\" + FileDename + "_" + Path.GetFileName(newFullPath);
                                                    File.Move("EPPlus.dll", lastValue);
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                                else
                                                {
                                                    File.Delete(Path.Combine(strExportFolder, file.Name));
                                                    File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                                }
                                            }
                                            else
                                            {
                                                // Files that are new to the application folder are
                                                // simply moved in from tempUnzip.
                                                File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                                            }                                         
                                        }

                                        // Removes the temporary folder and anything left in it,
                                        // such as subfolders that were not moved.
                                        Directory.Delete(extractPath, true);

                                        // Success is reported only after every file was moved and
                                        // tempUnzip was removed; the message tells the user to run
                                        // Update Tables after restarting.
                                        MessageBox.Show("Your Software Update Successfully!\n\n" +
                                                        "Please Open your Software and Update it : " +
                                                        "Go to Tools Menu and Select Update Tables Option.");
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any failure during extraction or moving lands here.
                                        // Files already moved stay in their new places, and
                                        // renamed originals keep their backup names. The button
                                        // the user picks is not read, and the exit below still
                                        // runs.
                                        MessageBox.Show(ex.Message + "\n\n" +
                                        "Your Software is Not Update. Please Restart your Software and then Download your Software Update.", 
                                        "Update Service", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);                                                                                
                                    }
                                }
                            }
                            // Ends the message loop and then the application, so the new files are
                            // used on the next start. This is reached after a successful download
                            // even if extraction failed or was skipped.
                            Application.ExitThread();
                            Application.Exit();
                        }
                    }
                    catch (Exception x)
                    {
                        // Session, download and Check failures are shown here, and the application
                        // stays open so the user can retry.
                        MessageBox.Show(x.Message, "Update Service");
                    }
                    fp.Dispose();
                    return;
                }
            }
            else
            {
                // Shown when the connectivity probe fails; no FTP connection is attempted.
                MessageBox.Show("Please Check your Internet Connection. \nWithout Internet Connection you can not update your Software!");
            }
        }
        /// <summary>
        /// Extracts ExtrectFileName into a tempUnzip folder under ExtrectPath and moves each
        /// top-level file into ExtrectPath. Existing files are deleted and overwritten with no
        /// backups kept. It returns 0 on success and 1 on any exception, leaving whatever was
        /// already moved in place.
        /// </summary>
        private int Extrect_Files(string ExtrectFileName, string ExtrectPath, string Exe)
        {
            try
            {
                var zipPath = ExtrectFileName;
                var extractPath = Path.Combine(ExtrectPath, "tempUnzip");
                var exportFolder = ExtrectPath;

                var strExportFolder = exportFolder;

                // The old temporary folder is cleared first because extraction fails when a target
                // file already exists.
                if (Directory.Exists(extractPath))
                {
                    Directory.Delete(extractPath, true);
                }

                System.IO.Compression.ZipFile.ExtractToDirectory(zipPath, extractPath);

                var files1 = Directory.GetFiles(extractPath);
                foreach (string currentFile in files1)
                {
                    FileInfo file = new FileInfo(currentFile);

                    // An existing target is deleted before the move because File.Move does not
                    // overwrite.
                    if (File.Exists(Path.Combine(strExportFolder, file.Name)))
                    {
                        File.Delete(Path.Combine(strExportFolder, file.Name));
                        File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                    }
                    else
                    {
                        string ab = Exe.ToUpper();
                        string nn = file.Name.ToUpper();
                        // Whether or not the name matches Exe, a file with no counterpart in
                        // ExtrectPath is moved the same way.
                        if (nn == ab)
                        {
                            File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                        }
                        else
                        {
                            File.Move(file.FullName, Path.Combine(strExportFolder, file.Name));
                        }
                    }
                }
                // tempUnzip is removed only after every file was moved; if an exception is thrown
                // first, the folder stays and the next call deletes it.
                if (Directory.Exists(extractPath))
                {
                    Directory.Delete(extractPath, true);
                }
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        /// <summary>
        /// Closes only this window; the application keeps running.
        /// </summary>
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the backup and restore dialog modally, so this form waits until it is closed; the
        /// instructions ask for a backup before updating.
        /// </summary>
        private void btnBackUpNow_Click(object sender, EventArgs e)
        {
            FrmDBBkupRstr frmDBBkupRstr = new FrmDBBkupRstr();
            frmDBBkupRstr.ShowDialog();
        }

        /// <summary>
        /// Opens the next-year help dialog modally; nothing is returned or checked afterwards.
        /// </summary>
        private void lblcreatenextyear_Click(object sender, EventArgs e)
        {
            frmCreateNextYearMsg frmCrNext = new frmCreateNextYearMsg();
            frmCrNext.ShowDialog();
        }

        /// <summary>
        /// Opens the update-help dialog modally.
        /// </summary>
        private void btncreatebackup_Click(object sender, EventArgs e)
        {
            frmCreateBackUpMsg frmCrBkup = new frmCreateBackUpMsg();
            frmCrBkup.ShowDialog();
        }

        /// <summary>
        /// Opens the video help dialog modally; this form is blocked until it closes.
        /// </summary>
        private void btnHelpVedio_Click(object sender, EventArgs e)
        {

            frmVideoHelp frmVideoHelp = new frmVideoHelp();
            frmVideoHelp.ShowDialog();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on an explicit dispose, not when called from
            // a finalizer, then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels and buttons created in InitializeComponent with the components container; the
        /// five buttons are wired there to the click handlers above.
        /// </summary>
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel5;
        private ZalverioButton btnDownload;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel4;
        private ZalverioButton btnClose;
        private ZalverioLabel zalverioLabel3;
        private ZalverioButton btnBackUpNow;
        private ZalverioLabel zalverioLabel8;
        private ZalverioButton lblcreatenextyear;
        private ZalverioButton btncreatebackup;
        private ZalverioButton btnHelpVedio;
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.btnDownload = new Liabrary.ZalverioButton(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.btnClose = new Liabrary.ZalverioButton(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.btnBackUpNow = new Liabrary.ZalverioButton(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.lblcreatenextyear = new Liabrary.ZalverioButton(this.components);
            this.btncreatebackup = new Liabrary.ZalverioButton(this.components);
            this.btnHelpVedio = new Liabrary.ZalverioButton(this.components);
            this.SuspendLayout();
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel2.Location = new System.Drawing.Point(15, 190);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(394, 20);
            this.zalverioLabel2.TabIndex = 28;
            this.zalverioLabel2.Text = " please restart your server after the update. ";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel6.Location = new System.Drawing.Point(15, 111);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(873, 20);
            this.zalverioLabel6.TabIndex = 27;
            this.zalverioLabel6.Text = "2) After updating your software Please run Update Table for Tools Menu and Click" +
    " on Update Tables. ";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel5.Location = new System.Drawing.Point(15, 77);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(336, 20);
            this.zalverioLabel5.TabIndex = 26;
            this.zalverioLabel5.Text = "1) Take BackUp of your Software first.";
            // 
            // btnDownload
            // 
            this.btnDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownload.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnDownload.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDownload.Location = new System.Drawing.Point(656, 283);
            this.btnDownload.Margin = new System.Windows.Forms.Padding(4);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(111, 50);
            this.btnDownload.TabIndex = 25;
            this.btnDownload.Text = "&Update Now";
            this.btnDownload.UseVisualStyleBackColor = false;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel1.Location = new System.Drawing.Point(39, 137);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(579, 20);
            this.zalverioLabel1.TabIndex = 24;
            this.zalverioLabel1.Text = "After Complete this process please restart your computer at once.";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 10.75F, System.Drawing.FontStyle.Bold);
            this.zalverioLabel4.Location = new System.Drawing.Point(15, 26);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(702, 22);
            this.zalverioLabel4.TabIndex = 23;
            this.zalverioLabel4.Text = "Before update your software please read this information carefully :";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Turquoise;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Location = new System.Drawing.Point(773, 283);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(114, 50);
            this.btnClose.TabIndex = 21;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel3.Location = new System.Drawing.Point(15, 165);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(752, 20);
            this.zalverioLabel3.TabIndex = 22;
            this.zalverioLabel3.Text = "3) If you have more than one Compute it means you have a networking environment,";
            // 
            // btnBackUpNow
            // 
            this.btnBackUpNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBackUpNow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnBackUpNow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBackUpNow.Location = new System.Drawing.Point(529, 283);
            this.btnBackUpNow.Margin = new System.Windows.Forms.Padding(4);
            this.btnBackUpNow.Name = "btnBackUpNow";
            this.btnBackUpNow.Size = new System.Drawing.Size(121, 50);
            this.btnBackUpNow.TabIndex = 30;
            this.btnBackUpNow.Text = "&BackUp Now";
            this.btnBackUpNow.UseVisualStyleBackColor = false;
            this.btnBackUpNow.Click += new System.EventHandler(this.btnBackUpNow_Click);
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.85F, System.Drawing.FontStyle.Bold);
            this.zalverioLabel8.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel8.Location = new System.Drawing.Point(15, 238);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(814, 20);
            this.zalverioLabel8.TabIndex = 31;
            this.zalverioLabel8.Text = "Note : If you have more than one Computer Please Restart your Server after Update" +
    ".";
            // 
            // lblcreatenextyear
            // 
            this.lblcreatenextyear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblcreatenextyear.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.lblcreatenextyear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblcreatenextyear.Location = new System.Drawing.Point(12, 283);
            this.lblcreatenextyear.Margin = new System.Windows.Forms.Padding(4);
            this.lblcreatenextyear.Name = "lblcreatenextyear";
            this.lblcreatenextyear.Size = new System.Drawing.Size(189, 50);
            this.lblcreatenextyear.TabIndex = 32;
            this.lblcreatenextyear.Text = "HELP : Create Next Year";
            this.lblcreatenextyear.UseVisualStyleBackColor = false;
            this.lblcreatenextyear.Click += new System.EventHandler(this.lblcreatenextyear_Click);
            // 
            // btncreatebackup
            // 
            this.btncreatebackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btncreatebackup.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btncreatebackup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btncreatebackup.Location = new System.Drawing.Point(207, 283);
            this.btncreatebackup.Margin = new System.Windows.Forms.Padding(4);
            this.btncreatebackup.Name = "btncreatebackup";
            this.btncreatebackup.Size = new System.Drawing.Size(189, 50);
            this.btncreatebackup.TabIndex = 33;
            this.btncreatebackup.Text = "HELP : Update Software";
            this.btncreatebackup.UseVisualStyleBackColor = false;
            this.btncreatebackup.Click += new System.EventHandler(this.btncreatebackup_Click);
            // 
            // btnHelpVedio
            // 
            this.btnHelpVedio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelpVedio.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnHelpVedio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHelpVedio.Location = new System.Drawing.Point(402, 283);
            this.btnHelpVedio.Margin = new System.Windows.Forms.Padding(4);
            this.btnHelpVedio.Name = "btnHelpVedio";
            this.btnHelpVedio.Size = new System.Drawing.Size(121, 50);
            this.btnHelpVedio.TabIndex = 34;
            this.btnHelpVedio.Text = "&Help Vedio";
            this.btnHelpVedio.UseVisualStyleBackColor = false;
            this.btnHelpVedio.Click += new System.EventHandler(this.btnHelpVedio_Click);
            // 
            // frmUpdateSoftware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 366);
            this.Controls.Add(this.btnHelpVedio);
            this.Controls.Add(this.btncreatebackup);
            this.Controls.Add(this.lblcreatenextyear);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.btnBackUpNow);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.zalverioLabel3);
            this.ForeColor = System.Drawing.Color.Black;
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "frmUpdateSoftware";
            this.Text = "Update Your Software";
            this.Load += new System.EventHandler(this.frmUpdateSoftware_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
