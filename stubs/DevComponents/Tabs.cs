// Stands in for the DevComponents DotNetBar suite: its tab control. A TabControl holds a strip of tab headers
// (one button per visible TabItem) and the tabs' panels; the selected tab's panel is shown, the others hidden.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab) { OldTab = oldTab; NewTab = newTab; }
        public TabItem OldTab { get; }
        public TabItem NewTab { get; }
    }

    /// <summary>The header strip at the top of a TabControl.</summary>
    public class TabStrip : FlowLayoutPanel
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);

        public TabStrip()
        {
            Dock = DockStyle.Top;
            Height = 27;
            WrapContents = false;
            Margin = Padding.Empty;
        }
    }

    public class TabItem : Component
    {
        private string text;
        private bool visible = true;
        private Control attachedControl;
        internal readonly Button Header = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat, Margin = new Padding(0, 2, 1, 0) };
        internal TabControl Owner;

        public TabItem() { Header.Click += (s, e) => { if (Owner != null) Owner.SelectedTab = this; }; }
        public TabItem(IContainer container) : this() { container.Add(this); }

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; Header.Text = value; }
        }

        /// <summary>Hiding the selected tab selects the first visible one.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Header.Visible = value;
                if (Owner != null) Owner.SelectTab(Owner.SelectedTabIndex);
            }
        }

        /// <summary>The panel shown while this tab is selected.</summary>
        public Control AttachedControl
        {
            get { return attachedControl; }
            set { attachedControl = value; if (Owner != null) Owner.UpdateTabs(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Header.Dispose();
            base.Dispose(disposing);
        }
    }

    public class TabControlPanel : PanelEx
    {
        private TabItem tabItem;

        public TabItem TabItem
        {
            get { return tabItem; }
            set { tabItem = value; TabControl owner = Parent as TabControl; if (owner != null) owner.UpdateTabs(); }
        }
    }

    public class TabsCollection : Collection<TabItem>
    {
        private readonly TabControl owner;
        internal TabsCollection(TabControl owner) { this.owner = owner; }

        protected override void InsertItem(int index, TabItem item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.Strip.Controls.Add(item.Header);
            owner.Strip.Controls.SetChildIndex(item.Header, index);
            owner.SelectTab(owner.SelectedTabIndex);
        }

        protected override void RemoveItem(int index)
        {
            TabItem item = this[index];
            base.RemoveItem(index);
            item.Owner = null;
            owner.Strip.Controls.Remove(item.Header);
            owner.SelectTab(owner.SelectedTabIndex);
        }
    }

    public class TabControl : Control, ISupportInitialize
    {
        private int selectedTabIndex;
        private Font selectedTabFont, boldFont;
        internal readonly TabStrip Strip = new TabStrip();

        public TabControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Tabs = new TabsCollection(this);
            Controls.Add(Strip);
        }

        public TabsCollection Tabs { get; }
        public bool CanReorderTabs { get; set; }
        public Size FixedTabSize { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        public Font SelectedTabFont
        {
            get { return selectedTabFont; }
            set { selectedTabFont = value; UpdateTabs(); }
        }

        public TabItem SelectedTab
        {
            get { return selectedTabIndex >= 0 && selectedTabIndex < Tabs.Count ? Tabs[selectedTabIndex] : null; }
            set { SelectTab(Tabs.IndexOf(value)); }
        }

        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set { SelectTab(value); }
        }

        /// <summary>Selects the tab at index (the first visible tab if that one is hidden), shows its panel and raises
        /// SelectedTabChanged when the selected tab changed.</summary>
        internal void SelectTab(int index)
        {
            TabItem old = SelectedTab;
            selectedTabIndex = index;
            if (SelectedTab != null && !SelectedTab.Visible)
                for (int i = 0; i < Tabs.Count; i++)
                    if (Tabs[i].Visible) { selectedTabIndex = i; break; }
            UpdateTabs();
            if (SelectedTab != old && SelectedTab != null && SelectedTabChanged != null)
                SelectedTabChanged(this, new TabStripTabChangedEventArgs(old, SelectedTab));
        }

        /// <summary>Shows the selected tab's panel only and marks its header.</summary>
        internal void UpdateTabs()
        {
            TabItem sel = SelectedTab;
            foreach (Control c in Controls)
            {
                if (c == Strip) continue;
                TabControlPanel panel = c as TabControlPanel;
                c.Visible = sel != null && (sel.AttachedControl == c || (panel != null && panel.TabItem == sel));
            }
            foreach (TabItem t in Tabs)
            {
                t.Header.Font = t == sel ? (selectedTabFont ?? (boldFont = boldFont ?? new Font(Font, FontStyle.Bold))) : Font;
                t.Header.BackColor = t == sel ? SystemColors.Window : SystemColors.Control;
            }
        }

        /// <summary>Keeps the strip last in Controls, so it is docked first (at the top) and the panels fill the rest.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == Strip) return;
            Controls.SetChildIndex(Strip, Controls.Count - 1);
            UpdateTabs();
        }

        /// <summary>Lays out the strip and panels once shown, also when the designer resized it while suspended.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PerformLayout();
        }

        public void BeginInit() { }
        public void EndInit() { UpdateTabs(); }
    }
}
