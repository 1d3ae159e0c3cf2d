/*
 * Turns pasted text into alternating pairs of lines, one kind that Utils.rowIsArabic rejects and
 * one it accepts, joined with CRLF. Line endings are unified and blank lines removed. Only rows
 * after the first one that starts with an nnnn-nn-nn pattern are read, up to an end row. A fixed
 * marker is stripped from kept rows and label rows are skipped. Audio timestamp rows drop the rows
 * kept just before them.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Lorvario
{
    class News_tool
    {

        public static string Do(string data)
        {

            data = data.Replace("\r\n", "\n").Replace("\r", "\n");

            // Repeated because one Replace pass turns three newlines into two.
            while (data.Contains("\n\n"))
            {
                data = data.Replace("\n\n", "\n");
            }
            // Input with no line break at all yields an empty result.
            if (!data.Contains("\n"))
                return "";
            var rows = data.Split('\n');
            // Sized by the row count: at most every row is kept.
            var list = new string[rows.Length];
            int i = 0;
            int j = 0;
            bool nextIsChina = true;


            // Finds the first date row. If none exists, i ends past the array and the next loop
            // runs zero times, so the result is empty.
            for (i = 0; ((i <rows.Length) && !isDate(rows[i])); i++);
            for (i++; i < rows.Length; i++)
            {
                if (isEnd(rows[i]))
                    break;
                if (isAudio(rows[i]))
                {
                    // An audio timestamp line of exactly nn:nnnn:nn discards the two lines kept
                    // just before it (fewer when fewer were kept).
                    j = Math.Max(j - 2, 0);
                }
                else if (!isKeys(rows[i]))
                {
                    list[j] = replace(rows[i]); j++;
                }
            }
            nextIsChina = true;
            data = "";
            for (i = 0; i < j; i++)
            {

                if (list[i].Trim() == "")
                    continue;
                // Starts out expecting a row that rowIsArabic rejects. Each kept row flips the
                // expectation, and rows of the wrong kind are dropped.
                if (nextIsChina == !Utils.rowIsArabic(list[i], 11))
                {
                    data += list[i] + "\r\n";
                    nextIsChina = !nextIsChina;
                }

            }

            return data;
        }
     
        static string replace(string line)
        {
            var list = new string[] { "金属质感分割线" };
            foreach (var v in list)
                line = line.Replace(v, "");
            return line.Trim();
        }
        static bool isAudio(string line)
        {
            return isData(line, "00:0000:00", false);
        }

        static bool isEnd(string line)
        {
            if (line.StartsWith("阅读") && line.EndsWith("投诉"))
                return true;
            return false;
        }
        static bool isKeys(string line)
        {
            var keys = new string[] {  "要闻头条",
                "أهم الأخبار",
                "中东新闻",
                "أخبار الشرق الأوسط",
                "世界新闻",
                "الأخبار العالمية",
                "中国新闻",
                "أخبار الصين",
                "阿拉伯新闻",
                "الأخبار العربية",
                "undefined" };
            var keys2 = new string[] { "分割线" };
            line = line.Trim();
            foreach (var key in keys)
            {
                if (line == key)
                    return true;
            }
            foreach (var key in keys2)
            {
                if (line.EndsWith(key))
                    return true;
            }
            return false;
        }

        static bool isDate(string line)
        {
            return isData(line, "0000-00-00", true);
        }
        /// <summary>
        /// A '0' in mode matches any digit, and every other character must match exactly. With
        /// isStart the line only needs to begin with the pattern; otherwise its length must equal
        /// the pattern's. For example, "1234-56-78x" passes isDate, while "12:3456:78 " fails
        /// isAudio on its length.
        /// </summary>
        static bool isData(string line, string mode, bool isStart)
        {

            if (line.Length < mode.Length)
                return false;
            if (!isStart)
            {
                if (line.Length != mode.Length)
                    return false;
            }

            for (int i = 0; i < mode.Length; i++)
            {
                if (mode[i] == '0')
                {
                    if ((line[i] < '0') || (line[i] > '9'))
                        return false;
                }
                else
                {
                    if (mode[i] != line[i])
                        return false;
                }
            }



            return true;
        }
    }
}
