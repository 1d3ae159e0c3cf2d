namespace Lorvario {
    partial class Form_keys {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_keys));
            this.label1 = new System.Windows.Forms.Label();
            this.cb_database = new System.Windows.Forms.ComboBox();
            this.bt_update = new System.Windows.Forms.Button();
            this.lb_log = new System.Windows.Forms.Label();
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
            // bt_update
            // 
            this.bt_update.Location = new System.Drawing.Point(201, 12);
            this.bt_update.Name = "bt_update";
            this.bt_update.Size = new System.Drawing.Size(87, 23);
            this.bt_update.TabIndex = 2;
            this.bt_update.Text = "重建索引";
            this.bt_update.UseVisualStyleBackColor = true;
            this.bt_update.Click += new System.EventHandler(this.bt_update_Click);
            // 
            // lb_log
            // 
            this.lb_log.AutoSize = true;
            this.lb_log.ForeColor = System.Drawing.Color.Red;
            this.lb_log.Location = new System.Drawing.Point(12, 48);
            this.lb_log.Name = "lb_log";
            this.lb_log.Size = new System.Drawing.Size(0, 12);
            this.lb_log.TabIndex = 3;
            // 
            // Form_keys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(300, 72);
            this.Controls.Add(this.lb_log);
            this.Controls.Add(this.bt_update);
            this.Controls.Add(this.cb_database);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_keys";
            this.Text = "后台";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_keys_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_database;
        private System.Windows.Forms.Button bt_update;
        private System.Windows.Forms.Label lb_log;
    }
}
