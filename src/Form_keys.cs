/*
 * Rebuilds the search keys of every entry in the group picked in the combo box, LENTH rows at a
 * time. For each row the root is split from its old keys first; the keys are then regenerated from
 * the Arabic text, and the root, if any, is joined back. Each page is written with update_keys.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

/**
 * 
 * 后台 重新生成一个分组的索引
 * 
 */
namespace Lorvario {
    public partial class Form_keys : Form {
        // 每次从数据库取出的条数
        private static int LENTH = 500;
        public Form_keys() {
            InitializeComponent();
            View.initTableBox(this.cb_database);
        }

        //重新生成索引，保留原有的词根
        private void bt_update_Click(object sender, EventArgs e) {
            string tableName = Database.getTableName(this.cb_database.SelectedItem.ToString());
            List<Info> infos = new List<Info>();
            int start = 0;
            int count = 0;
            // 返回的是列表的总数，所以每页写完后清空列表
            while (Database.query(tableName, infos, start, LENTH) > 0) {
                foreach (Info info in infos) {
                    // Must run before keys is overwritten on the next line, or the root would be
                    // lost.
                    string root = Utils.splitRoot(info.keys);
                    info.keys = Utils.getKey(info.arab);
                    if (root.Trim() != "")
                        info.keys = Utils.unionkeys(info.keys, root);
                }
                // Only pages that save are counted, but start moves on either way.
                if (Database.update_keys(infos, tableName))
                    count += infos.Count;
                start += LENTH;
                infos.Clear();
            }
            this.lb_log.Text = "成功更新" + count + "条数据";
        }

        private void Form_keys_FormClosing(object sender, FormClosingEventArgs e) {
            Form form = Owner;
            form.Show();
        }
    }
}
