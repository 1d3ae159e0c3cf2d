/*
 * Runs the dictionary form the way a user would. Each test seeds tables with Store, opens
 * Form_dict from a FormStart through its bt_dict button, types into tv_value and clicks bt_query,
 * then reads the rows of listView1 and the detail panel pl_show. The last test calls
 * Database.query directly with every dictionary table, to check how results are tagged and paged
 * across tables.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Lorvario.Tests
{
    public class Form_dictTests : TestDb
    {
        [Fact]
        public void ArabicWordInTwoGroupsIsListedAndShownWithEachGroup()
        {
            // The query "كِتَاب" carries diacritics, yet it matches both the voweled "كِتَابٌ" and
            // the phrase "كتاب الله". "قلم" does not match.
            Store("mydictdog", new Info("قلم", "笔", "名词"), new Info("كِتَابٌ", "书", "名词"));
            Store("mydictterm", new Info("كتاب الله", "古兰经", "其他"));
            FormStart start = new FormStart();
            Form_dict dict = Open<Form_dict>(start, "bt_dict");
            Get<TextBox>(dict, "tv_value").Text = "كِتَاب";
            Click(dict, "bt_query");
            ListView list = Get<ListView>(dict, "listView1");
            // Rows come back grouped by table: the mydictdog row first, then the mydictterm row.
            // Column 2 shows each table's description, not its table name.
            Assert.Equal(2, list.Items.Count);
            Assert.Equal("书", list.Items[0].SubItems[1].Text);
            Assert.Equal("默认分组", list.Items[0].SubItems[2].Text);
            Assert.Equal("人名", list.Items[1].SubItems[2].Text);

            Panel show = Get<Panel>(dict, "pl_show");
            // Selecting, deselecting and then selecting another row must leave exactly one detail
            // control in pl_show, built for the last selected row.
            list.Items[0].Selected = true;
            list.Items[0].Selected = false;
            list.Items[1].Selected = true;
            Assert.Single(show.Controls);
            Assert.Equal("人名", show.Controls[0].Controls["tv_dict"].Text);
            Assert.Equal("其他", show.Controls[0].Controls["tv_remark"].Text);

            // Closing the dictionary form must bring the start window back.
            dict.Close();
            Assert.True(start.Visible);
        }

        [Fact]
        public void ChineseTextSearchesTheChineseColumnAndEmptyBoxDoesNothing()
        {
            Store("mydictsentence", new Info("هذا كتاب", "这是一本书", "其他"));
            Form_dict dict = Open<Form_dict>(new FormStart(), "bt_dict");
            TextBox value = Get<TextBox>(dict, "tv_value");
            ListView list = Get<ListView>(dict, "listView1");
            // Chinese input is matched against the Chinese column as a substring, so "一本书" finds
            // "这是一本书".
            value.Text = "一本书";
            Click(dict, "bt_query");
            Assert.Single(list.Items);
            Assert.Equal("هذا كتاب", list.Items[0].Text);
            Assert.Equal("句子", list.Items[0].SubItems[2].Text);

            // A whitespace-only query leaves the previous result in the list.
            value.Text = " ";
            Click(dict, "bt_query");
            Assert.Single(list.Items);

            // "笔" appears in no stored Chinese text, so the list is cleared.
            value.Text = "笔";
            Click(dict, "bt_query");
            Assert.Empty(list.Items);
        }

        [Fact]
        public void MultiTableQueryTagsEachResultAndPagesEachGroup()
        {
            Store("mydictdog", new Info("قلم", "笔一", "名词"), new Info("قلم", "笔二", "名词"), new Info("قلم", "笔三", "名词"));
            Store("mydictterm", new Info("قلم", "笔四", "名词"), new Info("قلم", "笔五", "名词"));
            List<Info> infos = new List<Info>();
            // With both paging arguments at 1, each table gives exactly its second row. That is 笔二
            // from mydictdog and 笔五 from mydictterm, and each row is tagged with its source table
            // in table.
            Database.query(infos, Database.getDicTablenames(), "keys", Utils.getKey("قلم"), 1, 1, true);
            Assert.Equal(2, infos.Count);
            Assert.Equal("笔二", infos[0].china);
            Assert.Equal("mydictdog", infos[0].table);
            Assert.Equal("笔五", infos[1].china);
            Assert.Equal("mydictterm", infos[1].table);
        }
    }
}
