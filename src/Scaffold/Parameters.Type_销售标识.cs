// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public enum Type_销售标识 { 买赠_买品, 买赠_赠品, 限时特价促销_特价, 零售_折扣价, 零售_零售价, 零售价 }
}
