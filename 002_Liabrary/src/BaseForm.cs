using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Base of every dialog and screen: what the menu hands in (Param_NewInstance, the menu
    /// name, a ParamCombo from a caller), the entity the screen keeps, and the unique check the
    /// text boxes ask for.
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// The argument the menu hands the screen, e.g. "CVP" or "OPEN".
        /// </summary>
        [Browsable(false)]
        public string Param_NewInstance { get; set; } = "";
        [Browsable(false)]
        public string MenuName { get; set; } = "";
        /// <summary>
        /// A combo handed in by a caller: item 0 the entry, item 1 the code, item 2 the id to show.
        /// </summary>
        [Browsable(false)]
        public ZalverioMultiCombo ParamCombo { get; set; }
        [Category("ZalverioSolution")]
        public string EntityName { get; set; } = "";
        /// <summary>
        /// True when EntityName lives in the current year's database, false for the common one
        /// (the screens' designers set it only where it is true).
        /// </summary>
        [Category("ZalverioSolution")]
        public bool In_AllDatabase { get; set; } = false;
        public bool lPrintAlert = true;
        public bool lPreviewAlert, lPrintCriteriaAlert, lEMailAlert, leWayBillAlert;
        public bool lInclusiveVat = false;
        // The bills post their GST to the S-GST, C-GST and I-GST accounts (no setting of the program turns it off).
        public bool lVatAcEffect = true;

        public BaseForm()
        {
            KeyPreview = true;
        }

        /// <summary>
        /// The value of a Unique text box must not be found already in EntityName under the
        /// field named by the box without its three-character prefix.
        /// </summary>
        public virtual bool CheckUniq(Control ctrl)
        {
            if (EntityName.Trim() == "" || ctrl.Name.Length < 4) { return true; }
            string path = In_AllDatabase ? GlobalVars.gCurDatabase : GlobalVars.gComDatabase;
            object obj = BaseClass.FindByPrimKey(EntityName, ctrl.Name.Remove(0, 3), ctrl.Text.Trim(), path, "");
            if (obj != null && !IsCurrentValue(ctrl.Name.Remove(0, 3), ctrl.Text.Trim()))
            {
                MessageBox.Show(ctrl.Name.Remove(0, 3) + " already exists", "ZalverioSolutions");
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when the record on screen already holds this value, so finding it is no clash.
        /// </summary>
        protected virtual bool IsCurrentValue(string field, string value)
        {
            return false;
        }
    }
}
