/*
 * Shows a fixed, centred dialog, built in its constructor, that gives the financial year end from
 * GlobalVars.FyEndDate and asks whether to create the next year. Yes closes the dialog and calls
 * BaseClass.CreateNextYear. No, or Esc, closes it and creates nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Reminds, near the end of the financial year, that the next year is to be created, and
    /// creates it on Yes.
    /// </summary>
    public class frmCreateNextYearMsg : BaseForm
    {
        public frmCreateNextYearMsg()
        {
            Name = "frmCreateNextYearMsg";
            Text = "Next Year";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Font = new Font("Verdana", 9.75F);
            ClientSize = new Size(420, 130);
            Label lblMsg = new Label
            {
                Text = "The financial year ends on " + GlobalVars.FyEndDate.ToShortDateString() + ".\nCreate the next year now ?",
                Location = new Point(15, 15),
                Size = new Size(390, 50)
            };
            Button btnYes = new Button { Text = "&Yes", Location = new Point(200, 85), Size = new Size(95, 30) };
            Button btnNo = new Button { Text = "&No", Location = new Point(305, 85), Size = new Size(95, 30) };
            btnYes.Click += (s, e) =>
            {
                Close();
                BaseClass.CreateNextYear();
            };
            btnNo.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblMsg, btnYes, btnNo });
            CancelButton = btnNo;
        }
    }
}
