// Stands in for the DevComponents DotNetBar suite: its buttons, labels, panels, text/combo boxes, grid and
// balloon tip. Each control is the WinForms control it extends; style members are kept but not painted.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.DotNetBar
{
    public class BaseItem : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    /// <summary>An entry of a ButtonX's drop-down (ButtonX.SubItems).</summary>
    public class ButtonItem : BaseItem
    {
        public bool GlobalItem { get; set; }
        public event EventHandler Click;

        /// <summary>Raises Click, as choosing the item in the drop-down does.</summary>
        public void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    public class SubItemsCollection : List<BaseItem> { }

    /// <summary>A Button; with SubItems, a click drops down a menu of them.</summary>
    public class ButtonX : Button
    {
        private ContextMenuStrip menu;
        private ToolTip tip;
        private string tooltip;

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eButtonTextAlignment TextAlignment { get; set; }
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();

        public string Tooltip
        {
            get { return tooltip; }
            set
            {
                tooltip = value;
                if (tip == null) tip = new ToolTip();
                tip.SetToolTip(this, value);
            }
        }

        /// <summary>True while the drop-down of SubItems is shown; setting it shows or closes it.</summary>
        public bool Expanded
        {
            get { return menu != null && menu.Visible; }
            set
            {
                if (!value) { if (menu != null) menu.Close(); return; }
                if (SubItems.Count == 0 || Expanded) return;
                if (menu == null) menu = new ContextMenuStrip();
                while (menu.Items.Count > 0) menu.Items[0].Dispose();
                foreach (BaseItem item in SubItems)
                {
                    ToolStripMenuItem mi = new ToolStripMenuItem(item.Text) { Name = item.Name };
                    ButtonItem bi = item as ButtonItem;
                    if (bi != null) mi.Click += (s, e) => bi.PerformClick();
                    menu.Items.Add(mi);
                }
                menu.Show(this, new Point(0, Height));
            }
        }

        /// <summary>
        /// As on .NET, the button's DialogResult closes a modal form after the Click handlers, unless one of them set
        /// the form's DialogResult back to None. Mono's Button sets it first, and Mono's setter closes a modal form at
        /// once; its field dialog_result holds the value without closing.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            DialogResult own = DialogResult;
            FieldInfo result = typeof(Form).GetField("dialog_result", BindingFlags.Instance | BindingFlags.NonPublic);
            if (form == null || own == DialogResult.None || result == null) base.OnClick(e);
            else
            {
                DialogResult = DialogResult.None;
                result.SetValue(form, own);
                try { base.OnClick(e); } finally { DialogResult = own; }
                if (form.DialogResult != DialogResult.None) form.DialogResult = form.DialogResult;
            }
            if (SubItems.Count > 0) Expanded = true;
        }

        /// <summary>Mono's button leaves out text whose font is taller than the button less 10 pixels: draw it then.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Font.Height > ClientSize.Height - 10)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (menu != null) menu.Dispose();
                if (tip != null) tip.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class LabelX : Label
    {
        private StringAlignment textAlignment;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool WordWrap { get; set; }

        /// <summary>Horizontal alignment of the text.</summary>
        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == StringAlignment.Far ? ContentAlignment.MiddleRight
                    : value == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            }
        }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class Bar : Control { }

    /// <summary>Balloon tips with a caption, shown by a ToolTip.</summary>
    public class BalloonTip : Component
    {
        private readonly ToolTip tip = new ToolTip { IsBalloon = true };
        private readonly Dictionary<Control, string> captions = new Dictionary<Control, string>();

        public BalloonTip()
        {
            tip.Popup += (s, e) =>
            {
                string caption;
                tip.ToolTipTitle = e.AssociatedControl != null && captions.TryGetValue(e.AssociatedControl, out caption) ? caption : "";
            };
        }

        public BalloonTip(IContainer container) : this() { container.Add(this); }

        public void SetBalloonCaption(Control control, string caption) { captions[control] = caption; }

        public void SetBalloonText(Control control, string text) { tip.SetToolTip(control, text); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A TextBox that shows WatermarkText (in a grey label over it) while it is empty and not focused.</summary>
    public class TextBoxX : TextBox
    {
        private Label watermark;
        private string watermarkText;

        public ElementStyle Border { get; } = new ElementStyle();
        public Color FocusHighlightColor { get; set; }
        public bool FocusHighlightEnabled { get; set; }

        public string WatermarkText
        {
            get { return watermarkText; }
            set { watermarkText = value; ShowWatermark(); }
        }

        private void ShowWatermark()
        {
            if (watermark == null)
            {
                if (string.IsNullOrEmpty(watermarkText)) return;
                watermark = new Label { Dock = DockStyle.Fill, ForeColor = SystemColors.GrayText, Cursor = Cursors.IBeam };
                watermark.Click += (s, e) => Focus();
                Controls.Add(watermark);
            }
            watermark.Text = watermarkText;
            watermark.Font = Font;
            watermark.BackColor = BackColor;
            watermark.Visible = !string.IsNullOrEmpty(watermarkText) && TextLength == 0 && !Focused;
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); ShowWatermark(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); ShowWatermark(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); ShowWatermark(); }
    }

    /// <summary>A ComboBox; when owner-drawn (as the designers set it) it draws each item's text itself.</summary>
    public class ComboBoxEx : ComboBox
    {
        public bool FocusHighlightEnabled { get; set; }
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                e.DrawBackground();
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                e.DrawFocusRectangle();
            }
            base.OnDrawItem(e);
        }
    }

    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }
        public bool PaintEnhancedSelection { get; set; }
    }
}
