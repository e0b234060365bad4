/*
 * Shows an account's registration details, read from a key/value table, in editable boxes and, on
 * Update, writes the edited values back to the caller's controls and to the current AccMst record.
 * The constructor fills each box by setting a RowFilter on the table's DefaultView and reading the
 * first matching row's "Value". The Update handler then turns the area, city and state names into
 * ids from master tables in the company database, inserting a master row when no name matches. It
 * then refreshes the caller's multi-combos, selects those ids and closes the form. Cancel closes
 * without writing anything.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Liabrary
{
    public class frmAccGstinDetails : BaseForm
    {
        private BindingSource AccBs;
        private IContainer components = null;
        private ZalverioButton btnProceed;
        private ZalverioButton btnCancel;
        private ZalverioTextBox txtName;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox txtBlockNo;
        private ZalverioLabel zalverioLabel4;
        private ZalverioTextBox txtStreet;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtLandMark;
        private ZalverioLabel zalverioLabel6;
        private ZalverioTextBox txtArea;
        private ZalverioLabel zalverioLabel7;
        private ZalverioTextBox txtPinCode;
        private ZalverioLabel zalverioLabel8;
        private ZalverioTextBox txtCity;
        private ZalverioLabel zalverioLabel9;
        private ZalverioTextBox txtState;
        private ZalverioLabel zalverioLabel10;
        private ZalverioTextBox txtRefName;
        private ZalverioLabel zalverioLabel63;
        private ZalverioMaskTextBox txtNewGstDate;
        /// <summary>
        /// These initial instances are replaced in the constructor by the caller's own controls, so
        /// every write in btnProceed_Click lands on the caller's form, not on controls owned here.
        /// </summary>
        private ZalverioCombo BlockNo = new ZalverioCombo();
        private ZalverioCombo Street = new ZalverioCombo();
        private ZalverioCombo LandMark = new ZalverioCombo();
        private ZalverioTextBox PinCode = new ZalverioTextBox();
        private ZalverioTextBox ContactPerson = new ZalverioTextBox();
        private ZalverioMaskTextBox GstDate = new ZalverioMaskTextBox();
        private ZalverioMultiCombo Area = new ZalverioMultiCombo();
        private ZalverioMultiCombo City = new ZalverioMultiCombo();
        private ZalverioMultiCombo State = new ZalverioMultiCombo();
        /// <summary>
        /// Table must have "key" and "Value" columns and one row for every key read below; if a key
        /// is missing the filtered view is empty and indexing [0] throws. Each RowFilter replaces
        /// the previous one, so every read must come right after its own filter, and the caller's
        /// DefaultView is left filtered to 'rgdt'.
        /// </summary>
        public frmAccGstinDetails(BindingSource ACCBS, DataTable Table, ZalverioCombo blockno, ZalverioCombo street, ZalverioCombo landmark, ZalverioTextBox pincode, ZalverioTextBox contactperson, ZalverioMaskTextBox gstdate, ZalverioMultiCombo area, ZalverioMultiCombo city, ZalverioMultiCombo state)
        {
            this.InitializeComponent();
            this.AccBs = ACCBS;
            this.BlockNo = blockno;
            this.Street = street;
            this.LandMark = landmark;
            this.PinCode = pincode;
            this.ContactPerson = contactperson;
            this.GstDate = gstdate;
            this.Area = area;
            this.City = city;
            this.State = state;
            Table.DefaultView.RowFilter = "key = 'tradenam'";
            this.txtName.Text = Table.DefaultView[0]["Value"].Tostring().Trim();
            Table.DefaultView.RowFilter = "key = 'bno'";
            this.txtBlockNo.Text = Table.DefaultView[0]["Value"].Tostring().Trim();
            Table.DefaultView.RowFilter = "key = 'bnm'";
            this.txtStreet.Text = Table.DefaultView[0]["Value"].Tostring().Trim();
            Table.DefaultView.RowFilter = "key = 'st'";
            this.txtLandMark.Text = Table.DefaultView[0]["Value"].Tostring().Trim();
            Table.DefaultView.RowFilter = "key = 'loc'";
            this.txtArea.Text = Table.DefaultView[0]["Value"].Tostring().Trim();
            Table.DefaultView.RowFilter = "key = 'pncd'";
            this.txtPinCode.Text = Table.DefaultView[0]["Value"].Tostring().Trim();
            Table.DefaultView.RowFilter = "key = 'dst'";
            this.txtCity.Text = Table.DefaultView[0]["Value"].Tostring().Trim();
            Table.DefaultView.RowFilter = "key = 'stcd'";
            string text = Table.DefaultView[0]["Value"].Tostring().Trim();
            // A value already starting with two numeric characters, such as "24-...", is kept as
            // it is. A longer value that does not start that way gets BaseClass.GetStateCode's
            // result and a hyphen put in front of it. Values of two characters or fewer are never
            // changed.
            if (text.Length > 2 && !Extension.Left(text, 2).IsNumeric())
            {
                text = BaseClass.GetStateCode(text) + "-" + text;
            }
            this.txtState.Text = text;
            Table.DefaultView.RowFilter = "key = 'lgnm'";
            this.txtRefName.Text = Table.DefaultView[0]["Value"].Tostring().Trim();
            // Only the first 30 characters of the legal name are kept for the reference name.
            if (this.txtRefName.Text.Tostring().Trim().Length > 30)
            {
                this.txtRefName.Text = Extension.Left(this.txtRefName.Text.ToString(), 30);
            }
            Table.DefaultView.RowFilter = "key = 'rgdt'";
            this.txtNewGstDate.Text = Table.DefaultView[0]["Value"].Tostring().Trim();
        }

        private void frmAccGstinDetails_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes happen in this order: caller controls first, then the bound record, then the
        /// area, city and state lookups, and finally the combo selections that depend on the ids
        /// found.
        /// </summary>
        private void btnProceed_Click(object sender, EventArgs e)
        {
            this.BlockNo.Text = this.txtBlockNo.Text;
            this.Street.Text = this.txtStreet.Text;
            this.LandMark.Text = this.txtLandMark.Text;
            this.PinCode.Text = this.txtPinCode.Text;
            this.ContactPerson.Text = this.txtRefName.Text;
            // The masked text is parsed to a date and written back to the caller as a short date
            // string in the current culture.
            this.GstDate.Text = this.txtNewGstDate.Text.ToDateTime().ToShortDateString();
            // The text fields of the record are set only when the BindingSource has a current
            // item; the values are trimmed, unlike the raw text copied to the controls above.
            if (this.AccBs.Current != null)
            {
                ((Models.AccMst.AccMst)this.AccBs.Current).BlockNo = this.txtBlockNo.Text.Tostring().Trim();
                ((Models.AccMst.AccMst)this.AccBs.Current).Street = this.txtStreet.Text.Tostring().Trim();
                ((Models.AccMst.AccMst)this.AccBs.Current).LandMark = this.txtLandMark.Text.Tostring().Trim();
                ((Models.AccMst.AccMst)this.AccBs.Current).PinCode = this.txtPinCode.Text.Tostring().Trim();
                ((Models.AccMst.AccMst)this.AccBs.Current).ContactPerson = this.txtRefName.Text.Tostring().Trim();
                ((Models.AccMst.AccMst)this.AccBs.Current).NewGSTDate = this.txtNewGstDate.Text.ToDateTime();
            }
            // Each of the three loops is a find-or-insert step. It selects the id by exact name;
            // on a miss it inserts a row with that name and loops again, so the next select finds
            // the new id. A loop exits only after its select returns a row.
            UnitOfWork unitOfWork = new UnitOfWork();
            int num = 0;
            while (true)
            {
                using (DataTable dataTable = new DataTable())
                {
                    // isnull makes a null AreaName compare as an empty string. The trimmed text is
                    // turned into the SQL value by BaseClass.v2c with "C" before being joined into
                    // the query.
                    string text = "Select isnull(AreaId,0) AreaId from " + GlobalVars.gComDatabase + ".dbo.AreaMst Where isnull(AreaName,'') = " + BaseClass.v2c(this.txtArea.Text.Tostring().Trim(), "C");
                    BaseClass.FillTable(dataTable, text);
                    if (dataTable.Rows.Count > 0)
                    {
                        num = dataTable.Rows[0]["AreaId"].ToInt32();
                        BaseClass.UpdateInCurrent("AreaMst", "AreaId", num);
                        // The caller's Area combo is refilled after a possible insert so that its
                        // list already holds the id when SelectedValue is set further down.
                        unitOfWork.FillCombo(null, null, null, this.Area, null);
                    }
                    else
                    {
                        string text2 = "Insert into " + GlobalVars.gComDatabase + ".dbo.AreaMst(Areaname) Values(" + BaseClass.v2c(this.txtArea.Text.Tostring().Trim(), "C") + ")";
                        BaseClass.ExecuteSQL(text2);
                        continue;
                    }
                    break;
                }
            }
            int num2 = 0;
            while (true)
            {
                using (DataTable dataTable2 = new DataTable())
                {
                    // Same find-or-insert loop as for areas, matched on the trimmed city text.
                    string text3 = "Select isnull(CityId,0) CityId from " + GlobalVars.gComDatabase + ".dbo.CityMst Where isnull(CityName,'') = " + BaseClass.v2c(this.txtCity.Text.Tostring().Trim(), "C");
                    BaseClass.FillTable(dataTable2, text3);
                    if (dataTable2.Rows.Count > 0)
                    {
                        num2 = dataTable2.Rows[0]["CityId"].ToInt32();
                        BaseClass.UpdateInCurrent("CityMst", "CityId", num2);
                        unitOfWork.FillCombo(null, null, null, this.City, null);
                    }
                    else
                    {
                        string text4 = "Insert into " + GlobalVars.gComDatabase + ".dbo.CityMst(CityName) Values(" + BaseClass.v2c(this.txtCity.Text.Tostring().Trim(), "C") + ")";
                        BaseClass.ExecuteSQL(text4);
                        continue;
                    }
                    break;
                }
            }
            int num3 = 0;
            while (true)
            {
                using (DataTable dataTable3 = new DataTable())
                {
                    // The match uses txtState.Text, which may carry the code prefix added in the
                    // constructor, so a prefixed name is looked up and, if absent, inserted in
                    // that prefixed form.
                    string text5 = "Select isnull(StateId,0) StateId from " + GlobalVars.gComDatabase + ".dbo.StateMst Where isnull(StateName,'') = " + BaseClass.v2c(this.txtState.Text.Tostring().Trim(), "C");
                    BaseClass.FillTable(dataTable3, text5);
                    if (dataTable3.Rows.Count > 0)
                    {
                        num3 = dataTable3.Rows[0]["StateId"].ToInt32();
                        BaseClass.UpdateInCurrent("StateMst", "StateId", num3);
                        unitOfWork.FillCombo(null, null, null, this.State, null);
                    }
                    else
                    {
                        string text6 = "Insert into " + GlobalVars.gComDatabase + ".dbo.StateMst(StateName) Values(" + BaseClass.v2c(this.txtState.Text.Tostring().Trim(), "C") + ")";
                        BaseClass.ExecuteSQL(text6);
                        continue;
                    }
                    break;
                }
            }
            // An id stays 0 only when the found row's id column was null, since isnull maps it to
            // 0; in that case neither the combo selection nor the record's id is changed.
            if (num > 0)
            {
                this.Area.SelectedValue = num;
                ((Models.AccMst.AccMst)this.AccBs.Current).AreaId = num;
            }
            if (num2 > 0)
            {
                this.City.SelectedValue = num2;
                ((Models.AccMst.AccMst)this.AccBs.Current).CityId = num2;
            }
            if (num3 > 0)
            {
                this.State.SelectedValue = num3;
                ((Models.AccMst.AccMst)this.AccBs.Current).StateId = num3;
            }
            // The form closes only after all three lookups have finished.
            base.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes without touching the caller's controls, the bound record or the master
            // tables.
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container owns every control made in InitializeComponent, so disposing
            // it releases them all.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the read-only-by-purpose form with fixed positions. The date box uses the mask
        /// "00/00/0000" with the dd/MM/yyyy display format, and the two buttons are wired to the
        /// Proceed and Cancel handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnProceed = new ZalverioButton(this.components);
            this.btnCancel = new ZalverioButton(this.components);
            this.txtName = new ZalverioTextBox(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.txtBlockNo = new ZalverioTextBox(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.txtStreet = new ZalverioTextBox(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.txtLandMark = new ZalverioTextBox(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.txtArea = new ZalverioTextBox(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.txtPinCode = new ZalverioTextBox(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.txtCity = new ZalverioTextBox(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.txtState = new ZalverioTextBox(this.components);
            this.zalverioLabel10 = new ZalverioLabel(this.components);
            this.txtRefName = new ZalverioTextBox(this.components);
            this.zalverioLabel63 = new ZalverioLabel(this.components);
            this.txtNewGstDate = new ZalverioMaskTextBox(this.components);
            base.SuspendLayout();
            this.btnProceed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProceed.Location = new System.Drawing.Point(325, 244);
            this.btnProceed.Name = "btnProceed";
            this.btnProceed.Size = new System.Drawing.Size(151, 34);
            this.btnProceed.TabIndex = 9;
            this.btnProceed.Text = "&Update This Details";
            this.btnProceed.UseVisualStyleBackColor = true;
            this.btnProceed.Click += new System.EventHandler(this.btnProceed_Click);
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(485, 245);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(103, 32);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtName.DataType = enumDataType.Normal;
            this.txtName.DisplayFormat = "";
            this.txtName.Font = new System.Drawing.Font("Consolas", 11f, System.Drawing.FontStyle.Bold);
            this.txtName.Location = new System.Drawing.Point(90, 26);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(497, 25);
            this.txtName.TabIndex = 0;
            this.txtName.ToolTip = "";
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel1.Location = new System.Drawing.Point(38, 31);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(49, 13);
            this.zalverioLabel1.TabIndex = 12;
            this.zalverioLabel1.Text = "Name :";
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel2.Location = new System.Drawing.Point(21, 61);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(66, 13);
            this.zalverioLabel2.TabIndex = 14;
            this.zalverioLabel2.Text = "Block No :";
            this.txtBlockNo.BackColor = System.Drawing.Color.White;
            this.txtBlockNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBlockNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBlockNo.DataType = enumDataType.Normal;
            this.txtBlockNo.DisplayFormat = "";
            this.txtBlockNo.Font = new System.Drawing.Font("Consolas", 11f, System.Drawing.FontStyle.Bold);
            this.txtBlockNo.Location = new System.Drawing.Point(90, 56);
            this.txtBlockNo.Name = "txtBlockNo";
            this.txtBlockNo.Size = new System.Drawing.Size(497, 25);
            this.txtBlockNo.TabIndex = 1;
            this.txtBlockNo.ToolTip = "";
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel4.Location = new System.Drawing.Point(36, 91);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(51, 13);
            this.zalverioLabel4.TabIndex = 16;
            this.zalverioLabel4.Text = "Street :";
            this.txtStreet.BackColor = System.Drawing.Color.White;
            this.txtStreet.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStreet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStreet.DataType = enumDataType.Normal;
            this.txtStreet.DisplayFormat = "";
            this.txtStreet.Font = new System.Drawing.Font("Consolas", 11f, System.Drawing.FontStyle.Bold);
            this.txtStreet.Location = new System.Drawing.Point(90, 86);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Size = new System.Drawing.Size(497, 25);
            this.txtStreet.TabIndex = 2;
            this.txtStreet.ToolTip = "";
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel5.Location = new System.Drawing.Point(16, 123);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel5.TabIndex = 18;
            this.zalverioLabel5.Text = "LandMark :";
            this.txtLandMark.BackColor = System.Drawing.Color.White;
            this.txtLandMark.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLandMark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLandMark.DataType = enumDataType.Normal;
            this.txtLandMark.DisplayFormat = "";
            this.txtLandMark.Font = new System.Drawing.Font("Consolas", 11f, System.Drawing.FontStyle.Bold);
            this.txtLandMark.Location = new System.Drawing.Point(89, 118);
            this.txtLandMark.Name = "txtLandMark";
            this.txtLandMark.Size = new System.Drawing.Size(210, 25);
            this.txtLandMark.TabIndex = 3;
            this.txtLandMark.ToolTip = "";
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel6.Location = new System.Drawing.Point(330, 123);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel6.TabIndex = 20;
            this.zalverioLabel6.Text = "Area :";
            this.txtArea.BackColor = System.Drawing.Color.White;
            this.txtArea.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtArea.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtArea.DataType = enumDataType.Normal;
            this.txtArea.DisplayFormat = "";
            this.txtArea.Font = new System.Drawing.Font("Consolas", 11f, System.Drawing.FontStyle.Bold);
            this.txtArea.Location = new System.Drawing.Point(378, 118);
            this.txtArea.Name = "txtArea";
            this.txtArea.Size = new System.Drawing.Size(210, 25);
            this.txtArea.TabIndex = 4;
            this.txtArea.ToolTip = "";
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel7.Location = new System.Drawing.Point(24, 154);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(63, 13);
            this.zalverioLabel7.TabIndex = 22;
            this.zalverioLabel7.Text = "PinCode :";
            this.txtPinCode.BackColor = System.Drawing.Color.White;
            this.txtPinCode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPinCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPinCode.DataType = enumDataType.Normal;
            this.txtPinCode.DisplayFormat = "";
            this.txtPinCode.Font = new System.Drawing.Font("Consolas", 11f, System.Drawing.FontStyle.Bold);
            this.txtPinCode.Location = new System.Drawing.Point(89, 149);
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Size = new System.Drawing.Size(210, 25);
            this.txtPinCode.TabIndex = 5;
            this.txtPinCode.ToolTip = "";
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel8.Location = new System.Drawing.Point(334, 154);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(39, 13);
            this.zalverioLabel8.TabIndex = 24;
            this.zalverioLabel8.Text = "City :";
            this.txtCity.BackColor = System.Drawing.Color.White;
            this.txtCity.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCity.DataType = enumDataType.Normal;
            this.txtCity.DisplayFormat = "";
            this.txtCity.Font = new System.Drawing.Font("Consolas", 11f, System.Drawing.FontStyle.Bold);
            this.txtCity.Location = new System.Drawing.Point(378, 149);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(210, 25);
            this.txtCity.TabIndex = 6;
            this.txtCity.ToolTip = "";
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel9.Location = new System.Drawing.Point(41, 186);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(46, 13);
            this.zalverioLabel9.TabIndex = 26;
            this.zalverioLabel9.Text = "State :";
            this.txtState.BackColor = System.Drawing.Color.White;
            this.txtState.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtState.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtState.DataType = enumDataType.Normal;
            this.txtState.DisplayFormat = "";
            this.txtState.Font = new System.Drawing.Font("Consolas", 11f, System.Drawing.FontStyle.Bold);
            this.txtState.Location = new System.Drawing.Point(89, 181);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(210, 25);
            this.txtState.TabIndex = 7;
            this.txtState.ToolTip = "";
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel10.Location = new System.Drawing.Point(16, 218);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel10.TabIndex = 28;
            this.zalverioLabel10.Text = "Ref.Name :";
            this.txtRefName.BackColor = System.Drawing.Color.White;
            this.txtRefName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefName.DataType = enumDataType.Normal;
            this.txtRefName.DisplayFormat = "";
            this.txtRefName.Font = new System.Drawing.Font("Consolas", 11f, System.Drawing.FontStyle.Bold);
            this.txtRefName.Location = new System.Drawing.Point(89, 213);
            this.txtRefName.Name = "txtRefName";
            this.txtRefName.Size = new System.Drawing.Size(498, 25);
            this.txtRefName.TabIndex = 8;
            this.txtRefName.ToolTip = "";
            this.zalverioLabel63.AutoSize = true;
            this.zalverioLabel63.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel63.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel63.Location = new System.Drawing.Point(323, 186);
            this.zalverioLabel63.Name = "zalverioLabel63";
            this.zalverioLabel63.Size = new System.Drawing.Size(50, 16);
            this.zalverioLabel63.TabIndex = 472;
            this.zalverioLabel63.Text = "Date :";
            this.txtNewGstDate.BackColor = System.Drawing.Color.White;
            this.txtNewGstDate.DataType = enumDataType.Date;
            this.txtNewGstDate.DisplayFormat = "dd/MM/yyyy";
            this.txtNewGstDate.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtNewGstDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNewGstDate.Location = new System.Drawing.Point(378, 182);
            this.txtNewGstDate.Mask = "00/00/0000";
            this.txtNewGstDate.Name = "txtNewGstDate";
            this.txtNewGstDate.Size = new System.Drawing.Size(127, 23);
            this.txtNewGstDate.TabIndex = 471;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(598, 282);
            base.Controls.Add(this.zalverioLabel63);
            base.Controls.Add(this.txtNewGstDate);
            base.Controls.Add(this.zalverioLabel10);
            base.Controls.Add(this.txtRefName);
            base.Controls.Add(this.zalverioLabel9);
            base.Controls.Add(this.txtState);
            base.Controls.Add(this.zalverioLabel8);
            base.Controls.Add(this.txtCity);
            base.Controls.Add(this.zalverioLabel7);
            base.Controls.Add(this.txtPinCode);
            base.Controls.Add(this.zalverioLabel6);
            base.Controls.Add(this.txtArea);
            base.Controls.Add(this.zalverioLabel5);
            base.Controls.Add(this.txtLandMark);
            base.Controls.Add(this.zalverioLabel4);
            base.Controls.Add(this.txtStreet);
            base.Controls.Add(this.zalverioLabel2);
            base.Controls.Add(this.txtBlockNo);
            base.Controls.Add(this.zalverioLabel1);
            base.Controls.Add(this.txtName);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnProceed);
            this.Name = "frmAccGstinDetails";
            this.Text = "Details of GSTIN ";
            base.Load += new System.EventHandler(this.frmAccGstinDetails_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
