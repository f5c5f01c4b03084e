// Stand-in for the Infragistics library (namespaces Infragistics.Win.UltraWinEditors and
// Infragistics.Win.UltraWinProgressBar): editors built on the Windows Forms TextBox, ComboBox
// and CheckBox, and a progress bar built on ProgressBar.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }

    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        /// <summary>
        /// The style is only stored and changes nothing on screen, unlike Infragistics, where it
        /// sets how the editor is drawn.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private DropDownStyle dropDownStyle = DropDownStyle.DropDown;

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        /// <summary>DropDown lets the user type free text; DropDownList only picks from the list.</summary>
        public new DropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set
            {
                dropDownStyle = value;
                base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        private Appearance appearance;

        public new Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set
            {
                appearance = value;
                if (appearance != null) appearance.ApplyTo(this);
            }
        }

        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        /// <summary>
        /// Only stored here, unlike Infragistics, where it turns application styling on or off.
        /// </summary>
        public bool UseAppStyling { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace Infragistics.Win.UltraWinProgressBar
{
    public class UltraProgressBar : ProgressBar
    {
    }
}
