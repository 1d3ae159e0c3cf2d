/*
 * Tests FormSentence, opened from FormStart's bt_sentence button, which stores Arabic and Chinese
 * sentence pairs in mydictsentence. Each inserted batch takes the next number from the sentenceKey
 * setting as its remark, so ByRemark can fetch one batch back. The news button is also checked on
 * an article with page furniture around alternating sentence lines.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Lorvario.Tests
{
    public class FormSentenceTests : TestDb
    {
        /// <summary>
        /// Returns the entries of one batch, found by their remark.
        /// </summary>
        static List<Info> ByRemark(string remark)
        {
            List<Info> infos = new List<Info>();
            Database.query(infos, "mydictsentence", "remark", remark, 200, false);
            return infos;
        }

        [Fact]
        public void TwoBatchesGetConsecutiveRemarksAndAnEmptyBoxAddsNothing()
        {
            FormStart start = new FormStart();
            FormSentence form = Open<FormSentence>(start, "bt_sentence");
            TextBox input = Get<TextBox>(form, "tv_input");
            input.Text = "مرحبا\r\n你好\r\nشكرا\r\n谢谢";
            Assert.Equal(new[] { "成功插入2条数据\r\n\r\n分类：0" }, Messages(() => Click(form, "bt_insert")));
            input.Text = "صباح الخير\r\n早上好\r\nمع السلامة\r\n再见";
            // The second batch gets remark 1, one above the first.
            Assert.Equal(new[] { "成功插入2条数据\r\n\r\n分类：1" }, Messages(() => Click(form, "bt_insert")));

            List<Info> first = ByRemark("0"), second = ByRemark("1");
            Assert.Equal(new[] { "你好", "谢谢" }, new[] { first[0].china, first[1].china });
            Assert.Equal(new[] { "صباح الخير", "مع السلامة" }, new[] { second[0].arab, second[1].arab });

            // 输入框已清空：不插入、不占用分类
            Assert.Equal(new[] { "没有可插入的句子" }, Messages(() => Click(form, "bt_insert")));
            Assert.Equal(4, Database.querycount("mydictsentence"));
            // Two batches moved the counter from 0 to 2; the empty click did not move it.
            Assert.Equal("2", Config.getValue("sentenceKey", ""));

            form.Close();
            Assert.True(start.Visible);
        }

        [Fact]
        public void NewsButtonTidiesAnArticleOfMoreThan100Lines()
        {
            List<string> rows = new List<string> { "首页", "新闻 视频", "2023-05-01 10:30 来源：", "要闻头条", "أهم الأخبار",
                "音频标题", "عنوان الصوت", "01:2345:67", "金属质感分割线" };
            string expected = "";
            for (int i = 0; i < 60; i++)
            {
                rows.Add("第" + i + "句新闻");
                rows.Add("هذه جملة الخبر رقم " + i);
                expected += "第" + i + "句新闻\r\nهذه جملة الخبر رقم " + i + "\r\n";
            }
            rows.Add("阅读 1234 投诉");
            rows.Add("页脚");
            FormStart start = new FormStart();
            FormSentence form = Open<FormSentence>(start, "bt_sentence");
            TextBox input = Get<TextBox>(form, "tv_input");
            // Blank lines separate all rows. The expected text keeps only the 120 sentence lines,
            // each ended by \r\n, and drops the header, date, headline, audio title and time line,
            // divider and footer.
            input.Text = string.Join("\r\n\r\n", rows);
            Click(form, "bt_news");
            Assert.Equal(expected, input.Text);

            // 音频时间行紧跟在日期行后：前面没有可去掉的行
            input.Text = "2023-05-01 10:30\r\n01:2345:67\r\n你好\r\nمرحبا";
            Click(form, "bt_news");
            // Here only the lines after the time line remain.
            Assert.Equal("你好\r\nمرحبا\r\n", input.Text);
        }

        [Fact]
        public void LinesOfOneLanguageJoinAndPresentationFormsAreRecovered()
        {
            FormStart start = new FormStart();
            FormSentence form = Open<FormSentence>(start, "bt_sentence");
            // 以汉语开头；第三行是阿语表现形式（U+FE70–U+FEFF）
            Get<TextBox>(form, "tv_input").Text = "你好\r\n朋友\r\n"
                + "\uFEE3\uFEAE\uFEA3\uFE92\uFE8E \uFEF3\uFE8E \uFEBB\uFEAA\uFEF3\uFED8\uFEF2\r\n"
                + "كيف حالك\r\n\r\n我很好\r\nأنا بخير";
            // The first line is Chinese, and two pairs still result.
            Assert.Equal(new[] { "成功插入2条数据\r\n\r\n分类：0" }, Messages(() => Click(form, "bt_insert")));

            List<Info> infos = ByRemark("0");
            Assert.Equal("你好\r\n朋友", infos[0].china);
            // Consecutive lines of one language are joined with \r\n; the assertion shows the
            // presentation-form line turned into plain letters.
            Assert.Equal("مرحبا يا صديقي\r\nكيف حالك", infos[0].arab);
            // Keys put both Arabic lines on one line, separated and padded by single spaces.
            Assert.Equal(" مرحبا يا صديقي كيف حالك ", infos[0].keys);
            Assert.Equal(new[] { "我很好", "أنا بخير" }, new[] { infos[1].china, infos[1].arab });
        }
    }
}
