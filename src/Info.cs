/*
 * Holds one entry as public fields. The constructors either leave the text fields empty or
 * normalise the given text, deriving keys with Utils helpers. getArray and getArray_id return the
 * text fields with quotes escaped for SQL literals. getImageName and TableDescribe derive data
 * from id and table.
 */
using System;

namespace Lorvario
{
    /// <summary>
    /// 词条结构
    /// </summary>
    public class Info
    {
        public int id;
        public string arab;
        public string china;
        public string remark;
        public string class1;
        public string class2;
        public string class3;
        public string class4;
        public string keys;
        public string img;
        public string table;
        /// <summary>
        /// class1 to class4 are not assigned by any constructor, so they stay null.
        /// </summary>
        public Info()
        {
            this.id=0;
            this.arab="";
            this.china="";
            this.remark="";
            this.keys="";
            this.table = "";
            this.img = "";
             
        }
        public Info(string table)
        {
            this.id=0;
            this.arab="";
            this.china="";
            this.remark="";
            this.keys="";
            this.img="";
           
            this.table = table;
        }
        public Info(string arab,string china,string remark)
        {
            this.id=0;
            // arab is normalised with Utils.standard, but keys is computed from the raw arab
            // argument. Null arguments throw on Trim.
            this.arab=Utils.standard(arab);
            this.china=china.Trim();
            this.remark=remark.Trim();
            this.keys=Utils.getKey(arab);
            this.table = "";
            this.img = "";
             
        }
        public Info(string arab, string china, string remark, string keys)
        {
            this.id = 0;
            this.arab = Utils.standard(arab);
            this.china = china.Trim();
            this.remark = remark.Trim();
            // The given keys are padded with one space on each side, so "a b" becomes " a b ".
            this.keys = " " + keys.Trim() + " ";
            this.table = "";
            this.img = "";

        }
        /// <summary>
        /// 获取一个数组，饼装在插入的时候先转换，避免sql语句出错
        /// </summary>
        /// <returns></returns>
        public string[] getArray()
        {
            string[] buf = new string[4];
            // Each single quote is doubled, so "it's" becomes "it''s" for use inside a quoted SQL
            // literal.
            buf[0] = arab.Replace("'", "''");
            buf[1] = china.Replace("'", "''"); ;
            buf[2] = remark.Replace("'", "''"); ;
            buf[3] = keys.Replace("'", "''"); ;
            return buf;
        }

        public string[] getArray_id()
        {
            string[] buf = new string[5];
            buf[0] = arab.Replace("'", "''");
            buf[1] = china.Replace("'", "''"); ;
            buf[2] = remark.Replace("'", "''"); ;
            buf[3] = keys.Replace("'", "''"); ;
            // The id is added as a fifth element, unescaped because it is numeric text.
            buf[4] = id.ToString(); ;
            return buf;
        }

        /// <summary>
        /// 获取图片名，用id来标示
        /// </summary>
        /// <returns></returns>
        public string getImageName()
        {
            // The whole path is lowercased, including defaultPath and prefix. For id 42, the name
            // ends in "42.png".
            string result = PICTURE.defaultPath + PICTURE.prefix + id;
            result += ".png";
            return result.ToLower();
        }

        /// <summary>
        /// 获取该表的术语描述
        /// </summary>
        /// <returns></returns>
        public string TableDescribe()
        {
            return Database.getTableDescribe(table);
        }
        
    }
}
