namespace Lorvario {
    partial class FormSentence {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSentence));
            this.tv_input = new System.Windows.Forms.TextBox();
            this.bt_news = new System.Windows.Forms.Button();
            this.bt_insert = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tv_input
            // 
            this.tv_input.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tv_input.Location = new System.Drawing.Point(12, 12);
            this.tv_input.Multiline = true;
            this.tv_input.Name = "tv_input";
            this.tv_input.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tv_input.Size = new System.Drawing.Size(660, 536);
            this.tv_input.TabIndex = 0;
            // 
            // bt_news
            // 
            this.bt_news.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_news.Location = new System.Drawing.Point(684, 12);
            this.bt_news.Name = "bt_news";
            this.bt_news.Size = new System.Drawing.Size(104, 60);
            this.bt_news.TabIndex = 1;
            this.bt_news.Text = "整理新闻";
            this.bt_news.UseVisualStyleBackColor = true;
            this.bt_news.Click += new System.EventHandler(this.bt_news_Click);
            // 
            // bt_insert
            // 
            this.bt_insert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_insert.Location = new System.Drawing.Point(684, 84);
            this.bt_insert.Name = "bt_insert";
            this.bt_insert.Size = new System.Drawing.Size(104, 60);
            this.bt_insert.TabIndex = 2;
            this.bt_insert.Text = "添加句子";
            this.bt_insert.UseVisualStyleBackColor = true;
            this.bt_insert.Click += new System.EventHandler(this.bt_insert_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(684, 156);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 96);
            this.label1.TabIndex = 3;
            this.label1.Text = "阿语、汉语句子交替输入，一句可占多行";
            // 
            // FormSentence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bt_insert);
            this.Controls.Add(this.bt_news);
            this.Controls.Add(this.tv_input);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormSentence";
            this.Text = "添加句子";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSentence_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tv_input;
        private System.Windows.Forms.Button bt_news;
        private System.Windows.Forms.Button bt_insert;
        private System.Windows.Forms.Label label1;
    }
}
