// Stand-in for the Infragistics library (namespace Infragistics.Win.UltraWinDock): docked side
// panes built on Windows Forms Panels and Splitters. Each dock area is a panel docked at an edge
// of the form (or a tool window when floating); each pane in it has a caption bar with a pin and
// a close button and hosts its control. An unpinned area shrinks to a tab that opens it for a while.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom, Floating }

    public class PaneEventArgs : EventArgs
    {
        public PaneEventArgs(DockablePaneBase pane)
        {
            Pane = pane;
        }

        public DockablePaneBase Pane { get; private set; }
    }

    public delegate void PaneEventHandler(object sender, PaneEventArgs e);

    public class UltraDockManager : Component, ISupportInitialize
    {
        private Control container;
        private bool visible = true;

        public UltraDockManager()
        {
            DockAreas = new DockAreasCollection(this);
        }

        public UltraDockManager(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>Raised when the user pins or unpins a pane.</summary>
        public event PaneEventHandler AfterDockChange;

        public DockAreasCollection DockAreas { get; private set; }

        /// <summary>The form whose edges hold the dock areas.</summary>
        public Control DockWithinContainer
        {
            get { return container; }
            set
            {
                container = value;
                foreach (DockAreaPane area in DockAreas) area.Place();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                foreach (DockAreaPane area in DockAreas) area.UpdateView();
            }
        }

        internal void OnAfterDockChange(DockablePaneBase pane)
        {
            if (AfterDockChange != null) AfterDockChange(this, new PaneEventArgs(pane));
        }

        public void HideAll()
        {
            foreach (DockAreaPane area in DockAreas) area.Closed = true;
        }

        public void ShowAll()
        {
            foreach (DockAreaPane area in DockAreas) area.Closed = false;
        }

        /// <summary>The layout is the one built in code; there are no stored component settings.</summary>
        public void LoadComponentSettings()
        {
        }

        /// <summary>Writes each area's place, size and state and each pane's tab text.</summary>
        public void SaveAsXML(string fileName)
        {
            // This stub writes its own small XML rather than the library's layout format, so
            // layout files saved by the real UltraDockManager cannot be loaded here, and files
            // saved here cannot be loaded by it.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("DockManager");
            doc.AppendChild(root);
            foreach (DockAreaPane area in DockAreas)
            {
                XmlElement a = doc.CreateElement("Area");
                a.SetAttribute("Location", area.DockedLocation.ToString());
                a.SetAttribute("Width", area.Size.Width.ToString());
                a.SetAttribute("Height", area.Size.Height.ToString());
                a.SetAttribute("Closed", area.Closed.ToString());
                a.SetAttribute("Pinned", area.Pinned.ToString());
                a.SetAttribute("FloatingX", area.FloatingLocation.X.ToString());
                a.SetAttribute("FloatingY", area.FloatingLocation.Y.ToString());
                foreach (DockablePaneBase pane in area.Panes)
                {
                    XmlElement p = doc.CreateElement("Pane");
                    p.SetAttribute("Key", pane.Key ?? "");
                    p.SetAttribute("TextTab", pane.TextTab ?? "");
                    a.AppendChild(p);
                }
                root.AppendChild(a);
            }
            doc.Save(fileName);
        }

        /// <summary>Reads a file written by SaveAsXML and applies it to the areas in the same order.</summary>
        public void LoadFromXML(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            XmlNodeList areas = doc.DocumentElement.SelectNodes("Area");
            // Areas and panes are matched by position only: surplus entries on either side are
            // skipped and nothing is created, whereas the library restores the saved layout
            // itself.
            for (int i = 0; i < areas.Count && i < DockAreas.Count; i++)
            {
                XmlElement a = (XmlElement)areas[i];
                DockAreaPane area = DockAreas[i];
                area.Size = new Size(int.Parse(a.GetAttribute("Width")), int.Parse(a.GetAttribute("Height")));
                area.FloatingLocation = new Point(int.Parse(a.GetAttribute("FloatingX")), int.Parse(a.GetAttribute("FloatingY")));
                area.DockedLocation = (DockedLocation)Enum.Parse(typeof(DockedLocation), a.GetAttribute("Location"));
                if (bool.Parse(a.GetAttribute("Pinned"))) area.Pin(); else area.Unpin();
                area.Closed = bool.Parse(a.GetAttribute("Closed"));
                XmlNodeList panes = a.SelectNodes("Pane");
                for (int j = 0; j < panes.Count && j < area.Panes.Count; j++)
                    area.Panes[j].TextTab = ((XmlElement)panes[j]).GetAttribute("TextTab");
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class DockAreasCollection : IEnumerable<DockAreaPane>
    {
        private readonly UltraDockManager manager;
        private readonly List<DockAreaPane> list = new List<DockAreaPane>();

        internal DockAreasCollection(UltraDockManager manager)
        {
            this.manager = manager;
        }

        internal int Count
        {
            get { return list.Count; }
        }

        internal DockAreaPane this[int index]
        {
            get { return list[index]; }
        }

        public void Add(DockAreaPane area)
        {
            list.Add(area);
            area.Manager = manager;
            area.Place();
        }

        public IEnumerator<DockAreaPane> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    /// <summary>An area at an edge of the form (or floating) that holds panes.</summary>
    public class DockAreaPane
    {
        private const int TabThickness = 24;
        internal UltraDockManager Manager;
        private DockedLocation dockedLocation;
        private Point floatingLocation;
        private Size size = new Size(200, 200), maximumSize;
        private bool closed, pinned = true, flyout;
        private AreaPanel panel;
        private AreaSplitter splitter;
        private Button tab;
        private Form floatForm;
        private Timer flyoutTimer;

        public DockAreaPane(DockedLocation dockedLocation)
        {
            this.dockedLocation = dockedLocation;
            Panes = new DockablePanesCollection(this);
        }

        public DockablePanesCollection Panes { get; private set; }

        public DockedLocation DockedLocation
        {
            get { return dockedLocation; }
            set
            {
                dockedLocation = value;
                Place();
            }
        }

        /// <summary>The screen position of the tool window while floating.</summary>
        public Point FloatingLocation
        {
            get { return floatForm != null && floatForm.Visible ? floatForm.Location : floatingLocation; }
            set
            {
                floatingLocation = value;
                if (floatForm != null) floatForm.Location = value;
            }
        }

        /// <summary>The width (left and right areas) or height (top and bottom areas) while open.</summary>
        public Size Size
        {
            get { return size; }
            set
            {
                size = value;
                UpdateView();
            }
        }

        public Size MaximumSize
        {
            get { return maximumSize; }
            set
            {
                maximumSize = value;
                if (panel != null) panel.MaximumSize = value;
            }
        }

        public bool Closed
        {
            get { return closed; }
            set
            {
                closed = value;
                UpdateView();
            }
        }

        internal bool Pinned
        {
            get { return pinned; }
        }

        /// <summary>Open and pinned.</summary>
        public bool IsVisible
        {
            get { return !closed && pinned; }
        }

        public void ShowChildPanes(bool show)
        {
            if (show) Closed = false;
        }

        public void Pin()
        {
            pinned = true;
            flyout = false;
            UpdateView();
        }

        public void Unpin()
        {
            pinned = false;
            flyout = false;
            UpdateView();
        }

        private bool Vertical
        {
            get { return dockedLocation == DockedLocation.DockedLeft || dockedLocation == DockedLocation.DockedRight; }
        }

        /// <summary>Builds the panel, splitter and pane views on the form, and puts the panes where the area is.</summary>
        internal void Place()
        {
            Control form = Manager != null ? Manager.DockWithinContainer : null;
            if (form == null) return;
            if (panel == null)
            {
                panel = new AreaPanel();
                panel.MaximumSize = maximumSize;
                splitter = new AreaSplitter();
                tab = new Button();
                tab.Dock = DockStyle.Fill;
                tab.FlatStyle = FlatStyle.Flat;
                // In this stub an unpinned area opens only when its tab is clicked and folds back
                // on the timer; in the library an unpinned tab also flies out when the mouse
                // hovers over it.
                tab.Click += delegate { flyout = !flyout; UpdateView(); };
                panel.Controls.Add(tab);
                panel.SizeChanged += delegate { if (pinned && !closed && panel.Visible) size = panel.Size; };
                splitter.SplitterMoved += delegate { size = panel.Size; };
                form.Controls.Add(splitter);
                form.Controls.Add(panel);
            }
            DockStyle dock = dockedLocation == DockedLocation.DockedRight ? DockStyle.Right : dockedLocation == DockedLocation.DockedTop ? DockStyle.Top
                : dockedLocation == DockedLocation.DockedBottom ? DockStyle.Bottom : DockStyle.Left;
            panel.Dock = splitter.Dock = dock;
            Control host = panel;
            if (dockedLocation == DockedLocation.Floating)
            {
                if (floatForm == null)
                {
                    floatForm = new Form();
                    floatForm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                    floatForm.ShowInTaskbar = false;
                    floatForm.StartPosition = FormStartPosition.Manual;
                    floatForm.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Closed = true; } };
                }
                floatForm.Owner = form as Form;
                floatForm.Location = floatingLocation;
                floatForm.Size = size;
                floatForm.Text = Panes.Count > 0 ? Panes[0].Text : "";
                host = floatForm;
            }
            foreach (DockablePaneBase pane in Panes) pane.View(this).Parent = host;
            UpdateView();
            FormLayout.Attach(form);
        }

        internal void UpdateView()
        {
            if (panel == null) return;
            bool floating = dockedLocation == DockedLocation.Floating;
            bool shown = Manager.Visible && !closed;
            bool collapsed = !pinned && !flyout && !floating;
            panel.Visible = shown && !floating;
            splitter.Visible = shown && !floating && !collapsed;
            tab.Visible = collapsed;
            tab.Text = TabText();
            if (floatForm != null && floatForm.Visible != (shown && floating)) floatForm.Visible = shown && floating;
            int count = 0;
            foreach (DockablePaneBase pane in Panes)
            {
                Control view = pane.View(this);
                view.Visible = !collapsed;
                view.Dock = ++count == Panes.Count ? DockStyle.Fill : DockStyle.Top;
                if (view.Dock == DockStyle.Top) view.Height = Math.Max(50, (Vertical ? size.Height : panel.Height) / Panes.Count);
                view.BringToFront();
                pane.UpdateCaption(pinned);
            }
            int thickness = collapsed ? TabThickness : Vertical ? size.Width : size.Height;
            if (Vertical) panel.Width = thickness; else panel.Height = thickness;
            if (flyout)
            {
                if (flyoutTimer == null)
                {
                    flyoutTimer = new Timer();
                    flyoutTimer.Interval = 400;
                    flyoutTimer.Tick += delegate
                    {
                        if (panel.RectangleToScreen(panel.ClientRectangle).Contains(Cursor.Position) || Control.MouseButtons != MouseButtons.None) return;
                        flyout = false;
                        UpdateView();
                    };
                }
                flyoutTimer.Start();
            }
            else if (flyoutTimer != null) flyoutTimer.Stop();
        }

        private string TabText()
        {
            string text = Panes.Count > 0 ? (Panes[0].TextTab ?? "").Replace("&", "") : "";
            // Left and right tabs stack one character per line here, whereas the library draws
            // vertical tab text rotated.
            return Vertical ? string.Join("\n", Array.ConvertAll(text.ToCharArray(), c => c.ToString())) : text;
        }

        internal void TogglePin(DockablePaneBase pane)
        {
            if (pinned) Unpin(); else Pin();
            Manager.OnAfterDockChange(pane);
        }

        private class AreaPanel : Panel, IDockRank
        {
            int IDockRank.Rank
            {
                get { return 3; }
            }
        }

        private class AreaSplitter : Splitter, IDockRank
        {
            int IDockRank.Rank
            {
                get { return 2; }
            }
        }
    }

    public class DockablePanesCollection : IEnumerable<DockablePaneBase>
    {
        private readonly DockAreaPane area;
        private readonly List<DockablePaneBase> list = new List<DockablePaneBase>();

        internal DockablePanesCollection(DockAreaPane area)
        {
            this.area = area;
        }

        public int Count
        {
            get { return list.Count; }
        }

        internal DockablePaneBase this[int index]
        {
            get { return list[index]; }
        }

        public void Add(DockablePaneBase pane)
        {
            list.Add(pane);
            area.Place();
        }

        public IEnumerator<DockablePaneBase> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    /// <summary>A pane: a caption bar (text, pin and close buttons) over a client panel.</summary>
    public abstract class DockablePaneBase
    {
        private Panel view;
        private Label caption;
        private Button pin;
        private string text, textTab;
        protected readonly Panel Client = new Panel();

        public string Key { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (caption != null) caption.Text = value;
            }
        }

        /// <summary>The text of the pane's tab; the caption text when not set.</summary>
        public string TextTab
        {
            get { return textTab ?? text; }
            set { textTab = value; }
        }

        internal Control View(DockAreaPane area)
        {
            if (view != null) return view;
            view = new Panel();
            Panel bar = new Panel();
            bar.Dock = DockStyle.Top;
            bar.Height = 22;
            bar.BackColor = SystemColors.ActiveCaption;
            caption = new Label();
            caption.Dock = DockStyle.Fill;
            caption.TextAlign = ContentAlignment.MiddleLeft;
            caption.ForeColor = SystemColors.ActiveCaptionText;
            caption.UseMnemonic = true;
            caption.Text = text;
            Button close = CaptionButton("×");
            close.Click += delegate { area.Closed = true; };
            pin = CaptionButton("");
            pin.Click += delegate { area.TogglePin(this); };
            bar.Controls.Add(caption);
            bar.Controls.Add(pin);
            bar.Controls.Add(close);
            Client.Dock = DockStyle.Fill;
            view.Controls.Add(Client);
            view.Controls.Add(bar);
            return view;
        }

        internal void UpdateCaption(bool pinned)
        {
            // The pin button shows a triangle character here; the library draws a pushpin image
            // instead.
            if (pin != null) pin.Text = pinned ? "◁" : "▷";
        }

        private static Button CaptionButton(string text)
        {
            Button b = new Button();
            b.Text = text;
            b.Dock = DockStyle.Right;
            b.Width = 22;
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderSize = 0;
            b.TabStop = false;
            return b;
        }
    }

    public class DockableControlPane : DockablePaneBase
    {
        private Control control;

        public DockableControlPane()
        {
        }

        public DockableControlPane(string key, string text, Control control)
        {
            Key = key;
            Text = text;
            Control = control;
        }

        /// <summary>The control shown in the pane, filling it.</summary>
        public Control Control
        {
            get { return control; }
            set
            {
                if (control != null) Client.Controls.Remove(control);
                control = value;
                if (value == null) return;
                value.Dock = DockStyle.Fill;
                Client.Controls.Add(value);
            }
        }
    }
}
