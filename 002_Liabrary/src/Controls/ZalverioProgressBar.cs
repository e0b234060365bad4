/*
 * Makes a ProgressBar of the program's own type; the container constructor registers it for
 * disposal with that container.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    public class ZalverioProgressBar : ProgressBar
    {
        public ZalverioProgressBar()
        {
        }
        public ZalverioProgressBar(IContainer container)
        {
            container.Add(this);
        }
    }
}
