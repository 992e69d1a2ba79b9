/*
 * Maps the goods master record and reads dates and batch numbers out of barcodes. biz_Goods
 * forwards lookups, inserts and updates to Table<o_Goods>, and toConvertMoreCode rewrites the 助记符
 * column of the whole Goods table from 条码. The barcode readers share one parser, 条码段, which finds
 * a named field by position in a rule string; 条码日期 builds a date from its 年, 月 and 日 fields. Each
 * reader returns "" or DateTime.MinValue instead of throwing when the rule or barcode does not
 * fit.
 */
using System;
using System.Globalization;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 商品。表中另有 药品分类ID、ID_商品 两列，即 商品分类ID、商品ID（按这两个名字查询时用），
    /// 以及 助记符（多条码的查询形式，由 toConvertMoreCode 写入）。
    /// </summary>
    [Table("商品ID")]
    public class o_Goods
    {
        public int 商品ID { get; set; }
        public string 品名 { get; set; }
        public string 输入码 { get; set; }
        public string 规格 { get; set; }
        public string 单位 { get; set; }
        public int 包装 { get; set; }
        /// <summary>条码；多条码时以 ⌒ 或 ≡ 分隔</summary>
        public string 条码 { get; set; }
        /// <summary>FrmD_商品条码设置 所定的条码规则</summary>
        public string 条码规则 { get; set; }
        public string 产品注册证 { get; set; }
        public string 自编码字段 { get; set; }
        public string 英文名 { get; set; }
        public string 有效期限 { get; set; }
        public string 注册商标 { get; set; }
        public string GMP认证 { get; set; }
        public string 功能分类 { get; set; }
        public int 折扣分类ID { get; set; }
        /// <summary>医疗器械经营科目ID</summary>
        public int 商品分类ID { get; set; }
        /// <summary>GoodsType.分类编号</summary>
        public string 分类编号 { get; set; }
        public int 首营品种ID { get; set; }
        public int 默认仓库ID { get; set; }
        public string 默认货位 { get; set; }
        public string 储存条件 { get; set; }
        public string 商品备注 { get; set; }
        public string 商品说明 { get; set; }
        public string 暂停使用 { get; set; }
        public int 启用序列号 { get; set; }
        public int 是否重点养护 { get; set; }
        public int 是否冷藏品 { get; set; }
        public int 不生成采购计划 { get; set; }
        public int 预警上限 { get; set; }
        public int 预警下限 { get; set; }
        public string 型号 { get; set; }
        public string 技术标准编号 { get; set; }
        public string 电源分类 { get; set; }
        public string 是否无菌 { get; set; }
        public string 是否一次性 { get; set; }
        public int 售后期限 { get; set; }
        public DateTime 批件有效期 { get; set; }
        public string 生产厂家 { get; set; }
        public string 生产厂家许可证号 { get; set; }
        public string 自定义1 { get; set; }
        public string 自定义2 { get; set; }
        public string 自定义3 { get; set; }
        public string 自定义4 { get; set; }
        public decimal 税率 { get; set; }
        public decimal 最新进价 { get; set; }
        public decimal 协议售价 { get; set; }
        public decimal 零售价 { get; set; }
        public decimal 批发价 { get; set; }
        public decimal 无税批发价 { get; set; }
        public decimal 会员价1 { get; set; }
        public decimal 会员价2 { get; set; }
        public decimal 会员价3 { get; set; }
        public decimal 会员价4 { get; set; }
        public decimal 统一批发价限价 { get; set; }
        public decimal 统一无税批发价限价 { get; set; }
        /// <summary>拆零后的小单位商品</summary>
        public int 拆后ID { get; set; }
        public decimal 拆零比率 { get; set; }
    }

    public class os_Goods : os_Base<o_Goods> { }

    public static class biz_Goods
    {
        public static o_Goods Query_oByID(string id) { return Table<o_Goods>.Query_oByID(id); }
        public static o_Goods Query_oByCond(string cond) { return Table<o_Goods>.Query_oByCond(cond); }
        public static os_Goods Query_osByCond(string cond) { return Table<o_Goods>.Query_osByCond<os_Goods>(cond); }
        public static bool Add(o_Goods o, ref int newId) { return Table<o_Goods>.Add(o, ref newId); }
        public static bool Modify(o_Goods o) { return Table<o_Goods>.Modify(o); }
        public static bool Modify(o_Goods o, string columns) { return Table<o_Goods>.Modify(o, columns); }

        /// <summary>
        /// 多条码：把每个商品的条码（以 ⌒ 或 ≡ 分隔的几个条码）写成 助记符 "码1。码2"，
        /// 使 View_S_Goods 上的查询（'。' + 助记符 + '。' like '%。输入%'）能匹配其中任一个。
        /// </summary>
        public static void toConvertMoreCode()
        {
            // With no where clause every row is rewritten; a null 条码 gives an empty 助记符, and
            // "690123⌒690456" becomes "690123。690456".
            base_db.dbFunction.Execute("update Goods set 助记符=replace(replace(isnull(条码,''),'⌒','。'),'≡','。')");
        }

        /// <summary>按条码规则从条码中取批号；规则未设或条码不够长时为 ""。</summary>
        public static string get_条码批号(string str_规则, string str_条码)
        {
            return 条码段(str_规则, str_条码, "批号");
        }

        /// <summary>按条码规则从条码中取有效期；取不到为 DateTime.MinValue。</summary>
        public static DateTime get_条码有效期(string str_规则, string str_条码)
        {
            return 条码日期(str_规则, str_条码, "有效期");
        }

        /// <summary>按条码规则从条码中取生产日期；取不到为 DateTime.MinValue。</summary>
        public static DateTime get_条码生产日期(string str_规则, string str_条码)
        {
            return 条码日期(str_规则, str_条码, "生产");
        }

        /// <summary>
        /// 规则（见 FrmD_商品条码设置）是若干段 "名称，起，止；"：该项在条码的第 起 位至第 止 位（从 1 数起）。
        /// 例如 "批号，3，8；" 对条码 "AB123456CD" 得 "123456"。没有该段、位置空缺或超出条码时为 ""。
        /// </summary>
        static string 条码段(string str_规则, string str_条码, string 名称)
        {
            str_条码 = str_条码 ?? "";
            // Segments are split on the full-width ； and fields on the full-width ，, so half-width
            // punctuation in a rule is not recognised.
            foreach (string seg in (str_规则 ?? "").Split('；'))
            {
                string[] p = seg.Split('，');
                // Segments with fewer than three fields, such as the empty one after a trailing ；,
                // are skipped.
                if (p.Length < 3 || p[0].Trim() != 名称) continue;
                int a, b;
                // The first segment with the right name decides: if its positions are not plain
                // digits or fall outside 1 … length, the result is "" even when a later segment of
                // that name would fit.
                if (!位数(p[1], out a) || !位数(p[2], out b) || a < 1 || b < a || b > str_条码.Length) return "";
                // Positions count from 1 and include both ends, hence a-1 as the start and b-a+1
                // as the length.
                return str_条码.Substring(a - 1, b - a + 1);
            }
            return "";
        }

        /// <summary>年、月须有；日未设时取 1 日；两位的年份为 20xx。</summary>
        static DateTime 条码日期(string str_规则, string str_条码, string 前缀)
        {
            int y, m, d = 1;
            // Joining 前缀 and "年" means get_条码有效期 reads segments named 有效期年, 有效期月 and 有效期日.
            if (!位数(条码段(str_规则, str_条码, 前缀 + "年"), out y) || !位数(条码段(str_规则, str_条码, 前缀 + "月"), out m))
                return DateTime.MinValue;
            string str_日 = 条码段(str_规则, str_条码, 前缀 + "日");
            // A day segment that exists but is not numeric makes the whole date invalid, unlike a
            // missing one, which leaves d at 1.
            if (str_日 != "" && !位数(str_日, out d)) return DateTime.MinValue;
            // Any year below 100 is taken as 20xx: with rule "生产年，1，2；生产月，3，4；" and barcode
            // "2403…", y becomes 2024, m 3 and d 1, giving 1 March 2024.
            if (y < 100) y += 2000;
            // Year and month are checked before DaysInMonth because it throws for a month outside
            // 1 … 12 or a year outside 1 … 9999; a day such as 31 in April then returns MinValue.
            if (y > 9999 || m < 1 || m > 12 || d < 1 || d > DateTime.DaysInMonth(y, m)) return DateTime.MinValue;
            return new DateTime(y, m, d);
        }

        static bool 位数(string s, out int n)
        {
            // NumberStyles.None accepts only digits, so signs, inner spaces and values too large
            // for int fail; the Trim lets padded fields through.
            return int.TryParse(s.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out n);
        }
    }
}
