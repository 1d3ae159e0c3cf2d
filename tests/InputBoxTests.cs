/*
 * Drives the export and import dialog InputBox, which is opened from FormStart's bt_backup. Choose
 * fills the action, path and group in the order the combo box handlers expect. SetAodataFile
 * stands in for the modal file dialog, which would otherwise read the package header. Messages
 * collects every message box raised by bt_save3. The tests cover a full round trip into a new
 * group, header lines passing through aosqliteFile formatting into AodataFile.setAll, and refusals
 * on blank fields, an unwritable path and a duplicate group name.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Lorvario.Tests
{
    public class InputBoxTests : TestDb
    {
        /// <summary>
        /// 像用户一样：选操作（cb_do_SelectedIndexChanged 清空路径），文件对话框给出路径，再选分组
        /// （cb_table_SelectedIndexChanged 见到路径就到第 1 步）
        /// </summary>
        static void Choose(InputBox box, int action, string path, string group)
        {
            Get<ComboBox>(box, "cb_do").SelectedIndex = action;
            Get<TextBox>(box, "tv_path").Text = path;
            ComboBox table = Get<ComboBox>(box, "cb_table");
            // IndexOf returns -1 for a missing item, and SelectedIndex = -1 then clears the
            // selection.
            table.SelectedIndex = table.Items.IndexOf(group);
        }

        /// <summary>
        /// bt_file_Click 在打开文件对话框（模态）之后调用私有的 setAodataFile；
        /// 测试里对话框无法点，所以直接用反射调用它
        /// </summary>
        static void SetAodataFile(InputBox box)
        {
            // If the method name changes, GetMethod returns null and the Invoke call throws
            // NullReferenceException.
            typeof(InputBox).GetMethod("setAodataFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, null);
        }

        [Fact]
        public void ExportThenImportIntoNewGroupKeepsEntries()
        {
            // The Chinese texts hold both "\r\n" and "\n", to check that multiline values survive
            // the file format.
            Info[] infos = { new Info("كِتَابٌ", "书\r\n一本书", "名词"), new Info("قلم", "笔\n钢笔", "名词") };
            Store("mydictdog", infos);
            // The export file lives in the test's own temp folder and uses the extension taken
            // from aosqliteFile.Fix.
            string file = Path.Combine(Dir, "share." + aosqliteFile.Fix);

            InputBox box = Open<InputBox>(new FormStart(), "bt_backup");
            Choose(box, 0, file, "默认分组");
            Get<TextBox>(box, "tv_author").Text = "阿里";
            Get<TextBox>(box, "tv_introduce").Text = "第一行\r\n第二行";
            Assert.Equal(new[] { "导出2条数据" }, Messages(() => Click(box, "bt_save3")));

            // Action 1 imports. The "*创建新的分组*" item means the group name is taken from cb_table's
            // typed text.
            Choose(box, 1, file, "*创建新的分组*");
            Get<ComboBox>(box, "cb_table").Text = "共享词汇";
            SetAodataFile(box);
            // tv_name was never typed during export, so this value comes back from the file header
            // as the exported package name.
            Assert.Equal("默认分组", Get<TextBox>(box, "tv_name").Text);
            Assert.Equal("第一行\r\n第二行", Get<TextBox>(box, "tv_introduce").Text);
            Assert.Equal(new[] { "导入2条数据" }, Messages(() => Click(box, "bt_save3")));

            // getTableName maps the new group's description back to the generated table name. That
            // table must also be listed as a dictionary table.
            string table = Database.getTableName("共享词汇");
            Assert.Contains(table, Database.getDicTablenames());
            List<Info> got = new List<Info>();
            Database.query(table, got, 0, 10);
            Assert.Equal(2, got.Count);
            for (int i = 0; i < 2; i++)
            {
                Assert.Equal(infos[i].arab, got[i].arab);
                Assert.Equal(infos[i].china, got[i].china);
                Assert.Equal(infos[i].remark, got[i].remark);
                // Keys are compared too, so the import must carry them across.
                Assert.Equal(infos[i].keys, got[i].keys);
            }
        }

        [Fact]
        public void HeaderLinesComeBackThroughSetAll()
        {
            AodataFile a = new AodataFile();
            a.setAuthor("阿里"); a.setID("ID0123456789abcdefgh"); a.setName("包");
            a.setProgramVersion("2.4.1"); a.setVersion("2.1"); a.setIntroduce("第一行\r\n第二行\n第三行");
            // doFormat gives the header lines, and the textStart marker line follows them.
            string text = aosqliteFile.doFormat(a) + "\r\n" + aosqliteFile.textStart() + "\r\n";

            AodataFile b = new AodataFile();
            int lines = 0;
            using (StringReader sr = new StringReader(text))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    line = aosqliteFile.undoFormatAodata(line);
                    // Each line is un-formatted before the marker test. Reading stops at the
                    // marker, so only header lines reach setAll.
                    if (aosqliteFile.isTextStart(line)) break;
                    b.setAll(line);
                    lines++;
                }
            }
            // Six fields give six lines. The three-line introduction is therefore encoded on a
            // single line and restored with its "\r\n" and "\n" intact.
            Assert.Equal(6, lines);
            Assert.Equal(new[] { "阿里", "ID0123456789abcdefgh", "包", "2.4.1", "2.1", "第一行\r\n第二行\n第三行" },
                new[] { b.getAuthor(), b.getID(), b.getName(), b.getProgramVersion(), b.getVersion(), b.getIntroduce() });
        }

        [Fact]
        public void EmptyFieldsAndExistingGroupNameAreRefused()
        {
            Store("mydictdog", new Info("قلم", "笔", "名词"));
            string file = Path.Combine(Dir, "share." + aosqliteFile.Fix);
            InputBox box = Open<InputBox>(new FormStart(), "bt_backup");
            Choose(box, 0, file, "默认分组");
            // Each case blanks one field with a single space, and expects its own message with no
            // file written.
            string[][] cases = {
                new[] { "tv_name", "请填写数据包名称!" }, new[] { "tv_version", "请填写数据包版本号!" },
                new[] { "tv_author", "请填写数据包作者!" }, new[] { "tv_introduce", "请填写简介!" } };
            foreach (string[] c in cases)
            {
                // All four fields are refilled on every pass, so only the field under test is
                // blank.
                Get<TextBox>(box, "tv_name").Text = "包";
                Get<TextBox>(box, "tv_version").Text = "2.1";
                Get<TextBox>(box, "tv_author").Text = "阿里";
                Get<TextBox>(box, "tv_introduce").Text = "简介";
                Get<TextBox>(box, c[0]).Text = " ";
                Assert.Equal(new[] { c[1] }, Messages(() => Click(box, "bt_save3")));
                Assert.False(File.Exists(file));
            }

            Get<TextBox>(box, "tv_introduce").Text = "简介";
            // 写不了的位置：导出抛出异常，窗体仍重新启用
            Get<TextBox>(box, "tv_path").Text = Path.Combine(Dir, "没有的文件夹", "share." + aosqliteFile.Fix);
            // Click calls OnClick by reflection, so the handler's exception arrives wrapped in
            // TargetInvocationException.
            Assert.Throws<TargetInvocationException>(() => Click(box, "bt_save3"));
            Assert.True(box.Enabled);
            Get<TextBox>(box, "tv_path").Text = file;
            Assert.Equal(new[] { "导出1条数据" }, Messages(() => Click(box, "bt_save3")));
            Choose(box, 1, file, "*创建新的分组*");
            // 给 Text 赋上与列表项相同的文字会直接选中那一项（用户在框里打字不会），
            // 所以前面加个空格；导入时名称先 Trim
            Get<ComboBox>(box, "cb_table").Text = " 人名";
            SetAodataFile(box);
            // The group count is taken before the attempt, so the test can show that no table was
            // added.
            int groups = Database.getDicTablenames().Count;
            Assert.Equal(new[] { "导入失败,分组名已存在！" }, Messages(() => Click(box, "bt_save3")));
            Assert.Equal(groups, Database.getDicTablenames().Count);
            // The userTable counter still reads "0", so the refused import did not use up a user
            // table name.
            Assert.Equal("0", Config.getValue("userTable", ""));
        }
    }
}
