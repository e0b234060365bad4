/*
 * Saves a clearing invoice with its ledger postings, fills the list of job challans an invoice can
 * be tied to, and loads an invoice for viewing. On save, the invoice number is checked for a
 * clash, the SaleMst record is created or edited through SalemstService, and on edit its old
 * journal rows are removed. One multi-row insert into JournalMst is then built for the net amount
 * plus any S-GST, round-off, C-GST and I-GST lines, and it runs once; if it fails on a new
 * invoice, the SaleMst row just saved is deleted. Viewing settles a SaleId and its SaleChlnId,
 * reloads the data, refills the job combo through FillcboSaleChlnId and locks fields.
 * FillcboSaleChlnId is also used before an insert.
 */
namespace Transaction
{
    public partial class frmClearingInvoice : Liabrary.frmNavigation
    {
        /// <summary>
        /// Takes the current SaleMst record through these steps in order: number check,
        /// persistence, journal posting, clean-up, optional print and optional SMS. The journal
        /// rows carry SaleId, so the record must be created or edited before they are built.
        /// </summary>
        private async void frmClearingInvoice_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int nInvNo = Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).InvNo);
            string InvChr = Liabrary.Extension.Tostring(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).InvChr).Trim();
            // An invoice number of zero skips the clash check, and the number is kept as it is.
            if (nInvNo > 0)
            {
                // Looks for another SaleMst row with the same Entry, Code, typed InvNo, Mode and
                // branch but a different SaleId. Excluding the current SaleId keeps an invoice
                // being edited from clashing with itself.
                string Condition = " And isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + " And isnull(InvNo,0) = " + Liabrary.Extension.ToInt32(txtInvNo.Text).ToString() + " And isnull(Mode,'') = " + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring(cboMode.Text).Trim(), "C") + " And isnull(BranchId,0) = " + Liabrary.GlobalVars.gnBranchId.ToString() + " And isnull(SaleId,0) <> " + Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).SaleId).ToString();


                // A new number is taken only when a clash is found and the user answers Yes. If
                // the user answers No, the clashing number is kept and the save goes on.
                if (Liabrary.BaseClass.FindByPrimKey("SaleMst", "InvNo", Liabrary.Extension.ToInt32(this.txtInvNo.Text), Liabrary.GlobalVars.gCurDatabase, Condition) != null && System.Windows.Forms.MessageBox.Show(this, "This number alreay Exists. \n Generate New Number ?", "Contoso Clearing", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {

                    // The range for the new number leaves out InvNo and SaleId, so it covers every
                    // invoice of this Entry, Code, Mode and branch. This clause begins with Where,
                    // while the FindByPrimKey condition above begins with And.
                    Condition = " Where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + " And isnull(Mode,'') = " + Liabrary.BaseClass.v2c(this.cboMode.Text, "C") + " And isnull(BranchId,0) = " + Liabrary.GlobalVars.gnBranchId.ToString();

                    // The number GetMaxNumber returns is written both to the bound record and to
                    // txtInvNo, so later reads of either agree.
                    nInvNo = Liabrary.BaseClass.GetMaxNumber("SaleMst", "InvNo", Condition);
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).InvNo = nInvNo;
                    this.txtInvNo.Text = Liabrary.Extension.Tostring(nInvNo);
                }
            }


            // Audit fields: the creator and time are set on add, and the modifier and time on
            // edit. In any other mode neither pair is touched.
            if (this.Salemst != null && this.nAddEditMode == Liabrary.BaseClass.EnumAddEditMode.ADD)
            {
                this.Salemst.CrtBy = Liabrary.GlobalVars.gnUserID;
                this.Salemst.CrtDate = System.DateTime.Now;
            }
            else if (this.Salemst != null && this.nAddEditMode == Liabrary.BaseClass.EnumAddEditMode.EDIT)
            {
                this.Salemst.MdfBy = Liabrary.GlobalVars.gnUserID;
                this.Salemst.MdfDate = System.DateTime.Now;
            }

            // A SaleId of zero means the record has never been stored, so it is created. Any other
            // id is edited in place.
            if (this.Salemst.SaleId != 0)
            {
                this.SalemstService.Edit(this.Salemst);
            }
            else
            {
                this.SalemstService.Create(this.Salemst);
                // nSearchId takes SaleId as it stands after Create, so a later view reloads this
                // invoice.
                this.nSearchId = Liabrary.Extension.ToInt32(this.Salemst.SaleId);
            }
            // On edit, the existing journal rows for this SaleId and Entry are deleted first, so
            // the inserts below replace them instead of adding to them.
            if (this.nAddEditMode != Liabrary.BaseClass.EnumAddEditMode.ADD)
            {
                Liabrary.BaseClass.DeleFromJournal(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).SaleId, this.Entry);
            }
            #region Journal Register

            string FullInvChr = Liabrary.Extension.Tostring(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).InvChr).Trim();

            // Example: InvChr "A" and InvNo 15 give BillNoChr "A15". The next line gives
            // FullInvChr "A-15" and Narration "B.No:A-15". With an empty InvChr, both values
            // become "15" and no dash is added.
            string BillNoChr = FullInvChr + Liabrary.Extension.Tostring(Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).InvNo)).Trim();

            FullInvChr = FullInvChr + ((FullInvChr != "") ? "-" : "") + Liabrary.Extension.Tostring(Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).InvNo)).Trim();
            string Narration = "B.No:" + FullInvChr;

            // A zero AccId falls back to DAccId, and that value is written back to the record
            // before it is used as the party account.
            if (Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AccId) == 0)
            {
                ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AccId = Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).DAccId);
            }
            int nDrId = Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AccId);
            // In cash mode, the party side of the main row becomes the id AddNewAccount returns
            // for CASH A/C instead of AccId. The narration also gains "-" and the selected party
            // name, e.g. "B.No:A-15-" followed by the text of cboAccId.
            if (Liabrary.Extension.Tostring(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).Mode).Trim().ToUpper() == "CASH")
            {
                nDrId = Liabrary.BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND");
                Narration = Narration + "-" + Liabrary.Extension.Tostring(this.cboAccId.Text).Trim();
            }

            #region Main

            int SaleId = Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).SaleId);
            int SaleDetId = 0;
            int InvNo = Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).InvNo);
            string mInvChr = Liabrary.Extension.Tostring(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).InvChr).Trim();
            System.DateTime InvDt = Liabrary.Extension.ToDateTime(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).InvDt);

            // CrId and DrId are written in that order into the DrAcId and CrAcId columns. So the
            // main row puts the party or cash account in DrAcId and BookId in CrAcId, for the net
            // amount.
            int CrId = nDrId;
            int DrId = Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).BookId);
            double Amount2 = Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).NetAmt);
            string FormName = "Transaction.frmClearingInvoice";
            // This is a single INSERT with a VALUES list. Each optional tax or round-off row is
            // appended as another ",(...)" group, and the whole statement is run once further
            // down. Text values go through v2c with "C" and the date with "D".
            string MainSQL = @" Insert into  " + Liabrary.GlobalVars.gCurDatabase + ".dbo.JournalMst ( RecordId,EntryAdLsDetId,Entry,Code,VouNo,VouChr,Date,DrAcId,CrAcId,Amount,"
                + " Remarks,BillNoChr,FormName,Narration) values(" + SaleId.ToString() + "," + SaleDetId.ToString() + "," + Liabrary.BaseClass.v2c(Entry, "C") + "," + Liabrary.BaseClass.v2c(Code, "C") + "," +
                                                        InvNo.ToString() + "," + Liabrary.BaseClass.v2c(mInvChr, "C") + "," + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring(InvDt), "D") + "," + CrId.ToString() + "," + DrId.ToString() + "," +
                                                        Amount2.ToString() + "," + Liabrary.BaseClass.v2c(Remarks, "C") + "," + Liabrary.BaseClass.v2c(BillNoChr, "C") + "," + Liabrary.BaseClass.v2c(FormName, "C") + "," +
                                                        Liabrary.BaseClass.v2c(Narration, "C") + " )";

            // Records the bill in the adjustment register with the same party (nDrId), BookId, net
            // amount and BillNoChr as the main journal row, plus the trimmed remarks and the
            // upper-cased tax type. It runs here, before the journal statement is executed.
            Liabrary.BaseClass.AddToAdjBillMst(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).SaleId, Entry, Code,
                                                "RCPT", Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).InvNo), Liabrary.Extension.Tostring(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).InvChr).Trim(),
                                                Liabrary.Extension.ToDateTime(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).InvDt), nDrId, Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).BookId),
                                                Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).NetAmt),
                                                this.txtRemarks.Text.Trim(),
                                                "P",
                                                this.cboTaxType.Text.Trim().ToUpper(),
                                                BillNoChr, "Transaction.frmClearingInvoice");
            #endregion Main

            // A tax line is added only when its amount is positive and the account id returned is
            // above zero. CrId, DrId and Amount2 are shared by every block, so each block must set
            // all three before it appends its group.
            if ((double)Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).TSGstAmt) > 0)
            {
                int SGSTNo = Liabrary.BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE");
                if (SGSTNo > 0)
                {
                    // Written in CrId, DrId order, this row puts BookId in DrAcId and the S-GST
                    // account in CrAcId.
                    CrId = Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).BookId);
                    DrId = SGSTNo;
                    Amount2 = Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).TSGstAmt);
                    MainSQL = MainSQL + ",(" + SaleId.ToString() + "," + SaleDetId.ToString() + "," + Liabrary.BaseClass.v2c(Entry, "C") + "," + Liabrary.BaseClass.v2c(Code, "C") + "," +
                                                            InvNo.ToString() + "," + Liabrary.BaseClass.v2c(mInvChr, "C") + "," + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring(InvDt), "D") + "," + CrId.ToString() + "," + DrId.ToString() + "," +
                                                            Amount2.ToString() + "," + Liabrary.BaseClass.v2c(Remarks, "C") + "," + Liabrary.BaseClass.v2c(BillNoChr, "C") + "," + Liabrary.BaseClass.v2c(FormName, "C") + "," +
                                                            Liabrary.BaseClass.v2c(Narration, "C") + " )";
                }
            }

            // The round-off amount may be either sign. The sign decides the direction of the row,
            // and the absolute value is posted.
            if ((double)Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).RndOff) != 0)
            {
                int nRndOffAcId = Liabrary.BaseClass.AddNewAccount("ROUND OFF", "INCOME", "P & L INCOME");
                double RndOffAmt = Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).RndOff);
                if (nRndOffAcId > 0 && RndOffAmt != 0)
                {
                    // Example: RndOff 0.40 puts BookId in DrAcId and ROUND OFF in CrAcId. RndOff
                    // -0.40 swaps the two accounts. Both cases post Amount 0.40.
                    if (RndOffAmt > 0)
                    {
                        CrId = Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).BookId);
                        DrId = nRndOffAcId;
                    }
                    else
                    {
                        DrId = Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).BookId);
                        CrId = nRndOffAcId;
                    }
                    Amount2 = System.Math.Abs(RndOffAmt);
                    MainSQL = MainSQL + ",(" + SaleId.ToString() + "," + SaleDetId.ToString() + "," + Liabrary.BaseClass.v2c(Entry, "C") + "," + Liabrary.BaseClass.v2c(Code, "C") + "," +
                                                            InvNo.ToString() + "," + Liabrary.BaseClass.v2c(mInvChr, "C") + "," + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring(InvDt), "D") + "," + CrId.ToString() + "," + DrId.ToString() + "," +
                                                            Amount2.ToString() + "," + Liabrary.BaseClass.v2c(Remarks, "C") + "," + Liabrary.BaseClass.v2c(BillNoChr, "C") + "," + Liabrary.BaseClass.v2c(FormName, "C") + "," +
                                                            Liabrary.BaseClass.v2c(Narration, "C") + " )";
                }
                else if (nRndOffAcId > 0 && RndOffAmt < 0)
                {
                    Liabrary.BaseClass.AddToJournal(Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).SaleId),
                                                                0,
                                                                Entry,
                                                                Code,
                                                                Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).InvNo),
                                                                Liabrary.Extension.Tostring(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).InvChr).Trim(),
                                                                Liabrary.Extension.ToDateTime(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).InvDt),
                                                                 nRndOffAcId, Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).BookId),
                                                                 System.Math.Abs(Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).RndOff)), "", "", "Transaction.frmClearingInvoice");
                }
            }

            // C-GST follows the same pattern as S-GST: BookId goes in DrAcId and the C-GST account
            // in CrAcId, for TCGstAmt.
            if ((double)Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).TCGstAmt) > 0)
            {
                int CGSTNo = Liabrary.BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE");
                if (CGSTNo > 0)
                {
                    CrId = Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).BookId);
                    DrId = CGSTNo;
                    Amount2 = Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).TCGstAmt);
                    MainSQL = MainSQL + ",(" + SaleId.ToString() + "," + SaleDetId.ToString() + "," + Liabrary.BaseClass.v2c(Entry, "C") + "," + Liabrary.BaseClass.v2c(Code, "C") + "," +
                                                            InvNo.ToString() + "," + Liabrary.BaseClass.v2c(mInvChr, "C") + "," + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring(InvDt), "D") + "," + CrId.ToString() + "," + DrId.ToString() + "," +
                                                            Amount2.ToString() + "," + Liabrary.BaseClass.v2c(Remarks, "C") + "," + Liabrary.BaseClass.v2c(BillNoChr, "C") + "," + Liabrary.BaseClass.v2c(FormName, "C") + "," +
                                                            Liabrary.BaseClass.v2c(Narration, "C") + " )";
                }
            }
            // I-GST is the last optional row, so the groups always appear in the order net, S-GST,
            // round-off, C-GST, I-GST.
            if ((double)Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).TIGstAmt) > 0)
            {
                int IGSTNo = Liabrary.BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE");
                if (IGSTNo > 0)
                {
                    CrId = Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).BookId);
                    DrId = IGSTNo;
                    Amount2 = Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).TIGstAmt);
                    MainSQL = MainSQL + ",(" + SaleId.ToString() + "," + SaleDetId.ToString() + "," + Liabrary.BaseClass.v2c(Entry, "C") + "," + Liabrary.BaseClass.v2c(Code, "C") + "," +
                                                            InvNo.ToString() + "," + Liabrary.BaseClass.v2c(mInvChr, "C") + "," + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring(InvDt), "D") + "," + CrId.ToString() + "," + DrId.ToString() + "," +
                                                            Amount2.ToString() + "," + Liabrary.BaseClass.v2c(Remarks, "C") + "," + Liabrary.BaseClass.v2c(BillNoChr, "C") + "," + Liabrary.BaseClass.v2c(FormName, "C") + "," +
                                                            Liabrary.BaseClass.v2c(Narration, "C") + " )";
                }
            }

            #endregion Journal Register

            // All journal rows for this invoice go in through this one statement, so they are
            // inserted or rejected together.
            try
            {
                Liabrary.BaseClass.ExecuteSQL(MainSQL);
            }
            catch (System.Exception)
            {
            System.Windows.Forms.MessageBox.Show("Some Problem found in Transaction\n Transaction will not save", "Contoso Clearing");

            // For a new invoice, the SaleMst row saved above is removed so that it does not stay
            // without journal rows. The exception is then rethrown, which skips the clean-up,
            // print, SMS and refresh that follow.
            if (this.nAddEditMode == Liabrary.BaseClass.EnumAddEditMode.ADD)
            {
                string sSql = "Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(SaleMst.SaleId,0) = " + SaleId.ToString();
                Liabrary.BaseClass.ExecuteSQL(sSql);
            }
            throw;
            }

			// Built from the text boxes, not from the record. For example, "A" and "15" give
			// "A-15", and an empty prefix gives "-15". It is used only in the print prompt.
			string InvNoDet = Liabrary.Extension.Tostring(this.txtInvChr.Text).Trim() + "-" + Liabrary.Extension.Tostring(this.txtInvNo.Text).Trim();



			// Removes SaleDet rows whose ItemId or Amt is null or zero. The filter names no SaleId
			// or branch, so it applies to every such row in the table.
			string sSq2 = "Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet  Where isnull(ItemId,0) = 0 or isnull(Amt,0) = 0";
			Liabrary.BaseClass.ExecuteSQL(sSq2);


            // The print prompt appears only when lPrintAlert is set. Yes passes the same sender on
            // to CallPrint.
            if (lPrintAlert == true)
            {
                if (System.Windows.Forms.MessageBox.Show(this, "Invoice No: " + InvNoDet + "\nPrint this transaction ?", "Contoso Clearing", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.CallPrint(sender);
                }
            }

			// GetSMSMsg is given the mode together with both the add and the modify message texts,
			// and the result decides whether an SMS is offered at all.
			string strMessage = Liabrary.BaseClass.GetSMSMsg(this.nAddEditMode, this, this.SmsMsgAddNew, this.SmsMsgModify);


			System.Data.DataRowView Dr;
            Dr = (System.Data.DataRowView)this.cboAccId.SelectedItem;

            // An SMS needs a selected account row, a non-blank message and an IsDnd value other
            // than "Y". The mobile number is read from the same row.
            if (Dr != null && strMessage.Trim() != "" && Liabrary.Extension.Tostring(Dr["IsDnd"]).Trim() != "Y")
			{
				var MobNo = Liabrary.Extension.Tostring(Dr["MobNo"]).Trim();
				if (lSMSAlert == true)
				{
					if (System.Windows.Forms.MessageBox.Show(this, "Send SMS ?", "Contoso Clearing", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The send is awaited, so the refresh below waits for it. The action is
                        // "Add" or "Edit", and the template is SmsTemplateAdd or
                        // SmsTemplateModify; both are chosen by the mode.
                        await Liabrary.OnlineFunc.SendSMS(strMessage, MobNo, "", Liabrary.Extension.ToInt32(this.cboAccId.SelectedValue), Entry, Code, Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).SaleId), nAddEditMode == Liabrary.BaseClass.EnumAddEditMode.ADD ? "Add" : "Edit", nAddEditMode == Liabrary.BaseClass.EnumAddEditMode.ADD ? SmsTemplateAdd : SmsTemplateModify);
                    }   
				}
			}

            // Refreshes the view table. After an add, the job combo is enabled again and given
            // focus.
            FillViewTable();
            if (nAddEditMode == Liabrary.BaseClass.EnumAddEditMode.ADD)
            {
                this.cboSaleChlnId.Enabled = true;
                this.cboSaleChlnId.Focus();
            }

        }
        /// <summary>
        /// Before a new invoice, only job challans that no invoice points to are listed, with none
        /// selected.
        /// </summary>
        private void frmClearingInvoice_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FillcboSaleChlnId(0);


        }
        /// <summary>
        /// Loads SCHL/JOBC challans of the current branch into cboSaleChlnId, showing JobNo and
        /// keeping SaleChlnId as the value. The left join to SaleMst with
        /// isnull(SaleMst.SaleChlnId,0) = n decides the rows. With n = 0 it keeps challans that no
        /// invoice points to; with a real id it keeps the challan of that id that an invoice does
        /// point to.
        /// </summary>
        private void FillcboSaleChlnId(int nSaleChlnId = 0)
        {
            System.Data.DataTable Tbl = new System.Data.DataTable();
            // Several columns are renamed by alias, such as InvNo as JobNo, OrderNo as
            // GoodsDescription and Remarks as RefName. Readers of these rows must use the alias
            // names.
            string sSql = "Select isnull(SaleChlnMst.InvNo,'') JobNo," +

                " SaleChlnMst.ChlDt JobDate, isnull(SaleChlnMst.Mode, '') TranType," +
                " isnull(AccMst.AccName, '') Customer," +
                " isnull(StateMst.StateName, '') StateName," +
                " isnull(SaleChlnMst.ContainerNo, '') ContainerNo," +
                " isnull(SaleChlnMst.ContainerSealNo, '') ContainerSealNo," +
                " isnull(SaleChlnMst.TransportId, 0) TransportId," +
                " isnull(SaleChlnMst.DoorDelivery, 0) DoorDelivery," +
                " isnull(SaleChlnMst.Qty, 0) Qty," +
                " isnull(SaleChlnMst.OrderNo, '') GoodsDescription," +
                " isnull(SaleChlnMst.LrNo, '') LrNo, SaleChlnMst.LrDt," +
                " isnull(SaleChlnMst.Remarks, '') RefName," +
                " isnull(SaleChlnMst.CurrencyAmt, 0) CurrencyAmt," +
                " isnull(SaleChlnMst.TVatAmt,0) TVatAmt," +
                " isnull(SaleChlnMst.NetAmt, 0) NetAmt," +

                " isnull(SaleChlnMst.SaleChlnId, 0) SaleChlnId," +
                " isnull(SaleChlnMst.AccId, 0) AccId," +

                " isnull(SaleChlnMst.BookId, 0) BookId," +
                " isnull(SaleChlnMst.HasteId, 0) HasteId," +

                " isnull(SaleChlnMst.AcBranchId,0) AcBranchId," +
                " isnull(SaleChlnMst.ERIRNo,'') ERIRNo," +
                " isnull(SaleChlnMst.OwnerRisk,'') OwnerRisk" +

                " From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnMst " +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId" +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId" +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleChlnId = SaleChlnMst.SaleChlnId" +


                " WHERE isnull(SaleChlnMst.Entry,'') = 'SCHL' And isnull(SaleChlnMst.Code,'') = 'JOBC' And isnull(SaleMst.SaleChlnId,0) = " + nSaleChlnId.ToString() + " And isnull(SaleChlnMst.BranchId,0) = " + Liabrary.GlobalVars.gnBranchId.ToString();

            Liabrary.BaseClass.FillTable(Tbl, sSql);

            this.cboSaleChlnId.DataSource = Tbl;
            this.cboSaleChlnId.DisplayMember = "JobNo";
            this.cboSaleChlnId.ValueMember = "SaleChlnId";

            // With 0, nothing is preselected, so the user has to pick a job. Otherwise the first
            // returned row is selected, if any came back.
            if (nSaleChlnId == 0)
            {
                this.cboSaleChlnId.SelectedIndex = -1;
                return;
            }
            if (Tbl.Rows.Count > 0)
            {
                this.cboSaleChlnId.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Settles nSearchId (a SaleId) and nSaleChlnId by one of three routes. It then reloads the
        /// record, refills the job combo for that challan and locks the form for viewing.
        /// </summary>
        private async void frmClearingInvoice_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int nSaleChlnId = 0;
            // The Tag of btnView can carry an extra SQL filter. A blank tag together with a real
            // sender is treated as a plain button click.
            string xStr = Liabrary.Extension.Tostring(((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnView"]).Tag).Trim();
            if (sender == null || xStr != "")
            {
                if (this.ParamCombo != null)
                {
                    // When ParamCombo is set, its third item is taken as the SaleId, and the
                    // challan id is read back from SaleMst. If no row matches, nSaleChlnId stays
                    // 0.
                    this.nSearchId = Liabrary.Extension.ToInt32(this.ParamCombo.Items[2]);
                    using (System.Data.DataTable Tbl = new System.Data.DataTable())
                    {
                        string sSql = "Select isnull(SaleChlnId,0) SaleChlnId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(SaleId,0) = " + this.nSearchId.ToString();
                        Liabrary.BaseClass.FillTable(Tbl, sSql);
                        if (Tbl.Rows.Count > 0)
                        {
                            nSaleChlnId = Liabrary.Extension.ToInt32(Tbl.Rows[0]["SaleChlnId"]);
                        }
                    }
                }
                else
                {
                    using (System.Data.DataTable Tbl = new System.Data.DataTable())
                    {
                        // xStr is appended as it is after the fixed filters, so it must begin with
                        // a connective such as " And". Only the first returned row is used.
                        string sSql = "Select isnull(SaleMst.SaleId,0) SaleId,isnull(SaleMst.SaleChlnId,0) SaleChlnId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst Where 1 = 1 "
                        + " And isnull(SaleMst.Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(SaleMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + " And isnull(SaleMst.BranchId,0) = " + Liabrary.GlobalVars.gnBranchId.ToString() + xStr;

                        Liabrary.BaseClass.FillTable(Tbl, sSql);
                        if (Tbl.Rows.Count > 0)
                        {
                            this.nSearchId = Liabrary.Extension.ToInt32(Tbl.Rows[0]["SaleId"]);
                            nSaleChlnId = Liabrary.Extension.ToInt32(Tbl.Rows[0]["SaleChlnId"]);
                        }
                    }
                }

            }
            else
            {
                // Plain click: a selection list is shown over TblSaleMst. If the user closes it
                // without choosing, nSearchId keeps its old value and nSaleChlnId stays 0, so the
                // combo then lists challans that no invoice points to.
                string FindAllFields = "";
                string frmText = this.Name;
                string FillColumnNames = "";
                string xParamName = ((System.Windows.Forms.ToolStripButton)sender).Name;
                char nPrimeField = '\0';

                System.Data.DataTable dt = TblSaleMst;

                var SelectionForm = new Liabrary.frmSelectionList(FindAllFields, frmText, FillColumnNames, xParamName, null, nPrimeField, new System.Drawing.Point(), null, dt, null, "", null, true);
                SelectionForm.ShowDialog();

                if (SelectionForm.Result != null && SelectionForm.Result.Count > 0)
                {
                    this.nSearchId = Liabrary.Extension.ToInt32(SelectionForm.Result[0]["SaleId"]);
                    nSaleChlnId = Liabrary.Extension.ToInt32(SelectionForm.Result[0]["SaleChlnId"]);
                }

            }

            // FilterSaleMst finishes before the combo is filled for the chosen challan.
            await FilterSaleMst();
            FillcboSaleChlnId(nSaleChlnId);

            // Hides the GST columns, makes the derived fields read-only, takes them out of the tab
            // order, and disables cboTaxType and cboMode.
            this.ColGstGAmt.Visible = false;
            this.ColIGstPer.Visible = false;
            this.ColCGstPer.Visible = this.ColSGstPer.Visible = false;
            this.txtTVatAmt.ReadOnly = this.txtTCessAmt.ReadOnly = true;
            this.txtCurrencyAmt.ReadOnly = true;
            this.txtDoorDelivery.ReadOnly = true;
            this.TextGstin.ReadOnly = true;
            this.TextState.ReadOnly = this.TextBillToState.ReadOnly = true;
            this.TextAddress.ReadOnly = true;
            this.txtChlDt.ReadOnly = true;

            cboTaxType.Enabled = cboMode.TabStop = cboAccId.TabStop = cboHasteId.TabStop = cboTransportId.TabStop = txtChlDt.TabStop = TextAddress.TabStop = TextState.TabStop = TextBillToState.TabStop = TextGstin.TabStop = txtCurrencyAmt.TabStop = txtCurrencyAmt.TabStop = txtDoorDelivery.TabStop = txtCurrencyAmt.TabStop = txtTVatAmt.TabStop = txtTCessAmt.TabStop = false;

            this.txtInvChr.ReadOnly = true;

            this.cboMode.Enabled = false;


            // Footer totals are recalculated after the load. Focus is then left on the navigator
            // with the Edit button selected.
            this.CallFooterTotal();

            // To focus to Nav. bar
            this.bindingNavigator.Focus();
            this.bindingNavigator.Items["btnEdit"].Select();
        }

        /// <summary>
        /// The Print button goes through the same CallPrint that the save prompt uses.
        /// </summary>
        private void frmClearingInvoice_Print_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CallPrint(sender);

        }
    }
}
