/*
 * Builds a fixed dialog, centred on screen, with no control box or taskbar entry, showing a bold
 * centred caption above a progress bar that outside code can reach.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Small window with a caption and a progress bar the caller steps while a long job runs.
    /// </summary>
    public class frmProgBar : Form
    {
        public ProgressBar progressBar1;
        private Label lblCaption;

        public frmProgBar(string Caption)
        {
            InitializeComponent();
            lblCaption.Text = Caption;
        }

        private void InitializeComponent()
        {
            this.lblCaption = new Label();
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            this.lblCaption.Location = new Point(12, 9);
            this.lblCaption.Size = new Size(360, 20);
            this.lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            this.lblCaption.Font = new Font("Verdana", 9.75F, FontStyle.Bold);
            this.progressBar1.Location = new Point(12, 34);
            this.progressBar1.Size = new Size(360, 23);
            this.ClientSize = new Size(384, 70);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "frmProgBar";
            this.Text = "";
            this.ResumeLayout(false);
        }
    }
}
