/*
 * A WinForms editor for records of one dictionary table at a time. Each record has Arabic text,
 * Chinese text, a category remark, a keys string and an id. Rows returned by queries are held in
 * Infos. Edits, deletions and new rows wait in three pending lists until Save (bt_commit) sends
 * them through Database. The list view always shows Infos first and Infos_insert after it.
 * selectindex is a position in that combined order, so a value of Infos.Count or more addresses
 * Infos_insert[selectindex - Infos.Count].
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

/**
 * 
 * 增删改查
 * 
 * 
 */
namespace Lorvario {
    public class Form_main : Form {

        /**
         * 数据集
         */
        private System.Collections.Generic.List<Info> Infos;

        /// <summary>
        /// Saved rows removed from Infos by delete. They stay here until a commit sends them to
        /// Database.delete.
        /// </summary>
        private System.Collections.Generic.List<Info> Infos_delete;
        /// <summary>
        /// Saved rows edited since the last commit, at most one entry per id. Infos_updateAdd
        /// enforces this and delete removes a row's entry.
        /// </summary>
        private System.Collections.Generic.List<Info> Infos_update;
        /// <summary>
        /// New rows not yet in the database. They are listed after Infos, and editing or deleting
        /// them touches only this list.
        /// </summary>
        private System.Collections.Generic.List<Info> Infos_insert;

        //当前选择的项
        private int selectindex;


