/*
 * Imports sale invoices from a CSV file the user picks, writing each invoice's header, item lines,
 * ledger journal rows and a pending-bill row. The button handler sorts the CSV rows so that all
 * lines of one invoice sit next to each other, takes the header values from the first row of each
 * group, then walks the rest of the group to build the item lines and the per-rate tax totals.
 * Masters such as accounts, areas, items and lots are looked up or created for every row before
 * the duplicate check runs. An invoice whose Entry, Code, InvNo and InvChr already exist in
 * SaleMst is skipped one row at a time, and GetAdLsPerc supplies the percentage of each of the
 * nine add/less fields.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;

using Liabrary;

using Transaction.Models.SaleMst;

#endregion

namespace Transaction
{
    public partial class frmImportTransaction : BaseForm
    {
        /// <summary>
        /// Returns the percentage of add/less field number fld for view row i, and accepts either
        /// of two column spellings. For example, fld = 3 reads "AdLsFld3Perc" when the CSV has that
        /// column and "AdLsFld3Per" otherwise. The index i is a position in dt.DefaultView, not in
        /// dt.Rows, so it follows the filter and sort the caller set on the view.
        /// </summary>
        private static double GetAdLsPerc(DataTable dt, int i, int fld)
        {
            string mCol = "AdLsFld" + fld + "Perc";
            // Columns[...] returns null for an absent column, so the shorter "Per" spelling is
            // used only when the "Perc" column is missing. If neither column exists, the indexer
            // on the next line throws.
            if (dt.Columns[mCol] == null) mCol = "AdLsFld" + fld + "Per";
            return dt.DefaultView[i][mCol].ToDouble();
        }

        /// <summary>
        /// Runs the whole import on the UI thread in one pass: confirm, pick the file, load it,
        /// then loop over the invoices. A success message is shown only after every group has been
        /// handled; cancelling the confirmation or the file dialog leaves without any message.
        /// </summary>
        private void btnSaleImport_Click(object sender, EventArgs e)
        {
            // This column list is only shown to the user in the confirmation text. Nothing checks
            // it against the CSV, so a missing column shows up later as an indexer failure and not
            // as a validation message.
            string myFieldName = @"BookName AccName DAccName Address AgentName MobileNo AreaName NewGstNo FCase FBox FPcs TaxType CashCredit
InvNo InvChr InvDt ChlNo ChlDt BillNoStr VehicleNo DriverName
DueDays DueDate TransportName LrNo LrDt LocalOgs FormNo RdUrd StateName City Remarks
 AdLsFld1Caption AdLsFld1Sign AdLsFld1Per AdLsFld1AcId AdLsFld1Amt
  AdLsFld2Caption AdLsFld2Sign AdLsFld2Per AdLsFld2AcId AdLsFld2Amt
  AdLsFld3Caption AdLsFld3Sign AdLsFld3Per AdLsFld3AcId AdLsFld3Amt
  AdLsFld4Caption AdLsFld4Sign AdLsFld4Per AdLsFld4AcId AdLsFld4Amt
  AdLsFld5Caption AdLsFld5Sign AdLsFld5Per AdLsFld5AcId AdLsFld5Amt
  AdLsFld6Caption AdLsFld6Sign AdLsFld6Per AdLsFld6AcId AdLsFld6Amt
  AdLsFld7Caption AdLsFld7Sign AdLsFld7Per AdLsFld7AcId AdLsFld7Amt
  AdLsFld8Caption AdLsFld8Sign AdLsFld8Per AdLsFld8AcId AdLsFld8Amt
  AdLsFld9Caption AdLsFld9Sign AdLsFld9Per AdLsFld9AcId AdLsFld9Amt
  SDate EDate GrSrNo
 ItemName ItemCode ItemSubGroupName ScreenName HsnCode LotNo ExpDt PCase Box Pcs MstRate
 PackPer Rate PRate RateApp Amt  DiscPer DiscAmt Disc1Per Disc1Amt Disc2Per Disc2Amt VatPer VatAmt CessPer CessAmt
 Mrp AddPer AddAmt RatePerUnit
 SGstPer SGstAmt CGstPer CGstAmt IGstPer IGstAmt GAmt GstGAmt VatGAmt GridRemarks
 TAmt TDiscAmt TAddAmt TGAmt NetAmt Status";
            // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter does not
            // start the import.
            if (MessageBox.Show(this,"Are you sure to Import Sale? \n" + myFieldName, "Brightline Software : Import Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                // Entry and Code are the same fixed key for every imported invoice. They are used
                // in the duplicate lookup, the journal rows and the bill rows, so all three stay
                // tied to the same voucher type.
                var Entry = "SALE";

                var Code = "SALE";

                var FilePath = "";

                // The dialog starts at the application's startup folder. If the user cancels,
                // FilePath stays empty and the File.Exists check below returns without a message.
                System.Windows.Forms.OpenFileDialog DialogName = new System.Windows.Forms.OpenFileDialog();
                DialogName.FileName = Application.StartupPath;
                if (DialogName.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    FilePath = DialogName.FileName;
                }

                if (System.IO.File.Exists(FilePath) == false) return;

                // The second argument is passed as true to the CSV loader. All later column access
                // is by name through dt.DefaultView, never through dt.Rows.
                var dt = BaseClass.GetDataTableFromCsv(FilePath, true);
                // Rows with an empty BookName are dropped from the view, so they do not count
                // toward mCount and are never imported.
                dt.DefaultView.RowFilter = "BookName <> ''";
                // Sorting by InvNo and then InvChr puts the lines of one invoice next to each
                // other. The inner loop relies on this, because it only collects consecutive rows
                // that have the same InvNo and InvChr.
                dt.DefaultView.Sort = "InvNo, InvChr";

                // i is shared by the outer and inner loops. The inner loop advances it past every
                // line of an invoice, and the skip branches advance it by exactly one row, so
                // every view row is visited once.
                int i = 0;
                var mCount = dt.DefaultView.Count;

                // Each pass starts on the first row of an invoice group or on a row that is being
                // skipped. Header fields are taken from this row only, and values in later rows of
                // the same group are ignored for the header.
                while (i < mCount)
                {
                    string mBookName = dt.DefaultView[i]["BookName"].Tostring().Trim().ToUpper();
                    string mAccName = dt.DefaultView[i]["AccName"].Tostring().Trim().ToUpper();

                    // A row with no party account is skipped on its own. If it is the first row of
                    // a group, the next row becomes the header row for the rest of that invoice.
                    if (mAccName == "")
                    {
                        i++;
                        continue;
                    }

                    string mDAccName = dt.DefaultView[i]["DAccName"].Tostring().Trim().ToUpper();

                    string mAddress = dt.DefaultView[i]["Address"].Tostring().Trim().ToUpper();
                    string mMobileNo = dt.DefaultView[i]["MobileNo"].Tostring().Trim().ToUpper();
                    string mAgentName = dt.DefaultView[i]["AgentName"].Tostring().Trim().ToUpper();

                    string mTaxType = dt.DefaultView[i]["TaxType"].Tostring().Trim().ToUpper();

                    string mAreaName = dt.DefaultView[i]["AreaName"].Tostring().Trim().ToUpper();

                    string mNewGstNo = dt.DefaultView[i]["NewGstNo"].Tostring().Trim().ToUpper();
                    string mCity = dt.DefaultView[i]["City"].Tostring().Trim().ToUpper();
                    string mStateName = dt.DefaultView[i]["StateName"].Tostring().Trim().ToUpper();

                    string mBillNoStr = dt.DefaultView[i]["BillNoStr"].Tostring().Trim().ToUpper();

                    // When the CSV has no Status column, every invoice gets "P". A blank Status
                    // cell is also turned into "P" just below. Only status "P" invoices get a
                    // pending-bill row at the end.
                    string mStatus = "P";
                    if (dt.Columns["Status"] != null) mStatus = dt.DefaultView[i]["Status"].Tostring().Trim().ToUpper();

                    if (mStatus == "")
                    {
                        mStatus = "P";
                    }

                    string mCashCredit = dt.DefaultView[i]["CashCredit"].Tostring().Trim().ToUpper();

                    // InvNo is converted to an integer for the grouping comparison and the
                    // duplicate lookup. InvChr is trimmed but its case is kept as it is, so the
                    // saved suffix keeps the CSV casing.
                    int mInvNo = dt.DefaultView[i]["InvNo"].ToInt32();

                    string mInvChr = dt.DefaultView[i]["InvChr"].Tostring().Trim();

                    DateTime mInvDt = dt.DefaultView[i]["InvDt"].ToDateTime();

                    string mChlNo = dt.DefaultView[i]["ChlNo"].Tostring().Trim().ToUpper();
                    DateTime mChlDt = dt.DefaultView[i]["ChlDt"].ToDateTime();

                    string mVehicleNo = dt.DefaultView[i]["VehicleNo"].Tostring().Trim().ToUpper();
                    string mDriverName = dt.DefaultView[i]["DriverName"].Tostring().Trim().ToUpper();

                    int mDueDays = dt.DefaultView[i]["DueDays"].ToInt32();
                    DateTime mDueDate = dt.DefaultView[i]["DueDate"].ToDateTime();

                    string mTransportName = dt.DefaultView[i]["TransportName"].Tostring().Trim().ToUpper();

                    string mLrNo = dt.DefaultView[i]["LrNo"].Tostring().Trim().ToUpper();
                    DateTime mLrDt = dt.DefaultView[i]["LrDt"].ToDateTime();
                    string mLocalOgs = dt.DefaultView[i]["LocalOgs"].Tostring().Trim().ToUpper();
                    string mFormNo = dt.DefaultView[i]["FormNo"].Tostring().Trim().ToUpper();

                    string mRdUrd = dt.DefaultView[i]["RdUrd"].Tostring().Trim().ToUpper();

                    DateTime mEDate = dt.DefaultView[i]["EDate"].ToDateTime();
                    DateTime mSDate = dt.DefaultView[i]["SDate"].ToDateTime();
                    string mRemarks = dt.DefaultView[i]["Remarks"].Tostring().Trim().ToUpper();

                    string mGrSrNo = dt.DefaultView[i]["GrSrNo"].Tostring().Trim().ToUpper();

                    //******* Create Master
                    //******* AREA
                    var mAreaId = GetAccId(mAreaName, "AreaName", "AreaMst", "AreaId", "", "", 0, 0, 0);

                    // GetAccId is called with a name, the name column, the table and the id
                    // column. For the area, city, state, transport, vehicle, driver, screen, lot
                    // and subgroup lookups, the remaining arguments are empty or zero; only the
                    // item lookup below passes extra values. All of these lookups run before the
                    // duplicate check, so masters are touched even for invoices that are skipped
                    // later.
                    var mCityId = GetAccId(mCity, "CityName", "CityMst", "CityId", "", "", 0, 0, 0);

                    //******* STATE
                    var mStateId = GetAccId(mStateName, "StateName", "StateMst", "StateId", "", "", 0, 0, 0);

                    // mUserId is reused further down to hold the id of each fixed ledger
                    // (round-off, VAT, additional VAT, S-GST, C-GST, I-GST) just before that
                    // ledger's journal row is written.
                    int mUserId;

                    //******** MAIN A/C ****************************
                    var mAccId = BaseClass.AddNewAccount(mAccName, "SALES", "SUNDRY DEBTORS", "");

                    ////******** UPDATE GST *************************
                    if (mAccId > 0)
                    {
                        // The non-short-circuit | evaluates every operand. The update runs when
                        // the party has a GST number or a resolved area, city or state.
                        if (mNewGstNo.Trim() != "" | mAreaId > 0 | mCityId > 0 | mStateId > 0)
                        {

                            // The party's AccMst row is updated in the gComDatabase copy and then,
                            // with an identical statement, in the gCurDatabase copy, so both hold
                            // the same address, GST number and area, city and state ids. The city
                            // name goes into the Street column. Values are embedded through
                            // BaseClass.v2c with the kinds "N", "C" and "D".
                            var myGrid = "Update " + GlobalVars.gComDatabase + @".dbo.AccMst Set AreaId = " + BaseClass.v2c((mAreaId).Tostring(), "N") + " ,NewGstNo = " + BaseClass.v2c(mNewGstNo, "C") + " ,NewGstDate = " + BaseClass.v2c(("01/07/2017").Tostring(), "D") + " ,BlockNo = " + BaseClass.v2c(mAddress, "C"
                    ) + " ,Street = " + BaseClass.v2c(mCity, "C") + " ,MobNo = " + BaseClass.v2c(mMobileNo, "C") + " ,CityId = " + BaseClass.v2c((mCityId).Tostring(), "N") + " ,StateId = " + BaseClass.v2c((mStateId).Tostring(), "N") + " Where isnull(AccId,0) = " + mAccId.ToString();
                            BaseClass.ExecuteSQL(myGrid);

                            myGrid = "Update " + GlobalVars.gCurDatabase + @".dbo.AccMst Set AreaId = " + BaseClass.v2c((mAreaId).Tostring(), "N") + " ,NewGstNo = " + BaseClass.v2c(mNewGstNo, "C") + " ,NewGstDate = " + BaseClass.v2c(("01/07/2017").Tostring(), "D") + " ,BlockNo = " + BaseClass.v2c(mAddress, "C"
                    ) + " ,Street = " + BaseClass.v2c(mCity, "C") + " ,MobNo = " + BaseClass.v2c(mMobileNo, "C") + " ,CityId = " + BaseClass.v2c((mCityId).Tostring(), "N") + " ,StateId = " + BaseClass.v2c((mStateId).Tostring(), "N") + " Where isnull(AccId,0) = " + mAccId.ToString();
                            BaseClass.ExecuteSQL(myGrid);
                        }
                    }

                    //******* DACC
                    var mDAccId = 0;
                    // A delivery account is created only when DAccName is given. If it is blank,
                    // or the call returns 0, the party account is used instead, so DAccId is
                    // normally filled.
                    if (mDAccName.Trim() != "") mDAccId = BaseClass.AddNewAccount(mDAccName, "SALES", "SUNDRY DEBTORS", "");
                    // Because of this fallback, mDAccId is non-zero whenever mAccId is, and the
                    // check later on mDAccId > 0 only fails when both are 0.
                    if (mDAccId == 0) mDAccId = mAccId;

                    //******** ACCOUNT ***************************
                    var mBookId = BaseClass.AddNewAccount(mBookName, "SALES BOOK", "P & L INCOME", "");

                    //******** AGENT
                    var mAgentId = BaseClass.AddNewAccount(mAgentName, "AGENT", "SUNDRY DEBTORS", "");

                    //******* TRANSPORT
                    var mTransportId = GetAccId(mTransportName, "TransportName", "TransportMst", "TransportId", "", "", 0, 0, 0);

                    //******* VEHICLE
                    var mVehicleId = GetAccId(mVehicleNo, "VehicleNumber", "VehicleMst", "VehicleId", "", "", 0, 0, 0);

                    //******* DRIVER
                    var mDriverId = GetAccId(mDriverName, "DriverName", "DriverMst", "DriverId", "", "", 0, 0, 0);

                    //******* Sale Mst
                    double mTAmt = dt.DefaultView[i]["TAmt"].ToDouble();
                    // The header totals come from the group's first row. Any that are 0 are later
                    // replaced by sums over the line rows, so a CSV can leave them blank and let
                    // the import compute them.
                    double mTDiscAmt = dt.DefaultView[i]["TDiscAmt"].ToDouble();
                    double mTAddAmt = dt.DefaultView[i]["TAddAmt"].ToDouble();
                    double mTGAmt = dt.DefaultView[i]["TGAmt"].ToDouble();
                    double mNetAmt = dt.DefaultView[i]["NetAmt"].ToDouble();

                    // mFinalAmt starts at 0, so the fallback below always sets it to NetAmt
                    // rounded to whole units.
                    double mFinalAmt = 0;

                    //Adl
                    var mAdLsFld1Caption = dt.DefaultView[i]["AdLsFld1Caption"].Tostring().Trim();
                    // Each of the nine add/less fields carries a caption, a sign, a percentage, an
                    // account id and an amount. The sign and the account id decide the journal
                    // rows posted after save, and field 1 and field 2 amounts also feed the NetAmt
                    // fallback.
                    var mAdLsFld1Sign = dt.DefaultView[i]["AdLsFld1Sign"].Tostring().Trim();
                    var mAdLsFld1Perc = GetAdLsPerc(dt, i, 1);
                    var mAdLsFld1AcId = dt.DefaultView[i]["AdLsFld1AcId"].ToInt32();
                    var mAdLsFld1Amt = dt.DefaultView[i]["AdLsFld1Amt"].ToDouble();

                    var mAdLsFld2Caption = dt.DefaultView[i]["AdLsFld2Caption"].Tostring().Trim();
                    var mAdLsFld2Sign = dt.DefaultView[i]["AdLsFld2Sign"].Tostring().Trim();
                    var mAdLsFld2Perc = GetAdLsPerc(dt, i, 2);
                    var mAdLsFld2AcId = dt.DefaultView[i]["AdLsFld2AcId"].ToInt32();
                    var mAdLsFld2Amt = dt.DefaultView[i]["AdLsFld2Amt"].ToDouble();

                    var mAdLsFld3Caption = dt.DefaultView[i]["AdLsFld3Caption"].Tostring().Trim();
                    var mAdLsFld3Sign = dt.DefaultView[i]["AdLsFld3Sign"].Tostring().Trim();
                    var mAdLsFld3Perc = GetAdLsPerc(dt, i, 3);
                    var mAdLsFld3AcId = dt.DefaultView[i]["AdLsFld3AcId"].ToInt32();
                    var mAdLsFld3Amt = dt.DefaultView[i]["AdLsFld3Amt"].ToDouble();

                    var mAdLsFld4Caption = dt.DefaultView[i]["AdLsFld4Caption"].Tostring().Trim();
                    var mAdLsFld4Sign = dt.DefaultView[i]["AdLsFld4Sign"].Tostring().Trim();
                    var mAdLsFld4Perc = GetAdLsPerc(dt, i, 4);
                    var mAdLsFld4AcId = dt.DefaultView[i]["AdLsFld4AcId"].ToInt32();
                    var mAdLsFld4Amt = dt.DefaultView[i]["AdLsFld4Amt"].ToDouble();

                    var mAdLsFld5Caption = dt.DefaultView[i]["AdLsFld5Caption"].Tostring().Trim();
                    var mAdLsFld5Sign = dt.DefaultView[i]["AdLsFld5Sign"].Tostring().Trim();
                    var mAdLsFld5Perc = GetAdLsPerc(dt, i, 5);
                    var mAdLsFld5AcId = dt.DefaultView[i]["AdLsFld5AcId"].ToInt32();
                    var mAdLsFld5Amt = dt.DefaultView[i]["AdLsFld5Amt"].ToDouble();

                    var mAdLsFld6Caption = dt.DefaultView[i]["AdLsFld6Caption"].Tostring().Trim();
                    var mAdLsFld6Sign = dt.DefaultView[i]["AdLsFld6Sign"].Tostring().Trim();
                    var mAdLsFld6Perc = GetAdLsPerc(dt, i, 6);
                    var mAdLsFld6AcId = dt.DefaultView[i]["AdLsFld6AcId"].ToInt32();
                    var mAdLsFld6Amt = dt.DefaultView[i]["AdLsFld6Amt"].ToDouble();

                    var mAdLsFld7Caption = dt.DefaultView[i]["AdLsFld7Caption"].Tostring().Trim();
                    var mAdLsFld7Sign = dt.DefaultView[i]["AdLsFld7Sign"].Tostring().Trim();
                    var mAdLsFld7Perc = GetAdLsPerc(dt, i, 7);
                    var mAdLsFld7AcId = dt.DefaultView[i]["AdLsFld7AcId"].ToInt32();
                    var mAdLsFld7Amt = dt.DefaultView[i]["AdLsFld7Amt"].ToDouble();

                    var mAdLsFld8Caption = dt.DefaultView[i]["AdLsFld8Caption"].Tostring().Trim();
                    var mAdLsFld8Sign = dt.DefaultView[i]["AdLsFld8Sign"].Tostring().Trim();
                    var mAdLsFld8Perc = GetAdLsPerc(dt, i, 8);
                    var mAdLsFld8AcId = dt.DefaultView[i]["AdLsFld8AcId"].ToInt32();
                    var mAdLsFld8Amt = dt.DefaultView[i]["AdLsFld8Amt"].ToDouble();

                    var mAdLsFld9Caption = dt.DefaultView[i]["AdLsFld9Caption"].Tostring().Trim();
                    var mAdLsFld9Sign = dt.DefaultView[i]["AdLsFld9Sign"].Tostring().Trim();
                    var mAdLsFld9Perc = GetAdLsPerc(dt, i, 9);
                    var mAdLsFld9AcId = dt.DefaultView[i]["AdLsFld9AcId"].ToInt32();
                    var mAdLsFld9Amt = dt.DefaultView[i]["AdLsFld9Amt"].ToDouble();

                    // The lookup table is created fresh for each invoice and disposed when the
                    // using block ends.
                    using (DataTable mTab = new DataTable())
                    {

                        // The duplicate lookup matches Entry, Code, InvNo and InvChr in the
                        // current database only. The InvNo > 0 condition means an invoice numbered
                        // 0 is never found, so it is created again on every import.
                        string mQry = @"Select isnull(SaleId,0) SaleId From " + GlobalVars.gCurDatabase + @".dbo.SaleMst " +
                    "Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " " +
                    "And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " " +
                    "And isnull(InvNo,0) = " + mInvNo.ToString() + " " +
                    "And isnull(InvChr,'') = " + BaseClass.v2c(mInvChr, "C") + " " +
                    "And isnull(InvNo,0) > 0";
                        BaseClass.FillTable(mTab, mQry);

                        // Only a missing invoice is built and saved. For an existing one, the else
                        // branch moves i forward by a single row; the next pass of the outer loop
                        // then meets the next line of the same invoice, finds it again, and skips
                        // it too, until the whole group has been passed.
                        if (mTab.Rows.Count==0)
                        {

                            // Salemst is a member of the form that gets a new instance for each
                            // invoice. Its SaleDet collection gathers the lines, and the whole
                            // object is written by one SalemstService.Create call.
                            Salemst = new SaleMst();

                            Salemst.Entry = Entry;
                            Salemst.Code = Code;
                            Salemst.InvNo = mInvNo;

                            Salemst.InvChr = mInvChr;
                            Salemst.BillNoStr = mBillNoStr;

                            // Date columns are copied only when their year is greater than 1911.
                            // Otherwise the SaleMst property keeps whatever value the model sets
                            // by default. The same test guards ChlDt, DueDate, LrDt, SDate and
                            // EDate.
                            if ((mInvDt).Year > 1911) Salemst.InvDt = mInvDt.ToDateTime();
                            Salemst.AccId = mAccId;
                            // Ids of 0 are not assigned, so the model's defaults stay in place for
                            // a delivery account, agent, area, vehicle, driver or transport that
                            // was not resolved.
                            if (mDAccId > 0) Salemst.DAccId = mDAccId;
                            Salemst.BookId = mBookId;
                            if (mAgentId > 0) Salemst.AgentId = mAgentId;
                            if (mAreaId > 0) Salemst.AreaId = mAreaId;

                            Salemst.TaxType = mTaxType;
                            // CashCredit is stored in Mode. The same value later decides whether
                            // the party journal row goes to the cash account.
                            Salemst.Mode = mCashCredit;

                            Salemst.ChlNo = mChlNo;
                            if ((mChlDt).Year > 1911) Salemst.ChlDt = mChlDt;
                            if (mVehicleId > 0) Salemst.VehicleId = mVehicleId;
                            if (mDriverId > 0) Salemst.DriverId = mDriverId;
                            Salemst.DueDays = mDueDays;
                            if ((mDueDate).Year > 1911) Salemst.DueDate = mDueDate;
                            if (mTransportId > 0) Salemst.TransportId = mTransportId;
                            Salemst.LrNo = mLrNo;
                            if ((mLrDt).Year > 1911) Salemst.LrDt = mLrDt.ToDateTime();
                            Salemst.LocalOgs = mLocalOgs;

                            Salemst.FormNo = mFormNo;
                            Salemst.Status = mStatus;

                            if ((mSDate).Year > 1911) Salemst.SDate = mSDate.ToDateTime();
                            if ((mEDate).Year > 1911) Salemst.EDate = mEDate.ToDateTime();
                            Salemst.Remarks = mRemarks;

                            Salemst.GrSrNo = mGrSrNo;

                            Salemst.AdLsFld1Caption = mAdLsFld1Caption;
                            Salemst.AdLsFld1Sign = mAdLsFld1Sign;
                            Salemst.AdLsFld1Perc = mAdLsFld1Perc;
                            Salemst.AdLsFld1AcId = mAdLsFld1AcId;
                            Salemst.AdLsFld1Amt = mAdLsFld1Amt;

                            Salemst.AdLsFld2Caption = mAdLsFld2Caption;
                            Salemst.AdLsFld2Sign = mAdLsFld2Sign;
                            Salemst.AdLsFld2Perc = mAdLsFld2Perc;
                            Salemst.AdLsFld2AcId = mAdLsFld2AcId;
                            Salemst.AdLsFld2Amt = mAdLsFld2Amt;

                            Salemst.AdLsFld3Caption = mAdLsFld3Caption;
                            Salemst.AdLsFld3Sign = mAdLsFld3Sign;
                            Salemst.AdLsFld3Perc = mAdLsFld3Perc;
                            Salemst.AdLsFld3AcId = mAdLsFld3AcId;
                            Salemst.AdLsFld3Amt = mAdLsFld3Amt;

                            Salemst.AdLsFld4Caption = mAdLsFld4Caption;
                            Salemst.AdLsFld4Sign = mAdLsFld4Sign;
                            Salemst.AdLsFld4Perc = mAdLsFld4Perc;
                            Salemst.AdLsFld4AcId = mAdLsFld4AcId;
                            Salemst.AdLsFld4Amt = mAdLsFld4Amt;

                            Salemst.AdLsFld5Caption = mAdLsFld5Caption;
                            Salemst.AdLsFld5Sign = mAdLsFld5Sign;
                            Salemst.AdLsFld5Perc = mAdLsFld5Perc;
                            Salemst.AdLsFld5AcId = mAdLsFld5AcId;
                            Salemst.AdLsFld5Amt = mAdLsFld5Amt;

                            Salemst.AdLsFld6Caption = mAdLsFld6Caption;
                            Salemst.AdLsFld6Sign = mAdLsFld6Sign;
                            Salemst.AdLsFld6Perc = mAdLsFld6Perc;
                            Salemst.AdLsFld6AcId = mAdLsFld6AcId;
                            Salemst.AdLsFld6Amt = mAdLsFld6Amt;

                            Salemst.AdLsFld7Caption = mAdLsFld7Caption;
                            Salemst.AdLsFld7Sign = mAdLsFld7Sign;
                            Salemst.AdLsFld7Perc = mAdLsFld7Perc;
                            Salemst.AdLsFld7AcId = mAdLsFld7AcId;
                            Salemst.AdLsFld7Amt = mAdLsFld7Amt;

                            Salemst.AdLsFld8Caption = mAdLsFld8Caption;
                            Salemst.AdLsFld8Sign = mAdLsFld8Sign;
                            Salemst.AdLsFld8Perc = mAdLsFld8Perc;
                            Salemst.AdLsFld8AcId = mAdLsFld8AcId;
                            Salemst.AdLsFld8Amt = mAdLsFld8Amt;

                            Salemst.AdLsFld9Caption = mAdLsFld9Caption;
                            Salemst.AdLsFld9Sign = mAdLsFld9Sign;
                            Salemst.AdLsFld9Perc = mAdLsFld9Perc;
                            Salemst.AdLsFld9AcId = mAdLsFld9AcId;
                            Salemst.AdLsFld9Amt = mAdLsFld9Amt;

                            // The line serial number starts at 1 for each invoice and goes up once
                            // per line row.
                            int mSrNo = 1;

                            // These accumulators sum the per-line discount, VAT, cess and GST
                            // amounts taken straight from the CSV. They become the header totals
                            // and the journal amounts for the tax ledgers.
                            double m0TDisc1Amt = 0;
                            double m0TDisc2Amt = 0;

                            double m0TVatAmt = 0;
                            double m0TCessAmt = 0;
                            double m0TSGstAmt = 0;
                            double m0TCGstAmt = 0;
                            double m0TIGstAmt = 0;

                            // Case, box and piece totals add up PCase, Box and Pcs only. The free
                            // quantities FCase, FBox and FPcs are stored per line but not added
                            // in. The totals go to the pending-bill row.
                            double mTPcs = 0;
                            double mTBox = 0;
                            double mTCase = 0;

                            /////******** STOCK  *******************
                            int mItemId = 0;

                            //Entry Gst No Wise 
                            //******** GST AMT CALCULATE ********************************
                            var mAmount0GstNo = 0.0;
                            // These buckets group the lines by GST slab, named 0, 5, 12, 18 and
                            // 28, for the return fields on SaleMst. Each bucket holds a taxable
                            // amount and the S-, C- and I-GST amounts of the lines that fall into
                            // it.
                            var mAmount5GstNo = 0.0;
                            var mAmount12GstNo = 0.0;
                            var mAmount18GstNo = 0.0;
                            var mAmount28GstNo = 0.0;
                            //
                            var mSGstAmount0GstNo = 0.0;
                            var mSGstAmount5GstNo = 0.0;
                            var mSGstAmount12GstNo = 0.0;
                            var mSGstAmount18GstNo = 0.0;
                            var mSGstAmount28GstNo = 0.0;
                            //
                            var mCGstAmount0GstNo = 0.0;
                            var mCGstAmount5GstNo = 0.0;
                            var mCGstAmount12GstNo = 0.0;
                            var mCGstAmount18GstNo = 0.0;
                            var mCGstAmount28GstNo = 0.0;
                            //
                            var mIGstAmount0GstNo = 0.0;
                            var mIGstAmount5GstNo = 0.0;
                            var mIGstAmount12GstNo = 0.0;
                            var mIGstAmount18GstNo = 0.0;
                            var mIGstAmount28GstNo = 0.0;
                            //
                            var mTotAmount = 0.0;
                            // The computed totals are fallbacks for header totals that the CSV
                            // left at 0: mTotAmount sums Amt, mTotDiscAmt sums DiscAmt, mTotAddAmt
                            // sums AddAmt and mTotGAmt sums the per-line GAmt.
                            var mTotDiscAmt = 0.0;
                            var mTotAddAmt = 0.0;
                            var mTotGAmt = 0.0;

                            while (i < mCount && (mInvNo == dt.DefaultView[i]["InvNo"].ToInt32()) && (mInvChr.ToString().Trim().ToUpper() == dt.DefaultView[i]["InvChr"].Tostring().Trim().ToUpper()))
                            {

                                // Item, code, subgroup, screen and lot names are upper-cased and
                                // trimmed before the lookups, so "abc " and "ABC" resolve to the
                                // same master.
                                var mItemName = dt.DefaultView[i]["ItemName"].Tostring().Trim().ToUpper();
                                var mItemCode = dt.DefaultView[i]["ItemCode"].Tostring().Trim().ToUpper();

                                var mItemSubGroupName = dt.DefaultView[i]["ItemSubGroupName"].Tostring().Trim().ToUpper();

                                var mScreenName = dt.DefaultView[i]["ScreenName"].Tostring().Trim().ToUpper();
                                var mLotNo = dt.DefaultView[i]["LotNo"].Tostring().Trim().ToUpper();

                                //******* SCREEN
                                var mScreenId = GetAccId(mScreenName, "ScreenName", "ScreenMst", "ScreenId", "", "", 0, 0, 0);

                                //******* LOT
                                var mLotId = GetAccId(mLotNo, "LotNo", "LotMst", "LotId", "", "", 0, 0, 0);

                                //******* ITEM
                                var mItemSubGrpId = GetAccId(mItemSubGroupName, "ItemSubGrpName", "ItemSubGrpMst", "ItemSubGrpId", "", "", 0, 0, 0);

                                // The HSN code, the item code, the SGst and IGst rates and the MRP
                                // of the current row are passed only to the item lookup. Note that
                                // the MRP is read here from column "MRP" and below from "Mrp".
                                var mHsnCode = dt.DefaultView[i]["HsnCode"].Tostring().Trim().ToUpper();

                                // mItemId is declared outside the loop, so after the loop it holds
                                // the last line's item. That is the item id written on the
                                // pending-bill row.
                                mItemId = GetAccId(mItemName, "ItemName", "ItemMst", "ItemId", mHsnCode, mItemCode, dt.DefaultView[i]["SGstPer"].ToDouble(), dt.DefaultView[i]["IGstPer"].ToDouble(), dt.DefaultView[i]["MRP"].ToDouble());

                                // ExpDt is kept as trimmed text and is not converted to a date.
                                var mExpDt = dt.DefaultView[i]["ExpDt"].Tostring().Trim();

                                // FCase, FBox and FPcs appear among the header columns of the
                                // field list, but they are read here from each line row.
                                var mPCase = dt.DefaultView[i]["PCase"].ToDouble();
                                var mFCase = dt.DefaultView[i]["FCase"].ToDouble();

                                mTCase += mPCase;

                                var mBox = dt.DefaultView[i]["Box"].ToDouble();
                                var mFBox = dt.DefaultView[i]["FBox"].ToDouble();

                                mTBox += mBox;

                                var mPcs = dt.DefaultView[i]["Pcs"].ToDouble();
                                var mFPcs = dt.DefaultView[i]["FPcs"].ToDouble();

                                mTPcs += mPcs;



                                // Rates, percentages and amounts are copied from the CSV as given.
                                // Apart from the inclusive-tax split below, this import never
                                // recomputes a line amount from its rate and quantity.
                                var mMstRate = dt.DefaultView[i]["MstRate"].ToDouble();
                                var mPRate = dt.DefaultView[i]["PRate"].ToDouble();

                                var mPackPer = dt.DefaultView[i]["PackPer"].ToDouble();
                                var mRate = dt.DefaultView[i]["Rate"].ToDouble();
                                var mRateApp = dt.DefaultView[i]["RateApp"].Tostring().Trim().ToUpper();

                                var mAmt = dt.DefaultView[i]["Amt"].ToDouble();

                                var mDiscPer = dt.DefaultView[i]["DiscPer"].ToDouble();
                                var mDiscAmt = dt.DefaultView[i]["DiscAmt"].ToDouble();

                                mTotDiscAmt += mDiscAmt;

                                var mDisc1Per = dt.DefaultView[i]["Disc1Per"].ToDouble();
                                var mDisc1Amt = dt.DefaultView[i]["Disc1Amt"].ToDouble();

                                m0TDisc1Amt += mDisc1Amt;

                                var mDisc2Per = dt.DefaultView[i]["Disc2Per"].ToDouble();
                                var mDisc2Amt = dt.DefaultView[i]["Disc2Amt"].ToDouble();

                                m0TDisc2Amt += mDisc2Amt;

                                var mVatPer = dt.DefaultView[i]["VatPer"].ToDouble();
                                var mVatAmt = dt.DefaultView[i]["VatAmt"].ToDouble();

                                m0TVatAmt += mVatAmt;

                                var mCessPer = dt.DefaultView[i]["CessPer"].ToDouble();
                                var mCessAmt = dt.DefaultView[i]["CessAmt"].ToDouble();

                                m0TCessAmt += mCessAmt;

                                var mSGstPer = dt.DefaultView[i]["SGstPer"].ToDouble();
                                var mSGstAmt = dt.DefaultView[i]["SGstAmt"].ToDouble();

                                m0TSGstAmt += mSGstAmt;

                                var mCGstPer = dt.DefaultView[i]["CGstPer"].ToDouble();
                                var mCGstAmt = dt.DefaultView[i]["CGstAmt"].ToDouble();

                                m0TCGstAmt += mCGstAmt;

                                var mIGstPer = dt.DefaultView[i]["IGstPer"].ToDouble();
                                var mIGstAmt = dt.DefaultView[i]["IGstAmt"].ToDouble();

                                m0TIGstAmt += mIGstAmt;

                                var mRatePerUnit = dt.DefaultView[i]["RatePerUnit"].ToDouble();
                                var mMRP = dt.DefaultView[i]["Mrp"].ToDouble();

                                var mAddPer = dt.DefaultView[i]["AddPer"].ToDouble();
                                var mAddAmt = dt.DefaultView[i]["AddAmt"].ToDouble();

                                mTotAddAmt += mAddAmt;

                                // GAmt falls back to Amt when it is 0 or blank. The value chosen
                                // here feeds both the line's GAmt and the invoice's mTotGAmt.
                                double mGAmount = dt.DefaultView[i]["GAmt"].ToDouble();

                                if (mGAmount == 0) { mGAmount = mAmt; }

                                // The base taxable amount is Amt + AddAmt − DiscAmt − Disc1Amt,
                                // rounded to 2 decimals; Disc2Amt is not subtracted. For example,
                                // Amt 1000, AddAmt 0, DiscAmt 100 and Disc1Amt 0 give 900.
                                double m0Amount = Math.Round((mAmt + mAddAmt - mDiscAmt - mDisc1Amt), 2);

                                #region Element

                                // With lInclusiveVat set and a positive base, the tax is stripped
                                // out of the base. The divisor is (100 + SGst% + CGst% + IGst%) /
                                // 100, rounded to 2 decimals. A zero or negative base is left as
                                // it is.
                                if (lInclusiveVat && m0Amount > 0)
                                {
                                    // Worked example: SGst 9 and CGst 9 give (100 + 18) / 100 =
                                    // 1.18. The base of 900 becomes Math.Round(900 / 1.18, 2) =
                                    // 762.71.
                                    var mInclusiveVatPer = Math.Round(((100 + (mSGstPer + mCGstPer + mIGstPer)) / 100), 2);
                                    m0Amount = Math.Round(m0Amount / mInclusiveVatPer, 2);
                                }

                                // The value computed here is only used when lInclusiveVat is true,
                                // and then it equals the stripped base. The tax-added sum in the
                                // else branch is computed but does not reach any bucket, because
                                // the buckets use m0Amount in that case.
                                var m0GstAmt = 0.0;
                                if (lInclusiveVat) { m0GstAmt = Math.Round(m0Amount, 2); } else { m0GstAmt = Math.Round(dt.DefaultView[i]["Amt"].ToDouble() + mSGstAmt + mCGstAmt + mIGstAmt + mAddAmt - mDiscAmt - mDisc1Amt, 2); }

                                // The slab is chosen from the SGst and IGst rates only. A line
                                // with both at 0 goes to the 0 bucket whatever its CGst rate is.
                                // The checks run in order, so the first match wins.
                                if (mSGstPer == 0 && mIGstPer == 0)
                                {
                                    mAmount0GstNo += lInclusiveVat ? m0GstAmt : Math.Round(m0Amount, 2);
                                    mSGstAmount0GstNo += mSGstAmt;
                                    mCGstAmount0GstNo += mCGstAmt;
                                    mIGstAmount0GstNo += mIGstAmt;
                                }
                                else if (mSGstPer == 2.5 || mIGstPer == 5)
                                {
                                    // For example, SGst 2.5 or IGst 5 lands in the 5 bucket. The
                                    // 12, 18 and 28 buckets follow the same SGst-or-IGst pairing.
                                    // A rate matching none of the branches, such as SGst 1.5, adds
                                    // to no bucket but still counts in every invoice total.
                                    mAmount5GstNo += lInclusiveVat ? m0GstAmt : Math.Round(m0Amount, 2);
                                    mSGstAmount5GstNo += mSGstAmt;
                                    mCGstAmount5GstNo += mCGstAmt;
                                    mIGstAmount5GstNo += mIGstAmt;
                                }
                                else if (mSGstPer == 6 || mIGstPer == 12)
                                {
                                    mAmount12GstNo += lInclusiveVat ? m0GstAmt : Math.Round(m0Amount, 2);
                                    mSGstAmount12GstNo += mSGstAmt;
                                    mCGstAmount12GstNo += mCGstAmt;
                                    mIGstAmount12GstNo += mIGstAmt;
                                }
                                else if (mSGstPer == 9 || mIGstPer == 18)
                                {
                                    mAmount18GstNo += lInclusiveVat ? m0GstAmt : Math.Round(m0Amount, 2);
                                    mSGstAmount18GstNo += mSGstAmt;
                                    mCGstAmount18GstNo += mCGstAmt;
                                    mIGstAmount18GstNo += mIGstAmt;
                                }
                                else if (mSGstPer == 14 || mIGstPer == 28)
                                {
                                    mAmount28GstNo += lInclusiveVat ? m0GstAmt : Math.Round(m0Amount, 2);
                                    mSGstAmount28GstNo += mSGstAmt;
                                    mCGstAmount28GstNo += mCGstAmt;
                                    mIGstAmount28GstNo += mIGstAmt;
                                }


                                // mTotAmount adds the raw Amt of every line, before any additions
                                // or discounts. It is only used when the header's TAmt is 0.
                                mTotAmount += dt.DefaultView[i]["Amt"].ToDouble();

                                mTotGAmt += mGAmount;

                                // GstGAmt and VatGAmt fall back to GAmt when they are 0. Only
                                // GstGAmt is written to the line below.
                                var mVatGAmount = 0.0;
                                var mGGAmt = 0.0;

                                mGGAmt = dt.DefaultView[i]["GstGAmt"].ToDouble();
                                if (mGGAmt == 0) { mGGAmt = mGAmount; };

                                mVatGAmount = dt.DefaultView[i]["VatGAmt"].ToDouble();
                                if (mVatGAmount == 0) { mVatGAmount = mGAmount; };

                                // GridRemarks is read for each line but not assigned to the
                                // SaleDet built below.
                                string mGridRemarks = dt.DefaultView[i]["GridRemarks"].Tostring().Trim();

                                #endregion

                                //Set Grid

                                Saledet = new SaleDet();

                                // Master ids are assigned only when the lookup returned a positive
                                // id, so an unresolved screen, lot, subgroup or item leaves the
                                // SaleDet default in place.
                                if (mScreenId > 0) Saledet.ScreenId = mScreenId;
                                if (mLotId > 0) Saledet.LotId = mLotId;
                                if (mItemSubGrpId > 0) Saledet.ItemSubGrpId = mItemSubGrpId;
                                if (mItemId > 0) Saledet.ItemId = mItemId;

                                Saledet.ExpDt = mExpDt;

                                Saledet.PCase = mPCase;
                                // RatePerUnit is copied only when the running application's
                                // ProductName, trimmed and upper-cased, is "GENERAL". In every
                                // other product the line keeps its default RatePerUnit.
                                if (Application.ProductName.Tostring().Trim().ToUpper() == "GENERAL")
                                {
                                    Saledet.RatePerUnit = mRatePerUnit;
                                }

                                // SrNo records the line's order within the invoice: 1 for the
                                // header row, then 2, 3 and so on.
                                Saledet.SrNo = mSrNo;

                                Saledet.FCase = mFCase;
                                Saledet.Box = mBox;
                                Saledet.FBox = mFBox;

                                Saledet.Pcs = mPcs;
                                // NetPcs is set equal to Pcs; free pieces are not added to it.
                                Saledet.NetPcs = mPcs;
                                Saledet.FPcs = mFPcs;

                                Saledet.MstRate = mMstRate;
                                Saledet.PRate = mPRate;
                                Saledet.PackPer = mPackPer;

                                Saledet.Rate = mRate;
                                Saledet.Mrp = mMRP;
                                Saledet.RateApp = mRateApp;
                                // The same RateApp text is stored both as the rate basis and as
                                // RateAppOnField.
                                Saledet.RateAppOnField = mRateApp;
                                Saledet.Amt = mAmt;

                                Saledet.DiscPer = mDiscPer;
                                Saledet.DiscAmt = mDiscAmt;

                                Saledet.Disc1Per = mDisc1Per;
                                Saledet.Disc1Amt = mDisc1Amt;

                                Saledet.Disc2Per = mDisc2Per;
                                Saledet.Disc2Amt = mDisc2Amt;

                                Saledet.AddPer = mAddPer;
                                Saledet.AddAmt = mAddAmt;

                                Saledet.VatPer = mVatPer;
                                Saledet.VatAmt = mVatAmt;

                                Saledet.CessPer = mCessPer;
                                Saledet.CessAmt = mCessAmt;

                                Saledet.SGstPer = mSGstPer;
                                Saledet.SGstAmt = mSGstAmt;

                                Saledet.CGstPer = mCGstPer;
                                Saledet.CGstAmt = mCGstAmt;

                                Saledet.IGstPer = mIGstPer;
                                Saledet.IGstAmt = mIGstAmt;

                                Saledet.IGstPer = mIGstPer;

                                Saledet.GAmt = mGAmount;

                                Saledet.GstGAmt = mGGAmt;
                                Saledet.GstGAmt = mGGAmt;

                                // The line is added to the invoice currently being built. Nothing
                                // is written to the database until SalemstService.Create runs
                                // after the loop.
                                Salemst.SaleDet.Add(Saledet);

                                // Advancing i here is what moves both loops forward. The next pass
                                // of the inner condition reads the new row, or stops when i
                                // reaches mCount.
                                i++;
                                mSrNo++;
                            }

                            // Each header total keeps its CSV value unless that value is 0, in
                            // which case the line sum is used. A CSV can therefore mix given and
                            // computed totals.
                            if (mTAmt == 0) mTAmt = mTotAmount;
                            if (mTAddAmt == 0) { mTAddAmt = mTotAddAmt; }
                            if (mTDiscAmt == 0) { mTDiscAmt = mTotDiscAmt; }

                            if (mTGAmt == 0) { mTGAmt = mTotGAmt; }
                            // The NetAmt fallback uses only add/less fields 1 and 2, adding field
                            // 1 and subtracting field 2 whatever their signs are. For example,
                            // TGAmt 1180, field 1 amount 20 and field 2 amount 5 give 1195.
                            if (mNetAmt == 0) { mNetAmt = mTGAmt + mAdLsFld1Amt - mAdLsFld2Amt; }
                            // FinalAmt is NetAmt rounded to whole units. Math.Round with no mode
                            // uses banker's rounding, so 1195.5 becomes 1196 while 1194.5 becomes
                            // 1194.
                            if (mFinalAmt == 0) mFinalAmt = Math.Round(mNetAmt, 0);

                            // NetAmt is rounded to 2 decimals only after FinalAmt has been taken,
                            // so the round-off difference is measured against the 2-decimal
                            // NetAmt.
                            mNetAmt = Math.Round(mNetAmt, 2);

                            // The amount, addition and discount totals and the GST totals are
                            // stored rounded to whole units. TGAmt keeps 2 decimals, and VAT and
                            // cess are stored without rounding. The journal rows below use the
                            // unrounded accumulators, so they can differ from these stored totals
                            // by a fraction.
                            Salemst.TAmt = Math.Round(mTAmt, 0);
                            Salemst.AddAmt = Math.Round(mTAddAmt, 0);
                            Salemst.TDiscAmt = Math.Round(mTDiscAmt, 0);
                            //
                            Salemst.TDisc1Amt = Math.Round(m0TDisc1Amt, 0);
                            Salemst.TDisc2Amt = Math.Round(m0TDisc2Amt, 0);
                            //
                            Salemst.TGAmt = Math.Round(mTGAmt, 2);
                            //

                            Salemst.TVatAmt = m0TVatAmt;

                            // Cess is totalled from the CessAmt column and is later posted to the
                            // "ADDITIONAL VAT A/C" ledger.
                            Salemst.TCessAmt = m0TCessAmt;

                            Salemst.TSGstAmt = Math.Round(m0TSGstAmt, 0);

                            Salemst.TCGstAmt = Math.Round(m0TCGstAmt, 0);

                            Salemst.TIGstAmt = Math.Round(m0TIGstAmt, 0);

                            ///*********************** GSTR RETURN **************************************
                            Salemst.gAmt0 = mAmount0GstNo;
                            // The slab buckets are stored unrounded and exactly as accumulated
                            // above.
                            Salemst.gAmt5 = mAmount5GstNo;
                            Salemst.gAmt12 = mAmount12GstNo;
                            Salemst.gAmt18 = mAmount18GstNo;
                            Salemst.gAmt28 = mAmount28GstNo;
                            //GST-S
                            Salemst.SGst0Amt = mSGstAmount0GstNo;
                            Salemst.SGst5Amt = mSGstAmount5GstNo;
                            Salemst.SGst12Amt = mSGstAmount12GstNo;
                            Salemst.SGst18Amt = mSGstAmount18GstNo;
                            Salemst.SGst28Amt = mSGstAmount28GstNo;
                            //
                            Salemst.CGst0Amt = mCGstAmount0GstNo;
                            Salemst.CGst5Amt = mCGstAmount5GstNo;
                            Salemst.CGst12Amt = mCGstAmount12GstNo;
                            Salemst.CGst18Amt = mCGstAmount18GstNo;
                            Salemst.CGst28Amt = mCGstAmount28GstNo;
                            //GST-I
                            Salemst.IGst0Amt = mIGstAmount0GstNo;
                            Salemst.IGst5Amt = mIGstAmount5GstNo;
                            Salemst.IGst12Amt = mIGstAmount12GstNo;
                            Salemst.IGst18Amt = mIGstAmount18GstNo;
                            Salemst.IGst28Amt = mIGstAmount28GstNo;

                            // With chkNetAmtRndOff checked, RndOffAmt is FinalAmt − NetAmt. For
                            // example, NetAmt 1195.40 and FinalAmt 1195 give −0.40.
                            Salemst.NetAmt = mNetAmt;
                            Salemst.FinalAmt = mFinalAmt;
                            if (chkNetAmtRndOff.Checked == true) Salemst.RndOffAmt = Math.Round(mFinalAmt - mNetAmt, 2);

                            // The invoice and all of its lines are written in one Create call. The
                            // journal and bill rows that follow are separate calls made after this
                            // save.
                            SalemstService.Create(Salemst);

                            // The voucher number is read only after Create, and every journal and
                            // bill row below is keyed by it together with Entry.
                            int mVouNo = Salemst.SaleId.ToInt32();

                            //******** JOURNAL DELETE ****************
                            BaseClass.DeleFromJournal(mVouNo, Entry);

                            // The reference is InvChr and InvNo joined by a hyphen, or InvNo alone
                            // when InvChr is empty. For example, "A" and 42 give "A-42", while ""
                            // and 42 give "42". The narration then becomes "B.No:A-42".
                            string mRefNo = mInvChr;
                            mRefNo += (mRefNo != "" ? "-" : "") + mInvNo.ToInt32().Tostring().Trim();

                            string mNarr = "B.No:" + mRefNo;

                            // For a CASH invoice, mAccId is switched to the cash ledger before any
                            // posting. From here on, the party journal row and the pending-bill
                            // row use the cash account, and the narration carries the party's name
                            // instead.
                            if (mCashCredit == "CASH")
                            {
                                mAccId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                                mNarr += "-" + mAccName.Tostring().Trim();
                            }

                            ////// ***********************************

                            if (mAdLsFld1AcId > 0 && mAdLsFld1Amt > 0)
                            {
                                // An add/less field is posted only when it has both a positive
                                // account id and a positive amount. With sign "+", the book is
                                // passed as the first account and the field's account as the
                                // second; any other sign, including a blank one, swaps the two.
                                if (mAdLsFld1Sign == "+")
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mBookId, mAdLsFld1AcId, mAdLsFld1Amt, "", "", "", "", "");
                                }
                                else
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mAdLsFld1AcId, mBookId, mAdLsFld1Amt, "", "", "", "", "");
                                }
                            }

                            // Field 2 follows the same rule as field 1. A negative amount or a 0
                            // account id means no journal row at all.
                            if (mAdLsFld2AcId > 0 && mAdLsFld2Amt > 0)
                            {
                                if (mAdLsFld2Sign == "+")
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mBookId, mAdLsFld2AcId, mAdLsFld2Amt, "", "", "", "", "");
                                }
                                else
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mAdLsFld2AcId, mBookId, mAdLsFld2Amt, "", "", "", "", "");
                                }
                            }

                            // Fields 3 to 9 repeat the same pattern with their own sign, account
                            // id and amount.
                            if (mAdLsFld3AcId > 0 && mAdLsFld3Amt > 0)
                            {
                                if (mAdLsFld3Sign == "+")
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mBookId, mAdLsFld3AcId, mAdLsFld3Amt, "", "", "", "", "");
                                }
                                else
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mAdLsFld3AcId, mBookId, mAdLsFld3Amt, "", "", "", "", "");
                                }
                            }

                            if (mAdLsFld4AcId > 0 && mAdLsFld4Amt > 0)
                            {
                                if (mAdLsFld4Sign == "+")
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mBookId, mAdLsFld4AcId, mAdLsFld4Amt, "", "", "", "", "");
                                }
                                else
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mAdLsFld4AcId, mBookId, mAdLsFld4Amt, "", "", "", "", "");
                                }
                            }

                            if (mAdLsFld5AcId > 0 && mAdLsFld5Amt > 0)
                            {
                                if (mAdLsFld5Sign == "+")
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mBookId, mAdLsFld5AcId, mAdLsFld5Amt, "", "", "", "", "");
                                }
                                else
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mAdLsFld5AcId, mBookId, mAdLsFld5Amt, "", "", "", "", "");
                                }
                            }

                            if (mAdLsFld6AcId > 0 && mAdLsFld6Amt > 0)
                            {
                                if (mAdLsFld6Sign == "+")
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mBookId, mAdLsFld6AcId, mAdLsFld6Amt, "", "", "", "", "");
                                }
                                else
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mAdLsFld6AcId, mBookId, mAdLsFld6Amt, "", "", "", "", "");
                                }
                            }

                            if (mAdLsFld7AcId > 0 && mAdLsFld7Amt > 0)
                            {
                                if (mAdLsFld7Sign == "+")
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mBookId, mAdLsFld7AcId, mAdLsFld7Amt, "", "", "", "", "");
                                }
                                else
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mAdLsFld7AcId, mBookId, mAdLsFld7Amt, "", "", "", "", "");
                                }
                            }

                            if (mAdLsFld8AcId > 0 && mAdLsFld8Amt > 0)
                            {
                                if (mAdLsFld8Sign == "+")
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mBookId, mAdLsFld8AcId, mAdLsFld8Amt, "", "", "", "", "");
                                }
                                else
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mAdLsFld8AcId, mBookId, mAdLsFld8Amt, "", "", "", "", "");
                                }
                            }

                            if (mAdLsFld9AcId > 0 && mAdLsFld9Amt > 0)
                            {
                                if (mAdLsFld9Sign == "+")
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mBookId, mAdLsFld9AcId, mAdLsFld9Amt, "", "", "", "", "");
                                }
                                else
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mAdLsFld9AcId, mBookId, mAdLsFld9Amt, "", "", "", "", "");
                                }
                            }

                            // The round-off ledger is created or found only when the checkbox is
                            // ticked, and its row is written only when that ledger id is positive.
                            if (chkNetAmtRndOff.Checked == true)
                            {
                                mUserId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                                if (mUserId > 0)
                                {
                                    // The difference is recomputed from the same FinalAmt and
                                    // NetAmt used for RndOffAmt before the save. Assigning it to
                                    // Salemst here changes only the object in memory after Create.
                                    var mRndOff = mFinalAmt - mNetAmt;
                                    if (chkNetAmtRndOff.Checked == true)
                                    {
                                        mRndOff = Math.Round(mRndOff, 2);
                                        Salemst.RndOffAmt = mRndOff;
                                    }

                                    // A positive round-off passes the book first and the round-off
                                    // ledger second. Otherwise the two accounts are swapped and
                                    // the absolute value is posted, so an exact 0 round-off still
                                    // produces a row with amount 0.
                                    if (mRndOff > 0)
                                    {

                                        BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mBookId, mUserId, mRndOff, "", "", "Transaction.frmSaleMst", "", "");
                                    }
                                    else
                                    {
                                        mRndOff = Math.Abs(mRndOff);
                                        BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mUserId, mBookId, mRndOff, "", "", "Transaction.frmSaleMst", "", "");
                                    }
                                }
                            }

                            //Acc Journal

                            //*************** A/C PARTY ***********************
                            BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mAccId, mBookId, mFinalAmt, mRemarks, "", "Transaction.frmSaleMst", mNarr, "");

                            ////////******* VAT A/C *****************************
                            if (m0TVatAmt.ToDouble() > 0 && lVatAcEffect == true)
                            {
                                // Each tax ledger row is written only when its accumulated amount
                                // is positive and lVatAcEffect is set. In every case the book is
                                // passed first and the tax ledger second, and the amount is the
                                // unrounded line sum.
                                mUserId = BaseClass.AddNewAccount("VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                                if (mUserId > 0)
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mBookId, mUserId, m0TVatAmt.ToDouble(), "", "", "Transaction.frmSaleMst", "", "");
                                }
                            }

                            ////////******* ADVANCE VAT A/C *****************************
                            if (m0TCessAmt.ToDouble() > 0 && lVatAcEffect == true)
                            {
                                mUserId = BaseClass.AddNewAccount("ADDITIONAL VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                                if (mUserId > 0)
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mBookId, mUserId, m0TCessAmt.ToDouble(), "", "", "Transaction.frmSaleMst", "", "");
                                }
                            }

                            ////////******* S-GST *****************************
                            if (m0TSGstAmt.ToDouble() > 0 && lVatAcEffect == true)
                            {
                                // The S-GST, C-GST and I-GST totals are posted separately, each to
                                // its own named ledger, so an invoice that has only IGst writes
                                // only the I-GST row.
                                mUserId = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                                if (mUserId > 0)
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mBookId, mUserId, m0TSGstAmt.ToDouble(), "", "", "Transaction.frmSaleMst", "", "");
                                }
                            }

                            ////////******* C-GST *****************************
                            if (m0TCGstAmt.ToDouble() > 0 && lVatAcEffect == true)
                            {
                                mUserId = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                                if (mUserId > 0)
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mBookId, mUserId, m0TCGstAmt.ToDouble(), "", "", "Transaction.frmSaleMst", "", "");
                                }
                            }

                            ////////******* I-GST *****************************
                            if (m0TIGstAmt.ToDouble() > 0 && lVatAcEffect == true)
                            {
                                mUserId = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                                if (mUserId > 0)
                                {
                                    BaseClass.AddToJournal(mVouNo, 0, Entry, Code, mInvNo, mInvChr, mInvDt, mBookId, mUserId, m0TIGstAmt.ToDouble(), "", "", "Transaction.frmSaleMst", "", "");
                                }
                            }

                            // The case, box and piece totals are copied into the names passed to
                            // the pending-bill call. They hold the sums of PCase, Box and Pcs over
                            // this invoice's lines.
                            double mTotCase=0;
                            double mTotBox=0;
                            double mTotPcs=0;

                            mTotCase = mTCase;
                            mTotBox = mTBox;
                            mTotPcs = mTPcs;

                            ////******** ADJ-BILL A/C PARTY ****************
                            if (mFinalAmt > 0 && mStatus == "P")
                            {
                                // A pending-bill row is written only for a positive FinalAmt with
                                // status "P". It carries the voucher number, the party (or cash)
                                // account, the bill reference, the last line's item id and the
                                // quantity totals, so a zero-value or non-"P" invoice is saved and
                                // journalled without one.
                                BaseClass.AddToAdjBillMst(mVouNo, Entry, Code, "RCPT", mInvNo, mInvChr, mInvDt, mAccId, mBookId, mFinalAmt, mNarr, "P", mTaxType, mRefNo, "Transaction.frmSaleMst", "", mItemId, mTotPcs, mTotBox, mTotCase, 0, 0, 0, 0, 0, 0, 0);
                            }

                        }
                        else
                        {
                            // The else branch for an existing invoice advances by one row only.
                            // Because of the sort, the following rows of the same invoice are each
                            // looked up and skipped in turn.
                            i++;
                        }

                    }
                }
            }

            else { return; }

            // Reached after the loop has visited every filtered row, whether the invoices were
            // created or skipped, so the message does not say how many were actually imported.
            MessageBox.Show("Sale Transaction Transferred successfully", "Brightline Software");

        }

    

        
    }
}
