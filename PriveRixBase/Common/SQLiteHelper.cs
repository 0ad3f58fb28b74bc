using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace PriveRixBase.Common
{
    /// <summary>
    /// 本地数据库操作，数据库文件不存在时按 PriveRix.sql 建库
    /// </summary>
    public static class SQLiteHelper
    {
        public static string DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PriveRix.db");
        public static string SchemaPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PriveRix.sql");
        private static readonly object locker = new object();

        private static SQLiteConnection Open()
        {
            // The lock keeps two threads from both finding no file and both running the schema
            // script.
            lock (locker)
            {
                // Checked before Open, because opening creates the database file, after which
                // File.Exists would be true and the schema would never run.
                bool create = !File.Exists(DbPath);
                SQLiteConnection conn = new SQLiteConnection("Data Source=" + DbPath);
                conn.Open();
                if (create)
                {
                    // The whole PriveRix.sql text runs as one command, so it may hold several
                    // statements.
                    using (SQLiteCommand cmd = new SQLiteCommand(File.ReadAllText(SchemaPath), conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                return conn;
            }
        }

        public static int ExecuteNonQuery(string sql)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public static DataTable GetDataTable(string sql)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sql, conn))
            {
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        /// <summary>
        /// 读取器关闭时连接随之关闭
        /// </summary>
        public static SQLiteDataReader GetDataReader(string sql)
        {
            SQLiteConnection conn = Open();
            SQLiteCommand cmd = new SQLiteCommand(sql, conn);
            // The connection stays open until the caller closes or disposes the returned reader.
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }
    }
}
