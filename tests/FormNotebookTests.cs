/*
 * Pages through FormNotebook, opened from FormStart's bt_notebook button, ten rows at a time. The
 * 25 names in mydictterm make pages of 10, 10 and 5. Pressing bt_up on the first page or bt_down
 * on the last leaves the page as it is, and a group switch starts at page 1.
 */
using System.Windows.Forms;
using Xunit;

namespace Lorvario.Tests
{
    public class FormNotebookTests : TestDb
    {
        [Fact]
        public void LeafsThroughThreePagesAndBackStoppingAtTheEnds()
        {
            Store("mydictdog", new Info("قلم", "笔", "名词"));
            for (int i = 1; i <= 25; i++)
                Store("mydictterm", new Info("محمد", "人" + i, "人名"));
            FormStart start = new FormStart();
            FormNotebook form = Open<FormNotebook>(start, "bt_notebook");
            ListView list = Get<ListView>(form, "listView1");
            ComboBox groups = Get<ComboBox>(form, "cb_database");
            // Checks the row count, the first row's Chinese cell and the page label together.
            System.Action<int, string, string> page = (count, first, label) =>
            {
                Assert.Equal(count, list.Items.Count);
                Assert.Equal(first, list.Items[0].SubItems[1].Text);
                Assert.Equal(label, Get<Label>(form, "lb_page").Text);
            };
            // The window opens on the default group, whose single entry fills one page.
            page(1, "笔", "第1页/共1页");

            groups.SelectedItem = "人名";
            page(10, "人1", "第1页/共3页");
            Assert.Equal("محمد", list.Items[0].Text);
            Assert.Equal("人名", list.Items[0].SubItems[2].Text);
            Click(form, "bt_up");
            page(10, "人1", "第1页/共3页");
            Click(form, "bt_down");
            page(10, "人11", "第2页/共3页");
            Click(form, "bt_down");
            page(5, "人21", "第3页/共3页");
            Click(form, "bt_down");
            page(5, "人21", "第3页/共3页");
            Click(form, "bt_up");
            page(10, "人11", "第2页/共3页");
            Click(form, "bt_up");
            page(10, "人1", "第1页/共3页");

            // 换分组从它的第一页开始
            Click(form, "bt_down");
            // Leaving 人名 from page 2 shows that coming back lands on page 1 again rather than
            // where it was left.
            groups.SelectedItem = "默认分组";
            page(1, "笔", "第1页/共1页");
            groups.SelectedItem = "人名";
            page(10, "人1", "第1页/共3页");
        }
    }
}
