/*
 * Drives the medical-device category screens against the live table. Each test tags its codes and
 * names with a random eight-character suffix, so the screen's name filter and the LIKE counts see
 * only that test's rows. Each test opens the real forms, clicks their buttons and reads the table
 * back. Modal dialogs and the open-file dialog block the calling code, so On and PickFile poll
 * Application.OpenForms from a 50 ms timer and act on the dialog once it shows. Said gathers the
 * texts of the message boxes that Db.CloseBoxes closes. Import writes a file with Xml, then runs
 * the import screen through file choice, next step and import.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Common.Tests
{
    /// <summary>J27–J30 medical-device categories: the list screen, the edit dialog, the pickers and the import.</summary>
    public class KeMuTests
    {
        /// <summary>
        /// The first eight hex characters of a fresh Guid; every code and name a test inserts ends
        /// with it.
        /// </summary>
        static string U() { return Guid.NewGuid().ToString("N").Substring(0, 8); }
        static int Row(string code, string name, string cls = "二类")
        {
            // The new row always gets 代码编号 '01' and 序号 1, and the returning clause hands back its
            // generated ID.
            return Convert.ToInt32(Db.Scalar("insert into tab_医疗器械经营科目(分类编号,代码编号,分类名称,管理类别,序号) values (@p0,'01',@p1,@p2,1) returning 医疗器械经营科目ID", code, name, cls));
        }
        static object Col(string col, string code) { return Db.Scalar("select " + col + " from tab_医疗器械经营科目 where 分类编号=@p0", code); }
        /// <summary>
        /// LIKE makes % and _ in the argument wildcards: "I_"+u matches both I1 and I2 codes, and
        /// "%"+u matches every code ending with the suffix.
        /// </summary>
        static long Count(string code) { return (long)Db.Scalar("select count(*) from tab_医疗器械经营科目 where 分类编号 like @p0", code); }
        /// <summary>
        /// Searches all nested children by Name; when nothing matches, indexing [0] throws and the
        /// test fails there.
        /// </summary>
        static T C<T>(Control f, string name) where T : Control { return (T)f.Controls.Find(name, true)[0]; }

        /// <summary>Runs action; once a form of type T is shown (a modal dialog), act runs on it.</summary>
        static void On<T>(Action<T> act, Action action) where T : Form
        {
            // The timer ticks on the UI thread, and it keeps ticking while action sits inside the
            // dialog's own modal message loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form counts, so a hidden instance of the same type is not taken
                // for the dialog.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // Stopping first makes act run once, even if the dialog stays open for more ticks.
                timer.Stop();
                // Posting act lets the tick return before act runs; act then runs from the
                // dialog's own message loop.
                f.BeginInvoke((Action)(() => act(f)));
            };
            timer.Start();
            // The finally stops and frees the timer even when action throws or no dialog ever
            // appeared.
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>Answers Mono's open-file dialog with path.</summary>
        static void PickFile(string path, Action action)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The open-file dialog is matched by its runtime type name, DialogForm, because no
                // public type is tested here.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "DialogForm");
                if (f == null) return;
                timer.Stop();
                // The file path goes into the first combo box that accepts typed text;
                // DropDownList boxes are skipped.
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                // Clicking the dialog's AcceptButton confirms the typed path, so the dialog
                // returns OK to the screen's button handler.
                f.BeginInvoke((Action)(() => ((Button)f.AcceptButton).PerformClick()));
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Shows the list screen modeless, types the suffix into its name box and runs the query,
        /// so the grid lists only the calling test's rows.
        /// </summary>
        static Frm_Set_医疗器械经营科目 OpenSet(string name)
        {
            var f = new Frm_Set_医疗器械经营科目();
            f.Show();
            C<TextBox>(f, "txt_分类名称").Text = name;
            C<MagicQuery>(f, "magicQuery1").btn_查询.PerformClick();
            return f;
        }

        /// <summary>The texts of the message boxes action shows.</summary>
        static string Said(Action action) { return string.Join(" | ", Db.CloseBoxes(action)); }

        /// <summary>
        /// dgv_Main is the grid on both the list screen and the multi-pick dialog.
        /// </summary>
        static DataGridView Grid(Form f) { return C<DataGridView>(f, "dgv_Main"); }

        /// <summary>Ticks the row's 选中 box as a click does: through the cell's editing value.</summary>
        static void Tick(DataGridView g, DataGridViewRow row)
        {
            // Making the 选中 cell current is required before BeginEdit; the Assert fails if the
            // grid refuses to edit that column.
            g.CurrentCell = row.Cells["选中"];
            Assert.True(g.BeginEdit(false));
            ((IDataGridViewEditingCell)g.CurrentCell).EditingCellFormattedValue = true;
            // EndEdit commits the value through the grid's edit path, as a user's click would,
            // instead of assigning Cell.Value.
            g.EndEdit();
        }

        /// <summary>
        /// The class box and a MagicQuery condition each narrow the list of two rows to one.
        /// </summary>
        [Fact]
        public void List_FiltersByBoxesAndMagicQuery()
        {
            string u = U();
            Row("A" + u, "镊子" + u, "二类");
            Row("B" + u, "剪刀" + u, "三类");
            var f = OpenSet(u);
            Assert.Equal(2, Grid(f).Rows.Count);
            Assert.Equal("共计2条记录", C<Control>(f, "txt_票合计").Text);

            // Choosing 三类 leaves only the 剪刀 row, as the following query shows.
            C<ComboBox>(f, "cb_管理类别").SelectedItem = "三类";
            var mq = C<MagicQuery>(f, "magicQuery1");
            mq.btn_查询.PerformClick();
            Assert.Equal("剪刀" + u, Grid(f).Rows.Cast<DataGridViewRow>().Single().Cells["分类名称"].Value);

            // A MagicQuery condition: 分类名称 开头是 镊子 (the class box back on 全部).
            C<ComboBox>(f, "cb_管理类别").SelectedIndex = 0;
            // The menu item adds one condition row to Panel_Conds, for the 分类名称 column.
            mq.menu_增加条件.Items.Cast<ToolStripItem>().First(i => i.Text == "列名为: 分类名称").PerformClick();
            Control cond = mq.Panel_Conds.Controls[0];
            // In the condition row, the second child control takes the operator text and the third
            // the value.
            cond.Controls[1].Text = "开头是";
            cond.Controls[2].Text = "镊子";
            mq.btn_查询.PerformClick();
            // Only the A row's name starts with 镊子, and the class box is back at index 0, so it
            // adds no filter.
            Assert.Equal("A" + u, Grid(f).Rows.Cast<DataGridViewRow>().Single().Cells["分类编号"].Value);
            f.Close();
        }

        /// <summary>
        /// Adds a category through the edit dialog, is refused a duplicate, then edits the stored
        /// row.
        /// </summary>
        [Fact]
        public void AddAndEdit_ThroughTheDialog()
        {
            string u = U();
            // Taken before the add: the new row's 序号 is expected to be one past the largest
            // existing value.
            int max = Convert.ToInt32(Db.Scalar("select coalesce(max(序号),0) from tab_医疗器械经营科目"));
            var f = OpenSet(u);
            // Fills every field of the edit dialog, with the class 三类 and the code passed in, then
            // presses OK.
            Action<FrmD_编辑医疗器械分类, string> fill = (d, code) =>
            {
                C<TextBox>(d, "txt_分类编号").Text = code;
                C<TextBox>(d, "txt_代码编号").Text = "07";
                C<TextBox>(d, "txt_分类名称").Text = "缝合针" + u;
                C<ComboBox>(d, "cb_管理类别").SelectedItem = "三类";
                d.btn_Ok.PerformClick();
            };
            // The add button opens the dialog modally, and On fills it with code N plus the
            // suffix.
            On<FrmD_编辑医疗器械分类>(d => fill(d, "N" + u), () => C<Button>(f, "btn_新增分类").PerformClick());
            Assert.Equal(max + 1, Col("序号", "N" + u));
            Assert.Equal("缝合针" + u, Col("分类名称", "N" + u));
            Assert.Equal("三类", Col("管理类别", "N" + u));
            // After the add, the screen's name filter still lists just the new row.
            Assert.Equal(1, Grid(f).Rows.Count);

            // Same name again: refused, the dialog stays open until cancelled.
            Assert.Contains("已经存在", Said(() => On<FrmD_编辑医疗器械分类>(d => { fill(d, "M" + u); d.btn_Cancel.PerformClick(); },
                () => C<Button>(f, "btn_新增分类").PerformClick())));
            // The refused add left no row with the M code.
            Assert.Equal(0L, Count("M" + u));

            // Edit the listed row: the class is kept as stored.
            Db.Exec("update tab_医疗器械经营科目 set 管理类别='二类、三类' where 分类编号=@p0", "N" + u);
            // The dialog changes only 代码编号; pressing OK must write the class back unchanged.
            On<FrmD_编辑医疗器械分类>(d => { C<TextBox>(d, "txt_代码编号").Text = "08"; d.btn_Ok.PerformClick(); },
                () => C<Button>(f, "btn_修改分类").PerformClick());
            Assert.Equal("08", Col("代码编号", "N" + u));
            Assert.Equal("二类、三类", Col("管理类别", "N" + u));
            f.Close();
        }

        /// <summary>
        /// Single delete, the empty batch refusal, a ticked row, then 全选 over what is left.
        /// </summary>
        [Fact]
        public void Delete_AndBatchDeleteTickedRows()
        {
            string u = U();
            Row("A" + u, "甲" + u); Row("B" + u, "乙" + u); Row("C" + u, "丙" + u); Row("D" + u, "丁" + u);
            var f = OpenSet(u);
            var g = Grid(f);
            // The current cell's row is what 删除分类 removes: here the A row.
            g.CurrentCell = g.Rows[0].Cells["分类编号"];
            // CloseBoxes closes the message boxes the delete shows, so the click can return.
            Db.CloseBoxes(() => C<Button>(f, "btn_删除分类").PerformClick());
            Assert.Equal(0L, Count("A" + u));
            Assert.Equal(3, g.Rows.Count);

            // With nothing ticked, the batch delete only reports that no row was chosen.
            Assert.Contains("你没有选择要删除的行！", Said(() => C<Button>(f, "btn_批量删除行").PerformClick()));
            // The user ticks row B (the tick column is editable) and deletes the ticked rows.
            Tick(g, g.Rows[0]);
            // After A's removal the first grid row is B, which Tick ticked just before.
            Db.CloseBoxes(() => C<Button>(f, "btn_批量删除行").PerformClick());
            Assert.Equal(0L, Count("B" + u));
            Assert.Equal(2, g.Rows.Count);

            // 全选 ticks all that are listed.
            C<CheckBox>(f, "check_All1").Checked = true;
            Db.CloseBoxes(() => C<Button>(f, "btn_批量删除行").PerformClick());
            // After 全选 the batch delete removes both remaining rows, C and D, so no code with the
            // suffix is left.
            Assert.Equal(0L, Count("%" + u));
            f.Close();
        }

        /// <summary>
        /// The single-pick dialog resolves a code set before Show into an ID and a display text.
        /// </summary>
        [Fact]
        public void PickOne_ByCode()
        {
            string u = U();
            int id = Row("P" + u, "止血钳" + u);
            var d = new FrmD_医疗器械经营科目_单选 { str_分类编号 = "P" + u };
            d.Show();
            // btn_Ok looks up str_分类编号 when pressed.
            d.btn_Ok.PerformClick();
            Assert.Equal(id, d._int_经营科目ID);
            // The display text joins code, 代码编号, name and class, separated by two spaces.
            Assert.Equal("P" + u + "  01  止血钳" + u + "  二类", d._str_分类名称);
            d.Close();

            // An unknown code: OK shows a box and leaves DialogResult at None, so the dialog would
            // stay open.
            d = new FrmD_医疗器械经营科目_单选 { str_分类编号 = "none" + u };
            d.Show();
            Assert.Contains("医疗器械经营科目为空！", Said(() => d.btn_Ok.PerformClick()));
            Assert.Equal(DialogResult.None, d.DialogResult);
            d.Close();
        }

        /// <summary>
        /// The multi-pick dialog, and its static helpers that turn IDs into names.
        /// </summary>
        [Fact]
        public void PickSeveral_AndNamesOfIds()
        {
            string u = U();
            int a = Row("S1" + u, "探针" + u), b = Row("S2" + u, "刮匙" + u);
            // An ID list given before Show comes up ticked.
            var d = new FrmD_医疗器械经营科目_多选 { _str_经营科目IDs = a.ToString() };
            d.Show();
            // Other tests' rows may be listed too, so only rows a and b are kept for the checks.
            var rows = Grid(d).Rows.Cast<DataGridViewRow>().Where(r => (int)r.Cells["医疗器械经营科目ID"].Value == a || (int)r.Cells["医疗器械经营科目ID"].Value == b).ToList();
            // The 选中 cells hold the strings "1" and "0", not booleans.
            Assert.Equal(new object[] { "1", "0" }, rows.Select(r => r.Cells["选中"].Value));
            Tick(Grid(d), rows[1]);
            d.btn_Ok.PerformClick();
            Assert.Equal(a + "," + b, d._str_经营科目IDs);
            Assert.Equal("探针" + u + ",刮匙" + u, d._str_经营科目名称s);
            // Given b then a, the helper returns the names in the same order as after the pick,
            // a's name first.
            Assert.Equal(d._str_经营科目名称s, FrmD_医疗器械经营科目_多选.return_经营科目名称s(b + "," + a));
            string ids = "", names = "";
            FrmD_医疗器械经营科目_多选.return_经营科目信息(ref ids, ref names);
            // Assert.Subset takes the superset first: a and b must be among the returned IDs.
            Assert.Subset(ids.Split(',').ToHashSet(), new[] { a + "", b + "" }.ToHashSet());
            Assert.Contains("刮匙" + u, names);
            d.Close();
        }

        /// <summary>An import file as the screen reads it: one 商品序列 (序号, 行号) and one 商品 (字段, 值, 序号) per cell; 行号 0 holds the column names.</summary>
        static string Xml(params string[][] rows)
        {
            // Builds the XML shape the import screen reads, described in the comment above.
            var x = new StringBuilder("<数据>");
            // n runs across all rows, so each 序号 is unique and ties one 商品 value to its 商品序列 row
            // entry; with the eight-column Head, 序号 1 to 8 carry 行号 0 and the next row's cells
            // take 9 to 16 with 行号 1.
            int n = 0;
            for (int r = 0; r < rows.Length; r++)
                foreach (string v in rows[r])
                    x.AppendFormat("<商品序列><序号>{0}</序号><行号>{1}</行号></商品序列><商品><字段>c</字段><值>{2}</值><序号>{0}</序号></商品>", ++n, r, v);
            // A random name in the temp folder, so runs never share a file.
            string path = Path.Combine(Path.GetTempPath(), "kemu" + U() + ".xml");
            File.WriteAllText(path, x.Append("</数据>").ToString());
            return path;
        }

        /// <summary>
        /// The header row: the eight column names in the order each data row gives its values.
        /// </summary>
        static readonly string[] Head = { "分类编号", "代码编号", "分类名称", "管理类别", "产品类别", "一级类别", "二级类别", "预期用途" };

        /// <summary>
        /// Runs one file through the import screen and returns the texts of every message box it
        /// showed.
        /// </summary>
        static string Import(string path)
        {
            var f = new Frm_LoadExcel_经营科目();
            f.Show();
            string boxes = Said(() =>
            {
                // The choose-file button opens the open-file dialog, which PickFile answers with
                // path.
                PickFile(path, () => C<Button>(f, "btn_选择Excel文件位置").PerformClick());
                C<Button>(f, "btn_下一步").PerformClick();
                // The import is pressed only if the screen enabled it, so a file stopped at the
                // check still returns its messages.
                if (C<Button>(f, "btn_导入数据").Enabled) C<Button>(f, "btn_导入数据").PerformClick();
            });
            // The screen may already be disposed; Close is called only on a live form.
            if (!f.IsDisposed) f.Close();
            return boxes;
        }

        /// <summary>
        /// Imports XML rows, stops a row missing a value, rolls back a failing import, and handles
        /// workbook files.
        /// </summary>
        [Fact]
        public void Import_XmlFile()
        {
            string u = U();
            // I1 exists before the import, so it is updated while I2 is added: one new, one
            // updated.
            Row("I1" + u, "旧名" + u);
            string boxes = Import(Xml(Head,
                new[] { "I1" + u, "01", "手术刀" + u, "二类", "无源", "刀", "手术刀", "切割" },
                new[] { "I2" + u, "02", "手术剪" + u, "一类", "无源", "剪", "手术剪", "剪切" }));
            Assert.Contains("导入医疗器械分类完成：新增 1 条，更新 1 条。", boxes);
            Assert.Equal("手术刀" + u, Col("分类名称", "I1" + u));
            Assert.Equal("剪切", Col("预期用途", "I2" + u));
            // The _ wildcard counts I1 and I2 together.
            Assert.Equal(2L, Count("I_" + u));

            // A row without a required value stops at the check; a failing row rolls the whole import back.
            Assert.Contains("列名:二级类别", Import(Xml(Head, new[] { "I3" + u, "03", "x", "一类", "a", "b", "", "c" })));
            // The second row's code is sixty characters long; the import fails, and the I4 row
            // from the first row must not stay.
            boxes = Import(Xml(Head, new[] { "I4" + u, "04", "y", "一类", "a", "b", "c", "d" }, new[] { new string('9', 60), "05", "z", "一类", "a", "b", "c", "d" }));
            Assert.Contains("导入医疗器械分类失败", boxes);
            Assert.Equal(0L, Count("I4" + u));

            // No ACE provider here: a workbook ends in the form's own error message, and the program goes on.
            foreach (string ext in new[] { ".xlsx", ".xls" })
            {
                string book = Path.Combine(Path.GetTempPath(), "kemu" + u + ext);
                // Writes four fixed bytes under a workbook extension.
                File.WriteAllBytes(book, new byte[] { 0x50, 0x4b, 3, 4 });
                // The pattern allows exactly two boxes: any first text, then the form's fixed
                // message, each followed by " OK".
                Assert.Matches("^[^|]+ OK \\| 请, 检查文件编调相应的表格 OK$", Import(book));
            }
            // The test host ignores an exception on the finalizer thread, a program ends on it (Mono has no OleDb, and
            // a half-built OleDb object throws from its finalizer): the workbook is tried again in a process of its own.
            string script = Path.Combine(Path.GetTempPath(), "kemu" + u + ".csx");
            // Sets the private path field, calls LoadExcelTableName with its exception swallowed,
            // prints whether ReadExcelInfo returned null, then forces a collection and the
            // finalizers before printing " goes on".
            File.WriteAllText(script, @"var f = new Common.Frm_LoadExcel_经营科目(); var t = f.GetType();
                var b = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                ((System.Windows.Forms.Control)t.GetField(""txt_Excel文件路径"", b).GetValue(f)).Text = ""x.xls"";
                try { t.GetMethod(""LoadExcelTableName"", b).Invoke(f, null); } catch { }
                Console.Write(t.GetMethod(""ReadExcelInfo"", b).Invoke(f, null) == null);
                GC.Collect(); GC.WaitForPendingFinalizers(); Console.Write("" goes on"");");
            // The working folder is the one holding the form's assembly, so -r:Common.dll resolves
            // there.
            var run = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("csharp",
                "-r:System.Data.dll -r:System.Windows.Forms.dll -r:Common.dll " + script)
            { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Path.GetDirectoryName(typeof(Frm_LoadExcel_经营科目).Assembly.Location) });
            // Output is read to the end before WaitForExit, so a full pipe cannot block the child
            // process.
            string said = run.StandardOutput.ReadToEnd();
            run.WaitForExit();
            // "True goes on" with exit code 0 shows that ReadExcelInfo returned null and the
            // process lived past the finalizers.
            Assert.Equal(("True goes on", 0), (said, run.ExitCode));
        }

        [Fact]
        public void ImportButton_OpensTheImportScreen()
        {
            var f = OpenSet(U());
            // The test passes once the import screen opened modally by the button is closed
            // through its own btn_Close.
            On<Frm_LoadExcel_经营科目>(d => d.btn_Close.PerformClick(), () => C<Button>(f, "btn_导入Excel分类").PerformClick());
            f.Close();
        }
    }
}
