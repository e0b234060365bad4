using System;
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// A box with one button for each caption given (empty ones left out). The pressed button's
    /// caption is left in Tag when the box closes; closing it otherwise leaves Tag empty.
    /// </summary>
    public class frmMsgBox : BaseForm
    {
        public frmMsgBox(params string[] aCaptions)
        {
            Name = "frmMsgBox";
            Text = "Select";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Font = new Font("Verdana", 9.75F);
            int nLeft = 15;
            foreach (string cCaption in aCaptions ?? new string[0])
            {
                if (Extension.Tostring(cCaption).Trim() == "")
                {
                    continue;
                }
                Button btn = new Button { Text = cCaption.Trim(), Location = new Point(nLeft, 20), Size = new Size(110, 30) };
                btn.Click += (s, e) =>
                {
                    Tag = ((Button)s).Text;
                    Close();
                };
                Controls.Add(btn);
                nLeft += 120;
            }
            ClientSize = new Size(Math.Max(nLeft + 5, 200), 70);
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            };
        }
    }
}
