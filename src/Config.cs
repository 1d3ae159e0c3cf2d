/*
 * Keeps configuration in two places: a plain text file of key=value lines at path, and the
 * myConfig table of the SQLite database at Database.path. add only appends lines, and readConfig
 * later folds duplicates so the last value wins, then rewrites the file. readRange builds on
 * readConfig. The database methods each open and close their own connection. Any failure in them
 * is rethrown as a plain Exception whose message starts with "ex=". addMap checks getValue before
 * inserting, while setValue only updates rows that already exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SQLite;

namespace Lorvario
{
    /// <summary>
    /// 配置类
    /// </summary>
    class Config
    {
        /// <summary>
        /// The table name is put into each SQL text with String.Format; only keys and values are
        /// passed as parameters.
        /// </summary>
        static string TABLE = "myConfig";

        /// <summary>
        /// This is a relative file name, so the text store is resolved against the process's
        /// current working directory.
        /// </summary>
        public static string path = "config";

        /// <summary>
        /// 版本
        /// </summary>
        public static string version = "2.4.1";

        /// <summary>
        /// 添加一个配置，这些内容没有加载到本地字典中，每次软件启动加载
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void add(string key, string value)
        {
            // Appends one line without checking for an existing key. Duplicates pile up until
            // readConfig folds them.
            ReadWriteFile.writeLine(path, key+"="+value);
        }

        /// <summary>
        /// 读取一个配置
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string readConfig(string key)
        {
            // Reads every line, keeps the last value for each key and returns the value for key,
            // or "" when it is absent. It then rewrites the file with one line per key. Example:
            // the lines a=1, b=x=y and a=2 give "2" for key a and leave a=2 and b=x=y in the file.
            Dictionary<string, string> map = new Dictionary<string, string>();
            string buf;

            string result="";
            string[] maps;
            // Byte-order-mark detection is on, so the UTF-8 BOM written by writeAllText is not
            // read as part of the first key. A missing file makes this constructor throw.
            using (System.IO.StreamReader sr = new System.IO.StreamReader(path, System.Text.Encoding.UTF8, true))
            {
                while (!sr.EndOfStream)
                {
                    
                    // Only the line ends are trimmed, so the line "a = 1" stores the key "a " and
                    // the value " 1".
                    buf = sr.ReadLine().Trim();
                  
                   // Blank lines are skipped, so they also vanish on the rewrite below. Any other
                   // line must contain '=', or reading maps[1] throws IndexOutOfRangeException.
                   if(buf=="")continue;
                    // 只在第一个 '=' 处分开，值里的 '=' 原样保留
                    maps=buf.Split(new char[] { '=' }, 2);
                    //如果map中没有相应的key，则添加到map
                    if (!map.ContainsKey(maps[0]))
                    {
                        map.Add(maps[0], maps[1]);
                        if (maps[0] == key) result = maps[1];
                        
                    }
                        //如果已经有相应的主键，则更新值
                    else
                    {
                        // A repeated key overwrites the earlier value, so the last occurrence in
                        // the file wins.
                        map[maps[0]] = maps[1];
                        if (maps[0] == key) result = maps[1];
                    }

                }
            }
            string buf2="";
            foreach (KeyValuePair<string, string> kvp in map)
            {
                buf2 += kvp.Key + "=" + kvp.Value + "\r\n";
            }
            // The file is replaced on every read, so each call also compacts duplicate keys and
            // drops blank lines.
            ReadWriteFile.writeAllText(path, buf2);
            return result;
        }

        /// <summary>
        /// Splits the stored value on '#', so "1#2#3" gives three items. A value without '#',
        /// including the "" returned for a missing key, comes back as a one-element array.
        /// </summary>
        public static string[] readRange(string key)
        {
            string[] re = new string[1];
            string result = readConfig(key); ;
            if (result.Contains("#"))
            {
                return (result.Split('#'));

            }
            re[0] = result;
            return re;


        }

        /// <summary>
        /// 获取一组配置中的某一个key
        /// </summary>
        /// <param name="value"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static string getKey(string value, string defaultValue)
        {
            // Reverse lookup that finds a key whose value equals the argument. Without ORDER BY,
            // SQLite decides which row is returned when several match.
            String sql = "SELECT mKey FROM {0} WHERE mValue = @value limit 1";
            sql = String.Format(sql, TABLE);

            // The connection is created per call and closed in finally, which also runs on the
            // early return inside the reader block.
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + Database.path + ";Version=3");
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(sql, conn);
                cmd.Parameters.AddWithValue("@value", value);
                conn.Open();
                // 读到一行就返回：用 using 关闭 reader，否则语句未结束，读锁留在数据库上，之后的写入报 database is locked
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                if (reader.Read())
                {

                    return reader.GetString(0);
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept, so callers lose the original exception type and stack
                // trace.
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {

                if (conn != null) conn.Close();
            }
            // Reached only when the query returned no row.
            return defaultValue;
        }

        public static string getValue(string key, string defaultValue)
        {
            // Same pattern as getKey with the lookup reversed; a key missing from the table yields
            // defaultValue.
            String sql = "SELECT mValue FROM {0} WHERE mKey = @key limit 1";
            sql = String.Format(sql, TABLE);

            SQLiteConnection conn = new SQLiteConnection("Data Source=" + Database.path + ";Version=3");
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(sql, conn);
                cmd.Parameters.AddWithValue("@key", key);
                conn.Open();
                // 读到一行就返回：用 using 关闭 reader，否则语句未结束，读锁留在数据库上，之后的写入报 database is locked
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                if (reader.Read())
                {

                    return reader.GetString(0);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {

                if (conn != null) conn.Close();
            }
            return defaultValue;
        }

        /// <summary>
        /// 添加一个配置信息
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool addMap(string key, string value)
        {
            // Existence is judged by a non-empty value, so a key stored with "" counts as absent
            // and a second row for it is inserted. Returns false without writing when the key
            // already has a value.
            if (getValue(key, "") != "") return false;
            String sql = "insert into {0}(mKey,mValue) values(@key,@value);";
            sql = String.Format(sql, TABLE);

            SQLiteConnection conn = new SQLiteConnection("Data Source=" + Database.path + ";Version=3");
            // Open is outside try, so a failure to open propagates unwrapped.
            conn.Open();
            try
            {
                SQLiteTransaction t = conn.BeginTransaction();//创建事务
                var cmd = new SQLiteCommand(sql, conn);
                cmd.Parameters.AddWithValue("@key", key);
                cmd.Parameters.AddWithValue("@value", value);
                cmd.ExecuteNonQuery();
                // If ExecuteNonQuery throws, Commit is skipped and the insert stays uncommitted
                // when the connection closes.
                t.Commit();
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {

                if (conn != null) conn.Close();
            }
            return true;
        }

        /// <summary>
        /// 改变一个配置
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void setValue(string key, string value)
        {
            // This is an UPDATE only: a key not yet in the table changes no rows, and nothing is
            // inserted.
            String sql = "UPDATE {0} SET mValue = @value WHERE mKey = @key;";
            sql = String.Format(sql, TABLE);
            SQLiteConnection conn =
                   new SQLiteConnection("Data Source=" + Database.path + ";Version=3");
            conn.Open();
            try
            {

                SQLiteTransaction t = conn.BeginTransaction();//创建事务
                var cmd = new SQLiteCommand(sql, conn);
                cmd.Parameters.AddWithValue("@value", value);
                cmd.Parameters.AddWithValue("@key", key);
                cmd.ExecuteNonQuery();
                t.Commit();

            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }

            finally
            {
                if (conn != null) conn.Close();

            }

        }
        /// <summary>
        /// The int is converted with ToString, so -5 is stored as "-5".
        /// </summary>
        public static void setValue(string key, int value)
        {
            setValue(key, value.ToString());
        }
        /// <summary>
        /// 删除一个配置
        /// </summary>
        /// <param name="key"></param>
        public static void delKey(string key)
        {
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + Database.path + ";Version=3");
            try
            {
                conn.Open();
                // Deletes every row with this key without an explicit transaction; a missing key
                // is not an error.
                String sql = "DELETE FROM {0} WHERE mKey = @key";
                sql = String.Format(sql, TABLE);
                SQLiteCommand cmd = new SQLiteCommand(sql, conn);
                cmd.Parameters.AddWithValue("@key", key);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
        }
       
       
      

        /// <summary>
        /// 检查是否存在该表名
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static bool isExistTablename(string tableName)
        {
            // True when some config row has tableName as its value under a key starting with
            // mydict. In SQLite, LIKE lets % match any suffix and compares ASCII letters
            // case-insensitively.
            String sql = "SELECT mKey FROM {0} WHERE mValue = @value and mKey like 'mydict%' limit 1";
            sql = String.Format(sql, TABLE);

            SQLiteConnection conn = new SQLiteConnection("Data Source=" + Database.path + ";Version=3");
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(sql, conn);
                cmd.Parameters.AddWithValue("@value", tableName);
                conn.Open();
                // 读到一行就返回：用 using 关闭 reader，否则语句未结束，读锁留在数据库上，之后的写入报 database is locked
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                if (reader.Read())
                {

                    return true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {

                if (conn != null) conn.Close();
            }
            return false;
        }
    }
   
}
