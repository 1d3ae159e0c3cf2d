using System.Windows.Forms;

namespace Lorvario
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
        }
    }
}
