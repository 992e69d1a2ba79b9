/*
 * Lists custom report definitions in a grid and lets the user add or edit a definition, move its
 * `.frx` template file between the server file store and the local report folder, edit the
 * template's layout, or open a print preview. Each row action follows the same path: it takes
 * ReportID from the current row, reloads the definition with `Query_oByID`, and builds the local
 * path from the definition's FileID. Editing the layout and previewing both trigger the download
 * handler when the local file is missing. `refreshDgv` rebuilds the grid on load, when the
 * disabled-report checkbox changes, and after a definition dialog returns OK.
 */
using System;
using System.Windows.Forms;
using Frame.MyControls;
using Frame;

namespace Common
{
    /// <summary>
    /// 编辑报表定义
    /// </summary>
    public partial class Frm_自定义报表管理 : FrmBaseFrame
    {
        public Frm_自定义报表管理()
        {
            InitializeComponent();
        }

        private void Frm_自定义报表管理_Load(object sender, EventArgs e)
        {
            // Turned off so that only the designer's columns appear, each bound by its
            // DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;

            refreshDgv();
        }

        private void btn_新增报表_Click(object sender, EventArgs e)
        {
            FrmD_自定义报表定义 fm = new FrmD_自定义报表定义();
            // The grid is refreshed only when the dialog returns OK, so cancelling leaves the list
            // as it was.
            if (fm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            refreshDgv();
        }

        private void btn_编辑报表_Click(object sender, EventArgs e)
        {
            // Returns when the grid is empty or no row is current; the other row handlers use the
            // same check.
            if (dgv_Main.Rows.Count < 1 || dgv_Main.CurrentRow == null) return ;

            int ReportID = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["ReportID"].Value);

            // The definition is reloaded from the store rather than read from the grid row, so the
            // dialog gets the stored values.
            Parameters.o_CustomReport o = Parameters.biz_CustomReport.Query_oByID(ReportID.ToString());
            if (o == null)
            {
                MessageBox.Show("没有找到指定编号的报表定义" + ReportID);
                return;
            }
            FrmD_自定义报表定义 fm = new FrmD_自定义报表定义();
            // Unlike the add handler, this one hands the loaded record to the dialog.
            fm._oReport = o;

            if (fm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            refreshDgv();
        }

        private void btn_编辑报表样式_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1 || dgv_Main.CurrentRow == null) return;

            int ReportID = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["ReportID"].Value);

            Parameters.o_CustomReport o = Parameters.biz_CustomReport.Query_oByID(ReportID.ToString());
            if (o == null)
            {
                MessageBox.Show("没有找到指定编号的报表定义" + ReportID);
                return;
            }

            // The download, upload and preview code all use this naming rule: with FileID 12 the
            // path is ReportPath followed by `\12.frx`.
            string path = global_Set.ReportPath + "\\" + o.FileID + ".frx";
            if (!System.IO.File.Exists(path))
            {
                // Runs the download handler for the same current row. The file is checked again
                // afterwards because a failed download only shows its own message, and the user
                // then sees a second one.
                btn_下载报表.PerformClick();
                if (!System.IO.File.Exists(path))
                {
                    MessageBox.Show("该报表模版文件不存在" + path);
                    return;
                }
            }

            FrmI_EditReport frm = new FrmI_EditReport();
            frm.Text = "编辑报表：" + o.报表名称;
            frm._reportPath = path;

