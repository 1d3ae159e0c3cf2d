/*
 * Semi-transparent splash window laid over a given form. It matches that form's size and position
 * and centres its panel. Every timer tick, it grows the "加载中" label with dots and polls the form,
 * closing itself once the form is enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvario {
    //闪屏窗体
    public partial class FormSplashScreen : Form {
        Form main;
        public FormSplashScreen(Form form) {
            InitializeComponent();
            this.ShowInTaskbar = false;
            this.StartPosition      = FormStartPosition.Manual;
            this.Opacity            =0.8;
            this.timer1.Enabled     = true;
            this.Size = form.Size;
            this.Location = form.Location;
            main = form;
            center();
        }

        private void timer1_Tick(object sender, EventArgs e) {
            // The label starts at 3 characters and gains one dot per tick. After six dots it is 9
            // characters long, so the next tick resets it.
            if (this.labelLoad.Text.Length > 8)
                this.labelLoad.Text = "加载中";
            else
                this.labelLoad.Text += ".";

            // Closing depends on polling, so the splash stays up until the main form sets Enabled
            // to true.
            if (main.Enabled) Close();
        }

        /// <summary>
        /// 控件居中显示
        /// </summary>
        private void center() {
            // Centres the panel within the form size copied in the constructor. For 535x382 and a
            // 390x344 panel, this gives (72, 19).
            Point p = new Point();
            p.X = ((this.Size.Width - panel1.Width) / 2);

            p.Y = ((this.Size.Height - this.panel1.Height) / 2);

            this.panel1.Location = p;
        }

    }
}
