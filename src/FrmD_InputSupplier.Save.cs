/*
 * Validates and saves the supplier entered in the dialog, with the dialog's keyboard shortcuts,
 * the business-scope picker and picture-list setup. Save first runs checkOk_保存前, then copies every
 * control into _oSupplier, and stops there when is保存数据 is false. Otherwise it adds or modifies the
 * record through biz_Supplier, depending on _strOperatorType, and then calls SavePicture with the
 * resulting supplier ID. The business-scope picker stores the chosen IDs in txt_药品经营范围控制.Tag,
 * which Save later copies into 药品分类IDs. init_图片功能 rebuilds list_pic from the stored pictures of an
 * existing supplier.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar ; 

using Frame;
using Parameters  ;

namespace Common
{
    /// <summary>
    /// 输入供应商窗口,新增,修改
    /// </summary>
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        

        #region 自定义的私有函数


        /// <summary>
        /// 保存按钮调用之前，要检测相关控件内容是否正确
        /// </summary>
        /// <returns></returns>
        private bool checkOk_保存前()
        {
            // All checks, including the duplicate-name query, run only when is保存数据 is set;
            // otherwise the method returns true at once. Each failing check shows one message,
            // usually moves focus to the offending control and returns false, so only the first
            // problem is reported.
            if (is保存数据)
            {     //保存数据的校验
                //1.检查是否输入信息
                if (txt_名称.Text.Trim() == "")
                {
                    MessageBox.Show("请填写公司名称!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_名称.Focus();
                    return false;
                }
                // The company name is required in every mode, but the long list of licence,
                // contact and bank fields below is enforced only when the global run mode is 医疗器械.
                if (Frame.global_Set.type_运行模式== Type_运行模式.医疗器械)
                {
                    if (txt_质量认证情况.Text.Trim() == "")
                    {
                        MessageBox.Show("请填写质量认证情况!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txt_质量认证情况.Focus();
                        return false;
                    }                    
                    if (txt_地址.Text.Trim() == "")
                    {
                        MessageBox.Show("请填写企业地址!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txt_地址.Focus();
                        return false;
                    }                    
                    if (txt_质量机构负责人.Text.Trim() == "")
                    {
                        MessageBox.Show("请填写质量机构负责人!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txt_质量机构负责人.Focus();
                        return false;
                    }
                    if (txt_联系人.Text.Trim() == "")
                    {
                        MessageBox.Show("请填写联系人信息!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txt_联系人.Focus();
                        return false;
                    }
                    if (txt_法人.Text.Trim() == "")
                    {
                        MessageBox.Show("请填写法人!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txt_法人.Focus();
                        return false;
                    }
                    if (txt_联系电话.Text.Trim() == "")
                    {
                        MessageBox.Show("请填写联系人电话!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txt_联系电话.Focus();
                        return false;
                    }
                    if (txt_许可证编号.Text.Trim() == "")
                    {
                        MessageBox.Show("请填写企业许可证号!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txt_许可证编号.Focus();
                        return false;
                    }
                    if (txt_营业执照编号.Text.Trim() == "")
                    {
                        MessageBox.Show("请填写营业执照编号!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txt_营业执照编号.Focus();
                        return false;
                    }
                    if (txt_开户行.Text.Trim() == "")
                    {
                        MessageBox.Show("请填写开户银行!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txt_开户行.Focus();
                        return false;
                    }
                    if (txt_帐号.Text.Trim() == "")
                    {
                        MessageBox.Show("请填写银行账号!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txt_帐号.Focus();
                        return false;
                    }
                    // A date picker still at DateTime.MinValue is treated as not filled in.
                    if (dtp_建档时间.Value == DateTime.MinValue)
                    {
                        MessageBox.Show("请填写建档时间!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dtp_建档时间.Focus();
                        return false;
                    }
                    if (dtp_质保协议有效期.Value == DateTime.MinValue)
                    {
                        MessageBox.Show("请填写质保协议有效期!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dtp_质保协议有效期.Focus();
                        return false;
                    }
                    // Expiry dates must lie at least i首营证照提前天数 days past today's date. For
                    // example, with a setting of 30, an expiry 20 days from today fails, while one
                    // 30 days from today passes because the test is strictly less-than.
                    if (dtp_质保协议有效期.Value < DateTime.Now.Date.AddDays(Frame.global_Set.i首营证照提前天数))
                    {
                        MessageBox.Show("质保协议的有效期离现在的时间不足" + Frame.global_Set.i首营证照提前天数 + "天，无法保存!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dtp_质保协议有效期.Focus();
                        return false;
                    }
                    if (dtp_质保协议起始日期.Value == DateTime.MinValue)
                    {
                        MessageBox.Show("请填写质保协议起始日期!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dtp_质保协议起始日期.Focus();
                        return false;
                    }
                    // This compares against DateTime.Now, including the time of day, whereas the
                    // expiry checks compare against DateTime.Now.Date.
                    if (dtp_质保协议起始日期.Value > DateTime.Now)
                    {
                        MessageBox.Show("质保协议起始日期不能大于当前日期!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dtp_质保协议起始日期.Focus();
                        return false;
                    }
                    // This rejects a start date later than the agreement expiry. Unlike the other
                    // checks, it returns without moving focus.
                    if (dtp_质保协议起始日期.Value > dtp_质保协议有效期.Value)
                    {
                        MessageBox.Show("质保协议起始日期与有效起始日期不能相同，请重新输入!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    // The agreement may span at most one year. For example, with a start on day D,
                    // an expiry of one year and one day after D fails, because subtracting a year
                    // from it still lands after D.
                    if (dtp_质保协议有效期.Value.AddYears(-1) > dtp_质保协议起始日期.Value)
                    {
                        MessageBox.Show("质保协议起始日期与有效起始日期相差不能超过1年，请重新输入!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    if (dtp_委托书有效期.Value == DateTime.MinValue)
                    {
                        MessageBox.Show("请填写委托书有效期!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dtp_委托书有效期.Focus();
                        return false;
                    }
                    if (dtp_委托书有效期.Value < DateTime.Now.Date.AddDays(Frame.global_Set.i首营证照提前天数))
                    {
                        MessageBox.Show("委托书的有效期离现在的时间不足" + Frame.global_Set.i首营证照提前天数 + "天，无法保存!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dtp_委托书有效期.Focus();
                        return false;
                    }
                    if (dtp_许可证有效期.Value == DateTime.MinValue)
                    {
                        MessageBox.Show("请填写企业许可证有效期!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dtp_许可证有效期.Focus();
                        return false;
                    }
                    if (dtp_许可证有效期.Value < DateTime.Now.Date.AddDays(Frame.global_Set.i首营证照提前天数))
                    {
                        MessageBox.Show("企业许可证的有效期离现在的时间不足" + Frame.global_Set.i首营证照提前天数 + "天，无法保存!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dtp_许可证有效期.Focus();
                        return false;
                    }
                    if (dtp_营业执照有效期.Value == DateTime.MinValue)
                    {
                        MessageBox.Show("请填写营业执照有效期!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dtp_营业执照有效期.Focus();
                        return false;
                    }
                    if (dtp_营业执照有效期.Value < DateTime.Now.Date.AddDays(Frame.global_Set.i首营证照提前天数))
                    {
                        MessageBox.Show("营业执照的有效期离现在的时间不足" + Frame.global_Set.i首营证照提前天数 + "天，无法保存!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dtp_营业执照有效期.Focus();
                        return false;
                    }

                }
                
                
                //2.重名检查
				string str_where = "名称='" + txt_名称.Text.Trim().Replace("'", "''") + "'";
                // In the editing modes, the current record is excluded by ID so that saving it
                // unchanged does not count as a duplicate of itself. An empty ID is replaced with
                // Int32.MinValue so the clause still gets a numeric operand. The name itself has
                // single quotes doubled before being placed in the quoted SQL literal.
                if (_strOperatorType == "edit" || _strOperatorType=="new&edit" || _strOperatorType == "修改")
                    str_where += " and 供应商ID<>" + (_ID_供应商 == "" ?   Int32.MinValue.ToString() : _ID_供应商);
                
                Parameters.os_Supplier os =
                        Parameters.biz_Supplier.Query_osByCond(str_where);
                // A null result, or one with null or empty objs, means no other supplier has this
                // name.
                if (os != null && os.objs != null && os.objs.Length > 0)
                {
                    MessageBox.Show("输入的公司名称已存在!", "输入信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_名称.Focus();
                    return false;
                }

            }
            // Reached either when is保存数据 is false, or when every check passed and no other
            // supplier shares the name.
            return true;
        }


        /// <summary>
        /// 保存函数
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            //保存之前检测控件等内容                    
            if (!checkOk_保存前()) return false;


            // str_Where is not a query here. Before each assignment it is set to a text label for
            // that assignment, so the catch block can report which one threw. Assignments without
            // a label of their own are reported under the most recent label.
            string str_Where = "";
            
            #region 保存数据前

            // Creating the object when it is absent lets a "new" save, or a caller that never
            // loaded a record, still fill the fields below.
            if (_oSupplier == null)
                _oSupplier = new Parameters.o_Supplier();

            try
            {
                // The ID is copied from _ID_供应商 only in "edit" and "new&edit". In "修改" mode, 供应商ID
                // stays whatever _oSupplier already held. An empty _ID_供应商 becomes Int32.MinValue
                // instead of making Int32.Parse throw.
                if (_strOperatorType=="edit" || _strOperatorType=="new&edit" )
                {
                    str_Where = "_oSupplier.供应商ID = int.Parse(_ID_供应商)";
                    _oSupplier.供应商ID = Int32.Parse( _ID_供应商 == "" ? Int32.MinValue.ToString() : _ID_供应商);
                }

                str_Where = "_oSupplier.输入码 = txt_输入码.Text";
                _oSupplier.输入码 = txt_输入码.Text;                

                str_Where = "_oSupplier.备注 = txt_备注.Text";
                _oSupplier.备注 = txt_备注.Text;

                str_Where = "_oSupplier.地址 = txt_地址.Text";
                _oSupplier.地址 = txt_地址.Text;

                str_Where = "_oSupplier.法人 = txt_法人.Text";
                _oSupplier.法人 = txt_法人.Text;

                str_Where = "_oSupplier.公司电话 = txt_公司电话.Text";
                _oSupplier.公司电话 = txt_公司电话.Text;

                _oSupplier.备案凭证编号 = txt_备案凭证编号.Text;

                str_Where = "_oSupplier.供方编号 = txt_供方编号.Text";
                _oSupplier.供方编号 = txt_供方编号.Text;

                str_Where = "_oSupplier.建档时间 = DateTime.Parse(dtp_建档时间.Text=='' ? DateTime.MinValue.ToString() : dtp_建档时间.Text)";
                // Each dated field is read by parsing the date picker's Text. Empty text is
                // replaced by the string form of DateTime.MinValue, and any parse failure drops
                // into the catch block and makes Save return false.
                _oSupplier.建档时间 = DateTime.Parse(dtp_建档时间.Text == "" ? DateTime.MinValue.ToString() : dtp_建档时间.Text);

                _oSupplier.生产经营类别 = cb_生成经营类别.Text;

                _oSupplier.许企业地址 = txt_许企业地址.Text;

                _oSupplier.许负责人 = txt_许负责人.Text;

                _oSupplier.组织机构代码证 = txt_组织机构代码证.Text;

                _oSupplier.组织机构代码证有效期 = dtp_组织机构代码证有效期.Value;

                str_Where = "_oSupplier.开户行 = txt_开户行.Text";
                _oSupplier.开户行 = txt_开户行.Text;

                str_Where = "_oSupplier.联系电话 = txt_联系电话.Text";
                _oSupplier.联系电话 = txt_联系电话.Text;

                str_Where = "_oSupplier.联系人 = txt_联系人.Text";
                _oSupplier.联系人 = txt_联系人.Text;

                str_Where = "_oSupplier.名称 = txt_名称.Text";
                _oSupplier.名称 = txt_名称.Text;

                str_Where = "_oSupplier.税号 = txt_税号.Text";
                _oSupplier.税号 = txt_税号.Text;

                str_Where = "_oSupplier.委托书有效期 = DateTime.Parse( dtp_委托书有效期.Text=='' ? DateTime.MinValue.ToString() : dtp_委托书有效期.Text)";
                _oSupplier.委托书有效期 = DateTime.Parse(dtp_委托书有效期.Text == "" ? DateTime.MinValue.ToString() : dtp_委托书有效期.Text);

                str_Where = "_oSupplier.许可证编号 = txt_许可证编号.Text";
                _oSupplier.许可证编号 = txt_许可证编号.Text;

                str_Where = "_oSupplier.许可证有效期 = DateTime.Parse(dtp_许可证有效期.Text=='' ? DateTime.MinValue.ToString() : dtp_许可证有效期.Text)";
                _oSupplier.许可证有效期 = DateTime.Parse(dtp_许可证有效期.Text == "" ? DateTime.MinValue.ToString() : dtp_许可证有效期.Text);

                str_Where = "_oSupplier.营业执照编号 = txt_营业执照编号.Text";
                _oSupplier.营业执照编号 = txt_营业执照编号.Text;

                str_Where = "_oSupplier.营业执照有效期 = DateTime.Parse(dtp_营业执照有效期.Text=='' ? DateTime.MinValue.ToString() : dtp_营业执照有效期.Text)";
                _oSupplier.营业执照有效期 = DateTime.Parse(dtp_营业执照有效期.Text == "" ? DateTime.MinValue.ToString() : dtp_营业执照有效期.Text);

                str_Where = "_oSupplier.邮政编码 = txt_邮政编码.Text";
                _oSupplier.邮政编码 = txt_邮政编码.Text;

                // Every save, including an edit of an existing supplier, sets 是否审核 to "否".
                _oSupplier.是否审核 = "否";

                // Checkbox states are stored as 1 for checked and 0 for unchecked.
                _oSupplier.品种控制 = chk_品种控制.Checked ? 1 : 0;
                _oSupplier.可经营冷藏品 = chk_允许经营冷藏品.Checked ? 1 : 0;

                str_Where = "_oSupplier.帐号 = txt_帐号.Text";
                _oSupplier.帐号 = txt_帐号.Text;

                str_Where = "_oSupplier.质保协议有效期 = DateTime.Parse(dtp_质保协议有效期.Text=='' ? DateTime.MinValue.ToString() : dtp_质保协议有效期.Text)";
                _oSupplier.质保协议有效期 = DateTime.Parse(dtp_质保协议有效期.Text == "" ? DateTime.MinValue.ToString() : dtp_质保协议有效期.Text);
                _oSupplier.质保协议起始日期 = DateTime.Parse(dtp_质保协议起始日期.Text == "" ? DateTime.MinValue.ToString() : dtp_质保协议起始日期.Text);

                str_Where = "_oSupplier.质量机构负责人 = txt_质量机构负责人.Text";
                _oSupplier.质量机构负责人 = txt_质量机构负责人.Text;

                str_Where = "_oSupplier.质量机构联系方式 = txt_质量机构联系方式.Text";
                _oSupplier.质量机构联系方式 = txt_质量机构联系方式.Text;

                str_Where = "_oSupplier.质量机构人数 = Frame.DataType.strToInt(txt_质量机构人数.Text)";
                _oSupplier.质量机构人数 = Frame.DataType.strToInt(txt_质量机构人数.Text);

                str_Where = "_oSupplier.质量认证情况 = txt_质量认证情况.Text";
                _oSupplier.质量认证情况 = txt_质量认证情况.Text;

                // When the box is empty, 首营企业ID is not assigned, so _oSupplier keeps any value it
                // already had.
                if (txt_首营企业ID.Text != "")
                {
                    _oSupplier.首营企业ID = Frame.DataType.strToInt(txt_首营企业ID.Text);
                }

                // The store and business-scope selections are taken from the text boxes' Tag
                // values, not from their Text. For 药品分类IDs, btn_药品经营范围控制_Click fills that Tag with
                // the chosen IDs.
                _oSupplier.所属门店IDs = Frame.DataType.string_from_obj(txt_所属门店.Tag);
                _oSupplier.药品分类IDs = Frame.DataType.string_from_obj(txt_药品经营范围控制.Tag);
                _oSupplier.住所 = txt_住所.Text;    
            }
            catch
            {
                // The message shows the label of the last step that set str_Where, followed by a
                // fixed notice. No exception details are shown.
                MessageBox.Show(str_Where + ".  数据传入有问题!");
                return false;
            }                       
            #endregion


          
            // With is保存数据 false, the caller gets true and a filled _oSupplier, but nothing is
            // written to the database or picture storage.
            if (!is保存数据) return true;   //窗口类有可能有方法调用此窗口,但不保存数据,这要根据具体情况来处理!!


            //保存数据

            bool b_ret = false;
            // The supplier ID is copied into a local because Add can set it through its ref
            // parameter, and SavePicture needs the final value.
            Int32 供应商ID = _oSupplier.供应商ID;


            // In "new&edit" mode with _is_只读窗口_保存图片 set, only pictures are saved; the supplier
            // record itself is not modified.
            if (_strOperatorType == "new&edit" && _is_只读窗口_保存图片 && _oSupplier != null)
            {
                return SavePicture(供应商ID);
            }
            else
            {
                // For a new supplier, Add returns the created ID through 供应商ID, so the following
                // SavePicture call links pictures to the new record.
                if (_strOperatorType == "new")
                {
                    b_ret = Parameters.biz_Supplier.Add(_oSupplier, ref   供应商ID);
                }

                // "修改" is handled like "edit" here, although the duplicate check and this branch
                // accept it while the ID assignment above does not.
                if (_strOperatorType == "edit" || _strOperatorType == "new&edit" || _strOperatorType == "修改")
                {
                    string strUpdateField = "";
                    
                    strUpdateField = "";
                    b_ret = Parameters.biz_Supplier.Modify(_oSupplier, strUpdateField);
                }

                // If _strOperatorType matches none of the branches, b_ret is still false, so
                // nothing is saved and the method returns false. A failed Add or Modify also skips
                // SavePicture.
                if (!b_ret) return false;

                return SavePicture(供应商ID);

            }

           
        }


        

        /// <summary>
        /// 输入备注,检测按键是否为回车键
        /// </summary>
        private void txt_供应商备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remarks box submits the dialog by clicking the OK button.
            if (e.KeyCode == Keys.Enter)
                btn_Ok.PerformClick();
        }

        /// <summary>
        /// On leaving the name box, txt_输入码 is rebuilt from the name as typed, and only then is the
        /// name filtered. The input code is therefore derived from the unfiltered text.
        /// </summary>
        private void txt_名称_Leave(object sender, EventArgs e)
        {
            txt_输入码.Text = BizCommon.ShuRuMa(txt_名称.Text, 28);
            txt_名称.Text = BizCommon.To_过滤特殊字符(txt_名称.Text);
        }

   


        /// <summary>
        /// Both Return and the Down arrow submit the dialog from this box.
        /// </summary>
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                btn_Ok.PerformClick();
        }

        /// <summary>
        /// Enter in the creation-date picker also submits the dialog through the OK button.
        /// </summary>
        private void dtp_建档时间_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_Ok.PerformClick();
        }



        /// <summary>
        /// Opens the multi-select dialog for 医疗器械 business subjects, seeded with the IDs already
        /// held in the text box's Tag. On OK, the names go to Text for display and the IDs go to
        /// Tag; cancelling leaves both unchanged.
        /// </summary>
        private void btn_药品经营范围控制_Click(object sender, EventArgs e)
        {
            //医疗器械经营范围设置

            if (_oSupplier == null) _oSupplier = new Parameters.o_Supplier(); 


            FrmD_医疗器械经营科目_多选 f = new FrmD_医疗器械经营科目_多选();
            
            
            // Passing the current IDs in lets the dialog show the existing selection rather than
            // starting empty.
            f._str_经营科目IDs = Frame.DataType.string_from_obj(txt_药品经营范围控制.Tag);
            
            
            if (f.ShowDialog() != DialogResult.OK)
                return;
            txt_药品经营范围控制.Text = f._str_经营科目名称s;
            txt_药品经营范围控制.Tag = f._str_经营科目IDs;
        }

        /// <summary>
        /// Resets both picture lists and, for any mode other than "new" with a loaded supplier,
        /// refills list_pic with the pictures stored under group "供应商" and this supplier's ID.
        /// list_del always ends up empty.
        /// </summary>
        private void init_图片功能()
        {
            list_pic.Clear();
            list_del.Clear();
            if (_strOperatorType != "new" && _oSupplier != null) 
            {
                Parameters.os_Supplier_Picture ospic = Parameters.biz_Supplier_Picture.Query_osByGroupAndName("供应商", _oSupplier.供应商ID);
                // A null query result leaves list_pic empty.
                if (ospic == null) return;
                foreach (Parameters.o_Supplier_Picture opic in ospic.objs)
                {
                    list_pic.Add(opic);
                }
            }  
        }
        #endregion
    }
}
