// Stand-in for the Infragistics library (namespaces Infragistics.Win.UltraWinStatusBar and
// Infragistics.Win.UltraWinTabbedMdi): a status bar with keyed panels built on the Windows Forms
// StatusStrip, and a tabbed MDI manager that shows a ToolStrip of the MDI children.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public class UltraStatusBar : StatusStrip, IDockRank
    {
        public UltraStatusBar()
        {
            LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            Panels = new StatusPanelsCollection(this);
        }

        public StatusPanelsCollection Panels { get; private set; }

        int IDockRank.Rank
        {
            get { return 4; }
        }

        public void BeginUpdate()
        {
            SuspendLayout();
        }

        public void EndUpdate()
        {
            ResumeLayout();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null) FormLayout.Attach(Parent);
        }
    }

    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();

        public UltraStatusPanel()
        {
            Label.AutoSize = false;
            Label.Size = new System.Drawing.Size(100, 20);
            Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }

        public UltraStatusPanel(string key) : this()
        {
            Key = key;
        }

        public string Key
        {
            get { return Label.Name; }
            set { Label.Name = value; }
        }

        public string Text
        {
            get { return Label.Text; }
            set { Label.Text = value; }
        }

        public int Width
        {
            get { return Label.Width; }
            set { Label.Width = Math.Max(0, value); }
        }
    }

    public class StatusPanelsCollection
    {
        private readonly UltraStatusBar owner;
        private readonly List<UltraStatusPanel> list = new List<UltraStatusPanel>();

        internal StatusPanelsCollection(UltraStatusBar owner)
        {
            this.owner = owner;
        }

        /// <summary>The panel with the key, or null.</summary>
        public UltraStatusPanel this[string key]
        {
            get { return list.Find(p => p.Key == key); }
        }

        public void AddRange(UltraStatusPanel[] panels)
        {
            foreach (UltraStatusPanel panel in panels)
            {
                list.Add(panel);
                owner.Items.Add(panel.Label);
            }
        }
    }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
    /// <summary>
    /// While enabled, the MDI children are shown maximized and a strip above the MDI client area
    /// holds one button per child; a click activates that child.
    /// </summary>
    public class UltraTabbedMdiManager : Component
    {
        private readonly MdiTabStrip strip = new MdiTabStrip();
        private Form mdiParent;
        private bool enabled;

        public UltraTabbedMdiManager()
        {
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = DockStyle.Top;
            strip.Visible = false;
        }

        public UltraTabbedMdiManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= ChildActivated;
                mdiParent = value;
                if (value == null) return;
                value.MdiChildActivate += ChildActivated;
                value.Controls.Add(strip);
                FormLayout.Attach(value);
                Refresh();
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                // Set again on every activation: only a change lays the screens out anew.
                if (enabled == value) return;
                enabled = value;
                if (mdiParent != null && value && mdiParent.ActiveMdiChild != null)
                    mdiParent.ActiveMdiChild.WindowState = FormWindowState.Maximized;
                else if (mdiParent != null)
                    foreach (Form child in mdiParent.MdiChildren)
                        child.WindowState = FormWindowState.Normal;
                Refresh();
            }
        }

        private void ChildActivated(object sender, EventArgs e)
        {
            Form active = mdiParent.ActiveMdiChild;
            if (enabled && active != null && active.WindowState != FormWindowState.Maximized) active.WindowState = FormWindowState.Maximized;
            Refresh();
        }

        private void Refresh()
        {
            strip.Items.Clear();
            strip.Visible = enabled && mdiParent != null;
            if (!strip.Visible) return;
            foreach (Form child in mdiParent.MdiChildren)
            {
                if (child.IsDisposed || child.Disposing) continue;
                Form target = child;
                target.FormClosed -= ChildClosed;
                target.FormClosed += ChildClosed;
                // In this stub a button keeps the child's text from the last refresh, so a new
                // form Text shows only after another activation or close. The Infragistics tabs
                // follow the form's Text.
                ToolStripButton button = new ToolStripButton(child.Text);
                button.Checked = child == mdiParent.ActiveMdiChild;
                button.Click += delegate { target.Activate(); };
                strip.Items.Add(button);
            }
        }

        // A closed child is listed in MdiChildren until it is disposed, after this event.
        private void ChildClosed(object sender, FormClosedEventArgs e)
        {
            ((Form)sender).FormClosed -= ChildClosed;
            if (mdiParent != null && mdiParent.IsHandleCreated) mdiParent.BeginInvoke((MethodInvoker)Refresh);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && mdiParent != null) mdiParent.MdiChildActivate -= ChildActivated;
            base.Dispose(disposing);
        }

        private class MdiTabStrip : ToolStrip, IDockRank
        {
            int IDockRank.Rank
            {
                get { return 1; }
            }
        }
    }
}
