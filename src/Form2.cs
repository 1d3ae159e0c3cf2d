/*
 * Adds a batch of word entries to the group chosen in cb_database, taken either from the text box
 * or from a chosen file. Both paths build a list of Info and finish in insert. The box path stamps
 * each entry with the category text afterwards, while the file path passes the category to the
 * parser. Closing the form shows its Owner again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

/**
 * 
 * 添加单词：把多个单词一次加入所选分组
 * 
 */
namespace Lorvario
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
            View.initTableBox(this.cb_database);
            init_comboBox_remark();
            tv_input.Font = Utils.getArabicFont(20);
        }

        /**
         * 初始化分类下拉菜单
         */
        private void init_comboBox_remark()
        {
            // Each '#'-separated part becomes one category choice. cb_remark keeps the default
            // editable style, so a category missing from the list can still be typed.
            string[] strs = Config.readConfig("REMARK").Split('#');
            this.cb_remark.Items.AddRange(strs);
        }

        //添加输入框里的单词
        private void bt_insert_Click(object sender, EventArgs e)
        {
            List<Info> infos = new List<Info>();
            // 同一语言连续的几行用空格连起来：analyzeWordDataRow 的关键字（trimArabicFlag）只留字母和空格，
            // 用换行连接会把两行的阿语词粘成一个，增删改查的阿语查询就找不到了
            Utils.analyzeWordDataRow(infos, this.tv_input, " ");
            foreach (Info info in infos)
                info.remark = this.cb_remark.Text;
            insert(infos);
        }

        //从文本文件（UTF-8）添加单词
        private void bt_file_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "选择单词文件";
            dlg.Filter = "文本文件|*.txt|所有文件|*.*";
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            List<Info> infos = new List<Info>();
            string result = Utils.analyzeFileData(infos, dlg.FileName, this.cb_remark.Text);
            // 文件合格时返回的是词条数，否则是出错的行（"出错(行号:N)..."），这时什么也不添加
            if (!Utils.rowIsNumber(result))
            {
                MessageBox.Show(result);
                return;
            }
            insert(infos);
        }

        /**
         * 把词条存入所选分组，并显示结果
         */
        private void insert(List<Info> infos)
        {
            // An empty list, from blank input or a file with no entries, stops here before the
            // database is touched.
            if (infos.Count == 0)
            {
                MessageBox.Show("数据不能为空");
                return;
            }
            // SelectedItem is dereferenced directly, so a group must already be selected, as
            // initTableBox is expected to do.
            string tableName = Database.getTableName(this.cb_database.SelectedItem.ToString());
            if (Database.insert(infos, tableName))
                MessageBox.Show("成功插入" + infos.Count + "条数据");
            else
                MessageBox.Show("插入数据失败");
        }

        //窗体关闭时显示打开它的窗体
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Owner is used without a null check, so this form has to be shown with an owner set.
            Form form = Owner;
            form.Show();
        }
    }
}
