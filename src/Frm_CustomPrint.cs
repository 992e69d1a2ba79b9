/*
 * Shows a tabular custom report. The report's stored SQL has the date range and the operator's
 * 机构编号 filled in, is wrapped as a subquery, is filtered by the condition bar's WHERE text, and is
 * fed to the report object shown in the viewer. _oCustomReport and _oOperator must be set before
 * the form loads. Load reads the template and runs the first query; the query button and the
 * condition bar's query event run the same refresh_报表.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Frame.Library;
using Frame.Database;

namespace Common
{
    /// <summary>
    /// 表格报表：按日期区间和组合条件查询报表的明细网格SQL，显示、打印（统计图见 Frm_CustomPrint_曲线图）
    /// </summary>
    public class Frm_CustomPrint : FrmBaseFrame
    {
        public Parameters.o_CustomReport _oCustomReport = null;
        public Parameters.o_Operator _oOperator = null;
        private grproLib.GridppReport gReport = null;
        private string _ReportFile = "";//报表模板
        private bool _is已加条件列 = false;

        private DateInterval dtp_日期;
        private Label label2;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private MagicQuery_Report magicQuery_Report1;
        private AxgrproLib.AxGRDisplayViewer grid_view;

        public Frm_CustomPrint()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dtp_日期 = new DateInterval();
            this.label2 = new Label();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.magicQuery_Report1 = new MagicQuery_Report();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();

            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 15);
            this.label2.Text = "日期";
            this.dtp_日期.Location = new Point(41, 11);
            this.dtp_日期.Size = new Size(320, 23);
            this.btn_查询.SetBounds(367, 10, 80, 24);
            this.btn_查询.Text = "查询(&C)";
            this.btn_查询.Click += new EventHandler(this.btn_查询_Click);
            this.btn_打印.SetBounds(453, 10, 80, 24);
            this.btn_打印.Text = "打印(&P)";
            this.btn_打印.Click += new EventHandler(this.btn_打印_Click);
            this.magicQuery_Report1.is显示查询按钮 = false;
            this.magicQuery_Report1.is横向 = true;
            // 条件横向排列，一行放在日期下面
            this.magicQuery_Report1.SetBounds(6, 40, 1086, 24);
            this.grid_view.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid_view.SetBounds(0, 70, 1098, 352);

            this.panel_Main.Controls.AddRange(new Control[] { this.grid_view, this.magicQuery_Report1, this.btn_打印, this.btn_查询, this.dtp_日期, this.label2 });
            this.ClientSize = new Size(1098, 462);
            this.Font = new Font("微软雅黑", 10.5F);
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.Frm_CustomPrint_Load);
        }

        private void Frm_CustomPrint_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = _oCustomReport.报表名称;
            //报表模板为下载到本地的 {FileID}.frx
            _ReportFile = global_Set.ReportPath + "\\" + _oCustomReport.FileID + ".frx";
            gReport = new grproLib.GridppReport();
            try
            {
                gReport.LoadFromFile(_ReportFile);
            }
            catch (Exception ex)
            {
                ERROR.MessageBoxShow("加载报表出现错误！" + ex.Message);
                // Returning here leaves the viewer and the condition bar unconnected and runs no
                // query.
                return;
            }
            grid_view.Report = gReport;
            magicQuery_Report1.GridppReport_Using = gReport;
            magicQuery_Report1.DisplayViewer_Using = grid_view;
            magicQuery_Report1.MagicQuery查询事件 += new MagicQuery_Report.NewCondQueryHanlder(refresh_报表);

            refresh_报表();
        }

        /// <summary>
        /// 查询报表数据：日期区间、机构编号代入SQL，再加上组合条件
        /// </summary>
        private void refresh_报表()
        {
            // 录入SQL时换行存为 zy_line
            string sqlcmd = _oCustomReport.明细网格sql.Replace("zy_line", "\r\n");
            // The tokens are replaced by the bare date text, so any quoting has to be in the
            // stored SQL around the token.
            sqlcmd = sqlcmd.Replace(Sql_Where_For_Common_Date_Begin, dtp_日期._BeginDate.ToString(Format.Format_Date_Normal));
            sqlcmd = sqlcmd.Replace(Sql_Where_For_Common_Date_End, dtp_日期._EndDate.ToString(Format.Format_Date_Normal));
            sqlcmd = sqlcmd.Replace(Sql_Where_For_机构编号, this._oOperator.机构编号);
            // getWhere() 为 "(  and 条件 … [or 条件 …])"，接在 1=1 之后
            sqlcmd = "select * from (" + sqlcmd + ") t where (1=1" + magicQuery_Report1.getWhere().Substring(1);

            DataSet ds = base_db.dbFunction.GetDataSet(sqlcmd, "", true);
            // A null data set leaves the previous data in the report.
            if (ds == null) return;

            gReport.Data = ds.Tables[0];
            // 条件菜单按报表的列生成一次，要有数据行才能得到各列
            if (!_is已加条件列 && ds.Tables[0].Rows.Count > 0)
            {
                magicQuery_Report1.refresh_Dgv所有列();
                _is已加条件列 = true;
            }
            grid_view.Refresh();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            refresh_报表();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (_oOperator == null)
                return;

            if (MessageBox.Show("确定要打印报表吗?", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                gReport.Print(false);
            }
        }
    }
}
