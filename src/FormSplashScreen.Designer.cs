namespace Lorvario {
    partial class FormSplashScreen {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.labelLoad = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pc = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelLoad
            // 
            this.labelLoad.AutoSize = true;
            this.labelLoad.Font = new System.Drawing.Font("宋体", 14.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelLoad.Location = new System.Drawing.Point(131, 301);
            this.labelLoad.Name = "labelLoad";
            this.labelLoad.Size = new System.Drawing.Size(69, 19);
            this.labelLoad.TabIndex = 1;
            this.labelLoad.Text = "加载中";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = global::Lorvario.Properties.Resources.TelreRex201609png;
            this.pictureBox1.Location = new System.Drawing.Point(149, 134);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(92, 85);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pc
            // 
            this.pc.BackColor = System.Drawing.Color.Transparent;
            this.pc.Image = global::Lorvario.Properties.Resources.loading;
            this.pc.Location = new System.Drawing.Point(19, 12);
            this.pc.Name = "pc";
            this.pc.Size = new System.Drawing.Size(349, 330);
            this.pc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pc.TabIndex = 3;
            this.pc.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.labelLoad);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.pc);
            this.panel1.Location = new System.Drawing.Point(45, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(390, 344);
            this.panel1.TabIndex = 4;
            // 
            // FormSplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(535, 382);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSplashScreen";
            this.Text = "FormSplashScreen";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelLoad;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pc;
        private System.Windows.Forms.Panel panel1;
    }
}
