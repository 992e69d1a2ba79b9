// Scaffold: compile-only declaration, replaced by the real code.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms;
using Parameters; using Frame;
namespace Common
{
    public partial class FrmD_InputCustomer_P
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label lb_付款预警天数;
        private Label lb_传真;
        private Label lb_信用额度;
        private Label lb_公司电话;
        private Label lb_医疗机构诊疗科目;
        private Label lb_填报人;
        private Label lb_委托书有效期;
        private Label lb_审批意见;
        private Label lb_审批签日期;
        private Label lb_审核编号;
        private Label lb_审核说明;
        private Label lb_客户名称;
        private Label lb_客户机构;
        private Label lb_客户档案编号;
        private Label lb_帐号;
        private Label lb_应付额;
        private Label lb_应收额;
        private Label lb_开户行;
        private Label lb_所属区域;
        private Label lb_拼音码;
        private Label lb_电子邮件;
        private Label lb_税号;
        private Label lb_联系人;
        private Label lb_联系电话;
        private Label lb_营业执照发照机关;
        private Label lb_营业执照有效期;
        private Label lb_营业执照法人;
        private Label lb_营业执照注册号;
        private Label lb_营业执照注册资金;
        private Label lb_营业执照经营方式;
        private Label lb_认证证书有效期;
        private Label lb_许可证发证机关;
        private Label lb_许可证号;
        private Label lb_许可证注册地址;
        private Label lb_详细地址;
        private Label lb_负责人;
        private Label lb_财务部审核意见;
        private Label lb_财务部签日期;
        private Label lb_质保协议有效期;
        private Label lb_质量管理部意见;
        private Label lb_质量管理部签日期;
        private Label lb_邮政编码;
        private Label lb_销售部审核意见;
        private Label lb_默认付款方式;
        private Frame.TextNumBox txt_付款预警天数;
        private Frame.TextNumBox txt_传真;
        private Frame.TextNumBox txt_住所;
        private Frame.TextNumBox txt_信用额度;
        private Frame.TextNumBox txt_公司电话;
        private Frame.TextNumBox txt_医疗机构诊疗科目;
        private Frame.TextNumBox txt_填报人;
        private Frame.TextNumBox txt_备案凭证编号;
        private Frame.TextNumBox txt_审批意见;
        private Frame.TextNumBox txt_审批签名;
        private Frame.TextNumBox txt_审核编号;
        private Frame.TextNumBox txt_客户档案编号;
        private Frame.TextNumBox txt_帐号;
        private Frame.TextNumBox txt_应付额;
        private Frame.TextNumBox txt_应收额;
        private Frame.TextNumBox txt_开户行;
        private Frame.TextNumBox txt_拼音码;
        private Frame.TextNumBox txt_电子邮件;
        private Frame.TextNumBox txt_税号;
        private Frame.TextNumBox txt_联系人;
        private Frame.TextNumBox txt_联系电话;
        private Frame.TextNumBox txt_药品经营范围控制;
        private Frame.TextNumBox txt_营业执照发照机关;
        private Frame.TextNumBox txt_营业执照法人;
        private Frame.TextNumBox txt_营业执照注册号;
        private Frame.TextNumBox txt_营业执照注册资金;
        private Frame.TextNumBox txt_营业执照经营方式;
        private Frame.TextNumBox txt_许可证发证机关;
        private Frame.TextNumBox txt_许可证号;
        private Frame.TextNumBox txt_许可证注册地址;
        private Frame.TextNumBox txt_详细地址;
        private Frame.TextNumBox txt_负责人;
        private Frame.TextNumBox txt_财务部审核意见;
        private Frame.TextNumBox txt_财务部签名;
        private Frame.TextNumBox txt_质量管理部意见;
        private Frame.TextNumBox txt_质量管理部签名;
        private Frame.TextNumBox txt_邮政编码;
        private Frame.TextNumBox txt_销售部审核意见;
        private Frame.TextNumBox txt_销售部签名;
        private Frame.TextNumBox txt_顾客名称;
        private Frame.TextNumBox txt_预收款;
        private DataGridViewTextBoxColumn 人员ID;
        private DataGridViewTextBoxColumn 人员备注;
        private DataGridViewTextBoxColumn 供应商拼音码;
        private DataGridViewTextBoxColumn 品种控制;
        private DataGridViewTextBoxColumn 备案结束日期;
        private DataGridViewTextBoxColumn 姓名;
        private DataGridViewTextBoxColumn 审核人;
        private DataGridViewTextBoxColumn 审核备注;
        private DataGridViewTextBoxColumn 审核日期;
        private DataGridViewTextBoxColumn 批发顾客类型;
        private DataGridViewTextBoxColumn 授权人;
        private DataGridViewTextBoxColumn 授权区域;
        private DataGridViewTextBoxColumn 授权商品范围;
        private DataGridViewTextBoxColumn 授权结束日期;
        private DataGridViewTextBoxColumn 授权起始日期;
        private DataGridViewTextBoxColumn 查询日期;
        private DataGridViewTextBoxColumn 查询核实人;
        private DataGridViewTextBoxColumn 职务;
        private DataGridViewTextBoxColumn 药品分类IDs;
        private DataGridViewTextBoxColumn 资格证号;
        private DataGridViewTextBoxColumn 身份证号;
        private DataGridViewTextBoxColumn 顾客卡号;
        private DataGridViewTextBoxColumn 顾客名称;
        private DataGridViewTextBoxColumn 顾客拼音码;
        private DevComponents.DotNetBar.ButtonX btn_医疗机构诊疗科目;
        private DevComponents.DotNetBar.ButtonX btn_回撤;
        private DevComponents.DotNetBar.ButtonX btn_委托书有效期;
        private DevComponents.DotNetBar.ButtonX btn_清空_器械许可证有效期;
        private DevComponents.DotNetBar.ButtonX btn_清空_营业执照有效期;
        private DevComponents.DotNetBar.ButtonX btn_药品经营范围控制;
        private DevComponents.DotNetBar.ButtonX btn_认证证书有效期;
        private DevComponents.DotNetBar.ButtonX btn_财务部签字;
        private DevComponents.DotNetBar.ButtonX btn_质保协议有效期;
        private DevComponents.DotNetBar.ButtonX btn_质量管理部签字;
        private DevComponents.DotNetBar.ButtonX btn_质量负责人签字;
        private DevComponents.DotNetBar.ButtonX btn_销售部签字;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_器械许可证有效期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_委托书有效期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_审批签日期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_营业执照有效期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_认证证书有效期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_财务部签日期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_质保协议有效期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_质量管理部签日期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_销售部签日期;
        private Common.MyComboBox cb_付款方式;
        private Common.MyComboBox cb_客户机构;
        private Common.MyComboBox cb_销售区域;
        private Common.MyComboBox myComboBox1;
        private Panel panel_头信息;
        private Panel panel_客户信息;
        private Panel panel_许可证信息;
        private CheckBox cb_品种控制;
        private CheckBox cb_审核通过;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_顾客资料;
        private DevComponents.DotNetBar.TabItem tabItem_客户人员信息;
        private DevComponents.DotNetBar.TabItem tabItem_顾客;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private Frame.MyControls.LableLine txt_供应商;
        private Frame.TextBoxLine txt_合计;
        private void FrmD_InputCustomer_P_Load(object a0, EventArgs a1) { throw new NotImplementedException(); }
        private void FrmD_InputCustomer_Shown(object a0, EventArgs a1) { throw new NotImplementedException(); }
        private void btn_Ok_Click(object a0, EventArgs a1) { throw new NotImplementedException(); }
        private void btn_医疗机构诊疗科目_Click(object a0, EventArgs a1) { throw new NotImplementedException(); }
        private void btn_回撤_Click(object a0, EventArgs a1) { throw new NotImplementedException(); }
        private void btn_委托书有效期_Click(object a0, EventArgs a1) { throw new NotImplementedException(); }
        private void btn_清空_器械许可证有效期_Click(object a0, EventArgs a1) { throw new NotImplementedException(); }
        private void btn_清空_营业执照有效期_Click(object a0, EventArgs a1) { throw new NotImplementedException(); }
        private void btn_药品经营范围控制_Click(object a0, EventArgs a1) { throw new NotImplementedException(); }
        private void btn_认证证书有效期_Click(object a0, EventArgs a1) { throw new NotImplementedException(); }
        private void btn_财务部签字_Click(object a0, EventArgs a1) { throw new NotImplementedException(); }
        private void btn_质保协议有效期_Click(object a0, EventArgs a1) { throw new NotImplementedException(); }
        private void btn_质量管理部签字_Click(object a0, EventArgs a1) { throw new NotImplementedException(); }
        private void btn_质量负责人签字_Click(object a0, EventArgs a1) { throw new NotImplementedException(); }
        private void btn_销售部签字_Click(object a0, EventArgs a1) { throw new NotImplementedException(); }
        private void cb_付款方式_KeyDown(object a0, KeyEventArgs a1) { throw new NotImplementedException(); }
        private void cb_客户机构_SelectedIndexChanged(object a0, EventArgs a1) { throw new NotImplementedException(); }
        private void lb_Caption_MouseDoubleClick(object a0, MouseEventArgs a1) { throw new NotImplementedException(); }
        private void tabControl1_SelectedTabChanged(object a0, DevComponents.DotNetBar.TabStripTabChangedEventArgs a1) { throw new NotImplementedException(); }
        private void txt_名称_Leave(object a0, EventArgs a1) { throw new NotImplementedException(); }
    }
}
