/*
 * Text window that shows one entry, and hides instead of closing when the user closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lorvario {
    public partial class FormTermMessage : Form {
        public FormTermMessage() {
            InitializeComponent();
        }

        public void showText(Info info) {
            textBox1.Font = Utils.getArabicFont(22);
            // Shows the arab, china and remark fields separated by blank lines, using the font
            // from Utils.getArabicFont(22).
            textBox1.Text = info.arab + "\r\n\r\n" + info.china + "\r\n\r\n" + info.remark;
        }

        /// <summary>
        /// 用户关闭时只隐藏窗口，同一个实例可以再次显示；程序退出、关机时照常关闭
        /// </summary>
        private void FormTermMessage_FormClosing(object sender, FormClosingEventArgs e) {
            // Other close reasons, such as application exit, are not cancelled.
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Hide();
            e.Cancel = true;
        }
    }
}
