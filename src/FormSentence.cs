using System.Windows.Forms;

namespace Lorvario
{
    public partial class FormSentence : Form
    {
        public FormSentence()
        {
        }
    }
}
