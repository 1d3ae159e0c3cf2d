/*
 * Shows an about box whose version label is filled from Config.version once the controls exist.
 */
using System.Windows.Forms;

namespace Lorvario {
    /// <summary>
    /// 关于
    /// </summary>
    public partial class FormAbout : Form {
        public FormAbout() {
            InitializeComponent();
            lb_version.Text = "版本：" + Config.version;
        }
    }
}
