using System.Windows.Forms;

namespace Lorvario
{
    public partial class Form_keys : Form
    {
        public Form_keys()
        {
        }
    }
}
