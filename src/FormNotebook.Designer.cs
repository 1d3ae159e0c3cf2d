namespace Lorvario {
    partial class FormNotebook {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNotebook));
            this.label1 = new System.Windows.Forms.Label();
            this.cb_database = new System.Windows.Forms.ComboBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.bt_up = new System.Windows.Forms.Button();
            this.lb_page = new System.Windows.Forms.Label();
            this.bt_down = new System.Windows.Forms.Button();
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
            this.cb_database.SelectedIndexChanged += new System.EventHandler(this.cb_database_SelectedIndexChanged);
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(12, 41);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(460, 380);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // bt_up
            // 
            this.bt_up.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_up.Location = new System.Drawing.Point(12, 429);
            this.bt_up.Name = "bt_up";
            this.bt_up.Size = new System.Drawing.Size(75, 30);
            this.bt_up.TabIndex = 3;
            this.bt_up.Text = "上一页";
            this.bt_up.UseVisualStyleBackColor = true;
            this.bt_up.Click += new System.EventHandler(this.bt_up_Click);
            // 
            // lb_page
            // 
            this.lb_page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lb_page.Location = new System.Drawing.Point(93, 429);
            this.lb_page.Name = "lb_page";
            this.lb_page.Size = new System.Drawing.Size(298, 30);
            this.lb_page.TabIndex = 4;
            this.lb_page.Text = "第1页/共1页";
            this.lb_page.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_down
            // 
            this.bt_down.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_down.Location = new System.Drawing.Point(397, 429);
            this.bt_down.Name = "bt_down";
            this.bt_down.Size = new System.Drawing.Size(75, 30);
            this.bt_down.TabIndex = 5;
            this.bt_down.Text = "下一页";
            this.bt_down.UseVisualStyleBackColor = true;
            this.bt_down.Click += new System.EventHandler(this.bt_down_Click);
            // 
            // FormNotebook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(484, 471);
            this.Controls.Add(this.bt_down);
            this.Controls.Add(this.lb_page);
            this.Controls.Add(this.bt_up);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.cb_database);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormNotebook";
            this.Text = "单词本";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormNotebook_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_database;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Button bt_up;
        private System.Windows.Forms.Label lb_page;
        private System.Windows.Forms.Button bt_down;
    }
}
