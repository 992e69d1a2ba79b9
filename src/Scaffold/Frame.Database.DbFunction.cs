// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters;
namespace Frame.Database
{
    public partial class DbFunction
    {
        public void BeginTransaction() { throw new NotImplementedException(); }
        public void Commit() { throw new NotImplementedException(); }
        public DataSet GetDataSet(string a0, string a1, bool a2) { throw new NotImplementedException(); }
        public DataSet GetDataSet_throw(string a0) { throw new NotImplementedException(); }
        public void RollBack(Exception a0) { throw new NotImplementedException(); }
    }
}
