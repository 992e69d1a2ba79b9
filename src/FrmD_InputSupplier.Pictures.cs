/*
 * Handles the supplier dialog's pictures and several of its side panels. Pictures live in
 * list_pic, keyed by the 明细类型 text picked in cb_图片类型. The one on screen sits in pic_图片, whose Tag
 * points to its o_Supplier_Picture. Replacing or deleting a picture takes it out of list_pic, and
 * a picture that already has a database row is queued in list_del. SavePicture then writes both
 * lists once the supplier ID is known. The rest links a 首营企业 record, switches producer mode, picks
 * stores, clears date fields and fills the supplier personnel grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Parameters;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        #region 窗口图片
        /// <summary>
        /// 显示窗口图片
        /// </summary>
        /// <param name="my_明细类型"></param>
        private void show_窗口图片(string my_明细类型)
        {
            // The box is cleared first so that a type with no picture shows nothing, and the
            // delete button is hidden below. If several pictures share the type, the loop keeps
            // the last match.
            pic_图片.Image = null;
            pic_图片.Tag = null;

            foreach (o_Supplier_Picture oPic in this.list_pic)
            {
                if (oPic.明细类型 == my_明细类型)
                {
                    // The box takes the image's own size, which matters when auto zoom is off and
                    // the panel scrolls.
                    pic_图片.Size = oPic.数据.Size;
                    pic_图片.Image = oPic.数据;
                    pic_图片.Tag = oPic;
                }
            }

            btn_删除图片.Visible = (pic_图片.Image != null);
        }
        /// <summary>
        /// 添加窗口图片
        /// </summary>
        /// <param name="my_明细类型"></param>
        private void add_窗口图片(string my_明细类型)
        {
            OpenFileDialog file = new OpenFileDialog();  //使用打开文件的对话框
            file.Filter = "图片格式(*.jpg,*.bmp,*.jpeg)|*.jpg;*.bmp;*.jpeg";  //设置文件的过滤标准
            file.Title = "选择图片";  //设置打开文件对话框的标题

            // On cancel nothing changes, and the current picture stays in place.
            if (file.ShowDialog() == DialogResult.Cancel) return;

            // The picture shown now is removed before loading, so each type holds at most the
            // newly added picture from this path.
            this.del_窗口图片();

            try
            {
                #region 正式图片编辑
                string strPath = file.FileName;             //文件路径
                Image im = new Bitmap(strPath);                   //Strpath为你选定的图片的路径 

                // The format comes from the file name, upper-cased, and "JPG" is mapped to "JPEG"
                // below, so the stored format name is the same for either spelling.
                string str_ImageType = MyString.RightStr(file.FileName, 3).ToUpper();
                im = ImageFunction.Get_缩小后的图片(im, 800);
                if (str_ImageType == "JPG") str_ImageType = "JPEG";

                o_Supplier_Picture oPic1 = new o_Supplier_Picture();
                oPic1.关联类型 = biz_Supplier.Supplier;
                oPic1.明细类型 = my_明细类型;
                // PIC_ID is left unset, so SavePicture treats this picture as new and inserts it.
                oPic1.数据 = (Bitmap)im;
                oPic1.图片格式 = str_ImageType;
                this.list_pic.Add(oPic1);

                pic_图片.Image = im;
                pic_图片.Tag = oPic1;
                #endregion
            }
            catch (System.Exception Awe)//读取图片文件信息出现异常后，给出提示
            {
                // When the file can't be read, the message is shown and the method returns before
                // the delete button is updated.
                MessageBox.Show(Awe.Message);
                return;
            }

            btn_删除图片.Visible = (pic_图片.Image != null);
        }
        /// <summary>
        /// 添加窗口图片
        /// </summary>
        /// <param name="my_明细类型"></param>
        /// <param name="str_ImagePath"></param>
        private void add_窗口图片(string my_明细类型, string str_ImagePath)
        {
            // Overload for a file path from the capture device: the current picture is replaced
            // just as in the dialog overload, but the format is always stored as "JPEG".
            this.del_窗口图片();

            try
            {
                #region 正式图片编辑
                string strPath = str_ImagePath;             //文件路径
                Image im = new Bitmap(strPath);                   //Strpath为你选定的图片的路径 

                im = ImageFunction.Get_缩小后的图片(im, 800);
                string str_ImageType = "JPEG";

                o_Supplier_Picture oPic1 = new o_Supplier_Picture();
                oPic1.关联类型 = biz_Supplier.Supplier;
                oPic1.明细类型 = my_明细类型;
                oPic1.数据 = (Bitmap)im;
                oPic1.图片格式 = str_ImageType;
                this.list_pic.Add(oPic1);

                pic_图片.Image = im;
                pic_图片.Tag = oPic1;
                #endregion
            }
            catch (System.Exception Awe)//读取图片文件信息出现异常后，给出提示
            {
                MessageBox.Show(Awe.Message);
                return;
            }

            btn_删除图片.Visible = (pic_图片.Image != null);
        }

        /// <summary>
        /// 删除窗口图片
        /// </summary>
        private void del_窗口图片()
        {
            if (pic_图片.Tag != null)
            {
                o_Supplier_Picture oPic = (o_Supplier_Picture)pic_图片.Tag;
                // The picture leaves list_pic, so it is neither shown again nor inserted. Only
                // pictures that already have a database row need deleting.
                this.list_pic.Remove(oPic);
                if (oPic.PIC_ID > 0)
                {
                    this.list_del.Add(oPic);
                }
            }

            pic_图片.Image = null;
            pic_图片.Tag = null;
        }
        /// <summary>
        /// 保存图片
        /// </summary>
        /// <param name="int_供应商ID"></param>
        private bool SavePicture(int int_供应商ID)
        {
            // New pictures (PIC_ID below 1) get the supplier ID and are inserted, so this must run
            // after the supplier itself has an ID. Pictures already saved are skipped.
            foreach (o_Supplier_Picture oPic in this.list_pic)
            {
                if (oPic.PIC_ID < 1)
                {
                    oPic.关联ID = int_供应商ID;
                    if (biz_Supplier_Picture.Add(oPic))
                    {

                    }
                    else
                    {
                        MessageBox.Show("图片保存失败");
                        // The first failure stops the save and returns false. Inserts made before
                        // it stay, and no deletes run.
                        return false;
                    }
                }
            }

            foreach (o_Supplier_Picture oPic in this.list_del)
            {
                // Deletes go by ID text. An empty list_pic and list_del return true with no
                // database calls.
                if (biz_Supplier_Picture.Delete(oPic.PIC_ID.ToString()))
                {

                }
                else
                {
                    MessageBox.Show("图片删除失败");
                    return false;
                }
            }

            return true;
        }

        private void btn_选择图片_Click(object sender, EventArgs e)
        {
            // The selected combo item's text is the 明细类型 key for the new picture.
            this.add_窗口图片(cb_图片类型.SelectedItem.ToString());
        }
        private void btn_删除图片_Click(object sender, EventArgs e)
        {
            this.del_窗口图片();
        }
        private void cb_图片类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching the type shows that type's picture, if any.
            this.show_窗口图片(cb_图片类型.SelectedItem.ToString());
        }

        private void chk_自动缩放_CheckedChanged(object sender, EventArgs e)
        {
            // Checked: the picture fills the panel and zooms to fit, so scroll bars are off.
            // Unchecked: the picture keeps its own size and the panel scrolls.
            if (chk_自动缩放.Checked)
            {
                panel_图片容器.AutoScroll = false;
                panel_图片容器.Refresh();

                pic_图片.Dock = System.Windows.Forms.DockStyle.Fill;
                pic_图片.SizeMode = PictureBoxSizeMode.Zoom;
            }
            else
            {
                panel_图片容器.AutoScroll = true;
                panel_图片容器.Refresh();

                pic_图片.Dock = System.Windows.Forms.DockStyle.None;

                pic_图片.SizeMode = PictureBoxSizeMode.Normal;
            }
        }
        #endregion

        #region 设置关联首营企业
        private void btn_设置关联首营企业_Click(object sender, EventArgs e)
        {
            btn_设置关联首营企业.Expanded = true;
        }
        private void btn_关联首营企业_Click(object sender, EventArgs e)
        {
            // Linking needs an existing supplier, so it does nothing while a new one is entered.
            if (_oSupplier == null) return;

            FrmD_Choose首营企业 frm = new FrmD_Choose首营企业();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The chosen record goes only into the text boxes here. The clear button below
                // writes to the database at once.
                txt_首营企业ID.Text = frm._oSupplier_首营企业.首营企业ID.ToString();
                txt_首营企业编号.Text = frm._oSupplier_首营企业.编号.ToString();

                // The chosen record's 生产经营类别 decides producer mode, by the same exact-text test as
                // the category combo.
                set_生产经营企业(frm._oSupplier_首营企业.生产经营类别 == "生产企业");
            }
        }
        private void btn_清除关联首营企业_Click(object sender, EventArgs e)
        {
            // Clearing needs a loaded supplier and a linked ID. Otherwise, or if the user cancels,
            // nothing changes.
            if ((_oSupplier == null) || (txt_首营企业ID.Text == "")) return;

            if (!(MessageBox.Show("确定要清除该供应商的关联首营企业信息？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)) return;

            _oSupplier.首营企业ID = 0;
            // Only the 首营企业ID field is passed to Modify. On failure the text boxes keep the old
            // link.
            if (!biz_Supplier.Modify(_oSupplier, "首营企业ID"))
            {
                MessageBox.Show("清除失败，请重试！");
                return;
            }

            txt_首营企业ID.Text = txt_首营企业编号.Text = "";

            MessageBox.Show("清除成功！");

            //恢复控件
            set_生产经营企业(false);
        }
        /// <summary>
        /// A producer ("生产企业") forces variety control on and locks it, fills the drug scope from
        /// return_经营科目信息, and hides manual scope editing. A non-producer unlocks the checkbox but
        /// keeps its checked state and the scope text.
        /// </summary>
        private void set_生产经营企业(bool is_生产企业)
        {
            if (is_生产企业)
            {
                chk_品种控制.Checked = true;
                chk_品种控制.Enabled = false;

                //药品经营范围控制
                string str_ID = "";
                string str_Name = "";
                // The ID list is stored in the text box's Tag and the names in its Text, the same
                // split the store picker uses.
                FrmD_医疗器械经营科目_多选.return_经营科目信息(ref str_ID, ref str_Name);
                txt_药品经营范围控制.Text = str_Name;
                txt_药品经营范围控制.Tag = str_ID;

                // The label, text box and button are shown and hidden together, as one group.
                label8.Visible = txt_药品经营范围控制.Visible = btn_药品经营范围控制.Visible = false;
            }
            else
            {
                chk_品种控制.Enabled = true;

                label8.Visible = txt_药品经营范围控制.Visible = btn_药品经营范围控制.Visible = true;
            }
        }
        #endregion

        private void btn_设置所属门店_Click(object sender, EventArgs e)
        {
            FrmD_门店s范围控制 frm = new FrmD_门店s范围控制();
            // The current store IDs from the Tag are handed to the picker as its starting
            // selection. On cancel, Text and Tag stay as they were.
            frm._str_门店IDs = DataType.string_from_obj(txt_所属门店.Tag);
            if (!(frm.ShowDialog() == DialogResult.OK)) return;

            txt_所属门店.Text = frm._str_门店名称s;
            txt_所属门店.Tag = frm._str_门店IDs;
        }

        #region 证照有效期
        private void btn_清空_质保协议有效期_Click(object sender, EventArgs e)
        {
            // DateTime.MinValue serves as the cleared value for each validity date field in this
            // region.
            this.dtp_质保协议有效期.Value = DateTime.MinValue;
        }
        private void btn_清空_委托书有效期_Click(object sender, EventArgs e)
        {
            this.dtp_委托书有效期.Value = DateTime.MinValue;
        }
        private void btn_清空_药品许可证有效期_Click(object sender, EventArgs e)
        {
            this.dtp_许可证有效期.Value = DateTime.MinValue;
        }
        private void btn_清空_营业执照有效期_Click(object sender, EventArgs e)
        {
            this.dtp_营业执照有效期.Value = DateTime.MinValue;
        }
        private void btn_组织机构代码证有效期_Click(object sender, EventArgs e)
        {
            this.dtp_组织机构代码证有效期.Value = DateTime.MinValue;
        }
        #endregion

        private void RefreshData_供货方人员()
        {
            // When the tab is hidden nothing is queried. tabControl1_SelectedTabChanged makes it
            // visible before calling here.
            if (!tabItem_供货方人员信息.Visible) return;

            // The ID list starts with a fixed ID, and a loaded supplier's ID is appended with a
            // comma. A new supplier queries only the fixed ID.
            string str_ID = "20492";
            if (_oSupplier != null)
            {
                str_ID += "," + _oSupplier.供应商ID;
            }
            db_ZiZhi oziz = new db_ZiZhi();
            DataSet ds = oziz.select_ziZhi管理(str_ID, biz_Supplier.Supplier);
            if (ds != null)
            {
                this.dgv_Main.DataSource = ds.Tables[0];
                // For example, 3 rows give "共 3 行". A null DataSet clears both the grid and the
                // total.
                this.txt_合计.Text = "共 " + ds.Tables[0].Rows.Count + " 行";
            }
            else
            {
                this.dgv_Main.DataSource = null;
                this.txt_合计.Text = "";
            }
        }

        /// <summary>
        /// 返回分类名称s
        /// </summary>
        /// <param name="str_分类IDs">如:1,22,333,22</param>
        /// <param name="dt">每一行有两列，分别代表 分类ID，分类名称</param>
        /// <returns></returns>
        private string return_分类名称s(string str_分类IDs, DataTable dt)
        {
            if (dt == null || str_分类IDs == "") return "";
            // Outer commas are trimmed so the list fits in the IN filter. For example,
            // ",1,22,333,22," becomes "1,22,333,22", and the filter is "分类ID in (1,22,333,22)".
            str_分类IDs = str_分类IDs.Trim(new char[] { ',' });

            DataView dv = new DataView(dt);
            dv.RowFilter = "分类ID in (" + str_分类IDs + ")";
            if (dv.Count < 1) return "";
            string str_return = "";
            // Names follow the view's row order, not the order of the IDs. A repeated ID like 22
            // matches its row only once, so its name appears once.
            for (int i = 0; i < dv.Count; i++)
            {
                string _分类名称 = Frame.DataType.string_from_obj(dv[i]["分类名称"]);
                str_return = str_return + "," + _分类名称;
            }

            // Each name was added with a leading comma, and the trim removes the first one. For
            // example, names A and B give "A,B".
            return str_return.Trim(new char[] { ',' });
        }
        
        private void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // The personnel tab is loaded only for the "业务往来" operator type. It is made visible
            // first because RefreshData_供货方人员 returns early while it is hidden.
            if (_strOperatorType == "业务往来" && tabControl1.SelectedTab == this.tabItem_供货方人员信息)
            {
                dgv_Main.AutoGenerateColumns = false;
                this.tabItem_供货方人员信息.Visible = true;
                this.RefreshData_供货方人员();
            }
        }

        private void btn_清空_质保协议起始日期_Click(object sender, EventArgs e)
        {
            this.dtp_质保协议起始日期.Value = DateTime.MinValue;
        }

        private void btn_连接图像采集设备_Click(object sender, EventArgs e)
        {
            FrmD_图像采集 frmd = new FrmD_图像采集();
            if (frmd.ShowDialog() != DialogResult.OK) return;

            string str_路径 = frmd._ImagePath;
            string str_专有名称 = cb_图片类型.SelectedItem.ToString();

            // The captured image is stored under the currently selected picture type and replaces
            // that type's current picture.
            add_窗口图片(str_专有名称, str_路径);
        }

        private void cb_生成经营类别_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the exact text "生产企业" counts as a producer, and any other text takes the
            // non-producer path.
            bool is_生产企业 = (this.cb_生成经营类别.Text == "生产企业");
            this.set_生产经营企业(is_生产企业);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container, if present, before the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
