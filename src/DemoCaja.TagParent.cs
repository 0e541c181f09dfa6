/*
 * Holds one static integer on the DemoCaja form class, shared by every instance.
 */
using System.Windows.Forms;

namespace TestPCL
{
    public partial class DemoCaja : Form
    {
        private static int tagParent = 252;
    }
}
