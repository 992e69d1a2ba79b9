// Stands in for SQL Server: the program's SQL is written in its dialect (T-SQL) and runs here on PostgreSQL.
// Rewrites, outside string literals, only the forms a schema can't define: convert(varchar(n), x) becomes the
// schema's convert_varchar(n, x), [name] becomes "name", and the ideographic space (U+3000) a space. A statement that
// calls a procedure of the schema as T-SQL does, "procedure arg1 arg2 …" (no EXEC, arguments separated by one space),
// becomes "select * from procedure('arg1', 'arg2', …)". isnull(a, b) and + on text are in src/db/schema.sql.
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class SqlServerDialect
    {
        static readonly Regex 转换 = new Regex(@"\bconvert\s*\(\s*n?varchar\s*(?:\(\s*(\d+)\s*\))?\s*,", RegexOptions.IgnoreCase);
        static readonly Regex 方括号 = new Regex(@"\[([^\[\]]+)\]");
        static readonly Regex 过程调用 = new Regex(@"^\s*(over_销售帐明细档) (.*?)\s*$", RegexOptions.Singleline);

        /// <summary>把一条 T-SQL 语句改写成 PostgreSQL 能执行的语句；字符串常量原样保留。</summary>
        public static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            Match m = 过程调用.Match(sql);
            if (m.Success)
                return "select * from " + m.Groups[1].Value + "("
                    + string.Join(", ", m.Groups[2].Value.Split(' ').Select(a => "'" + a.Replace("'", "''") + "'")) + ")";
            var sb = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                int q = sql.IndexOf('\'', i);
                if (q < 0) q = sql.Length;
                sb.Append(RewriteCode(sql.Substring(i, q - i)));
                if (q >= sql.Length) break;
                int end = q + 1;
                while (end < sql.Length && !(sql[end] == '\'' && (end + 1 >= sql.Length || sql[end + 1] != '\''))) end += sql[end] == '\'' ? 2 : 1;
                sb.Append(sql, q, System.Math.Min(end + 1, sql.Length) - q);
                i = end + 1;
            }
            return sb.ToString();
        }

        static string RewriteCode(string code)
        {
            code = code.Replace('\u3000', ' ');
            code = 转换.Replace(code, m => "convert_varchar(" + (m.Groups[1].Success ? m.Groups[1].Value : "30") + ",");
            return 方括号.Replace(code, "\"$1\"");
        }
    }
}
