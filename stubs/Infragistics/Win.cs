// Stand-in for the Infragistics library (namespace Infragistics.Win): the shared appearance
// object, the common enums and the UI element used for hit tests, built on System.Drawing and
// System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    // Values other than Default and None draw a gradient; Horizontal runs left to right, every
    // other style top to bottom.
    public enum GradientStyle { Default, None, Vertical, Horizontal }

    public enum GradientAlignment { Default, Element }

    public enum HeaderStyle { Default, WindowsXPCommand }

    public enum TextTrimming { Default, EllipsisCharacter }

    public enum UIElementBorderStyle { Default, None, Solid, Dotted }

    public enum UIElementButtonStyle { Default, Borderless }

    public enum ToolTipImage { Default }

    public enum EmbeddableElementDisplayStyle { Default, VisualStudio2005 }

    public enum DropDownStyle { Default, DropDown, DropDownList }

    /// <summary>Look of an element. Controls apply the values Windows Forms also knows.</summary>
    public class Appearance
    {
        private Color backColor, backColor2, foreColor, borderColor;
        private GradientStyle backGradientStyle;
        private string textHAlign, textVAlign;

        public Appearance()
        {
            FontData = new FontData(this);
        }

        internal event EventHandler Changed;

        internal void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(); } }
        public GradientStyle BackGradientStyle { get { return backGradientStyle; } set { backGradientStyle = value; OnChanged(); } }
        public GradientAlignment BackGradientAlignment { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public FontData FontData { get; private set; }
        public object Image { get; set; }
        public Image ImageBackground { get; set; }
        public string TextHAlignAsString { get { return textHAlign; } set { textHAlign = value; OnChanged(); } }
        public string TextVAlignAsString { get { return textVAlign; } set { textVAlign = value; OnChanged(); } }

        internal bool HasGradient
        {
            get { return backGradientStyle != GradientStyle.Default && backGradientStyle != GradientStyle.None && !backColor2.IsEmpty; }
        }

        /// <summary>Copies the colours and font onto a control.</summary>
        internal void ApplyTo(Control control)
        {
            if (!backColor.IsEmpty) control.BackColor = backColor;
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
            control.Font = FontData.Apply(control.Font);
        }

        /// <summary>Fills the rectangle with the back colour or the gradient.</summary>
        internal void PaintBackground(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0 || backColor.IsEmpty) return;
            if (!HasGradient)
            {
                using (Brush b = new SolidBrush(backColor)) g.FillRectangle(b, r);
                return;
            }
            LinearGradientMode mode = backGradientStyle == GradientStyle.Horizontal ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical;
            using (Brush b = new LinearGradientBrush(r, backColor, backColor2, mode)) g.FillRectangle(b, r);
        }

        /// <summary>The text alignment from TextHAlignAsString/TextVAlignAsString.</summary>
        internal ContentAlignment Align(ContentAlignment current)
        {
            int h = textHAlign == "Center" ? 1 : textHAlign == "Right" ? 2 : textHAlign == "Left" ? 0 : -1;
            int v = textVAlign == "Middle" ? 1 : textVAlign == "Bottom" ? 2 : textVAlign == "Top" ? 0 : -1;
            int ch = ((int)current & 0x111) != 0 ? 0 : ((int)current & 0x222) != 0 ? 1 : 2;
            int cv = (int)current < 0x10 ? 0 : (int)current < 0x100 ? 1 : 2;
            if (h < 0) h = ch;
            if (v < 0) v = cv;
            return (ContentAlignment)((1 << h) << (4 * v));
        }
    }

    public class FontData
    {
        private readonly Appearance owner;
        private string bold;
        private float size;

        internal FontData(Appearance owner)
        {
            this.owner = owner;
        }

        public string BoldAsString { get { return bold; } set { bold = value; owner.OnChanged(); } }
        public float SizeInPoints { get { return size; } set { size = value; owner.OnChanged(); } }

        internal Font Apply(Font font)
        {
            if (font == null || (bold == null && size <= 0)) return font;
            FontStyle style = bold == "True" ? font.Style | FontStyle.Bold : bold == "False" ? font.Style & ~FontStyle.Bold : font.Style;
            return new Font(font.FontFamily, size > 0 ? size : font.SizeInPoints, style, GraphicsUnit.Point, font.GdiCharSet);
        }
    }

    /// <summary>A part of a control under a point; the context is the object shown there.</summary>
    public class UIElement
    {
        private readonly object context;
        private readonly Func<Point, UIElement> hitTest;

        internal UIElement(Control control, object context, Func<Point, UIElement> hitTest)
        {
            Control = control;
            this.context = context;
            this.hitTest = hitTest;
        }

        public Control Control { get; private set; }

        public object GetContext(Type type)
        {
            return context != null && type.IsInstanceOfType(context) ? context : null;
        }

        public UIElement ElementFromPoint(Point point)
        {
            return hitTest != null ? hitTest(point) : this;
        }
    }

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element)
        {
            Element = element;
        }

        public UIElement Element { get; private set; }
    }

    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    /// <summary>A bar the stand-in docks on a form; higher ranks are docked nearer the form's edge.</summary>
    internal interface IDockRank
    {
        int Rank { get; }
    }

    /// <summary>
    /// Orders the stand-in's bars on a form: tool bars outermost, then the status bar, the docked
    /// side panes, the MDI tab strip, and the MDI client area inside. Windows Forms docks the last
    /// child first, so ranked bars are moved to the end of the child list in rising rank.
    /// </summary>
    internal static class FormLayout
    {
        internal static void Attach(Control form)
        {
            form.ControlAdded -= FormControlAdded;
            form.ControlAdded += FormControlAdded;
            Arrange(form);
        }

        private static void FormControlAdded(object sender, ControlEventArgs e)
        {
            Arrange((Control)sender);
        }

        internal static void Arrange(Control form)
        {
            List<Control> ranked = new List<Control>();
            foreach (Control c in form.Controls)
                if (c is IDockRank) ranked.Add(c);
            List<Control> order = new List<Control>(ranked);
            ranked.Sort((a, b) => a == b ? 0 : ((IDockRank)a).Rank != ((IDockRank)b).Rank
                ? ((IDockRank)a).Rank.CompareTo(((IDockRank)b).Rank) : order.IndexOf(a).CompareTo(order.IndexOf(b)));
            form.SuspendLayout();
            foreach (Control c in ranked) c.SendToBack();
            form.ResumeLayout();
        }
    }
}

namespace Infragistics.Win.AppStyling
{
    /// <summary>Application styles are not drawn by the stand-in; a style library is accepted and ignored.</summary>
    public static class StyleManager
    {
        public static void Load(Stream stream)
        {
        }
    }
}
