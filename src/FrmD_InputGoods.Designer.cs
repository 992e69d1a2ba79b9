using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Common
{
    partial class FrmD_InputGoods
    {
        /// <summary>
        /// 建立界面：按声明建出全部控件（控件名即字段名），设代码所依赖的属性，接上处理程序，
        /// 再按行排列：每行一个标签、一个输入控件和它旁边的按钮。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            foreach (FieldInfo f in typeof(FrmD_InputGoods).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (typeof(Component).IsAssignableFrom(f.FieldType))
                {
                    object o = Activator.CreateInstance(f.FieldType);
                    if (o is Control) ((Control)o).Name = f.Name; else ((TabItem)o).Name = f.Name;
                    f.SetValue(this, o);
                }
            this.SuspendLayout();

            // 文本框：回车、上下箭头跳转；数值框只收数字
            foreach (Frame.TextNumBox t in new Frame.TextNumBox[] { txt_品名, txt_输入码, txt_规格, txt_包装, txt_条码, txt_产品注册证,
                txt_生产厂家, txt_生产厂家许可证号, txt_自编码字段, txt_指导成本价, txt_零售价, txt_协议售价, txt_批发价, txt_无税批发价,
                txt_英文名, txt_拼音名, txt_有效期限, txt_GMP认证, txt_注册商标, txt_默认货位, txt_预警上限, txt_预警下限, txt_商品备注,
                txt_商品说明, txt_首营品种ID, txt_型号, txt_技术标准编号, txt_售后期限, txt_自定义1, txt_自定义2, txt_自定义3, txt_自定义4 })
            {
                t.allowEnter = t.allowUp = t.allowDown = true;
                t.FocusHighlightEnabled = true;
                t.InputType = Frame.TextNumBox.enumInputType.String;
            }
            foreach (Frame.TextNumBox t in new Frame.TextNumBox[] { txt_包装, txt_预警上限, txt_预警下限, txt_售后期限 })
                t.InputType = Frame.TextNumBox.enumInputType.Integer;
            foreach (Frame.TextNumBox t in new Frame.TextNumBox[] { txt_指导成本价, txt_零售价, txt_协议售价, txt_批发价, txt_无税批发价 })
            {
                t.InputType = Frame.TextNumBox.enumInputType.Decimal;
                t.DecimalPlaces = 4;
            }
            // 售价只在有售价管理权时、新建商品时才可输入（见 Load）
            foreach (Frame.TextNumBox t in new Frame.TextNumBox[] { txt_零售价, txt_协议售价, txt_批发价, txt_无税批发价, txt_首营品种ID })
            {
                t.ReadOnly = true;
                t.BackColor = SystemColors.Control;
            }

            // 组合框：先设 option 再设 ContentType，列表只读一次
            cb_单位.option = Small_Class.单位.ToString();
            cb_单位.ContentType = EnumContentType.SmallDoc;
            cb_折扣分类.option = Small_Class.药品折扣分类.ToString();
            cb_折扣分类.ContentType = EnumContentType.SmallDoc;
            cb_折扣分类.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_功能分类.option = Small_Class.药品功能分类.ToString();
            cb_功能分类.ContentType = EnumContentType.SmallDoc;
            cb_存储条件.ContentType = EnumContentType.Type_存储条件;
            cb_默认仓库.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_电源分类.Items.AddRange(new object[] { "无源", "有源" });
            cb_是否无菌.Items.AddRange(new object[] { "是", "否" });

            dtp_批件有效期.CustomFormat = "yyyy-MM-dd";
            dtp_批件有效期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            lb_Msg.ForeColor = Color.Red;
            lb_Msg.Dock = DockStyle.Fill;
            lb_Msg.TextAlign = ContentAlignment.MiddleLeft;
            lb_条码规则.Visible = lb_条码规则2.Visible = false;

            foreach (ButtonX b in new ButtonX[] { btn_生成, btn_多条码, btn_商品分类, btn_选择器械分类, btn_关联首营品种, btn_清除关联首营品种,
                btn_清空_批件有效期, btn_自定义1, btn_自定义2, btn_自定义3, btn_自定义4 })
                b.Width = 56;
            btn_SmallDoc1.Width = btn_SmallDoc4.Width = 28;
            btn_SmallDoc1.Text = btn_SmallDoc4.Text = "…";
            btn_多条码.Width = 66;

            // 两个页面
            tabControl1.Dock = DockStyle.Fill;
            页(panel_商品资料, tabItem_商品资料, "商品资料");
            页(panel_详细信息, tabItem_详细信息, "详细信息");
            bar1.Dock = DockStyle.Bottom;
            bar1.Height = 24;
            bar1.Controls.Add(lb_Msg);
            this.panel_Main.Controls.Add(bar1);
            this.panel_Main.Controls.Add(tabControl1);
            // 停靠：先 panel_Bottom、bar1 在下，tabControl1 占余下部分
            this.panel_Main.Controls.SetChildIndex(tabControl1, 0);
            this.panel_Main.Controls.SetChildIndex(bar1, 1);

            // 商品资料：左列
            Control p = panel_商品资料;
            int x左 = 8, x右 = 380;
            行(p, x左, 0, lb_品名, "品名", txt_品名, 200);
            行(p, x左, 1, lb_输入码, "输入码", txt_输入码, 200, btn_生成);
            行(p, x左, 2, lb_规格, "规格", txt_规格, 200);
            行(p, x左, 3, lb_单位, "单位", cb_单位, 200, btn_SmallDoc1);
            行(p, x左, 4, lb_包装, "包装", txt_包装, 200);
            行(p, x左, 5, lb_条码, "条码", txt_条码, 200, btn_多条码);
            行(p, x左, 6, lb_产品注册证, "产品注册证", txt_产品注册证, 200);
            行(p, x左, 7, label17, "生产厂家", txt_生产厂家, 200);
            行(p, x左, 8, label5, "生产许可证号", txt_生产厂家许可证号, 200);
            行(p, x左, 9, label15, "自编码", txt_自编码字段, 200);
            行(p, x左, 10, lb_分类, "商品分类", txt_商品分类, 200, btn_商品分类);
            行(p, x左, 11, label4, "器械分类", txt_器械分类, 200, btn_选择器械分类);
            行(p, x左, 12, label6, "标记", null, 0);
            label6.Width = 90;
            label6.TextAlign = ContentAlignment.MiddleRight;
            CheckBox[] chks = { chk_暂停使用, chk_不生成采购计划, chk_重点养护, chk_是否一次性, chk_启用序列号功能, chk_冷藏品 };
            for (int i = 0; i < chks.Length; i++)
            {
                chks[i].Text = chks[i].Name.Substring(4);
                chks[i].AutoSize = true;
                chks[i].BackColor = Color.Transparent;
                chks[i].Location = new Point(x左 + 92 + (i % 3) * 150, 行Y(12 + i / 3) + 2);
                p.Controls.Add(chks[i]);
            }
            // 商品资料：右列
            行(p, x右, 0, lb_折扣分类, "折扣分类", cb_折扣分类, 200);
            行(p, x右, 1, label13, "税率", cb_税率, 200);
            行(p, x右, 2, label1, "零售价格（元）", null, 0);
            行(p, x右, 3, lb_指导成本价, "指导成本价", txt_指导成本价, 200);
            行(p, x右, 4, lb_零售价, "零售价", txt_零售价, 200);
            行(p, x右, 5, lb_协议售价, "协议售价", txt_协议售价, 200);
            // 批发价格一组与右列第 6 至 8 行对齐
            panel_批发价格.SetBounds(x右, 行Y(6) - 8, 360, 92);
            panel_批发价格.BackColor = Color.Transparent;
            p.Controls.Add(panel_批发价格);
            行(panel_批发价格, 0, 0, label2, "批发价格（元）", null, 0);
            行(panel_批发价格, 0, 1, lb_批发价, "批发价", txt_批发价, 200);
            行(panel_批发价格, 0, 2, lb_无税批发价, "无税批发价", txt_无税批发价, 200);
            行(p, x右, 9, lb_条码规则2, "条码规则", lb_条码规则, 250);

            // 详细信息：左列
            p = panel_详细信息;
            行(p, x左, 0, lb_英文名, "英文名", txt_英文名, 200);
            行(p, x左, 1, lb_拼音名, "拼音名", txt_拼音名, 200);
            行(p, x左, 2, lb_有效期限, "有效期限", txt_有效期限, 200);
            行(p, x左, 3, lb_GMP认证, "GMP认证", txt_GMP认证, 200);
            行(p, x左, 4, lb_注册商标, "注册商标", txt_注册商标, 200);
            行(p, x左, 5, lb_功能分类, "功能分类", cb_功能分类, 200, btn_SmallDoc4);
            行(p, x左, 6, lb_储存条件, "储存条件", cb_存储条件, 200);
            行(p, x左, 7, lb_默认仓库, "默认仓库", cb_默认仓库, 200);
            行(p, x左, 8, lb_货位代号, "货位代号", txt_默认货位, 200);
            行(p, x左, 9, lb_预警上限, "预警上限", txt_预警上限, 200);
            行(p, x左, 10, lb_预警下限, "预警下限", txt_预警下限, 200);
            行(p, x左, 11, lb_商品备注, "商品备注", txt_商品备注, 200);
            行(p, x左, 12, label3, "商品说明", txt_商品说明, 200);
            // 详细信息：右列（医疗器械、首营、自定义字段）
            行(p, x右, 0, label14, "首营品种ID", txt_首营品种ID, 80, btn_关联首营品种, btn_清除关联首营品种);
            行(p, x右, 1, label16, "批件有效期", dtp_批件有效期, 140, btn_清空_批件有效期);
            行(p, x右, 2, label19, "型号", txt_型号, 200);
            行(p, x右, 3, label12, "技术标准编号", txt_技术标准编号, 200);
            行(p, x右, 4, label20, "电源分类", cb_电源分类, 200);
            行(p, x右, 5, label21, "是否无菌", cb_是否无菌, 200);
            行(p, x右, 6, label22, "售后期限", txt_售后期限, 80, label18);
            label18.Text = "月";
            行(p, x右, 7, lb_自定义1, "自定义1", txt_自定义1, 200, btn_自定义1);
            行(p, x右, 8, lb_自定义2, "自定义2", txt_自定义2, 200, btn_自定义2);
            行(p, x右, 9, lb_自定义3, "自定义3", txt_自定义3, 200, btn_自定义3);
            行(p, x右, 10, lb_自定义4, "自定义4", txt_自定义4, 200, btn_自定义4);

            btn_生成.Text = "生成";
            btn_多条码.Text = "多条码";
            btn_商品分类.Text = btn_选择器械分类.Text = "选择";
            btn_关联首营品种.Text = "关联";
            btn_清除关联首营品种.Text = "清除";
            btn_清空_批件有效期.Text = "清空";
            btn_自定义1.Text = btn_自定义2.Text = btn_自定义3.Text = btn_自定义4.Text = "改名";

            // 处理程序
            this.Load += new EventHandler(this.FrmD_InputGoods_Load);
            this.Shown += new EventHandler(this.FrmD_InputGoods_Shown);
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.txt_品名.Leave += new EventHandler(this.txt_品名_Leave);
            this.txt_商品说明.KeyDown += new KeyEventHandler(this.txt_商品说明_KeyDown);
            this.btn_生成.Click += new EventHandler(this.btn_生成_Click);
            this.btn_多条码.Click += new EventHandler(this.btn_多条码_Click);
            this.btn_商品分类.Click += new EventHandler(this.btn_商品分类_Click);
            this.btn_选择器械分类.Click += new EventHandler(this.btn_选择器械分类_Click);
            this.btn_关联首营品种.Click += new EventHandler(this.btn_关联首营品种_Click);
            this.btn_清除关联首营品种.Click += new EventHandler(this.btn_清除关联首营品种_Click);
            this.btn_清空_批件有效期.Click += new EventHandler(this.btn_清空_批件有效期_Click);
            this.btn_自定义1.Click += new EventHandler(this.btn_自定义1_Click);
            this.btn_自定义2.Click += new EventHandler(this.btn_自定义2_Click);
            this.btn_自定义3.Click += new EventHandler(this.btn_自定义3_Click);
            this.btn_自定义4.Click += new EventHandler(this.btn_自定义4_Click);

            this.lb_Caption.Text = "商品";
            this.ClientSize = new Size(760, 580);
            this.Name = "FrmD_InputGoods";
            this.ResumeLayout(false);
        }

        private void 页(TabControlPanel panel, TabItem tab, string text)
        {
            tab.Text = text;
            tab.AttachedControl = panel;
            panel.Dock = DockStyle.Fill;
            panel.TabItem = tab;
            tabControl1.Controls.Add(panel);
            tabControl1.Tabs.Add(tab);
        }

        private static int 行Y(int row) { return 8 + row * 30; }

        /// <summary>在 p 的第 row 行、x 处放标签 lb（写上 caption），其右放宽 w 的 c，再右依次放 旁 中的控件</summary>
        private static void 行(Control p, int x, int row, Label lb, string caption, Control c, int w, params Control[] 旁)
        {
            int y = 行Y(row);
            lb.Text = caption;
            lb.BackColor = Color.Transparent;
            lb.TextAlign = c == null ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleRight;
            lb.SetBounds(x, y, c == null ? 300 : 90, 23);
            p.Controls.Add(lb);
            if (c == null) return;
            c.SetBounds(x + 92, y, w, 23);
            c.TabIndex = p.Controls.Count;
            p.Controls.Add(c);
            x += 92 + w + 3;
            foreach (Control k in 旁)
            {
                k.SetBounds(x, y, k.Width, 23);
                k.TabIndex = p.Controls.Count;
                p.Controls.Add(k);
                x += k.Width + 3;
            }
        }
    }
}
