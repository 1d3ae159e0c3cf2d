/*
 * A step-by-step form that exports one group's records to a data-package file or imports a package
 * file into a new or existing group. The user picks an action in cb_do, then a group in cb_table,
 * then a file path, and the field foot records how far along that sequence the form is.
 * bt_save3_Click runs the transfer only when foot is 1. Both directions share one file layout:
 * header lines describing the package, a start marker from aosqliteFile.textStart, then one
 * formatted record per line. After each transfer, initAll resets every control so the sequence
 * starts over.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Lorvario
{
    /// <summary>
    /// 操作界面
    /// </summary>
    public class InputBox : Form
    {
        /// <summary>
        /// Designer container that owns components such as toolTip, so Dispose can release them
        /// together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cb_table;
        private System.Windows.Forms.ComboBox cb_do;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button bt_save3;
        private System.Windows.Forms.TextBox tv_name;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lb_path;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tv_version;
        private System.Windows.Forms.TextBox tv_author;
        private System.Windows.Forms.TextBox tv_id;
        private System.Windows.Forms.TextBox tv_introduce;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tv_email;
        private System.Windows.Forms.Button bt_email;
        private System.Windows.Forms.Button bt_save1;
        private System.Windows.Forms.Button bt_save2;
        private System.Windows.Forms.TextBox tv_path;
        private System.Windows.Forms.TextBox tv_programVersion;
        private System.Windows.Forms.CheckBox cb_all;
        private System.Windows.Forms.TextBox tv_remark;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lb_zone;
        private System.Windows.Forms.Button bt_file;

        /// <summary>
        /// 表名
        /// </summary>
        private List<String> tableNames;

        /// <summary>
        /// 创建新分组的选项
        /// </summary>
        private static String newTable = "*创建新的分组*";

        /// <summary>
        /// 操作类型
        /// </summary>
        private String[] actions = new String[] { "导出数据", "导入数据" };


        /// <summary>
        /// 底标   0：开始    1：时间  2：保存
        /// </summary>
        int foot = 0;
        /// <summary>
        /// 构造界面
        /// </summary>
        public InputBox()
        {
            // Order matters: the controls must exist before tooltips are attached and before
            // initAll fills and resets them.
            InitializeComponent();
            init_toolTip();
            initAll();
        }

        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases the designer components; finalizer-driven calls skip
            // them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 界面布局
        /// <summary>
        /// Designer layout. Min and max sizes are equal, which fixes the window size, and AllowDrop
        /// lets package files be dropped onto the form. tv_remark starts with the export-all text
        /// because cb_all starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputBox));
            this.label3 = new System.Windows.Forms.Label();
            this.cb_table = new System.Windows.Forms.ComboBox();
            this.cb_do = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.bt_save3 = new System.Windows.Forms.Button();
            this.tv_name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_path = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tv_version = new System.Windows.Forms.TextBox();
            this.tv_author = new System.Windows.Forms.TextBox();
            this.tv_id = new System.Windows.Forms.TextBox();
            this.tv_introduce = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tv_email = new System.Windows.Forms.TextBox();
            this.bt_email = new System.Windows.Forms.Button();
            this.bt_save1 = new System.Windows.Forms.Button();
            this.bt_save2 = new System.Windows.Forms.Button();
            this.tv_path = new System.Windows.Forms.TextBox();
            this.tv_programVersion = new System.Windows.Forms.TextBox();
            this.cb_all = new System.Windows.Forms.CheckBox();
            this.tv_remark = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lb_zone = new System.Windows.Forms.Label();
            this.bt_file = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(12, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 19);
            this.label3.TabIndex = 37;
            this.label3.Text = "选择操作：";
            // 
            // cb_table
            // 
            this.cb_table.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_table.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.cb_table.FormattingEnabled = true;
            this.cb_table.Location = new System.Drawing.Point(507, 51);
            this.cb_table.Name = "cb_table";
            this.cb_table.Size = new System.Drawing.Size(154, 24);
            this.cb_table.TabIndex = 36;
            this.cb_table.SelectedIndexChanged += new System.EventHandler(this.cb_table_SelectedIndexChanged);
            // 
            // cb_do
            // 
            this.cb_do.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_do.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_do.FormattingEnabled = true;
            this.cb_do.Location = new System.Drawing.Point(147, 51);
            this.cb_do.Name = "cb_do";
            this.cb_do.Size = new System.Drawing.Size(174, 24);
            this.cb_do.TabIndex = 40;
            this.cb_do.SelectedIndexChanged += new System.EventHandler(this.cb_do_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(365, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 19);
            this.label4.TabIndex = 41;
            this.label4.Text = "操作分组：";
            // 
            // bt_save3
            // 
            this.bt_save3.BackColor = System.Drawing.Color.LightYellow;
            this.bt_save3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt_save3.Location = new System.Drawing.Point(507, 12);
            this.bt_save3.Name = "bt_save3";
            this.bt_save3.Size = new System.Drawing.Size(154, 29);
            this.bt_save3.TabIndex = 42;
            this.bt_save3.Text = "3.导出数据";
            this.bt_save3.UseVisualStyleBackColor = false;
            this.bt_save3.Click += new System.EventHandler(this.bt_save3_Click);
            // 
            // tv_name
            // 
            this.tv_name.Location = new System.Drawing.Point(147, 160);
            this.tv_name.Name = "tv_name";
            this.tv_name.Size = new System.Drawing.Size(212, 21);
            this.tv_name.TabIndex = 60;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(365, 162);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 19);
            this.label1.TabIndex = 37;
            this.label1.Text = "版本：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(12, 241);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 19);
            this.label2.TabIndex = 37;
            this.label2.Text = "简介：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(12, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(129, 19);
            this.label5.TabIndex = 37;
            this.label5.Text = "数据包名称：";
            // 
            // lb_path
            // 
            this.lb_path.AutoSize = true;
            this.lb_path.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_path.Location = new System.Drawing.Point(12, 86);
            this.lb_path.Name = "lb_path";
            this.lb_path.Size = new System.Drawing.Size(129, 19);
            this.lb_path.TabIndex = 37;
            this.lb_path.Text = "数据包位置：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(12, 124);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(129, 19);
            this.label7.TabIndex = 37;
            this.label7.Text = "源程序版本：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(12, 203);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(129, 19);
            this.label8.TabIndex = 37;
            this.label8.Text = "数据包作者：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(365, 126);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 19);
            this.label9.TabIndex = 37;
            this.label9.Text = "ID：";
            // 
            // tv_version
            // 
            this.tv_version.Location = new System.Drawing.Point(440, 160);
            this.tv_version.Name = "tv_version";
            this.tv_version.Size = new System.Drawing.Size(221, 21);
            this.tv_version.TabIndex = 61;
            this.tv_version.Text = "2.1";
            this.tv_version.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tv_version_KeyPress);
            // 
            // tv_author
            // 
            this.tv_author.Location = new System.Drawing.Point(147, 201);
            this.tv_author.Name = "tv_author";
            this.tv_author.Size = new System.Drawing.Size(212, 21);
            this.tv_author.TabIndex = 62;
            // 
            // tv_id
            // 
            this.tv_id.Enabled = false;
            this.tv_id.Location = new System.Drawing.Point(440, 126);
            this.tv_id.Name = "tv_id";
            this.tv_id.Size = new System.Drawing.Size(221, 21);
            this.tv_id.TabIndex = 43;
            // 
            // tv_introduce
            // 
            this.tv_introduce.Location = new System.Drawing.Point(16, 263);
            this.tv_introduce.Multiline = true;
            this.tv_introduce.Name = "tv_introduce";
            this.tv_introduce.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tv_introduce.Size = new System.Drawing.Size(645, 101);
            this.tv_introduce.TabIndex = 63;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(12, 370);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(469, 19);
            this.label11.TabIndex = 37;
            this.label11.Text = "把你的数据包分享给我们，以此有益更多人。邮箱：";
            // 
            // tv_email
            // 
            this.tv_email.Location = new System.Drawing.Point(470, 370);
            this.tv_email.Name = "tv_email";
            this.tv_email.Size = new System.Drawing.Size(146, 21);
            this.tv_email.TabIndex = 43;
            this.tv_email.Text = "share@datapack.example";
            // 
            // bt_email
            // 
            this.bt_email.Location = new System.Drawing.Point(622, 368);
            this.bt_email.Name = "bt_email";
            this.bt_email.Size = new System.Drawing.Size(39, 23);
            this.bt_email.TabIndex = 45;
            this.bt_email.Text = "复制";
            this.bt_email.UseVisualStyleBackColor = true;
            this.bt_email.Click += new System.EventHandler(this.bt_email_Click);
            // 
            // bt_save1
            // 
            this.bt_save1.BackColor = System.Drawing.Color.LightYellow;
            this.bt_save1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_save1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt_save1.Location = new System.Drawing.Point(12, 12);
            this.bt_save1.Name = "bt_save1";
            this.bt_save1.Size = new System.Drawing.Size(261, 29);
            this.bt_save1.TabIndex = 42;
            this.bt_save1.Text = "1.选择操作与分组>";
            this.bt_save1.UseVisualStyleBackColor = false;
            // 
            // bt_save2
            // 
            this.bt_save2.BackColor = System.Drawing.Color.LightYellow;
            this.bt_save2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_save2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold);
            this.bt_save2.Location = new System.Drawing.Point(279, 12);
            this.bt_save2.Name = "bt_save2";
            this.bt_save2.Size = new System.Drawing.Size(222, 29);
            this.bt_save2.TabIndex = 42;
            this.bt_save2.Text = "2.选择保存位置>>";
            this.bt_save2.UseVisualStyleBackColor = false;
            // 
            // tv_path
            // 
            this.tv_path.Location = new System.Drawing.Point(147, 89);
            this.tv_path.Name = "tv_path";
            this.tv_path.Size = new System.Drawing.Size(469, 21);
            this.tv_path.TabIndex = 43;
            // 
            // tv_programVersion
            // 
            this.tv_programVersion.Enabled = false;
            this.tv_programVersion.Location = new System.Drawing.Point(147, 124);
            this.tv_programVersion.Name = "tv_programVersion";
            this.tv_programVersion.Size = new System.Drawing.Size(212, 21);
            this.tv_programVersion.TabIndex = 43;
            // 
            // cb_all
            // 
            this.cb_all.AutoSize = true;
            this.cb_all.Checked = true;
            this.cb_all.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_all.Location = new System.Drawing.Point(646, 208);
            this.cb_all.Name = "cb_all";
            this.cb_all.Size = new System.Drawing.Size(15, 14);
            this.cb_all.TabIndex = 46;
            this.cb_all.UseVisualStyleBackColor = true;
            this.cb_all.CheckedChanged += new System.EventHandler(this.cb_all_CheckedChanged);
            // 
            // tv_remark
            // 
            this.tv_remark.Enabled = false;
            this.tv_remark.Location = new System.Drawing.Point(467, 203);
            this.tv_remark.Name = "tv_remark";
            this.tv_remark.Size = new System.Drawing.Size(173, 21);
            this.tv_remark.TabIndex = 43;
            this.tv_remark.Text = "导出全部数据";
            // 
            // lb_zone
            // 
            this.lb_zone.AutoSize = true;
            this.lb_zone.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_zone.Location = new System.Drawing.Point(365, 205);
            this.lb_zone.Name = "lb_zone";
            this.lb_zone.Size = new System.Drawing.Size(109, 19);
            this.lb_zone.TabIndex = 37;
            this.lb_zone.Text = "导出分类：";
            // 
            // bt_file
            // 
            this.bt_file.BackColor = System.Drawing.Color.MistyRose;
            this.bt_file.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_file.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_file.Location = new System.Drawing.Point(622, 89);
            this.bt_file.Name = "bt_file";
            this.bt_file.Size = new System.Drawing.Size(39, 20);
            this.bt_file.TabIndex = 47;
            this.bt_file.Text = "...";
            this.bt_file.UseVisualStyleBackColor = false;
            this.bt_file.Click += new System.EventHandler(this.bt_file_Click);
            // 
            // InputBox
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(673, 400);
            this.Controls.Add(this.bt_file);
            this.Controls.Add(this.cb_all);
            this.Controls.Add(this.bt_email);
            this.Controls.Add(this.tv_path);
            this.Controls.Add(this.tv_programVersion);
            this.Controls.Add(this.tv_id);
            this.Controls.Add(this.tv_version);
            this.Controls.Add(this.tv_introduce);
            this.Controls.Add(this.tv_remark);
            this.Controls.Add(this.tv_author);
            this.Controls.Add(this.tv_email);
            this.Controls.Add(this.tv_name);
            this.Controls.Add(this.bt_save2);
            this.Controls.Add(this.bt_save1);
            this.Controls.Add(this.bt_save3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cb_do);
            this.Controls.Add(this.lb_path);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lb_zone);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cb_table);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(689, 438);
            this.MinimumSize = new System.Drawing.Size(689, 438);
            this.Name = "InputBox";
            this.Text = "分享数据 与 导入导出";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InputBox_FormClosing);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form_DragEnter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// 初始化
        /// </summary>
        private void initAll()
        { 
            // Resets the form to its starting state: no action chosen, group list disabled, all
            // step buttons pale, path and text fields cleared, and a fresh ID.
            init_comboBox_Do();
            setNextColor(-1);
            init_version();
            // setText(0) also hides bt_file and clears tv_path, so no earlier path survives a
            // reset.
            setText(0);
            flashID();
            clearTv();
        }

        /// <summary>
        /// 初始化  操作的 表名  
        /// </summary>
        private void init_comboBox_Table(Boolean isOut)
        {
            // Each group is shown by its description, not its table name; later code maps the
            // chosen text back through Database.getTableName, so list positions need not match
            // tableNames.
            tableNames = Database.getDicTablenames();
            cb_table.Items.Clear();
            // Only import offers the create-a-new-group entry, and it is always placed at index 0.
            // Export lists existing groups only.
            if (!isOut)
                cb_table.Items.Add(newTable);
            foreach (String tablename in tableNames)
            {
                cb_table.Items.Add(Database.getTableDescribe(tablename));
            }
            cb_table.DropDownStyle = ComboBoxStyle.DropDownList;
            // No group is preselected, so the user must choose one before SelectedIndexChanged can
            // advance the step.
            cb_table.SelectedIndex = -1;
            cb_table.Enabled = true;
        }

        /// <summary>
        /// 初始化 操作类型
        /// </summary>
        private void init_comboBox_Do()
        {
            cb_do.Items.Clear();
            cb_do.Items.AddRange(actions);
            cb_do.SelectedIndex = -1;

            // The group list stays disabled until an action is chosen in
            // cb_do_SelectedIndexChanged.
            cb_table.Enabled = false;
            cb_table.SelectedIndex = -1;
        }

        private void init_version()
        {
            // Fills the read-only program-version box; it is written into every exported header.
            tv_programVersion.Text = Config.version;
        }

        /// <summary>
        /// 初始化 toolTip
        /// </summary>
        private void init_toolTip()
        {
            // Both the category box and its checkbox get the same hint, because together they
            // control which category is exported.
            toolTip.SetToolTip(tv_remark, "设置需导出的分类");

            toolTip.SetToolTip(cb_all, "设置需导出的分类");
        }

        /// <summary>
        /// 清空文本
        /// </summary>
        private void clearTv()
        {
            // tv_version is not cleared, so its last value stays as the default.
            tv_name.Text = "";
            tv_author.Text = "";
            tv_introduce.Text = "";
            tv_path.Text = "";
        }

        /// <summary>
        /// 拖动文件  组件反应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped file is considered; any others are ignored.
            String path = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();

            // Drops are accepted only while importing (action index 1) and once a group step has
            // begun (foot of 0 or more), and only for files ending in aosqliteFile.Fix.
            if (foot > -1 && cb_do.SelectedIndex == 1)
            {
                if (path.EndsWith(aosqliteFile.Fix))
                {
                    tv_path.Text = path;
                    // Loads the header of the dropped package into the text boxes and advances to
                    // the file step.
                    setAodataFile();
                }
            }
        }

        private void Form_DragEnter(object sender, DragEventArgs e)
        {
            // Link is signalled only for file drops so that Form_DragDrop receives them; other
            // data is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Link;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// 窗口关闭  反应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InputBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form expects to be opened with an owner, which is shown again when this window
            // closes.
            Form form = this.Owner;
            form.Show();
        }

        /// <summary>
        /// 复制邮箱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_email_Click(object sender, EventArgs e)
        {
            // Copies the share address shown in tv_email to the clipboard.
            Clipboard.SetText(tv_email.Text);
        }

        private void log(string log)
        {
            // All validation and result messages go through this modal box.
            MessageBox.Show(log);
        }

        #region 界面数据的校验
        /// <summary>
        /// 获取  未时间戳
        /// </summary>
        private void flashID()
        {
            // Builds a 14-digit timestamp to the second, encrypts it and keeps the first 20
            // characters as the package ID shown in the read-only tv_id.
            String date = DateTime.Now.ToString("yyyyMMddHHmmss");
            date = DES.Encrypt(date);
            tv_id.Text = date.Substring(0, 20);
        }
        private void tv_version_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and '.' always pass. Any other key is blocked unless it is a digit, so
            // typing "2.1a" keeps "2.1" and drops the 'a'.
            if (e.KeyChar != '\b' && e.KeyChar != '.')
            {

                if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
                {
                    e.Handled = true;
                }
            }
        }

        private void cb_all_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means the whole group is exported and the category box is locked to a fixed
            // label. Unchecked clears it so the user can type the category passed to
            // Database.query as a filter.
            if (cb_all.Checked)
            {
                tv_remark.Text = "导出全部数据";
                tv_remark.Enabled = false;
            }
            else
            {
                tv_remark.Text = "";
                tv_remark.Enabled = true;
            }
        }
        #endregion


        /// <summary>
        /// 操作       导出   还是    导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_save3_Click(object sender, EventArgs e)
        {
            // foot is 1 only after both a group and a path have been chosen, so earlier clicks do
            // nothing.
            if (foot == 1)
            {
                if (cb_do.SelectedIndex == 0)// 导出
                {
                    // Export needs name, version, author and introduction; the first empty one
                    // (after trimming) stops the export with a message.
                    if (tv_name.Text.Trim() == "")
                    {
                        log("请填写数据包名称!");
                        return;
                    }
                    if (tv_version.Text.Trim() == "")
                    {
                        log("请填写数据包版本号!");
                        return;
                    }
                    if (tv_author.Text.Trim() == "")
                    {
                        log("请填写数据包作者!");
                        return;
                    }
                    if (tv_introduce.Text.Trim() == "")
                    {
                        log("请填写简介!");
                        return;
                    }


                    // The old file is deleted so that the append-mode writer below starts from an
                    // empty file.
                    if (File.Exists(tv_path.Text))
                        File.Delete(tv_path.Text);
                    // select is the row offset and query_num the page size. For 2,500 rows the
                    // loop would read offsets 0, 1000 and 2000 and stop at 3000, when the query no
                    // longer returns a positive value.
                    int select = 0, num = 0, query_num=1000;
                    String tablename;
                    List<Info> infos = new List<Info>();
                    infos.Clear();
                    loading();
                    try
                    {
                        num = 0;
                        // Converts the shown group description back into its table name.
                        tablename = Database.getTableName(cb_table.SelectedItem.ToString());
                        using (StreamWriter sw = new StreamWriter(tv_path.Text, true, Encoding.UTF8))//创建要写入的文件
                        {
                            // The header records the package metadata, including the generated ID
                            // and the program version, so an import can show it again.
                            AodataFile aodataFile = new AodataFile();
                            aodataFile.setAuthor(tv_author.Text);
                            aodataFile.setID(tv_id.Text);
                            aodataFile.setIntroduce( tv_introduce.Text);
                            aodataFile.setName(tv_name.Text);
                            aodataFile.setProgramVersion(tv_programVersion.Text);
                            aodataFile.setVersion(tv_version.Text);
                            sw.WriteLine(aosqliteFile.doFormat(aodataFile));
                            // The start marker separates the header from the record lines; import
                            // and setAodataFile read up to it.
                            sw.WriteLine(aosqliteFile.textStart());


                            if (cb_all.Checked)
                            {
                                // Pages through the table until query returns zero or less. infos
                                // is cleared after each page so that num counts each row once.
                                while (Database.query(tablename, infos, select, query_num) > 0)
                                {
                                    num += infos.Count;
                                    foreach (Info info in infos)
                                    {
                                        sw.WriteLine(aosqliteFile.doFormat(info));
                                    }
                                    select += query_num;
                                    infos.Clear();
                                }
                            }
                            else
                            {
                                // Same paging as above, but the category text in tv_remark is
                                // passed as a filter.
                                while (Database.query(tablename, infos, select, query_num, tv_remark.Text) > 0)
                                {
                                    num += infos.Count;
                                    foreach (Info info in infos)
                                    {
                                        sw.WriteLine(aosqliteFile.doFormat(info));
                                    }
                                    select += query_num;
                                    infos.Clear();
                                }
                            }
                        }
                    }
                    finally
                    {
                        // 导出出错时也要重新启用窗体（闪屏见到窗体启用才关闭）
                        loadingComplete();
                    }
                    // Reports the total row count written, after the form has been re-enabled.
                    log("导出" + num + "条数据");
                }
                else//导入
                {
                    // Index 0 is the new-group entry; -1 means the user typed a name into the
                    // editable list. In both cases a new group must be created first.
                    if (cb_table.SelectedIndex == 0 || cb_table.SelectedIndex == -1)
                    {
                        // If the placeholder text was left unchanged, no group name was entered.
                        if (cb_table.Text.Trim() == newTable)
                        {
                            log("请填写分组名称！");
                            return;
                        }
                        // Group names must be unique, so an existing name stops the import.
                        if (Config.isExistTablename(cb_table.Text.Trim()))
                        {
                            log("导入失败,分组名已存在！");
                            return;
                        }
                        // Creates a fresh table, maps it to the typed name, reloads the list and
                        // selects its last entry, so SelectedItem below resolves to a real group.
                        String tablename = Database.getOneUserTable();
                        Lorvario.Database.creatTable(tablename);
                        Lorvario.Config.addMap(tablename, cb_table.Text.Trim());
                        init_comboBox_Table(false);
                        cb_table.SelectedIndex = cb_table.Items.Count - 1;

                    }
                    int num = 0, query_num = 1000;
                    // Reads the target table name from the current selection; a newly created
                    // group has already been selected above.
                    String tablename1 = Database.getTableName(cb_table.SelectedItem.ToString());
                    List<Info> infos = new List<Info>();
                    infos.Clear();
                    loading();
                    try
                    {
                        using (StreamReader sr = new StreamReader(tv_path.Text, Encoding.UTF8, true))
                        {
                            // Skips the header: lines are decoded until the start marker, and
                            // nothing before it is imported.
                            while (!sr.EndOfStream)
                            {
                                string dataLine = sr.ReadLine();
                                dataLine = aosqliteFile.undoFormatAodata(dataLine);

                                if (aosqliteFile.isTextStart(dataLine))
                                    break;
                            }

                            while (!sr.EndOfStream)
                            {
                                string dataLine = sr.ReadLine();
                             
                                // Blank lines between records are skipped instead of being parsed.
                                if (dataLine == "")
                                    continue;

                                Info info = aosqliteFile.undoFormat(dataLine);
                                infos.Add(info);
                                // Records are inserted in batches: the buffer is flushed once it
                                // grows beyond query_num, which bounds memory for large files.
                                if (infos.Count > query_num)
                                {
                                    num += infos.Count;
                                    Database.insert(infos, tablename1);
                                    infos.Clear();
                                }
                            }
                            // Inserts whatever remains after the last full batch.
                            if (infos.Count > 0)
                            {
                                num += infos.Count;
                                Database.insert(infos, tablename1);
                                infos.Clear();
                            }
                        }
                    }
                    finally
                    {
                        // 导入出错时也要重新启用窗体
                        loadingComplete();
                    }
                    log("导入" + num + "条数据");
                }
                // Resets the whole form, so a second transfer starts again from choosing the
                // action.
                initAll();
            }
        }

        /// <summary>
        /// 通过是否是导入判断
        /// </summary>
        /// <param name="isIn"></param>
        private void setEnable(Boolean isIn)
        {
            // Import hides the category filter because it applies only to export. It also disables
            // typing a path, so a package can be set only by the dialog or by dropping a file,
            // both of which load its header.
            lb_zone.Visible = !isIn;
            tv_remark.Visible = cb_all.Visible = !isIn;
            tv_path.Enabled = !isIn;
        }


        /// <summary>
        /// 选择分组 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_table_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 创建新的分组
            if (cb_table.SelectedIndex == 0 && cb_do.SelectedIndex == 1)
            {
                // Choosing the new-group entry while importing makes the list editable, so the
                // user can type a name; it is read back from cb_table.Text on import.
                cb_table.DropDownStyle = ComboBoxStyle.DropDown;
            }
            else
            {
                if (cb_do.SelectedIndex == 0)
                {
                    // When exporting, the group's description becomes the default package name.
                    tv_name.Text = cb_table.Text;
                }
                cb_table.DropDownStyle = ComboBoxStyle.DropDownList;
            }

            if (cb_table.SelectedIndex > -1)
            {
                // A selected group moves to step 0; if a path is already present it moves on to
                // step 1, so changing group keeps a chosen file.
                if (tv_path.Text != "")
                    setNextColor(1);
                else
                    setNextColor(0);

                bt_file.Visible = true;

            }
        }


        /// <summary>
        /// 开始操作头部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_do_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching action discards entered text and the path, and rebuilds the group list for
            // the new direction.
            clearTv();
            if (cb_do.SelectedIndex != -1)
            {
                cb_table.Enabled = true;
            }
            if (cb_do.SelectedIndex == 0)
            {
                setEnable(false);
                init_comboBox_Table(true);

            }
            if (cb_do.SelectedIndex == 1)
            {
                setEnable(true);
                init_comboBox_Table(false);
            }
            // Maps index -1, 0 and 1 to the neutral, export and import button texts.
            setText(cb_do.SelectedIndex + 1);
            // Any action change restarts the steps and generates a new ID.
            setNextColor(-1);
            flashID();
        }

        /// <summary>
        /// 修改文本  click 的响应
        /// </summary>
        /// <param name="num"></param>
        private void setText(int num)
        {
            // Every text change hides the file button and clears the path; bt_file reappears only
            // once a group is chosen.
            bt_file.Visible = false;
            tv_path.Text = "";
            if (num == 0)
            {
                bt_save2.Text = "---->";
                bt_save3.Text = "---->";
            }
            if (num == 1)
            {
                bt_save2.Text = "2.选择保存位置>";
                bt_save3.Text = "3.导出数据";
                lb_path.Text = "文件位置：";
            }
            if (num == 2)
            {
                bt_save2.Text = "2.选择数据包位置>";
                bt_save3.Text = "3.导入数据";
                lb_path.Text = "数据包位置：";
            }
        }


        /// <summary>
        /// 控制跳步操作
        /// </summary>
        /// <param name="num"></param>
        private void setNextColor(int num)
        {
            // Stores the step in foot and colours the step buttons up to it. For example, num 1
            // darkens bt_save1 and bt_save2 and leaves bt_save3 pale, while -1 leaves all three
            // pale.
            foot = num;
            bt_save1.BackColor =
            bt_save2.BackColor =
            bt_save3.BackColor = Color.LightYellow;
            if (num > -1)
                bt_save1.BackColor = Color.Bisque;
            if (num > 0)
                bt_save2.BackColor = Color.Bisque;
            if (num > 1)
                bt_save3.BackColor = Color.Bisque;
        }

        /// <summary>
        /// 选择文件  反应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_file_Click(object sender, EventArgs e)
        {
            // The path is cleared first, so cancelling either dialog leaves it empty.
            tv_path.Text = "";
            if (cb_do.SelectedIndex == 0)
            {
                //保存数据库备份
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Title = "选择保存位置";
                // Both dialogs show only files with the package extension.
                dlg.Filter = "数据文件|*." + aosqliteFile.Fix;
                dlg.FilterIndex = 1;
                dlg.RestoreDirectory = true;
                // Suggests a file name from the current month, day and time.
                dlg.FileName = DateTime.Now.ToString("MM月dd日HHmmss");
                if (dlg.ShowDialog() == DialogResult.OK)
                {

                    tv_path.Text = dlg.FileName;
                }

                // A chosen save path completes step 1 and enables the export click.
                if (tv_path.Text != "")
                    setNextColor(1);
            }
            else
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Title = "选择文件位置";
                dlg.Filter = "数据文件|*." + aosqliteFile.Fix;
                dlg.RestoreDirectory = true;
                dlg.FilterIndex = 1;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    tv_path.Text = dlg.FileName;

                    // Reading the header fills the metadata boxes and advances the step.
                    setAodataFile();
                }
            }
        }

        /// <summary>
        /// 文件中的数据包签名
        /// </summary>
        private void setAodataFile()
        { 
            
                // Collects header lines into one AodataFile, which the text boxes are filled from
                // afterwards.
                AodataFile adata = new AodataFile();
                using (StreamReader sr = new StreamReader(tv_path.Text, Encoding.UTF8, true))
                {
                    while (!sr.EndOfStream)
                    {
                        // Lines are trimmed before decoding, so surrounding whitespace does not
                        // affect the header.
                        string dataLine = sr.ReadLine().Trim();

                        dataLine = aosqliteFile.undoFormatAodata(dataLine);
 
                        // The start marker ends the header; record lines are never passed to
                        // setAll.
                        if (aosqliteFile.isTextStart(dataLine))
                            break;

                        // Every header line is passed to setAll before the marker.
                        adata.setAll(dataLine);
                    }
                }

                tv_author.Text = adata.getAuthor();
                tv_id.Text = adata.getID() ;
                tv_introduce.Text = adata.getIntroduce();
                tv_name.Text = adata.getName();
                tv_programVersion.Text = adata.getProgramVersion();
                tv_version.Text = adata.getVersion();

                // tv_path is always set by the callers, so this normally advances to step 1.
                if (tv_path.Text != "")
                    setNextColor(1);
        }

        private void loading()
        {
            
            // The form is disabled so no further clicks can start another transfer while one runs.
            this.Enabled = false;
            Thread th = new Thread(delegate()
            {
                // The splash screen runs its own message loop on a separate thread, so it keeps
                // painting while this thread is busy.
                Application.Run(new FormSplashScreen(this));
            });//开新线程显示窗体
            th.Start();
        }

        private void loadingComplete()
        {
            // Re-enabling the form is the signal the splash screen waits for, as noted where this
            // is called.
            this.Enabled = true;
        }

        private void bt_backup_Click(object sender, EventArgs e)
        {

        }
    }
}
