// Stand-in for the Infragistics library (namespaces Infragistics.Win.UltraWinTabControl and
// Infragistics.Win.UltraWinTabs): a tab control built on a Windows Forms Panel whose tabs are the
// buttons of a ToolStrip (on the left or on top) and whose pages are panels, one shown at a time.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabOrientation { Default, LeftTop }

    public enum TextOrientation { Default, Horizontal }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle { Default, Office2007 }

    public enum UltraTabControlStyle { Default }

    /// <summary>
    /// These event args carry no data in this stub, unlike Infragistics, whose args give the newly
    /// selected tab and the one selected before it.
    /// </summary>
    public class SelectedTabChangedEventArgs : EventArgs
    {
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class UltraTabControl : Panel, ISupportInitialize
    {
        internal readonly ToolStrip Strip = new ToolStrip();
        private UltraTab selected;
        private TabOrientation tabOrientation;
        private Size tabPadding;
        private UltraTabSharedControlsPage sharedControlsPage;
        private bool initializing;

        public UltraTabControl()
        {
            Strip.GripStyle = ToolStripGripStyle.Hidden;
            Strip.CanOverflow = false;
            Strip.Dock = DockStyle.Top;
            Controls.Add(Strip);
            Tabs = new UltraTabsCollection(this);
            TabPageMargins = new UltraTabPageMargins();
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTabsCollection Tabs { get; private set; }
        public UltraTabPageMargins TabPageMargins { get; private set; }
        public TextOrientation TextOrientation { get; set; }
        /// <summary>
        /// ViewStyle and Style are stored but never read in this stub, so the tabs always look like
        /// plain ToolStrip buttons, unlike Infragistics, where these choose how the tabs are drawn.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }
        public UltraTabControlStyle Style { get; set; }
        public bool UseAppStyling { get; set; }
        public Appearance Appearance { get; set; }
        public Appearance ActiveTabAppearance { get; set; }

        /// <summary>LeftTop puts the tabs in a column on the left; otherwise they run along the top.</summary>
        public TabOrientation TabOrientation
        {
            get { return tabOrientation; }
            set
            {
                tabOrientation = value;
                bool left = value == TabOrientation.LeftTop;
                Strip.Dock = left ? DockStyle.Left : DockStyle.Top;
                Strip.LayoutStyle = left ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
            }
        }

        public Size TabPadding
        {
            get { return tabPadding; }
            set
            {
                tabPadding = value;
                foreach (UltraTab tab in Tabs) tab.Button.Padding = new Padding(value.Width, value.Height, value.Width, value.Height);
            }
        }

        /// <summary>Controls on this page would show on every tab; the stand-in keeps it hidden.</summary>
        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return sharedControlsPage; }
            set
            {
                sharedControlsPage = value;
                if (value != null) value.Visible = false;
            }
        }

        public UltraTab SelectedTab
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                selected = value;
                ShowSelected();
                if (!initializing && SelectedTabChanged != null) SelectedTabChanged(this, new SelectedTabChangedEventArgs());
            }
        }

        /// <summary>Selects the first visible tab when none (or a hidden one) is selected.</summary>
        internal void CheckSelection(bool raise)
        {
            if (selected != null && selected.Visible && selected.Control == this) return;
            UltraTab first = null;
            foreach (UltraTab tab in Tabs)
                if (tab.Visible) { first = tab; break; }
            if (raise) SelectedTab = first;
            else { selected = first; ShowSelected(); }
        }

        private void ShowSelected()
        {
            foreach (UltraTab tab in Tabs)
            {
                Appearance active = tab.ActiveAppearance ?? ActiveTabAppearance;
                bool isSelected = tab == selected;
                tab.Button.Checked = isSelected && active == null;
                tab.Button.ResetBackColor();
                tab.Button.ResetForeColor();
                tab.Button.ResetFont();
                if (isSelected && active != null)
                {
                    if (!active.BackColor.IsEmpty) tab.Button.BackColor = active.BackColor;
                    if (!active.ForeColor.IsEmpty) tab.Button.ForeColor = active.ForeColor;
                    tab.Button.Font = active.FontData.Apply(Strip.Font);
                }
            }
            foreach (Control c in Controls)
                if (c != Strip) c.Visible = selected != null && c == selected.TabPage;
            PerformLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != Strip) e.Control.Visible = selected != null && e.Control == selected.TabPage;
        }

        // The pages fill what the tab strip leaves free.
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle r = DisplayRectangle;
            if (Strip.Dock == DockStyle.Left) { r.X += Strip.Width; r.Width -= Strip.Width; }
            else { r.Y += Strip.Height; r.Height -= Strip.Height; }
            foreach (Control c in Controls)
                if (c != Strip && c.Visible) c.Bounds = r;
        }

        // Like the control it stands for, announces the selected tab once the control is created on screen.
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (selected != null && SelectedTabChanged != null) SelectedTabChanged(this, new SelectedTabChangedEventArgs());
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            CheckSelection(false);
        }
    }

    public class UltraTabPageMargins
    {
        public bool ForceSerialization { get; set; }
    }

    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        private readonly UltraTabControl owner;
        private readonly List<UltraTab> list = new List<UltraTab>();

        internal UltraTabsCollection(UltraTabControl owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return list.Count; }
        }

        public UltraTab this[int index]
        {
            get { return list[index]; }
        }

        internal int IndexOf(UltraTab tab)
        {
            return list.IndexOf(tab);
        }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab tab in tabs)
            {
                list.Add(tab);
                tab.Control = owner;
                tab.Button.Padding = new Padding(owner.TabPadding.Width, owner.TabPadding.Height, owner.TabPadding.Width, owner.TabPadding.Height);
                owner.Strip.Items.Add(tab.Button);
            }
            owner.CheckSelection(false);
        }

        public IEnumerator<UltraTab> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class UltraTab
    {
        internal readonly ToolStripButton Button = new ToolStripButton();
        internal UltraTabControl Control;
        private UltraTabPageControl tabPage;
        private bool visible = true;

        public UltraTab()
        {
            Button.TextAlign = ContentAlignment.MiddleLeft;
            Button.Click += delegate { if (Control != null) Control.SelectedTab = this; };
        }

        public UltraTab(bool isSelected) : this()
        {
        }

        public Appearance ActiveAppearance { get; set; }

        public string Text
        {
            get { return Button.Text; }
            set { Button.Text = value; }
        }

        public int Index
        {
            get { return Control == null ? -1 : Control.Tabs.IndexOf(this); }
        }

        public UltraTabPageControl TabPage
        {
            get { return tabPage; }
            set
            {
                tabPage = value;
                if (value != null) value.Tab = this;
            }
        }

        /// <summary>A hidden tab loses its button; when it was selected, the first visible tab is selected.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Button.Visible = value;
                if (Control != null) Control.CheckSelection(true);
            }
        }
    }

    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    public class UltraTabSharedControlsPage : Panel
    {
    }
}
