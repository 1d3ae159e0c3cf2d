/*
 * Wraps one SQLite dictionary file in static helpers. Each query or write opens its own connection
 * from `path`, runs one statement or a batch, and closes the connection in a finally block. Rows
 * have the fixed shape _id, arb, china, remark, keys and move in and out as Info objects. Batch
 * writers loop over a list inside one transaction on one connection, and readers page with LIMIT
 * start,length. Table and column names are spliced into the SQL text with string.Format, while
 * cell values go through parameters. Names for new user tables and sentence remarks come from
 * counters kept in Config.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SQLite;




namespace Lorvario
{
   

    /// <summary>
    /// Holds no instance state. The two static strings below are all it keeps, and every method is
    /// told which table to use on each call.
    /// </summary>
    class Database
    {
        /// <summary>
        /// Relative path, so it is resolved against the process's current directory. Forward
        /// slashes, because SQLite gets the path as written and Windows takes them too.
        /// </summary>
        public static String path = "database/mydict.db";

        /// <summary>
        /// Prefix for names handed out by getOneUserTable. It begins with "mydict", so tables
        /// created under such names show up in getDicTablenames.
        /// </summary>
        public static String UserTablePre = "mydictUser";

        //增加一个新表
        public static void creatTable(string tableName)
        {
            // Declaring _id as INTEGER PRIMARY KEY AUTOINCREMENT makes SQLite track the table's
            // highest id in sqlite_sequence, which clear later resets. SQLite does not enforce the
            // varchar(40) lengths. The bracketed name lets the table name hold spaces or reserved
            // words here.
            string sql = "CREATE TABLE [{0}] ([_id] integer PRIMARY KEY AUTOINCREMENT, [arb] varchar(40), [china] varchar(40), [remark] varchar(40), [keys] varchar(40));";
            sql = string.Format(sql, tableName);
            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + path + ";Version=3");
            // Open sits outside the try, so a failure to open reaches the caller as the original
            // exception without the "ex=" prefix.
            cnn.Open();
            SQLiteCommand sqlite_cmd = new SQLiteCommand();
            sqlite_cmd.CommandText = sql;

            sqlite_cmd.Connection = cnn;

            try
            {
                // CREATE TABLE has no IF NOT EXISTS, so calling this with a name that already
                // exists throws, and the error arrives wrapped below.
                sqlite_cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Callers see only a new Exception whose message is "ex=" plus the original
                // message; the original exception is not attached as InnerException.
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (cnn != null) cnn.Close();
            }

        }

        /// <summary>
        /// 在table表中插入一组纪录，为了兼容android不推荐使用该方法
        /// </summary>
        /// <param name="infos"></param>
        /// <param name="table"></param>
        /// <returns></returns>
        public static bool insert(List<Info> infos, string table)
        {
            // The table name is formatted into the text, while the four values are bound as
            // parameters. _id is left out, so AUTOINCREMENT assigns it and Info.id is ignored on
            // insert.
            string sql = "insert into {0}(arb,china,remark,keys) ";
            string value = "values(@arb,@china,@remark,@keys);";

            // The method either returns true or throws: rst becomes true after the loop finishes,
            // and any failure, including one in Commit, leaves through the rethrow.
            bool rst = false;

            sql = string.Format(sql, table);
            String sql_temp;
            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + path + ";Version=3");
            cnn.Open();
            try
            {
                // One transaction covers the whole list. If any row fails, Commit is never reached
                // and none of the rows written so far are committed when the connection closes. An
                // empty list commits nothing and still returns true.
                SQLiteTransaction tr = cnn.BeginTransaction();
                foreach (Info info in infos)
                {
                    // Writes each incoming id to the console; the value never reaches the
                    // database.
                    Console.WriteLine(info.id);
                    sql_temp = sql + value;
                    SQLiteCommand sqlite_cmd = new SQLiteCommand(sql_temp,  cnn);
                    // Null fields are stored as empty strings. The readers below call GetString,
                    // which fails on NULL, so rows written here stay readable by them.
                    sqlite_cmd.Parameters.AddWithValue("@arb", info.arab ?? "");
                    sqlite_cmd.Parameters.AddWithValue("@china", info.china ?? "");
                    sqlite_cmd.Parameters.AddWithValue("@remark", info.remark ?? "");
                    sqlite_cmd.Parameters.AddWithValue("@keys", info.keys ?? "");
                    sqlite_cmd.ExecuteNonQuery();
                }
                rst = true;
                tr.Commit();
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (cnn != null) cnn.Close();
            }

            return rst;
        }




        /// <summary>
        /// Deletes rows by Info.id inside one transaction. An id that matches no row deletes
        /// nothing and raises no error. An empty list returns true.
        /// </summary>
        public static bool delete(List<Info> infos, string table)
        {
            string sql = "DELETE FROM {0} ";
            string value = "WHERE _id = {0};";

            bool rst = false;
            sql = string.Format(sql, table);
            String sql_temp;
            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + path + ";Version=3");
            cnn.Open();
            try
            {
                SQLiteTransaction tr = cnn.BeginTransaction();
                foreach (Info info in infos)
                {
                    // The id is formatted into the statement text. For example, table "mydictdog"
                    // and id 5 give "DELETE FROM mydictdog WHERE _id = 5;".
                    sql_temp = sql + string.Format(value, info.id);
                    SQLiteCommand sqlite_cmd = new SQLiteCommand(sql_temp, cnn);
                    sqlite_cmd.ExecuteNonQuery();
                }
                rst = true;
                tr.Commit();
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);

            }
            finally
            {
                if (cnn != null) cnn.Close();
            }
            return rst;
        }

        /// <summary>
        /// Empties a table and resets its AUTOINCREMENT counter, so the next insert gets _id 1
        /// again and queryMaxID reports 0 until then.
        /// </summary>
        public static void clear(String table)
        {
            String sql;
            SQLiteCommand sqlite_cmd;
            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + path + ";Version=3");

            try
            {
                // Unlike creatTable, Open is inside the try here, so an open failure is also
                // rewrapped with "ex=".
                cnn.Open();
                sql = "delete from {0}";
                sql = string.Format(sql, table);
                sqlite_cmd = new SQLiteCommand(sql, cnn);
                sqlite_cmd.ExecuteNonQuery();

                // The two statements run without a transaction. If this reset fails, the rows are
                // already gone. A table that never had a row has no sqlite_sequence entry, and the
                // update then changes nothing.
                sql = "update sqlite_sequence SET seq = 0 where name = @name";
                sqlite_cmd = new SQLiteCommand(sql, cnn);
                sqlite_cmd.Parameters.AddWithValue("@name", table);
                sqlite_cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);

            }
            finally
            {
                if (cnn != null) cnn.Close();
            }
        }

        /// <summary>
        /// Overload by parameter list: given only a table name, this drops the whole table instead
        /// of deleting rows. It throws if the table does not exist.
        /// </summary>
        public static void delete(String table)
        {
            String sql;
            SQLiteCommand sqlite_cmd;
            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + path + ";Version=3");

            try
            {
                cnn.Open();
                sql = "DROP TABLE {0}";
                sql = string.Format(sql, table);
                sqlite_cmd = new SQLiteCommand(sql, cnn);
                sqlite_cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {

                throw new Exception("ex=" + ex.Message);

            }
            finally
            {
                if (cnn != null) cnn.Close();
            }

        }


        /// <summary>
        /// 更新一组值 你可以任意的更新 infos 中的_id 是唯一标志
        /// </summary>
        /// <param name="infos"></param>
        /// <param name="table">需要更新的表</param>
        /// <returns></returns>
        public static bool updateAll(List<Info> infos, string table)
        {
            string sql = "UPDATE {0} ";
            // Overwrites all four text columns of the row whose _id equals info.id. An id matching
            // no row changes nothing and raises no error.
            string value = "SET arb = @arb,china=@china,remark=@remark,keys=@keys WHERE _id = @id;";

            bool rst = false;
            sql = string.Format(sql, table);
            String sql_temp;
            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + path + ";Version=3");
            cnn.Open();
            try
            {
                // As in insert, the whole list commits together or not at all, and the method
                // returns true or throws.
                SQLiteTransaction tr = cnn.BeginTransaction();
                foreach (Info info in infos)
                {
                    sql_temp = sql + value;
                    SQLiteCommand sqlite_cmd = new SQLiteCommand(sql_temp,  cnn);
                    // Nulls become empty strings, so a null field in Info clears the stored text
                    // rather than leaving it unchanged.
                    sqlite_cmd.Parameters.AddWithValue("@arb", info.arab ?? "");
                    sqlite_cmd.Parameters.AddWithValue("@china", info.china ?? "");
                    sqlite_cmd.Parameters.AddWithValue("@remark", info.remark ?? "");
                    sqlite_cmd.Parameters.AddWithValue("@keys", info.keys ?? "");
                    sqlite_cmd.Parameters.AddWithValue("@id", info.id);
                    sqlite_cmd.ExecuteNonQuery();
                }
                rst = true;
                tr.Commit();
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (cnn != null) cnn.Close();
            }

            return rst;
        }

        public static bool update_keys(List<Info> infos, string table)
        {
            string sql = "UPDATE {0} ";
            // Only the keys column is written; arb, china and remark keep their stored values.
            string value = "SET keys = @keys WHERE _id = @id;";

            bool rst = false;
            sql = string.Format(sql, table);
            String sql_temp;
            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + path + ";Version=3");
            cnn.Open();
            try
            {
                SQLiteTransaction tr = cnn.BeginTransaction();
                foreach (Info info in infos)
                {
                    sql_temp = sql + value;
                    SQLiteCommand sqlite_cmd = new SQLiteCommand(sql_temp, cnn);
                    sqlite_cmd.Parameters.AddWithValue("@keys", info.keys ?? "");
                    sqlite_cmd.Parameters.AddWithValue("@id", info.id);
                    sqlite_cmd.ExecuteNonQuery();
                }
                rst = true;
                tr.Commit();
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (cnn != null) cnn.Close();
            }

            return rst;
        }


        /// <summary>
        /// 将某列的值全部置空，一列一列的处理，否则处理时间太慢
        /// </summary>
        /// <param name="table"></param>
        /// <param name="columnname"></param>
        public static void set_emptyColumn(string table, string columnname)
        {

            // Both the table and the column name are spliced in. The column is set to '' rather
            // than NULL, so the GetString readers keep working on it.
            string sql = "UPDATE {0} SET {1} = '' ";
            string value = "WHERE _id = {0};";
            String sql_temp;
            // Pages of 700 ids. With 1500 rows, queryID returns 700, 700 and 100 ids at offsets 0,
            // 700 and 1400, then an empty list at 2100, which ends the loop after three
            // transactions.
            int start=0 ;
            int lenth=700;
            List<int> listid = new List<int>();
            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + path + ";Version=3");
            cnn.Open();
            sql = string.Format(sql, table, columnname);
            // 出错时也关闭连接
            try
            {
                while (true)
                {
                    // queryID opens its own second connection while cnn stays open. The page of
                    // ids is read before this round's write transaction begins.
                    listid = queryID(table, start, lenth);
                    if (listid.Count <= 0) break;
                    try
                    {
                        // Each page commits on its own. A failure in a later page leaves the
                        // earlier pages already emptied.
                        SQLiteTransaction tr = cnn.BeginTransaction();
                        foreach (int id in listid)
                        {
                            sql_temp = sql + string.Format(value, id);
                            SQLiteCommand sqlite_cmd = new SQLiteCommand(sql_temp, cnn);
                            sqlite_cmd.ExecuteNonQuery();
                        }
                        tr.Commit();
                    }
                    catch (Exception ex)
                    {
                        // This rethrow passes through the outer finally, so the connection is
                        // still closed.
                        throw new Exception("ex=" + ex.Message);
                    }
                    start += lenth;
                }
            }
            finally
            {
                if (cnn != null) cnn.Close();
            }
        }



        /// <summary>
        /// 获得所有字典所在的表名
        /// </summary>
        /// <returns></returns>
        public static List<String> getDicTablenames()
        {
            String sql;
            List<String> re = new List<string>();
            SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + path + ";Version=3");
            try
            {
                // sqlite_master lists every table in the file. The filter on the next line keeps
                // only names starting with "mydict", in the order SQLite returns them.
                sql = "SELECT name FROM sqlite_master WHERE type='table'";
                SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                m_dbConnection.Open();
                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                    if (reader.GetString(0) != "sqlite_sequence" && reader.GetString(0).StartsWith("mydict")) re.Add(reader.GetString(0));
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (m_dbConnection != null) m_dbConnection.Close();
            }

            return re;
        }

        public static void query(List<Info> infos, String table, String key, String value, int number, Boolean islike)
        {
            // Exact match on the column named by key, which is formatted into the text; value is
            // bound as a parameter.
            String sql = "SELECT _id,arb,china,remark,keys FROM {0} WHERE {1} = @value limit {2}";
            // With islike the value may appear anywhere: "abc" matches "xabcx". SQLite LIKE
            // ignores case for ASCII letters by default.
            if (islike == true) sql = "SELECT _id,arb,china,remark,keys FROM {0} WHERE {1} LIKE '%' || @value || '%' limit {2}";
            // number becomes the LIMIT, and a negative number removes the limit in SQLite.
            sql = string.Format(sql, table, key, number.ToString());
            SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + path + ";Version=3");
            try
            {
                SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                command.Parameters.AddWithValue("@value", value);
                m_dbConnection.Open();
                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // Info(table) records which table each row came from. Rows are appended to the
                    // caller's list, which is not cleared first.
                    Info temp = new Info(table);
                    temp.id = reader.GetInt32(0);
                    temp.arab = reader.GetString(1);
                    temp.china = reader.GetString(2);
                    temp.remark = reader.GetString(3);
                    temp.keys = reader.GetString(4);
                    infos.Add(temp);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (m_dbConnection != null) m_dbConnection.Close();
            }
        }

        public static List<Info> query(String table, String key, String value, int start, int lenth, Boolean islike)
        {
            List<Info> infos = new List<Info>();
            String sql;
            // This overload always uses LIKE. islike only decides whether the value is padded with
            // spaces first.
            sql = "SELECT _id,arb,china,remark,keys FROM {0} WHERE {1} LIKE '%' || @value || '%' limit {2},{3}";
            // A null value throws here, outside the try, so that error is not rewrapped with
            // "ex=".
            value = value.Trim();
            // Padding turns "cat" into the pattern "% cat %". That matches "a cat here" but not
            // "category", and not a cell that begins with "cat", because there is no leading space
            // there.
            if (islike == false) value = " " + value + " "; //单词匹配
            sql = string.Format(sql, table, key, start, lenth);
            SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + path + ";Version=3");
            try
            {
                SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                command.Parameters.AddWithValue("@value", value);
                m_dbConnection.Open();
                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    Info temp = new Info(table);
                    temp.id = reader.GetInt32(0);
                    temp.arab = reader.GetString(1);
                    temp.china = reader.GetString(2);
                    temp.remark = reader.GetString(3);
                    temp.keys = reader.GetString(4);
                    infos.Add(temp);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (m_dbConnection != null) m_dbConnection.Close();
            }
            return infos;
        }

        public static void query(List<Info> infos, List<String> tables, String key, String value, int start, int lenth, Boolean islike)
        {
            String sql;
            // The table slot is held by the placeholder "@@@#" during the first Format, which
            // fills key, start and lenth. The placeholder is then turned into "{0}" so each loop
            // pass can format in one table name.
            String sql1 = "SELECT _id,arb,china,remark,keys FROM @@@# WHERE {0} LIKE '%' || @value || '%' limit {1},{2}";
            value = value.Trim();
            if (islike == false) value = " " + value + " ";
            // For example, key "arb", start 0 and lenth 20 give "... FROM @@@# WHERE arb LIKE ...
            // limit 0,20". After the Replace, table "mydictdog" fills the slot.
            sql1 = string.Format(sql1, key, start, lenth);
            sql1 = sql1.Replace("@@@#", "{0}");
            SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + path + ";Version=3");
            try
            {
                m_dbConnection.Open();
                // The LIMIT applies to each table separately. Three tables with lenth 20 can add
                // up to 60 rows, grouped table by table, all over one connection.
                foreach (String table in tables)
                {
                    sql = string.Format(sql1,table);
                    SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                    command.Parameters.AddWithValue("@value", value);

                    SQLiteDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        Info temp = new Info(table);
                        temp.id = reader.GetInt32(0);
                        temp.arab = reader.GetString(1);
                        temp.china = reader.GetString(2);
                        temp.remark = reader.GetString(3);
                        temp.keys = reader.GetString(4);
                        infos.Add(temp);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (m_dbConnection != null) m_dbConnection.Close();
            }

        }
        /// <summary>
        ///  根据单词序号查询，注意为了兼容android这里的number从1开始
        /// </summary>
        /// <param name="infos"></param>
        /// <param name="table"></param>
        /// <param name="number">从1开始</param>
        public static void query(List<Info> infos, String table, int number)
        {
            // Returns the first number rows in the order SQLite yields them. number 1 gives one
            // row, and 0 gives none.
            String sql = "SELECT _id,arb,china,remark,keys FROM {0} limit {1}";
            sql = string.Format(sql, table, number.ToString());
            SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + path + ";Version=3");
            try
            {
                SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                m_dbConnection.Open();
                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    Info temp = new Info(table);
                    temp.id = reader.GetInt32(0);
                    temp.arab = reader.GetString(1);
                    temp.china = reader.GetString(2);
                    temp.remark = reader.GetString(3);
                    temp.keys = reader.GetString(4);
                    infos.Add(temp);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (m_dbConnection != null) m_dbConnection.Close();
            }
        }

        /// <summary>
        /// 根据单词id查询
        /// </summary>
        /// <param name="infos"></param>
        /// <param name="table"></param>
        /// <param name="id"></param>
        /// <param name="number"></param>
        public static void query(List<Info> infos, String table, int id, int number)
        {
            // Reads up to number rows whose _id is at least id. For id 10 and number 5, ids
            // removed by deletes are simply skipped, so the rows may come from 10, 12, 13 and so
            // on.
            String sql = "SELECT _id,arb,china,remark,keys FROM {0} where _id >= {1} limit {2}";
            sql = string.Format(sql, table, id, number);
            SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + path + ";Version=3");
            try
            {
                SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                m_dbConnection.Open();
                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    Info temp = new Info(table);
                    temp.id = reader.GetInt32(0);
                    temp.arab = reader.GetString(1);
                    temp.china = reader.GetString(2);
                    temp.remark = reader.GetString(3);
                    temp.keys = reader.GetString(4);
                    infos.Add(temp);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (m_dbConnection != null) m_dbConnection.Close();
            }
        }

        /// <summary>
        /// 获取一张表的所有序号
        /// </summary>
        /// <param name="table"></param>
        /// <param name="start"></param>
        /// <param name="lenth"></param>
        /// <returns></returns>
        public static List<int> queryID(String table, int start, int lenth)
        {
            List<int> listID = new List<int>();
            String sql = "SELECT _id FROM {0} limit {1},{2}";
            sql = string.Format(sql, table, start.ToString(), lenth.ToString());
            SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + path + ";Version=3");
            try
            {
                SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                m_dbConnection.Open();
                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    int temp = reader.GetInt32(0);
                    listID.Add(temp);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (m_dbConnection != null) m_dbConnection.Close();
            }
            return listID;
        }

        //根据都一张表名和查询的起始坐标以及总的长度，一次种查询限量条记录，用于加快查询效率
        //返回查询到的记录数
        public static int query(String table, List<Info> ListOfInfo, int start, int lenth)
        {
            String sql;
            sql = "SELECT _id,arb,china,remark,keys FROM {0} limit {1},{2}";
            sql = string.Format(sql, table, start.ToString(), lenth.ToString());
            SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + path + ";Version=3");
            try
            {
                SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                m_dbConnection.Open();
                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // Info() is built without a table name here, unlike most readers in this
                    // class.
                    Info temp = new Info();
                    temp.id = reader.GetInt32(0);
                    temp.arab = reader.GetString(1);
                    temp.china = reader.GetString(2);
                    temp.remark = reader.GetString(3);
                    temp.keys = reader.GetString(4);
                    ListOfInfo.Add(temp);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (m_dbConnection != null) m_dbConnection.Close();
            }
            // Returns the list's total count, which equals the rows read by this call only when
            // the caller passed an empty list. A list holding 10 entries plus 5 rows read returns
            // 15.
            return ListOfInfo.Count;
        }



        /// <summary>
        /// 获得某个字典的所有记录内容
        /// </summary>
        /// <param name="table"></param>
        /// <param name="ListOfInfo"></param>
        /// <param name="start"></param>
        /// <param name="lenth"></param>
        /// <returns></returns>
        public static int query(String table, List<Info> ListOfInfo, int start, int lenth, String remark)
        {
            String sql;
            // A trailing "*" switches to a substring match: "noun*" becomes LIKE '%noun%'. "*"
            // alone becomes '%%', which matches every non-NULL remark. A null remark throws here,
            // outside the try.
            if (remark.EndsWith("*"))
            {
                sql = "SELECT _id,arb,china,remark,keys FROM {0} WHERE remark LIKE '%' || @remark || '%' limit {1},{2}";
                remark = remark.Substring(0, remark.Length - 1);
            }
            else sql = "SELECT _id,arb,china,remark,keys FROM {0} WHERE remark = @remark limit {1},{2}";
            sql = string.Format(sql, table, start, lenth);
            SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + path + ";Version=3");
            try
            {
                SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                command.Parameters.AddWithValue("@remark", remark);
                m_dbConnection.Open();
                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    Info temp = new Info(table);
                    temp.id = reader.GetInt32(0);
                    temp.arab = reader.GetString(1);
                    temp.china = reader.GetString(2);
                    temp.remark = reader.GetString(3);
                    temp.keys = reader.GetString(4);
                    ListOfInfo.Add(temp);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (m_dbConnection != null) m_dbConnection.Close();
            }
            return ListOfInfo.Count;
        }


        public static int querynotebook(String table, List<Info> ListOfInfo, int start, int lenth)
        {
            String sql;
            // Reads only four columns, so keys keeps whatever the Info constructor leaves in it.
            // The count returned includes entries already in the list.
            sql = "SELECT _id,arb,china,remark FROM {0} limit {1},{2}";
            sql = string.Format(sql, table, start.ToString(), lenth.ToString());
            SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + path + ";Version=3");
            try
            {
                SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                m_dbConnection.Open();
                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    Info temp = new Info();
                    temp.id = reader.GetInt32(0);
                    temp.arab = reader.GetString(1);
                    temp.china = reader.GetString(2);
                    temp.remark = reader.GetString(3);
                    ListOfInfo.Add(temp);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (m_dbConnection != null) m_dbConnection.Close();
            }
            return ListOfInfo.Count;
        }


        /// <summary>
        /// 查询某个表中序号的最大值
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static int queryMaxID(String table)
        {
            String sql;
            // max ignores gaps: with ids 1, 2 and 7 the result is 7. After clear, the result is
            // NULL, which is turned into 0.
            sql = "select max(_id) from {0}";
            sql = string.Format(sql, table);
            SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + path + ";Version=3");
            try
            {
                SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                m_dbConnection.Open();
                // 读到一行就返回：用 using 关闭 reader，否则语句未结束，读锁留在数据库上，之后的写入报 database is locked
                using (SQLiteDataReader reader = command.ExecuteReader())
                while (reader.Read())
                {

                    // The aggregate yields one row, so the first Read returns the result directly.
                    // 空表的 max 是 NULL，这时返回 0
                    return reader.IsDBNull(0) ? 0 : reader.GetInt32(0);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (m_dbConnection != null) m_dbConnection.Close();
            }
            // Reached only if the reader yields no row at all.
            return 0;
        }


        /// <summary>
        /// 根据某列的值查询一条记录
        /// </summary>
        /// <param name="table"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Info queryInfo(string table, String key, String value)
        {
            String sql;
            // Returns the first row whose key column equals value, or null after the finally block
            // when nothing matches.
            sql = "SELECT _id,arb,china,remark,keys FROM {0} WHERE {1} = @value limit 1";
            sql = string.Format(sql, table, key);
            SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + path + ";Version=3");
            try
            {
                SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                command.Parameters.AddWithValue("@value", value);
                m_dbConnection.Open();
                // 读到一行就返回：用 using 关闭 reader，否则语句未结束，读锁留在数据库上，之后的写入报 database is locked
                using (SQLiteDataReader reader = command.ExecuteReader())
                if (reader.Read())
                {
                    Info temp = new Info(table);
                    temp.id = reader.GetInt32(0);
                    temp.arab = reader.GetString(1);
                    temp.china = reader.GetString(2);
                    temp.remark = reader.GetString(3);
                    temp.keys = reader.GetString(4);
                    return temp;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (m_dbConnection != null) m_dbConnection.Close();
            }
            return null;
        }


        /// <summary>
        /// 查询一个表的记录的条数
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static int querycount(string table)
        {
            String sql;
            // count(*) always produces one row, so an empty table returns 0 from that row rather
            // than from the fallback below.
            sql = "select count(*) from {0}";
            sql = string.Format(sql, table);
            SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + path + ";Version=3");
            try
            {
                SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                m_dbConnection.Open();
                // 读到一行就返回：用 using 关闭 reader，否则语句未结束，读锁留在数据库上，之后的写入报 database is locked
                using (SQLiteDataReader reader = command.ExecuteReader())
                while (reader.Read())
                {

                    return reader.GetInt32(0);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (m_dbConnection != null) m_dbConnection.Close();
            }
            return 0;
        }


        public static void backupdatabase(String remarkstr)
        {
            // The backup name is the current time to the second followed by the remark. Two
            // backups with the same remark in the same second share a name, and the copy
            // overwrites the earlier one.
            // 备注作为参数传给 Format，其中的 { } 不会被当成格式项
            String path2 = "backup\\{0}_{1}.db";
            // The target is relative to the current directory. If the backup folder is missing, or
            // the remark holds characters invalid in a file name, File.Copy throws an exception
            // that is not wrapped with "ex=".
            path2 = String.Format(path2, DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒"), remarkstr);
            System.IO.File.Copy(path, path2, true);
        }

        /// <summary>
        /// 根据语句表名获得该内容
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static String getTableDescribe(String tableName)
        {
            // Returns whatever Config.getValue gives for the table name as key, with "" as the
            // default argument; getTableName below goes the other way through Config.getKey.
            return Config.getValue(tableName, "");
        }
        /// <summary>
        /// 根据语句表的意思获得语句所在表的名字
        /// </summary>
        /// <param name="tableDescribe"></param>
        /// <returns></returns>
        public static String getTableName(String tableDescribe)
        {
            return Config.getKey(tableDescribe, "");
        }

        /// <summary>
        /// 判断是否是默认的表编辑表
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static bool isDefaultTable(String table)
        {
            // Exact, case-sensitive comparison, so only "mydictdog" counts as the default table.
            if (table == "mydictdog") return true;
            return false;
        }

        public static String getDefaultRemark()
        {
            // Counter pattern: a stored "4" is returned as "4" and 5 is saved for the next call. A
            // non-numeric stored value makes int.Parse throw before anything is saved.
            String temp = Config.getValue("sentenceKey", "0");
            int next = int.Parse(temp);
            next++;
            Config.setValue("sentenceKey", next);
            return temp;
        }

        public static String getOneUserTable()
        {
            // Same counter under "userTable": a stored "3" returns "mydictUser3" and saves 4. It
            // only hands out a name; no table is created here.
            String temp = Config.getValue("userTable", "0");
            int next = int.Parse(temp);
            next++;
            Config.setValue("userTable", next);
            return UserTablePre + temp;
        }


        public static int query_ea_ec(List<Info> ListOfInfo)
        {
            String sql;
            // Joins tables ea and ec on their english column. These names lack the "mydict"
            // prefix, so getDicTablenames never lists them.
            sql = "select ea.arab,ea.english ,ec.china from ea,ec where ea.english = ec.english";
            SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + path + ";Version=3");
            try
            {
                SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                m_dbConnection.Open();
                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    Info temp = new Info();
                    // arab holds what Utils.getArab returns for ea.arab, trimmed. china holds the
                    // english value, a CRLF, then ec.china. id is never set, and the returned
                    // count includes entries already in the list.
                    temp.arab = Utils.getArab(reader.GetString(0)).Trim();
                    temp.china = reader.GetString(1) + "\r\n" + reader.GetString(2);
                    ListOfInfo.Add(temp);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ex=" + ex.Message);
            }
            finally
            {
                if (m_dbConnection != null) m_dbConnection.Close();
            }
            return ListOfInfo.Count;
        }

    }
}
