/*
 * Lets the user pick one of a fixed set of report templates and work on its .rpt file. The
 * constructor creates _reportList, the Load handler fills it with display name to file name pairs
 * and lists the names, and every button handler then follows the same path: read the selected
 * name, look up its file name, and build the local path under Frame.global_Set.ReportPath. Edit
 * opens the file in FrmI_EditReport. Restore copies the copy from the Default subfolder over the
 * working file. Upload replaces the server record with the local bytes, and download writes the
 * server copy over the local file.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using Parameters;

namespace Common
{
    public partial class Frm_EditReport : Frame.FrmBaseFrame
    {
        #region 字段
        /// <summary>
        /// 报表列表
        /// </summary>
        private Dictionary<string, string> _reportList;
        #endregion
        
        
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm_EditReport()
        {
            InitializeComponent();
            // The dictionary must exist before Load runs, because Load and every click handler
            // read it without a null check.
            _reportList = new Dictionary<string, string>();
        }

        #endregion

        #region 事件

        /// <summary>
        /// Runs once when the form first loads, after the constructor has created _reportList.
        /// </summary>
        private void Frm_EditReport_Load(object sender, EventArgs e)
        {
            // Dictionary.Add throws on a repeated key, so each display name added below must be
            // unique. A name added here is the only way a report becomes selectable.
            _reportList.Add("财政直接支付汇总表", "财政直接支付汇总表.rpt");
            _reportList.Add("财政直接支付凭证汇总单", "财政直接支付凭证汇总单.rpt");
            _reportList.Add("人员供给经费支出明细表", "人员供给经费支出明细表.rpt");
            _reportList.Add("人员供给经费支出汇总表", "人员供给经费支出汇总表.rpt");
            _reportList.Add("人员供给经费支出汇总表A4", "人员供给经费支出汇总表A4.rpt");
            _reportList.Add("人员供给经费支出汇总表一上一下", "人员供给经费支出汇总表一上一下.rpt");
            _reportList.Add("公用经费支出明细表", "公用经费支出明细表.rpt");
            _reportList.Add("公用经费支出汇总表", "公用经费支出汇总表.rpt");
            _reportList.Add("公用经费支出明细表A4", "公用经费支出明细表A4.rpt");
            _reportList.Add("公用经费支出明细表（押金、储值卡补助）", "公用经费支出明细表（押金、储值卡补助）.rpt");
            _reportList.Add("人员供给经费支出明细表_垫付（银行代发）", "人员供给经费支出明细表_垫付（银行代发）.rpt");
            _reportList.Add("公用经费支出明细表（押金、福利、垫付）", "公用经费支出明细表（押金、福利、垫付）.rpt");
            _reportList.Add("危房改造资金发放公单", "危房改造资金发放公单.rpt");
            _reportList.Add("学校财政直接支付支出汇总表", "学校财政直接支付支出汇总表.rpt");
            _reportList.Add("学校财政直接支付支出明细表", "学校财政直接支付支出明细表.rpt");
            _reportList.Add("民船柴油补贴款指标调整通知书", "民船柴油补贴款指标调整通知书.rpt");
            _reportList.Add("指标文单A4", "指标文单A4.rpt");
            _reportList.Add("民船柴油补贴登记表", "民船柴油补贴登记表.rpt");
            _reportList.Add("中央建设目标补助专项资金安排（拨款）计划表", "中央建设目标补助专项资金安排（拨款）计划表.rpt");
            _reportList.Add("业财一体化采购合同打印模板", "业财一体化采购合同打印模板.rpt");
            _reportList.Add("业财一体化采购计划打印模板", "业财一体化采购计划打印模板.rpt");
            _reportList.Add("业财一体化采购计划（购买）打印模板", "业财一体化采购计划（购买）打印模板.rpt");
            _reportList.Add("业财一体化采购计划（购买服务）打印模板", "业财一体化采购计划（购买服务）打印模板.rpt");
            _reportList.Add("业财一体化采购计划（工程类）打印模板", "业财一体化采购计划（工程类）打印模板.rpt");
            _reportList.Add("业财一体化采购计划（货物）打印模板", "业财一体化采购计划（货物）打印模板.rpt");
            _reportList.Add("业财一体化采购支持性文件打印模板", "业财一体化采购支持性文件打印模板.rpt");
            _reportList.Add("大额现金审批单1", "大额现金审批单1.rpt");
            _reportList.Add("大额现金审批单1A4", "大额现金审批单1A4.rpt");
            _reportList.Add("单位基本信息_账号", "单位基本信息_账号.rpt");
            _reportList.Add("单位基本信息_银行帐户", "单位基本信息_银行帐户.rpt");
            _reportList.Add("单位基本信息_银行帐户A4", "单位基本信息_银行帐户A4.rpt");
            _reportList.Add("机关自动更新", "机关自动更新.rpt");
            _reportList.Add("机关自动更新A4", "机关自动更新A4.rpt");
            _reportList.Add("基层最高H", "基层最高H.rpt");
            _reportList.Add("基层最高H1", "基层最高H1.rpt");
            _reportList.Add("基层最高H2", "基层最高H2.rpt");
            _reportList.Add("基层最高H3", "基层最高H3.rpt");
            _reportList.Add("基层最高H4", "基层最高H4.rpt");
            _reportList.Add("基层最高H5", "基层最高H5.rpt");
            _reportList.Add("基层调剂会计凭证套打模板B", "基层调剂会计凭证套打模板B.rpt");
            _reportList.Add("基层预约拨款会计凭证套打模板A", "基层预约拨款会计凭证套打模板A.rpt");
            _reportList.Add("基层预约拨款会计凭证套打模板B", "基层预约拨款会计凭证套打模板B.rpt");
            _reportList.Add("基层预约拨款会计凭证套打模板C", "基层预约拨款会计凭证套打模板C.rpt");
            _reportList.Add("基层预约拨款会计凭证套打模板D", "基层预约拨款会计凭证套打模板D.rpt");
            _reportList.Add("基层预约拨款会计凭证套打模板E", "基层预约拨款会计凭证套打模板E.rpt");
            _reportList.Add("基层预约拨款会计凭证套打模板F", "基层预约拨款会计凭证套打模板F.rpt");
            _reportList.Add("基层追加预算后使用会计凭证套打模板A", "基层追加预算后使用会计凭证套打模板A.rpt");
            _reportList.Add("基层追加预算后使用会计凭证套打模板B", "基层追加预算后使用会计凭证套打模板B.rpt");
            _reportList.Add("基层追加预算后使用会计凭证套打模板C", "基层追加预算后使用会计凭证套打模板C.rpt");
            _reportList.Add("基层追加预算后使用会计凭证套打模板D", "基层追加预算后使用会计凭证套打模板D.rpt");
            _reportList.Add("基层追加预算后使用会计凭证套打模板E", "基层追加预算后使用会计凭证套打模板E.rpt");
            _reportList.Add("基层追加预算后使用会计凭证套打模板F", "基层追加预算后使用会计凭证套打模板F.rpt");
            _reportList.Add("基本工资_普通会计凭证套打模板A", "基本工资_普通会计凭证套打模板A.rpt");
            _reportList.Add("基本工资_普通会计凭证套打模板B", "基本工资_普通会计凭证套打模板B.rpt");
            _reportList.Add("基本工资_普通会计凭证套打模板C", "基本工资_普通会计凭证套打模板C.rpt");
            _reportList.Add("基本工资_普通会计凭证套打模板D", "基本工资_普通会计凭证套打模板D.rpt");
            _reportList.Add("基本工资_普通会计凭证套打模板E", "基本工资_普通会计凭证套打模板E.rpt");
            _reportList.Add("基本工资_普通会计凭证套打模板F", "基本工资_普通会计凭证套打模板F.rpt");
            _reportList.Add("三公费用金额支出统计表（公安）2015年2月、3月", "三公费用金额支出统计表（公安）2015年2月、3月.rpt");
            _reportList.Add("实际支付一览表", "实际支付一览表.rpt");
            _reportList.Add("实际支付一览表A4", "实际支付一览表A4.rpt");
            _reportList.Add("转账支票会计凭证套打模板A", "转账支票会计凭证套打模板A.rpt");
            _reportList.Add("转账支票会计凭证套打模板B", "转账支票会计凭证套打模板B.rpt");
            _reportList.Add("转账支票会计凭证套打模板C", "转账支票会计凭证套打模板C.rpt");
            _reportList.Add("转账支票会计凭证套打模板D", "转账支票会计凭证套打模板D.rpt");
            _reportList.Add("转账支票会计凭证套打模板E", "转账支票会计凭证套打模板E.rpt");
            _reportList.Add("转账支票会计凭证套打模板F", "转账支票会计凭证套打模板F.rpt");
            _reportList.Add("送达回证", "送达回证.rpt");
            _reportList.Add("退款书", "退款书.rpt");
            _reportList.Add("七类基础数据", "七类基础数据.rpt");
            _reportList.Add("直接支付会计凭证套打模板A", "直接支付会计凭证套打模板A.rpt");
            _reportList.Add("直接支付会计凭证套打模板B", "直接支付会计凭证套打模板B.rpt");
            _reportList.Add("直接支付会计凭证套打模板C", "直接支付会计凭证套打模板C.rpt");
            _reportList.Add("直接支付会计凭证套打模板D", "直接支付会计凭证套打模板D.rpt");
            _reportList.Add("直接支付会计凭证套打模板E", "直接支付会计凭证套打模板E.rpt");
            _reportList.Add("直接支付会计凭证套打模板F", "直接支付会计凭证套打模板F.rpt");
            _reportList.Add("直接支付会计凭证套打模板G", "直接支付会计凭证套打模板G.rpt");
            _reportList.Add("单笔支出变更通知书", "单笔支出变更通知书.rpt");
            _reportList.Add("单笔支出变更通知书A4", "单笔支出变更通知书A4.rpt");
            _reportList.Add("单位信息表", "单位信息表.rpt");
            _reportList.Add("公单", "公单.rpt");
            _reportList.Add("公务卡报销打印模板", "公务卡报销打印模板.rpt");
            _reportList.Add("财政授权支付方式变更意见书", "财政授权支付方式变更意见书.rpt");
            _reportList.Add("财政拨款专用章申请表", "财政拨款专用章申请表.rpt");
            _reportList.Add("调剂支出通知书A4", "调剂支出通知书A4.rpt");
            // The list box holds only the keys. Each handler maps the selected key back to its
            // file name through _reportList.
            foreach (KeyValuePair<string, string> k in _reportList)
            {
                list_报表显示名称.Items.Add(k.Key);
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void btn_编辑报表_Click(object sender, EventArgs e)
        {
            // GetCurrentItemText has already shown its own message when nothing is selected, so an
            // empty result just ends the handler quietly.
            string reportName = GetCurrentItemText();
            if (reportName == "")
                return;
            // Guards the dictionary indexer below, which would throw KeyNotFoundException for a
            // name that is not a key.
            if (!_reportList.ContainsKey(reportName))
            {
                MessageBox.Show("【" + reportName + "】不是报表");
                return;
            }
            // The local path is ReportPath, a backslash and the mapped file name. For example,
            // with ReportPath "R" and the name "公单", the path is "R\公单.rpt".
            string reportPath = Frame.global_Set.ReportPath + @"\" + _reportList[reportName];
            if (!File.Exists(reportPath))
            {
                MessageBox.Show("未找到报表:" + reportPath);
                return;
            }

            // The path is handed over through a field before ShowDialog. ShowDialog blocks this
            // form until the editor closes.
            FrmI_EditReport frm = new FrmI_EditReport();
            frm.Text = "编辑报表：" + reportName;
            frm._reportPath = reportPath;
            frm.ShowDialog();
        }

        /// <summary>
        /// 恢复默认
        /// </summary>
        private void btn_恢复默认报表_Click(object sender, EventArgs e)
        {
            string reportName = GetCurrentItemText();
            if (reportName == "")
                return;
            if (!_reportList.ContainsKey(reportName))
            {
                MessageBox.Show("【" + reportName + "】不是报表");
                return;
            }
            string reportPath = Frame.global_Set.ReportPath + @"\" + _reportList[reportName];
            // The default copy has the same file name, one folder deeper, in ReportPath\Default.
            string defaultPath = Frame.global_Set.ReportPath + @"\Default\" + _reportList[reportName];
            if (!File.Exists(reportPath))
            {
                MessageBox.Show("未找到报表:" + reportPath);
                return;
            }

            // Both files are checked, so the user is told which one is missing before being asked
            // to confirm.
            if (!File.Exists(defaultPath))
            {
                MessageBox.Show("未找到报表:" + defaultPath);
                return;
            }

            if (MessageBox.Show("确定恢复报表【" + reportName + "】为默认版本？", "提示信息", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            // ReplaceFile returns an empty string on success and an error message otherwise, so
            // the result decides which message box is shown.
            string error = ReplaceFile(defaultPath, reportPath);
            if (error != "")
            {
                MessageBox.Show(error);
            }
            else
                MessageBox.Show("更新报表成功");
        }

        /// <summary>
        /// 替换报表
        /// </summary>
        private string ReplaceFile(string SourceFilePath, string DestFilePath)
        {
            // An empty string is the success value that btn_恢复默认报表_Click tests for.
            string error = "";
            try
            {
                if (File.Exists(SourceFilePath))
                {
                    // The destination is deleted first because File.Copy without the overwrite
                    // flag throws when the target already exists. Any exception from either call
                    // is caught below and turned into the returned message.
                    File.Delete(DestFilePath);
                    File.Copy(SourceFilePath, DestFilePath);
                }
                else
                {
                    error = "没有发现此文件：" + SourceFilePath;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            return error;
        }

        /// <summary>
        /// 双击编辑
        /// </summary>
        private void list_报表显示名称_DoubleClick(object sender, EventArgs e)
        {
            // PerformClick sends a double-click through the edit handler, so it goes through the
            // same selection, lookup and file checks.
            btn_编辑报表.PerformClick();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 获取当前选中项的Text
        /// </summary>
        private string GetCurrentItemText()
        {
            // SelectedIndex is -1 when nothing is selected. The empty string returned here is the
            // signal every caller checks for.
            if (list_报表显示名称.SelectedIndex < 0)
            {
                MessageBox.Show("未选中要编辑的报表");
                return "";
            }
            // The item text is the dictionary key that was added in Frm_EditReport_Load.
            return list_报表显示名称.Items[list_报表显示名称.SelectedIndex].ToString();
        }

        /// <summary>
        /// 上传报表
        /// </summary>
        private void btn_上传报表_Click(object sender, EventArgs e)
        {
            string reportName = GetCurrentItemText();
            if (reportName == "")
                return;
            if (!_reportList.ContainsKey(reportName))
            {
                MessageBox.Show("【" + reportName + "】不是报表");
                return;
            }
            string reportFileName = _reportList[reportName];
            string reportPath = Frame.global_Set.ReportPath + @"\" + reportFileName;
            // The local file must exist before anything on the server is touched.
            if (!File.Exists(reportPath))
            {
                MessageBox.Show("未找到报表:" + reportPath);
                return;
            }

            if (MessageBox.Show("确定上传报表【" + reportName + "】到服务器？", "上传报表", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            // The old server record, matched by the "Reports" type and this file name, is removed
            // before the new one is inserted. If the delete returns false, nothing is inserted.
            if (!new db_Files().DeleteByCond("Reports", reportFileName))
            {
                MessageBox.Show("覆盖报表失败：Delete 报表失败");
                return;
            }
            try
            {
                // Any exception from reading the file or from biz_Files.Add ends up in the catch
                // below. A false result from Add is turned into an exception so that it reaches
                // the same message box.
                byte[] reportBytes = File.ReadAllBytes(reportPath);
                o_Files file = new o_Files();
                // These fields are the type and file name that btn_下载报表_Click later uses to find
                // the record.
                file.关联类型 = "Reports";
                file.文件名称 = reportFileName;
                file.数据 = reportBytes;
                file.文件格式 = "rpt";
                if (!biz_Files.Add(file))
                    throw new Exception("覆盖报表失败：Insert 报表失败");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 下载报表
        /// </summary>
        private void btn_下载报表_Click(object sender, EventArgs e)
        {
            string reportName = GetCurrentItemText();
            if (reportName == "")
                return;
            if (!_reportList.ContainsKey(reportName))
            {
                MessageBox.Show("【" + reportName + "】不是报表");
                return;
            }
            string reportFileName = _reportList[reportName];
            string reportPath = Frame.global_Set.ReportPath + @"\" + reportFileName;
            if (!File.Exists(reportPath))
            {
                MessageBox.Show("未找到报表:" + reportPath);
                return;
            }
            // Each single quote in the file name is doubled so that it stays inside the quoted
            // literal of the condition. For example, a name containing a'b becomes a''b in the
            // condition.
            string cond = " 文件名称='" + reportFileName.Replace("'", "''") + "' and 关联类型='Reports' ";
            // A null result means no record matches both the file name and the "Reports" type. In
            // that case the user is told and no local file is touched.
            o_Files remote = biz_Files.Query_oByCond(cond);
            if (remote == null)
            {
                MessageBox.Show(reportName + "不存在服务器中");
                return;
            }
            // The user is asked only after the server copy has been found, so confirming always
            // has bytes to write.
            if (MessageBox.Show("确定更新报表【" + reportName + "】为服务器中的副本？", "更新报表", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            try
            {
                // The local file is deleted and then rewritten with the stored bytes. A failure in
                // either step shows one general message, and the exception details are dropped.
                File.Delete(reportPath);
                File.WriteAllBytes(reportPath, remote.数据);
            }
            catch (Exception)
            {
                MessageBox.Show(reportName + "副本的更新失败");
            }


        }
    }
}
