// Stand-in for the Infragistics library (namespace Infragistics.Win.UltraWinToolbars): a
// toolbars manager built on the Windows Forms MenuStrip and ToolStrip. The manager holds the root
// tools by key; each toolbar and popup menu holds instances of root tools, which share the root's
// SharedProps. The toolbar flagged IsMainMenuBar becomes the form's MenuStrip, the others become
// ToolStrips; popup menus become drop-down items and a ControlContainerTool shows its control in
// a drop-down.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Infragistics.Win.UltraWinToolbars
{
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public delegate void ToolEventHandler(object sender, ToolEventArgs e);

    public delegate void CancelableToolEventHandler(object sender, CancelableToolEventArgs e);

    public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);

    public class ToolEventArgs : EventArgs
    {
        public ToolEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public class ToolClickEventArgs : ToolEventArgs
    {
        /// <summary>The second argument (a list tool item) is not used by the stand-in.</summary>
        public ToolClickEventArgs(ToolBase tool, object listToolItem) : base(tool)
        {
        }
    }

    public class BeforeToolDropdownEventArgs : ToolEventArgs
    {
        public BeforeToolDropdownEventArgs(ToolBase tool) : base(tool)
        {
        }
    }

    public class CancelableToolEventArgs : CancelEventArgs
    {
        public CancelableToolEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    /// <summary>Settings objects of the manager, its toolbars and popup menus.</summary>
    public class UltraToolbarsSettings
    {
        /// <summary>
        /// The manager reads only ToolbarSettings.ShowToolTips, when it builds the strips; these
        /// properties of MenuSettings, of each toolbar's Settings and of each popup's Settings are
        /// otherwise only stored, whereas Infragistics applies such settings to how the toolbars
        /// and menus look.
        /// </summary>
        public bool ForceSerialization { get; set; }
        public DefaultableBoolean ShowToolTips { get; set; }
        public DefaultableBoolean UseLargeImages { get; set; }
    }

    /// <summary>The properties a root tool shares with all its instances; changes show on every item at once.</summary>
    public class SharedProps
    {
        private string caption, toolTipText;
        private bool visible = true, enabled = true;
        private Shortcut shortcut;
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();

        public string Caption
        {
            get { return caption; }
            set { caption = value; foreach (ToolStripItem item in Items) item.Text = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; foreach (ToolStripItem item in Items) item.Visible = value; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; foreach (ToolStripItem item in Items) item.Enabled = value; }
        }

        public string ToolTipText
        {
            get { return toolTipText; }
            set { toolTipText = value; foreach (ToolStripItem item in Items) item.ToolTipText = value; }
        }

        /// <summary>The key of a menu item (items in the main menu and its drop-downs answer it).</summary>
        public Shortcut Shortcut
        {
            get { return shortcut; }
            set { shortcut = value; foreach (ToolStripItem item in Items) SetShortcut(item); }
        }

        internal void Apply(ToolStripItem item, string key)
        {
            item.Text = caption ?? key;
            item.Visible = visible;
            item.Enabled = enabled;
            item.ToolTipText = toolTipText;
            SetShortcut(item);
        }

        private void SetShortcut(ToolStripItem item)
        {
            ToolStripMenuItem menuItem = item as ToolStripMenuItem;
            if (menuItem != null) menuItem.ShortcutKeys = (Keys)shortcut;
        }
    }

    public abstract class ToolBase
    {
        internal ToolBase Root;
        internal UltraToolbarsManager Manager;
        internal ToolsCollection Owner;
        internal List<ToolBase> Instances = new List<ToolBase>();
        internal List<ToolStripItem> Items = new List<ToolStripItem>();
        private Control control;

        protected ToolBase(string key)
        {
            Key = key;
            SharedProps = new SharedProps();
        }

        public string Key { get; private set; }
        public SharedProps SharedProps { get; private set; }

        internal ToolBase RootTool
        {
            get { return Root ?? this; }
        }

        internal UltraToolbarsManager ToolManager
        {
            get { return RootTool.Manager; }
        }

        /// <summary>The control a ControlContainerTool shows in its drop-down.</summary>
        public Control Control
        {
            get { return RootTool.control; }
            set
            {
                RootTool.control = value;
                if (ToolManager != null) ToolManager.Changed();
            }
        }

        /// <summary>The screen rectangle of the item that shows this tool (of the first shown instance, for a root tool).</summary>
        public Rectangle Bounds
        {
            get
            {
                List<ToolBase> tools = Root == null ? Instances : new List<ToolBase> { this };
                foreach (ToolBase tool in tools)
                    foreach (ToolStripItem item in tool.Items)
                        if (item.Owner != null && item.Owner.IsHandleCreated && item.Available)
                            return new Rectangle(item.Owner.PointToScreen(item.Bounds.Location), item.Bounds.Size);
                return Rectangle.Empty;
            }
        }

        /// <summary>A copy placed in a toolbar or popup menu; it shares the SharedProps (and a popup's tools) with the root.</summary>
        internal ToolBase CreateInstance(ToolsCollection owner)
        {
            ToolBase instance = (ToolBase)MemberwiseClone();
            instance.Root = RootTool;
            instance.Owner = owner;
            instance.Instances = new List<ToolBase>();
            instance.Items = new List<ToolStripItem>();
            RootTool.Instances.Add(instance);
            return instance;
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    /// <summary>A button that stays pressed; a click toggles Checked, and every change of Checked raises ToolClick.</summary>
    public class StateButtonTool : ToolBase
    {
        private bool isChecked;

        public StateButtonTool(string key) : base(key)
        {
        }

        public bool Checked
        {
            get { return ((StateButtonTool)RootTool).isChecked; }
            set
            {
                if (Checked == value) return;
                SetChecked(value);
                if (ToolManager != null)
                {
                    ToolManager.OnToolValueChanged(this);
                    ToolManager.OnToolClick(this);
                }
            }
        }

        internal void SetChecked(bool value)
        {
            ((StateButtonTool)RootTool).isChecked = value;
            foreach (ToolStripItem item in SharedProps.Items) Show(item, value);
        }

        internal static void Show(ToolStripItem item, bool value)
        {
            if (item is ToolStripMenuItem) ((ToolStripMenuItem)item).Checked = value;
            else if (item is ToolStripButton) ((ToolStripButton)item).Checked = value;
        }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
            Tools = new ToolsCollection(null, this);
            Settings = new UltraToolbarsSettings();
        }

        public ToolsCollection Tools { get; private set; }
        public UltraToolbarsSettings Settings { get; private set; }

        public void ClosePopup()
        {
            foreach (ToolStripItem item in SharedProps.Items)
                if (item is ToolStripDropDownItem) ((ToolStripDropDownItem)item).HideDropDown();
        }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key)
        {
        }
    }

    /// <summary>A place kept by key for a root tool the manager does not have yet.</summary>
    internal sealed class PendingTool : ToolBase
    {
        internal PendingTool(string key) : base(key)
        {
        }
    }

    /// <summary>
    /// The tools of a toolbar or popup menu: instances of root tools of the manager. Tools added
    /// by key before the manager has them (designer code adds the root tools last) are placed
    /// once the manager has a root tool with that key.
    /// </summary>
    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> list = new List<ToolBase>();
        private readonly UltraToolbarBase toolbar;
        private readonly PopupMenuTool popup;
        private int pending;

        internal ToolsCollection(UltraToolbarBase toolbar, PopupMenuTool popup)
        {
            this.toolbar = toolbar;
            this.popup = popup;
        }

        internal UltraToolbarsManager Manager
        {
            get { return toolbar != null ? toolbar.Manager : popup.ToolManager; }
        }

        public int Count
        {
            get { Resolve(); return list.Count; }
        }

        public ToolBase this[int index]
        {
            get { Resolve(); return list[index]; }
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools) list.Add(tool.CreateInstance(this));
            Changed();
        }

        /// <summary>Adds instances of the manager's root tools with these keys.</summary>
        public void AddToolRange(string[] keys)
        {
            foreach (string key in keys) list.Add(new PendingTool(key));
            pending += keys.Length;
            Changed();
        }

        public ToolBase InsertTool(int index, string key)
        {
            index = Math.Max(0, Math.Min(index, list.Count));
            list.Insert(index, new PendingTool(key));
            pending++;
            Resolve();
            Changed();
            return list[index];
        }

        public void Remove(ToolBase tool)
        {
            if (tool == null) return;
            Resolve();
            ToolBase instance = tool.Owner == this ? tool : list.Find(t => t.Root == tool.RootTool);
            if (instance != null) RemoveInstance(instance);
        }

        internal void RemoveInstance(ToolBase instance)
        {
            list.Remove(instance);
            instance.RootTool.Instances.Remove(instance);
            instance.Owner = null;
            Changed();
        }

        private void Resolve()
        {
            UltraToolbarsManager manager = Manager;
            if (pending == 0 || manager == null) return;
            for (int i = 0; i < list.Count; i++)
            {
                ToolBase root = list[i] is PendingTool ? manager.Tools[list[i].Key] : null;
                if (root == null) continue;
                list[i] = root.CreateInstance(this);
                pending--;
            }
        }

        private void Changed()
        {
            if (Manager != null) Manager.Changed();
        }

        public IEnumerator<ToolBase> GetEnumerator()
        {
            Resolve();
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The manager's root tools by key.</summary>
    public class RootToolsCollection : IEnumerable<ToolBase>
    {
        private readonly UltraToolbarsManager manager;
        private readonly List<ToolBase> list = new List<ToolBase>();

        internal RootToolsCollection(UltraToolbarsManager manager)
        {
            this.manager = manager;
        }

        public int Count
        {
            get { return list.Count; }
        }

        public ToolBase this[int index]
        {
            get { return list[index]; }
        }

        /// <summary>The tool with the key, or null.</summary>
        public ToolBase this[string key]
        {
            get { return list.Find(t => t.Key == key); }
        }

        /// <summary>Adds root tools; a key that is already used throws.</summary>
        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools)
            {
                if (this[tool.Key] != null) throw new ArgumentException("A tool with the key " + tool.Key + " already exists");
                tool.Manager = manager;
                list.Add(tool);
            }
            manager.Changed();
        }

        /// <summary>Removes the root tool (given itself or one of its instances) and all its instances in toolbars and popups.</summary>
        public void Remove(ToolBase tool)
        {
            if (tool == null) return;
            ToolBase root = tool.RootTool;
            if (!list.Remove(root)) return;
            foreach (ToolBase instance in root.Instances.ToArray())
                if (instance.Owner != null) instance.Owner.RemoveInstance(instance);
            manager.Changed();
            root.Manager = null;
        }

        public IEnumerator<ToolBase> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public abstract class UltraToolbarBase
    {
        internal UltraToolbarsManager Manager;

        protected UltraToolbarBase(string key)
        {
            Key = key;
            Tools = new ToolsCollection(this, null);
        }

        public string Key { get; private set; }
        public ToolsCollection Tools { get; private set; }
    }

    public class UltraToolbar : UltraToolbarBase
    {
        private bool visible = true, isMainMenuBar;
        internal ToolStrip Strip;

        public UltraToolbar(string key) : base(key)
        {
            Settings = new UltraToolbarsSettings();
        }

        public UltraToolbarsSettings Settings { get; private set; }

        /// <summary>The main menu bar becomes the form's MenuStrip.</summary>
        public bool IsMainMenuBar
        {
            get { return isMainMenuBar; }
            set
            {
                isMainMenuBar = value;
                if (Manager != null) Manager.Changed();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Manager != null) Manager.UpdateVisibility();
            }
        }
    }

    public class UltraToolbarsCollection : IEnumerable<UltraToolbar>
    {
        private readonly UltraToolbarsManager manager;
        private readonly List<UltraToolbar> list = new List<UltraToolbar>();

        internal UltraToolbarsCollection(UltraToolbarsManager manager)
        {
            this.manager = manager;
        }

        /// <summary>The toolbar with the key, or null.</summary>
        public UltraToolbar this[string key]
        {
            get { return list.Find(t => t.Key == key); }
        }

        internal int Count
        {
            get { return list.Count; }
        }

        internal bool Contains(UltraToolbar toolbar)
        {
            return list.Contains(toolbar);
        }

        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (UltraToolbar toolbar in toolbars)
            {
                toolbar.Manager = manager;
                list.Add(toolbar);
            }
            manager.Changed();
        }

        public void Remove(UltraToolbar toolbar)
        {
            if (toolbar == null || !list.Remove(toolbar)) return;
            manager.Changed();
            toolbar.Manager = null;
        }

        public IEnumerator<UltraToolbar> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly List<ToolStrip> strips = new List<ToolStrip>();
        private Control container;
        private bool visible = true, initializing, dirty;
        private int updating;

        public UltraToolbarsManager()
        {
            Tools = new RootToolsCollection(this);
            Toolbars = new UltraToolbarsCollection(this);
            MenuSettings = new UltraToolbarsSettings();
            ToolbarSettings = new UltraToolbarsSettings();
        }

        public UltraToolbarsManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public event ToolClickEventHandler ToolClick;
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;
        public event CancelableToolEventHandler BeforeToolActivate;
        public event ToolEventHandler AfterToolActivate;
        public event ToolEventHandler AfterToolDeactivate;
        public event ToolEventHandler ToolValueChanged;

        public RootToolsCollection Tools { get; private set; }
        public UltraToolbarsCollection Toolbars { get; private set; }
        public UltraToolbarsSettings MenuSettings { get; private set; }
        public UltraToolbarsSettings ToolbarSettings { get; private set; }

        /// <summary>The form that shows the toolbars.</summary>
        public Control DockWithinContainer
        {
            get { return container; }
            set
            {
                container = value;
                Changed();
            }
        }

        /// <summary>Shows or hides all toolbars (each one still follows its own Visible).</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                UpdateVisibility();
            }
        }

        public void BeginUpdate()
        {
            updating++;
        }

        public void EndUpdate()
        {
            if (updating > 0) updating--;
            if (updating == 0 && dirty) Rebuild();
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Changed();
        }

        /// <summary>The layout is the one built in code; there are no stored component settings.</summary>
        public void LoadComponentSettings()
        {
        }

        /// <summary>Writes which toolbars are shown and each root tool's visibility and checked state.</summary>
        public void SaveAsXml(string fileName, bool saveUserCustomizations)
        {
            // Only toolbar visibility, tool visibility and checked state go into the file, and
            // saveUserCustomizations is ignored; Infragistics SaveAsXml writes the whole toolbars
            // layout, with its toolbars and tools.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("ToolbarsManager");
            doc.AppendChild(root);
            foreach (UltraToolbar toolbar in Toolbars)
            {
                XmlElement e = doc.CreateElement("Toolbar");
                e.SetAttribute("Key", toolbar.Key);
                e.SetAttribute("Visible", toolbar.Visible.ToString());
                root.AppendChild(e);
            }
            foreach (ToolBase tool in Tools)
            {
                XmlElement e = doc.CreateElement("Tool");
                e.SetAttribute("Key", tool.Key);
                e.SetAttribute("Visible", tool.SharedProps.Visible.ToString());
                if (tool is StateButtonTool) e.SetAttribute("Checked", ((StateButtonTool)tool).Checked.ToString());
                root.AppendChild(e);
            }
            doc.Save(fileName);
        }

        /// <summary>Reads a file written by SaveAsXml; keys that do not exist now are skipped. Raises no events.</summary>
        public void LoadFromXml(string fileName)
        {
            // No toolbar or tool is created or removed from the file's contents; only existing
            // ones get their visibility and checked state. Infragistics LoadFromXml restores the
            // saved layout itself.
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("Toolbar"))
            {
                UltraToolbar toolbar = Toolbars[e.GetAttribute("Key")];
                if (toolbar != null) toolbar.Visible = bool.Parse(e.GetAttribute("Visible"));
            }
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("Tool"))
            {
                ToolBase tool = Tools[e.GetAttribute("Key")];
                if (tool == null) continue;
                tool.SharedProps.Visible = bool.Parse(e.GetAttribute("Visible"));
                if (tool is StateButtonTool && e.HasAttribute("Checked")) ((StateButtonTool)tool).SetChecked(bool.Parse(e.GetAttribute("Checked")));
            }
        }

        internal void OnToolClick(ToolBase tool)
        {
            if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(tool, null));
        }

        internal void OnToolValueChanged(ToolBase tool)
        {
            if (ToolValueChanged != null) ToolValueChanged(this, new ToolEventArgs(tool));
        }

        /// <summary>Something in the tools or toolbars changed: the strips are built again now, or after EndUpdate/EndInit.</summary>
        internal void Changed()
        {
            dirty = true;
            if (updating == 0 && !initializing) Rebuild();
        }

        internal void UpdateVisibility()
        {
            foreach (ToolStrip strip in strips) strip.Visible = visible && ((UltraToolbar)strip.Tag).Visible;
        }

        private void Rebuild()
        {
            dirty = false;
            if (container == null) return;
            // A menu left open would stay on the screen without its strip (a command run from a drop-down's list).
            CloseDropDowns();
            foreach (ToolBase root in Tools)
            {
                root.SharedProps.Items.Clear();
                foreach (ToolBase instance in root.Instances) instance.Items.Clear();
            }
            container.SuspendLayout();
            foreach (ToolStrip strip in strips.ToArray())
            {
                UltraToolbar toolbar = (UltraToolbar)strip.Tag;
                if (Toolbars.Contains(toolbar) && toolbar.Strip == strip && (strip is MenuStrip) == toolbar.IsMainMenuBar) continue;
                container.Controls.Remove(strip);
                strips.Remove(strip);
                if (toolbar.Strip == strip) toolbar.Strip = null;
            }
            int rank = 10 + Toolbars.Count;
            foreach (UltraToolbar toolbar in Toolbars)
            {
                if (toolbar.Strip == null)
                {
                    toolbar.Strip = toolbar.IsMainMenuBar ? (ToolStrip)new ToolbarMenuStrip() : new ToolbarStrip();
                    toolbar.Strip.Tag = toolbar;
                    strips.Add(toolbar.Strip);
                    container.Controls.Add(toolbar.Strip);
                }
                ToolStrip strip = toolbar.Strip;
                ((IRankedStrip)strip).Rank = rank--;
                strip.Items.Clear();
                foreach (ToolBase tool in toolbar.Tools)
                    if (!(tool is PendingTool)) strip.Items.Add(CreateItem(tool, toolbar.IsMainMenuBar));
                strip.ShowItemToolTips = ToolbarSettings.ShowToolTips != DefaultableBoolean.False;
                if (toolbar.IsMainMenuBar && container is Form) ((Form)container).MainMenuStrip = (MenuStrip)strip;
            }
            UpdateVisibility();
            container.ResumeLayout();
            FormLayout.Attach(container);
        }

        private ToolStripItem CreateItem(ToolBase tool, bool inMenu)
        {
            ToolBase root = tool.RootTool;
            ToolStripItem item;
            if (root is PopupMenuTool || root is ControlContainerTool)
            {
                ToolStripDropDownItem dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                if (root is PopupMenuTool)
                    foreach (ToolBase child in ((PopupMenuTool)root).Tools)
                        if (!(child is PendingTool)) dropDown.DropDownItems.Add(CreateItem(child, true));
                else
                    HostControl(dropDown, root.Control);
                dropDown.DropDownOpening += delegate
                {
                    if (BeforeToolDropdown != null) BeforeToolDropdown(this, new BeforeToolDropdownEventArgs(tool));
                    if (root is ControlContainerTool) HostControl(dropDown, root.Control);
                };
                item = dropDown;
            }
            else
            {
                item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                item.Click += delegate { ClickLater(tool); };
            }
            item.MouseEnter += delegate
            {
                CancelableToolEventArgs e = new CancelableToolEventArgs(tool);
                if (BeforeToolActivate != null) BeforeToolActivate(this, e);
                if (!e.Cancel && AfterToolActivate != null) AfterToolActivate(this, new ToolEventArgs(tool));
            };
            item.MouseLeave += delegate { if (AfterToolDeactivate != null) AfterToolDeactivate(this, new ToolEventArgs(tool)); };
            tool.Items.Add(item);
            root.SharedProps.Items.Add(item);
            root.SharedProps.Apply(item, root.Key);
            if (root is StateButtonTool) StateButtonTool.Show(item, ((StateButtonTool)root).Checked);
            return item;
        }

        // A click is handled once the menu has finished with the click, so a command that
        // rebuilds the menus does not remove the item that is still being clicked.
        private void ClickLater(ToolBase tool)
        {
            MethodInvoker click = delegate
            {
                if (tool.RootTool is StateButtonTool) ((StateButtonTool)tool).Checked = !((StateButtonTool)tool).Checked;
                else OnToolClick(tool);
            };
            if (container.IsHandleCreated) container.BeginInvoke(click);
            else click();
        }

        private void CloseDropDowns()
        {
            foreach (ToolBase tool in Tools)
                foreach (ToolStripItem item in tool.SharedProps.Items)
                    if (item is ToolStripDropDownItem && ((ToolStripDropDownItem)item).DropDown.Visible) ((ToolStripDropDownItem)item).HideDropDown();
        }

        // A control has one parent, so it moves into the drop-down that opens, sized as it is now.
        private static void HostControl(ToolStripDropDownItem dropDown, Control control)
        {
            if (control == null) return;
            ToolStripControlHost host = new ControlHost(control);
            host.AutoSize = false;
            host.Size = control.Size;
            dropDown.DropDownItems.Clear();
            dropDown.DropDownItems.Add(host);
        }

        // Mono sizes a drop-down from its items' preferred sizes, which for a hosted control filling the host is too
        // small: the host asks for its own size.
        private class ControlHost : ToolStripControlHost
        {
            public ControlHost(Control control) : base(control)
            {
            }

            public override Size GetPreferredSize(Size constrainingSize)
            {
                return Size;
            }
        }

        private interface IRankedStrip
        {
            int Rank { set; }
        }

        private class ToolbarMenuStrip : MenuStrip, IDockRank, IRankedStrip
        {
            public int Rank { get; set; }
        }

        private class ToolbarStrip : ToolStrip, IDockRank, IRankedStrip
        {
            public int Rank { get; set; }
        }
    }
}
