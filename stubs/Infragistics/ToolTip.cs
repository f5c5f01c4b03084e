// Stand-in for the Infragistics library (namespace Infragistics.Win.UltraWinToolTip): a tool tip
// manager with a title and a text per control, built on the Windows Forms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        private string text, title;
        internal UltraToolTipManager manager;
        internal Control control;

        public UltraToolTipInfo()
        {
        }

        /// <summary>
        /// The image argument is ignored in this stub, so no icon shows beside the text, unlike
        /// Infragistics, which draws the chosen image in the tip.
        /// </summary>
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            text = toolTipText;
            title = toolTipTitle;
            Enabled = enabled;
        }

        internal DefaultableBoolean Enabled { get; set; }

        public string ToolTipText
        {
            get { return text; }
            set { text = value; Update(); }
        }

        public string ToolTipTitle
        {
            get { return title; }
            set { title = value; Update(); }
        }

        private void Update()
        {
            if (manager != null) manager.Apply(control, this);
        }
    }

    public class UltraToolTipManager : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();
        private Appearance appearance;
        private Control shownOn;

        public UltraToolTipManager()
        {
        }

        public UltraToolTipManager(IContainer container)
        {
            container.Add(this);
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                if (value != null && !value.BackColor.IsEmpty) toolTip.BackColor = value.BackColor;
                if (value != null && !value.ForeColor.IsEmpty) toolTip.ForeColor = value.ForeColor;
            }
        }

        /// <summary>
        /// The title appearance is stored but never applied in this stub, unlike Infragistics,
        /// which styles the title with it.
        /// </summary>
        public Appearance ToolTipTitleAppearance { get; set; }
        public ContainerControl ContainingControl { get; set; }

        public int InitialDelay
        {
            get { return toolTip.InitialDelay; }
            set { toolTip.InitialDelay = value; }
        }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            if (!infos.ContainsKey(control))
                control.MouseEnter += ControlMouseEnter;
            infos[control] = info;
            info.manager = this;
            info.control = control;
            Apply(control, info);
        }

        /// <summary>The tool tip of a control, created empty when it has none yet.</summary>
        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            UltraToolTipInfo info;
            if (!infos.TryGetValue(control, out info))
            {
                info = new UltraToolTipInfo();
                SetUltraToolTip(control, info);
            }
            return info;
        }

        /// <summary>Shows the control's tool tip at a screen point; nothing happens when the control has none.</summary>
        public void ShowToolTip(Control control, Point screenPoint)
        {
            UltraToolTipInfo info;
            if (control == null || !infos.TryGetValue(control, out info) || string.IsNullOrEmpty(info.ToolTipText)) return;
            toolTip.ToolTipTitle = info.ToolTipTitle ?? "";
            toolTip.Show(info.ToolTipText, control, control.PointToClient(screenPoint));
            shownOn = control;
        }

        public void HideToolTip()
        {
            if (shownOn != null) toolTip.Hide(shownOn);
            shownOn = null;
        }

        internal void Apply(Control control, UltraToolTipInfo info)
        {
            if (control == null || !infos.ContainsKey(control) || infos[control] != info) return;
            toolTip.SetToolTip(control, info.Enabled == DefaultableBoolean.False ? null : info.ToolTipText);
        }

        // The Windows Forms tool tip has one title for all controls: it is set when the pointer
        // enters a control, before the tip appears.
        private void ControlMouseEnter(object sender, EventArgs e)
        {
            UltraToolTipInfo info;
            if (infos.TryGetValue((Control)sender, out info)) toolTip.ToolTipTitle = info.ToolTipTitle ?? "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
