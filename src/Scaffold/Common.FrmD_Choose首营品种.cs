// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame; using Frame.Database;
namespace Common
{
    public partial class FrmD_Choose首营品种 : Frame.FrmBaseDialog
    {
        public o_G_Goods _oGoods_首营商品;
    }
}
