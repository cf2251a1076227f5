// Stand-in for System.Data.OleDb: Mono's own throws NotImplementedException and the Access (Jet)
// engine can't be had here. Only the members the program calls, each handing on to Mono.Data.Sqlite:
// the connection string's Data Source is the SQLite file, "@@Identity" runs as last_insert_rowid(),
// integer results come back as Int32 (Access's Long Integer), and parameters bind as given: by
// position for "?", by name for "@Name".
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection 连接;

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] kv = part.Split(new char[] { '=' }, 2);
                if (kv.Length == 2 && kv[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    DataSource = kv[1].Trim();
            }
            连接 = new SqliteConnection("Data Source=" + DataSource);
        }

        public string DataSource { get; private set; }

        public void Open() { 连接.Open(); }

        public OleDbCommand CreateCommand() { return new OleDbCommand { Connection = this }; }

        public OleDbTransaction BeginTransaction() { return new OleDbTransaction(连接.BeginTransaction()); }
    }

    public class OleDbTransaction
    {
        internal SqliteTransaction 事务;

        internal OleDbTransaction(SqliteTransaction t) { 事务 = t; }

        public void Commit() { 事务.Commit(); }

        public void Rollback() { 事务.Rollback(); }
    }

    public class OleDbParameter
    {
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
    }

    public class OleDbCommand
    {
        public OleDbCommand() { Parameters = new OleDbParameterCollection(); }

        public OleDbConnection Connection { get; set; }

        public OleDbTransaction Transaction { get; set; }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public OleDbParameterCollection Parameters { get; private set; }

        // Builds the SQLite command: named parameters bind by name, the rest by position.
        private SqliteCommand 生成()
        {
            SqliteCommand cmd = Connection.连接.CreateCommand();
            cmd.CommandText = CommandText.Replace("@@Identity", "last_insert_rowid()");
            if (Transaction != null)
                cmd.Transaction = Transaction.事务;
            foreach (OleDbParameter p in Parameters)
            {
                SqliteParameter sp = new SqliteParameter();
                if (p.ParameterName.StartsWith("@"))
                    sp.ParameterName = p.ParameterName;
                sp.Value = p.Value;
                cmd.Parameters.Add(sp);
            }
            return cmd;
        }

        public int ExecuteNonQuery() { return 生成().ExecuteNonQuery(); }

        public object ExecuteScalar() { return OleDbDataReader.转换(生成().ExecuteScalar()); }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(生成().ExecuteReader()); }
    }

    public class OleDbDataReader
    {
        private SqliteDataReader 读取器;

        internal OleDbDataReader(SqliteDataReader r) { 读取器 = r; }

        // SQLite's integers are Int64; Access's Long Integer is Int32.
        internal static object 转换(object v) { return v is long ? (object)Convert.ToInt32(v) : v; }

        public bool Read() { return 读取器.Read(); }

        public object this[int i] { get { return 转换(读取器.GetValue(i)); } }

        public int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, 读取器.FieldCount);
            for (int i = 0; i < n; i++)
                values[i] = this[i];
            return n;
        }

        public void Close() { 读取器.Close(); }
    }
}
