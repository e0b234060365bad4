/*
 * Makes a RadioButton of the program's own type; the container constructor registers it for
 * disposal with that container.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    public class ZalverioRadioButton : RadioButton
    {
        public ZalverioRadioButton()
        {
        }
        public ZalverioRadioButton(IContainer container)
        {
            container.Add(this);
        }
    }
}
