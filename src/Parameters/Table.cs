/*
 * A reflection-based mapper used by the o_X, os_X and biz_X types in this namespace.
 * TableAttribute names each type's key and, optionally, its table. Table<T> builds select, insert,
 * update and delete statements from T's properties and converts values between database and
 * property types. For each T, the static constructor resolves the name and key once. The set of
 * columns writable on insert and update is fetched from the database on first use and cached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using Frame.Database;

namespace Parameters
{
    /// <summary>o_X 对应的表与主键；表名缺省为 X。</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public readonly string Key, Name;
        public TableAttribute(string key, string name = null) { Key = key; Name = name; }
    }

    /// <summary>os_X 的共同部分。</summary>
    public class os_Base<T>
    {
        /// <summary>
        /// Query_osByCond and the similar helpers return null instead of a wrapper with an empty
        /// array.
        /// </summary>
        public T[] objs;
    }

    /// <summary>
    /// biz_X 共用的实现：列按 o_X 的属性名对应（不分大小写）；主键为 0 表示新记录。
    /// 空值读成 0 / "" / DateTime.MinValue，DateTime.MinValue 存为空值。
    /// </summary>
    public static class Table<T> where T : class, new()
    {
        public static readonly string Name, Key;
        static readonly PropertyInfo KeyProp;
        static Dictionary<string, PropertyInfo> _columns;

        /// <summary>
        /// Runs once per T. A type without [Table] fails here because a is null. Name example:
        /// o_Lib has no explicit name, so Substring(2) gives Lib.
        /// </summary>
        static Table()
        {
            TableAttribute a = typeof(T).GetCustomAttribute<TableAttribute>();
            Name = a.Name ?? typeof(T).Name.Substring(2);
            Key = a.Key;
            KeyProp = Prop(Key);
        }

        static PropertyInfo Prop(string name)
        {
            return typeof(T).GetProperties().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>表中有对应属性的列：列名 → 属性。</summary>
        static Dictionary<string, PropertyInfo> Columns
        {
            get
            {
                if (_columns == null)
                {
                    var d = new Dictionary<string, PropertyInfo>();
                    // where 1=0 returns no rows but still the table's column schema. Only columns
                    // with a matching property are kept, and the result is cached for T.
                    foreach (DataColumn c in base_db.dbFunction.GetDataTable("select * from " + Name + " where 1=0").Columns)
                        if (Prop(c.ColumnName) != null) d[c.ColumnName] = Prop(c.ColumnName);
                    _columns = d;
                }
                return _columns;
            }
        }

        /// <summary>条件可以是 where 后的部分，也可以是整条 select 语句。</summary>
        public static string Sql(string cond)
        {
            // A cond that starts with select, after leading spaces and in any case, is used as is.
            // A null or blank cond gives select * from Name with no where.
            if (cond != null && cond.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase)) return cond;
            return "select * from " + Name + (string.IsNullOrWhiteSpace(cond) ? "" : " where " + cond);
        }

        public static T[] Query(string cond)
        {
            return FromTable(base_db.dbFunction.GetDataTable(Sql(cond)));
        }

        public static T[] FromTable(DataTable dt)
        {
            // Columns are matched to writable properties once per result table, not once per row.
            // Unmatched columns are skipped, and unmatched properties keep their defaults.
            var cols = dt.Columns.Cast<DataColumn>().Select(c => new { c, p = Prop(c.ColumnName) })
                .Where(x => x.p != null && x.p.CanWrite).ToList();
            var list = new List<T>();
            foreach (DataRow row in dt.Rows)
            {
                T o = new T();
                foreach (var x in cols) x.p.SetValue(o, FromDb(row[x.c], x.p.PropertyType));
                list.Add(o);
            }
            return list.ToArray();
        }

        public static T Query_oByCond(string cond)
        {
            return Query(cond).FirstOrDefault();
        }

        public static T Query_oByID(object id)
        {
            // id is converted to the key property's type first, so the string "12" becomes int 12
            // for an int key.
            return FromTable(base_db.dbFunction.GetDataTable("select * from " + Name + " where " + Key + "=@p0", KeyValue(id))).FirstOrDefault();
        }

        /// <summary>没有符合条件的记录时返回 null。</summary>
        public static TOs Query_osByCond<TOs>(string cond) where TOs : os_Base<T>, new()
        {
            T[] rows = Query(cond);
            return rows.Length == 0 ? null : new TOs { objs = rows };
        }

        public static bool Add(T o)
        {
            int id = 0;
            return Add(o, ref id);
        }

        public static bool Add(T o, ref int newId)
        {
            // The key column is left out only when o's key is empty, so the database assigns it. A
            // nonzero key is inserted as given. Example: an o_Lib with 仓库ID 0 inserts only 仓库名称
            // and 储存条件 and returns 仓库ID.
            var cols = Columns.Where(c => !(c.Value == KeyProp && IsEmptyKey(o))).ToList();
            string sql = "insert into " + Name + "(" + string.Join(",", cols.Select(c => Quote(c.Key))) + ") values ("
                + string.Join(",", cols.Select((c, i) => "@p" + i)) + ") returning " + Key;
            // Values follow the same list order, so @pi binds to the i-th column.
            object id = base_db.dbFunction.ExecuteScalar(sql, cols.Select(c => ToDb(c.Value.GetValue(o))).ToArray());
            // The returned key is written back into o so that the object can then be modified or
            // deleted by key.
            KeyProp.SetValue(o, Convert.ChangeType(id, KeyProp.PropertyType));
            newId = Frame.DataType.int_from_obj(id);
            return true;
        }

        public static bool Modify(T o)
        {
            return Modify(o, string.Join(",", Columns.Where(c => c.Value != KeyProp).Select(c => c.Key)));
        }

        /// <summary>只修改逗号分隔的这些列。</summary>
        public static bool Modify(T o, string columns)
        {
            // Every listed name must match a mapped column, ignoring case, or First throws. Empty
            // entries are dropped. Example: " 名称, 备注 " gives 名称=@p0, 备注=@p1, with the key at @p2.
            var cols = columns.Split(',').Select(s => s.Trim()).Where(s => s != "")
                .Select(s => Columns.First(c => string.Equals(c.Key, s, StringComparison.OrdinalIgnoreCase))).ToList();
            var args = cols.Select(c => ToDb(c.Value.GetValue(o))).ToList();
            // The key goes last, so its index equals cols.Count, which is the index the where
            // clause uses.
            args.Add(KeyProp.GetValue(o));
            string sql = "update " + Name + " set " + string.Join(",", cols.Select((c, i) => Quote(c.Key) + "=@p" + i))
                + " where " + Key + "=@p" + cols.Count;
            // True only when at least one row changed, so a missing key gives false.
            return base_db.dbFunction.Execute(sql, args.ToArray()) > 0;
        }

        public static bool Delete(object id)
        {
            return base_db.dbFunction.Execute("delete from " + Name + " where " + Key + "=@p0", KeyValue(id)) > 0;
        }

        static bool IsEmptyKey(T o)
        {
            object v = KeyProp.GetValue(o);
            // Only null, int 0 and the empty string count as an empty key.
            return v == null || v.Equals(0) || v.Equals("");
        }

        static object KeyValue(object id)
        {
            return Convert.ChangeType(id, KeyProp.PropertyType);
        }

        static string Quote(string column)
        {
            return "\"" + column + "\"";
        }

        static object FromDb(object v, Type t)
        {
            // Null becomes "" for strings, DateTime.MinValue for dates, the default value (0,
            // false) for other value types, and null for any other reference type.
            if (v == null || v == DBNull.Value)
            {
                if (t == typeof(string)) return "";
                if (t == typeof(DateTime)) return DateTime.MinValue;
                return t.IsValueType ? Activator.CreateInstance(t) : null;
            }
            if (typeof(Image).IsAssignableFrom(t)) return Image.FromStream(new MemoryStream((byte[])v));
            if (t.IsEnum) return Enum.ToObject(t, v);
            // Other values go through Convert.ChangeType. For example, a decimal 3.0 column fills
            // an int property with 3.
            return Convert.ChangeType(v, t);
        }

        static object ToDb(object v)
        {
            // Mirrors FromDb, so a date that was null when read is written as null again.
            if (v is DateTime d && d == DateTime.MinValue) return null;
            // Enums are stored as numbers, matching Enum.ToObject on read.
            if (v is Enum) return Convert.ToInt32(v);
            if (v is Image img)
            {
                var ms = new MemoryStream();
                // Copying into a new Bitmap and saving it as PNG stores every picture as PNG
                // bytes, whatever format it was loaded from.
                new Bitmap(img).Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
            return v;
        }
    }
}
