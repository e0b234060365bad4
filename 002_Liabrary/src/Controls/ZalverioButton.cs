/*
 * Button subclass whose second constructor adds the new button to the given IContainer.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    public class ZalverioButton : Button
    {
        public ZalverioButton()
        {
        }
        public ZalverioButton(IContainer container)
        {
            container.Add(this);
        }
    }
}
