/*
 * Makes a Label of the program's own type; the container constructor registers it for disposal
 * with that container.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    public class ZalverioLabel : Label
    {
        public ZalverioLabel()
        {
        }
        public ZalverioLabel(IContainer container)
        {
            container.Add(this);
        }
    }
}
