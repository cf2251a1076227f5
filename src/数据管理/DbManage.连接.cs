using System;
using System.Collections;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace dratalin.数据管理
{
    public partial class DbManage
    {
        #region 连接
        /// <summary>
        /// 程序共用的数据库管理对象。
        /// </summary>
        public static DbManage DBManage = new DbManage();

        private OleDbConnection 连接;

        // 连接打开后为 true
        private bool 已打开;

        /// <summary>
        /// 数据文件在程序目录下的 Data.mdb。
        /// </summary>
        public DbManage()
            : this("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data.mdb"))
        {
        }

        public DbManage(string 连接字符串)
        {
            连接 = new OleDbConnection(连接字符串);
        }

        /// <summary>
        /// 打开连接（只打开一次）；数据文件不存在时按程序目录下的 schema.sql 建库。
        /// </summary>
        public bool Open()
        {
            if (已打开)
                return true;
            try
            {
                bool 新建 = !File.Exists(连接.DataSource);
                连接.Open();
                if (新建)
                {
                    string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
                    foreach (string sql in schema.Split(';'))
                    {
                        if (sql.Trim().Length == 0)
                            continue;
                        OleDbCommand cmd = 连接.CreateCommand();
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                    }
                }
                已打开 = true;
            }
            catch (Exception e)
            {
                MessageBox.Show("打开数据库出错！\r\n" + e.ToString(), "提示录入信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return 已打开;
        }
        #endregion

        #region 通用查询
        // 执行查询，每行经 转换 后加入 list
        private bool 查询(string sql, ArrayList list, Converter<OleDbDataReader, object> 转换, params object[] 参数)
        {
            if (!已打开)
                return false;
            OleDbDataReader reader = null;
            try
            {
                OleDbCommand cmd = 连接.CreateCommand();
                cmd.CommandText = sql;
                加参数(cmd, 参数);
                reader = cmd.ExecuteReader();
                while (reader.Read())
                    list.Add(转换(reader));
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("查询出错！\r\n" + e.ToString(), "提示录入信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return false;
        }

        // 执行更新，有行受影响时为 true
        private bool 执行(string sql, params object[] 参数)
        {
            if (!已打开)
                return false;
            try
            {
                OleDbCommand cmd = 连接.CreateCommand();
                cmd.CommandText = sql;
                加参数(cmd, 参数);
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                MessageBox.Show("更新出错！\r\n" + e.ToString(), "提示录入信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        // 按位置添加 ? 参数
        private static void 加参数(OleDbCommand cmd, params object[] 参数)
        {
            foreach (object p in 参数)
                cmd.Parameters.Add(new OleDbParameter("?", p));
        }

        // 在一个事务中执行 操作：为 true 时提交，否则回滚；出现例外时回滚并提示
        private bool 事务(string 提示, Func<OleDbCommand, bool> 操作)
        {
            if (!已打开)
                return false;
            OleDbTransaction trans = 连接.BeginTransaction();
            try
            {
                OleDbCommand myCmd = 连接.CreateCommand();
                myCmd.Transaction = trans;
                if (操作(myCmd))
                {
                    trans.Commit();
                    return true;
                }
                trans.Rollback();
            }
            catch (Exception err)
            {
                trans.Rollback();
                MessageBox.Show(提示, err.Source + ":\n" + err.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// 读取 ID、名称 两列的基础资料表。
        /// </summary>
        public bool Get基础资料<T>(string 表名, ArrayList list) where T : 结构_基础资料, new()
        {
            return 查询("Select [ID], [名称] From [" + 表名 + "] Order By [ID]", list, r => new T { ID = (int)r[0], 名称 = r[1].ToString() });
        }
        #endregion
    }
}
