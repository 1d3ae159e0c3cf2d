using System;

namespace Lorvario
{
    public class FormStart : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_backup;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb_version;
        private System.Windows.Forms.Button bt_insertAll;
        private System.Windows.Forms.Button bt_dict;
        private System.Windows.Forms.Button bt_term;
        private System.Windows.Forms.Button bt_addkeys;
        private System.Windows.Forms.Button bt_sentence;
        private System.Windows.Forms.Button bt_notebook;
        private System.Windows.Forms.Button lb_main;
        private System.Windows.Forms.Label lb_database;
        private System.Windows.Forms.Button bt_about;
        private System.Windows.Forms.Button bt_help;
        private System.Windows.Forms.Button bt_bag;
        private System.Windows.Forms.Button button1;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormStart() {

            InitializeComponent();
            lb_version.Text = "版本：" + Config.version;

            if (Database.path.Contains("test"))
            {
                lb_database.Text = Database.path;
                System.Windows.Forms.MessageBox.Show("测试阶段");
            }
            else
            {
                lb_database.Text = "";
            }
            
        }

        private void FormStart_Shown(object sender, EventArgs e) {
        }

        private void loading() {
            this.Enabled = false;
            System.Threading.Thread loadingThread = new System.Threading.Thread(() =>
            {
                System.Windows.Forms.Application.Run(new FormSplashScreen(this));
            });
            loadingThread.Start();
        }

