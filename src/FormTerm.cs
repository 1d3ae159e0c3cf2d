/*
 * A Windows Forms screen for looking up and adding term entries in the mydictterm table. A query
 * standardizes the Arabic text, derives a key for each space-separated word, skips keys listed in
 * the Removed config value, gathers the matches into Infos, and ListFlash shows them. The entry
 * panel opens only when a query finds nothing or the super button is pressed. The insert panel
 * opens only while all four fields hold text, and inserting writes one Info.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows;
using System.Security.Cryptography;
namespace Lorvario {
	public partial class FormTerm : Form {
		/// <summary>
		/// Rows in listView1 are added in Infos order, so a row index is also an Infos index.
		/// </summary>
		List<Info> Infos = new List<Info>();
		private static String TABLE = "mydictterm";
		public FormTerm() {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			init_listView();
			init_comboBox_remark();
			tv_arab.Font = Utils.getArabicFont(26);
			tv_china.Font = Utils.getArabicFont(26);
			tv_keys.Font = Utils.getArabicFont(26);
		}
		public void init_listView() {
			this.listView1.Columns.Add("阿语");
			this.listView1.Columns.Add("中文");
			this.listView1.View = System.Windows.Forms.View.Details;
		}
		public void init_comboBox_remark() {
			String str = Config.readConfig("TERMREMARK");
			// The config value is '#'-separated, so "a#b" gives two remark options.
			String[] strs = str.Split('#');
			cb_remark.Items.AddRange(strs);
		}
		private void bt_query_Click(object sender, EventArgs e) {
			if (tv_arab.Text.Trim() == "")
				return;
			query();
			ListFlash();
			// New entries can be typed only when no existing entry matched.
			if (Infos.Count == 0) {
				this.pl_txt.Enabled = true;
			} else {
				this.pl_txt.Enabled = false;
				
			}
		}
		public void query() {
			String key;
			String remove = Config.readConfig("Removed");
			tv_arab.Text = Utils.standard(tv_arab.Text);
			String[] arrs = tv_arab.Text.Trim().Split(' ');
			// Infos is cleared once before the loop, and the same list is passed for every word.
			Infos.Clear();
			foreach (String str in arrs) {
				key = Utils.getKey(str);
				// Keys are matched with '#' on both sides, so the Removed value needs a '#' around
				// every entry, as in "#x#y#".
				if (remove.Contains("#" + key.Trim() + "#")) {
					continue;
				}
				Database.query(Infos,TABLE, "keys", key,50,true);
			}
			
		}
		public void ListFlash() {
			this.listView1.BeginUpdate();
			this.listView1.Items.Clear();
			if (Infos.Count > 0) {
				int index = 0;
				foreach (Info info in Infos) {
					this.listView1.Items.Add(Utils.getSubString8(info.arab));
					this.listView1.Items[index].SubItems.Add(Utils.getSubString8(info.china));
					index ++;
				}
			}
			foreach (ColumnHeader header in listView1.Columns) {
				// A width of -1 sizes each column to its longest item.
				header.Width = -1;
			}
			this.listView1.EndUpdate();
		}
		void FormTerm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			Form form = Owner;
			// The Owner must be set before this form is shown, or this line fails.
			form.Show();
		}
		void bt_makeKeys_Click(object sender, EventArgs e) {
			tv_arab.Text = Utils.standard(tv_arab.Text);
			tv_keys.Text =  Utils.analyze(tv_arab.Text);
		}
		void bt_makeKey_Click(object sender, EventArgs e) {
			tv_arab.Text = Utils.standard(tv_arab.Text);
			tv_keys.Text =  Utils.getKey(tv_arab.Text);
		}
		void tv_arab_TextChanged(object sender, EventArgs e) {
			// Editing the Arabic text locks the entry panel and clears the keys, so both must be
			// redone.
			pl_txt.Enabled = false;
			tv_keys.Text = "";
			showInsert();
			
		}
		void showInsert() {
			if (tv_arab.Text.Trim() == "") {
				pl_contrl.Enabled = false;
				return;
			}
			if (cb_remark.Text.Trim() == "") {
				pl_contrl.Enabled = false;
				return;
			}
			if (tv_keys.Text.Trim() == "") {
				pl_contrl.Enabled = false;
				return;
			}
			if (tv_china.Text.Trim() == "") {
				pl_contrl.Enabled = false;
				return;
			}
			pl_contrl.Enabled = true;
		}
		void tv_TextChanged(object sender, EventArgs e) {
			showInsert();
		}
		void bt_insert_Click(object sender, EventArgs e) {
			//保存到数据库
			List<Info> list = new List<Info>();
			Info info = new Info(tv_arab.Text, tv_china.Text,cb_remark.Text,tv_keys.Text);
			list.Add(info);
			if (Database.insert(list, TABLE)) {
				lb_log.Text = "插入数据成功";
				tv_arab.Text = "";
				cb_remark.Text = "";
				tv_keys.Text = "";
				tv_china.Text = "";
				// The timer replaces the success message with the date after 3000 ms.
				timer1.Enabled = true;
			} else {
				lb_log.Text = "插入数据失败";
			}
		}

		void timer1_Tick(object sender, EventArgs e) {
			// Each comma becomes a line break, putting weekday, day with month, and year on
			// separate lines.
			this.lb_log.Text = DateTime.Now.ToString("dddd,dd MMMM,yyyy").Replace(",", "\r\n");
			timer1.Enabled = false;
		}

		void listView1_SelectedIndexChanged(object sender, EventArgs e) {
			int c = this.listView1.SelectedItems.Count;
			if (c > 0) {

				int index = this.listView1.SelectedItems[0].Index;
				// One message window is created on first use and reused after that.
				if (formTermMessage == null) {
					formTermMessage = new FormTermMessage();
					formTermMessage.StartPosition = FormStartPosition.CenterScreen;
				}
				formTermMessage.showText(Infos[index]);
				formTermMessage.Show();
			}
		}

		private FormTermMessage formTermMessage;
		void bt_super_Click(object sender, EventArgs e) {
			pl_txt.Enabled = true;
		}
	}
}
