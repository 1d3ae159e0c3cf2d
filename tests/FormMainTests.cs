/*
 * Exercises Form_main, opened from FormStart's lb_main button, against the default group's table
 * mydictdog. Query sets the search field and value and presses bt_query. Shown reads one column of
 * the result list, where column 0 holds the ID and column 2 holds the Chinese text. Inserts, edits
 * and deletes stay pending in the window until bt_commit writes them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Lorvario.Tests
{
    /// <summary>
    /// 增删改查（Form_main），从 FormStart 的按钮打开
    /// </summary>
    public class FormMainTests : TestDb
    {
        static void Query(Form_main main, string field, string value)
        {
            Get<ComboBox>(main, "cb_query").SelectedItem = field;
            Get<TextBox>(main, "tv_value").Text = value;
            Click(main, "bt_query");
        }

        static List<string> Shown(Form_main main, int column)
        {
            List<string> list = new List<string>();
            foreach (ListViewItem item in Get<ListView>(main, "listView1").Items)
                list.Add(item.SubItems[column].Text);
            return list;
        }

        [Fact]
        public void QueriesByCategoryChineseArabicAndId()
        {
            // Stored in this order, which the ID query below relies on.
            Store("mydictdog", new Info("كِتَابٌ جَدِيدٌ", "新书", "名词"), new Info("كَتَبَ", "写", "动词"), new Info("قَلَمٌ", "笔", "名词"));
            Form_main main = Open<Form_main>(new FormStart(), "lb_main");

            Query(main, "分类", "名词");
            Assert.Equal(new[] { "新书", "笔" }, Shown(main, 2));
            Query(main, "汉语", "写");
            Assert.Equal(new[] { "写" }, Shown(main, 2));
            // 阿语经 Utils.getKey 去掉音符后与 keys 比较
            Query(main, "阿语", "كتاب");
            // Only the entry whose Arabic contains كتاب once vowels are removed is found, not
            // كَتَبَ.
            Assert.Equal(new[] { "新书" }, Shown(main, 2));
            Query(main, "ID", "2");
            // An ID query lists that ID and the ones after it: 2 gives rows 2 and 3.
            Assert.Equal(new[] { "2", "3" }, Shown(main, 0));
        }

        [Fact]
        public void InsertUpdateDeleteAreSavedAsShown()
        {
            Form_main main = Open<Form_main>(new FormStart(), "lb_main");
            TextBox arab = Get<TextBox>(main, "tv_arab"), china = Get<TextBox>(main, "tv_china");
            ListView list = Get<ListView>(main, "listView1");

            arab.Text = "بَيْتٌ"; china.Text = "房子"; Get<ComboBox>(main, "cb_remark").Text = "名词";
            Click(main, "bt_insert");
            arab.Text = "بَابٌ"; china.Text = "门";
            Click(main, "bt_insert");
            // Both inserts are saved only now, in one commit.
            Assert.Equal(new[] { "成功插入2条数据\r\n\r\n" }, Messages(() => Click(main, "bt_commit")));

            Query(main, "分类", "名词");
            list.Items[0].Selected = true;
            china.Text = "家";
            Click(main, "bt_update");
            list.Items[1].Selected = true;
            Click(main, "bt_delete");
            // The edit and the delete are counted as unsaved until the next commit.
            Assert.Equal("未保存数据：修改1个 删除1个 添加0个", Get<Label>(main, "lb_log").Text);
            Messages(() => Click(main, "bt_commit"));

            List<Info> stored = new List<Info>();
            Database.query(stored, "mydictdog", 10);
            Assert.Single(stored);
            Assert.Equal("家", stored[0].china);
            // The edit changed only the Chinese text, so keys still come from the original Arabic.
            Assert.Equal(Utils.getKey("بَيْتٌ"), stored[0].keys);
            // The list on screen also drops the deleted row.
            Assert.Equal(new[] { "家" }, Shown(main, 2));
        }

        [Fact]
        public void EmptyArabicAndUnsavedGroupSwitchAreRefused()
        {
            Form_main main = Open<Form_main>(new FormStart(), "lb_main");
            Get<TextBox>(main, "tv_china").Text = "房子";
            Assert.Equal(new[] { "数据不能为空" }, Messages(() => Click(main, "bt_insert")));
            // The refused insert adds no row to the list.
            Assert.Empty(Get<ListView>(main, "listView1").Items);

            Get<TextBox>(main, "tv_arab").Text = "بيت";
            Click(main, "bt_insert");
            ComboBox groups = Get<ComboBox>(main, "cb_database");
            int before = groups.SelectedIndex;
            // (before + 1) % count picks another group and wraps at the end. With an insert
            // pending, the switch is refused and the old selection is restored.
            Assert.Equal(new[] { "有未保存的数据！" }, Messages(() => groups.SelectedIndex = (before + 1) % groups.Items.Count));
            Assert.Equal(before, groups.SelectedIndex);
        }

        [Fact]
        public void PreviewShowsTheEntryAndReturnsToTheList()
        {
            Store("mydictdog", new Info("بَيْتٌ", "房子", "名词"), new Info("بَابٌ", "门", "名词"));
            Form_main main = Open<Form_main>(new FormStart(), "lb_main");
            // A query with the window's initial field and value lists both stored rows.
            Click(main, "bt_query");
            ListView list = Get<ListView>(main, "listView1");
            list.Items[1].Selected = true;
            Assert.True(Get<Button>(main, "bt_book").Enabled);

            Click(main, "bt_book");
            // The preview opens as the first owned form while main is hidden.
            Form book = main.OwnedForms[0];
            Assert.False(main.Visible);
            // The Chinese box shows the text, two blank lines, and -2- for the second row.
            Assert.Equal("门\r\n\r\n\r\n-2-", book.Controls.Find("tv_china", true)[0].Text);
            Assert.Equal("بَابٌ", book.Controls.Find("tv_arab", true)[0].Text);
            Assert.Equal("默认分组", book.Controls.Find("tv_dict", true)[0].Text);
            Assert.Equal("名词", book.Controls.Find("tv_remark", true)[0].Text);

            book.Close();
            // Closing the preview shows main again with its rows and selection unchanged.
            Assert.True(main.Visible);
            Assert.Equal(2, list.Items.Count);
            Assert.True(list.Items[1].Selected);
        }
    }
}