        private void loadingComplete() {

            this.Enabled = true;
        }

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStart));
            this.label1 = new System.Windows.Forms.Label();
            this.bt_backup = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_database = new System.Windows.Forms.Label();
            this.lb_version = new System.Windows.Forms.Label();
            this.bt_insertAll = new System.Windows.Forms.Button();
            this.bt_dict = new System.Windows.Forms.Button();
            this.bt_term = new System.Windows.Forms.Button();
            this.bt_addkeys = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.bt_bag = new System.Windows.Forms.Button();
            this.bt_help = new System.Windows.Forms.Button();
            this.bt_about = new System.Windows.Forms.Button();
            this.bt_sentence = new System.Windows.Forms.Button();
            this.lb_main = new System.Windows.Forms.Button();
            this.bt_notebook = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(12, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(339, 35);
            this.label1.TabIndex = 1;
            this.label1.Text = "阿语字词句管理工具";
            // 
            // bt_backup
            // 
            this.bt_backup.BackColor = System.Drawing.Color.LightSalmon;
            this.bt_backup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_backup.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_backup.Location = new System.Drawing.Point(15, 3);
            this.bt_backup.Name = "bt_backup";
            this.bt_backup.Size = new System.Drawing.Size(109, 37);
            this.bt_backup.TabIndex = 7;
            this.bt_backup.Text = "分享数据";
            this.bt_backup.UseVisualStyleBackColor = false;
            this.bt_backup.Click += new System.EventHandler(this.bt_backup_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lb_database);
            this.panel1.Controls.Add(this.lb_version);
            this.panel1.Controls.Add(this.bt_insertAll);
            this.panel1.Controls.Add(this.bt_dict);
            this.panel1.Controls.Add(this.bt_term);
            this.panel1.Controls.Add(this.bt_addkeys);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.bt_bag);
            this.panel1.Controls.Add(this.bt_help);
            this.panel1.Controls.Add(this.bt_about);
            this.panel1.Controls.Add(this.bt_sentence);
            this.panel1.Controls.Add(this.lb_main);
            this.panel1.Controls.Add(this.bt_notebook);
            this.panel1.Controls.Add(this.bt_backup);
            this.panel1.Location = new System.Drawing.Point(18, 145);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(489, 187);
            this.panel1.TabIndex = 8;
            // 
            // lb_database
            // 
            this.lb_database.AutoSize = true;
            this.lb_database.Location = new System.Drawing.Point(3, 173);
            this.lb_database.Name = "lb_database";
            this.lb_database.Size = new System.Drawing.Size(65, 12);
            this.lb_database.TabIndex = 37;
            this.lb_database.Text = "数据库名字";
            // 
            // lb_version
            // 
            this.lb_version.AutoSize = true;
            this.lb_version.Location = new System.Drawing.Point(201, 173);
            this.lb_version.Name = "lb_version";
            this.lb_version.Size = new System.Drawing.Size(59, 12);
            this.lb_version.TabIndex = 37;
            this.lb_version.Text = "版本：1.1";
            // 
            // bt_insertAll
            // 
            this.bt_insertAll.BackColor = System.Drawing.Color.Pink;
            this.bt_insertAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_insertAll.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.bt_insertAll.Location = new System.Drawing.Point(245, 3);
            this.bt_insertAll.Name = "bt_insertAll";
            this.bt_insertAll.Size = new System.Drawing.Size(109, 37);
            this.bt_insertAll.TabIndex = 31;
            this.bt_insertAll.Text = "添加单词";
            this.bt_insertAll.UseVisualStyleBackColor = false;
            this.bt_insertAll.Click += new System.EventHandler(this.bt_insertAll_Click);
            // 
            // bt_dict
            // 
            this.bt_dict.BackColor = System.Drawing.Color.PaleGreen;
            this.bt_dict.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_dict.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.bt_dict.Location = new System.Drawing.Point(360, 3);
            this.bt_dict.Name = "bt_dict";
            this.bt_dict.Size = new System.Drawing.Size(109, 37);
            this.bt_dict.TabIndex = 33;
            this.bt_dict.Text = "搜索";
            this.bt_dict.UseVisualStyleBackColor = false;
            this.bt_dict.Click += new System.EventHandler(this.bt_dict_Click);
            // 
            // bt_term
            // 
            this.bt_term.BackColor = System.Drawing.Color.Khaki;
            this.bt_term.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_term.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.bt_term.Location = new System.Drawing.Point(130, 3);
            this.bt_term.Name = "bt_term";
            this.bt_term.Size = new System.Drawing.Size(109, 37);
            this.bt_term.TabIndex = 36;
            this.bt_term.Text = "人名";
            this.bt_term.UseVisualStyleBackColor = false;
            this.bt_term.Click += new System.EventHandler(this.bt_term_Click);
            // 
            // bt_addkeys
            // 
            this.bt_addkeys.BackColor = System.Drawing.Color.Turquoise;
            this.bt_addkeys.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_addkeys.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.bt_addkeys.Location = new System.Drawing.Point(15, 46);
            this.bt_addkeys.Name = "bt_addkeys";
            this.bt_addkeys.Size = new System.Drawing.Size(109, 37);
            this.bt_addkeys.TabIndex = 32;
            this.bt_addkeys.Text = "后台";
            this.bt_addkeys.UseVisualStyleBackColor = false;
            this.bt_addkeys.Click += new System.EventHandler(this.bt_addkeys_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Lime;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(15, 89);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(109, 37);
            this.button1.TabIndex = 35;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // bt_bag
            // 
            this.bt_bag.BackColor = System.Drawing.Color.White;
            this.bt_bag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_bag.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.bt_bag.Location = new System.Drawing.Point(130, 89);
            this.bt_bag.Name = "bt_bag";
            this.bt_bag.Size = new System.Drawing.Size(109, 37);
            this.bt_bag.TabIndex = 35;
            this.bt_bag.Text = "数据包";
            this.bt_bag.UseVisualStyleBackColor = false;
            this.bt_bag.Click += new System.EventHandler(this.bt_bag_Click);
            // 
            // bt_help
            // 
            this.bt_help.BackColor = System.Drawing.Color.Gold;
            this.bt_help.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_help.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.bt_help.Location = new System.Drawing.Point(245, 89);
            this.bt_help.Name = "bt_help";
            this.bt_help.Size = new System.Drawing.Size(109, 37);
            this.bt_help.TabIndex = 35;
            this.bt_help.Text = "帮助";
            this.bt_help.UseVisualStyleBackColor = false;
            this.bt_help.Click += new System.EventHandler(this.bt_help_Click);
            // 
            // bt_about
            // 
            this.bt_about.BackColor = System.Drawing.Color.DarkKhaki;
            this.bt_about.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_about.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.bt_about.Location = new System.Drawing.Point(360, 89);
            this.bt_about.Name = "bt_about";
            this.bt_about.Size = new System.Drawing.Size(109, 37);
            this.bt_about.TabIndex = 35;
            this.bt_about.Text = "关于";
            this.bt_about.UseVisualStyleBackColor = false;
            this.bt_about.Click += new System.EventHandler(this.bt_about_Click);
            // 
            // bt_sentence
            // 
            this.bt_sentence.BackColor = System.Drawing.Color.GreenYellow;
            this.bt_sentence.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_sentence.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.bt_sentence.Location = new System.Drawing.Point(245, 46);
            this.bt_sentence.Name = "bt_sentence";
            this.bt_sentence.Size = new System.Drawing.Size(109, 37);
            this.bt_sentence.TabIndex = 35;
            this.bt_sentence.Text = "添加句子";
            this.bt_sentence.UseVisualStyleBackColor = false;
            this.bt_sentence.Click += new System.EventHandler(this.bt_sentence_Click);
            // 
            // lb_main
            // 
            this.lb_main.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.lb_main.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lb_main.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lb_main.Location = new System.Drawing.Point(360, 46);
            this.lb_main.Name = "lb_main";
            this.lb_main.Size = new System.Drawing.Size(109, 37);
            this.lb_main.TabIndex = 34;
            this.lb_main.Text = "增删改查";
            this.lb_main.UseVisualStyleBackColor = false;
            this.lb_main.Click += new System.EventHandler(this.lb_main_Click);
            // 
            // bt_notebook
            // 
            this.bt_notebook.BackColor = System.Drawing.Color.Plum;
            this.bt_notebook.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_notebook.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.bt_notebook.Location = new System.Drawing.Point(130, 46);
            this.bt_notebook.Name = "bt_notebook";
            this.bt_notebook.Size = new System.Drawing.Size(109, 37);
            this.bt_notebook.TabIndex = 34;
            this.bt_notebook.Text = "单词本";
            this.bt_notebook.UseVisualStyleBackColor = false;
            this.bt_notebook.Click += new System.EventHandler(this.bt_notebook_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Lorvario.Properties.Resources.wordPng;
            this.pictureBox1.Location = new System.Drawing.Point(357, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 121);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // FormStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(519, 344);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(535, 382);
            this.MinimumSize = new System.Drawing.Size(535, 382);
            this.Name = "FormStart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "阿语字词句管理工具";
            this.Shown += new System.EventHandler(this.FormStart_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void bt_backup_Click(object sender, EventArgs e) {
            InputBox form = new InputBox();
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            form.Owner = this;
            this.Hide();
            form.Show();
        }

        private void bt_insertAll_Click(object sender, EventArgs e) {
            Form2 form = new Form2();
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            form.Owner = this;
            this.Hide();
            form.Show();
        }

        private void bt_dict_Click( object sender, EventArgs e ) {
            Form_dict form = new Form_dict();
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            form.Owner = this;
            this.Hide();
            form.Show();
        }

        private void bt_term_Click( object sender, EventArgs e ) {
            FormTerm form = new FormTerm();
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            form.Owner = this;
            this.Hide();
            form.Show();
        }

        private void bt_addkeys_Click( object sender, EventArgs e ) {
            Form_keys form = new Form_keys();
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            form.Owner = this;
            this.Hide();
            form.Show();
        }

        private void bt_sentence_Click( object sender, EventArgs e ) {
            FormSentence form = new FormSentence();
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            form.Owner = this;
            this.Hide();
            form.Show();
        }

        private void bt_notebook_Click( object sender, EventArgs e ) {
            FormNotebook form = new FormNotebook();
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            form.Owner = this;
            this.Hide();
            form.Show();
        }

        private void lb_main_Click( object sender, EventArgs e ) {
            Form_main form = new Form_main();
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            form.Owner = this;
            this.Hide();
            form.Show();
        }

        private void bt_about_Click( object sender, EventArgs e ) {
            FormAbout form = new FormAbout();
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            form.Show();
        }

        private void bt_help_Click( object sender, EventArgs e ) {
            System.Diagnostics.Process.Start("https://jalmerel.kuaizhan.com/27/88/p474162120f1f32");
        }

        private void bt_bag_Click( object sender, EventArgs e ) {
            System.Diagnostics.Process.Start("https://jalmerel.kuaizhan.com/65/64/p475421247d0280");
        }
    }
}
