using System.Windows.Forms;

namespace Lorvario
{
    public partial class FormBook : Form
    {
        public FormBook(Info info)
        {
        }
    }
}
