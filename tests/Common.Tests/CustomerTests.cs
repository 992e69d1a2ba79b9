/*
 * Drives the wholesale-customer dialog through its own controls and then checks the rows it leaves
 * in Customer_P and the tables it links to. Each test seeds its own rows with a random
 * eight-character suffix, so names stay unique on the shared database. It opens the form with
 * Open, types into private controls found by Db.F and presses buttons with Db.Click, then reads
 * the stored record back with ByName. Db.CloseBoxes and Db.Answer handle message boxes and child
 * dialogs with timers that fire while the button click is still running. Tests run one at a time,
 * as the assembly attribute in Db sets.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using Frame;
using Parameters;
using Xunit;
using static Common.Tests.Db;

namespace Common.Tests
{
    /// <summary>The wholesale-customer dialog FrmD_InputCustomer_P, driven as a user drives it.</summary>
    public class CustomerTests
    {
        /// <summary>
        /// Eight lowercase hex characters from a fresh GUID. Appending them keeps each test's names
        /// apart from rows left by earlier runs.
        /// </summary>
        static string U() { return Guid.NewGuid().ToString("N").Substring(0, 8); }

        /// <summary>
        /// The operator type, record and read-only flag are set in the initializer, so they are in
        /// place before Show. DoEvents then pumps pending messages so the form is laid out before
        /// the test touches its controls.
        /// </summary>
        static FrmD_InputCustomer_P Open(string type, o_Customer_P o = null, bool readOnly = false)
        {
            var f = new FrmD_InputCustomer_P { _strOperatorType = type, _oCustomer_P = o, is_窗口只读 = readOnly };
            f.Show();
            Application.DoEvents();
            return f;
        }


        /// <summary>
        /// Finds the ID by name, then reloads the record through biz_Customer_P, so assertions see
        /// what the business layer reads back rather than what the form holds.
        /// </summary>
        static o_Customer_P ByName(string name)
        {
            return biz_Customer_P.Query_oByID(Db.Scalar("select 顾客ID from Customer_P where 顾客名称=@p0", name).ToString());
        }

        /// <summary>
        /// Inserts a row that has only a name and returns the generated ID through the returning
        /// clause.
        /// </summary>
        static int NewCustomer(string name)
        {
            return Convert.ToInt32(Db.Scalar("insert into Customer_P(顾客名称) values (@p0) returning 顾客ID", name));
        }

        [Fact]
        public void Add_edit_view()
        {
            string u = U(), name = "批发客户" + u;
            var f = Open("新增");
            F<TextBox>(f, "txt_顾客名称").Text = name;
            // The pinyin code fills in from the name alone. With u = "a1b2c3d4" the expected code
            // is "PFKHA1B2C3D4", the fixed prefix followed by u in upper case.
            Assert.Equal("PFKH" + u.ToUpper(), F<TextBox>(f, "txt_拼音码").Text);
            F<TextBox>(f, "txt_联系人").Text = "张三";
            F<DateTimeInput>(f, "dtp_营业执照有效期").Value = new DateTime(2030, 5, 1);
            // OK both saves the record and sets DialogResult to OK. The reads that follow go to
            // the database, not to the form.
            Click(f, "btn_Ok");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            o_Customer_P o = ByName(name);
            Assert.Equal("张三", o.联系人);
            Assert.Equal("PFKH" + u.ToUpper(), o.拼音码);
            Assert.Equal(new DateTime(2030, 5, 1), o.营业执照有效期);

            // Reopens the form for editing with the stored object. The count check further down
            // shows the edit updated the existing row instead of adding a second one.
            f = Open("修改", o);
            Assert.Equal("张三", F<TextBox>(f, "txt_联系人").Text);
            F<TextBox>(f, "txt_联系电话").Text = "0571-1234";
            Click(f, "btn_Ok");
            Assert.Equal("0571-1234", ByName(name).联系电话);
            Assert.Equal(1L, Db.Scalar("select count(*) from Customer_P where 顾客名称=@p0", name));

            // In read-only view the text boxes are locked and panel_Bottom is hidden.
            f = Open("查看", ByName(name), true);
            Assert.True(F<TextBox>(f, "txt_联系人").ReadOnly);
            Assert.False(f.panel_Bottom.Visible);
            f.Close();
        }

        [Fact]
        public void Name_is_required_and_unique()
        {
            string name = "重名客户" + U();
            NewCustomer(name);
            // Row count taken before any attempt. The final check against it proves that neither
            // refused OK inserted anything.
            object before = Db.Scalar("select count(*) from Customer_P");
            var f = Open("新增");
            // An empty name is refused. The expected string is the box caption, the message and
            // the button text joined by spaces, in the order Db.Texts collects them.
            Assert.Equal(new[] { "输入信息 请填写客户名称! OK" }, Db.CloseBoxes(() => Click(f, "btn_Ok")));
            F<TextBox>(f, "txt_顾客名称").Text = name;
            // A name that already exists is refused as well, and the dialog stays open.
            Assert.Equal(new[] { "输入信息 输入的客户名称已存在! OK" }, Db.CloseBoxes(() => Click(f, "btn_Ok")));
            Assert.True(f.Visible);
            Assert.Equal(before, Db.Scalar("select count(*) from Customer_P"));
            f.Close();
        }

        [Fact]
        public void Clear_licence_dates()
        {
            string name = "证照客户" + U();
            int id = NewCustomer(name);
            // Seeds all three licence dates directly, so the test decides which ones the buttons
            // clear.
            Db.Exec("update Customer_P set 营业执照有效期='2030-01-01', 委托书有效期='2030-02-01', 器械许可证有效期='2030-03-01' where 顾客ID=@p0", id);
            var f = Open("修改", biz_Customer_P.Query_oByID(id.ToString()));
            // Two of the three dates are cleared through their buttons, which are named
            // differently. The third date is left alone to show that each button touches only its
            // own field.
            Click(f, "btn_清空_营业执照有效期");
            Click(f, "btn_委托书有效期");
            Click(f, "btn_Ok");
            o_Customer_P o = ByName(name);
            // A cleared date is stored and read back as DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, o.营业执照有效期);
            Assert.Equal(DateTime.MinValue, o.委托书有效期);
            Assert.Equal(new DateTime(2030, 3, 1), o.器械许可证有效期);
        }

        [Fact]
        public void Business_scope_and_clinic_subjects()
        {
            string u = U(), name = "医院客户" + u;
            // Creates a new business-scope category and a new 客户机构 entry, so each picker has a row
            // that only this test knows.
            int k1 = Convert.ToInt32(Db.Scalar("insert into tab_医疗器械经营科目(分类编号, 分类名称) values (@p0, @p1) returning 医疗器械经营科目ID", "Z" + u, "科目A" + u));
            Db.Exec("insert into 小票类别(类别, 名称, 序号) values ('客户机构', @p0, 1)", "医院" + u);
            var f = Open("新增");
            F<TextBox>(f, "txt_顾客名称").Text = name;
            // Answer waits until the multi-select dialog is visible. It then ticks the row whose
            // ID is k1 by setting its 选中 cell to "1" and confirms. The click that opens the dialog
            // is the second argument.
            Answer<FrmD_医疗器械经营科目_多选>(d =>
            {
                foreach (DataGridViewRow r in F<DataGridView>(d, "dgv_Main").Rows)
                    if (Convert.ToInt32(r.Cells["医疗器械经营科目ID"].Value) == k1) r.Cells["选中"].Value = "1";
                d.btn_Ok.PerformClick();
            }, () => Click(f, "btn_药品经营范围控制"));
            // The text box shows the category name, while the saved field holds the ID list, as
            // checked at the end.
            Assert.Equal("科目A" + u, F<TextBox>(f, "txt_药品经营范围控制").Text);

            // The clinic-subjects button starts disabled. After the institution is set to the new
            // 医院 entry, the next step can use it.
            Assert.False(F<Button>(f, "btn_医疗机构诊疗科目").Enabled);
            F<ComboBox>(f, "cb_客户机构").Text = "医院" + u;
            // Subjects are typed as one comma-separated string and stored unchanged.
            Answer<Frm_InputDialog>(d => { F<TextBox>(d, "txt_输入").Text = "内科,外科"; d.btn_Ok.PerformClick(); },
                () => Click(f, "btn_医疗机构诊疗科目"));
            Click(f, "btn_Ok");
            o_Customer_P o = ByName(name);
            Assert.Equal(k1.ToString(), o.药品分类IDs);
            Assert.Equal("内科,外科", o.医疗机构诊疗科目);
            Assert.Equal("医院" + u, o.客户机构);
        }

        [Fact]
        public void Four_step_sign_off_and_withdraw()
        {
            string u = U(), name = "签字客户" + u, signer = "签" + u;
            // Creates a fresh operator with a known password to sign every step.
            int op = Convert.ToInt32(Db.Scalar("insert into Operator(姓名, 密码) values (@p0, 'pw') returning 操作员ID", signer));
            // Answer callback for each password dialog: it picks the operator by ID, types the
            // password and confirms.
            Action<FrmD_密码签字> sign = d =>
            {
                F<ComboBox>(d, "cb_操作员").SelectedValue = op;
                F<TextBox>(d, "txt_密码").Text = "pw";
                d.btn_Ok.PerformClick();
            };
            var f = Open("新增");
            F<TextBox>(f, "txt_顾客名称").Text = name;
            // Signing the second step before the first is refused, so the steps must be done in
            // order.
            Assert.Equal(new[] { "质量管理部签字 请先完成上一步的签字! OK" }, Db.CloseBoxes(() => Click(f, "btn_质量管理部签字")));
            // Signs the four departments in order. Each click opens a password dialog, which sign
            // answers.
            foreach (string step in new[] { "销售部", "质量管理部", "财务部", "质量负责人" })
                Answer(sign, () => Click(f, "btn_" + step + "签字"));
            F<TextBox>(f, "txt_销售部审核意见").Text = "同意";
            // Once all four signatures are in, the approval checkbox is already ticked before OK
            // is pressed.
            Assert.True(F<CheckBox>(f, "cb_审核通过").Checked);
            Click(f, "btn_Ok");
            o_Customer_P o = ByName(name);
            Assert.Equal(new[] { signer, signer, signer, signer }, new[] { o.销售部签名, o.质量管理部签名, o.财务部签名, o.审批签名 });
            // The approval date saved is the date part of global_Set.Database_Date.
            Assert.Equal(global_Set.Database_Date.Date, o.审批签日期);
            Assert.Equal("同意", o.销售部审核意见);
            Assert.Equal(1, o.审核通过);

            f = Open("修改", o);
            // Withdraw clears the signatures, opinions, dates and approval flag. OK then stores
            // that cleared state.
            Click(f, "btn_回撤");
            Click(f, "btn_Ok");
            o = ByName(name);
            // Joining the three fields checks in one assertion that each of them is an empty
            // string.
            Assert.Equal("", o.销售部签名 + o.审批签名 + o.销售部审核意见);
            Assert.Equal(DateTime.MinValue, o.销售部签日期);
            Assert.Equal(0, o.审核通过);
        }

        [Fact]
        public void Staff_tab()
        {
            string name = "人员客户" + U();
            int id = NewCustomer(name);
            // Staff rows are linked by a relation type and the customer ID. The type value comes
            // from biz_Customer_P.Customer_P.
            foreach (string p in new[] { "李四", "王五" })
                Db.Exec("insert into ZiZhi(关联类型, 关联ID, 姓名) values (@p0, @p1, @p2)", biz_Customer_P.Customer_P, id, p);
            var f = Open("查看", biz_Customer_P.Query_oByID(id.ToString()), true);
            var dgv = F<DataGridView>(f, "dgv_Main");
            // The grid lists the rows in the order they were inserted, and the total label gives
            // their count.
            Assert.Equal(new[] { "李四", "王五" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["姓名"].Value));
            Assert.Equal("共 2 行", F<Control>(f, "txt_合计").Text);
            f.Close();
        }

        [Fact]
        public void Payment_region_and_institution_lists()
        {
            string u = U(), name = "列表客户" + u;
            // Adds one new entry per list category. The combos are named cb_ plus the category, so
            // one loop fills and checks all three.
            foreach (string c in new[] { "付款方式", "销售区域", "客户机构" })
                Db.Exec("insert into 小票类别(类别, 名称, 序号) values (@p0, @p1, 1)", c, c + u);
            var f = Open("新增");
            F<TextBox>(f, "txt_顾客名称").Text = name;
            foreach (string c in new[] { "付款方式", "销售区域", "客户机构" })
            {
                var cb = F<ComboBox>(f, "cb_" + c);
                Assert.Contains(c + u, cb.Items.Cast<object>().Select(i => cb.GetItemText(i)));
                cb.Text = c + u;
            }
            Click(f, "btn_Ok");
            o_Customer_P o = ByName(name);
            Assert.Equal(new[] { "付款方式" + u, "销售区域" + u, "客户机构" + u }, new[] { o.默认付款方式, o.所属区域, o.客户机构 });

            f = Open("修改", o);
            Assert.Equal("销售区域" + u, F<ComboBox>(f, "cb_销售区域").Text);
            // Delete on the payment combo clears it, and an empty payment method is saved
            var pay = F<ComboBox>(f, "cb_付款方式");
            pay.Select();
            // OnKeyDown is protected, so reflection calls it to pass a Delete key to the combo's
            // handlers without a real keyboard event.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pay, new object[] { new KeyEventArgs(Keys.Delete) });
            Assert.Equal("", pay.Text);
            Click(f, "btn_Ok");
            // The cleared payment method is stored as an empty string.
            Assert.Equal("", ByName(name).默认付款方式);
            f.Close();
        }
    }
}
