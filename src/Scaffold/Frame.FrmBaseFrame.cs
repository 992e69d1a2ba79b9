// Scaffold: compile-only declaration, replaced by the real type.
// Left only for Frm_CustomPrint____.cs:88 (this.m_oOperator, jobs.md O5); delete once that line reads _oOperator.
using Parameters;
namespace Frame
{
    public partial class FrmBaseFrame
    {
        public o_Operator m_oOperator;
    }
}
