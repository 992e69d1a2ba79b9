/*
 * Runs a two-tab import wizard that reads rows with ten text columns from an Excel workbook or an
 * XML file, shows them in a read-only grid, checks that required columns are filled and passes the
 * rows to the business layer. Browsing first tries to list the workbook's sheets through the ACE
 * OLE DB provider; if that throws, it parses the file as XML into _dt_XmlDataTable instead. "Next"
 * calls Check_ExcelFile, which loads the chosen source through ReadExcelInfo, binds it to dgv_Main
 * and stops at the first row that misses a required value; only after that do the second tab and
 * the import button open. The import builds one o_ApparatusKeMu per grid row and hands the list to
 * Biz_Transact.Load_医疗器械分类. The three fields carry state between these handlers, and "Back" drops
 * an XML source, so the file has to be chosen again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using Frame;

namespace Common
{
    public partial class Frm_LoadExcel_经营科目 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Filled by ReadExcelInfo and set to null when that read fails; the import handler will
        /// not run while both this and _dt_XmlDataTable are null.
        /// </summary>
        private DataSet _ds = null;
        /// <summary>
        /// A non-null value means the chosen file was parsed as XML; ReadExcelInfo then returns it
        /// directly and ignores the sheet name, and the "Back" handler clears it.
        /// </summary>
        private DataTable _dt_XmlDataTable = null;
        /// <summary>
        /// Shared by the check and import steps; each step shows it only for more than 100 rows,
        /// then closes it and sets it back to null, so a later step's null checks see only its own
        /// window.
        /// </summary>
        private Frm_进度条 _frm_进度条 = null;

        public Frm_LoadExcel_经营科目()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With column generation off, only the ten designer columns appear, each bound by its
        /// DataPropertyName, so the loaded table needs columns with exactly those names for cells
        /// to show values.
        /// </summary>
        private void Frm_LoadExcel_经营科目_Load(object sender, EventArgs e)
        {
            //数据表格设置自动生成列为false
            dgv_Main.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 选择Excel文件按钮事件
        /// </summary>
        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = "";
            // FilterIndex is 1-based, so the dialog opens with the XML filter selected.
            dlg.Filter = "XML 文件（*.xml)|*.xml|Excel 文件（*.xlsx)|*.xlsx| Excel 文件（*.xls)|*.xls";
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = false;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txt_Excel文件路径.Text = dlg.FileName;
                try
                {
                    // Any exception from the OLE DB attempt, including the NotSupportedException
                    // raised under Mono, switches to the XML attempt below.
                    cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
                }
                catch (System.Exception )
                {
                    try
                    {
                        _dt_XmlDataTable = ReadXml_商品资料(dlg.FileName);
                        // The DataSource has to be removed before Items is changed, because a
                        // bound ComboBox does not allow direct edits to Items.
                        cb_ExcelWorkSheet.DataSource = null;
                        cb_ExcelWorkSheet.Items.Clear();
                        // A single placeholder item lets the SelectedIndex check in
                        // Check_ExcelFile pass for an XML source.
                        cb_ExcelWorkSheet.Items.Add("XML数据文件");
                        cb_ExcelWorkSheet.SelectedIndex = 0;
                        return;
                    }
                    catch (System.Exception )
                    {
                        // Covers failures such as a missing 商品序列 or 商品 table or a row number that
                        // is not an integer inside ReadXml_商品资料.
                        _dt_XmlDataTable = null;
                    }

                    // Removes any sheet list left from an earlier file before the error message is
                    // shown.
                    cb_ExcelWorkSheet.DataSource = null;
                    MessageBox.Show("閾・莉ｶ譬ｼ蠑丞ｼ涌ｸ險､");
                }
            }
        }

        /// <summary>
        /// 读取Excel文件,并填充文件DataGridView
        /// </summary>
        private ArrayList LoadExcelTableName()
        {
            ArrayList list = new ArrayList();

            //定义链接字符串
            string str_Con =  "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txt_Excel文件路径.Text + ";Extended Properties=\"Excel 12.0;HDR=False;IMEX=1\"" ;
            // Mono implements no OleDb: a half-built OleDb object throws again from its finalizer and ends the
            // program, so there none is made and the file is retried as XML.
            if (Type.GetType("Mono.Runtime") != null) throw new NotSupportedException("OleDb");
            //实例化连接对象
            OleDbConnection Con = new OleDbConnection(str_Con);
            // Exceptions from opening the connection are not caught here; they reach the caller,
            // which then tries the file as XML.
            Con.Open();
            //得到Excel文件中的Sheet数据构架  
            DataTable dt = Con.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });

            Con.Close();
            //生成 Excel 文件的 workSheet集合
            foreach (DataRow dr in dt.Rows)
            {
                // Column 2 of the OLE DB Tables schema row is TABLE_NAME, so the list holds one
                // entry per worksheet or named range.
                list.Add(dr[2]);
            }
            return list;
        }

        /// <summary>
        /// 从Excel文件读取的信息
        /// </summary>
        /// <returns></returns>
        private DataTable ReadExcelInfo()
        {
            // An XML source is already parsed, so no OLE DB read happens and the sheet selection
            // is ignored.
            if (_dt_XmlDataTable != null) return _dt_XmlDataTable;
            //定义链接字符串
            string str_Con =  "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txt_Excel文件路径.Text + ";Extended Properties=\"Excel 12.0;HDR=NO;IMEX=1\"" ;

            try
            {
                _ds = new DataSet();
                if (Type.GetType("Mono.Runtime") != null) throw new NotSupportedException("OleDb");
                // The query is limited to columns A through L and rows 1 to 5000; for example, a
                // sheet entry Sheet1$ gives [Sheet1$A1:L5000].
                OleDbDataAdapter odda = new OleDbDataAdapter("SELECT * FROM [" + cb_ExcelWorkSheet.Text + "A1:L5000]" , str_Con);
                odda.Fill(_ds);
            }
            catch (System.Exception)
            {
                // Any read failure leaves _ds null, so the method returns null and the import
                // guard stays closed.
                _ds = null;
            }

            return _ds != null ? _ds.Tables[0] : null;
        }

        /// <summary>
        /// 验证文本框
        /// </summary>
        private bool Check_ExcelFile()
        {
            // Validation runs only from the first tab; when called from the second tab, the method
            // just closes any progress window and returns true.
            if (tabControl1.SelectedTab == tabItem_第一步)
            {
                // SelectedIndex is -1 when neither a sheet nor the XML placeholder item is
                // selected.
                if (!File.Exists(txt_Excel文件路径.Text) || cb_ExcelWorkSheet.SelectedIndex < 0 )
                {
                    MessageBox.Show("请, 检查文件编调相应的表格");
                    return false;
                }

                DataTable _dt = ReadExcelInfo();

                _dt = My.DeleteNullRecord(_dt); //删除空记录

                dgv_Main.DataSource = _dt;

                if (_dt != null)
                {
                    txt_合计.Text = "共" + _dt.Rows.Count.ToString();
                }
                else
                {
                    txt_合计.Text = "";
                }
                string str_err = "";

                // The progress window appears only for more than 100 rows.
                if (dgv_Main.Rows.Count > 100)
                {
                    _frm_进度条 = new Frm_进度条();
                    _frm_进度条.进度条标题 = "信息检查进度...";
                    _frm_进度条.Show();
                    _frm_进度条.Refresh();
                }
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    // Moving the current cell scrolls the grid to the row being checked; the grid
                    // must have a 分类名称 column.
                    dgv_Main.CurrentCell = dgv_Main.Rows[i].Cells["分类名称"]; //滚动屏幕

                    str_err += check_单元格数据(i, "分类编号", false);
                    str_err += check_单元格数据(i, "代码编号", false);
                    str_err += check_单元格数据(i, "分类名称", false);
                    str_err += check_单元格数据(i, "管理类别", false);
                    str_err += check_单元格数据(i, "产品类别", false);
                    str_err += check_单元格数据(i, "一级类别", false);
                    str_err += check_单元格数据(i, "二级类别", false);

                    if (_frm_进度条 != null) _frm_进度条.AddValue(dgv_Main.Rows.Count, i); 


                    // The error check runs inside the loop, so validation stops at the first bad
                    // row; a row with empty 管理类别 and 一级类别 produces "\n列名:管理类别\n列名:一级类别".
                    if (str_err != "")
                    {
                        if (_frm_进度条 != null)
                        {
                            _frm_进度条.Close();
                            _frm_进度条 = null;
                        }
                        MessageBox.Show("检查数据时，发现如下列的格式有错误:\n" + str_err + "请点击\"确定\"按钮返回.");
                        return false;
                    }
                }
            }
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
            return true;
        }

        /// <summary>
        /// 检查单元格的数据是否有效
        /// </summary>
        /// <param name="indexRow">行互标</param>
        /// <param name="columnName">列名</param>
        /// <param name="is_数字类型">是否为数字类型</param>
        /// <returns></returns>
        private string check_单元格数据(int indexRow, string columnName, bool is_数字类型)
        {
            // Returns an empty string for a valid cell, otherwise "\n列名:" plus the column name, so
            // the caller can join the results. Text mode rejects null or blank values; numeric
            // mode accepts blanks and rejects only non-numeric text.
            string err = "";
            if (!is_数字类型)
            {
                if (dgv_Main.Rows[indexRow].Cells[columnName].Value == null || dgv_Main.Rows[indexRow].Cells[columnName].Value.ToString().Trim() == "")
                {
                    err += "\n列名:" + columnName;
                }
            }
            else
            {
                if (dgv_Main.Rows[indexRow].Cells[columnName].Value != null && dgv_Main.Rows[indexRow].Cells[columnName].Value.ToString().Trim() != "")
                {
                    if (!IsNumber(dgv_Main.Rows[indexRow].Cells[columnName].Value.ToString().Trim()))
                    {
                        err += "\n列名:" + columnName;
                    }
                }
            }
            return err;
        }

        /// <summary>
        /// 判断输入值是否为数字
        /// </summary>
        /// <param name="strNumber"></param>
        /// <returns></returns>
        private bool IsNumber(string strNumber)
        {
            // 数字正则表达式判断
            Regex notNumberPattern = new Regex("[^0-9.-]");
            Regex twoDotPattern = new Regex("[0-9]*[.][0-9]*[.][0-9]*");
            Regex twoMinusPattern = new Regex("[0-9]*[-][0-9]*[-][0-9]*");
            String valid = ".";
            String validFristChar = "-";
            Regex rNumberPattern = new Regex("[" + valid + validFristChar + "]?\\d+(\\.?\\d+)?");

            // Four tests must pass: only digits, '.' and '-' may appear, at most one dot, at most
            // one minus, and a digit run must be found. "12.5" passes, "1.2.3" fails the two-dot
            // test and "12a" fails the first test.
            return (!notNumberPattern.IsMatch(strNumber)
                && !twoDotPattern.IsMatch(strNumber)
                && !twoMinusPattern.IsMatch(strNumber)
                && rNumberPattern.IsMatch(strNumber));
        }

        /// <summary>
        /// 下一步按钮事件
        /// </summary>
        private void btn_下一步_Click(object sender, EventArgs e)
        {
            // A failed check leaves the wizard on its current tab.
            if (!Check_ExcelFile()) return;

            // With two tabs, a successful check on tab 0 moves to tab 1 and enables "Back"; the
            // block below then sees the last tab and swaps "Next" for "Import".
            if (tabControl1.SelectedTabIndex < tabControl1.Tabs.Count - 1)
            {
                tabControl1.SelectedTabIndex += 1;
                btn_上一步.Enabled = true;
            }
            else
            {
                btn_上一步.Enabled = true;
                btn_下一步.Enabled = false;
            }

            if (tabControl1.SelectedTabIndex == tabControl1.Tabs.Count - 1)
            {
                btn_下一步.Enabled = false;
                btn_导入数据.Enabled = true;
            }
            else
            {
                btn_导入数据.Enabled = false;
            }

            // The total set by Check_ExcelFile is shown only once the user has moved past the
            // check.
            lb_合计.Visible = txt_合计.Visible = true;

        }

        /// <summary>
        /// 上一步按钮事件
        /// </summary>
        private void btn_上一步_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTabIndex > 0)
            {
                tabControl1.SelectedTabIndex -= 1;
                btn_下一步.Enabled = true;
            }
            else
            {
                btn_上一步.Enabled = false;
                btn_下一步.Enabled = true;
            }

            if (tabControl1.SelectedTabIndex == 0) btn_上一步.Enabled = false;
            // Import is always disabled here, because the only way forward again is through "Next"
            // and its check.
            btn_导入数据.Enabled = false;

            lb_合计.Visible = txt_合计.Visible = false;

            //重置
            if (_dt_XmlDataTable != null)
            {
                // An XML source is discarded on the way back, so "Next" cannot reuse it and the
                // user must browse again.
                cb_ExcelWorkSheet.DataSource = null;
                cb_ExcelWorkSheet.Items.Clear();
                txt_Excel文件路径.Text = "";
                _dt_XmlDataTable = null;
            }

        }

        /// <summary>
        /// 导入数据事件
        /// </summary>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // Rows reach the grid only through ReadExcelInfo, so this guard stops an import when
            // no source has been read.
            if (_ds == null && _dt_XmlDataTable == null) return;

            if (dgv_Main.Rows.Count > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条.进度条标题 = "信息导入进度...";
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }
            List<Parameters.o_ApparatusKeMu> list = new List<Parameters.o_ApparatusKeMu>();
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                Parameters.o_ApparatusKeMu _ApparatusKeMu = new Parameters.o_ApparatusKeMu();

                // A null cell leaves the matching property at its default value and does not fail.
                if (dgv_Main.Rows[i].Cells["分类编号"].Value != null) _ApparatusKeMu.分类编号 = dgv_Main.Rows[i].Cells["分类编号"].Value.ToString();
                if (dgv_Main.Rows[i].Cells["代码编号"].Value != null) _ApparatusKeMu.代码编号 = dgv_Main.Rows[i].Cells["代码编号"].Value.ToString();
                // The grid column 分类名称 feeds the property 经营科目名称.
                if (dgv_Main.Rows[i].Cells["分类名称"].Value != null) _ApparatusKeMu.经营科目名称 = dgv_Main.Rows[i].Cells["分类名称"].Value.ToString();

                if (dgv_Main.Rows[i].Cells["管理类别"].Value != null) _ApparatusKeMu.管理类别 = dgv_Main.Rows[i].Cells["管理类别"].Value.ToString();
                if (dgv_Main.Rows[i].Cells["品名举例"].Value != null) _ApparatusKeMu.品名举例 = dgv_Main.Rows[i].Cells["品名举例"].Value.ToString();


                if (dgv_Main.Rows[i].Cells["产品类别"].Value != null) _ApparatusKeMu.产品类别 = dgv_Main.Rows[i].Cells["产品类别"].Value.ToString();
                if (dgv_Main.Rows[i].Cells["一级类别"].Value != null) _ApparatusKeMu.一级类别 = dgv_Main.Rows[i].Cells["一级类别"].Value.ToString();
                if (dgv_Main.Rows[i].Cells["二级类别"].Value != null) _ApparatusKeMu.二级类别 = dgv_Main.Rows[i].Cells["二级类别"].Value.ToString();

                

                if (dgv_Main.Rows[i].Cells["产品描述"].Value != null) _ApparatusKeMu.产品描述 = dgv_Main.Rows[i].Cells["产品描述"].Value.ToString();
                if (dgv_Main.Rows[i].Cells["预期用途"].Value != null) _ApparatusKeMu.预期用途 = dgv_Main.Rows[i].Cells["预期用途"].Value.ToString();

                if (_frm_进度条 != null) _frm_进度条.AddValue(dgv_Main.Rows.Count, i);

                list.Add(_ApparatusKeMu);
            }

            string str_err = "";

            if (_frm_进度条 != null) _frm_进度条.进度条标题 = "正在提交数据...";

            // The progress window is passed by ref, so the callee may update or replace it;
            // whatever it holds afterwards is closed below.
            string result = Parameters.Biz_Transact.Load_医疗器械分类(list, out str_err, ref _frm_进度条);

            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            // A non-empty result is treated as failure: it is shown to the user and the dialog
            // result is Cancel.
            if (result !="")
            {
                MessageBox.Show(result);

                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                // The extra conversion runs only after a successful load and only when the global
                // multi-code setting is on.
                if (Frame.global_Set.UseMultiCode) //当前销售通用码为多通用码状态
                {
                    Parameters.biz_Goods.toConvertMoreCode();
                }

                // On success, the text passed back through str_err is shown before the form closes
                // with OK.
                MessageBox.Show(str_err);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 读取Xml文件并将其转换为数据库中的结构
        /// </summary>
        private DataTable ReadXml_商品资料(string str_XmlFilePath)
        {
            XmlDocument xmDoc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched.
            xmDoc.XmlResolver = null;
            xmDoc.Load(str_XmlFilePath);

            // The loaded document is written to memory so that DataSet.ReadXml can infer tables
            // from it.
            MemoryStream stream = new MemoryStream();
            xmDoc.Save(stream);
            stream.Position = 0;

            DataSet _dsxml = new DataSet();
            _dsxml.ReadXml(stream);

            _dsxml.Relations.Clear();
            // The file must produce tables 商品序列 and 商品, each with a 序号 column; if either is
            // missing, an exception is thrown and the caller treats the file as unreadable.
            _dsxml.Relations.Add("Relationship1", _dsxml.Tables["商品序列"].Columns["序号"], _dsxml.Tables["商品"].Columns["序号"]);

            DataTable _dt = new DataTable("dt_测试");

            _dt.Columns.Add("序号");
            _dt.Columns.Add("字段");
            _dt.Columns.Add("行号");
            _dt.Columns.Add("值");

            string ID = "";
            string FieldName = "";
            string RowIndex = "";
            string Value = "";
            string Extra = "";

            //遍历所有父表
            foreach (DataRow _DataRow in _dsxml.Relations["Relationship1"].ParentTable.Rows)
            {
                // Column 0 of each parent row gives the ID and column 1 gives the row number that
                // is used for grouping below.
                ID = _DataRow[0].ToString();

                RowIndex = _DataRow[1].ToString();

                FieldName = "";
                Value = "";
                Extra = "";

                //遍历子表
                foreach (DataRow _DataRow2 in _DataRow.GetChildRows("Relationship1"))
                {
                    // Each child overwrites these values, so only the last child row of each
                    // parent is kept.
                    FieldName = _DataRow2[0].ToString();
                    Value = _DataRow2[1].ToString();
                    Extra = _DataRow2[2].ToString();
                }

                // Values are stored by position; the pivot loop reads index 1 as the row number
                // and index 3 as the cell value.
                _dt.Rows.Add(new object[] { ID, RowIndex, FieldName, Value });
            }

            ArrayList all = new ArrayList();
            DataTable _result = new DataTable();

            // Rebuilds a grid from row-numbered cells. Row 0 becomes the column names and each
            // later number becomes a data row; numbers must start at 0 and rise by one. Cells
            // numbered 0,0,1,1 with values a,b,c,d give columns a and b and a single row holding c
            // and d.
            int li_line = 0;
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                string str_ID = _dt.Rows[i][0].ToString();
                string str_行号 = _dt.Rows[i][1].ToString();
                string str_字段 = _dt.Rows[i][2].ToString();
                string str_值 = _dt.Rows[i][3].ToString();

                // The last cell belongs to the row currently being collected, so it is added
                // before that row is flushed.
                if (i == _dt.Rows.Count - 1 && li_line == int.Parse(str_行号)) all.Add(str_值); // 最后一格先加入本行，再一并写出
                // A new row number, or the last cell, flushes the values collected so far and
                // advances the expected row number by one.
                if (li_line != int.Parse(str_行号) || i ==  _dt.Rows.Count-1)
                {
                    // The first group that is flushed always comes from row 0, and its values
                    // become the result's column names.
                    if (li_line == 0)
                    {
                        for (int j = 0; j < all.Count; j++)
                        {
                            _result.Columns.Add(all[j].ToString());
                        }
                    }
                    else
                    {
                        _result.Rows.Add(all.ToArray());
                    }
                    all.Clear();
                    li_line++;
                }
                all.Add(str_值);
            }

            return _result; 
        }
    }
}
