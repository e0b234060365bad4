/*
 * Makes a GroupBox of the program's own type; the container constructor registers it for disposal
 * with that container.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    public class ZalverioGroupBox : GroupBox
    {
        public ZalverioGroupBox()
        {
        }
        public ZalverioGroupBox(IContainer container)
        {
            container.Add(this);
        }
    }
}
