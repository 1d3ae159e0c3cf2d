/*
 * Looks up an unknown name in FormTerm, opened from FormStart's bt_term button, enters it, and
 * finds it again. An empty result enables the entry panel pl_txt, and a hit disables it. Selecting
 * the hit shows FormTermMessage with the Arabic, the Chinese and the remark separated by blank
 * lines.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Lorvario.Tests
{
    /// <summary>
    /// 人名（FormTerm），从 FormStart 的按钮打开
    /// </summary>
    public class FormTermTests : TestDb
    {
        [Fact]
        public void UnknownNameIsEnteredThenFoundAndShown()
        {
            FormStart start = new FormStart();
            FormTerm term = Open<FormTerm>(start, "bt_term");
            TextBox arab = Get<TextBox>(term, "tv_arab");
            ListView list = Get<ListView>(term, "listView1");

            arab.Text = "مُحَمَّد بن عَلِيّ";
            Click(term, "bt_query");
            Assert.Empty(list.Items);
            Assert.True(Get<Panel>(term, "pl_txt").Enabled);

            Click(term, "bt_makeKey");
            Get<TextBox>(term, "tv_china").Text = "穆罕默德·本·阿里";
            Get<ComboBox>(term, "cb_remark").Text = "人名";
            Click(term, "bt_insert");
            Assert.Equal("插入数据成功", Get<Label>(term, "lb_log").Text);
            List<Info> stored = new List<Info>();
            Database.query(stored, "mydictterm", 10);
            // The stored keys drop the vowel marks and are padded with one space at each end.
            Assert.Equal(" محمد بن علي ", stored[0].keys);

            // config 的 Removed 含 بن：只按 محمد 查到一次；单查 بن 什么也不查
            arab.Text = "محمد بن";
            Click(term, "bt_query");
            Assert.Single(list.Items);
            Assert.False(Get<Panel>(term, "pl_txt").Enabled);

            list.Items[0].Selected = true;
            FormTermMessage message = Get<FormTermMessage>(term, "formTermMessage");
            Assert.True(message.Visible);
            Assert.Equal("مُحَمَّد بن عَلِيّ\r\n\r\n穆罕默德·本·阿里\r\n\r\n人名", message.Controls[0].Text);

            arab.Text = "بن";
            Click(term, "bt_query");
            Assert.Empty(list.Items);
        }
    }
}
