using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// ToolTip with a designer container; adds no behaviour of its own.
    /// </summary>
    public class ZalverioToolTip : ToolTip
    {
        public ZalverioToolTip()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Registers with the given container so the tooltip is disposed with its owner.
        /// </summary>
        public ZalverioToolTip(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
