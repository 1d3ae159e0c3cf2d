/*
 * Drives Form2, the bulk-insert window opened by FormStart's bt_insertAll button, through its text
 * box and file button, and checks the Utils parser it relies on. The file test runs Mono's modal
 * open-file dialog from a timer that finds the dialog, types the path and presses its open button.
 * The dialog's private fields are read through Field.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Lorvario.Tests
{
    public class Form2Tests : TestDb
    {
        [Fact]
        public void PastedWordsLandInChosenGroupWithCategoryAndAreFoundByArabicSearch()
        {
            FormStart start = new FormStart();
            Form2 form = Open<Form2>(start, "bt_insertAll");
            // An empty box is refused before anything is parsed.
            Assert.Equal(new[] { "数据不能为空" }, Messages(() => Click(form, "bt_insert")));

            Get<ComboBox>(form, "cb_database").SelectedItem = "句子";
            Get<ComboBox>(form, "cb_remark").SelectedItem = "动词";
            // Lines alternate Arabic and Chinese. The two Chinese lines 笔 and 钢笔 become one entry
            // joined by a space, and the blank line is skipped, so three entries result.
            Get<TextBox>(form, "tv_input").Text = "كِتَابٌ\r\n书\r\nقَلَمٌ\r\n笔\r\n钢笔\r\n\r\nبَيْتٌ\r\n房子";
            Assert.Equal(new[] { "成功插入3条数据" }, Messages(() => Click(form, "bt_insert")));

            List<Info> stored = new List<Info>();
            Database.querynotebook("mydictsentence", stored, 0, 10);
            Assert.Equal(new[] { "书", "笔 钢笔", "房子" }, stored.Select(i => i.china));
            Assert.All(stored, i => Assert.Equal("动词", i.remark));
            // Rows go only to the chosen group's table.
            Assert.Equal(0, Database.querycount("mydictdog"));
            form.Close();
            Assert.True(start.Visible);

            // 增删改查的阿语查询（Utils.getKey 的结果用 LIKE 匹配 keys）能找到这些单词
            Click(start, "lb_main");
            Form_main main = start.OwnedForms.OfType<Form_main>().Single();
            Get<ComboBox>(main, "cb_database").SelectedItem = "句子";
            Get<ComboBox>(main, "cb_query").SelectedItem = "阿语";
            Get<TextBox>(main, "tv_value").Text = "قلم";
            Click(main, "bt_query");
            ListView list = Get<ListView>(main, "listView1");
            Assert.Single(list.Items);
            // Column 2 of Form_main's list holds the Chinese text.
            Assert.Equal("笔 钢笔", list.Items[0].SubItems[2].Text);
        }

        [Fact]
        public void FileWithAChineseLineMissingIsRefusedWithItsLineNumber()
        {
            string file = Path.Combine(Dir, "words.txt");
            File.WriteAllText(file, "كتاب\n书\nقلم\nبيت\n房子\n");
            FormStart start = new FormStart();
            Form2 form = Open<Form2>(start, "bt_insertAll");

            List<string> texts = Messages(() =>
            {
                // Click returns only after the modal dialog closes, so the timer is disposed once
                // the dialog is done.
                using (Timer timer = AcceptFileDialog(file))
                    Click(form, "bt_file");
            });
            // 缺了“笔”，checkFileComplete 在汉语落到阿语位置的那一行（第5行）发现
            Assert.Equal(new[] { "出错(行号:5):房子" }, texts);
            Assert.Equal(0, Database.querycount("mydictdog"));
        }

        [Fact]
        public void LinesOfOneLanguageAreJoinedAndPresentationFormsRecovered()
        {
            List<Info> infos = new List<Info>();
            TextBox box = new TextBox();
            box.Multiline = true;
            box.Text = "\uFEDB\uFE98\uFE8E\uFE8F\r\n书\r\nمدرسة\r\nجديدة\r\n新\r\n学校";
            // With \r\n as the separator, two Arabic lines in a row stay one entry with the line
            // break inside, as do the two Chinese lines. The assertions show the presentation-form
            // letters turned into plain ones and keys padded by one space at each end.
            Utils.analyzeWordDataRow(infos, box, "\r\n");
            Assert.Equal(2, infos.Count);
            Assert.Equal("كتاب", infos[0].arab);
            Assert.Equal(" كتاب ", infos[0].keys);
            Assert.Equal("مدرسة\r\nجديدة", infos[1].arab);
            Assert.Equal("新\r\n学校", infos[1].china);
        }

        /// <summary>
        /// Mono 的打开文件对话框是模态窗体：计时器找到它，填入文件名并按“打开”
        /// </summary>
        private static Timer AcceptFileDialog(string file)
        {
            // Mono 记住上次的文件夹（~/.mono/mwf_config）；那个文件夹已被删除时对话框会卡死，所以先指向文件所在的文件夹
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue")
                .Invoke(null, new object[] { "FileDialog", "LastFolder", Path.GetDirectoryName(file) });
            Timer timer = new Timer();
            // Polls every 100 ms; the ticks run on the UI thread inside the dialog's own message
            // loop.
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // Copied to a list first because pressing open closes the dialog and changes
                // OpenForms while it is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.GetType().FullName.Contains("DialogForm")) continue;
                    object dialog = Field(f, "owner");
                    ((ComboBox)Field(dialog, "fileNameComboBox")).Text = file;
                    ((Button)Field(dialog, "openSaveButton")).PerformClick();
                }
            };
            timer.Start();
            return timer;
        }

        private static object Field(object o, string name)
        {
            // GetField with NonPublic does not return private fields declared in base classes, so
            // each base type is searched in turn; null means no type has the field.
            for (System.Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (f != null) return f.GetValue(o);
            }
            return null;
        }
    }
}
