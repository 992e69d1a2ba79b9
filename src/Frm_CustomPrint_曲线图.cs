/*
 * Builds a chart from a report template and a stored SQL query. gReport_Initialize loads the
 * template named by _ReportFile into gReport and sets the chart title and type. It fills the date
 * range and the operator's organisation number into the report's SQL, runs it, and maps the result
 * table onto the chart: each row becomes one group, every column except the last becomes a series,
 * and the last column gives the group labels. The query button, the show-values checkbox and the
 * style combo all end in grid_view.Refresh(); the checkbox and combo first store _IsShowValue or
 * mapType, which the next chart build reads.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Common;
using System.Data;
using Frame.Library;
using Frame.Database;


namespace Common
{
    public partial class Frm_CustomPrint_曲线图 : Frame.FrmBaseFrame
    {
        public Parameters.o_CustomReport _oCustomReport = null;
        public Parameters.o_Operator _oOperator = null;
        private grproLib.GridppReport gReport = null;
        /// <summary>
        /// gReport_Initialize maps this to a chart type: 2 gives grctPileCol (the starting value),
        /// 1 gives grctGroupCol and 3 gives grctLine; any other value keeps the template's own
        /// type.
        /// </summary>
        private int mapType = 2; //报表样式
        private string _ReportFile = "";//报表模板
        /// <summary>
        /// Copied into the chart's ValueVisible on each build; set from the checkbox.
        /// </summary>
        private Boolean _IsShowValue = false;   //是否显示坐标数据值
        /// <summary>
        /// While false, the resize and style-combo handlers return without doing anything.
        /// </summary>
        private bool _IsInitOk = false;

        /// <summary>
        /// 初始化创建窗体
        /// </summary>
        public Frm_CustomPrint_曲线图()
        {
            InitializeComponent();

            this.SetAll_双缓存();
        }

        /// <summary>
        /// 初始化报表对象
        /// </summary>
        private void gReport_Initialize()
        {
            short 列数 = 0;
            short 行数 = 0;
            //每一组中显示的柱状数目
            short n每组柱状数 = 10;

            //加载报表文件
            try
            {
                gReport.LoadFromFile(_ReportFile);
            }
            catch(Exception e)
            {
                ERROR.MessageBoxShow("加载报表出现错误！" + e.Message);
                // When the template fails to load, a message is shown and nothing else on the
                // chart is configured.
                return;
            }

            try
            {
                // Wrapped so that a missing "Chart" control or a null report definition does not
                // stop the rest of the build.
                gReport.ControlByName("Chart").AsChart.Title = _oCustomReport.报表名称;//图表标题
            }
            catch { }

            //显示方式
            switch (mapType)
            {
                case 2://重叠
                    gReport.ControlByName("Chart").AsChart.ChartType = grproLib.GRChartType.grctPileCol;
                    break;
                case 1://聚类
                    gReport.ControlByName("Chart").AsChart.ChartType = grproLib.GRChartType.grctGroupCol;
                    break;
                case 3://交叉
                    gReport.ControlByName("Chart").AsChart.ChartType = grproLib.GRChartType.grctLine;
                    break;
            }

            //小数点位数格式设置
            gReport.ControlByName("Chart").AsChart.ValueFormat = "0";
            //是否显示系列颜色框
            gReport.ControlByName("Chart").AsChart.LegendValueVisible = true;
            //配置Sql
            string sqlcmd = this._oCustomReport.明细网格sql.Replace("zy_line", "\r\n");
            // The SQL holds inherited placeholder tokens; each is replaced by the picker's dates,
            // formatted with Format_Date_Normal, or by the operator's organisation number.
            sqlcmd = sqlcmd.Replace(Sql_Where_For_Common_Date_Begin, dtp_日期._BeginDate.ToString(Format.Format_Date_Normal));
            sqlcmd = sqlcmd.Replace(Sql_Where_For_Common_Date_End, dtp_日期._EndDate.ToString(Format.Format_Date_Normal));
            sqlcmd = sqlcmd.Replace(Sql_Where_For_机构编号, this._oOperator.机构编号);

            //得到数据
            DataSet dsDetail = base_db.dbFunction.GetDataSet(sqlcmd, "", false);

            //图表中数据坐标值定义
            if (dsDetail != null && dsDetail.Tables != null)
            {
                // Counts are cast to short. The last column is kept for labels, so a 4-column
                // table gives 3 series.
                行数 = (short)dsDetail.Tables[0].Rows.Count;
                列数 = (short)(dsDetail.Tables[0].Columns.Count - 1);

                // The labels and values set below are indexed within these group and series
                // counts.
                gReport.ControlByName("Chart").AsChart.GroupCount = 行数;
                gReport.ControlByName("Chart").AsChart.SeriesCount = 列数;
                //是否显示数据值
                gReport.ControlByName("Chart").AsChart.ValueVisible = _IsShowValue;
                //设置数据值标题
                for (short colIndex=0;colIndex<列数;colIndex++)//列
                {
                    gReport.ControlByName("Chart").AsChart.set_SeriesLabel(colIndex, dsDetail.Tables[0].Columns[colIndex].ColumnName.ToString());//系列标题
                }
                //如果按多个列数，需要显示出系列标题
                if (列数 <= 1)
                    gReport.ControlByName("Chart").AsChart.LegendVisible = false;

                // Step that leaves about 10 labelled groups. For example, 25 rows: 25 % 10 = 5 >
                // 0, so the step is 25 / 10 + 1 = 3, and rows 0, 3, …, 24 get labels. With 0 rows
                // the step is 0 and the loop never runs.
                short n间隔 = (short)(行数 % n每组柱状数 > 0 ? 行数 / n每组柱状数 + 1 : 行数 / n每组柱状数);
                for (short i = 0; i < 行数; i += n间隔)//行
                {
                    // The group label comes from the last column of row i; if it is longer than 10
                    // characters after trimming, it is cut to its first 10.
                    string columnstr = dsDetail.Tables[0].Rows[i][列数].ToString();
                    if (columnstr.Trim().Length > 10)
                        columnstr = columnstr.Substring(0, 10);
                    gReport.ControlByName("Chart").AsChart.set_GroupLabel(i, columnstr);//系列标题
                }

            }
            // Values are written only when the first table has at least one row.
            if (dsDetail != null && dsDetail.Tables != null && dsDetail.Tables[0].Rows.Count>0)
            {
                for (short i = 0; i < dsDetail.Tables[0].Rows.Count;i++)//行
                {
                    for (short j = 0; j < 列数; j++)//列
                    {
                        string s = dsDetail.Tables[0].Rows[i][j].ToString();
                        // Cell (row i, column j) goes to series j, group i. An empty cell counts
                        // as 0, and Math.Round with 0 digits gives a whole number, rounding halves
                        // to the nearest even number.
                        gReport.ControlByName("Chart").AsChart.set_Value(j, i, Math.Round(Convert.ToDouble(s == "" ? "0" : s), 0));
                    }

                }
            }
             
            // The y-axis labels show no decimal places, matching ValueFormat above.
            gReport.ControlByName("Chart").AsChart.YAxisTextFormat = "0";//y轴小数位数
           

           
        }
        #region 报表相关按钮

        private void btn_查询_Click(object sender, EventArgs e)
        {
            grid_view.Refresh();
        }

        /// <summary>
        /// 窗体大小改变的时候调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_CustomPrint_曲线图_Resize(object sender, EventArgs e)
        {
            // Ignored until initialisation is flagged; any exception from Refresh is swallowed.
            if (!_IsInitOk) return;
            try
            {
                grid_view.Refresh();
            }
            catch { }

        }

        /// <summary>
        /// 处理窗体大小改变时的事件，重新布置 grid_view 的 Location , Width , Height
        /// </summary>
        private void grid_View_Resize()
        {
            //左边距
            int iWidthLeft = 0;
            //最上方页面顶边缘到 grid_view 距离
            int iTop = 35;


            // Puts the grid at (0, 35) and sizes it to the full form width and the form height
            // minus 35.
            Point p = new Point();
            p.X = iWidthLeft;
            p.Y = iTop;

            //设置 grid_view 的宽度
            grid_view.Width = this.Width;
            //设置 grid_view 的高度，窗体高度减去按钮高度
            grid_view.Height = this.Height - iTop;
            //设置 grit_view 在 Form 中显示的位置
            grid_view.Location = p;
        }

        /// <summary>
        /// 显示坐标数据值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_显示数据值_CheckedChanged(object sender, EventArgs e)
        {
            // The stored flag only shows up on the chart when it is next built.
            _IsShowValue = cb_显示数据值.Checked;
            grid_view.Refresh();
        }
        #endregion



        /// <summary>
        /// 执行查询后按钮动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Printing does nothing when no operator is set.
            if (_oOperator == null)
                return;

            if (MessageBox.Show("确定要打印报表吗?", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                gReport.Print(false);
            }
        }

        /// <summary>
        /// 我的货品类型 树单击点击方法支持
        /// </summary>
        private void mygoodstype_AfterSelect()
        {
            // Reruns the query by raising btn_查询_Click.
            btn_查询.PerformClick();
        }

        /// <summary>
        /// 供应商  AfterClick 事件
        /// </summary>
        private void btn_shop_afterclick()
        {
            // Same as above: reruns the query through the query button.
            btn_查询.PerformClick();
        }

        #region 数据统计 窗体资源释放

        /// <summary>
        /// 窗体释放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_CustomPrint_曲线图_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        #endregion
        #region 统计图样式选择
        private void cb_显示方式_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Matching is done on the displayed text. Text that matches none of the three options
            // leaves mapType unchanged and skips the refresh.
            if (!_IsInitOk) return;
            //报表样式->2 重叠；1 聚类；3 交叉
            if (cb_显示方式.Text == "柱状图")
            {
                mapType = 2; 
                grid_view.Refresh();
            }
            if (cb_显示方式.Text == "曲线图")
            {
                mapType = 1;
                grid_view.Refresh();
            }
            if (cb_显示方式.Text == "纵横图")
            {
                mapType = 3;
                grid_view.Refresh();
            }
        }
        #endregion

    }
}
