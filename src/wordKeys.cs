/*
 * Prepares search keywords from a word. It strips flags with Utils.removeFlag, splits the text on
 * spaces and drops tokens that match fixed stop lists. getKeys pads the result of getKeysTrim with
 * one space on each side.
 */
using System;
using System.Linq;

namespace Lorvario
{
    /// <summary>
    /// 生成用于检索的关键字
    /// </summary>
    class wordKeys
    {
        string Word;

        public wordKeys(string word)
        {
            Word = Utils.removeFlag(word);
            
        }

        public static string getKeys(string word)
        {
            // In C#, a null operand becomes empty in string concatenation, so a null from
            // getKeysTrim yields two spaces.
            return " "+getKeysTrim(word)+" ";
        }

        public static string getKeysTrim(string word)
        {
            string Word = Utils.removeFlag(word);
            ListNoSame list =  getList(Word);
 
            ListNoSame tset = new ListNoSame();
            return null;
        }

        /// <summary>
        /// 先将词按空格分开，并去除不能计入的词
        /// </summary>
        /// <param name="word"></param>
        /// <returns></returns>
        private static ListNoSame getList(string word)
        {
            ListNoSame result = new ListNoSame();
            // 空词返回空列表；没有空格的单个词也作为一个关键字
            if (word.Trim() == "") return result;

            // Splitting on single spaces leaves empty tokens between consecutive spaces, and those
            // tokens are added too.
            foreach (string d in word.Split(' '))
            {
                if (isRemoveString(d)) continue;
                result.Add(d);
            }
            return result;
        }

        private static bool isRemoveString(string data)
        {
            // Matching is exact on whole tokens, so a token that only contains one of these
            // strings is kept.
            string[] str = { "ج","م","و" };
            foreach (string d in str)
            {
                if (data == d) return true;
               
            }
            string[] str2 = { "من","إلى","إلي","الى","الي","علي","على","في","فى" };
            foreach (string d in str2)
            {
                if (data == d) return true;

            }
            return false;
        }

        private string deal(string word,ListNoSame listResult)
        {
            string[] rejectList = {"ال","أ", "است", "يست" };

            string[] rejectList2 = { "ا","ة" };

            string[] rejectList3 = { "ت", "ن"};

            return null;
        }


    }
}
