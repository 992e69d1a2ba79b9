/*
 * Exercises the goods dialogs by driving their controls and then checking the rows left in Goods,
 * NowLib, ChaiLing, 库存序列号 and the settings. The constructor inserts an operator with a known
 * password, gives it a right, makes it the current operator, and adds a discount class and a
 * device category for saved records to use. Dispose closes any forms still open and restores the
 * global settings the tests change. Save fills those two references before pressing OK, and
 * NewGoods writes records directly through biz_Goods for tests that need existing goods. Db's
 * timer helpers answer the boxes and child dialogs that open while the triggering click runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;
using static Common.Tests.Db;

namespace Common.Tests
{
    /// <summary>Goods dialogs: goods record (J09–J13), barcode rule, pack splitting, serial numbers; driven as a user drives them.</summary>
    public class GoodsTests : IDisposable
    {
        /// <summary>
        /// Password of the operator created for each test. Sign types it into the password dialog.
        /// </summary>
        const string Pw = "pw-1";
        /// <summary>
        /// xUnit builds a new instance for each test, so these globals are captured before every
        /// test and put back in Dispose.
        /// </summary>
        readonly string oldOp = global_Set.sNowOperatorID, oldName = global_Set.sNowOperatorName;
        readonly bool oldMulti = global_Set.UseMultiCode;
        readonly Type_Shop oldShop = global_Set.ShopType;
        readonly int opId, 折扣分类ID, 科目ID;
        /// <summary>
        /// Suffix that keeps this test's names, codes and operator unique in the shared database.
        /// </summary>
        readonly string u = Guid.NewGuid().ToString("N").Substring(0, 8);

        public GoodsTests()
        {
            // The new operator is also made the current user, so signatures and the split's 审核人
            // carry this name.
            opId = Convert.ToInt32(Db.Scalar("insert into Operator(姓名, 密码) values (@p0, @p1) returning 操作员ID", "签字人" + u, Pw));
            global_Set.sNowOperatorID = opId.ToString();
            global_Set.sNowOperatorName = "签字人" + u;
            // 售价管理权
            Db.Exec("insert into Operator_Right(操作员ID, 模块, 权限) values (@p0, '97A8C326-0623-4a62-8915-BF658AE5E96C', '1B9E353B-7BAC-4f36-87A6-15AA4429C473')", opId);
            // The discount class and the device category are what Save and NewGoods fill into each
            // goods record this class writes.
            折扣分类ID = Convert.ToInt32(Db.Scalar("insert into 小票类别(类别, 名称, 序号) values ('药品折扣分类', @p0, -1000) returning MainID", "折扣" + u));
            科目ID = Convert.ToInt32(Db.Scalar("insert into tab_医疗器械经营科目(分类编号, 代码编号, 分类名称, 管理类别) values (@p0, '01', @p1, '二类') returning 医疗器械经营科目ID",
                "68" + u, "科目" + u));
        }

        public void Dispose()
        {
            // ToList copies the open forms first, so closing them does not change the collection
            // being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            global_Set.sNowOperatorID = oldOp;
            global_Set.sNowOperatorName = oldName;
            global_Set.UseMultiCode = oldMulti;
            global_Set.ShopType = oldShop;
        }

        // ---- helpers ----

        static void Set(Form f, string control, string text) { F<Control>(f, control).Text = text; }
        /// <summary>Shows the 详细信息 page, as a user does before using its buttons.</summary>
        static void Details(Form f) { F<DevComponents.DotNetBar.TabControl>(f, "tabControl1").SelectedTabIndex = 1; }

        /// <summary>
        /// Db.Shown shows the dialog and pumps messages once before returning it.
        /// </summary>
        FrmD_InputGoods Open(string type, o_Goods o = null)
        {
            return Shown(new FrmD_InputGoods { _strOperatorType = type, _oGoods = o });
        }

        /// <summary>Fills what a new goods record needs and presses OK; returns the boxes shown.</summary>
        List<string> Save(FrmD_InputGoods f, DialogResult answer = DialogResult.OK)
        {
            // The discount class is set on every call. The device category is set only when the
            // text box's Tag holds 0, so a category picked earlier in the test is kept.
            F<MyComboBox>(f, "cb_折扣分类").SelectedValue = 折扣分类ID;
            if (DataType.int_from_obj(F<Control>(f, "txt_器械分类").Tag) == 0) F<Control>(f, "txt_器械分类").Tag = 科目ID;
            // Returns every box that OK raised, each closed with answer. This lets callers reply
            // Cancel to a duplicate warning.
            return Db.CloseBoxes(() => Click(f, "btn_Ok"), answer);
        }

        int NewGoods(string 品名, string 规格 = "", string 条码 = "", decimal 拆零比率 = 0, int 拆后ID = 0, string 单位 = "盒")
        {
            int id = 0;
            // biz_Goods.Add returns the new ID through the ref argument.
            biz_Goods.Add(new o_Goods { 品名 = 品名, 规格 = 规格, 条码 = 条码, 单位 = 单位, 拆零比率 = 拆零比率, 拆后ID = 拆后ID, 折扣分类ID = 折扣分类ID, 商品分类ID = 科目ID }, ref id);
            return id;
        }

        static o_Goods G(int id) { return biz_Goods.Query_oByID(id.ToString()); }
        /// <summary>
        /// Counts rows with a given name. Tests use it to tell an insert from an update.
        /// </summary>
        static long Count(string 品名) { return Convert.ToInt64(Db.Scalar("select count(*) from Goods where 品名=@p0", 品名)); }

        // ---- J09 goods record ----

        [Fact]
        public void J09_add_edit_new_from_existing_and_from_first_operation_variety()
        {
            string name = "阿莫西林" + u;
            var f = Open("新增");
            // The name is typed with an apostrophe, but the stored name checked later is name,
            // which has no apostrophe.
            Set(f, "txt_品名", "阿莫'西林" + u);
            Set(f, "txt_规格", "0.25g*24");
            Set(f, "txt_零售价", "12.5");
            Set(f, "txt_批发价", "11");
            // goods category from the tree (codes nest by prefix)
            Db.Exec("insert into GoodsType(名称, 分类编号) values ('抗生素', @p0), ('青霉素类', @p1)", "K" + u, "K" + u + "01");
            Answer<FrmD_SelectGoodsType>(d =>
            {
                var tv = F<TreeView>(d, "tv_分类");
                // Nodes are looked up by key, and each node's Name is its category code.
                tv.SelectedNode = tv.Nodes.Find("K" + u + "01", true).Single();
                Assert.Equal("K" + u, tv.SelectedNode.Parent.Name);
                Click(d, "btn_Ok");
            }, () => Click(f, "btn_商品分类"));
            Assert.Equal("青霉素类", F<Control>(f, "txt_商品分类").Text);
            F<CheckBox>(f, "chk_暂停使用").Checked = true;
            // An empty list means OK raised no box at all.
            Assert.Empty(Save(f));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            o_Goods o = G(f._oGoods.商品ID);
            // the name is stored as filtered (O19)
            Assert.Equal((name, "0.25g*24", 12.5m, 11m, "是", 科目ID, 折扣分类ID), (o.品名, o.规格, o.零售价, o.批发价, o.暂停使用, o.商品分类ID, o.折扣分类ID));
            // The input code is BizCommon.ShuRuMa of the stored name, and the category code is
            // that of the chosen child node.
            Assert.Equal((BizCommon.ShuRuMa(name), "K" + u + "01"), (o.输入码, o.分类编号));

            // 修改 in a retail-only shop: the checkbox reopens checked (O11), the edit is stored in the same row,
            // the hidden wholesale price is kept (O13)
            global_Set.ShopType = Type_Shop.只零售;
            f = Open("修改", o);
            Assert.True(F<CheckBox>(f, "chk_暂停使用").Checked);
            Set(f, "txt_规格", "0.5g*12");
            Assert.Empty(Save(f));
            Assert.Equal(("0.5g*12", "是", 11m, 1L), (G(o.商品ID).规格, G(o.商品ID).暂停使用, G(o.商品ID).批发价, Count(name)));
            // Restored here as well as in Dispose, so the remaining steps run with the original
            // shop type.
            global_Set.ShopType = oldShop;

            // 新商品建档: a new row from the existing one; the source stays as it was (O12)
            o = G(o.商品ID);
            // The copy opens with an empty input code. After OK it gets a new ID and keeps the
            // source's retail price.
            f = Open("新商品建档", o);
            Assert.Equal("", F<Control>(f, "txt_输入码").Text);
            Set(f, "txt_规格", "0.125g*36");
            Assert.Empty(Save(f));
            Assert.NotEqual(o.商品ID, f._oGoods.商品ID);
            Assert.Equal(("0.125g*36", 12.5m), (G(f._oGoods.商品ID).规格, G(f._oGoods.商品ID).零售价));
            // Two rows now share the name: the edited source and the copy.
            Assert.Equal(("0.5g*12", 2L), (G(o.商品ID).规格, Count(name)));

            // 首营转入: read-only, OK adds the variety as goods
            int gid = Convert.ToInt32(Db.Scalar("insert into G_Goods(品名) values (@p0) returning 首营品种ID", "首营" + u));
            // Shown directly instead of through Open, because this path sets _is_首营品种转商品资料 rather
            // than an operator type. The object carries the variety ID that the saved goods must
            // keep.
            f = Shown(new FrmD_InputGoods { _is_首营品种转商品资料 = true, _oGoods = new o_Goods { 品名 = "首营" + u, 首营品种ID = gid, 商品分类ID = 科目ID, 折扣分类ID = 折扣分类ID } });
            Assert.True(F<TextBox>(f, "txt_品名").ReadOnly);
            Assert.Empty(Save(f));
            Assert.Equal(gid, G(f._oGoods.商品ID).首营品种ID);
        }

        [Fact]
        public void J09_shown_modal_a_mistake_keeps_the_dialog_open_then_cancel_closes_it()
        {
            // The timer callbacks write these values, and they are asserted only after ShowDialog
            // has returned.
            List<string> boxes = null;
            bool open = false;
            string spec = null;
            DialogResult r = DialogResult.None;
            // the dialog's own modal loop runs between OK and the look at it
            var later = new Timer { Interval = 300 };
            // Answer's timer finds the modal dialog once ShowDialog is running. It types a spec
            // and presses OK with no name, and the refusal box is closed inside that callback.
            Answer<FrmD_InputGoods>(d =>
            {
                Set(d, "txt_规格", "0.25g*24");
                boxes = Db.CloseBoxes(() => Click(d, "btn_Ok"));
                // A second timer inspects the dialog 300 ms later, after the refused OK has been
                // handled. It records whether the dialog is still visible and whether the spec was
                // kept, then presses Cancel so ShowDialog returns.
                later.Tick += (s, e) =>
                {
                    later.Stop();
                    (open, spec) = (d.Visible, F<Control>(d, "txt_规格").Text);
                    Click(d, "btn_Cancel");
                };
                later.Start();
            }, () => r = new FrmD_InputGoods { _strOperatorType = "新增" }.ShowDialog());
            later.Dispose();
            Assert.Contains("请输入商品品名！", boxes.Single());
            Assert.Equal((true, "0.25g*24", DialogResult.Cancel), (open, spec, r));
        }

        [Fact]
        public void J09_duplicate_warnings_and_required_fields()
        {
            string code = "69" + u, name = "板蓝根" + u;
            int id = NewGoods(name, "10g*20", code);

            // Editing a record unchanged: its own barcode, name and spec are no duplicates (own row excluded)
            var f = Open("修改", G(id));
            Assert.Empty(Save(f));
            Assert.Equal(DialogResult.OK, f.DialogResult);

            // Same barcode: Cancel keeps the dialog open and saves nothing; OK saves
            f = Open("新增");
            Set(f, "txt_品名", "另一" + u);
            Set(f, "txt_条码", code);
            // Cancel on the barcode warning goes back to the form: DialogResult stays None and no
            // row is written. The second Save answers OK, and the row is written.
            Assert.Contains("该条码：" + code + " 已存在！", Save(f, DialogResult.Cancel).Single());
            Assert.Equal(DialogResult.None, f.DialogResult);
            Assert.Equal(0L, Count("另一" + u));
            Save(f);
            Assert.Equal(1L, Count("另一" + u));

            // Same name and spec
            f = Open("新增");
            Set(f, "txt_品名", name);
            Set(f, "txt_规格", "10g*20");
            // The same name and spec also raise a warning. Answered with Cancel, the count stays
            // at one.
            Assert.Contains("拟添加的商品已存在", Save(f, DialogResult.Cancel).Single());
            Assert.Equal(1L, Count(name));


            // No name, no device category: hard stops
            f = Open("新增");
            // Here plain CloseBoxes is used instead of Save, so no device category is filled in.
            // The first press stops at the name check, the second at the category check.
            Assert.Contains("请输入商品品名！", Db.CloseBoxes(() => Click(f, "btn_Ok")).Single());
            Set(f, "txt_品名", "无分类" + u);
            Assert.Contains("请选择器械分类！", Db.CloseBoxes(() => Click(f, "btn_Ok")).Single());
            Assert.Equal(0L, Count("无分类" + u));
        }

        [Fact]
        public void J10_choose_device_category()
        {
            var f = Open("新增");
            Set(f, "txt_品名", "器械" + u);
            Set(f, "txt_产品注册证", "国械注准2015" + u);
            // Selects the grid row whose ID is this test's category by making one of its cells
            // current, then confirms.
            Answer<FrmD_医疗器械经营科目_单选>(d =>
            {
                var dgv = F<DataGridView>(d, "dgv_Main");
                dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => DataType.int_from_obj(r.Cells["医疗器械经营科目ID"].Value) == 科目ID).Cells["分类编号"];
                Click(d, "btn_Ok");
            }, () => Click(f, "btn_选择器械分类"));
            // The chosen ID goes to Tag and the name to Text. Save leaves the Tag alone because it
            // is nonzero.
            Assert.Equal(科目ID, F<Control>(f, "txt_器械分类").Tag);
            Assert.Contains("科目" + u, F<Control>(f, "txt_器械分类").Text);
            Save(f);
            Assert.Equal(科目ID, G(f._oGoods.商品ID).商品分类ID);

            // a number the patterns know hands the chooser its class (the match's last character) and code (its last two)
            f = Open("新增");
            // For "2019医Ⅱ号" the chooser receives class "号", the last character of the match, and
            // code "Ⅱ号", its last two characters. The test reads both and closes the dialog
            // unanswered.
            Set(f, "txt_产品注册证", "2019医Ⅱ号");
            string cls = null, code = null;
            Answer<FrmD_医疗器械经营科目_单选>(d => { cls = d.str_管理类别; code = d.str_分类编号; d.Close(); }, () => Click(f, "btn_选择器械分类"));
            Assert.Equal(("号", "Ⅱ号"), (cls, code));
        }

        [Fact]
        public void J11_link_and_unlink_first_operation_variety()
        {
            int id = NewGoods("关联" + u);
            int gid = Convert.ToInt32(Db.Scalar("insert into G_Goods(品名) values (@p0) returning 首营品种ID", "首营品种" + u));
            var f = Open("修改", G(id));
            // Switches to the details tab before pressing the buttons on it.
            Details(f);
            // Searches for the variety by its unique name and confirms, so only this test's
            // variety can be picked.
            Answer<FrmD_Choose首营品种>(d =>
            {
                Set(d, "txt_查询", "首营品种" + u);
                Click(d, "btn_查询");
                Click(d, "btn_Ok");
            }, () => Click(f, "btn_关联首营品种"));
            // The link appears as ID text on the form and is stored only when the form is saved.
            Assert.Equal(gid.ToString(), F<Control>(f, "txt_首营品种ID").Text);
            Save(f);
            Assert.Equal(gid, G(id).首营品种ID);

            // Unlink writes at once
            f = Open("修改", G(id));
            Details(f);
            // Both boxes are closed with OK. The stored ID becomes 0 and the field is emptied
            // without pressing the form's OK.
            Assert.Equal(2, Db.CloseBoxes(() => Click(f, "btn_清除关联首营品种")).Count);
            Assert.Equal(0, G(id).首营品种ID);
            Assert.Equal("", F<Control>(f, "txt_首营品种ID").Text);
        }

        [Fact]
        public void J12_multiple_barcodes()
        {
            // In multi-code mode the barcode field is read-only, and codes are edited in
            // FrmD_EditTiaoMa. Dispose restores the setting.
            global_Set.UseMultiCode = true;
            int other = NewGoods("他品" + u, "", "B" + u);
            int id = NewGoods("多码" + u, "", "A" + u);
            var f = Open("修改", G(id));
            Assert.True(F<TextBox>(f, "txt_条码").ReadOnly);
            // A barcode of another goods: warned; Cancel keeps the editor open, OK takes it
            Answer<FrmD_EditTiaoMa>(d =>
            {
                Assert.Equal("A" + u, F<TextBox>(d, "txt_条码s").Text);
                // One code per line. The blank line is dropped, and the B code already belongs to
                // another goods.
                F<TextBox>(d, "txt_条码s").Text = "A" + u + "\r\n\r\nB" + u + "\r\nC" + u;
                // The warning names the goods that owns B. Answered with Cancel, the editor stays
                // open; pressing OK again with OK accepts the codes.
                Assert.Contains("他品" + u, Db.CloseBoxes(() => Click(d, "btn_Ok"), DialogResult.Cancel).Single());
                Assert.True(d.Visible);
                Db.CloseBoxes(() => Click(d, "btn_Ok"));
            }, () => Click(f, "btn_多条码"));
            // Codes are joined with ⌒ in the single 条码 field, in the order they were typed.
            Assert.Equal("A" + u + "⌒B" + u + "⌒C" + u, F<Control>(f, "txt_条码").Text);
            Save(f);
            Assert.Equal("A" + u + "⌒B" + u + "⌒C" + u, G(id).条码);
            // found at once by its second barcode
            Assert.Contains(id, biz_Goods.Query_osByCond(Common.CommonBiz.SQLCond_商品输入码_条码("B" + u)).objs.Select(g => g.商品ID));
        }

        [Fact]
        public void J13_rename_custom_field_captions()
        {
            // Captions 1 to 4 are saved before the test and written back in finally, because a
            // rename persists beyond the form.
            string[] old = Enumerable.Range(1, 4).Select(global_Set.return_别名_商品资料字段).ToArray();
            try
            {
                var f = Open("新增");
                Details(f);
                Answer<Frm_InputDialog>(d =>
                {
                    // The trailing line break is trimmed, so the caption is stored without it.
                    F<TextBox>(d, "txt_输入").Text = "产地" + u + "\r\n";
                    Click(d, "btn_Ok");
                }, () => Click(f, "btn_自定义2"));
                Assert.Equal("产地" + u, F<Label>(f, "lb_自定义2").Text);
                Assert.Equal("产地" + u, global_Set.return_别名_商品资料字段(2));
                // Only the chosen field's caption changes; caption 1 keeps its old value.
                Assert.Equal(old[0], global_Set.return_别名_商品资料字段(1));
                // A newly opened dialog shows the new caption, so the caption is read from the
                // stored setting.
                Assert.Equal("产地" + u, F<Label>(Open("新增"), "lb_自定义2").Text);
                // An empty alias is refused
                Assert.Contains("别名不能为空！", Db.CloseBoxes(() => Answer<Frm_InputDialog>(d => { F<TextBox>(d, "txt_输入").Text = " "; Click(d, "btn_Ok"); }, () => Click(f, "btn_自定义2"))).Single());
                Assert.Equal("产地" + u, global_Set.return_别名_商品资料字段(2));
            }
            finally { global_Set.Save_别名_商品资料字段(old[0], old[1], old[2], old[3]); }
        }

        // ---- J14 barcode rule ----

        [Fact]
        public void J14_barcode_rule_built_and_tested()
        {
            var f = Shown(new FrmD_商品条码设置());
            // Each field gets a 1-based, inclusive start and end position within the barcode.
            foreach (var (box, a, b) in new[] { ("批号", "3", "8"), ("有效期年", "9", "12"), ("有效期月", "13", "14"), ("有效期日", "15", "16"), ("生产年", "17", "18"), ("生产月", "19", "20") })
            {
                Set(f, "txt_" + box + "1", a);
                Set(f, "txt_" + box + "2", b);
            }
            Set(f, "txt_条码", "AB1234562026123124051");
            Click(f, "btn_测试");
            // Traced on "AB1234562026123124051": positions 3–8 give 123456, 9–12 give 2026, 13–14
            // give 12 and 15–16 give 31. Positions 17–18 give 24, shown as 2024, and 19–20 give
            // 05. The production day has no positions and shows as 01.
            Assert.Equal("批号：123456   有效期：2026-12-31   生产日期：2024-05-01", F<Label>(f, "lb_条码").Text);
            Click(f, "btn_Ok");
            // The rule is saved as name, start and end triples joined with full-width punctuation.
            // The unset production day keeps its empty positions.
            Assert.Equal("批号，3，8；有效期年，9，12；有效期月，13，14；有效期日，15，16；生产年，17，18；生产月，19，20；生产日，，；", f.str_规则);
        }

        // ---- J15 pack splitting ----

        (int big, int small, int lib) Pack()
        {
            // Builds a box of ten tablets: the big unit has split ratio 10, and its 拆后ID points at
            // the tablet goods. It then stocks 5 boxes at cost 12 in batch P plus u.
            int small = NewGoods("片" + u, "0.25g", "", 0, 0, "片");
            int big = NewGoods("盒" + u, "0.25g*10", "", 10, small, "盒");
            int lib = Convert.ToInt32(Db.Scalar("insert into NowLib(商品ID, 仓库ID, 门店ID, 批号, 数量, 实际进价, 货位) values (@p0, 1, 0, @p1, 5, 12, 'A1') returning 库存ID", big, "P" + u));
            return (big, small, lib);
        }

        /// <summary>
        /// Loads the goods and stock line the split works on, then types the quantity, which
        /// refreshes the small-unit box.
        /// </summary>
        FrmD_商品拆分 OpenSplit(int big, int lib, string qty)
        {
            var f = Shown(new FrmD_商品拆分 { _oGoods_大单位 = G(big), _oNowLib = biz_NowLib.Query_oByID(lib.ToString()) });
            Set(f, "txt_大单位数量", qty);
            return f;
        }

        /// <summary>
        /// Types the password and presses OK, closing any box that appears. thenCancel then also
        /// cancels the dialog.
        /// </summary>
        static void Sign(FrmD_密码签字 d, string pw, bool thenCancel = false)
        {
            Set(d, "txt_密码", pw);
            Db.CloseBoxes(() => Click(d, "btn_Ok"));
            if (thenCancel) Click(d, "btn_Cancel");
        }

        static decimal Qty(int lib) { return Convert.ToDecimal(Db.Scalar("select 数量 from NowLib where 库存ID=@p0", lib)); }

        [Fact]
        public void J15_split_a_pack_signed_with_a_password()
        {
            var (big, small, lib) = Pack();
            // A lone "." counts as zero. After that, 1.5 boxes at ratio 10 gives 15 tablets.
            var f = OpenSplit(big, lib, ".");
            Assert.Equal("0", F<Control>(f, "txt_小单位数量").Text);
            Set(f, "txt_大单位数量", "1.5");
            Assert.Equal("15", F<Control>(f, "txt_小单位数量").Text);
            var boxes = new List<string>();
            // The confirmation box and the password dialog both open while OK runs, and each timer
            // handles its own.
            Answer<FrmD_密码签字>(d => Sign(d, Pw), () => boxes = Db.CloseBoxes(() => Click(f, "btn_Ok")));
            Assert.Contains("即将把 1.5盒 的 “盒" + u + "” 拆分为 15片 的 “片" + u + "”。", boxes.Single());
            Assert.Equal(DialogResult.OK, f.DialogResult);
            // Worked numbers: 5 − 1.5 leaves 3.5 boxes, and the new tablet line holds 15 under the
            // same batch. Cost 12 per box divided by 10 gives 1.2 per tablet, and the current
            // operator is recorded as the signer.
            Assert.Equal(3.5m, Qty(lib));
            Assert.Equal(15m, Convert.ToDecimal(Db.Scalar("select 数量 from NowLib where 商品ID=@p0 and 批号=@p1", small, "P" + u)));
            Assert.Equal(1.2m, Convert.ToDecimal(Db.Scalar("select 拆后进价 from ChaiLing where 库存ID=@p0", lib)));
            Assert.Equal("签字人" + u, Db.Scalar("select 审核人 from ChaiLing where 库存ID=@p0", lib));
        }

        [Fact]
        public void J15_quantity_above_stock_and_wrong_password_change_nothing()
        {
            var (big, small, lib) = Pack();
            var f = OpenSplit(big, lib, "6");
            // 6 is more than the 5 in stock, so OK is refused.
            Assert.Contains("拆分数量不能大于库存数量！", Db.CloseBoxes(() => Click(f, "btn_Ok")).Single());

            Set(f, "txt_大单位数量", "2");
            string shown = null;
            // A wrong password leaves the password dialog open. Cancel then abandons the split, so
            // the stock stays at 5 and no ChaiLing row exists.
            Answer<FrmD_密码签字>(d =>
            {
                Sign(d, "wrong");
                shown = d.Visible ? "open" : "closed";
                Click(d, "btn_Cancel");
            }, () => Db.CloseBoxes(() => Click(f, "btn_Ok")));
            Assert.Equal("open", shown);
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            Assert.Equal(5m, Qty(lib));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from ChaiLing where 库存ID=@p0", lib)));
        }

        // ---- J16, J17 serial numbers ----

        [Fact]
        public void J16_list_of_serial_numbers()
        {
            // Empty entries are dropped, so "SN1,,SN2," lists two rows.
            var f = Shown(new FrmD_QuerySerial { _str_序列号 = "SN1,,SN2," });
            var dgv = F<DataGridView>(f, "dgv_Main");
            Assert.Equal(new[] { "SN1", "SN2" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["序列号"].Value.ToString()));
        }

        [Fact]
        public void J17_pick_a_stock_line_by_serial_number()
        {
            int goods = NewGoods("序列" + u);
            int ck = Convert.ToInt32(Db.Scalar("insert into Lib(仓库名称) values (@p0) returning 仓库ID", "库" + u));
            int gys = Convert.ToInt32(Db.Scalar("insert into Supplier(名称) values (@p0) returning 供应商ID", "供" + u));
            // A stock line of 2 units at cost 8 in a new warehouse and supplier, so the grid's
            // names can be checked.
            int lib = Convert.ToInt32(Db.Scalar("insert into NowLib(商品ID, 仓库ID, 供应商ID, 批号, 数量, 实际进价) values (@p0, @p1, @p2, @p3, 2, 8) returning 库存ID",
                goods, ck, gys, "S" + u));
            // two units, two serials (O30)
            Db.Exec("insert into 库存序列号(xlh, 商品ID, 仓库ID, 进价) values (@p0, @p2, @p3, 8), (@p1, @p2, @p3, 8)", "X" + u, "Y" + u, goods, ck);
            o_NowLib_serial gotSerial = null; o_NowLib gotLib = null;
            // The Y serial counts as already used on the current document. The callback receives
            // the chosen serial and its stock line.
            var f = Shown(new FrmD_用序列号选商品 { str已使用序列号 = "Y" + u + ",", add_一行商品_通过序列号 = (s, l) => { gotSerial = s; gotLib = l; } });

            // already on the document
            Set(f, "txt_序列号", "Y" + u);
            // An already-used serial is refused on OK.
            Assert.Contains("已存在", Db.CloseBoxes(() => Click(f, "btn_Ok")).Single());
            // unknown serial
            Set(f, "txt_序列号", "Z" + u);
            Assert.Contains("没有序列号：Z" + u, Db.CloseBoxes(() => Click(f, "btn_查询")).Single());

            // A query by X fills the stock grid with its line, showing batch, warehouse and
            // supplier.
            Set(f, "txt_序列号", "X" + u);
            Click(f, "btn_查询");
            var row = F<DataGridView>(f, "dgv_库存信息").CurrentRow;
            Assert.Equal(("S" + u, "库" + u, "供" + u), (row.Cells["批号"].Value, row.Cells["仓库"].Value, row.Cells["供应商"].Value));
            // a serial of other goods typed after that lookup does not take its rows
            Db.Exec("insert into 库存序列号(xlh, 商品ID, 仓库ID, 进价) values (@p0, @p1, @p2, 8)", "V" + u, NewGoods("序列二" + u), ck);
            Set(f, "txt_序列号", "V" + u);
            Assert.Contains("请选择商品一行!", Db.CloseBoxes(() => Click(f, "btn_Ok")).Single());
            Assert.Null(gotSerial);
            // Querying X again and pressing OK hands the serial and its stock line to the
            // callback.
            Set(f, "txt_序列号", "X" + u);
            Click(f, "btn_查询");
            Click(f, "btn_Ok");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(("X" + u, lib), (gotSerial.xlh, gotLib.库存ID));
        }
    }
}
