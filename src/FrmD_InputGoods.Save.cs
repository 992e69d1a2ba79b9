/*
 * Copies the goods form's controls into an o_Goods object and, when _is保存数据 is set, writes it to
 * the database in one transaction through biz_Goods, choosing Modify or Add by _strOperatorType.
 * The other handlers feed that step. They fill txt_输入码 from txt_品名, edit the barcode list and the
 * 首营品种 link in child dialogs, and set _GoodsTypeNumber and the txt_器械分类 Tag, which Save reads
 * later. Clearing a 首营品种 link writes to the database at once, outside Save. The alias buttons
 * rename the four 自定义 labels and store all four names together.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;
using Frame;
using System.Text.RegularExpressions;

namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Returns false if reading a field throws, if the barcode is too long, or if the database
        /// step fails. Returns true once the object is filled and, where saving is on, committed.
        /// </summary>
        private bool Save()
        {
            // Each step sets this label before it reads its control, so the catch below can name
            // the step that failed. Lines that set no label of their own are reported under the
            // last label set.
            string _strOperationName = "";

            // 新商品建档 builds a new object, so the caller's source goods stays as it was.
            if (_oGoods == null || _strOperatorType == "新商品建档")
                _oGoods = new o_Goods();

            try
            {
                #region

                _strOperationName = "信息获取";

                _oGoods.品名 = txt_品名.Text;

                if (txt_输入码.Text == "")
                {
                    txt_输入码.Text = BizCommon.ShuRuMa(txt_品名.Text);
                    txt_品名.Text = BizCommon.To_过滤特殊字符(txt_品名.Text);
                    _oGoods.品名 = txt_品名.Text;
                }

                _strOperationName = "输入码获取";
                _oGoods.输入码 = txt_输入码.Text;

                _strOperationName = "信息获取";
                _oGoods.规格 = txt_规格.Text;
                _strOperationName = "单位获取";
                _oGoods.单位 = cb_单位.Text;
                _strOperationName = "包装获取";
                _oGoods.包装 = DataType.strToInt(txt_包装.Text);
                _strOperationName = "条码获取";
                // The length is checked before Trim, so text of more than 1000 characters fails
                // even if most of it is spaces.
                if (txt_条码.Text.Length > 1000)
                {
                    MessageBox.Show("条码长度超过规定值1000！");
                    return false;
                }
                _oGoods.条码 = txt_条码.Text.Trim();
                _strOperationName = "产品注册证获取";
                _oGoods.产品注册证 = txt_产品注册证.Text;
                _strOperationName = "折扣分类获取";
                _oGoods.折扣分类ID = DataType.int_from_obj(cb_折扣分类.SelectedValue);
                _strOperationName = "指导成本价获取";
                _oGoods.最新进价 = DataType.strToDecimal(txt_指导成本价.Text);
                _strOperationName = "协议售价获取";
                _oGoods.协议售价 = DataType.strToDecimal(txt_协议售价.Text);
                _strOperationName = "零售价获取";
                _oGoods.零售价 = DataType.strToDecimal(txt_零售价.Text);

                // For 只零售 shops (wholesale panel hidden, boxes blank), the wholesale prices are not
                // read and keep whatever _oGoods already held.
                if (global_Set.ShopType != Type_Shop.只零售)
                {
                    _strOperationName = "批发价获取";
                    _oGoods.批发价 = DataType.strToDecimal(txt_批发价.Text);          //单品批发价
                    _strOperationName = "无税批发价获取";
                    _oGoods.无税批发价 = DataType.strToDecimal(txt_无税批发价.Text);  //单品无税批发价
                }
                // An empty box leaves 首营品种ID as _oGoods already held it: the old value when
                // editing, or the new object's default.
                if (txt_首营品种ID.Text != "")
                {
                    _oGoods.首营品种ID = DataType.strToInt(txt_首营品种ID.Text);  //首营品种ID     
                }
                _strOperationName = "英文名获取";
                _oGoods.英文名 = txt_英文名.Text;
                _strOperationName = "有效期限获取";
                _oGoods.有效期限 = txt_有效期限.Text;
                _strOperationName = "注册商标获取";
                _oGoods.注册商标 = txt_注册商标.Text;
                _strOperationName = "GMP认证获取";
                _oGoods.GMP认证 = txt_GMP认证.Text;
                _strOperationName = "预警上限获取";
                _oGoods.预警上限 = DataType.strToInt(txt_预警上限.Text);
                _strOperationName = "预警下限获取";
                _oGoods.预警下限 = DataType.strToInt(txt_预警下限.Text);
                _strOperationName = "功能分类获取";
                _oGoods.功能分类 = cb_功能分类.Text;
                _strOperationName = "默认仓库获取";
                _oGoods.默认仓库ID = DataType.int_from_obj(cb_默认仓库.SelectedValue);
                _strOperationName = "默认货位获取";
                _oGoods.默认货位 = txt_默认货位.Text;
                _strOperationName = "储存条件获取";
                _oGoods.储存条件 = cb_存储条件.Text;
                _strOperationName = "商品备注获取";
                _oGoods.商品备注 = txt_商品备注.Text;
                _strOperationName = "商品说明获取";
                _oGoods.商品说明 = txt_商品说明.Text;
                _strOperationName = "暂停使用获取";
                _oGoods.暂停使用 = chk_暂停使用.Checked ? "是" : "否";
                _oGoods.启用序列号 = chk_启用序列号功能.Checked ? 1 : 0;
                _oGoods.是否重点养护 = chk_重点养护.Checked ? 1 : 0;
                _oGoods.是否冷藏品 = chk_冷藏品.Checked ? 1 : 0;

                _oGoods.不生成采购计划 = chk_不生成采购计划.Checked ? 1 : 0;
                _oGoods.型号 = txt_型号.Text; //新增加医疗器械
                _oGoods.技术标准编号 = txt_技术标准编号.Text;
                _oGoods.电源分类 = cb_电源分类.Text;
                _oGoods.是否无菌 = cb_是否无菌.Text;
                _oGoods.是否一次性 = chk_是否一次性.Checked ? "是" : "否";
                _oGoods.售后期限 = DataType.int_from_obj(txt_售后期限.Text);

                _strOperationName = "税率获取";
                _oGoods.税率 = DataType.strToDecimal(cb_税率.Text);   
                _oGoods.批件有效期 = dtp_批件有效期.Value;
                _oGoods.自编码字段 = txt_自编码字段.Text;
                _oGoods.生产厂家 = txt_生产厂家.Text;
                _oGoods.生产厂家许可证号 = txt_生产厂家许可证号.Text;

                _strOperationName = "分类获取";
                // _GoodsTypeNumber is set by btn_商品分类_Click, and the Tag is the ID stored by
                // btn_选择器械分类_Click. Until those run, both keep whatever values they were given
                // before.
                _oGoods.分类编号 = _GoodsTypeNumber;
                _oGoods.商品分类ID = DataType.int_from_obj(txt_器械分类.Tag);

                _oGoods.自定义1 = txt_自定义1.Text;
                _oGoods.自定义2 = txt_自定义2.Text;
                _oGoods.自定义3 = txt_自定义3.Text;
                _oGoods.自定义4 = txt_自定义4.Text;
                #endregion
            }
            catch 
            {
                MessageBox.Show(_strOperationName + "有错误，请检查后再试！");
                return false;
            }

            //保存数据
            if (!_is保存数据)
                return true;
            
            // Modify and Add share one transaction. If both branches below match, for example 修改
            // with _is_首营品种转商品资料 set, the record is modified and a new one is added, and a failure
            // in either rolls both back.
            try
            {
                Frame.Database.base_db.dbFunction.BeginTransaction();

                if (_strOperatorType == "修改")
                {
                    if (!biz_Goods.Modify(_oGoods))
                        throw new Exception("信息修改失败！");
                }

                // Contains matches any operator type with 新增 in it. 新商品建档 and converting a 首营品种
                // always add a new record.
                if (_strOperatorType.Contains("新增") || _strOperatorType == "新商品建档" || _is_首营品种转商品资料)
                {
                    int _Auto_ID = 0;

                    if (!biz_Goods.Add(_oGoods, ref _Auto_ID))
                        throw new Exception("信息新增失败！");

                    // The new ID reaches _oGoods only after Add succeeds. On rollback the object
                    // still holds the form values, with the ID it had before.
                    _oGoods.商品ID = _Auto_ID;
                }

                Frame.Database.base_db.dbFunction.Commit();
                return true;
            }
            catch (Exception ex) 
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return false;
            }
        }

        /// <summary>
        /// Unlike Save, this always filters the name, but it fills the 输入码 only when the box is
        /// empty, so a code the user typed is kept.
        /// </summary>
        private void txt_品名_Leave(object sender, EventArgs e)
        {
            if (txt_输入码.Text == "")
            {
                txt_输入码.Text = BizCommon.ShuRuMa(txt_品名.Text);
            }
            txt_品名.Text = BizCommon.To_过滤特殊字符(txt_品名.Text);
        }

        private void txt_拆零比率_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in this box acts as a click on the OK button.
            if (e.KeyCode == Keys.Enter)
                btn_Ok.PerformClick();
        }

        private void btn_多条码_Click(object sender, EventArgs e)
        {
            // The current barcode text goes to the dialog through txt_Hide and comes back only
            // when the dialog returns OK. When _oGoods is null, no 商品ID is passed.
            FrmD_EditTiaoMa _FrmD_EditTiaoMa = new FrmD_EditTiaoMa();

            if (_oGoods != null)
                _FrmD_EditTiaoMa.str_商品ID = _oGoods.商品ID.ToString();

            _FrmD_EditTiaoMa.txt_Hide.Text = txt_条码.Text;

            if (_FrmD_EditTiaoMa.ShowDialog() == DialogResult.OK)
            {
                txt_条码.Text = _FrmD_EditTiaoMa.txt_Hide.Text;
            }
        }

        private void btn_生成_Click(object sender, EventArgs e)
        {
            // Unlike the Leave handler, this always replaces the 输入码 with one built from the
            // current name.
            txt_输入码.Text = BizCommon.ShuRuMa(txt_品名.Text);
            txt_品名.Text = BizCommon.To_过滤特殊字符(txt_品名.Text);
        }

        private void txt_商品说明_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_Ok.PerformClick();
        }

        /// <summary>
        /// Returns true at the first character that encodes to two bytes in gb2312. An empty string
        /// returns false.
        /// </summary>
        private bool Contain_汉字(string str_)
        {
            bool _bool = false;
            for (int i = 0; i < str_.Length; i++)
            {
                string ChrString = str_.Substring(i, 1);
                Byte[] ByteString = System.Text.Encoding.GetEncoding("gb2312").GetBytes(ChrString);
                if (ByteString.Length == 2) //是汉字 
                {
                    _bool = true;
                    break;
                }
            }
            return _bool;
        }

        private void btn_关联首营品种_Click(object sender, EventArgs e)
        {
            // The chosen ID only goes into the text box. It is saved later when Save reads
            // txt_首营品种ID.
            if (_oGoods == null)
                return;

            FrmD_Choose首营品种 _FrmD_Choose首营品种 = new FrmD_Choose首营品种();

            if (_FrmD_Choose首营品种.ShowDialog() == DialogResult.OK)
                txt_首营品种ID.Text = _FrmD_Choose首营品种._oGoods_首营商品.首营品种ID.ToString();
        }

        private void btn_清除关联首营品种_Click(object sender, EventArgs e)
        {
            if (_oGoods == null || txt_首营品种ID.Text == "")
                return;

            if (MessageBox.Show("确定要清除当前商品的首营品种信息吗？", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            // The zero is set on _oGoods before the database call, so it stays zero even when
            // Modify fails and the box keeps its old ID. Only the named field is passed to Modify.
            _oGoods.首营品种ID = 0;
            if (!biz_Goods.Modify(_oGoods, "首营品种ID"))
            {
                MessageBox.Show("清除首营品种时失败！");
            }
            else
            {
                txt_首营品种ID.Text = "";
                MessageBox.Show("清除首营品种信息成功！");
            }
        }

        private void btn_清空_批件有效期_Click(object sender, EventArgs e)
        {
            dtp_批件有效期.Value = DateTime.MinValue;
        }

        private void btn_商品分类_Click(object sender, EventArgs e)
        {
            FrmD_SelectGoodsType _FrmD_SelectGoodsType = new FrmD_SelectGoodsType();
            _FrmD_SelectGoodsType._CheckBoxes = false;

            if (_FrmD_SelectGoodsType.ShowDialog() == DialogResult.OK)
            {
                o_GoodsType _oGoodsType = _FrmD_SelectGoodsType._oGoodsType;

                txt_商品分类.Text = _GoodsTypeName = _oGoodsType.名称;
                _GoodsTypeNumber = _oGoodsType.分类编号;
            }
        }

        private void btn_选择器械分类_Click(object sender, EventArgs e)
        {
            // Both codes stay empty when there is no certificate text or when the parsing below
            // throws. The dialog then opens with empty filters.
            string _str管理类别 = "";
            string _str经营科目代码 = "";

            if (txt_产品注册证.Text != "")
            {
                try
                {
                    List<string> _str_匹配公式 = new List<string>();
                    _str_匹配公式.Add("\\d{4}医[II丨1Ⅱ一-]+([号备])"); //2022年03月
                    _str_匹配公式.Add("\\d{4}医[II丨1Ⅱ一-]+(\\S{5,13}[3兲三])\\d{4}[号备]");
                    _str_匹配公式.Add("\\d{4}[\u4e00-\u9fa5]{1,3}食药监械[((]?([进注])[))]?字");//2019年12月
                    _str_匹配公式.Add("\\d{4}[\u4e00-\u9fa5]{1,3}食药监械经营备\\S{4,18}号"); //2022年03月

                    // Every pattern is tried in turn, and each match overwrites the earlier one,
                    // so the last matching pattern in the list decides both values.
                    foreach (string var in _str_匹配公式)
                    {
                        if (Regex.IsMatch(txt_产品注册证.Text, var))
                        {
                            string str_ = Regex.Match(txt_产品注册证.Text, var).Value;
                            // The management category is the last character of the matched text;
                            // for the first pattern that is the 号 or 备 that closes the match.
                            if (str_ != "")
                                _str管理类别 = str_.Substring(str_.Length - 1, 1);
                        }

                        // For a pattern that contains 注, the search is swapped for a fixed
                        // pattern. Otherwise the same pattern is run again, and its last two
                        // characters become the subject code.
                        string str_新到期格式 = var.Replace("(?<![0-9])", "");

                        if (str_新到期格式.Contains("注"))
                            str_新到期格式 = "(?<![0-9])\\d{3}\u4e00-\u9fa5{1,3}食药监械(?<![0-9])";

                        if (Regex.IsMatch(txt_产品注册证.Text, str_新到期格式))
                        {
                            string str_ = Regex.Match(txt_产品注册证.Text, str_新到期格式).Value;
                            if (str_ != "")
                                _str经营科目代码 = str_.Substring(str_.Length - 2, 2);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            FrmD_医疗器械经营科目_单选 _Frm = new FrmD_医疗器械经营科目_单选();
            _Frm.str_分类编号 = _str经营科目代码;
            _Frm.str_管理类别 = _str管理类别;

            // Cancelling leaves the previous category name and Tag unchanged.
            if (_Frm.ShowDialog() != DialogResult.OK)
                return;

            txt_器械分类.Text = _Frm._str_分类名称;
            txt_器械分类.Tag = _Frm._int_经营科目ID;
        }

        private void btn_自定义1_Click(object sender, EventArgs e)
        {
            do_改别名(ref lb_自定义1, lb_自定义1.Text);
        }

        private void btn_自定义2_Click(object sender, EventArgs e)
        {
            do_改别名(ref lb_自定义2, lb_自定义2.Text);
        }

        private void btn_自定义3_Click(object sender, EventArgs e)
        {
            do_改别名(ref lb_自定义3, lb_自定义3.Text);
        }

        private void btn_自定义4_Click(object sender, EventArgs e)
        {
            do_改别名(ref lb_自定义4, lb_自定义4.Text);

        }
        /// <summary>
        /// A blank result is rejected with a message, and the label keeps its old text. Line breaks
        /// are removed before the name is checked and stored.
        /// </summary>
        private void do_改别名(ref Label myLabel, string str_别名)
        {
            Frame.Frm_InputDialog _fInput = new Frame.Frm_InputDialog();
            _fInput.CaptionText = "请输入别名（如果你不需要使用当前字段，请将别名清空）";
            _fInput.returnText = str_别名;

            if (_fInput.ShowDialog() != DialogResult.OK)
                return;

            if (_fInput.returnText.Replace("\r\n", "").Trim() == "")
            {
                MessageBox.Show("别名不能为空！");
                return;
            }

            myLabel.Text = _fInput.returnText.Replace("\r\n", "");

            // All four label texts are saved together, so one rename stores the current names of
            // the other three as well. If saving fails, the new text still shows until the form is
            // reopened.
            if (!global_Set.Save_别名_商品资料字段(lb_自定义1.Text, lb_自定义2.Text, lb_自定义3.Text, lb_自定义4.Text))
            {
                MessageBox.Show("别名保存失败，重启后别名将还是原来的！");
            }
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// dialog release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
