using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// The engine of every entry screen: a BindingNavigator whose buttons (btnAdd, btnEdit,
    /// btnSave, btnCancel, btnDelete, btnView, btnPrint, btnDetail, btnFirst, btnPrevious, btnNext,
    /// btnLast, btnExit) run the add/edit/view cycle and raise the Before/After events the screen
    /// handles. nAddEditMode is 0 while viewing, 1 while adding and 2 while editing; entry controls
    /// take input only while adding or editing. First/Previous/Next/Last put in btnView's Tag what
    /// the screen's View_Click reads: "MASTER-0".."MASTER-3" on a master screen, else a condition
    /// on the screen's NavigationField. Each entry control shows and fills the field of the current
    /// record named by the control's name without its three-letter prefix (txtInvNo: InvNo).
    /// </summary>
    public class frmNavigation : BaseForm
    {
        public delegate void eventDelegate(object sender, CancelEventArgs e);
        public delegate void LoadDelegate(EventArgs e);

        public event eventDelegate InsertBefore_Click;
        public event eventDelegate InsertAfter_Click;
        public event eventDelegate EditBefore_Click;
        public event eventDelegate EditAfter_Click;
        public event eventDelegate SaveBefore_Click;
        public event eventDelegate SaveAfter_Click;
        public event eventDelegate CancelBefore_Click;
        public event eventDelegate CancelAfter_Click;
        public event eventDelegate DeleteBefore_Click;
        public event eventDelegate DeleteAfter_Click;
        public event eventDelegate View_Click;
        public event eventDelegate Print_Click;
        public event eventDelegate Detail_Click;
        public event LoadDelegate OnLoadNav;

        #region Properties
        public int nAddEditMode = 0;
        public int nRecordNo = 0;
        /// <summary>
        /// The screen saves through the EF Core entities bound to bindingSource.
        /// </summary>
        public bool lEntityCore = false;
        public bool lIsMaster = false;
        public string Entry = "";
        public string Code = "";
        [Category("ZalverioSolution")]
        public int ViewBoxWidth { get; set; } = 400;
        [Category("ZalverioSolution")]
        public string NavigationField { get; set; } = "";
        [Category("ZalverioSolution")]
        public bool msgInsertAfterSave { get; set; } = true;
        [Category("ZalverioSolution")]
        public bool msgInsertNotify { get; set; } = true;
        public bool msgDeleteAlert = true;
        /// <summary>
        /// The screen's settings as (name, value) pairs, filled by FillControlCenterArray.
        /// </summary>
        public List<object[]> aControlCenter = new List<object[]>();

        // Settings of the screens.
        public string BookWise_InvNo = "N";
        public string TaxWise_InvNo = "N";
        public string PartyTaxType = "N";
        public string ChqNoIncrement = "Y";
        public string DiscountFromSchemeOnly = "N";
        public string SmsTemplateAdd = "";
        public string SmsTemplateModify = "";
        public string SmsMsgAddNew = "";
        public string SmsMsgModify = "";
        public bool lVatRoundOff = false;
        public bool lNetAmtRndOff = true;
        public bool lPcsSrNoSum = false;
        public bool lFreePcsGst = false;
        public bool lVisibleSubGridFields = false;
        public bool lPetrolCess = false;
        public bool lLastRate = false;
        public bool lSameItemAlert = false;
        public bool lRepeatGridRowValue = false;
        public bool lPackRevCal = false;
        public bool lPcsDefault1 = false;
        public bool lLumSum = false;
        public bool lSummarised = false;
        public bool lRefreshAllList = false;
        public bool lSMSAlert = false;
        public bool lSMSAlertAgent = false;
        public bool lWhatsAppAlert = false;
        public bool lBrcdPrintAlert = false;
        public bool lAttachDocAlert = false;
        public bool lActiveRateListMst = false;
        public bool lRateUpdateInItemMst = false;
        #endregion

        protected System.ComponentModel.IContainer components = null;
        public BindingSource bindingSource;
        public BindingNavigator bindingNavigator;
        private ToolStripButton btnFirst, btnPrevious, btnNext, btnLast, btnAdd, btnEdit, btnSave, btnCancel, btnDelete, btnView, btnPrint, btnDetail, btnExit;
        private ToolStripTextBox btnbindingNavigatorPositionItem;

        public frmNavigation()
        {
            InitializeComponent();
            bindingSource.DataSourceChanged += new EventHandler(bindingSource_DataSourceChanged);
        }

        private ToolStripButton NavButton(string name, string text, Keys keys)
        {
            ToolStripButton btn = new ToolStripButton();
            btn.Name = name;
            btn.Text = text;
            btn.Tag = "";
            btn.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btn.ToolTipText = text + (keys != Keys.None ? " (" + keys.ToString().Replace(", ", "+") + ")" : "");
            btn.Click += new EventHandler(NavButton_Click);
            return btn;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource = new BindingSource(this.components);
            this.bindingNavigator = new BindingNavigator(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.SuspendLayout();
            this.btnFirst = NavButton("btnFirst", "First", Keys.Control | Keys.Home);
            this.btnPrevious = NavButton("btnPrevious", "Previous", Keys.PageUp);
            this.btnbindingNavigatorPositionItem = new ToolStripTextBox();
            this.btnbindingNavigatorPositionItem.Name = "btnbindingNavigatorPositionItem";
            this.btnbindingNavigatorPositionItem.ReadOnly = true;
            this.btnbindingNavigatorPositionItem.Size = new Size(50, 23);
            this.btnNext = NavButton("btnNext", "Next", Keys.PageDown);
            this.btnLast = NavButton("btnLast", "Last", Keys.Control | Keys.End);
            this.btnAdd = NavButton("btnAdd", "&Add", Keys.None);
            this.btnEdit = NavButton("btnEdit", "&Edit", Keys.None);
            this.btnSave = NavButton("btnSave", "&Save", Keys.None);
            this.btnCancel = NavButton("btnCancel", "&Cancel", Keys.None);
            this.btnDelete = NavButton("btnDelete", "&Delete", Keys.None);
            this.btnView = NavButton("btnView", "&View", Keys.None);
            this.btnPrint = NavButton("btnPrint", "&Print", Keys.None);
            this.btnDetail = NavButton("btnDetail", "De&tail", Keys.None);
            this.btnExit = NavButton("btnExit", "E&xit", Keys.None);
            // The navigator's own record buttons are not used: moving goes through View_Click.
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.DeleteItem = null;
            this.bindingNavigator.CountItem = null;
            this.bindingNavigator.MoveFirstItem = null;
            this.bindingNavigator.MovePreviousItem = null;
            this.bindingNavigator.MoveNextItem = null;
            this.bindingNavigator.MoveLastItem = null;
            this.bindingNavigator.PositionItem = null;
            this.bindingNavigator.Items.Clear();
            this.bindingNavigator.Items.AddRange(new ToolStripItem[] {
                this.btnFirst, this.btnPrevious, this.btnbindingNavigatorPositionItem, this.btnNext, this.btnLast,
                new ToolStripSeparator(), this.btnAdd, this.btnEdit, this.btnSave, this.btnCancel, this.btnDelete,
                this.btnView, this.btnPrint, this.btnDetail, new ToolStripSeparator(), this.btnExit });
            this.bindingNavigator.BindingSource = this.bindingSource;
            this.bindingNavigator.Dock = DockStyle.Bottom;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.TabStop = true;
            this.bindingNavigator.Font = new Font("Verdana", 9.75F, FontStyle.Bold);
            this.Controls.Add(this.bindingNavigator);
            this.ClientSize = new Size(800, 500);
            this.Name = "frmNavigation";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Load
        private IEnumerable<Control> EntryControls(Control.ControlCollection ctrls)
        {
            foreach (Control c in ctrls)
            {
                if (c == bindingNavigator) { continue; }
                if (c is Label || c is GroupBox || c is Panel || c is TabControl || c is TabPage || c is SplitContainer)
                {
                    foreach (Control cc in EntryControls(c.Controls)) { yield return cc; }
                    continue;
                }
                yield return c;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) { return; }
            FillControlCenterArray();
            if (OnLoadNav != null) { OnLoadNav(e); }
            BindControls();
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW) { SetMode(); }
            // Mono draws the buttons that overflow a narrow screen over the first ones: the
            // screen is made as wide as the navigator's row.
            int nWidth = bindingNavigator.GetPreferredSize(Size.Empty).Width;
            if (ClientSize.Width < nWidth) { ClientSize = new Size(nWidth, ClientSize.Height); }
        }

        /// <summary>
        /// A new list binds the controls not bound yet; while adding, an empty list gets its new
        /// record, which the screen then fills through bindingSource.Current.
        /// </summary>
        private void bindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            if (DesignMode || bindingSource.DataSource == null) { return; }
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD && bindingSource.Count == 0 && bindingSource.AllowNew && !bindingSource.List.IsFixedSize)
            {
                // Added to the list and shown by a reset, as a grid bound to the list takes it.
                bindingSource.List.Add(Activator.CreateInstance(ListBindingHelper.GetListItemType(bindingSource.List)));
                bindingSource.ResetBindings(false);
            }
            BindControls();
        }

        private IEnumerable<Control> AllControls(Control.ControlCollection ctrls)
        {
            foreach (Control c in ctrls)
            {
                if (c == bindingNavigator) { continue; }
                yield return c;
                if (c is DataGridView || c is TextBoxBase || c is ComboBox) { continue; }
                foreach (Control cc in AllControls(c.Controls)) { yield return cc; }
            }
        }

        /// <summary>
        /// Binds each text box, combo and check box that carries no binding of its own to the
        /// field of bindingSource named by the control's name without its prefix: a combo on an
        /// Id field by SelectedValue, other combos and boxes by Text, check boxes by Checked.
        /// </summary>
        private void BindControls()
        {
            if (bindingSource.DataSource == null) { return; }
            PropertyDescriptorCollection props = bindingSource.GetItemProperties(null);
            if (props == null || props.Count == 0) { return; }
            foreach (Control c in AllControls(Controls).ToList())
            {
                // A combo the screen's designer binds itself also empties its field when unselected, as the ones
                // bound below: Mono's default wrote DBNull, which an int? field refused (a new record kept the
                // last one's combos on screen, and saved none of them).
                // Mono leaves such a binding with no binding manager where the screen opened beside another
                // (Branch Receive opened after Branch Issue: the party picked was never written): added again, it is bound.
                foreach (Binding b in c.DataBindings.Cast<Binding>().ToList())
                {
                    if (b.PropertyName == "SelectedValue" && b.DataSource == bindingSource) { b.DataSourceNullValue = null; }
                    if (b.DataSource == bindingSource && b.BindingManagerBase == null) { c.DataBindings.Remove(b); c.DataBindings.Add(b); }
                }
                if (c.DataBindings.Count > 0 || c.Name.Length < 4) { continue; }
                if (!(c is TextBoxBase || c is ComboBox || c is CheckBox || c is RadioButton)) { continue; }
                PropertyDescriptor pd = props.Find(c.Name.Remove(0, 3), false);
                if (pd == null) { continue; }
                Type type = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                Binding binding;
                if (c is CheckBox || c is RadioButton)
                {
                    if (type != typeof(bool)) { continue; }
                    binding = new Binding("Checked", bindingSource, pd.Name, true, DataSourceUpdateMode.OnPropertyChanged);
                }
                else if (c is ComboBox && pd.Name.EndsWith("Id") && type != typeof(string))
                {
                    // An empty field leaves the combo unselected; an unselected combo empties the field.
                    binding = new Binding("SelectedValue", bindingSource, pd.Name, true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value);
                    binding.DataSourceNullValue = null;
                    // While viewing, a list refilled in code leaves the shown record as it is (Add refills
                    // its lists before the new record is made: a job invoice lost its job or took the new one).
                    binding.Parse += (sender, e) => { if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW && bindingSource.Current != null) { e.Value = pd.GetValue(bindingSource.Current); } };
                    // Mono moves the list's position to its first row when a combo is unselected away
                    // from another row, which selects that row: unselected twice, it stays so.
                    ComboBox cbo = (ComboBox)c;
                    binding.Format += (sender, e) => { if (e.Value == null || e.Value == DBNull.Value) { cbo.SelectedIndex = -1; } };
                }
                else
                {
                    string cFormat = c is ZalverioMaskTextBox ? ((ZalverioMaskTextBox)c).DisplayFormat : c is ZalverioTextBox ? ((ZalverioTextBox)c).DisplayFormat : "";
                    binding = new Binding("Text", bindingSource, pd.Name, true, DataSourceUpdateMode.OnValidation, "");
                    if (type == typeof(DateTime))
                    {
                        binding.Format += (sender, e) => { if (e.Value is DateTime) { e.Value = ((DateTime)e.Value).ToString(cFormat == "" ? "dd/MM/yyyy" : cFormat); } };
                    }
                    binding.Parse += new ConvertEventHandler(binding_Parse);
                }
                // Mono's binding sets e.Cancel from its own parse alone, over a refusal of the
                // screen's Validating handler before it: the refusal is kept.
                bool lRefused = false;
                c.Validating += (sender, e) => lRefused = e.Cancel;
                c.DataBindings.Add(binding);
                c.Validating += (sender, e) => e.Cancel |= lRefused;
            }
        }

        /// <summary>
        /// A box left empty (a date mask with only its slashes, a time mask with only its literals) gives the field no value.
        /// </summary>
        private void binding_Parse(object sender, ConvertEventArgs e)
        {
            MaskedTextBox mask = ((Binding)sender).Control as MaskedTextBox;
            bool lEmpty = mask != null && mask.Mask != "" ? mask.MaskedTextProvider.AssignedEditPositionCount == 0 : e.Value is string && ((string)e.Value).Replace("/", "").Replace(":", "").Trim() == "";
            if (lEmpty && e.DesiredType != typeof(string))
            {
                e.Value = e.DesiredType.IsValueType && Nullable.GetUnderlyingType(e.DesiredType) == null ? Activator.CreateInstance(e.DesiredType) : null;
            }
        }

        /// <summary>
        /// Lists the screen's settings as (name, value) pairs in aControlCenter.
        /// </summary>
        public void FillControlCenterArray()
        {
            aControlCenter.Clear();
            foreach (System.Reflection.FieldInfo fi in typeof(frmNavigation).GetFields())
            {
                if (fi.FieldType == typeof(bool) || fi.FieldType == typeof(string))
                {
                    aControlCenter.Add(new object[] { fi.Name, fi.GetValue(this) });
                }
            }
        }
        #endregion

        #region Mode
        /// <summary>
        /// Entry controls take input only while adding or editing; the record buttons work only
        /// while viewing.
        /// </summary>
        private void SetMode()
        {
            bool lEdit = nAddEditMode != BaseClass.EnumAddEditMode.VIEW;
            foreach (Control c in EntryControls(Controls))
            {
                c.Enabled = lEdit;
            }
            btnSave.Enabled = btnCancel.Enabled = lEdit;
            btnAdd.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnView.Enabled = btnPrint.Enabled = btnDetail.Enabled = !lEdit;
            btnFirst.Enabled = btnPrevious.Enabled = btnNext.Enabled = btnLast.Enabled = !lEdit;
            btnExit.Enabled = true;
            btnbindingNavigatorPositionItem.Text = nRecordNo > 0 ? nRecordNo.ToString() : "";
        }

        /// <summary>
        /// Focuses the first entry control before the others are enabled, while viewing: Mono
        /// validates then the control left last on Save or Cancel (kept pending as the navigator took
        /// the focus), which checks nothing on a disabled control ("HasteId Is Mendatory" on Add).
        /// </summary>
        private void FocusFirst()
        {
            Control c = EntryControls(Controls).Where(x => x.Visible && x.TabStop).OrderBy(x => x.TabIndex).FirstOrDefault();
            if (c != null) { c.Enabled = true; c.Focus(); }
        }

        private bool Raise(eventDelegate handler, object sender)
        {
            CancelEventArgs e = new CancelEventArgs();
            if (handler != null) { handler(sender, e); }
            return !e.Cancel;
        }

        public void RaiseInsert_Click()
        {
            DoInsert(btnAdd);
        }

        private void DoInsert(object sender)
        {
            if (!Raise(InsertBefore_Click, sender)) { return; }
            FocusFirst();
            nAddEditMode = BaseClass.EnumAddEditMode.ADD;
            SetMode();
            Shown(() => Raise(InsertAfter_Click, sender));
        }

        private void DoEdit(object sender)
        {
            if (bindingSource.Current == null) { return; }
            if (!Raise(EditBefore_Click, sender)) { return; }
            FocusFirst();
            nAddEditMode = BaseClass.EnumAddEditMode.EDIT;
            SetMode();
            Shown(() => Raise(EditAfter_Click, sender));
        }

        private void DoSave(object sender)
        {
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW) { return; }
            // The entry controls are validated first; a failed check keeps the screen in edit.
            if (!ValidateChildren(ValidationConstraints.Enabled | ValidationConstraints.Visible)) { return; }
            int nMode = nAddEditMode;
            btnSave.Checked = true;
            try
            {
                Validate();
                bindingSource.EndEdit();
                bool lSaved = false;
                Shown(() => { if (Raise(SaveBefore_Click, sender)) { Raise(SaveAfter_Click, sender); lSaved = true; } });
                if (!lSaved || IsDisposed) { return; }
                nAddEditMode = BaseClass.EnumAddEditMode.VIEW;
                SetMode();
            }
            finally
            {
                if (!IsDisposed) { btnSave.Checked = false; }
            }
            if (nMode == 1 && msgInsertAfterSave && !IsDisposed)
            {
                if (MessageBox.Show(this, "Want to add another record ?", "Contoso Office", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DoInsert(btnAdd);
                    return;
                }
            }
            if (!IsDisposed)
            {
                bindingNavigator.Focus();
                btnAdd.Select();
            }
        }

        /// <summary>
        /// Cancel works while the buttons are in edit, also where the screen itself has left the entry
        /// (a master taken from another firm sets viewing and selects Cancel).
        /// </summary>
        private void DoCancel(object sender)
        {
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW && !btnCancel.Enabled) { return; }
            btnCancel.Checked = true;
            try
            {
                if (!Raise(CancelBefore_Click, sender)) { return; }
                bindingSource.CancelEdit();
                nAddEditMode = BaseClass.EnumAddEditMode.VIEW;
                SetMode();
                Raise(View_Click, null);
                Raise(CancelAfter_Click, sender);
            }
            finally
            {
                btnCancel.Checked = false;
            }
            bindingNavigator.Focus();
            btnAdd.Select();
        }

        private void DoDelete(object sender)
        {
            if (bindingSource.Current == null) { return; }
            if (msgDeleteAlert && MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            if (!Raise(DeleteBefore_Click, sender)) { return; }
            // The screen deletes in an async handler and refreshes its list after the delete;
            // the move to the previous record waits until that handler has finished.
            AfterHandlers(() => Raise(DeleteAfter_Click, sender), () => { if (!IsDisposed) { Move(1); } });
        }

        /// <summary>
        /// Runs the screen's handlers and, once the async ones among them have ended, the action.
        /// </summary>
        private void AfterHandlers(Action raise, Action done)
        {
            SynchronizationContext oldContext = SynchronizationContext.Current;
            NavSyncContext context = new NavSyncContext(oldContext ?? new WindowsFormsSynchronizationContext(), done);
            SynchronizationContext.SetSynchronizationContext(context);
            try
            {
                raise();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(oldContext);
            }
            context.Raised();
        }

        /// <summary>
        /// Runs the screen's Add/Edit/Save handlers, then shows in its controls each field of the
        /// current record that they set in code (on the record they found or on a new one), as the
        /// record raises no change notice: a box left showing the old value would write it back.
        /// </summary>
        private void Shown(Action raise)
        {
            object recBefore = bindingSource.Current;
            Dictionary<string, object> before = Values(recBefore);
            AfterHandlers(raise, () =>
            {
                object rec = bindingSource.Current;
                if (rec == null || IsDisposed) { return; }
                Dictionary<string, object> now = Values(rec), from = rec == recBefore ? before :
                    Values(rec.GetType().GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(rec.GetType()) : null);
                foreach (Control c in AllControls(Controls).ToList())
                {
                    foreach (Binding b in c.DataBindings.Cast<Binding>().ToList())
                    {
                        string cField = b.BindingMemberInfo.BindingField;
                        if (b.DataSource == bindingSource && b.BindingMemberInfo.BindingPath == "" && now.ContainsKey(cField) && (!from.ContainsKey(cField) || !Equals(from[cField], now[cField])))
                        {
                            b.ReadValue();
                        }
                    }
                }
            });
        }

        private static Dictionary<string, object> Values(object rec)
        {
            Dictionary<string, object> vals = new Dictionary<string, object>();
            if (rec == null) { return vals; }
            foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(rec))
            {
                vals[pd.Name] = pd.GetValue(rec);
            }
            return vals;
        }

        /// <summary>
        /// Counts the async handlers started under it (and tells the context it wraps) and runs its
        /// action once all have ended.
        /// </summary>
        private class NavSyncContext : SynchronizationContext
        {
            private readonly SynchronizationContext inner;
            private readonly Action done;
            private int nOperations;
            private bool lRaised, lDone;

            public NavSyncContext(SynchronizationContext inner, Action done)
            {
                this.inner = inner;
                this.done = done;
            }

            public override void Post(SendOrPostCallback d, object state) { inner.Post(d, state); }
            public override void Send(SendOrPostCallback d, object state) { inner.Send(d, state); }
            public override SynchronizationContext CreateCopy() { return this; }
            public override void OperationStarted() { Interlocked.Increment(ref nOperations); inner.OperationStarted(); }
            public override void OperationCompleted()
            {
                if (Interlocked.Decrement(ref nOperations) == 0 && lRaised) { inner.Post(x => Done(), null); }
                inner.OperationCompleted();
            }
            public void Raised()
            {
                lRaised = true;
                if (nOperations == 0) { Done(); }
            }
            private void Done()
            {
                if (lDone) { return; }
                lDone = true;
                done();
            }
        }

        /// <summary>
        /// What View_Click reads for First (0), Previous (1), Next (2) and Last (3): "MASTER-n" on
        /// a master screen; else a condition that picks the record of the screen's table whose
        /// NavigationField is the lowest, the next below the current one, the next above it or the
        /// highest among the records of the same Entry and Code, and of the user's branch where the
        /// user has one (the screens' lists show that branch's only); records equal in that field
        /// follow one another by their series (InvChr of InvNo, VoucherChr of Voucher: Job Invoice's
        /// E-1 before I-1; entries live in the year's database).
        /// </summary>
        private string NavTag(int n)
        {
            if (lIsMaster || NavigationField.Trim() == "") { return "MASTER-" + n.ToString(); }
            PropertyDescriptorCollection props = bindingSource.DataSource == null ? null : bindingSource.GetItemProperties(null);
            string cTable = bindingSource.Current != null ? bindingSource.Current.GetType().Name : EntityName.Trim();
            string cField = NavigationField.Trim();
            // The series of the number: InvNo's InvChr, SerialNo's SerialChr, Voucher's VoucherChr.
            string cChr = (cField.EndsWith("No") ? cField.Remove(cField.Length - 2) : cField) + "Chr";
            if (props == null || props.Find(cChr, false) == null) { cChr = ""; }
            double nCur = 0;
            string cCurChr = "";
            if (bindingSource.Current != null && props != null && props.Find(cField, true) != null)
            {
                nCur = Extension.ToDouble(props.Find(cField, true).GetValue(bindingSource.Current));
                if (cChr != "") { cCurChr = Extension.Tostring(props.Find(cChr, false).GetValue(bindingSource.Current)).Trim(); }
            }
            string cWhere = " Where 1 = 1";
            foreach (string cKey in new string[] { "Entry", "Code" })
            {
                if (props != null && props.Find(cKey, false) != null)
                {
                    cWhere += " And isnull(NavMst." + cKey + ",'') = isnull(" + cTable + "." + cKey + ",'')";
                }
            }
            if (GlobalVars.gnBranchId > 0 && props != null && props.Find("BranchId", false) != null)
            {
                cWhere += " And isnull(NavMst.BranchId,0) = " + GlobalVars.gnBranchId.ToString();
            }
            string cCur = nCur.ToString(System.Globalization.CultureInfo.InvariantCulture), cOp = n == 1 ? "<" : ">";
            if (n == 1 || n == 2)
            {
                cWhere += " And (isnull(NavMst." + cField + ",0) " + cOp + " " + cCur + (cChr == "" ? "" :
                    " Or (isnull(NavMst." + cField + ",0) = " + cCur + " And isnull(NavMst." + cChr + ",'') " + cOp + " " + BaseClass.v2c(cCurChr, "C") + ")") + ")";
            }
            string cAgg = n == 0 || n == 2 ? "Min" : "Max", cFrom = " From " + GlobalVars.gCurDatabase + ".dbo." + cTable + " NavMst";
            // The screens put a condition of their own before the closing bracket: the tag ends in one.
            return " And isnull(" + cTable + "." + cField + ",0) = (Select " + cAgg + "(isnull(NavMst." + cField + ",0))" + cFrom + cWhere + ")" + (cChr == "" ? "" :
                " And isnull(" + cTable + "." + cChr + ",'') = (Select " + cAgg + "(isnull(NavMst." + cChr + ",''))" + cFrom + cWhere + " And isnull(NavMst." + cField + ",0) = isnull(" + cTable + "." + cField + ",0))");
        }

        private void Move(int n)
        {
            Move(NavTag(n));
        }

        private void Move(string cTag)
        {
            btnView.Tag = cTag;
            try
            {
                Raise(View_Click, btnView);
            }
            finally
            {
                btnView.Tag = "";
            }
            SetMode();
        }

        private void NavButton_Click(object sender, EventArgs e)
        {
            ToolStripButton btn = (ToolStripButton)sender;
            switch (btn.Name)
            {
                case "btnAdd": DoInsert(btn); break;
                case "btnEdit": DoEdit(btn); break;
                case "btnSave": DoSave(btn); break;
                case "btnCancel": DoCancel(btn); break;
                case "btnDelete": DoDelete(btn); break;
                case "btnView": Raise(View_Click, btn); SetMode(); break;
                case "btnPrint": Raise(Print_Click, btn); break;
                case "btnDetail": Raise(Detail_Click, btn); break;
                case "btnFirst": Move(0); break;
                case "btnPrevious": Move(1); break;
                case "btnNext": Move(2); break;
                case "btnLast": Move(3); break;
                case "btnExit": Close(); break;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                switch (keyData)
                {
                    case Keys.Control | Keys.Home: Move(0); return true;
                    case Keys.PageUp: Move(1); return true;
                    case Keys.PageDown: Move(2); return true;
                    case Keys.Control | Keys.End: Move(3); return true;
                    case Keys.Escape: Close(); return true;
                    case Keys.Control | Keys.F12: using (frmFormConfigure frm = new frmFormConfigure(this.Name, this)) { frm.ShowDialog(this); } BaseClass.SetFormFromXML(this.Name, this); return true;
                }
            }
            else if (keyData == Keys.Escape)
            {
                DoCancel(btnCancel);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override bool IsCurrentValue(string field, string value)
        {
            if (nAddEditMode != BaseClass.EnumAddEditMode.EDIT || bindingSource.Current == null) { return false; }
            System.Reflection.PropertyInfo pi = bindingSource.Current.GetType().GetProperty(field);
            return pi != null && Extension.Tostring(pi.GetValue(bindingSource.Current, null)).Trim().ToUpper() == value.Trim().ToUpper();
        }
        #endregion
    }
}
