/*
 * Builds a topmost tool window with two 20-pixel labels docked at the top and a PropertyGrid
 * filling the rest; all three are public so outside code can fill them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Layout window: while it is open, clicking a text box shows that box's properties here and
    /// dragging moves it.
    /// </summary>
    public class frmPropertyGrid : Form
    {
        public PropertyGrid propertyGrid1;
        public Label lblControl;
        public Label lblText;

        public frmPropertyGrid()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblControl = new Label();
            this.lblText = new Label();
            this.propertyGrid1 = new PropertyGrid();
            this.SuspendLayout();
            this.lblControl.Dock = DockStyle.Top;
            this.lblControl.Height = 20;
            this.lblControl.Name = "lblControl";
            this.lblText.Dock = DockStyle.Top;
            this.lblText.Height = 20;
            this.lblText.Name = "lblText";
            this.propertyGrid1.Dock = DockStyle.Fill;
            this.propertyGrid1.Name = "propertyGrid1";
            this.ClientSize = new Size(300, 500);
            this.Controls.Add(this.propertyGrid1);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblControl);
            this.TopMost = true;
            this.Name = "PropertyGrid";
            this.Text = "Properties";
            this.ResumeLayout(false);
        }
    }
}
