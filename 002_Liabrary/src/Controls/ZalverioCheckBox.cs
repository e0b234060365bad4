/*
 * CheckBox subclass whose second constructor adds the new check box to the given IContainer.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    public class ZalverioCheckBox : CheckBox
    {
        public ZalverioCheckBox()
        {
        }
        public ZalverioCheckBox(IContainer container)
        {
            container.Add(this);
        }
    }
}
