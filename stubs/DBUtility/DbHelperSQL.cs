// Stand-in for the referenced DBUtility library: runs the SQL on PostgreSQL through Npgsql.
using System;
using System.Data;
using Npgsql;
namespace DBUtility
{
    /// <summary>
    /// 数据访问基础类:DbHelperSQL
    /// </summary>
    public class DbHelperSQL
    {
        /// <summary>
        /// 执行计数查询,结果大于0时返回true
        /// </summary>
        public static bool Exists(string strSql, string connectionString)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand command = new NpgsqlCommand(strSql, connection))
            {
                connection.Open();
                return Convert.ToInt64(command.ExecuteScalar()) > 0;
            }
        }
        /// <summary>
        /// 执行查询,将结果填入dt并返回
        /// </summary>
        public static DataTable SqlToTable(string strSql, DataTable dt, string connectionString)
        {
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(strSql, connectionString))
            {
                adapter.Fill(dt);
            }
            return dt;
        }
    }
}
