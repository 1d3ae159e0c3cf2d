/*
 * Displays one Info entry in the panel that View.getSplitContainer builds for it. The window is
 * sized around that panel, and the owner form is shown again on close.
 */
using System.Windows.Forms;

namespace Lorvario {
    /// <summary>
    /// 预览模式：按词典的样子显示一个词条
    /// </summary>
    public partial class FormBook : Form {
        public FormBook(Info info) {
            InitializeComponent();
            Panel panel = View.getSplitContainer(info);
            // 窗口按面板的大小，四周留出面板自己的边距
            this.ClientSize = new System.Drawing.Size(panel.Right + panel.Left, panel.Bottom + panel.Top);
            this.Controls.Add(panel);
        }

        //窗体关闭
        private void FormBook_FormClosing(object sender, FormClosingEventArgs e) {
            // 打开时隐藏了 Owner（增删改查），关闭时再显示它
            Form owner = this.Owner;
            owner.Show();
        }
    }
}
