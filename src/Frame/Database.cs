/*
 * Runs SQL against a PostgreSQL database through Npgsql, passing every statement through
 * SqlServerDialect.Rewrite first. A statement runs on a connection of its own unless
 * BeginTransaction has opened one. While _conn and _tran are set, every call on the same
 * DbFunction joins that transaction until Commit or RollBack clears them. base_db.dbFunction is
 * one shared instance, so a transaction begun through it covers every caller that uses it in the
 * meantime.
 */
using System;
using System.Data;
using Npgsql;
using SqlServerStandIn;

namespace Frame.Database
{
    /// <summary>
    /// 数据库访问的唯一入口：连接、执行 SQL、以及 BeginTransaction / Commit / RollBack 之间的事务。
    /// </summary>
    public class base_db
    {
        public static DbFunction dbFunction = new DbFunction();
    }

    public class DbFunction
    {
        /// <summary>连接串：环境变量 ERP_DB，否则本机默认库。</summary>
        public static string ConnectionString =
            Environment.GetEnvironmentVariable("ERP_DB") ?? "Host=127.0.0.1;Port=5432;Database=erp;Username=erp;Password=erp";

        private NpgsqlConnection _conn;
        private NpgsqlTransaction _tran;

        public void BeginTransaction()
        {
            // Each BeginTransaction must be ended by Commit or RollBack before the next one, since
            // the fields hold only one connection and one transaction.
            _conn = new NpgsqlConnection(ConnectionString);
            _conn.Open();
            _tran = _conn.BeginTransaction();
        }

        public void Commit()
        {
            // Valid only after BeginTransaction. Close then clears the fields, so later calls open
            // their own connections again.
            _tran.Commit();
            Close();
        }

        /// <summary>回滚当前事务；异常已由调用者处理，这里不再抛出。</summary>
        public void RollBack(Exception ex)
        {
            if (_tran != null && _tran.Connection != null) _tran.Rollback();
            Close();
        }

        private void Close()
        {
            _conn?.Dispose();
            _conn = null;
            _tran = null;
        }

        /// <summary>执行查询；出错时返回 null，isShowError 为 true 时提示错误。</summary>
        public DataSet GetDataSet(string sql, string tableName, bool isShowError)
        {
            try
            {
                DataSet ds = GetDataSet_throw(sql);
                // A null or empty tableName leaves the table's name as it is.
                if (!string.IsNullOrEmpty(tableName)) ds.Tables[0].TableName = tableName;
                return ds;
            }
            catch (Exception ex)
            {
                // Every error becomes a null result, so callers must check for null.
                if (isShowError) System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
        }

        public DataSet GetDataSet_throw(string sql)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(GetDataTable(sql));
            return ds;
        }

        /// <summary>执行查询，参数依次为 @p0、@p1 …</summary>
        public DataTable GetDataTable(string sql, params object[] args)
        {
            DataTable dt = new DataTable();
            // The adapter fills dt through the command that Run prepares; the returned 0 only
            // satisfies the Func signature.
            Run(sql, args, cmd => { using (var da = new NpgsqlDataAdapter(cmd)) da.Fill(dt); return 0; });
            return dt;
        }

        /// <summary>执行更新语句，返回影响的行数。</summary>
        public int Execute(string sql, params object[] args)
        {
            return Run(sql, args, cmd => cmd.ExecuteNonQuery());
        }

        public object ExecuteScalar(string sql, params object[] args)
        {
            object o = null;
            Run(sql, args, cmd => { o = cmd.ExecuteScalar(); return 0; });
            // A query that returns no row and one that returns an SQL NULL both come back as null.
            return o == DBNull.Value ? null : o;
        }

        private int Run(string sql, object[] args, Func<NpgsqlCommand, int> work)
        {
            // Uses the transaction's connection when one is open. Otherwise it opens a new
            // connection for this call alone, and finally disposes it.
            NpgsqlConnection conn = _conn ?? new NpgsqlConnection(ConnectionString);
            try
            {
                if (_conn == null) conn.Open();
                using (var cmd = new NpgsqlCommand(SqlServerDialect.Rewrite(sql), conn, _tran))
                {
                    // args[0] binds to @p0, args[1] to @p1, and so on; a null argument is sent as
                    // DBNull.
                    for (int i = 0; i < args.Length; i++)
                        cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
                    return work(cmd);
                }
            }
            finally
            {
                if (_conn == null) conn.Dispose();
            }
        }
    }
}
