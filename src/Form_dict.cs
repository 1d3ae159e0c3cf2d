/*
 * Searches every dictionary group for one word and lists the hits in three columns: Arabic,
 * Chinese and group. A click on the query button refills the shared Infos list, rebuilds the list
 * view from it in the same order and empties the detail panel. Selecting a row then looks up Infos
 * by that row's index and shows the entry in the panel. Closing the window shows its owner again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

/**
 * 
 * 搜索 在所有分组中查询
 * 
 */
namespace Lorvario {
    public partial class Form_dict : Form {
        /// <summary>
        /// Row i of listView1 stands for Infos[i], so this list must only change together with a
        /// ListFlash rebuild.
        /// </summary>
        List<Info> Infos = new List<Info>();
        // 每个分组最多取出的条数
        private static int NUMBER = 50;
        public Form_dict() {
            InitializeComponent();
            init_listView();
            tv_value.Font = Utils.getArabicFont(26);
        }
        public void init_listView() {
            this.listView1.Columns.Add("阿语");
            this.listView1.Columns.Add("中文");
            this.listView1.Columns.Add("分组");
            this.listView1.View = System.Windows.Forms.View.Details;
        }
        private void bt_query_Click(object sender, EventArgs e) {
            if (tv_value.Text.Trim() == "")
                return;
            query();
            ListFlash();
            clearShow();
        }
        public void query() {
            string columnName = "china";
            // Only the blank check trims; the text is searched as typed, spaces included.
            string queryText = tv_value.Text;
            // 含阿语字母的按索引查询，和增删改查的阿语查询一样先转成关键字
            if (Utils.isArabicLetter(queryText)) {
                columnName = "keys";
                queryText = Utils.getKey(queryText);
            }
            // Emptied here so each search starts with no hits before Database.query is handed this
            // list to fill.
            Infos.Clear();
            Database.query(Infos, Database.getDicTablenames(), columnName, queryText, 0, NUMBER, true);
        }
        public void ListFlash() {
            this.listView1.BeginUpdate();
            this.listView1.Items.Clear();
            int index = 0;
            foreach (Info info in Infos) {
                this.listView1.Items.Add(Utils.getSubString8(info.arab));
                this.listView1.Items[index].SubItems.Add(Utils.getSubString8(info.china));
                this.listView1.Items[index].SubItems.Add(Utils.getSubString8(info.TableDescribe()));
                index++;
            }
            foreach (ColumnHeader header in listView1.Columns) {
                // A width of -1 sizes each column to its longest item.
                header.Width = -1;
            }
            this.listView1.EndUpdate();
        }
        //清除显示的词条
        private void clearShow() {
            // Always takes index 0 until none is left, because removing a control does not dispose
            // it and shifts the later indexes down.
            while (pl_show.Controls.Count > 0) {
                Control c = pl_show.Controls[0];
                pl_show.Controls.Remove(c);
                c.Dispose();
            }
        }
        private void listView1_SelectedIndexChanged(object sender, EventArgs e) {
            // The event also fires when the selection is cleared, and that case leaves the panel
            // as it is.
            if (this.listView1.SelectedItems.Count > 0) {
                int index = this.listView1.SelectedItems[0].Index;
                clearShow();
                pl_show.Controls.Add(View.getSplitContainer(Infos[index]));
            }
        }
        private void Form_dict_FormClosing(object sender, FormClosingEventArgs e) {
            Form form = Owner;
            form.Show();
        }
    }
}
