using System.Windows.Forms;

namespace Lorvario
{
    public partial class Form2 : Form
    {
        public Form2()
        {
        }
    }
}
