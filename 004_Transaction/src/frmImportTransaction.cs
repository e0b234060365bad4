/*
 * A Windows form for importing transactions, holding one button per transaction kind, a net-amount
 * round-off checkbox, and a service object plus blank master and detail models for each kind. Two
 * helpers turn imported text into database ids. GetAccId reads a table in the company database by
 * a name field and inserts the name when it is missing. GetGstId reads the GstMst table of the
 * current database by tax rate and returns 0 when no row matches.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Transaction;
using Liabrary;
using System.Linq;
using Transaction.Models.Services;
using Liabrary.Models.Services;
using Transaction.Models.IssueMst;

namespace Transaction
{
    public partial class frmImportTransaction : BaseForm
    {
        #region Controls
        private System.ComponentModel.IContainer components;
        private ZalverioButton btnSaleImport;
        private ZalverioButton btnPurchase;
        private ZalverioButton btnBankPayment;
        private ZalverioButton btnBankReceipt;
        private ZalverioButton btnCashReceipt;
        private ZalverioButton btnCashPayment;
        private ZalverioButton btnPurcReturn;
        private ZalverioButton btnSaleReturn;
        private ZalverioButton btnBranchIssue;
        private ZalverioButton btnSaleOrder;
        private System.Windows.Forms.CheckBox chkNetAmtRndOff;
        #endregion

        #region Variable
        /// <summary>
        /// Each form instance creates its own set of service objects, one for each transaction kind
        /// the form handles.
        /// </summary>
        protected PurcMstService PurcmstService = new PurcMstService();
        protected SaleMstService SalemstService = new SaleMstService();
        protected SaleRtnMstService SaleRtnmstService = new SaleRtnMstService();
        protected SaleOrdMstService SaleOrdmstService = new SaleOrdMstService();
        protected PurcRtnMstService PurcRtnmstService = new PurcRtnMstService();
        protected Liabrary.Models.Services.BankMstService BankmstService = new Liabrary.Models.Services.BankMstService();
        protected IssueMstService IssuemstService = new IssueMstService();
        /// <summary>
        /// Master and detail models for each kind are created up front, so these fields are never
        /// null once the form is built.
        /// </summary>
        protected Transaction.Models.PurcMst.PurcMst Purcmst = new Transaction.Models.PurcMst.PurcMst();
        protected Transaction.Models.PurcMst.PurcDet Purcdet = new Transaction.Models.PurcMst.PurcDet();
        protected Transaction.Models.SaleMst.SaleMst Salemst = new Transaction.Models.SaleMst.SaleMst();
        protected Transaction.Models.SaleMst.SaleDet Saledet = new Transaction.Models.SaleMst.SaleDet();
        protected Liabrary.Models.BankMst.BankMst Bankmst = new Liabrary.Models.BankMst.BankMst();
        protected Liabrary.Models.BankMst.BankDet Bankdet = new Liabrary.Models.BankMst.BankDet();
        protected Transaction.Models.IssueMst.IssueMst Issuemst = new Transaction.Models.IssueMst.IssueMst();
        protected Transaction.Models.IssueMst.IssueDet Issuedet = new Transaction.Models.IssueMst.IssueDet();
        protected Transaction.Models.SaleRtnMst.SaleRtnMst SaleRtnmst = new Transaction.Models.SaleRtnMst.SaleRtnMst();
        protected Transaction.Models.SaleRtnMst.SaleRtnDet SaleRtndet = new Transaction.Models.SaleRtnMst.SaleRtnDet();
        protected Transaction.Models.SaleOrdMst.SaleOrdMst SaleOrdmst = new Transaction.Models.SaleOrdMst.SaleOrdMst();
        protected Transaction.Models.SaleOrdMst.SaleOrdDet SaleOrddet = new Transaction.Models.SaleOrdMst.SaleOrdDet();
        protected Transaction.Models.PurcRtnMst.PurcRtnMst PurcRtnmst = new Transaction.Models.PurcRtnMst.PurcRtnMst();
        protected Transaction.Models.PurcRtnMst.PurcRtnDet PurcRtndet = new Transaction.Models.PurcRtnMst.PurcRtnDet();

        /// <summary>
        /// Filled in the constructor with the application's product name, trimmed and upper-cased.
        /// </summary>
        string ProjectName = "";
        #endregion

        #region Constructor
        public frmImportTransaction()
        {
            InitializeComponent();
            ProjectName = System.Windows.Forms.Application.ProductName.Tostring().Trim().ToUpper();
        }
        #endregion

        private void frmImportTransaction_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the id in IdName from TableName for the row whose FldName equals Value,
        /// inserting that row first when it does not exist. The GST and MRP parameters are not read
        /// here.
        /// </summary>
        private int GetAccId(string Value, string FldName, string TableName, string IdName, string HsnCode = "", string ItemCode = "", double nSGstPer = 0, double nIGstPer = 0, double nMrp = 0)
        {
            int AccId = 0;
            // An empty name never looks anything up or inserts anything; it maps to id 0.
            if (Value == "")
            {
                return 0;
            }
            using (System.Data.DataTable dt = new System.Data.DataTable())
            {
                // The loop ends only through the return inside it: after an insert, the next pass
                // reads back the id of the row just added.
                while (true)
                {
                    string Query = "";
                    // The value is passed through BaseClass.v2c with "C" before it goes into the
                    // query. A missing FldName compares as an empty string through isnull, and a
                    // missing id comes back as 0.
                    Query = "select isnull(" + IdName + ",0) as " + IdName + " from " + GlobalVars.gComDatabase + ".dbo." + TableName + " Where isnull(" + FldName + ",'') = " + BaseClass.v2c(Value, "C");
                    BaseClass.FillTable(dt, Query);
                    if (dt.Rows.Count > 0)
                    {
                        AccId = Liabrary.Extension.ToInt32(dt.Rows[0][IdName]);
                        // The id found is also handed to BaseClass.UpdateInCurrent with the table
                        // and id-column names before it is returned.
                        BaseClass.UpdateInCurrent(TableName, IdName, AccId);
                        return AccId;
                    }
                    else
                    {
                        // Only ITEMMST rows get HsnCode and ItemCode at insert; every other table
                        // gets just the name field.
                        if (TableName.ToUpper().Trim() == "ITEMMST")
                        {
                            Query = "Insert into " + GlobalVars.gComDatabase + ".dbo." + TableName + "(" + FldName + ",HsnCode,ItemCode)Values(" + BaseClass.v2c(Value, "C") + "," + BaseClass.v2c(HsnCode, "C") + "," + BaseClass.v2c(ItemCode, "C") + ")";
                            BaseClass.ExecuteSQL(Query);
                        }
                        else
                        {
                            Query = "Insert into " + GlobalVars.gComDatabase + ".dbo." + TableName + "(" + FldName + ")Values(" + BaseClass.v2c(Value, "C") + ")";
                            BaseClass.ExecuteSQL(Query);
                        }
                    }
                }//while
            }
        }
        /// <summary>
        /// Finds the GstMst id for a rate pair and returns 0 when no row matches. Note that this
        /// reads gCurDatabase, while GetAccId reads gComDatabase.
        /// </summary>
        private int GetGstId(double nSGstPer, double nIGstPer)
        {
            int nGstId = 0;
            using (System.Data.DataTable dt = new DataTable())
            {
                // The SGST rate is matched by default; for example, SGST 9 with IGST 0 looks for
                // SgstPer = 9.
                string sCondition = " Where isnull(SGstPer,0) = " + nSGstPer;
                // A positive IGST rate replaces the SGST condition entirely, so SGST 9 with IGST
                // 18 looks only for IGstPer = 18.
                if (nIGstPer > 0)
                {
                    sCondition = " Where isnull(IGstPer,0) = " + nIGstPer;
                }
                // The rate is written into the query using the default text form of the double,
                // and the first matching row wins.
                string Query = "Select isnull(GstId,0) GstId from " + GlobalVars.gCurDatabase + ".dbo.GstMst" + sCondition;
                BaseClass.FillTable(dt, Query);
                if (dt.Rows.Count > 0)
                {
                    nGstId = dt.Rows[0]["GstId"].ToInt32();
                }
            }
            return nGstId;
        }


    }
}
