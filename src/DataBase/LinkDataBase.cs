using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace Scale.DataBase
{
    /// <summary>
    /// 数据库访问类（PostgreSQL），连接字符串取自 App.config 的 Scale
    /// </summary>
    public class LinkDataBase
    {
        public static string strConnection = ConfigurationManager.ConnectionStrings["Scale"].ConnectionString;

        /// <summary>
        /// 执行插入、更新、删除语句，参数在语句中写作 @p0、@p1…
        /// </summary>
        public int InsertDataBase(string strSql, params object[] values)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(strConnection))
            using (NpgsqlCommand cmd = CreateCommand(conn, strSql, values))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询，返回结果表
        /// </summary>
        public DataTable SelectDataBase(string strSql, params object[] values)
        {
            DataTable table = new DataTable();
            using (NpgsqlConnection conn = new NpgsqlConnection(strConnection))
            using (NpgsqlCommand cmd = CreateCommand(conn, strSql, values))
            {
                new NpgsqlDataAdapter(cmd).Fill(table);
            }
            return table;
        }

        private static NpgsqlCommand CreateCommand(NpgsqlConnection conn, string strSql, object[] values)
        {
            conn.Open();
            NpgsqlCommand cmd = new NpgsqlCommand(strSql, conn);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            }
            return cmd;
        }
    }
}
