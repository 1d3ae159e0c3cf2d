namespace Lorvario {
	partial class FormTerm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTerm));
			this.bt_query = new System.Windows.Forms.Button();
			this.listView1 = new System.Windows.Forms.ListView();
			this.label4 = new System.Windows.Forms.Label();
			this.pl_txt = new System.Windows.Forms.Panel();
			this.bt_makeKey = new System.Windows.Forms.Button();
			this.bt_makeKeys = new System.Windows.Forms.Button();
			this.cb_remark = new System.Windows.Forms.ComboBox();
			this.tv_keys = new System.Windows.Forms.TextBox();
			this.tv_china = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.tv_arab = new System.Windows.Forms.TextBox();
			this.pl_contrl = new System.Windows.Forms.Panel();
			this.lb_log = new System.Windows.Forms.Label();
			this.bt_insert = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.bt_super = new System.Windows.Forms.Button();
			this.pl_txt.SuspendLayout();
			this.pl_contrl.SuspendLayout();
			this.SuspendLayout();
			// 
			// bt_query
			// 
			this.bt_query.Location = new System.Drawing.Point(645, 113);
			this.bt_query.Name = "bt_query";
			this.bt_query.Size = new System.Drawing.Size(53, 23);
			this.bt_query.TabIndex = 7;
			this.bt_query.Text = "查询";
			this.bt_query.UseVisualStyleBackColor = true;
			this.bt_query.Click += new System.EventHandler(this.bt_query_Click);
			// 
			// listView1
			// 
			this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.listView1.BackColor = System.Drawing.Color.FloralWhite;
			this.listView1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.listView1.Location = new System.Drawing.Point(12, 9);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(213, 467);
			this.listView1.TabIndex = 6;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label4.Location = new System.Drawing.Point(642, 9);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 16);
			this.label4.TabIndex = 11;
			this.label4.Text = ":阿语";
			// 
			// pl_txt
			// 
			this.pl_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.pl_txt.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.pl_txt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pl_txt.Controls.Add(this.bt_makeKey);
			this.pl_txt.Controls.Add(this.bt_makeKeys);
			this.pl_txt.Controls.Add(this.cb_remark);
			this.pl_txt.Controls.Add(this.tv_keys);
			this.pl_txt.Controls.Add(this.tv_china);
			this.pl_txt.Controls.Add(this.label1);
			this.pl_txt.Controls.Add(this.label2);
			this.pl_txt.Controls.Add(this.label5);
			this.pl_txt.Enabled = false;
			this.pl_txt.Location = new System.Drawing.Point(231, 142);
			this.pl_txt.Name = "pl_txt";
			this.pl_txt.Size = new System.Drawing.Size(469, 334);
			this.pl_txt.TabIndex = 12;
			// 
			// bt_makeKey
			// 
			this.bt_makeKey.BackColor = System.Drawing.Color.PaleTurquoise;
			this.bt_makeKey.Location = new System.Drawing.Point(411, 142);
			this.bt_makeKey.Name = "bt_makeKey";
			this.bt_makeKey.Size = new System.Drawing.Size(45, 47);
			this.bt_makeKey.TabIndex = 31;
			this.bt_makeKey.Text = "生成关键";
			this.bt_makeKey.UseVisualStyleBackColor = false;
			this.bt_makeKey.Click += new System.EventHandler(this.bt_makeKey_Click);
			// 
			// bt_makeKeys
			// 
			this.bt_makeKeys.BackColor = System.Drawing.Color.PaleGreen;
			this.bt_makeKeys.Location = new System.Drawing.Point(411, 89);
			this.bt_makeKeys.Name = "bt_makeKeys";
			this.bt_makeKeys.Size = new System.Drawing.Size(45, 47);
			this.bt_makeKeys.TabIndex = 31;
			this.bt_makeKeys.Text = "生成关键";
			this.bt_makeKeys.UseVisualStyleBackColor = false;
			this.bt_makeKeys.Click += new System.EventHandler(this.bt_makeKeys_Click);
			// 
			// cb_remark
			// 
			this.cb_remark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cb_remark.FormattingEnabled = true;
			this.cb_remark.Location = new System.Drawing.Point(3, 3);
			this.cb_remark.Name = "cb_remark";
			this.cb_remark.Size = new System.Drawing.Size(399, 24);
			this.cb_remark.TabIndex = 30;
			this.cb_remark.TextChanged += new System.EventHandler(this.tv_TextChanged);
			// 
			// tv_keys
			// 
			this.tv_keys.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tv_keys.Location = new System.Drawing.Point(3, 33);
			this.tv_keys.Multiline = true;
			this.tv_keys.Name = "tv_keys";
			this.tv_keys.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tv_keys.Size = new System.Drawing.Size(401, 156);
			this.tv_keys.TabIndex = 11;
			this.tv_keys.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tv_keys.TextChanged += new System.EventHandler(this.tv_TextChanged);
			// 
			// tv_china
			// 
			this.tv_china.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.tv_china.Font = new System.Drawing.Font("Arial", 21.75F);
			this.tv_china.Location = new System.Drawing.Point(5, 195);
			this.tv_china.Multiline = true;
			this.tv_china.Name = "tv_china";
			this.tv_china.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tv_china.Size = new System.Drawing.Size(399, 134);
			this.tv_china.TabIndex = 14;
			this.tv_china.TextChanged += new System.EventHandler(this.tv_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new System.Drawing.Point(408, 211);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 16);
			this.label1.TabIndex = 13;
			this.label1.Text = ":汉语";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.Location = new System.Drawing.Point(408, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 16);
			this.label2.TabIndex = 13;
			this.label2.Text = ":标签";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label5.Location = new System.Drawing.Point(408, 49);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(48, 16);
			this.label5.TabIndex = 13;
			this.label5.Text = ":关键";
			// 
			// tv_arab
			// 
			this.tv_arab.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tv_arab.Location = new System.Drawing.Point(231, 9);
			this.tv_arab.Multiline = true;
			this.tv_arab.Name = "tv_arab";
			this.tv_arab.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tv_arab.Size = new System.Drawing.Size(405, 127);
			this.tv_arab.TabIndex = 11;
			this.tv_arab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tv_arab.TextChanged += new System.EventHandler(this.tv_arab_TextChanged);
			// 
			// pl_contrl
			// 
			this.pl_contrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pl_contrl.BackColor = System.Drawing.Color.OldLace;
			this.pl_contrl.Controls.Add(this.lb_log);
			this.pl_contrl.Controls.Add(this.bt_insert);
			this.pl_contrl.Enabled = false;
			this.pl_contrl.Location = new System.Drawing.Point(706, 30);
			this.pl_contrl.Name = "pl_contrl";
			this.pl_contrl.Size = new System.Drawing.Size(164, 446);
			this.pl_contrl.TabIndex = 13;
			// 
			// lb_log
			// 
			this.lb_log.AutoSize = true;
			this.lb_log.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lb_log.ForeColor = System.Drawing.Color.Red;
			this.lb_log.Location = new System.Drawing.Point(30, 16);
			this.lb_log.Name = "lb_log";
			this.lb_log.Size = new System.Drawing.Size(107, 16);
			this.lb_log.TabIndex = 13;
			this.lb_log.Text = "-----------";
			// 
			// bt_insert
			// 
			this.bt_insert.Location = new System.Drawing.Point(48, 190);
			this.bt_insert.Name = "bt_insert";
			this.bt_insert.Size = new System.Drawing.Size(75, 90);
			this.bt_insert.TabIndex = 12;
			this.bt_insert.Text = "插入数据";
			this.bt_insert.UseVisualStyleBackColor = true;
			this.bt_insert.Click += new System.EventHandler(this.bt_insert_Click);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 3000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// bt_super
			// 
			this.bt_super.Location = new System.Drawing.Point(706, 1);
			this.bt_super.Name = "bt_super";
			this.bt_super.Size = new System.Drawing.Size(164, 23);
			this.bt_super.TabIndex = 14;
			this.bt_super.Text = "超级权限";
			this.bt_super.UseVisualStyleBackColor = true;
			this.bt_super.Click += new System.EventHandler(this.bt_super_Click);
			// 
			// FormTerm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.ClientSize = new System.Drawing.Size(882, 486);
			this.Controls.Add(this.bt_super);
			this.Controls.Add(this.pl_contrl);
			this.Controls.Add(this.tv_arab);
			this.Controls.Add(this.pl_txt);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.bt_query);
			this.Controls.Add(this.listView1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormTerm";
			this.Text = "术语";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTerm_FormClosing);
			this.pl_txt.ResumeLayout(false);
			this.pl_txt.PerformLayout();
			this.pl_contrl.ResumeLayout(false);
			this.pl_contrl.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button bt_query;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel pl_txt;
		private System.Windows.Forms.TextBox tv_arab;
		private System.Windows.Forms.TextBox tv_keys;
		private System.Windows.Forms.TextBox tv_china;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cb_remark;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel pl_contrl;
		private System.Windows.Forms.Button bt_makeKeys;
		private System.Windows.Forms.Button bt_insert;
		private System.Windows.Forms.Label lb_log;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button bt_makeKey;
		private System.Windows.Forms.Button bt_super;
	}
}
