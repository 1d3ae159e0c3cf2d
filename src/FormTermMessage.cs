using System.Drawing;
using System.Windows.Forms;

namespace Lorvario {
    public partial class FormTermMessage : Form {
        public FormTermMessage() {
            InitializeComponent();
        }

        public void showText(Info info) {
            textBox1.Font = Utils.getArabicFont(22);
            // Blank lines separate the Arabic term, the Chinese term and the remark.
            textBox1.Text = info.arab + "\r\n\r\n" + info.china + "\r\n\r\n" + info.remark;
        }

        /// <summary>
        /// Closing only hides the window, so the same instance can be shown again.
        /// </summary>
        private void FormTermMessage_FormClosing(object sender, FormClosingEventArgs e) {
            this.Hide();
            // Cancelling keeps the form undisposed.
            e.Cancel = true;
        }
    }
}
