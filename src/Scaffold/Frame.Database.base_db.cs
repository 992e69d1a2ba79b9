// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters;
namespace Frame.Database
{
    public partial class base_db
    {
        public static Frame.Database.DbFunction dbFunction;
    }
}
