/*
 * Drives the supplier dialog through its own controls. Each test sets the global run-mode flags,
 * opens the dialog with an operation string and an optional supplier, and reaches its controls by
 * reflection through C. It then types values, clicks OK, and checks the joined message texts and
 * the rows read back through biz_Supplier or SQL. Modal child dialogs (file picker, camera,
 * choosers) run their own message loops, so the tests answer them with Windows Forms timers from
 * With and Later that tick inside those loops. The global settings are static and shared, so
 * xUnit's per-test instance resets them in both its constructor and Dispose.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;

namespace Common.Tests
{
    /// <summary>The supplier dialog (FrmD_InputSupplier), driven as a user drives it.</summary>
    public class SupplierTests : IDisposable
    {
        /// <summary>
        /// Finds an instance field of the runtime type by name, public or not, and casts it to T. A
        /// missing name makes GetField return null, so GetValue throws. A private field declared on
        /// a base class is not found by this lookup, so base-dialog members such as btn_Ok are
        /// reached directly.
        /// </summary>
        static T C<T>(object f, string name) where T : class
        {
            return (T)f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(f);
        }

        /// <summary>
        /// The flags go into public fields before Show, because Show raises Load. Show is modeless,
        /// so the test keeps running, and DoEvents pumps the pending startup messages. The default
        /// save=true means OK stores the supplier.
        /// </summary>
        static FrmD_InputSupplier Open(string op, o_Supplier s = null, bool readOnly = false, bool picturesOnly = false, bool save = true, bool viewPictures = false)
        {
            var f = new FrmD_InputSupplier { _strOperatorType = op, _oSupplier = s, is_窗口只读 = readOnly, _is_只读窗口_保存图片 = picturesOnly, is保存数据 = save, _is_查看图片 = viewPictures };
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>Clicks OK; returns the texts of the message boxes it shows.</summary>
        static string Ok(Form f)
        {
            // PerformClick runs the click handler synchronously. string.Join gives "" for an empty
            // sequence, which the tests take as success.
            string msg = string.Join("|", Db.CloseBoxes(() => ((FrmBaseDialog)f).btn_Ok.PerformClick()));
            // The form is disposed whatever happened, so every further case reopens the dialog.
            f.Dispose();
            return msg;
        }

        /// <summary>Runs action; when a form that match accepts opens (a modal dialog), act runs on it once.
        /// Returns the texts of the message boxes shown.</summary>
        static string With(Func<Form, bool> match, Action<Form> act, Action action)
        {
            // A Forms timer ticks only while a message loop runs on this thread; the modal
            // ShowDialog inside action provides one. The timer polls every 100 ms for the awaited
            // form.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The Visible filter skips forms that are created but not yet shown.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
                // The timer stops before act, so act runs once even if act itself pumps messages.
                // If no form ever matches, the timer keeps ticking until the finally disposes it.
                if (f != null) { timer.Stop(); act(f); }
            };
            timer.Start();
            try { return string.Join("|", Db.CloseBoxes(action)); } finally { timer.Dispose(); }
        }

        /// <summary>
        /// Matches by form type and casts for act.
        /// </summary>
        static string With<T>(Action<T> act, Action action) where T : Form { return With(f => f is T, f => act((T)f), action); }

        /// <summary>
        /// Runs a once on a later tick, disposing the timer first so it cannot fire again. It lets
        /// act return before a dialog button is pressed from within that dialog's modal loop.
        /// </summary>
        static void Later(Action a)
        {
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) => { t.Dispose(); a(); };
            t.Start();
        }

        /// <summary>Types the name and every field the medical-device mode requires; the licences run a year.</summary>
        static void Fill(FrmD_InputSupplier f, string name)
        {
            // The name goes in first. Every other text box gets its own field name as text, so a
            // saved value such as 许可证编号 can be checked against that literal.
            C<Control>(f, "txt_名称").Text = name;
            foreach (string n in new[] { "质量认证情况", "地址", "质量机构负责人", "联系人", "法人", "联系电话", "许可证编号", "营业执照编号", "开户行", "帐号" })
                C<Control>(f, "txt_" + n).Text = n;
            DateTime d = DateTime.Today;
            // The start is six months back and the end six months ahead, so the agreement spans
            // twelve months, within the one-year limit that Checks_Before_Saving breaks.
            Date(f, "质保协议起始日期").Value = d.AddMonths(-6);
            Date(f, "质保协议有效期").Value = d.AddMonths(6);
            // These three dates lie a year ahead, well past the 30-day minimum.
            foreach (string n in new[] { "委托书有效期", "许可证有效期", "营业执照有效期" })
                Date(f, n).Value = d.AddYears(1);
        }

        static DevComponents.Editors.DateTimeAdv.DateTimeInput Date(Form f, string n)
        {
            return C<DevComponents.Editors.DateTimeAdv.DateTimeInput>(f, "dtp_" + n);
        }

        static void PictureTab(Form f)
        {
            // Selects the picture tab; the tests call this before using any picture control.
            C<DevComponents.DotNetBar.TabControl>(f, "tabControl1").SelectedTab = C<DevComponents.DotNetBar.TabItem>(f, "tabItem_图片");
        }

        /// <summary>
        /// Ten hex digits of a GUID keep names apart across runs, so name queries and the duplicate
        /// check see only this test's supplier.
        /// </summary>
        static string NewName() { return "供应商" + Guid.NewGuid().ToString("N").Substring(0, 10); }

        static o_Supplier NewSupplier()
        {
            // Both ID lists start as empty strings, and the filing date is today.
            var s = new o_Supplier { 名称 = NewName(), 建档时间 = DateTime.Today, 所属门店IDs = "", 药品分类IDs = "" };
            int id = 0;
            // Add returns the new key through id. Re-reading by that key gives back the stored
            // record, 供应商ID included.
            biz_Supplier.Add(s, ref id);
            return biz_Supplier.Query_oByID(id.ToString());
        }

        static o_Supplier Reload(o_Supplier s) { return biz_Supplier.Query_oByID(s.供应商ID.ToString()); }

        static int Pictures(o_Supplier s, string type)
        {
            // Counts this supplier's picture rows of one 明细类型.
            return Convert.ToInt32(Db.Scalar("select count(*) from Supplier_Picture where 关联类型='供应商' and 关联ID=@p0 and 明细类型=@p1", s.供应商ID, type));
        }

        /// <summary>
        /// Resets the statics before the test too, since an earlier test may have left them
        /// changed.
        /// </summary>
        public SupplierTests() { Dispose(); }

        public void Dispose()
        {
            // The defaults are 药品 mode with the chain and shop-scope flags off; tests switch modes
            // after this.
            global_Set.type_运行模式 = Type_运行模式.药品;
            global_Set.is_连锁版 = global_Set.is_启用供应商区别所属门店 = false;
        }

        [Fact]
        public void Add_Edit_View()
        {
            // The medical-device mode is the strictest, so Fill's data passes every check there.
            global_Set.type_运行模式 = Type_运行模式.医疗器械;
            string name = NewName();
            var f = Open("new");
            Fill(f, name);
            Assert.Equal("", Ok(f));
            // Single() requires exactly one row with the unique name.
            o_Supplier s = biz_Supplier.Query_osByCond("名称='" + name + "'").objs.Single();
            Assert.StartsWith("GYS", s.输入码);   // input code from the name, built when the name box is left
            // A full save through the dialog records 是否审核 as 否.
            Assert.Equal("否", s.是否审核);
            Assert.Equal("许可证编号", s.许可证编号);
            Assert.Equal(DateTime.Today.AddYears(1), s.营业执照有效期);

            // Both operation strings open the dialog for editing, and each stores its own text as
            // the address.
            foreach (string op in new[] { "修改", "edit" })
            {
                f = Open(op, Reload(s));
                Assert.Equal("许可证编号", C<Control>(f, "txt_许可证编号").Text);
                C<Control>(f, "txt_地址").Text = op;
                Assert.Equal("", Ok(f));
                Assert.Equal(op, Reload(s).地址);
            }

            // The 查看 operation shows the data read-only and hides the bottom button panel.
            f = Open("查看", Reload(s));
            Assert.Equal(name, C<Control>(f, "txt_名称").Text);
            Assert.True(C<TextBox>(f, "txt_名称").ReadOnly);
            Assert.False(f.panel_Bottom.Visible);
            f.Dispose();
        }

        [Fact]
        public void Checks_Before_Saving()
        {
            // Provides an existing name for the duplicate-name case.
            o_Supplier old = NewSupplier();
            var f = Open("new");
            Assert.Contains("请填写公司名称", Ok(f));

            f = Open("new");
            Fill(f, old.名称);
            Assert.Contains("输入的公司名称已存在", Ok(f));

            // the medical-device mode requires the licence data and dates a month ahead
            global_Set.type_运行模式 = Type_运行模式.医疗器械;
            string name = NewName();
            f = Open("new");
            Fill(f, name);
            C<Control>(f, "txt_质量认证情况").Text = "";
            Assert.Contains("请填写质量认证情况", Ok(f));

            f = Open("new");
            Fill(f, name);
            // Ten days left is under the 30-day rule.
            Date(f, "许可证有效期").Value = DateTime.Today.AddDays(10);
            Assert.Contains("企业许可证的有效期离现在的时间不足30天", Ok(f));

            f = Open("new");
            Fill(f, name);
            // Two years back to six months ahead is 30 months, beyond the one-year span.
            Date(f, "质保协议起始日期").Value = DateTime.Today.AddYears(-2);
            Assert.Contains("相差不能超过1年", Ok(f));
            // None of the rejected attempts stored a row, and the query returns null when nothing
            // matches.
            Assert.Null(biz_Supplier.Query_osByCond("名称='" + name + "'"));

            // a caller that saves itself gets the filled supplier, unchecked
            f = Open("new", save: false);
            C<Control>(f, "txt_地址").Text = name;
            f.btn_Ok.PerformClick();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(name, f._oSupplier.地址);
            Assert.Null(biz_Supplier.Query_osByCond("地址='" + name + "'"));

            // other modes only need the name; the filing date may be empty
            global_Set.type_运行模式 = Type_运行模式.药品;
            f = Open("new");
            C<Control>(f, "txt_名称").Text = name;
            // DateTime.MinValue stands for an empty filing date here and is accepted.
            Date(f, "建档时间").Value = DateTime.MinValue;
            Assert.Equal("", Ok(f));
            Assert.NotNull(biz_Supplier.Query_osByCond("名称='" + name + "'"));
        }

        [Fact]
        public void Pictures_From_File()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bmp");
            // The 40×20 size identifies this picture later.
            new Bitmap(40, 20).Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
            o_Supplier s = NewSupplier();
            var f = Open("修改", s);
            PictureTab(f);
            var cb = C<ComboBox>(f, "cb_图片类型");
            var pic = C<PictureBox>(f, "pic_图片");
            // Index 2 is the type that is later counted as 企业标志照片.
            cb.SelectedIndex = 2;
            // the open-file dialog: type the path, then Open; the second picture replaces the first
            for (int i = 0; i < 2; i++)
                Assert.Equal("", With(d => d.GetType().Name == "DialogForm", d =>
                {
                    // The open-file dialog is found by its type name. Its editable plain ComboBox
                    // takes the path, and its AcceptButton is clicked a moment later. The loop
                    // loads twice, yet one row is saved.
                    d.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    Later(() => ((Button)d.AcceptButton).PerformClick());
                }, () => C<Button>(f, "btn_选择图片").PerformClick()));
            Assert.Equal(new Size(40, 20), pic.Image.Size);
            Assert.True(C<Button>(f, "btn_删除图片").Visible);
            // Switching to type 0 shows no image and switching back restores it, so each type
            // keeps its own picture.
            cb.SelectedIndex = 0;
            Assert.Null(pic.Image);
            cb.SelectedIndex = 2;
            Assert.NotNull(pic.Image);
            C<CheckBox>(f, "chk_自动缩放").Checked = true;
            Assert.Equal(PictureBoxSizeMode.Zoom, pic.SizeMode);
            Assert.Equal("", Ok(f));
            Assert.Equal(1, Pictures(s, "企业标志照片"));

            // viewed, the picture is there
            f = Open("查看", Reload(s), viewPictures: true);
            Assert.False(C<DevComponents.DotNetBar.TabItem>(f, "tabItem_供应商资料").Visible);
            C<ComboBox>(f, "cb_图片类型").SelectedIndex = 2;
            Assert.Equal(new Size(40, 20), C<PictureBox>(f, "pic_图片").Image.Size);
            f.Dispose();

            // edited, delete it and save
            f = Open("修改", Reload(s));
            PictureTab(f);
            C<ComboBox>(f, "cb_图片类型").SelectedIndex = 2;
            Assert.Equal(new Size(40, 20), C<PictureBox>(f, "pic_图片").Image.Size);
            C<Button>(f, "btn_删除图片").PerformClick();
            // Switching away and back confirms the deletion took effect before saving.
            C<ComboBox>(f, "cb_图片类型").SelectedIndex = 0;
            C<ComboBox>(f, "cb_图片类型").SelectedIndex = 2;
            Assert.Null(C<PictureBox>(f, "pic_图片").Image);
            Assert.Equal("", Ok(f));
            Assert.Equal(0, Pictures(s, "企业标志照片"));
        }

        [Fact]
        public void Picture_From_Camera()
        {
            // a read-only window that saves pictures only.
            o_Supplier s = NewSupplier();
            // The read-only window that still saves pictures, opened with the combined operation
            // string.
            var f = Open("new&edit", s, readOnly: true, picturesOnly: true);
            PictureTab(f);
            C<ComboBox>(f, "cb_图片类型").SelectedIndex = 1;
            // Type index 1 is stored as 质量认证附件, and the camera's OK is pressed once it is shown.
            Assert.Equal("", With<FrmD_图像采集>(cam => Later(() => cam.btn_Ok.PerformClick()), () => C<Button>(f, "btn_连接图像采集设备").PerformClick()));
            Assert.NotNull(C<PictureBox>(f, "pic_图片").Image);
            Assert.Equal("", Ok(f));
            Assert.Equal(1, Pictures(s, "质量认证附件"));
            // The captured picture is stored with format JPEG.
            Assert.Equal("JPEG", Db.Scalar("select 图片格式 from Supplier_Picture where 关联ID=@p0", s.供应商ID));
            // The picture-only save leaves 是否审核 as created, empty, unlike the 否 of a full save.
            Assert.Equal("", Reload(s).是否审核);

            // each capture has a file of its own; one that saves nothing keeps the camera open
            var paths = new System.Collections.Generic.List<string>();
            for (int i = 0; i < 2; i++)
            {
                // Two standalone captures must yield two distinct paths that exist on disk.
                var cam = new FrmD_图像采集();
                With<FrmD_图像采集>(c => Later(() => c.btn_Ok.PerformClick()), () => cam.ShowDialog());
                paths.Add(cam._ImagePath);
            }
            Assert.True(paths.Distinct().Count() == 2 && paths.All(System.IO.File.Exists));
            string start = global_Set.AppStartPath;
            // Points the start path at a missing folder so that a capture cannot be stored; the
            // finally restores it.
            global_Set.AppStartPath = "/no-such-folder/";
            f = Open("修改", Reload(s));
            try
            {
                PictureTab(f);
                C<ComboBox>(f, "cb_图片类型").SelectedIndex = 2;
                bool open = false;
                // The capture fails with the expected message. open is read right after OK, before
                // Close, to show the camera stayed open.
                Assert.StartsWith("获得图片过程 未能采集到图片", With<FrmD_图像采集>(c => Later(() => { c.btn_Ok.PerformClick(); open = c.Visible; c.Close(); }),
                    () => C<Button>(f, "btn_连接图像采集设备").PerformClick()));
                Assert.True(open);
                Assert.Null(C<PictureBox>(f, "pic_图片").Image);
            }
            finally { global_Set.AppStartPath = start; f.Dispose(); }
        }

        [Fact]
        public void First_Operation_Link()
        {
            string no = "SY" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Inserts a 生产企业 row to link and returns its new ID.
            int gid = Convert.ToInt32(Db.Scalar("insert into G_Supplier(编号, 名称, 生产经营类别) values (@p0, @p1, '生产企业') returning 首营企业ID", no, "首营" + no));
            o_Supplier s = NewSupplier();
            var f = Open("修改", s);
            Assert.Equal("", With<FrmD_Choose首营企业>(d =>
            {
                // Searches the chooser by the unique number before confirming.
                C<Control>(d, "txt_查询").Text = no;
                C<Button>(d, "btn_查询").PerformClick();
                Later(() => d.btn_Ok.PerformClick());
            }, () => C<DevComponents.DotNetBar.ButtonItem>(f, "btnI_关联首营企业").PerformClick()));
            Assert.Equal(no, C<Control>(f, "txt_首营企业编号").Text);
            Assert.False(C<CheckBox>(f, "chk_品种控制").Enabled);   // a producer: variety control is forced on
            Assert.Equal("", Ok(f));
            Assert.Equal(gid, Reload(s).首营企业ID);
            Assert.Equal(1, Reload(s).品种控制);

            f = Open("修改", Reload(s));
            Assert.Equal(no, C<Control>(f, "txt_首营企业编号").Text);
            // Clearing writes through straight away: the supplier reloads with 首营企业ID 0 after
            // Dispose, without OK.
            string msg = string.Join("|", Db.CloseBoxes(() => C<DevComponents.DotNetBar.ButtonItem>(f, "btnI_清除关联首营企业").PerformClick()));
            Assert.Contains("清除成功", msg);
            Assert.Equal("", C<Control>(f, "txt_首营企业ID").Text);
            f.Dispose();
            Assert.Equal(0, Reload(s).首营企业ID);
        }

        [Fact]
        public void Scope_And_Producer_Mode()
        {
            string code = Guid.NewGuid().ToString("N").Substring(0, 8);
            // Two new scope subjects with unique codes; their IDs are kept in insert order.
            int[] ids = new[] { "A", "B" }.Select(x => Convert.ToInt32(Db.Scalar(
                "insert into tab_医疗器械经营科目(分类编号, 分类名称, 管理类别) values (@p0, @p1, '二类') returning 医疗器械经营科目ID", code + x, "科目" + code + x))).ToArray();
            o_Supplier s = NewSupplier();
            var f = Open("修改", s);
            Assert.Equal("", With<FrmD_医疗器械经营科目_多选>(d =>
            {
                foreach (DataGridViewRow r in C<DataGridView>(d, "dgv_Main").Rows)
                    if (ids.Contains(Convert.ToInt32(r.Cells["医疗器械经营科目ID"].Value))) r.Cells["选中"].Value = "1";
                Later(() => d.btn_Ok.PerformClick());
            }, () => C<Button>(f, "btn_药品经营范围控制").PerformClick()));
            Assert.Equal("科目" + code + "A,科目" + code + "B", C<Control>(f, "txt_药品经营范围控制").Text);
            Assert.Equal("", Ok(f));
            // The chosen IDs are stored comma-joined in the same order as the names.
            Assert.Equal(string.Join(",", ids), Reload(s).药品分类IDs);

            // producer mode: the whole scope, variety control on, no manual scope
            f = Open("修改", Reload(s));
            Assert.Equal("科目" + code + "A,科目" + code + "B", C<Control>(f, "txt_药品经营范围控制").Text);
            // Index 0 selects the producer kind, stored as 生产企业, which hides the manual scope and
            // forces variety control on.
            C<ComboBox>(f, "cb_生成经营类别").SelectedIndex = 0;
            Assert.False(C<Control>(f, "txt_药品经营范围控制").Visible);
            Assert.True(C<CheckBox>(f, "chk_品种控制").Checked);
            Assert.Equal("", Ok(f));
            s = Reload(s);
            Assert.Equal("生产企业", s.生产经营类别);
            Assert.Equal(1, s.品种控制);
            // Padding both sides with commas matches whole items only. Looking for 34 gives
            // ",34,", which is not inside ",12,345,".
            Assert.Contains("," + ids[1] + ",", "," + s.药品分类IDs + ",");
        }

        [Fact]
        public void Owning_Shops()
        {
            // Both flags must be on for the owning-shop button to show.
            global_Set.is_连锁版 = global_Set.is_启用供应商区别所属门店 = true;
            string code = Guid.NewGuid().ToString("N").Substring(0, 8);
            int[] ids = new[] { "甲", "乙" }.Select(x => Convert.ToInt32(Db.Scalar(
                "insert into Shop(名称, 连锁标记) values (@p0, 0) returning 门店ID", "门店" + code + x))).ToArray();
            o_Supplier s = NewSupplier();
            var f = Open("修改", s);
            Assert.True(C<Button>(f, "btn_设置所属门店").Visible);
            Assert.Equal("", With<FrmD_门店s范围控制>(d =>
            {
                foreach (DataGridViewRow r in C<DataGridView>(d, "dgv_Main").Rows)
                    if (Convert.ToInt32(r.Cells["门店ID"].Value) == ids[1]) r.Cells["选择"].Value = true;
                Later(() => d.btn_Ok.PerformClick());
            }, () => C<Button>(f, "btn_设置所属门店").PerformClick()));
            Assert.Equal("门店" + code + "乙", C<Control>(f, "txt_所属门店").Text);
            Assert.Equal("", Ok(f));
            // A single shop is stored as its bare ID.
            Assert.Equal(ids[1].ToString(), Reload(s).所属门店IDs);

            // reopened, the shop is shown and ticked in the chooser
            f = Open("修改", Reload(s));
            // Reopened, the text starts with a comma before the shop name.
            Assert.Equal(",门店" + code + "乙", C<Control>(f, "txt_所属门店").Text);
            bool ticked = false;
            Assert.Equal("", With<FrmD_门店s范围控制>(d =>
            {
                ticked = C<DataGridView>(d, "dgv_Main").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["门店ID"].Value) == ids[1]).Cells["选择"].Value.Equals(true);
                // Cancel leaves the selection unchanged.
                Later(() => d.btn_Cancel.PerformClick());
            }, () => C<Button>(f, "btn_设置所属门店").PerformClick()));
            Assert.True(ticked);
            f.Dispose();
        }

        [Fact]
        public void Staff_Tab()
        {
            o_Supplier s = NewSupplier();
            // A staff row linked to the supplier by 关联类型 and 关联ID.
            Db.Exec("insert into ZiZhi(关联类型, 关联ID, 姓名, 职务) values ('供应商', @p0, '张三', '业务员')", s.供应商ID);
            // The 业务往来 operation, read-only, shows the staff tab.
            var f = Open("业务往来", s, readOnly: true);
            var tabs = C<DevComponents.DotNetBar.TabControl>(f, "tabControl1");
            var tab = C<DevComponents.DotNetBar.TabItem>(f, "tabItem_供货方人员信息");
            Assert.True(tab.Visible);
            tabs.SelectedTab = tab;
            var dgv = C<DataGridView>(f, "dgv_Main");
            // One row, carrying the supplier's name and a matching total line.
            Assert.Equal("张三", dgv.Rows.Cast<DataGridViewRow>().Single().Cells["姓名"].Value);
            Assert.Equal(s.名称, dgv.Rows[0].Cells["供应商名称"].Value);
            Assert.Equal("共 1 行", C<Control>(f, "txt_合计").Text);
            f.Dispose();
        }
    }
}
