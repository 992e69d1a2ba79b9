/*
 * Exercises the custom-report feature end to end by driving its real forms, with the SQL running
 * against a live database. Each instance copies the shipped templates into a fresh temporary
 * folder and points global_Set.ReportPath at it. It also inserts an operator of organisation R1
 * and makes it the signed-in one; Dispose closes every open form and restores both globals. Modal
 * dialogs are handled by When, which uses a timer that fires inside the dialog's own message loop.
 * Most reports are created through NewReport, which goes through the same definition dialog a user
 * does, so later steps read back what that dialog stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;
using static Common.Tests.Db;

namespace Common.Tests
{
    /// <summary>Custom reports: SQL entry, definition, management, launcher, table and chart printouts, filter, templates.</summary>
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// Read once, when the type is first used and before any constructor redirects ReportPath,
        /// so it still names the shipped template folder that every instance copies from.
        /// </summary>
        static readonly string Shipped = global_Set.ReportPath;
        /// <summary>
        /// A new folder for every instance. Tests can then delete, overwrite or add templates
        /// without touching the shipped ones or each other's.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "rpt" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Saved before the constructor changes them so that Dispose can put both globals back.
        /// </summary>
        readonly string oldPath = global_Set.ReportPath, oldOp = global_Set.sNowOperatorID;
        readonly o_Operator op;

        // Data the reports' SQL reads: 数量, 金额, 名称 on a date (text, so that the SQL test-run with the placeholders runs), for an organisation.
        const string Rows = "(values (3, 5, '甲', '2024-01-05', 'R1'), (4, 6, '乙', '2024-01-20', 'R1'), (7, 1, '丙', '2024-01-25', 'R1'), (9, 9, '外', '2024-01-06', 'R2'))"
            + " v(数量, 金额, 名称, 日期, 机构)";
        /// <summary>
        /// The three FrmBaseFrame placeholders are filled in by the print forms with the chosen
        /// date range and the operator's organisation. zy_line is the form in which the SQL dialog
        /// stores a line break, so this exact string is what a saved report holds (see the check
        /// right after NewReport).
        /// </summary>
        static readonly string Sql = "select 数量, 金额, 名称 from " + Rows + " where 日期 between '" + FrmBaseFrame.Sql_Where_For_Common_Date_Begin
            + "' and '" + FrmBaseFrame.Sql_Where_For_Common_Date_End + "'zy_line and 机构='" + FrmBaseFrame.Sql_Where_For_机构编号 + "' order by 数量";

        /// <summary>
        /// Copies every shipped file flat into dir and then redirects ReportPath there. It also
        /// inserts an operator in organisation R1 and signs it in, so launcher lists and previews
        /// are limited to its reports and rows.
        /// </summary>
        public ReportTests()
        {
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(Shipped)) File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            global_Set.ReportPath = dir;
            // The name gets a GUID so that repeated runs never collide. The new key comes back
            // from the returning clause and is converted from the scalar.
            int id = Convert.ToInt32(Db.Scalar("insert into Operator(姓名, 机构编号) values (@p0, 'R1') returning 操作员ID", "报表员" + Guid.NewGuid()));
            op = biz_Operator.Query_oByID(id.ToString());
            global_Set.sNowOperatorID = id.ToString();
        }

        /// <summary>
        /// Forms are closed first so none left visible by a failed test is found by When in the
        /// next test, which picks forms by type from Application.OpenForms.
        /// </summary>
        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            global_Set.ReportPath = oldPath;
            global_Set.sNowOperatorID = oldOp;
            Directory.Delete(dir, true);
        }

        // ---- helpers ----

        static void Call(object o, string method, params object[] args)
        {
            // Looks up a non-public instance method by name and calls it. A missing name makes
            // GetMethod return null, and Invoke then throws NullReferenceException; an overloaded
            // name throws AmbiguousMatchException.
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>Runs open, which shows a modal T; once T shows, act runs on it. Message boxes answer 'answer'; returns their texts.</summary>
        static List<string> When<T>(Action open, Action<T> act, DialogResult answer = DialogResult.OK) where T : Form
        {
            // Set once act has been started, so later ticks do nothing even while the same form is
            // still open.
            bool done = false;
            Exception failed = null;
            // A WinForms timer ticks on the UI thread, including inside the modal loop that blocks
            // open(), so the tick handler can reach the dialog while it is shown.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form counts, because a hidden instance of the same type would not
                // be the dialog just opened.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null || done) return;
                done = true;
                // If act throws, the form is closed so the modal call inside open() returns. The
                // exception is kept and rethrown after the timer stops.
                try { act(f); } catch (Exception ex) { failed = ex; f.Close(); }
            };
            timer.Start();
            List<string> boxes;
            // open() runs with message boxes answered by 'answer'. The finally block stops the
            // timer even when open() throws, so it cannot fire on forms of a later call.
            try { boxes = Db.CloseBoxes(open, answer); }
            finally { timer.Stop(); timer.Dispose(); }
            // Wraps the exception with the form's type name so a failure tells which dialog it
            // came from.
            if (failed != null) throw new Exception("in " + typeof(T).Name, failed);
            // Fails when T never became visible before open() returned, for example when an
            // earlier check kept the dialog from opening.
            Assert.True(done, typeof(T).Name + " was not shown");
            return boxes;
        }

        /// <summary>A report made through the definition dialog, as a user adds one.</summary>
        o_CustomReport NewReport(MapTypes type, string sql, int stopped = 0)
        {
            // Eight hex characters of a GUID keep names unique; the name is the only key used to
            // find the stored row at the end.
            string name = "报表" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var fm = Shown(new FrmD_自定义报表定义());
            F<TextBox>(fm, "txt_报表名称").Text = name;
            F<ComboBox>(fm, "cb_报表类型").Text = type.ToString();
            F<CheckBox>(fm, "chk_已停用").Checked = stopped == 1;
            // The SQL is entered through its own dialog. It receives real line breaks for zy_line,
            // and the dialog turns them back into zy_line when it stores the text.
            When<FrmD_录入SQL>(() => F<Button>(fm, "btn_明细网格SQL").PerformClick(), d =>
            {
                F<TextBox>(d, "txt_SQL").Text = sql.Replace("zy_line", "\r\n");
                d.btn_Ok.PerformClick();
            });
            // No message box may appear on OK; any error box would show here as a failed assertion
            // rather than as a hang.
            Assert.Empty(Db.CloseBoxes(() => fm.btn_Ok.PerformClick()));
            Assert.Equal(DialogResult.OK, fm.DialogResult);
            fm.Close();
            // Single also checks that exactly one report carries the generated name.
            return biz_CustomReport.Query_osByCond("报表名称='" + name + "'").objs.Single();
        }

        /// <summary>
        /// The DataTable that the Grid++ report object named gReport currently holds, i.e. the rows
        /// a query put on screen.
        /// </summary>
        static DataTable Data(object form) { return F<grproLib.GridppReport>(form, "gReport").Data; }

        // ---- J18 FrmD_录入SQL ----

        [Fact]
        public void EnterSql_SampleRunsWrongSqlIsShownNotSaved()
        {
            // The sample-statement button fills the text box, and a valid statement is accepted
            // with no box, closing with OK and storing the text unchanged.
            var d = Shown(new FrmD_录入SQL());
            F<Button>(d, "btn_柱状图语句").PerformClick();
            string sample = F<TextBox>(d, "txt_SQL").Text;
            Assert.Empty(Db.CloseBoxes(() => d.btn_Ok.PerformClick()));
            Assert.Equal(DialogResult.OK, d.DialogResult);
            Assert.Equal(sample, d._str_SQL);

            // A preset _str_SQL is shown as it stands, zy_line markers included. The text is
            // invalid SQL because zy_line stands where a line break would go.
            var d2 = Shown(new FrmD_录入SQL { _str_SQL = "select 1 as azy_linefrom nosuchtable" });
            Assert.Equal("select 1 as azy_linefrom nosuchtable", F<TextBox>(d2, "txt_SQL").Text);
            // Bad SQL gives one error box, the dialog stays visible and _str_SQL keeps its old
            // value, so nothing wrong is stored.
            var boxes = Db.CloseBoxes(() => d2.btn_Ok.PerformClick());
            Assert.StartsWith("语句存在错误：", boxes.Single());
            Assert.True(d2.Visible);
            Assert.Equal("select 1 as azy_linefrom nosuchtable", d2._str_SQL);

            // A real line break is stored as zy_line. The '当前日期' placeholder is plain text here,
            // so the test run of the statement succeeds.
            F<TextBox>(d2, "txt_SQL").Text = "select 1 as a\r\nwhere '当前日期' <> ''";
            d2.btn_Ok.PerformClick();
            Assert.Equal("select 1 as azy_linewhere '当前日期' <> ''", d2._str_SQL);
        }

        // ---- J19 FrmD_自定义报表定义 ----

        [Fact]
        public void Define_AddStoresReportTemplateAndLink_EditUpdates()
        {
            // A chart report gets its Files row filled with the bytes of 自定义统计图模板.xml, and a table
            // report with those of 自定义报表模板.raq; the row's 关联类型 is 自定义报表.
            o_CustomReport o = NewReport(MapTypes.柱状图, Sql);
            Assert.Equal(Sql, o.明细网格sql);
            o_Files file = biz_Files.Query_oByID(o.FileID);
            Assert.Equal("自定义报表", file.关联类型);
            Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "自定义统计图模板.xml")), file.数据);
            Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "自定义报表模板.raq")), biz_Files.Query_oByID(NewReport(MapTypes.表格报表, "select 1").FileID).数据);

            // When an existing report is edited, its type can't be changed, and saving updates 备注
            // while keeping the same FileID.
            var fm = Shown(new FrmD_自定义报表定义 { _oReport = o });
            Assert.False(F<ComboBox>(fm, "cb_报表类型").Enabled);
            F<TextBox>(fm, "txt_备注").Text = "改过";
            fm.btn_Ok.PerformClick();
            Assert.Equal("改过", biz_CustomReport.Query_oByID(o.ReportID.ToString()).备注);
            Assert.Equal(o.FileID, biz_CustomReport.Query_oByID(o.ReportID.ToString()).FileID);
        }

        [Fact]
        public void Define_WithoutTemplateOrSqlNothingIsAdded()
        {
            // With the table template deleted, the dialog must refuse the report even once the SQL
            // is given.
            File.Delete(Path.Combine(dir, "自定义报表模板.raq"));
            string name = "缺模板" + Guid.NewGuid();
            var fm = Shown(new FrmD_自定义报表定义());
            F<TextBox>(fm, "txt_报表名称").Text = name;
            // The first OK fails on the empty SQL. The second, with SQL typed straight into the
            // definition's own text box, fails on the missing template file.
            Assert.StartsWith("错误：明细网格sql为空，设置失败！", Db.CloseBoxes(() => fm.btn_Ok.PerformClick()).Single());
            F<TextBox>(fm, "txt_明细网格SQL").Text = "select 1";
            Assert.StartsWith("错误：报表模板文件不存在：", Db.CloseBoxes(() => fm.btn_Ok.PerformClick()).Single());
            // Query_osByCond gives null when nothing matches, and no Files row was written either,
            // so neither failed OK left anything behind.
            Assert.Null(biz_CustomReport.Query_osByCond("报表名称='" + name + "'"));
            Assert.Equal(0L, Db.Scalar("select count(*) from Files where 文件名称=@p0", name));
        }

        // ---- J20-J23 Frm_自定义报表管理 ----

        static void Select(DataGridView dgv, int reportID)
        {
            // Finds the grid row by its ReportID cell, whose value must be a boxed int for the
            // cast, and makes it current through its 报表名称 cell.
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["ReportID"].Value == reportID);
            dgv.CurrentCell = row.Cells["报表名称"];
        }

        [Fact]
        public void Manage_ListDownloadUploadPreview()
        {
            // Two table reports, the second marked stopped, check the list filter.
            o_CustomReport table = NewReport(MapTypes.表格报表, Sql), stopped = NewReport(MapTypes.表格报表, Sql, 1);
            var fm = Shown(new Frm_自定义报表管理());
            var dgv = F<DataGridView>(fm, "dgv_Main");
            // Reads the IDs again on each call, so it reflects the grid after the checkbox or
            // dialogs reload it.
            Func<int[]> ids = () => dgv.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["ReportID"].Value).ToArray();
            Assert.Contains(table.ReportID, ids());
            // Stopped reports are hidden until 显示停用报表 is ticked.
            Assert.DoesNotContain(stopped.ReportID, ids());
            F<CheckBox>(fm, "chk_显示停用报表").Checked = true;
            Assert.Contains(stopped.ReportID, ids());

            // download: the template from Files becomes ReportPath\{FileID}.frx
            string local = Path.Combine(dir, table.FileID + ".frx");
            // Download writes the stored template, here the copy of the table template made in
            // NewReport, to dir with the FileID as its name and .frx as its extension.
            Select(dgv, table.ReportID);
            Assert.Empty(Db.CloseBoxes(() => F<Button>(fm, "btn_下载报表").PerformClick()));
            Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "自定义报表模板.raq")), File.ReadAllBytes(local));

            // upload: the local file replaces the stored one
            File.WriteAllText(local, File.ReadAllText(local).Replace("自定义报表", "上传的报表"));
            // Only the last box is checked, since the upload may show others before its success
            // message.
            var boxes = Db.CloseBoxes(() => F<Button>(fm, "btn_上传报表").PerformClick());
            Assert.StartsWith("报表模版文件上传成功！", boxes.Last());
            // After upload the stored bytes equal the edited local file.
            Assert.Equal(File.ReadAllBytes(local), biz_Files.Query_oByID(table.FileID).数据);

            // edit the definition, and the layout of the downloaded template
            When<FrmD_自定义报表定义>(() => F<Button>(fm, "btn_编辑报表").PerformClick(), d =>
            {
                F<TextBox>(d, "txt_备注").Text = "从列表改";
                d.btn_Ok.PerformClick();
            });
            Assert.Equal("从列表改", biz_CustomReport.Query_oByID(table.ReportID.ToString()).备注);
            FrmI_EditReport editor = null;
            // The row is made current again before the style editor opens.
            Select(dgv, table.ReportID);
            When<FrmI_EditReport>(() => F<Button>(fm, "btn_编辑报表样式").PerformClick(), e => { editor = e; e.Close(); });
            // The style editor is given the path of the downloaded template built from ReportPath,
            // a backslash and the FileID.
            Assert.Equal(dir + "\\" + table.FileID + ".frx", editor._reportPath);

            // preview: the table report shows the rows of the signed-in operator's organisation in the date range
            When<Frm_CustomPrint>(() => F<Button>(fm, "btn_打印预览").PerformClick(), p =>
            {
                var dates = F<DateInterval>(p, "dtp_日期");
                dates._BeginDate = new DateTime(2024, 1, 1);
                dates._EndDate = new DateTime(2024, 1, 31);
                F<Button>(p, "btn_查询").PerformClick();
                // Of the four rows only 外 belongs to organisation R2, so with a full-month range
                // the R1 operator sees 甲, 乙 and 丙, in 数量 order.
                Assert.Equal(new[] { "甲", "乙", "丙" }, Data(p).Rows.Cast<DataRow>().Select(r => r["名称"].ToString()));
                p.Close();
            });

            // add through the dialog from the list
            When<FrmD_自定义报表定义>(() => F<Button>(fm, "btn_新增报表").PerformClick(), d =>
            {
                F<TextBox>(d, "txt_报表名称").Text = "列表新增" + table.ReportID;
                F<TextBox>(d, "txt_明细网格SQL").Text = "select 1";
                d.btn_Ok.PerformClick();
            });
            // A report added from the list appears in the reloaded grid.
            Assert.Contains(biz_CustomReport.Query_osByCond("报表名称='列表新增" + table.ReportID + "'").objs[0].ReportID, ids());
        }

        // ---- J25 Frm_ReportManage ----

        [Fact]
        public void Launcher_ListsOperatorsReportsOpensAndUpdates()
        {
            // Three reports are made, but the operator's reportIDs lists only two of them, as
            // comma-separated IDs, so the third must not show in the launcher.
            o_CustomReport chart = NewReport(MapTypes.曲线图, Sql), table = NewReport(MapTypes.表格报表, Sql);
            NewReport(MapTypes.表格报表, Sql);
            Db.Exec("update Operator set reportIDs=@p0 where 操作员ID=@p1", chart.ReportID + "," + table.ReportID, op.操作员ID);
            var fm = Shown(new Frm_ReportManage());
            var list = F<ListView>(fm, "lstv_历史盘点");
            // Sorted before comparing because the launcher's item order is not asserted here.
            Assert.Equal(new[] { chart.ReportID, table.ReportID }, list.Items.Cast<ListViewItem>().Select(i => ((o_CustomReport)i.Tag).ReportID).OrderBy(i => i));
            Assert.Contains("报表名：" + table.报表名称, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            // the creation time as date and time, e.g. 创建时间：2026年12月13日 09时05分
            Assert.Matches("^创建时间：" + chart.创建时间.Year + "年\\d\\d月\\d\\d日 \\d\\d时\\d\\d分$", list.Items[0].SubItems[2].Text);

            // open: the template is downloaded when missing, then the report opens with the operator
            string local = Path.Combine(dir, table.FileID + ".frx");
            list.Items.Cast<ListViewItem>().First(i => ((o_CustomReport)i.Tag).ReportID == table.ReportID).Selected = true;
            Frm_CustomPrint opened = null;
            // Opening hands the report and the signed-in operator to the print form; the template
            // did not exist locally before and is downloaded first.
            When<Frm_CustomPrint>(() => F<Button>(fm, "btn_打开").PerformClick(), p => { opened = p; p.Close(); });
            Assert.Equal(table.ReportID, opened._oCustomReport.ReportID);
            Assert.Equal("R1", opened._oOperator.机构编号);
            Assert.True(File.Exists(local));

            // update the style from the server
            File.WriteAllText(local, "旧");
            // The local file is spoiled first so the update has to overwrite it with the stored
            // bytes.
            Assert.Empty(Db.CloseBoxes(() => F<Button>(fm, "btn_更新报表样式").PerformClick()));
            Assert.Equal(biz_Files.Query_oByID(table.FileID).数据, File.ReadAllBytes(local));

            // hidden admin entry: Shift, then a right double-click on the caption
            var admin = F<Button>(fm, "btn_自定义报表管理");
            Assert.False(admin.Visible);
            // ProcessCmdKey takes its Message by ref, so the arguments go in an array for
            // reflection. Shift is sent before the right double-click on the caption, which
            // together reveal the management button.
            var args = new object[] { new Message(), Keys.Shift | Keys.ShiftKey };
            fm.GetType().GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fm, args);
            Call(fm, "lb_Caption_MouseDoubleClick", fm.lb_Caption, new MouseEventArgs(MouseButtons.Right, 2, 0, 0, 0));
            Assert.True(admin.Visible);
            // The revealed button opens the management form, which is then just closed.
            When<Frm_自定义报表管理>(() => admin.PerformClick(), m => m.Close());
        }

        // ---- J24 Frm_CustomPrint_曲线图 ----

        [Fact]
        public void Chart_ShowsRangeSwitchesTypeShowsValuesPrints()
        {
            o_CustomReport o = NewReport(MapTypes.柱状图, Sql);
            // An empty string is what the download returns on success. The chart form then finds
            // its template locally.
            Assert.Equal("", Frm_自定义报表管理.do_下载报表到本地(o.ReportID));
            var fm = Shown(new Frm_CustomPrint_曲线图 { _oCustomReport = o, _oOperator = op });
            var dates = F<DateInterval>(fm, "dtp_日期");
            // The date range starts as today for both ends.
            Assert.Equal((DateTime.Today, DateTime.Today), (dates._BeginDate.Date, dates._EndDate.Date));
            dates._BeginDate = new DateTime(2024, 1, 1);
            dates._EndDate = new DateTime(2024, 1, 22);
            F<Button>(fm, "btn_查询").PerformClick();
            var chart = F<grproLib.GridppReport>(fm, "gReport").ControlByName("Chart").AsChart;
            // Each row becomes one group labelled with its last column, 名称. With the range ending
            // before 丙's date, only 甲 and 乙 remain.
            Assert.Equal(("甲", "乙"), (chart.get_GroupLabel(0), chart.get_GroupLabel(1)));  // each group's label: its row's last column
            Assert.Equal(o.报表名称, chart.Title);
            Assert.Equal(2, chart.GroupCount);   // 甲 and 乙 of R1 in range; one row is a group
            Assert.Equal(2, chart.SeriesCount);  // 数量, 金额; the last column is not plotted
            // get_Value takes the series first and the group second. 甲 gives 数量 3 and 金额 5, 乙
            // gives 4 and 6, so (0,0)=3, (1,0)=5, (0,1)=4, (1,1)=6.
            Assert.Equal(new[] { 3.0, 5, 4, 6 }, new[] { chart.get_Value(0, 0), chart.get_Value(1, 0), chart.get_Value(0, 1), chart.get_Value(1, 1) });
            Assert.Equal("数量", chart.get_SeriesLabel(0));
            // A 柱状图 report starts as a stacked column chart.
            Assert.Equal(grproLib.GRChartType.grctPileCol, chart.ChartType);

            F<ComboBox>(fm, "cb_显示方式").Text = "纵横图";
            // The chart is read again from the report after the display type changes instead of
            // reusing the earlier reference.
            chart = F<grproLib.GridppReport>(fm, "gReport").ControlByName("Chart").AsChart;
            Assert.Equal(grproLib.GRChartType.grctLine, chart.ChartType);
            F<CheckBox>(fm, "cb_显示数据值").Checked = true;
            Assert.True(F<grproLib.GridppReport>(fm, "gReport").ControlByName("Chart").AsChart.ValueVisible);

            // Printing first asks for confirmation, answered with OK by default, and then prints
            // pages.
            Assert.StartsWith("确定要打印报表吗?", Db.CloseBoxes(() => F<Button>(fm, "btn_打印").PerformClick()).Single());
            Assert.NotEmpty(F<grproLib.GridppReport>(fm, "gReport").PrintedPages);
        }

        // ---- Frm_CustomPrint (table report) ----

        Frm_CustomPrint OpenTable(string sql)
        {
            // Builds a table report from sql, downloads its template, opens it for the signed-in
            // operator and queries a full month, so callers start from a filled grid.
            o_CustomReport o = NewReport(MapTypes.表格报表, sql);
            Assert.Equal("", Frm_自定义报表管理.do_下载报表到本地(o.ReportID));
            var fm = Shown(new Frm_CustomPrint { _oCustomReport = o, _oOperator = op });
            var dates = F<DateInterval>(fm, "dtp_日期");
            dates._BeginDate = new DateTime(2024, 1, 1);
            dates._EndDate = new DateTime(2024, 1, 31);
            F<Button>(fm, "btn_查询").PerformClick();
            return fm;
        }

        /// <summary>
        /// The 名称 column of the rows the report currently shows, in order.
        /// </summary>
        static string[] Names(Frm_CustomPrint fm) { return Data(fm).Rows.Cast<DataRow>().Select(r => r["名称"].ToString()).ToArray(); }

        [Fact]
        public void Table_ShowsRowsAndPrints()
        {
            var fm = OpenTable(Sql);
            Assert.Equal(new[] { "甲", "乙", "丙" }, Names(fm));
            var viewer = F<AxgrproLib.AxGRDisplayViewer>(fm, "grid_view");
            // The Grid++ viewer hosts a DataGridView, whose row count matches the three rows of
            // data.
            Assert.Equal(3, viewer.Controls.OfType<DataGridView>().Single().Rows.Count);

            Assert.StartsWith("确定要打印报表吗?", Db.CloseBoxes(() => F<Button>(fm, "btn_打印").PerformClick()).Single());
            Assert.NotEmpty(F<grproLib.GridppReport>(fm, "gReport").PrintedPages);
        }

        // ---- J31 MagicQuery_Report with Frm_添加条件_Report ----

        [Fact]
        public void Filter_MenuRightClickOrGroupsAndRemove()
        {
            var fm = OpenTable(Sql);
            var mq = F<MagicQuery_Report>(fm, "magicQuery_Report1");
            var menu = F<ContextMenuStrip>(mq, "menu_增加条件");
            // The add-condition menu has one entry per query column, then a separator, whose text
            // is empty, and then the entry that adds an "or" divider.
            Assert.Equal(new[] { "列名为: 数量", "列名为: 金额", "列名为: 名称", "", "添加分隔_或" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));

            // a condition from the column menu: 数量 >= 4
            When<Frm_添加条件_Report>(() => menu.Items[0].PerformClick(), d =>
            {
                // A condition from the column menu starts with 等于; with 数量 >= 4, 甲 (3) drops out
                // and 乙 (4) and 丙 (7) stay.
                Assert.Equal("等于", d.cb_符号.Text);
                d.cb_符号.Text = ">=";
                d.txt_条件值.Text = "4";
                d.btn_Ok.PerformClick();
            });
            Assert.Equal(new[] { "乙", "丙" }, Names(fm));

            // "or", then a condition from a right-click on the cell 甲 of column 名称: 名称 等于 甲
            menu.Items[4].PerformClick();
            var grid = F<AxgrproLib.AxGRDisplayViewer>(fm, "grid_view").Controls.OfType<DataGridView>().Single();
            fm.Activate();
            // After that filter the grid's first row is 乙, which is the cell the right-click below
            // targets.
            Assert.Equal(new[] { "乙", "丙" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["名称"].Value.ToString()));
            // right-click on the 乙 cell of 名称: the row becomes the current record
            var cell = grid.GetCellDisplayRectangle(grid.Columns["名称"].Index, 0, false);
            // OnMouseUp is raised directly, two pixels inside the first row's 名称 cell, making that
            // row current and 名称 the selected column.
            Call(grid, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, cell.X + 2, cell.Y + 2, 0));
            Assert.Equal("名称", F<AxgrproLib.AxGRDisplayViewer>(fm, "grid_view").SelColumnName);
            var rightMenu = F<ContextMenuStrip>(mq, "menu_Dgv右键菜单");
            // The right-click menu entry fills the dialog with 不等于 and the cell's value 乙.
            When<Frm_添加条件_Report>(() => rightMenu.Items.Cast<ToolStripItem>().First(i => i.Text == "本列查询 不等于").PerformClick(), d =>
            {
                Assert.Equal("不等于", d.cb_符号.Text);
                Assert.Equal("乙", d.txt_条件值.Text);
                d.btn_Ok.PerformClick();
            });
            // 数量 >= 4 or 名称 <> '乙' keeps all three: 甲 fails the first part but passes the second,
            // and 乙 and 丙 pass the first.
            Assert.Equal(new[] { "甲", "乙", "丙" }, Names(fm));   // 数量>=4 or 名称<>'乙'
            // The where text is compared from its second character on, after 1=1 with its spacing.
            Assert.Equal("(1=1   and  数量 >= 4 or 名称<>'乙')", "(1=1" + mq.getWhere().Substring(1));
            // a right-click off the columns leaves no column to query
            Call(F<AxgrproLib.AxGRDisplayViewer>(fm, "grid_view"), "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0));
            Assert.StartsWith("当前行行是空值或者类型错误!", Db.CloseBoxes(() => rightMenu.Items.Cast<ToolStripItem>().First(i => i.Text == "本列查询 不等于").PerformClick()).Single());

            // a wrong number is refused by the dialog
            var boxes = When<Frm_添加条件_Report>(() => menu.Items[1].PerformClick(), d =>
            {
                // Menu entry 1 is 金额, a numeric column. An empty value is refused with a box, the
                // dialog stays open and act closes it itself.
                d.txt_条件值.Text = "";
                d.btn_Ok.PerformClick();
                d.Close();
            });
            Assert.StartsWith("输入的条件值不是货币型或数值型", boxes.Single());

            // removing the "or" leaves 数量>=4 and 名称<>'乙'
            var panel = F<Panel>(mq, "Panel_Conds");
            // The "or" divider is the only condition with is_OR set and shows 或 as its label.
            var or = panel.Controls.Cast<MagicCond_Report>().Single(c => c.is_OR);
            Assert.Equal("或", or.lb_列名.Text);
            F<Button>(or, "btn_删除").PerformClick();
            // Without the divider both conditions are joined with and: 丙 has 数量 7 and a name other
            // than 乙, while 乙 fails the second condition.
            Assert.Equal(new[] { "丙" }, Names(fm));
        }

        [Fact]
        public void Filter_DateColumnComparesAsDate()
        {
            // 日期 is cast to a date, so the condition dialog gets a date column. The SQL has no
            // placeholders and lists all R1 rows.
            var fm = OpenTable("select 名称, 日期::date as 日 from " + Rows + " where 机构='R1' order by 日期");
            var menu = F<ContextMenuStrip>(F<MagicQuery_Report>(fm, "magicQuery_Report1"), "menu_增加条件");
            When<Frm_添加条件_Report>(() => menu.Items.Cast<ToolStripItem>().First(i => i.Text == "列名为: 日").PerformClick(), d =>
            {
                d.cb_符号.Text = ">=";
                d.txt_条件值.Text = "2024-01-15";
                d.btn_Ok.PerformClick();
            });
            // Compared as dates, the mid-month value keeps only the later two rows, 乙 and 丙.
            Assert.Equal(new[] { "乙", "丙" }, Names(fm));
        }

        // ---- FrmI_EditReport ----

        [Fact]
        public void EditLayout_SavesTemplateRefusesBadText()
        {
            string path = Path.Combine(dir, "自定义报表模板.raq");
            var fm = Shown(new FrmI_EditReport { _reportPath = path });
            var designer = F<AxgrproLib.AxGRDesigner>(fm, "designer");
            // The designer opens with the file's text as it stands on disk.
            Assert.Equal(File.ReadAllText(path), designer.Text);
            designer.Text = designer.Text.Replace("Title=\"自定义报表\"", "Title=\"新标题\"");
            // Saving writes the designer text back to the path, and a new GridppReport loaded from
            // the file sees the new title.
            Assert.StartsWith("报表已保存：", Db.CloseBoxes(() => F<Button>(fm, "btn_保存").PerformClick()).Single());
            var r = new grproLib.GridppReport();
            r.LoadFromFile(path);
            Assert.Equal("新标题", r.Title);

            designer.Text = "<不是报表/>";
            // Text that is not a report is refused with a box, and the file still loads with the
            // last good title.
            Assert.StartsWith("保存报表失败：", Db.CloseBoxes(() => F<Button>(fm, "btn_保存").PerformClick()).Single());
            r.LoadFromFile(path);
            Assert.Equal("新标题", r.Title);
        }

        // ---- J26 Frm_EditReport ----

        [Fact]
        public void FixedTemplates_UploadDownloadRestoreEdit()
        {
            // Fixed templates are .rpt files in ReportPath. Restore takes the copy of the same
            // name from its Default subfolder, so both are written first.
            string path = Path.Combine(dir, "公单.rpt"), def = Path.Combine(dir, "Default", "公单.rpt");
            File.WriteAllText(path, "<Report Title=\"公单\" />");
            Directory.CreateDirectory(Path.GetDirectoryName(def));
            File.WriteAllText(def, "<Report Title=\"默认公单\" />");
            var fm = Shown(new Frm_EditReport());
            var list = F<ListBox>(fm, "list_报表显示名称");
            // Upload with nothing selected is refused.
            Assert.StartsWith("未选中要编辑的报表", Db.CloseBoxes(() => F<Button>(fm, "btn_上传报表").PerformClick()).Single());
            list.SelectedItem = "公单";

            Db.CloseBoxes(() => F<Button>(fm, "btn_上传报表").PerformClick());
            Db.CloseBoxes(() => F<Button>(fm, "btn_上传报表").PerformClick());   // a second upload replaces the first
            // A second upload replaces the stored row rather than adding one, so exactly one
            // Reports row holds this file name.
            Assert.Equal(1L, Db.Scalar("select count(*) from Files where 关联类型='Reports' and 文件名称='公单.rpt'"));

            File.WriteAllText(path, "本地改坏");
            // Download puts the stored text back over the spoiled local file.
            Db.CloseBoxes(() => F<Button>(fm, "btn_下载报表").PerformClick());
            Assert.Equal("<Report Title=\"公单\" />", File.ReadAllText(path));

            // Restore copies the Default version over the local file; its last box reports
            // success.
            Assert.StartsWith("更新报表成功", Db.CloseBoxes(() => F<Button>(fm, "btn_恢复报表").PerformClick()).Last());
            Assert.Equal("<Report Title=\"默认公单\" />", File.ReadAllText(path));

            When<FrmI_EditReport>(() => F<Button>(fm, "btn_编辑报表").PerformClick(), e =>
            {
                // The editor's caption carries the list's display name, and its path is the .rpt
                // file in ReportPath.
                Assert.Equal("编辑报表：公单", e.Text);
                Assert.Equal(dir + @"\公单.rpt", e._reportPath);
                e.Close();
            });

            // 七类基础数据 is a template of its own
            File.WriteAllText(Path.Combine(dir, "七类基础数据.rpt"), "<Report Title=\"七类基础数据\" />");
            // A second .rpt file listed under its own name opens its own file in the editor.
            list.SelectedItem = "七类基础数据";
            When<FrmI_EditReport>(() => F<Button>(fm, "btn_编辑报表").PerformClick(), e =>
            {
                Assert.Equal(dir + @"\七类基础数据.rpt", e._reportPath);
                e.Close();
            });
        }
    }
}
