/*
 * Pages through one group's entries, PAGE_SIZE at a time, in a three-column list. Choosing a group
 * resets page to 0 and calls ListFlash, which reloads Infos for the current offset and redraws the
 * list and page label. The up and down buttons move page within bounds and call ListFlash again.
 * init_listView must run before the group box is filled, because filling it triggers the first
 * ListFlash.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

/**
 * 
 * 单词本：一页一页地看一个分组的单词
 * 
 */
namespace Lorvario
{
    public partial class FormNotebook : Form
    {
        //每页的单词数
        private const int PAGE_SIZE = 10;

        //当前页，从0开始
        private int page = 0;

        /// <summary>
        /// Reused by every ListFlash call, which clears it and refills it with only the current
        /// page's rows.
        /// </summary>
        private List<Info> Infos = new List<Info>();

        public FormNotebook()
        {
            InitializeComponent();
            init_listView();
            // 选中默认分组时会触发 cb_database_SelectedIndexChanged，显示第一页
            View.initTableBox(this.cb_database);
        }

        public void init_listView()
        {
            this.listView1.Columns.Add("阿语");
            this.listView1.Columns.Add("中文");
            this.listView1.Columns.Add("分类");
            this.listView1.View = System.Windows.Forms.View.Details;
        }

        private string tableName()
        {
            return Database.getTableName(this.cb_database.SelectedItem.ToString());
        }

        //分组改变，从第一页开始
        private void cb_database_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.page = 0;
            this.ListFlash();
        }

        //上一页，到第一页为止
        private void bt_up_Click(object sender, EventArgs e)
        {
            if (this.page == 0)
                return;
            this.page--;
            this.ListFlash();
        }

        //下一页，到最后一页为止
        private void bt_down_Click(object sender, EventArgs e)
        {
            // Stops when the next page would start at or past the row count. With 25 rows on page
            // 2, (2+1)*10 = 30 >= 25, so there is no page 3.
            if ((this.page + 1) * PAGE_SIZE >= Database.querycount(tableName()))
                return;
            this.page++;
            this.ListFlash();
        }

        /**
         * 显示当前页的单词
         */
        public void ListFlash()
        {
            string table = tableName();
            this.Infos.Clear();
            // The offset is page * PAGE_SIZE, so page 2 asks for at most 10 rows starting at row
            // 20.
            Database.querynotebook(table, this.Infos, this.page * PAGE_SIZE, PAGE_SIZE);

            this.listView1.BeginUpdate();
            this.listView1.Items.Clear();
            int index = 0;
            foreach (Info i in this.Infos)
            {
                this.listView1.Items.Add(Utils.getSubString8(i.arab));
                this.listView1.Items[index].SubItems.Add(Utils.getSubString8(i.china));
                this.listView1.Items[index].SubItems.Add(Utils.getSubString8(i.remark));
                index++;
            }
            foreach (ColumnHeader c in this.listView1.Columns)
                c.Width = -1;
            this.listView1.EndUpdate();

            // 空的分组也算一页
            int pages = Math.Max(1, (Database.querycount(table) + PAGE_SIZE - 1) / PAGE_SIZE);
            // The page count uses ceiling division with a floor of 1: 25 rows give (25+9)/10 = 3
            // pages, and 0 rows give 1.
            this.lb_page.Text = "第" + (this.page + 1) + "页/共" + pages + "页";
        }

        //窗体关闭时显示打开它的窗体
        private void FormNotebook_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form form = Owner;
            form.Show();
        }
    }
}
