/*
 * Checks that Form_keys, opened through bt_addkeys, rebuilds the search keys of all 501 stored
 * rows when bt_update is clicked. It confirms this by querying the keys column before and after
 * the update, and by reading back the first row.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Lorvario.Tests
{
    public class Form_keysTests : TestDb
    {
        [Fact]
        public void RebuildsKeysOfEveryPageAndKeepsTheRoot()
        {
            Info[] infos = new Info[501];
            for (int i = 0; i < infos.Length; i++)
            {
                // The blank keys stand for rows that were stored without search keys.
                infos[i] = new Info("قلم", "笔", "名词");
                infos[i].keys = "";
            }
            infos[0] = new Info("كَاتِبٌ", "作家", "名词", "كتب # قديم");
            // The only "كتاب" entry sits at the last index, 500, so the update must reach the
            // final row before the query can find it.
            infos[500] = new Info("كِتَابٌ", "书", "名词");
            infos[500].keys = "";
            Store("mydictdog", infos);

            FormStart start = new FormStart();
            Form_keys form = Open<Form_keys>(start, "bt_addkeys");
            // Form_main 的阿语查询
            List<Info> found = new List<Info>();
            // Before the update no row holds the key of "كتاب", because every key was blanked
            // except row 0's.
            Database.query(found, "mydictdog", "keys", Utils.getKey("كتاب"), 10, true);
            Assert.Empty(found);

            Click(form, "bt_update");
            Assert.Equal("成功更新501条数据", Get<Label>(form, "lb_log").Text);
            Database.query(found, "mydictdog", "keys", Utils.getKey("كتاب"), 10, true);
            Assert.Single(found);
            Assert.Equal("书", found[0].china);
            // Row _id 1 (infos[0]) keeps the root "كتب" before '#'. The part after '#' is replaced
            // by the stripped, space-padded form of "كَاتِبٌ".
            Assert.Equal(" كتب # كاتب ", Database.queryInfo("mydictdog", "_id", "1").keys);
        }
    }
}
