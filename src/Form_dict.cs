using System.Windows.Forms;

namespace Lorvario
{
    public partial class Form_dict : Form
    {
        public Form_dict()
        {
        }
    }
}
