/*
 * Collects alternating Arabic and Chinese sentences from the text box and stores them in the
 * mydictsentence table. The whole batch is tagged with one category from
 * Database.getDefaultRemark. A second button first rewrites the box text through News_tool.Do, and
 * closing the form shows its Owner again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Lorvario
{
    public partial class FormSentence : Form
    {
        private static String TABLE = "mydictsentence";

        public FormSentence()
        {
            InitializeComponent();
            tv_input.Font = Utils.getArabicFont(20);
        }

        /// <summary>
        /// 解析输入框中交替的阿语、汉语句子，整批用同一个分类存入句子表
        /// </summary>
        private void bt_insert_Click(object sender, EventArgs e)
        {
            List<Info> infos = new List<Info>();
            // 一句可以占多行：同一语种的相邻行用换行符连起来，句子照输入时的分行保存，
            // 在增删改查的多行文本框里也按原样分行显示；关键字由 getKey 生成，换行在其中变成空格
            Utils.analyzeDataRow(infos, tv_input, "\r\n");
            if (infos.Count == 0)
            {
                MessageBox.Show("没有可插入的句子");
                return;
            }
            // 每批一个分类，在增删改查中按“分类”查询即可找回这一批
            String remark = Database.getDefaultRemark();
            foreach (Info info in infos)
            {
                info.remark = remark;
            }
            if (Database.insert(infos, TABLE))
            {
                // The box is cleared only after a successful insert, so a failed batch stays in
                // place and can be retried as typed.
                tv_input.Text = "";
                MessageBox.Show("成功插入" + infos.Count + "条数据\r\n\r\n分类：" + remark);
            }
            else MessageBox.Show("插入数据失败");
        }

        /// <summary>
        /// 把粘贴的双语新闻整理成汉语、阿语交替的句子
        /// </summary>
        private void bt_news_Click(object sender, EventArgs e)
        {
            // Replaces the box contents in place; nothing is saved until the insert button is
            // pressed.
            tv_input.Text = News_tool.Do(tv_input.Text);
        }

        private void FormSentence_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form form = Owner;
            form.Show();
        }
    }
}
