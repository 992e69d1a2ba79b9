/*
 * Prepares the chart report on load: it builds the report object, hooks its Initialize handler,
 * attaches it to the viewer, sets the dates to today and the first display mode, and then
 * refreshes the viewer.
 */
using System;
using Frame;

namespace Common
{
    public partial class Frm_CustomPrint_曲线图
    {
        /// <summary>
        /// 创建报表对象并挂到显示控件上；显示控件刷新时由 gReport_Initialize 加载模板、查询数据
        /// </summary>
        private void Frm_CustomPrint_曲线图_Load(object sender, EventArgs e)
        {
            //报表模板为下载到本地的 {FileID}.frx
            _ReportFile = global_Set.ReportPath + "\\" + _oCustomReport.FileID + ".frx";
            gReport = new grproLib.GridppReport();
            gReport.Initialize += gReport_Initialize;
            grid_view.Report = gReport;
            //与表格报表一样，打开时为当天
            dtp_日期._BeginDate = dtp_日期._EndDate = DateTime.Today;
            cb_显示方式.SelectedIndex = 0;
            _IsInitOk = true;
            grid_view.Refresh();
        }
    }
}
