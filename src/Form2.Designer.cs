namespace Lorvario {
    partial class Form2 {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.label1 = new System.Windows.Forms.Label();
            this.cb_database = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_remark = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tv_input = new System.Windows.Forms.TextBox();
            this.bt_insert = new System.Windows.Forms.Button();
            this.bt_file = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "分组：";
            // 
            // cb_database
            // 
            this.cb_database.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_database.FormattingEnabled = true;
            this.cb_database.Location = new System.Drawing.Point(74, 13);
            this.cb_database.Name = "cb_database";
            this.cb_database.Size = new System.Drawing.Size(121, 20);
            this.cb_database.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(214, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "分类：";
            // 
            // cb_remark
            // 
            this.cb_remark.FormattingEnabled = true;
            this.cb_remark.Location = new System.Drawing.Point(276, 13);
            this.cb_remark.Name = "cb_remark";
            this.cb_remark.Size = new System.Drawing.Size(121, 20);
            this.cb_remark.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(389, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "阿语、汉语逐行交替输入，同一语言连续的几行属于同一个单词";
            // 
            // tv_input
            // 
            this.tv_input.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tv_input.Location = new System.Drawing.Point(12, 65);
            this.tv_input.Multiline = true;
            this.tv_input.Name = "tv_input";
            this.tv_input.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tv_input.Size = new System.Drawing.Size(476, 380);
            this.tv_input.TabIndex = 5;
            // 
            // bt_insert
            // 
            this.bt_insert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_insert.Location = new System.Drawing.Point(296, 455);
            this.bt_insert.Name = "bt_insert";
            this.bt_insert.Size = new System.Drawing.Size(93, 30);
            this.bt_insert.TabIndex = 6;
            this.bt_insert.Text = "添加";
            this.bt_insert.UseVisualStyleBackColor = true;
            this.bt_insert.Click += new System.EventHandler(this.bt_insert_Click);
            // 
            // bt_file
            // 
            this.bt_file.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_file.Location = new System.Drawing.Point(395, 455);
            this.bt_file.Name = "bt_file";
            this.bt_file.Size = new System.Drawing.Size(93, 30);
            this.bt_file.TabIndex = 7;
            this.bt_file.Text = "从文件添加";
            this.bt_file.UseVisualStyleBackColor = true;
            this.bt_file.Click += new System.EventHandler(this.bt_file_Click);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(500, 497);
            this.Controls.Add(this.bt_file);
            this.Controls.Add(this.bt_insert);
            this.Controls.Add(this.tv_input);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cb_remark);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cb_database);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form2";
            this.Text = "添加单词";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_database;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cb_remark;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tv_input;
        private System.Windows.Forms.Button bt_insert;
        private System.Windows.Forms.Button bt_file;
    }
}
