/*
 * Static helpers that turn pasted text or a UTF-8 file into a list of Info entries, each pairing a
 * block of Arabic text with a block of other text, and that build the space-delimited Arabic
 * search keys stored on each entry. Each input line is trimmed. Lines written in presentation-form
 * glyphs are mapped back to base Arabic letters, then classified by script. Consecutive lines of
 * the same script are grouped, and a completed pair is pushed when the script switches back. Key
 * building strips diacritic marks and prefixes, reduces words toward three-letter stems and adds
 * hamza variants. The remaining helpers detect scripts by regex code-point ranges, and handle font
 * loading, random codes and a fixed character shift.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Text;

namespace Lorvario
{
    /// <summary>
    /// All members except the two private isChinese overloads are static, and the only shared state
    /// is the addNum shift used by encryptString and decryptString.
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// Replaces one character literal with another, then trims surrounding whitespace. A null
        /// argument throws on the Replace call.
        /// </summary>
        public static string standard(string arb)
        {
            arb = arb.Replace('آ'.ToString(), 'آ'.ToString());
            return arb.Trim();
        }

        /// <summary>
        /// Walks the text box lines in order and appends Info pairs to Infos, joining consecutive
        /// lines of the same script with lineFlag. For example, the lines A1, C1, C2, A2 (A is
        /// Arabic, C is other) give the entries {A1, C1+lineFlag+C2} and {A2}. An entry may start
        /// with either script, because a switch only pushes when the field being switched to is
        /// already filled. Each pushed entry gets keys from getKey(arab).
        /// </summary>
        public static void analyzeDataRow(List<Info> Infos, TextBox tv_input,string lineFlag)
        {
            string str;
            Info Info = new Info();
            bool isFirst = false;
            bool lastIsArabic = false;
            // Every occurrence of this filter character is removed from each line before the
            // emptiness test, so a line holding only that character counts as blank.
            string filter = '‏'.ToString();
            for (int t = 0; t < tv_input.Lines.Length; t++)
            {
                str = tv_input.Lines[t].Trim();
                str = str.Replace(filter, "");

                if (str == "")
                {
                    continue;
                }
                // Presentation-form rows are converted first, so that rowIsArabicNew below sees
                // base-block letters, which it counts, rather than glyph forms, which it treats as
                // non-Arabic.
                if (rowIsArabicB(str)) str = recoverArab_B(str);

                // The first non-blank line only seeds the current entry; nothing can be pushed
                // yet.
                if (!isFirst)
                {
                    if (rowIsArabicNew(str))
                    {
                        Info.arab = str;
                        lastIsArabic = true;
                    }
                    else
                    {
                        Info.china = str;
                        lastIsArabic = false;
                    }
                    isFirst = true;
                }
                else
                {
                    // When the script stays the same, the line is appended to the open field. A
                    // switch to Arabic closes the entry only if it already has Arabic text;
                    // otherwise the Arabic fills the empty side of the same entry.
                    if (rowIsArabicNew(str))
                    {
                        if (lastIsArabic)
                        {
                            Info.arab = Info.arab + lineFlag + str;
                        }
                        else
                        {
                            // This case means the entry was Arabic then other, and the Arabic side
                            // is now being reopened, so the pair is complete.
                            if (Info.arab != "")
                            {
                                Info.keys = Utils.getKey(Info.arab);
                                Infos.Add(Info);
                                Info = new Info();
                            }
                            Info.arab = str;
                        }
                        lastIsArabic = true;
                    }
                    else
                    {
                        if (!lastIsArabic)
                        {
                            Info.china = Info.china + lineFlag + str;
                        }
                        else
                        {
                            // This is the mirror case: the entry already holds other text and now
                            // switches back from Arabic, so it is pushed and a new entry starts
                            // with this line.
                            if (Info.china != "")
                            {
                                Info.keys = Utils.getKey(Info.arab);
                                Infos.Add(Info);
                                Info = new Info();
                            }
                            Info.china = str;
                        }
                        lastIsArabic = false;
                    }
                }
            }

            // This flushes the last open entry, which the loop never pushes because pushing
            // happens only on a script switch. A text box with no non-blank lines adds nothing
            // when the fields hold an empty string.
            if (Info.arab != "" || Info.china != "")
            {
                Info.keys = Utils.getKey(Info.arab);
                Infos.Add(Info);
            }
        }

        /// <summary>
        /// Groups lines into Info pairs with the same state machine as analyzeDataRow, with two
        /// differences. The script is detected by wordIsArabic and wordIsArabicB, which look at
        /// only a few leading characters. Keys come from trimArabicFlag instead of getKey.
        /// </summary>
        public static void analyzeWordDataRow(List<Info> Infos, TextBox tv_input, string lineFlag)
        {
            string str;
            Info Info = new Info();
            bool isFirst = false;
            bool lastIsArabic = false;
            string filter = '‏'.ToString();
            for (int t = 0; t < tv_input.Lines.Length; t++)
            {
                str = tv_input.Lines[t].Trim();
                str = str.Replace(filter, "");

                if (str == "")
                {
                    continue;
                }
                // wordIsArabicB decides from the first four non-space characters, so a short word
                // in presentation forms is still converted.
                if (wordIsArabicB(str)) str = recoverArab_B(str);

                if (!isFirst)
                {
                    if (wordIsArabic(str))
                    {
                        Info.arab = str;
                        lastIsArabic = true;
                    }
                    else
                    {
                        Info.china = str;
                        lastIsArabic = false;
                    }
                    isFirst = true;
                }
                else
                {
                    if (wordIsArabic(str))
                    {
                        if (lastIsArabic)
                        {
                            Info.arab = Info.arab + lineFlag + str;
                        }
                        else
                        {
                            if (Info.arab != "")
                            {
                                Info.keys = Utils.trimArabicFlag(Info.arab);
                                Infos.Add(Info);
                                Info = new Info();
                            }
                            Info.arab = str;
                        }
                        lastIsArabic = true;
                    }
                    else
                    {
                        if (!lastIsArabic)
                        {
                            Info.china = Info.china + lineFlag + str;
                        }
                        else
                        {
                            if (Info.china != "")
                            {
                                Info.keys = Utils.trimArabicFlag(Info.arab);
                                Infos.Add(Info);
                                Info = new Info();
                            }
                            Info.china = str;
                        }
                        lastIsArabic = false;
                    }
                }
            }
            // Unlike analyzeDataRow, the last entry is always added and then removed again below
            // if both of its fields equal an empty string.
            Info.keys = Utils.trimArabicFlag(Info.arab);
            Infos.Add(Info);
            // This check looks at the last element of the whole list, which is the entry just
            // added here, because the Add above always runs.
            if (Infos[Infos.Count - 1].arab == "" && Infos[Infos.Count - 1].china == "")
            {
                Infos.RemoveAt(Infos.Count - 1);
            }
        }

        /// <summary>
        /// This is the fixed offset that encryptString adds to and decryptString subtracts from
        /// each character code. The two methods round-trip only while both use this same value.
        /// </summary>
        private static int addNum = 2748;
        /// <summary>
        /// Parses a file of alternating Arabic lines and lines containing CJK ideographs into Info
        /// entries, each constructed with the given remark. It returns the string from
        /// ReadWriteFile.checkFileComplete. When that string is not all ASCII digits, it returns
        /// the string at once without reading the file or touching Infos, so the caller can tell
        /// the two outcomes apart by the returned text.
        /// </summary>
        public static string analyzeFileData(List<Info> Infos, string filename,string remark)
        {
            string str;
            Info Info = new Info("", "", remark);

            string firstLine = ReadWriteFile.checkFileComplete(filename);

            // rowIsNumber returns true for an empty string, so an empty result here still goes on
            // to parse the file.
            if (!rowIsNumber(firstLine))
            {
                return firstLine;
            }

            // The true argument makes StreamReader honour a byte order mark if one is present, and
            // otherwise it decodes as UTF-8. The using block closes the file on both the normal
            // return and an exception.
            using (StreamReader sr = new StreamReader(filename, Encoding.UTF8, true))
            {
                while (!sr.EndOfStream)
                {
                    str = sr.ReadLine().Trim();
                    if (str == "")
                    {
                        continue;
                    }
                    // Each literal backslash-n pair in the file becomes a real CRLF line break
                    // inside the stored text.
                    str = str.Replace("\\n", "\r\n").Trim();
                    // The split is by CJK presence only. Any line without a CJK ideograph,
                    // including Latin or digit lines, is stored on the Arabic side.
                    if (!isContainChinese(str))
                    {
                        // A second non-CJK line in a row pushes the current entry, so each entry
                        // holds at most one Arabic line and one CJK line, in either order.
                        if (Info.arab != "")
                        {
                            Info.keys = Utils.getKey(Info.arab);
                            Infos.Add(Info);
                            Info = new Info("", "", remark);
                        }
                        Info.arab = str;
                    }
                    else
                    {
                        if (Info.china != "")
                        {
                            Info.keys = Utils.getKey(Info.arab);
                            Infos.Add(Info);
                            Info = new Info("", "", remark);
                        }
                        Info.china = str;
                    }
                }
                // This flushes the final open entry, which no later line would push.
                if (Info.arab != "" || Info.china != "")
                {
                    Info.keys = Utils.getKey(Info.arab);
                    Infos.Add(Info);
                }

                return firstLine;
            }
        }

        /// <summary>
        /// This is a thin alias for removeFlag, giving a diacritic-free, single-spaced Arabic
        /// string.
        /// </summary>
        public static string analyze(string str)
        {
            return Utils.removeFlag(str);
        }

        /// <summary>
        /// Builds a search-key string from Arabic text. The result is the list of space-separated
        /// words and stems, plus hamza-normalised variants, plus the plain words from getStrArray
        /// that are not already present. For example, a word of the form مكتوب contributes itself
        /// and the stem كتب, both wrapped in single spaces.
        /// </summary>
        public static string analyzeWithRoots(string str)
        {
            List<string> data1 = new List<string>();
            List<string> datakeys = new List<string>();
            // datakeys is filled with the removeFlag words before the marks are stripped below, so
            // that arryAddkeys can append them at the end.
            Utils.getStrArray(str, datakeys);

            // The two-character sequence is removed before its single mark, so the alef that
            // follows that mark is dropped too. Reordering these calls would leave that alef in
            // place.
            str = str.Replace("َ", "").Replace("ِ", "").Replace("ُ", "").Replace("ًا", "")
                .Replace("ٍ", "").Replace("ٌ", "").Replace("ً", "").Replace("ّ", "").Replace("ْ", "")
                .Replace("ـ", "").Replace("ٓ", "").Replace("ٰ", "");
            string key = "";
            // The trailing space guarantees that the last word is flushed into data1 inside the
            // loop.
            str = str + " ";
            foreach (char ch in str)
            {
                if (!Utils.isArabicLetter(ch))
                {
                    if (key != "")
                    {
                        if (!data1.Contains(key))
                            data1.Add(key);
                        key = "";
                    }
                }
                else
                    key = key + ch;
            }

            // analyze_word receives the count of distinct words, so the same word can be kept in a
            // short phrase and dropped in a longer one.
            List<string> data2 = new List<string>();
            foreach (string k in data1)
            {
                key = Utils.analyze_word(k, data1.Count);
                if (key != "")
                {
                    if (!data2.Contains(key))
                        data2.Add(key);
                    // Only keys longer than three letters are reduced, which also meets
                    // analyze_3letter's need for non-empty input.
                    if (key.Length > 3)
                    {
                        key = Utils.analyze_3letter(key);
                        if (!data2.Contains(key))
                            data2.Add(key);
                    }
                }
            }

            str = " ";
            foreach (string k in data2)
            {
                str = str + k + " ";
            }

            // standardHamz adds a hamza-normalised copy of each word and returns the string
            // wrapped in spaces, which arryAddkeys relies on when it appends.
            str = Utils.standardHamz(str);
            return Utils.arryAddkeys(datakeys, str);
        }

        /// <summary>
        /// Cleans one word for key building. It strips a leading two-letter prefix from words over
        /// four letters and returns an empty string for words that should not become keys. num is
        /// the number of distinct words in the phrase.
        /// </summary>
        public static string analyze_word(string str, int num)
        {
            str = str.Replace(" ", "");
            if (str.Length > 4)
            {
                // The prefix is kept for exactly five-letter words whose third letter is ت. For
                // example, a six-letter word beginning with ال comes back as four letters.
                if ((str.Substring(0, 2) == "ال" || str.Substring(0, 2) == "لل") && !(str.Length == 5 && str[2] == 'ت'))
                {
                    str = str.Substring(2);
                }
            }
            // The single letters ج and م are always dropped. A lone و survives only when it is the
            // phrase's only word.
            if (str == "ج" || str == "م" || (str == "و" && num != 1))
            {
                return "";
            }

            // This fixed list of short words is dropped only when the phrase has more than four
            // distinct words, so short queries keep them.
            if (num > 4)
            {
                if (str == "من" || str == "إلى" || str == "إلي" || str == "الى" || str == "الي"
                    || str == "علي" || str == "على" || str == "في" || str == "فى")
                {
                    return "";
                }
            }
            return str;
        }

        /// <summary>
        /// Reduces a word toward three letters by removing letters in a fixed order, returning as
        /// soon as the length falls below four. An empty string throws on str[len], so callers pass
        /// words of length four or more. Trace for مكتوب: no step changes anything until every و is
        /// removed, giving مكتب, and then the leading م is removed, giving كتب.
        /// </summary>
        public static string analyze_3letter(string str)
        {
            // The two hamza-carrier letters are unified to أ first, so the later leading-أ step
            // also catches words that began with them.
            str = str.Replace("ؤ", "أ");
            str = str.Replace("ئ", "أ");
            // The removal order is: trailing alef, leading alef, all alefs, then the same pattern
            // for ي and for و, then a leading م, a leading ت, all ت, and finally a leading أ and a
            // leading إ.
            int len = str.Length - 1;
            if (str[len] == 'ا')
                str = str.Substring(0, len);
            // Each length check runs before the next removal, so a word already at three letters
            // keeps the letters that later steps would strip.
            if (str.Length < 4) return str;

            if (str[0] == 'ا')
                str = str.Substring(1);
            if (str.Length < 4) return str;

            // This removes every remaining alef, including ones in the middle of the word, not
            // just at its edges.
            str = str.Replace("ا", "");
            if (str.Length < 4) return str;

            str = str.Replace("ة", "");
            if (str.Length < 4) return str;

            len = str.Length - 1;
            if (str[len] == 'ي')
                str = str.Substring(0, len);
            if (str.Length < 4) return str;

            if (str[0] == 'ي')
                str = str.Substring(1);
            if (str.Length < 4) return str;

            str = str.Replace("ي", "");
            if (str.Length < 4) return str;

            len = str.Length - 1;
            if (str[len] == 'و')
                str = str.Substring(0, len);
            if (str.Length < 4) return str;

            if (str[0] == 'و')
                str = str.Substring(1);
            if (str.Length < 4) return str;

            str = str.Replace("و", "");
            if (str.Length < 4) return str;

            if (str[0] == 'م')
                str = str.Substring(1);
            if (str.Length < 4) return str;

            if (str[0] == 'ت')
                str = str.Substring(1);
            if (str.Length < 4) return str;

            str = str.Replace("ت", "");
            if (str.Length < 4) return str;

            if (str[0] == 'أ')
                str = str.Substring(1);
            if (str.Length < 4) return str;

            if (str[0] == 'إ')
                str = str.Substring(1);
            if (str.Length < 4) return str;

            return str;
        }

        /// <summary>
        /// Strips diacritic marks and keeps only Arabic letters (U+0620–U+064A) and spaces,
        /// dropping everything else. The result is wrapped as " text ", and inner runs of spaces
        /// are not collapsed.
        /// </summary>
        public static string trimArabicFlag(string str)
        {
            str = str.Replace("َ", "").Replace("ِ", "").Replace("ُ", "").Replace("ًا", "")
                .Replace("ٍ", "").Replace("ٌ", "").Replace("ً", "").Replace("ّ", "").Replace("ْ", "")
                .Replace("ـ", "").Replace("ٓ", "").Replace("ٰ", "");
            // The leading space here and the trailing one added after the loop make every word,
            // including the first and last, matchable as " word ".
            string data = " ";
            foreach (char ch in str)
            {
                if (Utils.isArabicLetter(ch) || ch == ' ')
                {
                    data = data + ch;
                }
            }
            data = data + " ";
            return data;
        }

        /// <summary>
        /// Normalises Arabic text to bare letters separated by single spaces. For example, "كَتَبَ،
        /// قَلَم" becomes "كتب قلم": the marks are dropped, the comma becomes a space and the space
        /// runs collapse. The result has no leading or trailing space.
        /// </summary>
        public static string removeFlag(string str)
        {
            string temp = "";
            // Unlike trimArabicFlag and getKey(string, bool), this list has no two-character
            // sequence, so an alef after the removed mark is kept.
            str = str.Replace("َ", "").Replace("ِ", "").Replace("ُ", "").Replace("ٍ", "").Replace("ٌ", "").Replace("ً", "")
                .Replace("ّ", "").Replace("ْ", "").Replace("ـ", "").Replace("ٓ", "").Replace("ٰ", "").Trim();
            // Both alef variants are folded into bare alef, so text spelled with either matches
            // the same key.
            str = str.Replace("آ", "ا");
            str = str.Replace('ٱ'.ToString(), "ا");
            // Any character that is not an Arabic letter becomes a space rather than being
            // dropped, so punctuation between words still separates them.
            foreach (char ch in str)
            {
                if ((Utils.isArabicLetter(ch) || ch == ' '))
                {
                    temp = temp + ch;
                }
                else
                {
                    temp = temp + " ";
                }
            }
            while (temp.Contains("  ")) temp = temp.Replace("  ", " ");
            return temp.Trim();
        }

        /// <summary>
        /// Clears sa and refills it with the words of removeFlag(s) in order, duplicates included.
        /// Because removeFlag leaves only letters and single inner spaces, the words split cleanly.
        /// An empty or all-punctuation input yields one empty-string entry.
        /// </summary>
        public static void getStrArray(string s, List<string> sa)
        {
            string temp = "";
            sa.Clear();

            // The appended space makes the final word get added inside the loop.
            s = Utils.removeFlag(s) + " ";
            foreach (char ch in s)
            {
                if (Utils.isArabicCharacter(ch))
                {
                    temp = temp + ch;
                }
                else
                {
                    sa.Add(temp);
                    temp = "";
                }
            }
        }

        /// <summary>
        /// Appends each word from s1 that key does not already contain as " word ". This relies on
        /// key ending with a space so that appended words stay delimited; each append adds a
        /// trailing space for the next one.
        /// </summary>
        public static string arryAddkeys(List<string> s1, string key)
        {
            string temp;
            foreach (string skey in s1)
            {
                temp = " " + skey + " ";
                if (!key.Contains(temp)) key = key + skey + " ";
            }
            return key;
        }

        /// <summary>
        /// Adds a variant of each word with every hamza-carrier letter (أ إ ئ ؤ) replaced by bare
        /// ء, skipping variants already contained as a substring. Empty tokens from doubled spaces
        /// are skipped because every string contains the empty string. The result is wrapped as "
        /// ... ".
        /// </summary>
        public static string standardHamz(string str)
        {
            // The variants are computed from the original text, so words without a hamza carrier
            // produce themselves and are skipped as already present.
            string okey = str.Replace("أ", "ء").Replace("إ", "ء").Replace("ئ", "ء").Replace("ؤ", "ء").Trim();
            str = str.Trim();
            string[] list = okey.Split(' ');
            // This is a substring test, not a whole-word test, so a variant that occurs inside a
            // longer word is not added.
            foreach (string skey in list)
            {
                if (!str.Contains(skey))
                str = str + " " + skey;
            }
            return " " + str.Trim() + " ";
        }
        
        /// <summary>
        /// Keys may be stored as "root # keys", as built by unionkeys. This returns everything
        /// after the first '#', or the whole string when there is none. For example, " r # a b "
        /// gives " a b ".
        /// </summary>
        public static string splitKeys(string keys)
        {
            if (keys.Contains("#"))
                return keys.Substring(keys.IndexOf("#") + 1);
            else
                return keys;
        }

        /// <summary>
        /// This returns the text before the first '#', or an empty string when there is no '#'. For
        /// example, " r # a b " gives " r ".
        /// </summary>
        public static string splitRoot(string keys)
        {
            if (keys.Contains("#"))
                return keys.Substring(0, keys.IndexOf("#"));
            else
                return "";
        }

        /// <summary>
        /// This builds the " root # keys " form that splitRoot and splitKeys take apart. For
        /// example, unionkeys(" a b ", "r") gives " r # a b ".
        /// </summary>
        public static string unionkeys(string keys, string root)
        {
            keys = keys.Trim();
            root = root.Trim();
            keys = root + " # " + keys;
            return " " + keys + " ";
        }

        /// <summary>
        /// This matches only the Arabic letter range U+0620–U+064A, so diacritic marks, tatweel and
        /// Arabic digits return false.
        /// </summary>
        public static bool isArabicLetter(char ch)
        {
            string pattern = @"[\u0620-\u064A]";
            if (Regex.IsMatch(ch.ToString(), pattern))
                return true;
            return false;
        }

        /// <summary>
        /// Regex.IsMatch searches the whole string, so this returns true if any single character is
        /// an Arabic letter.
        /// </summary>
        public static bool isArabicLetter(string str)
        {
            string pattern = @"[\u0620-\u064A]";
            if (Regex.IsMatch(str, pattern))
                return true;
            return false;
        }

        /// <summary>
        /// This matches the whole Arabic block U+0600–U+06FF, which, unlike isArabicLetter,
        /// includes marks, digits and Arabic punctuation.
        /// </summary>
        public static bool isArabicCharacter(char ch)
        {
            string pattern = @"[\u0600-\u06FF]";
            if (Regex.IsMatch(ch.ToString(), pattern))
                return true;
            return false;
        }

        public static bool isArabicCharacter(string str)
        {
            string pattern = @"[\u0600-\u06FF]";
            if (Regex.IsMatch(str, pattern))
                return true;
            return false;
        }

        private bool isChinese(char ch)
        {
            string pattern = @"[\u3400-\u4DB5\u4E00-\u9FA5\u9FA6-\u9FBB\uF900-\uFA2D\uFA30-\uFA6A\uFA70-\uFAD9\uFF00-\uFFEF\u2E80-\u2EFF\u3000-\u303F\u31C0-\u31EF]";
            if (Regex.IsMatch(ch.ToString(), pattern))
                return true;
            return false;
        }

        private bool isChinese(string str)
        {
            string pattern = @"[\u3400-\u4DB5\u4E00-\u9FA5\u9FA6-\u9FBB\uF900-\uFA2D\uFA30-\uFA6A\uFA70-\uFAD9\uFF00-\uFFEF\u2E80-\u2EFF\u3000-\u303F\u31C0-\u31EF]";
            if (Regex.IsMatch(str, pattern))
                return true;
            return false;
        }

        /// <summary>
        /// This matches the CJK Unified Ideographs range up to U+9FCB and Extension A. CJK
        /// punctuation and full-width forms do not match.
        /// </summary>
        public static bool isChinese_New(char ch)
        {
            string pattern = @"[\u4E00-\u9FCB\u3400-\u4DB5]";
            if (Regex.IsMatch(ch.ToString(), pattern))
                return true;
            return false;
        }

        /// <summary>
        /// Returns true at the first ideograph found and false for an empty string. analyzeFileData
        /// uses it alone to decide which side of a pair a line belongs to.
        /// </summary>
        public static bool isContainChinese(string data)
        {
            foreach (char ch in data)
            {
                if (isChinese_New(ch)) return true;
            }
            return false;
        }

        /// <summary>
        /// This matches only the ASCII letters a–z and A–Z; accented Latin letters return false.
        /// </summary>
        public static bool isEnglish(char ch)
        {
            string pattern = @"[\u0061-\u007a\u0041-\u005a]";
            if (Regex.IsMatch(ch.ToString(), pattern))
                return true;
            return false;
        }

        public static bool isContainEnglish(string data)
        {
            foreach (char ch in data)
            {
                if (isEnglish(ch)) return true;
            }
            return false;
        }

        /// <summary>
        /// This decides from at most the first seven non-space characters. The check runs when num
        /// reaches 6, after the seventh character has been counted, and more than three
        /// Arabic-block characters among those seven means true. A shorter string is true if it has
        /// any Arabic-block character at all.
        /// </summary>
        public static bool rowIsArabic(string str)
        {
            int arabnum = 0;
            int num = 0;
            str = str.Replace(" ", "");
            foreach (char ch in str)
            {
                if (isArabicCharacter(ch))
                    arabnum++;
                // The character is counted before this check, so the decision includes the
                // character at index 6.
                if (num > 5)
                {
                    if (arabnum > 3)
                    {
                        return true;
                    }
                    return false;
                }
                num++;
            }
            // This is reached only by strings of seven or fewer non-space characters, which use
            // the looser any-Arabic rule.
            if (arabnum > 0)
                return true;
            return false;
        }

        /// <summary>
        /// This works the same as rowIsArabic(string), but the window is lenth + 2 characters,
        /// because the decision fires when num exceeds lenth. lenth 5 gives the same
        /// seven-character window.
        /// </summary>
        public static bool rowIsArabic(string str, int lenth)
        {
            int arabnum = 0;
            int num = 0;
            str = str.Replace(" ", "");
            foreach (char ch in str)
            {
                if (isArabicCharacter(ch))
                    arabnum++;
                if (num > lenth)
                {
                    if (arabnum > 3)
                    {
                        return true;
                    }
                    return false;
                }
                num++;
            }
            if (arabnum > 0)
                return true;
            return false;
        }

        /// <summary>
        /// This looks at the first five non-space characters and returns true if any of them is in
        /// the Arabic block. Shorter strings are true if they have any Arabic-block character.
        /// </summary>
        public static bool wordIsArabic(string str)
        {
            int arabnum = 0;
            int num = 0;
            str = str.Replace(" ", "");
            foreach (char ch in str)
            {
                if (isArabicCharacter(ch))
                    arabnum++;
                if (num > 3)
                {
                    if (arabnum > 0)
                    {
                        return true;
                    }
                    return false;
                }
                num++;
            }
            if (arabnum > 0)
                return true;
            return false;
        }
        
        /// <summary>
        /// Classifies a row by majority. It returns false as soon as a CJK ideograph is seen.
        /// Otherwise it is true only when Arabic-block characters strictly outnumber all other
        /// non-space characters in the scanned prefix, so ties and empty strings return false.
        /// </summary>
        public static bool rowIsArabicNew(string data)
        {
            int arabnum = 0, chinanum = 0, m = 0;
            data = data.Replace(" ", "");
            foreach (char ch in data)
            {
                // This check runs before counting, so a CJK ideograph anywhere in the scanned
                // prefix outweighs any Arabic count before it.
                if (IsChinese(ch)) return false;
                if (isArabicCharacter(ch))
                    arabnum++;
                else
                    chinanum++;
                // m is compared before it is incremented, so the scan stops after the 22nd
                // character, which has already been counted.
                if (m++ > 20) break;
                if (chinanum > 10 && arabnum == 0) break;
            }

            // This is an early stop: more than ten non-Arabic characters with no Arabic at all
            // cannot end in true. For example, 11 Latin letters give 0 > 11, which is false.
            if (arabnum > chinanum)
                return true;
            return false;
        }

        /// <summary>
        /// Both overloads write to standard output only.
        /// </summary>
        public static void log(string str)
        {
            Console.WriteLine(str);
        }

        public static void log(int str)
        {
            Console.WriteLine(str);
        }

        /// <summary>
        /// Strips the diacritic marks and keeps only Arabic letters, dropping spaces too, so "ab
        /// cd" in Arabic comes back as " abcd " with the words fused. The bool parameter is not
        /// read.
        /// </summary>
        public static string getKey(string str, bool Null)
        {
            str = str.Replace("َ", "").Replace("ِ", "").Replace("ُ", "").Replace("ًا", "").Replace("ٍ", "").Replace("ٌ", "")
                .Replace("ً", "").Replace("ّ", "").Replace("ْ", "").Replace("ـ", "").Replace("ٓ", "").Replace("ٰ", "");
            string data = "";
            foreach (char ch in str)
            {
                if (isArabicLetter(ch))
                    data = data + ch;
            }
            data = " " + data + " ";
            return data;
        }

        /// <summary>
        /// This is the key form used by analyzeDataRow and analyzeFileData: the removeFlag text
        /// wrapped in single spaces, so each word can be found as " word ".
        /// </summary>
        public static string getKey(string str)
        {
            return " " + removeFlag(str).Trim() + " ";
        }

        /// <summary>
        /// This keeps Arabic-block characters, including marks and digits, along with commas and
        /// spaces, and drops everything else without inserting separators.
        /// </summary>
        public static string getArab(string str)
        {
            string data = "";
            foreach (char ch in str)
            {
                if (isArabicCharacter(ch) || ch == ',' || ch == ' ')
                    data = data + ch;
            }
            return data;
        }

        public static bool isArabicCharacterB(char ch)
        {
            return isArabicCharacterB(ch.ToString());
        }

        /// <summary>
        /// This matches the U+FE70–U+FEFF block of Arabic presentation forms, the glyph-shaped code
        /// points that recoverArab_B maps back.
        /// </summary>
        public static bool isArabicCharacterB(string str)
        {
            string pattern = @"[\uFE70-\uFEFF]";
            if (Regex.IsMatch(str, pattern))
                return true;
            return false;
        }

        /// <summary>
        /// This is rowIsArabic's seven-character rule applied to presentation-form characters
        /// instead of base-block ones.
        /// </summary>
        public static bool rowIsArabicB(string str)
        {
            int arabnum = 0;
            int num = 0;
            str = str.Replace(" ", "");
            foreach (char ch in str)
            {
                if (isArabicCharacterB(ch))
                    arabnum++;
                if (num > 5)
                {
                    if (arabnum > 3)
                    {
                        return true;
                    }
                    return false;
                }
                num++;
            }
            if (arabnum > 0)
                return true;
            return false;
        }

        /// <summary>
        /// This returns true if any of the first four non-space characters is a presentation form.
        /// The decision fires when num exceeds 2, after the character at index 3 is counted.
        /// </summary>
        public static bool wordIsArabicB(string str)
        {
            int arabnum = 0;
            int num = 0;
            str = str.Replace(" ", "");
            foreach (char ch in str)
            {
                if (isArabicCharacterB(ch))
                    arabnum++;
                if (num > 2)
                {
                    if (arabnum > 0)
                    {
                        return true;
                    }
                    return false;
                }
                num++;
            }
            if (arabnum > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Maps one presentation-form code point to the base-block text listed for it. Any other
        /// character, including codes in the block with no case here, is returned unchanged.
        /// </summary>
        public static string recoverArab_B(char c1)
        {
            // Several positional forms share one result, so the mapping cannot be inverted. The
            // cases from 0xFEF5 on return two or three characters each.
            switch ((int)c1)
            {
                case 0xFE70:
                    return '\u064b'.ToString();
                case 0xFE71:
                    return '\u064b'.ToString();
                case 0xFE72:
                    return '\u064c'.ToString();
                case 0xFE74:
                    return '\u064d'.ToString();
                case 0xFE76:
                    return '\u064e'.ToString();
                case 0xFE77:
                    return '\u064e'.ToString();
                case 0xFE78:
                    return '\u064f'.ToString();
                case 0xFE79:
                    return '\u064f'.ToString();
                case 0xFE7A:
                    return '\u0650'.ToString();
                case 0xFE7B:
                    return '\u0650'.ToString();
                case 0xFE7C:
                    return '\u0651'.ToString();
                case 0xFE7D:
                    return '\u0651'.ToString();
                case 0xFE7E:
                    return '\u0652'.ToString();
                case 0xFE7F:
                    return '\u0652'.ToString();
                case 0xFE80:
                    return '\u0621'.ToString();
                case 0xFE81:
                    return '\u0622'.ToString();
                case 0xFE82:
                    return '\u0622'.ToString();
                case 0xFE83:
                    return '\u0623'.ToString();
                case 0xFE84:
                    return '\u0623'.ToString();
                case 0xFE85:
                    return '\u0624'.ToString();
                case 0xFE86:
                    return '\u0624'.ToString();
                case 0xFE87:
                    return '\u0625'.ToString();
                case 0xFE88:
                    return '\u0625'.ToString();
                case 0xFE89:
                    return '\u0626'.ToString();
                case 0xFE8A:
                    return '\u0626'.ToString();
                case 0xFE8B:
                    return '\u0626'.ToString();
                case 0xFE8C:
                    return '\u0626'.ToString();
                case 0xFE8D:
                    return '\u0627'.ToString();
                case 0xFE8E:
                    return '\u0627'.ToString();
                case 0xFE8F:
                    return '\u0628'.ToString();
                case 0xFE90:
                    return '\u0628'.ToString();
                case 0xFE91:
                    return '\u0628'.ToString();
                case 0xFE92:
                    return '\u0628'.ToString();
                case 0xFE93:
                    return '\u0629'.ToString();
                case 0xFE94:
                    return '\u0629'.ToString();
                case 0xFE95:
                    return '\u062a'.ToString();
                case 0xFE96:
                    return '\u062a'.ToString();
                case 0xFE97:
                    return '\u062a'.ToString();
                case 0xFE98:
                    return '\u062a'.ToString();
                case 0xFE99:
                    return '\u062b'.ToString();
                case 0xFE9A:
                    return '\u062b'.ToString();
                case 0xFE9B:
                    return '\u062b'.ToString();
                case 0xFE9C:
                    return '\u062b'.ToString();
                case 0xFE9D:
                    return '\u062c'.ToString();
                case 0xFE9E:
                    return '\u062c'.ToString();
                case 0xFE9F:
                    return '\u062c'.ToString();
                case 0xFEA0:
                    return '\u062c'.ToString();
                case 0xFEA1:
                    return '\u062d'.ToString();
                case 0xFEA2:
                    return '\u062d'.ToString();
                case 0xFEA3:
                    return '\u062d'.ToString();
                case 0xFEA4:
                    return '\u062d'.ToString();
                case 0xFEA5:
                    return '\u062e'.ToString();
                case 0xFEA6:
                    return '\u062e'.ToString();
                case 0xFEA7:
                    return '\u062e'.ToString();
                case 0xFEA8:
                    return '\u062e'.ToString();
                case 0xFEA9:
                    return '\u062f'.ToString();
                case 0xFEAA:
                    return '\u062f'.ToString();
                case 0xFEAB:
                    return '\u0630'.ToString();
                case 0xFEAC:
                    return '\u0630'.ToString();
                case 0xFEAD:
                    return '\u0631'.ToString();
                case 0xFEAE:
                    return '\u0631'.ToString();
                case 0xFEAF:
                    return '\u0632'.ToString();
                case 0xFEB0:
                    return '\u0632'.ToString();
                case 0xFEB1:
                    return '\u0633'.ToString();
                case 0xFEB2:
                    return '\u0633'.ToString();
                case 0xFEB3:
                    return '\u0633'.ToString();
                case 0xFEB4:
                    return '\u0633'.ToString();
                case 0xFEB5:
                    return '\u0634'.ToString();
                case 0xFEB6:
                    return '\u0634'.ToString();
                case 0xFEB7:
                    return '\u0634'.ToString();
                case 0xFEB8:
                    return '\u0634'.ToString();
                case 0xFEB9:
                    return '\u0635'.ToString();
                case 0xFEBA:
                    return '\u0635'.ToString();
                case 0xFEBB:
                    return '\u0635'.ToString();
                case 0xFEBC:
                    return '\u0635'.ToString();
                case 0xFEBD:
                    return '\u0636'.ToString();
                case 0xFEBE:
                    return '\u0636'.ToString();
                case 0xFEBF:
                    return '\u0636'.ToString();
                case 0xFEC0:
                    return '\u0636'.ToString();
                case 0xFEC1:
                    return '\u0637'.ToString();
                case 0xFEC2:
                    return '\u0637'.ToString();
                case 0xFEC3:
                    return '\u0637'.ToString();
                case 0xFEC4:
                    return '\u0637'.ToString();
                case 0xFEC5:
                    return '\u0638'.ToString();
                case 0xFEC6:
                    return '\u0638'.ToString();
                case 0xFEC7:
                    return '\u0638'.ToString();
                case 0xFEC8:
                    return '\u0638'.ToString();
                case 0xFEC9:
                    return '\u0639'.ToString();
                case 0xFECA:
                    return '\u0639'.ToString();
                case 0xFECB:
                    return '\u0639'.ToString();
                case 0xFECC:
                    return '\u0639'.ToString();
                case 0xFECD:
                    return '\u063a'.ToString();
                case 0xFECE:
                    return '\u063a'.ToString();
                case 0xFECF:
                    return '\u063a'.ToString();
                case 0xFED0:
                    return '\u063a'.ToString();
                case 0xFED1:
                    return '\u0641'.ToString();
                case 0xFED2:
                    return '\u0641'.ToString();
                case 0xFED3:
                    return '\u0641'.ToString();
                case 0xFED4:
                    return '\u0641'.ToString();
                case 0xFED5:
                    return '\u0642'.ToString();
                case 0xFED6:
                    return '\u0642'.ToString();
                case 0xFED7:
                    return '\u0642'.ToString();
                case 0xFED8:
                    return '\u0642'.ToString();
                case 0xFED9:
                    return '\u0643'.ToString();
                case 0xFEDA:
                    return '\u0643'.ToString();
                case 0xFEDB:
                    return '\u0643'.ToString();
                case 0xFEDC:
                    return '\u0643'.ToString();
                case 0xFEDD:
                    return '\u0644'.ToString();
                case 0xFEDE:
                    return '\u0644'.ToString();
                case 0xFEDF:
                    return '\u0644'.ToString();
                case 0xFEE0:
                    return '\u0644'.ToString();
                case 0xFEE1:
                    return '\u0645'.ToString();
                case 0xFEE2:
                    return '\u0645'.ToString();
                case 0xFEE3:
                    return '\u0645'.ToString();
                case 0xFEE4:
                    return '\u0645'.ToString();
                case 0xFEE5:
                    return '\u0646'.ToString();
                case 0xFEE6:
                    return '\u0646'.ToString();
                case 0xFEE7:
                    return '\u0646'.ToString();
                case 0xFEE8:
                    return '\u0646'.ToString();
                case 0xFEE9:
                    return '\u0647'.ToString();
                case 0xFEEA:
                    return '\u0647'.ToString();
                case 0xFEEB:
                    return '\u0647'.ToString();
                case 0xFEEC:
                    return '\u0647'.ToString();
                case 0xFEED:
                    return '\u0648'.ToString();
                case 0xFEEE:
                    return '\u0648'.ToString();
                case 0xFEEF:
                    return '\u0649'.ToString();
                case 0xFEF0:
                    return '\u0649'.ToString();
                case 0xFEF1:
                    return '\u064a'.ToString();
                case 0xFEF2:
                    return '\u064a'.ToString();
                case 0xFEF3:
                    return '\u064a'.ToString();
                case 0xFEF4:
                    return '\u064a'.ToString();
                // These ligature cases expand a single input character into a lam followed by an
                // alef, plus a combining mark in some cases, so the converted string can be longer
                // than its input.
                case 0xFEF5:
                    return new string(new char[] { '\u0644', '\u0627', '\u0653' });
                case 0xFEF6:
                    return new string(new char[] { '\u0644', '\u0627', '\u0653' });
                case 0xFEF7:
                    return new string(new char[] { '\u0644', '\u0627', '\u0654' });
                case 0xFEF8:
                    return new string(new char[] { '\u0644', '\u0627', '\u0654' });
                case 0xFEF9:
                    return new string(new char[] { '\u0644', '\u0627', '\u0655' });
                case 0xFEFA:
                    return new string(new char[] { '\u0644', '\u0627', '\u0655' });
                case 0xFEFB:
                    return '\u0644'.ToString() + '\u0627'.ToString();
                case 0xFEFC:
                    return '\u0644'.ToString() + '\u0627'.ToString();
                default:
                    return c1.ToString();
            }
        }

        /// <summary>
        /// This converts each character independently and concatenates the results; characters
        /// outside the table pass through unchanged.
        /// </summary>
        public static string recoverArab_B(string str)
        {
            string data = "";
            foreach (char ch in str)
            {
                data += recoverArab_B(ch);
            }
            return data;
        }

        /// <summary>
        /// Strings longer than eight characters are cut to eight and given "..."; for example, a
        /// ten-character string becomes eleven characters. Null input throws.
        /// </summary>
        public static String getSubString8(string str)
        {
            if (str.Length > 8)
                return str.Substring(0, 8) + "...";
            return str;
        }

        /// <summary>
        /// The font path is relative to the current working directory. AddFontFile throws if the
        /// file is missing. The Font is made by the family's name: libgdiplus cannot measure a
        /// font made from a PrivateFontCollection's family.
        /// </summary>
        public static Font getArabicFont(int fontSize)
        {
            PrivateFontCollection pfc = new PrivateFontCollection();
            pfc.AddFontFile(@"font/ScheherazadeRegOT.ttf");

            return new Font(pfc.Families[0].Name, fontSize);
        }

        /// <summary>
        /// Returns true only if every character is an ASCII digit, so a sign, space or decimal
        /// point gives false. An empty string returns true because the loop never runs.
        /// </summary>
        public static bool rowIsNumber(string str)
        {
            foreach (char ch in str)
            {
                if (ch < '0' || ch > '9')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The pattern is the same as isChinese_New's; rowIsArabicNew calls this one.
        /// </summary>
        public static bool IsChinese(char ch)
        {
            string pattern = @"[\u4E00-\u9FCB\u3400-\u4DB5]";
            if (Regex.IsMatch(ch.ToString(), pattern))
                return true;
            return false;
        }

        /// <summary>
        /// Builds codeCount characters, each either a digit or an uppercase ASCII letter, depending
        /// on whether the next random integer is even or odd. A count of zero or less returns an
        /// empty string.
        /// </summary>
        public static string getRandomString(int codeCount)
        {
            string allChar = string.Empty;

            long tick = DateTime.Now.Ticks;

            // The seed is derived from the current tick count by combining its low 32 bits with
            // the ticks shifted right by three.
            Random random = new Random((int)(tick & 0xffffffffL) | (int)(tick >> 3));

            for (int i = 0; i < codeCount; i++)
            {
                char chr;
                int number = random.Next();
                if (number % 2 == 0)
                {
                    chr = (Char)(48 + number % 10);
                }
                else
                {
                    chr = (Char)(65 + number % 26);
                }
                allChar += chr.ToString();
            }
            return allChar;
        }

        /// <summary>
        /// Adds addNum to each character code. For example, 'A' (65) becomes char 2813. A sum above
        /// 65535 wraps in the default unchecked conversion, and decryptString's subtraction wraps
        /// back the same way, so every character round-trips.
        /// </summary>
        public static string encryptString(string data)
        {
            string str = "";
            for (int i = 0; i < data.Length; i++)
                str = str + ((char)(data[i] + addNum));
            return str;
        }

        /// <summary>
        /// This reverses encryptString by subtracting addNum from each character code. A negative
        /// result wraps modulo 65536 under the default unchecked conversion, which restores the
        /// original character.
        /// </summary>
        public static string decryptString(string data)
        {
            string str = "";
            for (int i = 0; i < data.Length; i++)
                str = str + ((char)(data[i] - addNum));
            return str;
        }

    }
}
