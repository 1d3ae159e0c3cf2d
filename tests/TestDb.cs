/*
 * Gives each test a fresh temp folder holding a database built from schema.sql and a copy of
 * config, and points the static Database.path and Config.path at them. These paths are static and
 * shared, which is why the assembly attribute turns off parallel test runs. The helpers reach
 * private form fields and handlers through reflection: Open shows a FormStart and clicks one of
 * its buttons, Click raises OnClick, and Messages runs an action while a timer closes any message
 * boxes it raises. Dispose disposes every open form and then deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lorvario.Tests
{
    /// <summary>
    /// 每个测试一个临时文件夹：按发布的 schema.sql 建数据库，复制 config，
    /// 再把 Database.path 和 Config.path 指过去
    /// </summary>
    public abstract class TestDb : IDisposable
    {
        /// <summary>
        /// This is the per-test folder, also used by tests for export files.
        /// </summary>
        protected readonly string Dir;

        protected TestDb()
        {
            // 程序从它的输出目录启动（font/ 等相对路径）
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The "N" format gives 32 hex digits with no dashes, so each test instance gets its
            // own folder.
            Dir = Path.Combine(Path.GetTempPath(), "lorvario-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            string db = Path.Combine(Dir, "mydict.db");
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + db + ";Version=3"))
            {
                conn.Open();
                // The whole schema file runs as one command, and SQLite executes each statement in
                // it.
                new SQLiteCommand(File.ReadAllText(Out("database/schema.sql")), conn).ExecuteNonQuery();
            }
            File.Copy(Out("config"), Path.Combine(Dir, "config"));
            // Set on every construction, so no test sees another test's database or config.
            Database.path = db;
            Config.path = Path.Combine(Dir, "config");
        }

        /// <summary>
        /// 测试程序输出目录下的文件（构建从 src 复制过来）
        /// </summary>
        protected static string Out(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
        }

        public void Dispose()
        {
            // Forms() copies OpenForms first, because disposing a form removes it from the
            // collection being walked.
            foreach (Form f in Forms())
                f.Dispose();
            // A folder still locked when it is deleted is left in the temp path instead of failing
            // the test.
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }

        static List<Form> Forms()
        {
            List<Form> list = new List<Form>();
            foreach (Form f in Application.OpenForms) list.Add(f);
            return list;
        }

        /// <summary>
        /// 按 Database.insert 存一组词条
        /// </summary>
        protected static void Store(string table, params Info[] infos)
        {
            Database.insert(new List<Info>(infos), table);
        }

        protected static T Get<T>(object form, string name)
        {
            // Designer controls are non-public instance fields, so they are looked up by name on
            // the form's own type.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// 显示启动窗口，按它的按钮打开一个界面（界面以启动窗口为 Owner）
        /// </summary>
        protected static T Open<T>(FormStart start, string button) where T : Form
        {
            // The start form must be shown before a click. The form it opens is found as its first
            // owned form.
            start.Show();
            Click(start, button);
            return (T)start.OwnedForms[0];
        }

        /// <summary>
        /// 像用户点击一样触发控件的 Click 事件（经过 InitializeComponent 接上的处理方法）
        /// </summary>
        protected static void Click(object form, string name)
        {
            Control c = Get<Control>(form, name);
            // OnClick raises Click for any Control, running the handlers InitializeComponent
            // attached.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// 执行 act，关闭它弹出的每个 MessageBox，返回它们的文字
        /// </summary>
        protected static List<string> Messages(Action act)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and it still ticks while
            // MessageBox.Show runs its modal loop. That lets the timer close boxes raised inside
            // act.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Forms())
                {
                    // Only forms whose type name contains "MessageBox" are read and closed, and
                    // their text comes from the private msgbox_text field.
                    if (!f.GetType().FullName.Contains("MessageBox")) continue;
                    FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    texts.Add((string)field.GetValue(f));
                    f.Close();
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }
    }
}
