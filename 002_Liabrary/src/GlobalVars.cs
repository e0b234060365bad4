using System;
using System.Drawing;

namespace Liabrary
{
    /// <summary>
    /// Values of the running session: the databases, the financial year, the company, the branch and
    /// the user. The start fills them from its settings and from CompMst; the screens read them.
    /// </summary>
    public static class GlobalVars
    {
        // Server and databases. Database names go into the SQL as Db.dbo.Table.
        public static string gServerName = "";
        public static string connectionString = "";
        public static string gComDatabase = "";
        public static string gCurDatabase = "";
        public static string gProdDatabase = "";
        public static string gOrdDatabase = "";
        public static string ApplicationPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        public static string gcAppTitle = "";

        // Financial year.
        public static string FinYear = "";
        public static DateTime FyStartDate = DateTime.Today;
        public static DateTime FyEndDate = DateTime.Today;
        public static int sYear = 0;
        public static int eYear = 0;

        // User.
        public static int gnUserID = 0;
        public static string gCurrUserName = "";
        public static bool IsAdminUser = false;
        public static int gnCustomerId = 0;
        public static string IsWhatsAppLicense = "N";

        // Branch and currency.
        public static int gnBranchId = 0;
        public static string gcBranchName = "";
        public static string gcBranchGSTIN = "";
        public static string gcBranchStateName = "";
        public static int gCurrRateCurrencyId = 0;

        // Company (CompMst of the common database).
        public static int gnCompId = 0;
        public static string gcCompCode = "";
        public static string gcCompName = "";
        public static string gcCompCaption = "";
        public static string gcCompAdd1 = "";
        public static string gcCompAdd2 = "";
        public static string gcCompAdd3 = "";
        public static string gcCompCity = "";
        public static string gcCompState = "";
        public static string gcCompCountry = "";
        public static string gcCompPinCode = "";
        public static string gcCompPhoneNo = "";
        public static string gcCompMobNo = "";
        public static string gcCompEmail = "";
        public static string gcCompRemarks = "";
        public static string gcCompPAN = "";
        public static string gcCompGstNo = "";
        public static string gcCompGstDate = "";
        public static string gcCompNewGstNo = "";
        public static string gcCompNewGstDate = "";
        public static string gcCompCstNo = "";
        public static string gcCompCstDate = "";
        public static string gcCompBankName = "";
        public static string gcCompBankBranch = "";
        public static string gcCompBankAcNo = "";
        public static string gcCompBankIFSC = "";
        public static string gcCompExRCMCNo = "";
        public static string gcCompExIECNo = "";
        public static string gcCompExFileNo = "";
        public static string gCompPropName = "";
        public static string gCompGroup = "";
        public static string gCompFirmType = "";

        // Colours of the entry controls when they take and leave the focus.
        public static Color gCtrlEnterColor = Color.FromArgb(255, 255, 192);
        public static Color gCtrlEnterForeColor = Color.Black;
        public static Color gCtrlLeaveColor = SystemColors.Window;
        public static Color gCtrlLeaveForeColor = Color.Black;
    }
}