        /// <summary>
        /// Standard form disposal. The designer container is released only on an explicit dispose,
        /// and only when it was created.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Lorvario.Form_main));
            this.listView1 = new System.Windows.Forms.ListView();
            this.bt_query = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_query = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tv_value = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tv_china = new System.Windows.Forms.TextBox();
            this.bt_update = new System.Windows.Forms.Button();
            this.bt_commit = new System.Windows.Forms.Button();
            this.bt_insert = new System.Windows.Forms.Button();
            this.lb_log = new System.Windows.Forms.Label();
            this.bt_delete = new System.Windows.Forms.Button();
            this.bt_osk = new System.Windows.Forms.Button();
            this.bt_flash = new System.Windows.Forms.Button();
            this.cb_add = new System.Windows.Forms.CheckBox();
            this.cb_database = new System.Windows.Forms.ComboBox();
            this.cb_islike = new System.Windows.Forms.CheckBox();
            this.bt_clear = new System.Windows.Forms.Button();
            this.cb_remark = new System.Windows.Forms.ComboBox();
            this.tv_keys = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_auto = new System.Windows.Forms.CheckBox();
            this.tv_arab = new System.Windows.Forms.TextBox();
            this.tv_number = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.tv_root = new System.Windows.Forms.TextBox();
            this.bt_makeKeys2 = new System.Windows.Forms.Button();
            this.bt_makeKeys1 = new System.Windows.Forms.Button();
            this.bt_makeRoot = new System.Windows.Forms.Button();
            this.bt_book = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.listView1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(12, 38);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(422, 473);
            this.listView1.TabIndex = 4;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // bt_query
            // 
            this.bt_query.Location = new System.Drawing.Point(445, 44);
            this.bt_query.Name = "bt_query";
            this.bt_query.Size = new System.Drawing.Size(75, 23);
            this.bt_query.TabIndex = 5;
            this.bt_query.Text = "查询";
            this.bt_query.UseVisualStyleBackColor = true;
            this.bt_query.Click += new System.EventHandler(this.bt_query_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(442, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "字段：";
            // 
            // cb_query
            // 
            this.cb_query.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_query.FormattingEnabled = true;
            this.cb_query.Location = new System.Drawing.Point(504, 12);
            this.cb_query.Name = "cb_query";
            this.cb_query.Size = new System.Drawing.Size(96, 20);
            this.cb_query.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(765, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.TabIndex = 7;
            this.label2.Text = "数量：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(606, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 16);
            this.label3.TabIndex = 7;
            this.label3.Text = "数据：";
            // 
            // tv_value
            // 
            this.tv_value.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tv_value.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tv_value.Location = new System.Drawing.Point(668, 9);
            this.tv_value.Name = "tv_value";
            this.tv_value.Size = new System.Drawing.Size(91, 35);
            this.tv_value.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(442, 280);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "阿语：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(442, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 16);
            this.label5.TabIndex = 7;
            this.label5.Text = "汉语：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(442, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 16);
            this.label6.TabIndex = 7;
            this.label6.Text = "分类：";
            // 
            // tv_china
            // 
            this.tv_china.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tv_china.Font = new System.Drawing.Font("Arial", 21.75F);
            this.tv_china.Location = new System.Drawing.Point(504, 124);
            this.tv_china.Multiline = true;
            this.tv_china.Name = "tv_china";
            this.tv_china.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tv_china.Size = new System.Drawing.Size(371, 133);
            this.tv_china.TabIndex = 10;
            // 
            // bt_update
            // 
            this.bt_update.Enabled = false;
            this.bt_update.Location = new System.Drawing.Point(5, 31);
            this.bt_update.Name = "bt_update";
            this.bt_update.Size = new System.Drawing.Size(75, 23);
            this.bt_update.TabIndex = 11;
            this.bt_update.Text = "修改数据";
            this.bt_update.UseVisualStyleBackColor = true;
            this.bt_update.Click += new System.EventHandler(this.bt_update_Click);
            // 
            // bt_commit
            // 
            this.bt_commit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_commit.Enabled = false;
            this.bt_commit.Location = new System.Drawing.Point(802, 463);
            this.bt_commit.Name = "bt_commit";
            this.bt_commit.Size = new System.Drawing.Size(69, 43);
            this.bt_commit.TabIndex = 11;
            this.bt_commit.Text = "保存录入";
            this.bt_commit.UseVisualStyleBackColor = true;
            this.bt_commit.Click += new System.EventHandler(this.bt_commit_Click);
            // 
            // bt_insert
            // 
            this.bt_insert.Location = new System.Drawing.Point(169, 31);
            this.bt_insert.Name = "bt_insert";
            this.bt_insert.Size = new System.Drawing.Size(75, 23);
            this.bt_insert.TabIndex = 11;
            this.bt_insert.Text = "插入数据";
            this.bt_insert.UseVisualStyleBackColor = true;
            this.bt_insert.Click += new System.EventHandler(this.bt_insert_Click);
            // 
            // lb_log
            // 
            this.lb_log.AutoSize = true;
            this.lb_log.ForeColor = System.Drawing.Color.Red;
            this.lb_log.Location = new System.Drawing.Point(3, 10);
            this.lb_log.Name = "lb_log";
            this.lb_log.Size = new System.Drawing.Size(215, 12);
            this.lb_log.TabIndex = 12;
            this.lb_log.Text = "未保存数据：修改0个 删除0个 添加0个";
            // 
            // bt_delete
            // 
            this.bt_delete.Enabled = false;
            this.bt_delete.Location = new System.Drawing.Point(88, 31);
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.Size = new System.Drawing.Size(75, 23);
            this.bt_delete.TabIndex = 11;
            this.bt_delete.Text = "删除数据";
            this.bt_delete.UseVisualStyleBackColor = true;
            this.bt_delete.Click += new System.EventHandler(this.bt_delete_Click);
            // 
            // bt_osk
            // 
            this.bt_osk.BackColor = System.Drawing.Color.Wheat;
            this.bt_osk.Location = new System.Drawing.Point(12, 9);
            this.bt_osk.Name = "bt_osk";
            this.bt_osk.Size = new System.Drawing.Size(95, 23);
            this.bt_osk.TabIndex = 19;
            this.bt_osk.Text = "打开屏幕键盘";
            this.bt_osk.UseVisualStyleBackColor = false;
            this.bt_osk.Click += new System.EventHandler(this.bt_osk_Click);
            // 
            // bt_flash
            // 
            this.bt_flash.Location = new System.Drawing.Point(359, 10);
            this.bt_flash.Name = "bt_flash";
            this.bt_flash.Size = new System.Drawing.Size(75, 23);
            this.bt_flash.TabIndex = 20;
            this.bt_flash.Text = "刷新";
            this.bt_flash.UseVisualStyleBackColor = true;
            this.bt_flash.Click += new System.EventHandler(this.bt_flash_Click);
            // 
            // cb_add
            // 
            this.cb_add.AutoSize = true;
            this.cb_add.Location = new System.Drawing.Point(528, 48);
            this.cb_add.Name = "cb_add";
            this.cb_add.Size = new System.Drawing.Size(48, 16);
            this.cb_add.TabIndex = 21;
            this.cb_add.Text = "追加";
            this.cb_add.UseVisualStyleBackColor = true;
            // 
            // cb_database
            // 
            this.cb_database.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_database.FormattingEnabled = true;
            this.cb_database.Location = new System.Drawing.Point(232, 12);
            this.cb_database.Name = "cb_database";
            this.cb_database.Size = new System.Drawing.Size(121, 20);
            this.cb_database.TabIndex = 22;
            this.cb_database.SelectedIndexChanged += new System.EventHandler(this.cb_database_SelectedIndexChanged);
            // 
            // cb_islike
            // 
            this.cb_islike.AutoSize = true;
            this.cb_islike.Checked = true;
            this.cb_islike.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_islike.Location = new System.Drawing.Point(584, 48);
            this.cb_islike.Name = "cb_islike";
            this.cb_islike.Size = new System.Drawing.Size(72, 16);
            this.cb_islike.TabIndex = 23;
            this.cb_islike.Text = "模糊查询";
            this.cb_islike.UseVisualStyleBackColor = true;
            // 
            // bt_clear
            // 
            this.bt_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_clear.Location = new System.Drawing.Point(695, 95);
            this.bt_clear.Name = "bt_clear";
            this.bt_clear.Size = new System.Drawing.Size(87, 23);
            this.bt_clear.TabIndex = 27;
            this.bt_clear.Text = "清空";
            this.bt_clear.UseVisualStyleBackColor = true;
            this.bt_clear.Click += new System.EventHandler(this.bt_clear_Click);
            // 
            // cb_remark
            // 
            this.cb_remark.FormattingEnabled = true;
            this.cb_remark.Location = new System.Drawing.Point(504, 97);
            this.cb_remark.Name = "cb_remark";
            this.cb_remark.Size = new System.Drawing.Size(185, 20);
            this.cb_remark.TabIndex = 29;
            // 
            // tv_keys
            // 
            this.tv_keys.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tv_keys.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tv_keys.Location = new System.Drawing.Point(504, 334);
            this.tv_keys.Multiline = true;
            this.tv_keys.Name = "tv_keys";
            this.tv_keys.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tv_keys.Size = new System.Drawing.Size(313, 67);
            this.tv_keys.TabIndex = 10;
            this.tv_keys.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(440, 359);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 16);
            this.label7.TabIndex = 7;
            this.label7.Text = "索引：";
            // 
            // cb_auto
            // 
            this.cb_auto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_auto.AutoSize = true;
            this.cb_auto.Checked = true;
            this.cb_auto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_auto.Location = new System.Drawing.Point(824, 334);
            this.cb_auto.Name = "cb_auto";
            this.cb_auto.Size = new System.Drawing.Size(48, 16);
            this.cb_auto.TabIndex = 31;
            this.cb_auto.Text = "自动";
            this.cb_auto.UseVisualStyleBackColor = true;
            this.cb_auto.CheckedChanged += new System.EventHandler(this.cb_auto_CheckedChanged);
            // 
            // tv_arab
            // 
            this.tv_arab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tv_arab.Location = new System.Drawing.Point(504, 263);
            this.tv_arab.Multiline = true;
            this.tv_arab.Name = "tv_arab";
            this.tv_arab.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tv_arab.Size = new System.Drawing.Size(369, 64);
            this.tv_arab.TabIndex = 43;
            this.tv_arab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tv_number
            // 
            this.tv_number.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tv_number.FormattingEnabled = true;
            this.tv_number.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90"});
            this.tv_number.Location = new System.Drawing.Point(819, 13);
            this.tv_number.Name = "tv_number";
            this.tv_number.Size = new System.Drawing.Size(54, 20);
            this.tv_number.TabIndex = 44;
            this.tv_number.Text = "10";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.Controls.Add(this.lb_log);
            this.panel2.Controls.Add(this.bt_update);
            this.panel2.Controls.Add(this.bt_insert);
            this.panel2.Controls.Add(this.bt_delete);
            this.panel2.Location = new System.Drawing.Point(504, 453);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(258, 66);
            this.panel2.TabIndex = 46;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(442, 422);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 16);
            this.label8.TabIndex = 7;
            this.label8.Text = "词根：";
            // 
            // tv_root
            // 
            this.tv_root.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tv_root.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tv_root.Location = new System.Drawing.Point(504, 406);
            this.tv_root.Name = "tv_root";
            this.tv_root.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tv_root.Size = new System.Drawing.Size(313, 41);
            this.tv_root.TabIndex = 10;
            this.tv_root.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bt_makeKeys2
            // 
            this.bt_makeKeys2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_makeKeys2.BackColor = System.Drawing.Color.DarkOrange;
            this.bt_makeKeys2.Location = new System.Drawing.Point(820, 385);
            this.bt_makeKeys2.Name = "bt_makeKeys2";
            this.bt_makeKeys2.Size = new System.Drawing.Size(51, 16);
            this.bt_makeKeys2.TabIndex = 47;
            this.bt_makeKeys2.UseVisualStyleBackColor = false;
            this.bt_makeKeys2.Click += new System.EventHandler(this.bt_makeKeys2_Click);
            // 
            // bt_makeKeys1
            // 
            this.bt_makeKeys1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_makeKeys1.BackColor = System.Drawing.Color.Lime;
            this.bt_makeKeys1.Location = new System.Drawing.Point(821, 363);
            this.bt_makeKeys1.Name = "bt_makeKeys1";
            this.bt_makeKeys1.Size = new System.Drawing.Size(51, 16);
            this.bt_makeKeys1.TabIndex = 47;
            this.bt_makeKeys1.UseVisualStyleBackColor = false;
            this.bt_makeKeys1.Click += new System.EventHandler(this.bt_makeKeys1_Click);
            // 
            // bt_makeRoot
            // 
            this.bt_makeRoot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_makeRoot.BackColor = System.Drawing.Color.OrangeRed;
            this.bt_makeRoot.Location = new System.Drawing.Point(820, 422);
            this.bt_makeRoot.Name = "bt_makeRoot";
            this.bt_makeRoot.Size = new System.Drawing.Size(51, 16);
            this.bt_makeRoot.TabIndex = 47;
            this.bt_makeRoot.UseVisualStyleBackColor = false;
            this.bt_makeRoot.Click += new System.EventHandler(this.bt_makeRoot_Click);
            // 
            // bt_book
            // 
            this.bt_book.Enabled = false;
            this.bt_book.Location = new System.Drawing.Point(788, 95);
            this.bt_book.Name = "bt_book";
            this.bt_book.Size = new System.Drawing.Size(87, 22);
            this.bt_book.TabIndex = 48;
            this.bt_book.Text = "预览模式";
            this.bt_book.UseVisualStyleBackColor = true;
            this.bt_book.Click += new System.EventHandler(this.bt_book_Click);
            // 
            // Form_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(887, 523);
            this.Controls.Add(this.bt_book);
            this.Controls.Add(this.tv_keys);
            this.Controls.Add(this.bt_makeKeys1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.bt_commit);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.bt_makeRoot);
            this.Controls.Add(this.tv_number);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tv_arab);
            this.Controls.Add(this.bt_makeKeys2);
            this.Controls.Add(this.cb_remark);
            this.Controls.Add(this.tv_root);
            this.Controls.Add(this.bt_clear);
            this.Controls.Add(this.cb_auto);
            this.Controls.Add(this.cb_islike);
            this.Controls.Add(this.cb_database);
            this.Controls.Add(this.cb_add);
            this.Controls.Add(this.bt_flash);
            this.Controls.Add(this.bt_osk);
            this.Controls.Add(this.tv_china);
            this.Controls.Add(this.tv_value);
            this.Controls.Add(this.cb_query);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bt_query);
            this.Controls.Add(this.listView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(903, 552);
            this.Name = "Form_main";
            this.Text = "增删改查";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_main_FormClosing);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Button bt_query;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_query;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tv_value;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tv_china;
        private System.Windows.Forms.Button bt_update;
        private System.Windows.Forms.Button bt_commit;
        private System.Windows.Forms.Button bt_insert;
        private System.Windows.Forms.Label lb_log;
        private System.Windows.Forms.Button bt_delete;
        private System.Windows.Forms.Button bt_osk;
        private System.Windows.Forms.Button bt_flash;
        private System.Windows.Forms.CheckBox cb_add;
        private System.Windows.Forms.ComboBox cb_database;
        private System.Windows.Forms.CheckBox cb_islike;
        private System.Windows.Forms.Button bt_clear;
        private System.Windows.Forms.ComboBox cb_remark;
        private System.Windows.Forms.TextBox tv_keys;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox cb_auto;
        private System.Windows.Forms.TextBox tv_arab;
        private System.Windows.Forms.ComboBox tv_number;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tv_root;
        private System.Windows.Forms.Button bt_makeKeys2;
        private System.Windows.Forms.Button bt_makeKeys1;
        private System.Windows.Forms.Button bt_makeRoot;
        private System.Windows.Forms.Button bt_book;
        /// <summary>
        /// Only Dispose reads this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Last table index the user was allowed to keep. cb_database_SelectedIndexChanged returns
        /// the combo box to it when unsaved changes exist.
        /// </summary>
        int indexTableComboBox = 0;
        public Form_main() {
            InitializeComponent();
            // Set after InitializeComponent, so it overrides any start position from the designer.
            this.StartPosition = FormStartPosition.CenterScreen;
            

  
            //初始化选项
            this.selectindex = -1;
            // Must run before init_comboBox_table. Setting cb_database.SelectedIndex fires
            // cb_database_SelectedIndexChanged, which reads the pending lists created here.
            this.init_listView();
            this.init_comboBox_query();
            this.init_comboBox_table();
            this.init_comboBox_remark();
            // Runs last, so tv_keys starts disabled to match the checked "自动" box.
            this.init_checkBox();
            

            //设置字体
            this.tv_arab.Font = Utils.getArabicFont(33);

        }


        /**
         * 初始化数据库下拉菜单
         */
        private void init_comboBox_table() {
            // Combo items are table descriptions, not table names. query and bt_commit_Click turn
            // the selected description back into a name with Database.getTableName.
            List<string> dbs = Database.getDicTablenames();
            int comboBox_Index = 0;
            int index = 0;
            foreach (string s in dbs) {
                // If several tables report default, the last one wins. If none does, index 0 is
                // selected.
                if (Database.isDefaultTable(s))
                    comboBox_Index = index;
                index++;
                this.cb_database.Items.Add(Database.getTableDescribe(s));
            }
            // 没有分组时不选（保存录入会提示“未能找到数据库”）
            if (this.cb_database.Items.Count > 0)
                this.cb_database.SelectedIndex = comboBox_Index;

        }




        /**
         * 初始化搜索选择下拉框
         */
        public void init_comboBox_query() {
            // These four texts are compared by value in query, so renaming one here breaks the
            // search mapping there.
            this.cb_query.Items.Add("分类");
            this.cb_query.Items.Add("汉语");
            this.cb_query.Items.Add("阿语");
            this.cb_query.Items.Add("ID");
            this.cb_query.SelectedIndex = 0;
        }



        /**
         * 初始化词根选择下拉框
         */
        public void init_comboBox_remark() {
            // The REMARK setting is a '#'-separated list, so "a#b#c" adds three category
            // suggestions. The box also accepts free text.
            string s = Config.readConfig("REMARK");
            string[] strs = s.Split('#');
            this.cb_remark.Items.AddRange(strs);
        }



        /**
         * 初始化listview
         */
        public void init_listView() {
            this.listView1.Columns.Add("序号");
            this.listView1.Columns.Add("阿语");
            this.listView1.Columns.Add("中文");
            this.listView1.Columns.Add("分类");
            this.listView1.View = System.Windows.Forms.View.Details;

            // Creating the lists here is what makes every later handler able to assume they are
            // non-null.
            this.Infos = new List<Info>();
            this.Infos_delete = new List<Info>();
            this.Infos_update = new List<Info>();
            this.Infos_insert = new List<Info>();

        }


        public void init_checkBox() {
            // Null sender and args are enough because the handler reads only cb_auto.Checked.
            this.cb_auto_CheckedChanged(null, null);
        }




        //打开屏幕键盘
        private void bt_osk_Click(object sender, System.EventArgs e) {
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
            startInfo.FileName = "osk.exe";
            startInfo.Arguments = "";
            // The process is started with a working directory but no full path. Any failure to
            // launch is reported by the catch below.
            startInfo.WorkingDirectory = "c:/windows/";
            try {
                System.Diagnostics.Process.Start(startInfo);
            }
            catch {
                MessageBox.Show("系统找不到指定的程序文件", "错误提示！");
            }
        }





        /**
         * 查询
         */
        public void query() {


            //定义字段名
            string columnName = "";

            //解析查询个数
            int count;
            try {
                // A non-numeric count such as "abc" is replaced with 3, both in the box and for
                // this query.
                count = int.Parse(this.tv_number.Text);
            }
            catch {
                this.tv_number.Text = "3";
                count = 3;
            }

            //解析搜索id
            int id;

            //判断是否追加数据而不是覆盖
            if (!this.cb_add.Checked)
                this.Infos.Clear();

            //获得当前数据集表的名字
            string tableName = Database.getTableName(this.cb_database.SelectedItem.ToString());

            //判断数据是否为空
            if (this.tv_value.Text == "") {
                // An empty search box means no filter: only the table and row count are passed.
                Database.query(this.Infos, tableName, count);
            }
            else {

                //获得搜索数据 如果为阿语则专为关键字
                string queryText = this.tv_value.Text;
                if (this.cb_query.SelectedItem.ToString() == "ID") {
                    try {
                        // A non-numeric ID such as "x" becomes 1, and the box is rewritten to show
                        // it.
                        id = int.Parse(this.tv_value.Text);
                    }
                    catch {
                        this.tv_value.Text = "1";
                        id = 1;
                    }
                    Database.query(this.Infos, tableName,id, count);
                }
                else {
                    switch (this.cb_query.SelectedItem.ToString()) {
                        case "分类":
                            columnName = "remark";
                            break;
                        case "汉语":
                            columnName = "china";
                            break;
                        // Arabic searches run against the keys column. The typed text is first
                        // turned into key form with Utils.getKey, the same routine used when saved
                        // rows are updated with auto on.
                        case "阿语":
                            columnName = "keys";
                            queryText = Utils.getKey(queryText);
                            break;
                        default:
                            break;
                    }

                    // cb_islike passes the "模糊查询" choice straight to Database.query.
                    Database.query(this.Infos, tableName, columnName, queryText, count, this.cb_islike.Checked);
                }

            }

        }




        /**
         * 点击查询
         */
        private void bt_query_Click(object sender, System.EventArgs e) {
            this.query();
            // Results are loaded into Infos before redrawing. The old selection is then dropped
            // because list positions no longer match.
            this.ListFlash();
            this.bt_update.Enabled = false;
            this.bt_delete.Enabled = false;
            this.selectindex = -1;
            this.tv_arab.Text = "";
            this.tv_china.Text = "";
            this.cb_remark.Text = "";
            this.tv_keys.Text = "";
            this.tv_root.Text = "";
            // Preview stays disabled until a saved row is selected again.
            this.bt_book.Enabled = false;
        }




        /// <summary>
        /// Validation runs in order: keys (only when auto is off), then trimmed Arabic and Chinese
        /// text, then the selection. Only the first failing check shows a message.
        /// </summary>
        private void bt_update_Click(object sender, System.EventArgs e) {
            this.bt_book.Enabled = false;
            // The keys box is required only when auto is off. The Arabic and Chinese boxes are
            // checked after trimming, as insert does.
            if (this.tv_keys.Text == "" && !this.cb_auto.Checked) {
                MessageBox.Show("数据不能为空");
            }
            else if (this.tv_arab.Text.Trim() == "" || this.tv_china.Text.Trim() == "") {
                MessageBox.Show("数据不能为空");
            }
            else if (this.selectindex == -1) {
                MessageBox.Show("请先选择修改项");
            }
            else {
                this.tv_arab.Text = this.tv_arab.Text.Trim();
                this.tv_china.Text = this.tv_china.Text.Trim();
                this.cb_remark.Text = this.cb_remark.Text.Trim();

                //刷新列表中的项
                this.listView1.Items[this.selectindex].SubItems[1].Text = this.tv_arab.Text;
                this.listView1.Items[this.selectindex].SubItems[2].Text = this.tv_china.Text;
                this.listView1.Items[this.selectindex].SubItems[3].Text = this.cb_remark.Text;


                // Saved rows get keys from Utils.getKey when auto is on, while pending inserts use
                // Utils.analyze. Manually typed keys are trimmed and wrapped in one space on each
                // side, so "ab cd" is stored as " ab cd ".
                if (this.selectindex < this.Infos.Count) {
                    this.Infos[this.selectindex].arab = this.tv_arab.Text;
                    this.Infos[this.selectindex].china = this.tv_china.Text;
                    this.Infos[this.selectindex].remark = this.cb_remark.Text;
                    if (this.cb_auto.Checked) {
                        this.Infos[this.selectindex].keys = Utils.getKey(this.Infos[this.selectindex].arab);
                    }
                    else
                        this.Infos[this.selectindex].keys = " " + this.tv_keys.Text.Trim() + " ";
                    // A non-empty root box is merged into the keys with Utils.unionkeys after they
                    // are built, whichever way they were made.
                    if (this.tv_root.Text.Trim() != "")
                        this.Infos[this.selectindex].keys = Utils.unionkeys(this.Infos[this.selectindex].keys, this.tv_root.Text);

                    // Only saved rows go to Infos_update. A pending insert already carries its new
                    // values to the database.
                    this.Infos_updateAdd(this.Infos[this.selectindex]);
                }
                else {
                    // Example: with 5 rows in Infos and selectindex 6, this edits Infos_insert[1].
                    this.Infos_insert[this.selectindex - this.Infos.Count].arab = this.tv_arab.Text;
                    this.Infos_insert[this.selectindex - this.Infos.Count].china = this.tv_china.Text;
                    this.Infos_insert[this.selectindex - this.Infos.Count].remark = this.cb_remark.Text;
                    if (this.cb_auto.Checked)
                        this.Infos_insert[this.selectindex - this.Infos.Count].keys = Utils.analyze(this.Infos_insert[this.selectindex - this.Infos.Count].arab);
                    else
                        this.Infos_insert[this.selectindex - this.Infos.Count].keys = " " + this.tv_keys.Text.Trim() + " ";
                    if (this.tv_root.Text.Trim() != "")
                        this.Infos_insert[this.selectindex - this.Infos.Count].keys = Utils.unionkeys(this.Infos_insert[this.selectindex - this.Infos.Count].keys, this.tv_root.Text);


                }

                this.ListFlash();

            }
        }


        /*
         * 根据id添加到修改列表里面
         */
        private void Infos_updateAdd(Info addinfo) {
            // Matching by id means editing the same saved row twice leaves one update entry
            // holding the latest object.
            for (int i = 0; i < this.Infos_update.Count; i++) {
                if (this.Infos_update[i].id == addinfo.id) {
                    this.Infos_update[i] = addinfo;
                    return;
                }
            }
            this.Infos_update.Add(addinfo);
        }




        private void bt_delete_Click(object sender, System.EventArgs e) {
            this.bt_book.Enabled = false;
            // Delete is enabled only after a selection, but selectindex is also checked here.
            if (this.selectindex == -1) {
                MessageBox.Show("数据为空");
            }
            else {
                // For a saved row, any pending update with the same id is discarded first, so the
                // row is only deleted at commit, not updated and then deleted.
                if (this.selectindex < this.Infos.Count) {
                    int a = -1;
                    for (int i = 0; i < this.Infos_update.Count; i++) {
                        if (this.Infos[this.selectindex].id == this.Infos_update[i].id) {
                            a = i;
                            break;
                        }
                    }
                    if (a != -1) this.Infos_update.RemoveAt(a);
                    this.Infos_delete.Add(this.Infos[this.selectindex]);
                    this.Infos.RemoveAt(this.selectindex);
                }
                else {
                    // A row that was never saved is simply dropped. Nothing is sent to the
                    // database for it.
                    this.Infos_insert.RemoveAt(this.selectindex - this.Infos.Count);
                }
                // The selection is cleared because removing a row shifts every later position in
                // the combined list.
                this.selectindex = -1;
                this.tv_arab.Text = "";
                this.tv_china.Text = "";
                this.cb_remark.Text = "";
                this.tv_keys.Text = "";
                this.tv_root.Text = "";
                this.ListFlash();

            }
        }




        private void bt_insert_Click(object sender, System.EventArgs e) {
            this.bt_book.Enabled = false;
            Info newinfo;
            // The same emptiness checks as update, minus the selection check, since a new row
            // needs no selection.
            if (this.tv_keys.Text == "" && !this.cb_auto.Checked) {
                MessageBox.Show("数据不能为空");
            }
            else if (this.tv_arab.Text.Trim() == "" || this.tv_china.Text.Trim() == "") {
                MessageBox.Show("数据不能为空");
            }
            else {
                // With auto on, the three-argument constructor is used and keys are left to it.
                // With auto off, the typed keys are passed as given, without the trimming and
                // padding that update applies.
                if (this.cb_auto.Checked)
                    newinfo = new Info(this.tv_arab.Text, this.tv_china.Text, this.cb_remark.Text);
                else
                    newinfo = new Info(this.tv_arab.Text, this.tv_china.Text, this.cb_remark.Text, this.tv_keys.Text);

                // The root is merged after construction, so it adds to whichever keys the
                // constructor produced.
                if (this.tv_root.Text.Trim() != "")
                    newinfo.keys = Utils.unionkeys(newinfo.keys, this.tv_root.Text);

                this.Infos_insert.Add(newinfo);
                this.ListFlash();
            }
        }




        /**
         * 提交录入到数据库
         */
        private void bt_commit_Click(object sender, System.EventArgs e) {


            //提交日志
            string log = "";

            // With no tables loaded there is no selected item to resolve, so saving stops here.
            if (this.cb_database.Items.Count == 0) {
                MessageBox.Show("未能找到数据库");
            }
            else {

                //获得当前数据集表的名字
                string tableName = Database.getTableName(this.cb_database.SelectedItem.ToString());

                // 数据库调用失败时抛出异常，不会执行后面的 Clear：未保存的修改留在列表里，可以再次提交
                if (this.Infos_insert.Count > 0) {
                    // Inserts, deletes and updates are sent in that order. Each list is cleared
                    // after its call returns, whether it reported true or false. A false result is
                    // only written into the log text.
                    if (Database.insert(this.Infos_insert, tableName)) {
                        log = log + "成功插入" + this.Infos_insert.Count + "条数据\r\n\r\n";
                    }
                    else log += "插入数据失败\r\n\r\n";
                    this.Infos_insert.Clear();
                }


                if (this.Infos_delete.Count > 0) {
                    if (Database.delete(this.Infos_delete, tableName)) {
                        log = log + "成功删除" + this.Infos_delete.Count + "条数据\r\n\r\n";
                    }
                    else log += "删除数据失败\r\n\r\n";

                    this.Infos_delete.Clear();
                }


                if (this.Infos_update.Count > 0) {
                    if (Database.updateAll(this.Infos_update, tableName)) {
                        log = log + "成功更新" + this.Infos_update.Count + "条数据\r\n\r\n";
                    }
                    else log += "更新数据失败\r\n\r\n";

                    this.Infos_update.Clear();
                }


                // Redrawing also runs logFlash, which disables Save now that the lists are empty.
                this.ListFlash();
                MessageBox.Show(log);
            }
        }




        /**
         * ListView选择项改变
         */
        private void listView1_SelectedIndexChanged(object sender, System.EventArgs e) {
            int count = this.listView1.SelectedItems.Count;

            this.bt_book.Enabled = false;

            if (count > 0) {

                // Only the first selected item is used. When the selection becomes empty,
                // selectindex keeps its old value.
                this.selectindex = this.listView1.SelectedItems[0].Index;


                // Preview is enabled only for saved rows, because bt_book_Click reads
                // Infos[selectindex].
                if (this.selectindex < this.Infos.Count) {
                    this.tv_arab.Text = this.Infos[this.selectindex].arab;
                    this.tv_china.Text = this.Infos[this.selectindex].china;
                    this.cb_remark.Text = this.Infos[this.selectindex].remark;
                    // The stored keys string is split back into the keys box and the root box,
                    // roughly the reverse of the unionkeys merge done on save.
                    this.tv_keys.Text = Utils.splitKeys(this.Infos[this.selectindex].keys);
                    this.tv_root.Text = Utils.splitRoot(this.Infos[this.selectindex].keys);
                    this.bt_book.Enabled = true;
                }
                else {


                    this.tv_arab.Text = this.Infos_insert[this.selectindex - this.Infos.Count].arab;
                    this.tv_china.Text = this.Infos_insert[this.selectindex - this.Infos.Count].china;
                    this.cb_remark.Text = this.Infos_insert[this.selectindex - this.Infos.Count].remark;
                    this.tv_keys.Text = Utils.splitKeys(this.Infos_insert[this.selectindex - this.Infos.Count].keys);
                    this.tv_root.Text = Utils.splitRoot(this.Infos_insert[this.selectindex - this.Infos.Count].keys);
                }

                //使能按钮
                this.bt_update.Enabled = true;
                this.bt_delete.Enabled = true;

            }
        }





        private void bt_flash_Click(object sender, System.EventArgs e) {
            this.ListFlash();
        }





        /**
         * 为listView添加数据
         */
        public void ListFlash() {

            this.listView1.BeginUpdate();
            // The list is rebuilt from the lists every time, so item positions always match the
            // combined index used by selectindex.
            this.listView1.Items.Clear();



            // Each item gets four columns in the order set up by init_listView: id, Arabic,
            // Chinese, category. The last three are passed through Utils.getSubString8 before
            // display.
            if (this.Infos.Count > 0) {
                int index = 0;
                foreach (Info i in this.Infos) {
                    this.listView1.Items.Add(i.id.ToString());
                    this.listView1.Items[index].SubItems.Add(Utils.getSubString8(i.arab));
                    this.listView1.Items[index].SubItems.Add(Utils.getSubString8(i.china));
                    this.listView1.Items[index].SubItems.Add(Utils.getSubString8(i.remark));
                    index++;
                }
            }

            if (this.Infos_insert.Count > 0) {
                // Insert rows continue numbering after the saved rows. With 3 saved and 2 new rows
                // they occupy items 3 and 4.
                int index = this.Infos.Count;
                foreach (Info i in this.Infos_insert) {
                    this.listView1.Items.Add(i.id.ToString());
                    this.listView1.Items[index].SubItems.Add(Utils.getSubString8(i.arab));
                    this.listView1.Items[index].SubItems.Add(Utils.getSubString8(i.china));
                    this.listView1.Items[index].SubItems.Add(Utils.getSubString8(i.remark));
                    index++;
                }
            }

            // A width of -1 makes WinForms size each column to its widest item.
            foreach (System.Windows.Forms.ColumnHeader c in this.listView1.Columns)
                c.Width = -1;

            this.listView1.EndUpdate();



            // Called from every path that changes the lists, so the counts and the Save button
            // stay current.
            this.logFlash();

        }





        /**
         * 更新日志显示
         */
        private void logFlash() {
            string log = "未保存数据：修改{0}个 删除{1}个 添加{2}个";
            // Example: one edit, no deletes and two inserts reads "修改1个 删除0个 添加2个".
            this.lb_log.Text = string.Format(log, this.Infos_update.Count, this.Infos_delete.Count, this.Infos_insert.Count);

            if (this.Infos_update.Count > 0 || this.Infos_insert.Count > 0 || this.Infos_delete.Count > 0)
                this.bt_commit.Enabled = true;
            else
                this.bt_commit.Enabled = false;
        }





        /**
         * 清除数据
         */
        private void bt_clear_Click(object sender, System.EventArgs e) {
            // A two-stage clear. If Arabic or Chinese has text, the four text boxes are emptied
            // and the category kept. A second click, with both already empty, clears the category.
            // The single & evaluates both comparisons, which makes no difference here.
            if (this.tv_arab.Text == "" & this.tv_china.Text == "")
                this.cb_remark.Text = "";
            else {
                this.tv_arab.Text = "";
                this.tv_china.Text = "";
                this.tv_keys.Text = "";
                this.tv_root.Text = "";
            }
        }




        private void cb_auto_CheckedChanged(object sender, System.EventArgs e) {
            if (this.cb_auto.Checked) {
                // In automatic mode the keys box is read-only input. Update and insert then ignore
                // its text and derive keys from the Arabic text.
                this.tv_keys.Enabled = false;
            }
            else {
                this.tv_keys.Enabled = true;
            }
        }




        //自动生成索引 阿语单词转关键字
        private void bt_makeKeys1_Click(object sender, System.EventArgs e) {
            // The Arabic box is first rewritten with Utils.standard, so the user sees the same
            // text the keys were made from.
            this.tv_arab.Text = Utils.standard(this.tv_arab.Text);
            this.tv_keys.Text = Utils.analyze(this.tv_arab.Text);
        }


        //自动生成索引2 阿语单词转出关键字 不包含对音符
        private void bt_makeKeys2_Click(object sender, System.EventArgs e) {
            this.tv_arab.Text = Utils.standard(this.tv_arab.Text);
            // Same flow as the green button, but keys come from Utils.removeFlag instead of
            // Utils.analyze.
            this.tv_keys.Text = Utils.removeFlag(this.tv_arab.Text);
        }


        //自动生成词根
        private void bt_makeRoot_Click(object sender, System.EventArgs e) {
            this.tv_keys.Text=this.tv_keys.Text.Trim();
            // Nothing is done for empty keys, and the root box is left as it was.
            if (this.tv_keys.Text == "")
                return;
            string[] keys;
            if (!this.tv_keys.Text.Contains(" ")) {
                keys = new string[1];
                keys[0] = this.tv_keys.Text;
            }
            else {
                // Splitting on single spaces can yield empty strings for double spaces. Those have
                // length 0 and are skipped by the test below.
                keys = this.tv_keys.Text.Split(' ');
            }
            foreach (string s in keys) {
     
                // The first key exactly three characters long becomes the root. For "kt ktb ktbt"
                // the root is "ktb". If no key has three characters, the root box is unchanged.
                if (s.Length == 3) {
                    this.tv_root.Text = s;
                    return;
                }
            }
        }




        //窗体关闭
        private void Form_main_FormClosing(object sender, FormClosingEventArgs e) {

            if (this.Infos_delete.Count > 0 || this.Infos_update.Count > 0 || this.Infos_insert.Count > 0) {
                // No is the default button, so pressing Enter keeps the form open and the pending
                // changes alive.
                DialogResult dr = MessageBox.Show("有未保存的数据！！是否关闭？", "警告", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning,
                 MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No) {
                    e.Cancel = true;
                    return;
                }

            }
            // After the form is allowed to close, the owning form is shown again.
            Form owner = this.Owner;
            owner.Show();
        }




        //数据库改变
        private void cb_database_SelectedIndexChanged(object sender, EventArgs e) {
            if(this.Infos_delete.Count > 0 || this.Infos_update.Count > 0 || this.Infos_insert.Count > 0){
                MessageBox.Show("有未保存的数据！");

                // The handler is detached while reverting. Otherwise setting SelectedIndex would
                // re-enter this method and show the warning again.
                this.cb_database.SelectedIndexChanged -= new System.EventHandler(this.cb_database_SelectedIndexChanged);
                this.cb_database.SelectedIndex = this.indexTableComboBox;
                this.cb_database.SelectedIndexChanged += new System.EventHandler(this.cb_database_SelectedIndexChanged);


            }
            else {
                // A switch is remembered only when nothing is pending, so the pending lists never
                // mix rows from two tables.
                this.indexTableComboBox = this.cb_database.SelectedIndex;
            }
        }



        //预览模式
        private void bt_book_Click(object sender, EventArgs e) {
            // Reached only when a saved row is selected, since the selection handler enables this
            // button only for rows in Infos.
            FormBook bookForm = new FormBook(this.Infos[this.selectindex]);
            bookForm.StartPosition = FormStartPosition.CenterScreen;
            // This form becomes the preview form's owner and is then hidden.
            bookForm.Owner = this;
            this.Hide();
            bookForm.Show();
        }
    }



}
