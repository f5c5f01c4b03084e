// Stand-in for the Infragistics library (namespace Infragistics.Win.Misc): button, label and
// group box built on the Windows Forms Button, Label and GroupBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
        private Appearance appearance, hotTrackAppearance;
        private UIElementButtonStyle buttonStyle;
        private bool hot;

        public Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set { Attach(ref appearance, value); }
        }

        public Appearance HotTrackAppearance
        {
            get { return hotTrackAppearance ?? (HotTrackAppearance = new Appearance()); }
            set { Attach(ref hotTrackAppearance, value); }
        }

        public UIElementButtonStyle ButtonStyle
        {
            get { return buttonStyle; }
            set
            {
                buttonStyle = value;
                FlatStyle = value == UIElementButtonStyle.Borderless ? FlatStyle.Flat : FlatStyle.Standard;
                FlatAppearance.BorderSize = value == UIElementButtonStyle.Borderless ? 0 : 1;
            }
        }

        /// <summary>
        /// ShapeImage is stored but never used in this stub, so the button keeps its rectangular
        /// outline, unlike Infragistics, where the button takes its shape from this image.
        /// </summary>
        public Image ShapeImage { get; set; }
        public bool ShowFocusRect { get; set; } = true;
        public bool ShowOutline { get; set; } = true;
        /// <summary>
        /// UseAppStyling and the DefaultableBoolean switches below only store their values in this
        /// stub, unlike Infragistics, where they decide whether application styling, flat mode, hot
        /// tracking and system themes apply.
        /// </summary>
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        protected override bool ShowFocusCues
        {
            get { return ShowFocusRect && base.ShowFocusCues; }
        }

        private void Attach(ref Appearance field, Appearance value)
        {
            if (field != null) field.Changed -= AppearanceChanged;
            field = value;
            if (field != null) field.Changed += AppearanceChanged;
            AppearanceChanged(this, EventArgs.Empty);
        }

        private void AppearanceChanged(object sender, EventArgs e)
        {
            Appearance a = hot && hotTrackAppearance != null && hotTrackAppearance.ImageBackground != null ? hotTrackAppearance : appearance;
            if (appearance != null) appearance.ApplyTo(this);
            if (a != null && a.ImageBackground != null)
            {
                BackgroundImage = a.ImageBackground;
                BackgroundImageLayout = ImageLayout.Stretch;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hot = true;
            AppearanceChanged(this, e);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hot = false;
            AppearanceChanged(this, e);
            base.OnMouseLeave(e);
        }
    }

    /// <summary>A label that draws its appearance (gradient back colour, font, alignment).</summary>
    public class UltraLabel : Label
    {
        private Appearance appearance;

        public Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set
            {
                if (appearance != null) appearance.Changed -= AppearanceChanged;
                appearance = value;
                if (appearance != null) appearance.Changed += AppearanceChanged;
                AppearanceChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>The space around the text, as width (left and right) and height (top and bottom).</summary>
        public new Size Padding
        {
            get { return new Size(base.Padding.Left, base.Padding.Top); }
            set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
        }

        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        private void AppearanceChanged(object sender, EventArgs e)
        {
            if (appearance == null) return;
            appearance.ApplyTo(this);
            TextAlign = appearance.Align(TextAlign);
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (appearance != null && appearance.HasGradient)
                appearance.PaintBackground(e.Graphics, ClientRectangle);
            else
                base.OnPaintBackground(e);
        }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private Appearance appearance;

        public UltraGroupBox()
        {
            ContentPadding = new GroupBoxContentPadding(this);
        }

        /// <summary>The space between the frame and the contents (the GroupBox's Padding).</summary>
        public GroupBoxContentPadding ContentPadding { get; private set; }

        public Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set
            {
                appearance = value;
                if (appearance != null) appearance.ApplyTo(this);
            }
        }

        public bool UseAppStyling { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>The padding of a group box's contents; the left side set here becomes the box's left Padding.</summary>
    public class GroupBoxContentPadding
    {
        private readonly Control owner;

        internal GroupBoxContentPadding(Control owner)
        {
            this.owner = owner;
        }

        public int Left
        {
            get { return owner.Padding.Left; }
            set { owner.Padding = new Padding(value, owner.Padding.Top, owner.Padding.Right, owner.Padding.Bottom); }
        }
    }
}
