namespace Lorvario {
    partial class Form_dict {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_dict));
            this.tv_value = new System.Windows.Forms.TextBox();
            this.bt_query = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.pl_show = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // tv_value
            // 
            this.tv_value.Location = new System.Drawing.Point(12, 12);
            this.tv_value.Name = "tv_value";
            this.tv_value.Size = new System.Drawing.Size(300, 21);
            this.tv_value.TabIndex = 0;
            this.tv_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bt_query
            // 
            this.bt_query.Location = new System.Drawing.Point(318, 12);
            this.bt_query.Name = "bt_query";
            this.bt_query.Size = new System.Drawing.Size(53, 50);
            this.bt_query.TabIndex = 1;
            this.bt_query.Text = "查询";
            this.bt_query.UseVisualStyleBackColor = true;
            this.bt_query.Click += new System.EventHandler(this.bt_query_Click);
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.BackColor = System.Drawing.Color.FloralWhite;
            this.listView1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(12, 68);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(837, 150);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // pl_show
            // 
            this.pl_show.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pl_show.Location = new System.Drawing.Point(12, 224);
            this.pl_show.Name = "pl_show";
            this.pl_show.Size = new System.Drawing.Size(837, 378);
            this.pl_show.TabIndex = 3;
            // 
            // Form_dict
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(861, 614);
            this.Controls.Add(this.pl_show);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.bt_query);
            this.Controls.Add(this.tv_value);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_dict";
            this.Text = "搜索";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_dict_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tv_value;
        private System.Windows.Forms.Button bt_query;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Panel pl_show;
    }
}
