/*
 * Dialog returning OK to set options now, Cancel to defer.
 */
using System.Windows.Forms;

namespace Competent_Media_Player
{
    public partial class BootSelection : Form
    {
        public BootSelection()
        {
            InitializeComponent();
        }
    }
}
