// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public partial class o_Goods
    {
        public string GMP认证 { get; set; }
        public int 不生成采购计划 { get; set; }
        public string 产品注册证 { get; set; }
        public decimal 会员价1 { get; set; }
        public decimal 会员价2 { get; set; }
        public decimal 会员价3 { get; set; }
        public decimal 会员价4 { get; set; }
        public string 储存条件 { get; set; }
        public string 分类编号 { get; set; }
        public string 功能分类 { get; set; }
        public int 包装 { get; set; }
        public decimal 协议售价 { get; set; }
        public string 单位 { get; set; }
        public int 启用序列号 { get; set; }
        public string 品名 { get; set; }
        public int 售后期限 { get; set; }
        public int 商品ID { get; set; }
        public int 商品分类ID { get; set; }
        public string 商品备注 { get; set; }
        public string 商品说明 { get; set; }
        public string 型号 { get; set; }
        public DateTime 批件有效期 { get; set; }
        public decimal 批发价 { get; set; }
        public string 技术标准编号 { get; set; }
        public int 折扣分类ID { get; set; }
        public int 拆后ID { get; set; }
        public decimal 拆零比率 { get; set; }
        public decimal 无税批发价 { get; set; }
        public string 是否一次性 { get; set; }
        public int 是否冷藏品 { get; set; }
        public string 是否无菌 { get; set; }
        public int 是否重点养护 { get; set; }
        public string 暂停使用 { get; set; }
        public decimal 最新进价 { get; set; }
        public string 有效期限 { get; set; }
        public string 条码 { get; set; }
        public string 条码规则 { get; set; }
        public string 注册商标 { get; set; }
        public string 生产厂家 { get; set; }
        public string 生产厂家许可证号 { get; set; }
        public string 电源分类 { get; set; }
        public decimal 税率 { get; set; }
        public decimal 统一批发价限价 { get; set; }
        public decimal 统一无税批发价限价 { get; set; }
        public string 自定义1 { get; set; }
        public string 自定义2 { get; set; }
        public string 自定义3 { get; set; }
        public string 自定义4 { get; set; }
        public string 自编码字段 { get; set; }
        public string 英文名 { get; set; }
        public string 规格 { get; set; }
        public string 输入码 { get; set; }
        public decimal 零售价 { get; set; }
        public int 预警上限 { get; set; }
        public int 预警下限 { get; set; }
        public int 首营品种ID { get; set; }
        public int 默认仓库ID { get; set; }
        public string 默认货位 { get; set; }
    }
}