            frm.ShowDialog();
        }

        private void btn_上传报表_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1 || dgv_Main.CurrentRow == null) return;

            int ReportID = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["ReportID"].Value);

            // An empty string means success. Any other text is shown to the user, including the
            // cancel notice.
            string ret = do_上传报表到服务器(ReportID);

            if (ret != "")
            {
                MessageBox.Show(ret);
                return;
            }

            MessageBox.Show("报表模版文件上传成功！");
        }

        private void btn_下载报表_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1 || dgv_Main.CurrentRow == null) return;

            int ReportID = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["ReportID"].Value);

            string ret = do_下载报表到本地(ReportID);

            if (ret != "")
            {
                MessageBox.Show(ret);
                return;
            }
        }

        /// <summary>
        /// Public and static so other code can fetch a template without this form. It finds the
        /// definition, then the file record by the definition's FileID, and returns "" on success
        /// or the error text. Exceptions from writing, such as a missing folder or a locked file,
        /// are returned with the report name in front.
        /// </summary>
        public static string do_下载报表到本地(int int_ReportID)
        {
            Parameters.o_CustomReport o = Parameters.biz_CustomReport.Query_oByID(int_ReportID.ToString());
            if (o == null) return "没有找到指定编号的报表" + int_ReportID;

            Parameters.o_Files oFile = Parameters.biz_Files.Query_oByID(o.FileID.ToString());
            if (oFile == null) return "没有找到指定编号的报表文件" + o.FileID;

            try
            {
                string path = global_Set.ReportPath + "\\" + oFile.FileID + ".frx";

                // `File.Delete` does nothing when the file is absent, so a first download does not
                // fail here.
                System.IO.File.Delete(path);
                System.IO.File.WriteAllBytes(path, oFile.数据);

                return "";
            }
            catch (Exception e)
            {
                return o.报表名称 + "： " + e.Message;
            }
        }

        /// <summary>
        /// Checks run in this order: the definition exists, the local file exists, and the user
        /// confirms. Only then is the file read and sent.
        /// </summary>
        private string do_上传报表到服务器(int int_ReportID)
        {
            Parameters.o_CustomReport o = Parameters.biz_CustomReport.Query_oByID(int_ReportID.ToString());
            if (o == null) return "没有找到指定编号的报表" + int_ReportID;

            string path = global_Set.ReportPath + "\\" + o.FileID + ".frx";
            if (!System.IO.File.Exists(path)) return "该报表模版文件不存在" + path;

            if (MessageBox.Show("您确定要使用本地文件更新服务器上的模版文件吗？" + o.报表名称, "上传报表", MessageBoxButtons.OKCancel) != DialogResult.OK) return "已取消上传";

            try
            {
                byte[] bys = System.IO.File.ReadAllBytes(path);

                Parameters.o_Files oFile = new Parameters.o_Files();
                oFile.关联类型 = "报表模版";
                oFile.文件名称 = o.报表名称;
                oFile.数据 = bys;
                oFile.文件格式 = "frx";
                // FileID is parsed here as an integer. Non-numeric text throws, and the catch
                // below turns that into the returned message.
                oFile.FileID = int.Parse(o.FileID);

                // A false result from Modify becomes an exception, so it reaches the caller
                // through the same catch.
                if(!Parameters.biz_Files.Modify(oFile)) throw new Exception ("服务器上该编号的报表模版文件已不存在");

                return "";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        private void refreshDgv()
        {
            // The grid and the total are cleared first, so a null query result leaves both empty.
            dgv_Main.DataSource = null;
            txt_合计.Text = "";

            // The "1=1" base lets the optional filter be added with " and ". With the box
            // unchecked, only rows where 已停用=0 are listed.
            string cond = "1=1";
            if (!chk_显示停用报表.Checked) cond += " and 已停用=0";

            Parameters.os_CustomReport os = Parameters.biz_CustomReport.Query_osByCond(cond);
            if (os == null) return;

            dgv_Main.DataSource = os.objs;

            // The count is read after binding. Because AllowUserToAddRows is false, no blank
            // new-row is included.
            txt_合计.Text = "共计 " + dgv_Main.Rows.Count + " 条记录";
        }

        private void btn_打印预览_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1 || dgv_Main.CurrentRow == null) return;

            int ReportID = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["ReportID"].Value);

            Parameters.o_CustomReport o = Parameters.biz_CustomReport.Query_oByID(ReportID.ToString());
            if (o == null)
            {
                MessageBox.Show("没有找到指定编号的报表" + ReportID);
                return;
            }

            string path = global_Set.ReportPath + "\\" + o.FileID + ".frx";
            if (!System.IO.File.Exists(path))
            {
                btn_下载报表.PerformClick();
                if (!System.IO.File.Exists(path))
                {
                    MessageBox.Show("该报表模版文件不存在" + path);
                    return;
                }
            }

            try
            {
                //报表类型

                if (o.报表类型 == MapTypes.表格报表.ToString())
                {
                    // Reached when 报表类型 matches the name of `MapTypes.表格报表`. Any other value, null
                    // included, opens the chart form instead.
                    Frm_CustomPrint frm = new Frm_CustomPrint();
                    // The current operator is loaded fresh from `global_Set.sNowOperatorID` for
                    // each preview.
                    frm._oOperator = Parameters.biz_Operator.Query_oByID(global_Set.sNowOperatorID);
                    frm._oCustomReport = o;
                    frm.ShowDialog();
                }
                else
                {
                    Frm_CustomPrint_曲线图 frm = new Frm_CustomPrint_曲线图();
                    frm._oOperator = Parameters.biz_Operator.Query_oByID(global_Set.sNowOperatorID);
                    frm._oCustomReport = o;
                    frm.ShowDialog();
                }
            }
            catch
            { }
            finally
            { }

        }

        private void chk_显示停用报表_CheckedChanged(object sender, EventArgs e)
        {
            refreshDgv();
        }

    }
}
