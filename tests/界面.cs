/*
 * Support helpers for the form tests. Each test gets a fresh temporary data file. Raw SQL runs
 * against that file on connections separate from the application's own. Private form fields are
 * read by reflection and buttons are clicked in code. Modal dialogs are answered by Windows Forms
 * timers, which still tick while a modal loop pumps messages.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using dratalin.数据管理;

namespace Tests
{
    /// <summary>
    /// 测试用：每个测试一个新数据文件，读写窗体的私有成员，应答模态窗口。
    /// </summary>
    static class 界面
    {
        public static string 数据文件;

        public static void 新数据库()
        {
            // A GUID in the file name keeps each test's data apart.
            数据文件 = Path.Combine(Path.GetTempPath(), "dratalin-" + Guid.NewGuid().ToString("N") + ".mdb");
            DbManage.DBManage = new DbManage("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + 数据文件);
            DbManage.DBManage.Open();
            // Tests expect this name in 制单人 and 审核人.
            SysInfo.CurrOperator.用户名 = "测试员";
            启动守卫();
        }

        public static void SQL(string sql)
        {
            using (SqliteConnection c = new SqliteConnection("Data Source=" + 数据文件))
            {
                c.Open();
                using (SqliteCommand cmd = c.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns the first column of the first row; SQLite integers come back as long, which is
        /// why the tests compare counts with 1L.
        /// </summary>
        public static object 查(string sql)
        {
            using (SqliteConnection c = new SqliteConnection("Data Source=" + 数据文件))
            {
                c.Open();
                using (SqliteCommand cmd = c.CreateCommand())
                {
                    cmd.CommandText = sql;
                    return cmd.ExecuteScalar();
                }
            }
        }

        public static T 取<T>(object o, string 名)
        {
            // Private fields declared on base classes are not found this way, and a missing name
            // gives null, so the call throws.
            return (T)o.GetType().GetField(名, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void 点(object o, string 名)
        {
            取<Button>(o, 名).PerformClick();
        }

        // 下一个模态窗口出现时执行 操作（由模态循环里的计时器触发）；取最后打开的那个
        public static void 应答(Action<Form> 操作)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                Form 模态 = null;
                foreach (Form f in Application.OpenForms)
                    if (f.Modal)
                        模态 = f;
                if (模态 != null)
                {
                    // The timer is disposed before acting, so it answers only one dialog; until a
                    // modal form appears it keeps ticking.
                    t.Dispose();
                    操作(模态);
                }
            };
            t.Start();
        }

        // PDF 文件里的文字（pdftotext）
        public static string PDF文本(string 文件)
        {
            // With "-", pdftotext writes the text to standard output.
            using (Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + 文件 + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // The output is read to the end before waiting, so a full pipe cannot stall the
                // child process.
                string 文本 = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return 文本;
            }
        }

        // 没有应答的消息框（出错提示）过两秒关掉，测试随后因结果不符而失败，不会一直等下去
        private static Timer 守卫;

        private static void 启动守卫()
        {
            // Only one guard per process; a new test database replaces the previous guard.
            if (守卫 != null)
                守卫.Dispose();
            守卫 = new Timer { Interval = 2000 };
            守卫.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.GetType().Name.Contains("MessageBox"))
                        f.DialogResult = DialogResult.Cancel;
            };
            守卫.Start();
        }
    }
}
