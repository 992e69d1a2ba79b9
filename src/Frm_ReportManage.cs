/*
 * Lists the custom reports the logged-in operator may use as tiles, opens the selected one in a
 * table or chart print dialog, and can re-download its template. Load must look up the operator
 * before anything else, because every listing reads that operator's report IDs. If the template
 * file is not on disk when a report is opened, it is downloaded first and then checked again. A
 * hidden management button appears after Shift plus a right double-click on the caption.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Frame;
using System.IO;
using System.Drawing;

namespace Common
{
    public partial class Frm_ReportManage : FrmBaseFrame
    {
        /// <summary>
        /// Operator loaded in Load. It stays null if the lookup fails, and then the list stays
        /// empty.
        /// </summary>
        private o_Operator _oOperator = null;
     
        public Frm_ReportManage()
        {
            InitializeComponent();         
        }

        private void Frm_ReportManage_Load(object sender, EventArgs e)
        {
            // Load stops here on a failed lookup, so neither the image list nor the report list is
            // filled.
            _oOperator = biz_Operator.Query_oByID(global_Set.sNowOperatorID);
            if (_oOperator == null)
            {
                MessageBox.Show("登录人员无效,请退出报表管理,重新登录");
                return;
            }

            InitImageList();
            refresh_List历史盘点();
        }
        private void InitImageList()
        {
            // Switches the designer's 8-bit depth to 32-bit before images are added, because
            // images added afterwards use this depth.
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;

            Image img = CommonFunction.GetImageResource("样本状态.在库");
            this.imageListMain.Images.Add("样本状态.在库", img);

            img = CommonFunction.GetImageResource("样本状态.移交");
            this.imageListMain.Images.Add("样本状态.移交", img);
        }

        private void refresh_List历史盘点()
        {
            lstv_历史盘点.Items.Clear();
            // A blank or whitespace-only reportIDs means no reports, so the list is left cleared.
            if (_oOperator == null || _oOperator.reportIDs.Trim()=="")
                return;

            os_CustomReport os_Report = null;          
            // reportIDs is pasted straight into the IN clause, so it must already be a
            // comma-separated ID list; "3,7" gives ReportID in(3,7).
            os_Report = biz_CustomReport.Query_osByCond(" ReportID in("+_oOperator.reportIDs+")");
            if (os_Report == null)
                return;

            foreach (o_CustomReport oReport in os_Report.objs)
            {
                // DateTime.MinValue stands for no creation time and is shown as blank.
                string tCreateTime = oReport.创建时间 == DateTime.MinValue ? "" :
                    oReport.创建时间.ToString("yyyy年MM月dd日 HH时mm分");
                ListViewItem item = new ListViewItem(new string[] { 
                         "报表名：" + oReport.报表名称,
                         "报表类型：" + oReport.报表类型,
                         "创建时间：" + tCreateTime, 
                         "备注："+oReport.备注 });
                // The open and update buttons read the report back from Tag.
                item.Tag = oReport;
                item.ImageKey = "样本状态.在库";

                // Every item goes into the first group; the other two designer groups get no items
                // here.
                item.Group = lstv_历史盘点.Groups[0];
                lstv_历史盘点.Items.Add(item);

            }  
        }

        private void lstv_历史盘点_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reuses the open button, including its selection checks.
            btn_打开.PerformClick();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            refresh_List历史盘点();
        }

        private void btn_新盘点_Click(object sender, EventArgs e)
        {

        }
        private Point _ClosePoint;
         private void btn_打开_Click(object sender, EventArgs e)
        {
            if (lstv_历史盘点.Items.Count < 1 ||
                 lstv_历史盘点.SelectedItems.Count < 1)
                return;

            // Centre of the selected tile in list coordinates: an item at (10, 20) with 225×100
            // tiles gives (122, 70), which is then turned into screen coordinates.
            _ClosePoint = new Point(lstv_历史盘点.SelectedItems[0].Position.X + lstv_历史盘点.TileSize.Width / 2,
                lstv_历史盘点.SelectedItems[0].Position.Y + lstv_历史盘点.TileSize.Height / 2);
            _ClosePoint = lstv_历史盘点.PointToScreen(_ClosePoint);

            o_CustomReport oReport = (o_CustomReport)lstv_历史盘点.SelectedItems[0].Tag;
            if (oReport == null)
            {               
                MessageBox.Show("请选择报表再进行打开!");
                return;
            }
            string filePath= global_Set.ReportPath + @"\" + oReport.FileID + ".frx";
            if (!File.Exists(filePath))
            {
                // The download's return value is ignored here; only whether the file now exists
                // decides whether to go on.
                Frm_自定义报表管理.do_下载报表到本地(oReport.ReportID);
                if (!File.Exists(filePath))
                {
                    MessageBox.Show("本地报表文件不存在,文件路径:" + filePath);
                    return;
                }
            }

            try
            {
                // The type string is compared with the enum name, and any other value opens the
                // chart dialog.
                if (oReport.报表类型 == MapTypes.表格报表.ToString())
                {
                    Frm_CustomPrint frmExport = new Frm_CustomPrint();
                    frmExport._oOperator = _oOperator;
                    frmExport._oCustomReport = oReport;
                    // Exceptions thrown while creating or showing either dialog are shown as a
                    // message box.
                    frmExport.ShowDialog();
                }
                else
                {
                    Frm_CustomPrint_曲线图 frmExport = new Frm_CustomPrint_曲线图();
                    frmExport._oOperator = _oOperator;
                    frmExport._oCustomReport = oReport;
                    frmExport.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Frm_ReportManage_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            refresh_List历史盘点();
        }

        private void btn_自定义报表管理_Click(object sender, EventArgs e)
        {
            // Reloads after the modal dialog closes so that report changes show up.
            Frm_自定义报表管理 frmReport = new Frm_自定义报表管理();    
            frmReport.ShowDialog();
            refresh_List历史盘点();
        }

        private bool _is_shift = false;    //表示按键是 Shift
        protected override bool ProcessCmdKey(ref   Message msg, Keys keyData)
        {
            // Reset on every command key, so it is true only when the last key seen was Shift.
            // Returning false leaves the key unhandled.
            _is_shift = false;
            if (keyData == (Keys.Shift | Keys.ShiftKey))                         //Shift条件符合
            {
                _is_shift = true;
                return false;
            }
            return false;
        }

        private void lb_Caption_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a right-button double-click while the flag is set reveals the button, which the
            // designer hides.
            if (e.Button == MouseButtons.Right && e.Clicks == 2 && _is_shift)//同时满足Shift+右键双击
                btn_自定义报表管理.Visible = true;
        }

        private void linkLabel1_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // On failure, the message tells the user which folder holds the sample file.
                System.Diagnostics.ProcessStartInfo info =
                    new System.Diagnostics.ProcessStartInfo("记事本");

                info.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                info.Arguments = @"C:\Users\Public\暂存\mysql数据库接口链接样例.txt";

                System.Diagnostics.Process.Start(info);

            }
            catch (Exception)
            {
                MessageBox.Show("启动记事本异常,可自行访问:C:\\Users\\Public\\暂存\\ 查看对应的样例文件!");                 
            }
           
        }

        private void btn_更新报表样式_Click(object sender, EventArgs e)
        {
            if (lstv_历史盘点.Items.Count < 1 ||
               lstv_历史盘点.SelectedItems.Count < 1)
                 return;

            o_CustomReport oReport = (o_CustomReport)lstv_历史盘点.SelectedItems[0].Tag;
            if (oReport == null)
            {              
                MessageBox.Show("请选择报表再进行更新!");
                return;
            }

            // Downloads the template again even if a local copy exists, and shows any non-empty
            // result as a message.
            string msg = Frm_自定义报表管理.do_下载报表到本地(oReport.ReportID);
            if (msg != "")
            {
                MessageBox.Show(msg); 
            }                
        }
    }
}
