using System.Windows.Forms;
using Xunit;

namespace Lorvario.Tests
{
    public class FormStartTests : TestDb
    {
        [Fact]
        public void MainScreenListsTheGroupWhenQueriedWithEmptyValue()
        {
            Store("mydictdog", new Info("كِتَابٌ", "书", "名词"), new Info("قلم", "笔", "名词"));
            FormStart start = new FormStart();
            start.Show();
            Click(start, "lb_main");
            Form_main main = (Form_main)start.OwnedForms[0];
            Click(main, "bt_query");
            ListView list = Get<ListView>(main, "listView1");
            Assert.Equal(2, list.Items.Count);
            Assert.Equal("书", list.Items[0].SubItems[2].Text);
        }
    }
}
