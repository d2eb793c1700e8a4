using System;
using System.IO;
using Mono.Data.Sqlite;
using Modules;

namespace ChequePrinting.Tests
{
    /// <summary>
    /// A fresh database made from cheque.sql in a folder of its own, which GlobalVar.dataSource
    /// points at as the program's database form would.
    /// </summary>
    static class TestDb
    {
        public static string Create()
        {
            string folder = Path.Combine(Path.GetTempPath(), "cheque-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "CP"));
            string file = Path.Combine(folder, "CP", "cheque.accdb");
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + file + ";Version=3"))
            {
                cn.Open();
                string sql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cheque.sql"));
                using (SqliteCommand cmd = new SqliteCommand(sql, cn))
                    cmd.ExecuteNonQuery();
            }
            GlobalVar.dataSource = folder;
            GlobalVar.setConnectionString();
            return folder;
        }

        /// <summary>Runs SQL straight on the test's database file, for rows a test sets up or reads back.</summary>
        public static object Scalar(string sql)
        {
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + Path.Combine(GlobalVar.dataSource, "CP", "cheque.accdb") + ";Version=3"))
            {
                cn.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, cn))
                    return cmd.ExecuteScalar();
            }
        }
    }
}
