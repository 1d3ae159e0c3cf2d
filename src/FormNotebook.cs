using System.Windows.Forms;

namespace Lorvario
{
    public partial class FormNotebook : Form
    {
        public FormNotebook()
        {
        }
    }
}
