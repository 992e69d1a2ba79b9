// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public enum Type_售价来源 { _退货价格, 会员价1_公共库价格, 会员价1_本地价格, 会员价2_公共库价格, 会员价2_本地价格, 会员价3_公共库价格, 会员价3_本地价格, 会员价4_公共库价格, 会员价4_本地价格, 去DB查_正常价_改后, 去DB查_正常价_改后_无税价, 未取得, 统一_无税售价, 统一_正常售价, 限时特价, 零售价格_公共库, 零售价格_本地 }
}
