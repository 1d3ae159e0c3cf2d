/*
 * Checks the rules the forms rely on. These are Utils key stripping, reading and rewriting the
 * Config file, mapping between group table names and descriptions, and counters kept in the config
 * that advance on each call.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Lorvario.Tests
{
    /// <summary>
    /// 各界面依靠的规则：检索关键字、配置文件、myConfig 映射与计数器
    /// </summary>
    public class RulesTests : TestDb
    {
        [Fact]
        public void KeysDropDiacriticsAndNonLetters()
        {
            // Diacritics, the Arabic comma and '!' are removed, the outer spaces are trimmed, and
            // the single inner space is kept.
            Assert.Equal("كتاب جديد", Utils.removeFlag("  كِتَابٌ، جَدِيدٌ!  "));
            // Alef with madda becomes a plain alef.
            Assert.Equal("ادم", Utils.removeFlag("آدَم"));
            // getKey strips like removeFlag and then pads one space on each side.
            Assert.Equal(" مدرسة ", Utils.getKey("مَدْرَسَةٌ"));
        }

        [Fact]
        public void ReadConfigTakesTheLastOfARepeatedKeyAndCompactsTheFile()
        {
            // The test name says REMARK is already in the copied config. Adding it again must
            // leave exactly one REMARK line, and readRange splits its value on '#'.
            Config.add("REMARK", "甲#乙");
            Assert.Equal(new[] { "甲", "乙" }, Config.readRange("REMARK"));
            string text = File.ReadAllText(Config.path);
            Assert.Single(text.Split('\n'), l => l.StartsWith("REMARK="));
            Assert.Equal("人名#地名#机构名#其他", Config.readConfig("TERMREMARK"));
            // A missing key reads as an empty string.
            Assert.Equal("", Config.readConfig("没有"));
            // 值里的 '=' 留在值里，改写后的文件也不截断
            Config.add("公式", "a=b");
            Assert.Equal("a=b", Config.readConfig("公式"));
            Assert.Contains("公式=a=b", File.ReadAllText(Config.path));
        }

        [Fact]
        public void GroupNamesMapToDescriptionsBothWays()
        {
            Assert.Equal("默认分组", Database.getTableDescribe("mydictdog"));
            Assert.Equal("mydictterm", Database.getTableName("人名"));
            // getValue returns the given default when the key is absent.
            Assert.Equal("无", Config.getValue("mydictnone", "无"));
            // An unknown description maps to an empty table name.
            Assert.Equal("", Database.getTableName("没有的分组"));
            // The list is sorted before comparing, so the test does not depend on the order
            // getDicTablenames returns.
            Assert.Equal(new[] { "mydictdog", "mydictsentence", "mydictterm" }, Database.getDicTablenames().OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void CountersAdvanceOnEveryCall()
        {
            // Each call returns the next user table name, and the counter in the config advances.
            Assert.Equal("mydictUser0", Database.getOneUserTable());
            Assert.Equal("mydictUser1", Database.getOneUserTable());
            Assert.Equal("0", Database.getDefaultRemark());
            Assert.Equal("1", Database.getDefaultRemark());
            // Two calls to getDefaultRemark moved sentenceKey from 0 to 2.
            Assert.Equal("2", Config.getValue("sentenceKey", ""));
        }
    }
}
