/*
 * A WinForms user control that edits a print scale and a signed page offset for one PrintMode,
 * backed by PrinterConfig. Setting PrintMode loads that mode's scale and offset into the controls.
 * PageLocation turns a signed PointF into a direction radio button plus a magnitude editor for
 * each axis, and turns the controls back into a PointF. IsChange compares the current controls
 * against a freshly built PrinterConfig, and Save writes them into one. Set PrintMode before
 * calling IsChange or Save, because until then the mode stays at its default.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDock;
using System.Xml.Serialization;
using System.Drawing.Printing;

using Infragistics.Win;
using Hand.Windows.Forms;
using System.Data.OleDb;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Lambda.Print
{
    public class HandPageSettings : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownScale;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTB;
        private System.Windows.Forms.Label labelBottom;
        private System.Windows.Forms.RadioButton radioButtonBottom;
        private System.Windows.Forms.Label labelTop;
        private System.Windows.Forms.RadioButton radioButtonTop;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLR;
        private System.Windows.Forms.Label labelRight;
        private System.Windows.Forms.RadioButton radioButtonRight;
        private System.Windows.Forms.Label labelLeft;
        private System.Windows.Forms.RadioButton radioButtonLeft;
        private HandNumericEditor EditBottom;
        private HandNumericEditor EditTop;
        private HandNumericEditor EditRight;
        private HandNumericEditor EditLeft;

        /// <summary>
        /// PrintModeを設定（白紙OCRで表示内容を切り替える
        /// </summary>
        public PrintMode PrintMode
        {
            // Write-only. Setting it replaces whatever scale and offset the user has entered with
            // the stored values for the new mode.
            set { SetPrintMode(value); }
        }
        
        /// <summary>
        /// ページのスケール
        /// </summary>
        public decimal PageScale
        {
            get { return this.numericUpDownScale.Value; }
            // NumericUpDown throws ArgumentOutOfRangeException outside its Minimum and Maximum,
            // which InitializeComponent sets to 50.0 and 200.0.
            set { this.numericUpDownScale.Value = value; }
        }

        /// <summary>
        /// ページの位置
        /// </summary>
        public PointF PageLocation
        {
            get { return GetLocaiton(); }
            set { SetLocation(value); }
        }

        /// <summary>
        /// IsChange and Save use this mode, so they read the default until PrintMode is assigned.
        /// </summary>
        PrintMode pmPrintMode = PrintMode.白紙;
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HandPageSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The mode is stored first so that a later IsChange or Save builds its PrinterConfig for
        /// the same mode that was loaded here.
        /// </summary>
        private void SetPrintMode(PrintMode pm_)
        {
            this.pmPrintMode = pm_;
            PrinterConfig config = new PrinterConfig(pmPrintMode);
            this.PageScale = config.PageScale;
            this.PageLocation = config.PageLocation;
        }


        /// <summary>
        /// Negative X means left and negative Y means up; the editors hold only the magnitude. A
        /// zero component clears that axis's radios, which resets its editors to 0.
        /// </summary>
        private void SetLocation(PointF location_)
        {
            // X=横向き位置
            if (location_.X < 0)
            {
                // The two radios share a group box, so checking Left unchecks Right, and Right's
                // handler zeroes EditRight. For example, X = -3.5 leaves Left checked, EditLeft at
                // 3.5 and EditRight at 0.
                this.radioButtonLeft.Checked = true;
                this.EditLeft.Value = Math.Abs(location_.X);
            }
            else if (location_.X > 0)
            {
                this.radioButtonRight.Checked = true;
                this.EditRight.Value = location_.X;
            }
            else
            {
                this.radioButtonLeft.Checked = false;
                this.radioButtonRight.Checked = false;
            }

            // Y=縦向き位置
            if (location_.Y < 0)
            {
                this.radioButtonTop.Checked = true;
                this.EditTop.Value = Math.Abs(location_.Y);
            }
            else if (location_.Y > 0)
            {
                this.radioButtonBottom.Checked = true;
                this.EditBottom.Value = location_.Y;
            }
            else
            {
                this.radioButtonTop.Checked = false;
                this.radioButtonBottom.Checked = false;
            }
        }

        /// <summary>
        /// Each magnitude is read back through ToString and float.TryParse, and the direction is
        /// turned back into a sign. If an axis has no radio checked or its text fails to parse,
        /// that axis is 0. For example, Top checked with EditTop at 12.5 gives Y = -12.5.
        /// </summary>
        private PointF GetLocaiton()
        {
            // 横位置
            float x = 0;
            if (this.radioButtonLeft.Checked)
            {
                // TryParse writes into x itself, and the ternary then negates it for the left
                // direction or forces 0 on failure.
                x = (float.TryParse(this.EditLeft.Value.ToString(), out x)) ? -x : 0;
            }
            else if (this.radioButtonRight.Checked)
            {
                x = (float.TryParse(this.EditRight.Value.ToString(), out x)) ? x : 0;
            }
            // 縦位置
            float y = 0;
            if (this.radioButtonTop.Checked)
            {
                y = (float.TryParse(this.EditTop.Value.ToString(), out y)) ? -y : 0;
            }
            else if (this.radioButtonBottom.Checked)
            {
                y = (float.TryParse(this.EditBottom.Value.ToString(), out y)) ? y : 0;
            }
            return new PointF(x, y);
        }

        /// <summary>
        /// プリンター設定で変更が加えられたか
        /// </summary>
        public bool IsChange
        {
            // Loads the stored values for the current mode each time it is read. In every mode it
            // is true when the scale or either offset component differs exactly from the stored
            // value.
            get
            {
                PrinterConfig config = new PrinterConfig(this.pmPrintMode);

                switch (this.pmPrintMode)
                {
                    case PrintMode.OCR:
                        {
                            return (config.PageScale != this.PageScale || config.PageLocation != this.PageLocation);
                        }
                    default:
                        {
                            return (config.PageScale != this.PageScale || config.PageLocation != this.PageLocation);
                        }
                }
            }
        }


        #region Event

        /// <summary>
        /// Keeps the editor and its mm label enabled only while the radio is checked. When the
        /// radio is unchecked, the editor is zeroed so that an inactive direction holds no
        /// magnitude. This also runs when the opposite radio takes the check.
        /// </summary>
        private void radioButtonLeft_CheckedChanged(object sender, EventArgs e)
        {
            this.EditLeft.Enabled = this.labelLeft.Enabled = ((RadioButton)sender).Checked;
            if (!this.EditLeft.Enabled)
            {
                this.EditLeft.Value = 0.0d;
            }
        }

        private void radioButtonRight_CheckedChanged(object sender, EventArgs e)
        {
            this.EditRight.Enabled = this.labelRight.Enabled = ((RadioButton)sender).Checked;
            if (!this.EditRight.Enabled)
            {
                this.EditRight.Value = 0.0d;
            }
        }

        private void radioButtonTop_CheckedChanged(object sender, EventArgs e)
        {
            this.EditTop.Enabled = this.labelTop.Enabled = ((RadioButton)sender).Checked;
            if (!this.EditTop.Enabled)
            {
                this.EditTop.Value = 0.0d;
            }
        }

        private void radioButtonBottom_CheckedChanged(object sender, EventArgs e)
        {
            this.EditBottom.Enabled = this.labelBottom.Enabled = ((RadioButton)sender).Checked;
            if (!this.EditBottom.Enabled)
            {
                this.EditBottom.Value = 0.0d;
            }
        }

        /// <summary>
        /// Wired to the radio buttons, the scale box and its group box. Enter moves focus to the
        /// next tab stop, nested and wrapping. Marking the event handled stops the key's default
        /// behaviour.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Only Shift alone moves backward; a combination such as Ctrl+Shift counts as
                    // forward.
                    bool forward = (e.Modifiers != Keys.Shift);
                    this.SelectNextControl(this.ActiveControl, forward, true, true, true);
                    e.Handled = true;
                    break;
            }
        }

        #endregion

        /// <summary>
        /// プリンター設定を保存
        /// </summary>
        public void Save()
        {
            // Builds the config for the current mode, overwrites only scale and location, then
            // persists it through PrinterConfig.Save.
            PrinterConfig config = new PrinterConfig(this.pmPrintMode);

            config.PageScale = this.PageScale;
            config.PageLocation = this.PageLocation;

            config.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// The offset editors and their labels start disabled with range 0 to 999.9 at one decimal
        /// place, and only the radio handlers enable them. The scale starts at 100 with one decimal
        /// place.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance titleAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupTBAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupLRAppearance = new Infragistics.Win.Appearance();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownScale = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.ultraGroupBoxTB = new Infragistics.Win.Misc.UltraGroupBox();
            this.EditBottom = new HandNumericEditor();
            this.EditTop = new HandNumericEditor();
            this.labelBottom = new System.Windows.Forms.Label();
            this.radioButtonBottom = new System.Windows.Forms.RadioButton();
            this.labelTop = new System.Windows.Forms.Label();
            this.radioButtonTop = new System.Windows.Forms.RadioButton();
            this.ultraGroupBoxLR = new Infragistics.Win.Misc.UltraGroupBox();
            this.EditRight = new HandNumericEditor();
            this.EditLeft = new HandNumericEditor();
            this.labelRight = new System.Windows.Forms.Label();
            this.radioButtonRight = new System.Windows.Forms.RadioButton();
            this.labelLeft = new System.Windows.Forms.Label();
            this.radioButtonLeft = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTB)).BeginInit();
            this.ultraGroupBoxTB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLR)).BeginInit();
            this.ultraGroupBoxLR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            titleAppearance.BackColor = System.Drawing.Color.Navy;
            titleAppearance.BackColor2 = System.Drawing.Color.White;
            titleAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            titleAppearance.FontData.BoldAsString = "True";
            titleAppearance.ForeColor = System.Drawing.Color.White;
            titleAppearance.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = titleAppearance;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.Location = new System.Drawing.Point(2, 2);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Drawing.Size(4, 0);
            this.labelTitle.Size = new System.Drawing.Size(496, 40);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "帳票の出力サイズ、位置を調整します";
            this.labelTitle.UseAppStyling = false;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.label2);
            this.ultraGroupBox2.Controls.Add(this.numericUpDownScale);
            this.ultraGroupBox2.Controls.Add(this.label4);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 42);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(496, 94);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "出力倍率";
            this.ultraGroupBox2.UseAppStyling = false;
            this.ultraGroupBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(193, 46);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "％";
            // 
            // numericUpDownScale
            // 
            this.numericUpDownScale.DecimalPlaces = 1;
            this.numericUpDownScale.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numericUpDownScale.Location = new System.Drawing.Point(109, 41);
            this.numericUpDownScale.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownScale.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            65536});
            this.numericUpDownScale.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            65536});
            this.numericUpDownScale.Name = "numericUpDownScale";
            this.numericUpDownScale.Size = new System.Drawing.Size(76, 22);
            this.numericUpDownScale.TabIndex = 3;
            this.numericUpDownScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownScale.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownScale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 46);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 16);
            this.label4.TabIndex = 2;
            this.label4.Text = "拡大／縮小";
            // 
            // ultraGroupBoxTB
            // 
            groupTBAppearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBoxTB.Appearance = groupTBAppearance;
            this.ultraGroupBoxTB.Controls.Add(this.EditBottom);
            this.ultraGroupBoxTB.Controls.Add(this.EditTop);
            this.ultraGroupBoxTB.Controls.Add(this.labelBottom);
            this.ultraGroupBoxTB.Controls.Add(this.radioButtonBottom);
            this.ultraGroupBoxTB.Controls.Add(this.labelTop);
            this.ultraGroupBoxTB.Controls.Add(this.radioButtonTop);
            this.ultraGroupBoxTB.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBoxTB.Location = new System.Drawing.Point(2, 136);
            this.ultraGroupBoxTB.Margin = new System.Windows.Forms.Padding(2);
            this.ultraGroupBoxTB.Name = "ultraGroupBoxTB";
            this.ultraGroupBoxTB.Size = new System.Drawing.Size(496, 94);
            this.ultraGroupBoxTB.TabIndex = 2;
            this.ultraGroupBoxTB.Text = "上下位置調整";
            this.ultraGroupBoxTB.UseAppStyling = false;
            // 
            // EditBottom
            // 
            this.EditBottom.AlwaysInEditMode = true;
            this.EditBottom.Enabled = false;
            this.EditBottom.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EditBottom.Location = new System.Drawing.Point(349, 41);
            this.EditBottom.Margin = new System.Windows.Forms.Padding(4);
            this.EditBottom.MaskInput = "{double:3.1}";
            this.EditBottom.MaxValue = 999.9;
            this.EditBottom.MinValue = 0;
            this.EditBottom.Name = "EditBottom";
            this.EditBottom.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.EditBottom.PromptChar = ' ';
            this.EditBottom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditBottom.Size = new System.Drawing.Size(76, 24);
            this.EditBottom.TabIndex = 4;
            this.EditBottom.UseAppStyling = false;
            // 
            // EditTop
            // 
            this.EditTop.AlwaysInEditMode = true;
            this.EditTop.Enabled = false;
            this.EditTop.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EditTop.Location = new System.Drawing.Point(109, 41);
            this.EditTop.Margin = new System.Windows.Forms.Padding(4);
            this.EditTop.MaskInput = "{double:3.1}";
            this.EditTop.MaxValue = 999.9;
            this.EditTop.MinValue = 0;
            this.EditTop.Name = "EditTop";
            this.EditTop.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.EditTop.PromptChar = ' ';
            this.EditTop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditTop.Size = new System.Drawing.Size(76, 24);
            this.EditTop.TabIndex = 1;
            this.EditTop.UseAppStyling = false;
            // 
            // labelBottom
            // 
            this.labelBottom.AutoSize = true;
            this.labelBottom.Enabled = false;
            this.labelBottom.Location = new System.Drawing.Point(433, 48);
            this.labelBottom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBottom.Name = "labelBottom";
            this.labelBottom.Size = new System.Drawing.Size(30, 16);
            this.labelBottom.TabIndex = 5;
            this.labelBottom.Text = "mm";
            // 
            // radioButtonBottom
            // 
            this.radioButtonBottom.AutoSize = true;
            this.radioButtonBottom.Location = new System.Drawing.Point(261, 46);
            this.radioButtonBottom.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonBottom.Name = "radioButtonBottom";
            this.radioButtonBottom.Size = new System.Drawing.Size(53, 20);
            this.radioButtonBottom.TabIndex = 3;
            this.radioButtonBottom.TabStop = true;
            this.radioButtonBottom.Text = "下へ";
            this.radioButtonBottom.UseVisualStyleBackColor = true;
            this.radioButtonBottom.CheckedChanged += new System.EventHandler(this.radioButtonBottom_CheckedChanged);
            this.radioButtonBottom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelTop
            // 
            this.labelTop.AutoSize = true;
            this.labelTop.Enabled = false;
            this.labelTop.Location = new System.Drawing.Point(193, 48);
            this.labelTop.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTop.Name = "labelTop";
            this.labelTop.Size = new System.Drawing.Size(30, 16);
            this.labelTop.TabIndex = 2;
            this.labelTop.Text = "mm";
            // 
            // radioButtonTop
            // 
            this.radioButtonTop.AutoSize = true;
            this.radioButtonTop.Location = new System.Drawing.Point(21, 46);
            this.radioButtonTop.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonTop.Name = "radioButtonTop";
            this.radioButtonTop.Size = new System.Drawing.Size(53, 20);
            this.radioButtonTop.TabIndex = 0;
            this.radioButtonTop.TabStop = true;
            this.radioButtonTop.Text = "上へ";
            this.radioButtonTop.UseVisualStyleBackColor = true;
            this.radioButtonTop.CheckedChanged += new System.EventHandler(this.radioButtonTop_CheckedChanged);
            this.radioButtonTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraGroupBoxLR
            // 
            groupLRAppearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBoxLR.Appearance = groupLRAppearance;
            this.ultraGroupBoxLR.Controls.Add(this.EditRight);
            this.ultraGroupBoxLR.Controls.Add(this.EditLeft);
            this.ultraGroupBoxLR.Controls.Add(this.labelRight);
            this.ultraGroupBoxLR.Controls.Add(this.radioButtonRight);
            this.ultraGroupBoxLR.Controls.Add(this.labelLeft);
            this.ultraGroupBoxLR.Controls.Add(this.radioButtonLeft);
            this.ultraGroupBoxLR.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBoxLR.Location = new System.Drawing.Point(2, 230);
            this.ultraGroupBoxLR.Margin = new System.Windows.Forms.Padding(2);
            this.ultraGroupBoxLR.Name = "ultraGroupBoxLR";
            this.ultraGroupBoxLR.Size = new System.Drawing.Size(496, 94);
            this.ultraGroupBoxLR.TabIndex = 3;
            this.ultraGroupBoxLR.Text = "左右位置調整";
            this.ultraGroupBoxLR.UseAppStyling = false;
            // 
            // EditRight
            // 
            this.EditRight.AlwaysInEditMode = true;
            this.EditRight.Enabled = false;
            this.EditRight.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EditRight.Location = new System.Drawing.Point(349, 44);
            this.EditRight.Margin = new System.Windows.Forms.Padding(4);
            this.EditRight.MaskInput = "{double:3.1}";
            this.EditRight.MaxValue = 999.9;
            this.EditRight.MinValue = 0;
            this.EditRight.Name = "EditRight";
            this.EditRight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.EditRight.PromptChar = ' ';
            this.EditRight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditRight.Size = new System.Drawing.Size(76, 24);
            this.EditRight.TabIndex = 4;
            this.EditRight.UseAppStyling = false;
            // 
            // EditLeft
            // 
            this.EditLeft.AlwaysInEditMode = true;
            this.EditLeft.Enabled = false;
            this.EditLeft.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EditLeft.Location = new System.Drawing.Point(109, 44);
            this.EditLeft.Margin = new System.Windows.Forms.Padding(4);
            this.EditLeft.MaskInput = "{double:3.1}";
            this.EditLeft.MaxValue = 999.9;
            this.EditLeft.MinValue = 0;
            this.EditLeft.Name = "EditLeft";
            this.EditLeft.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.EditLeft.PromptChar = ' ';
            this.EditLeft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditLeft.Size = new System.Drawing.Size(76, 24);
            this.EditLeft.TabIndex = 1;
            this.EditLeft.UseAppStyling = false;
            // 
            // labelRight
            // 
            this.labelRight.AutoSize = true;
            this.labelRight.Enabled = false;
            this.labelRight.Location = new System.Drawing.Point(433, 51);
            this.labelRight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRight.Name = "labelRight";
            this.labelRight.Size = new System.Drawing.Size(30, 16);
            this.labelRight.TabIndex = 5;
            this.labelRight.Text = "mm";
            // 
            // radioButtonRight
            // 
            this.radioButtonRight.AutoSize = true;
            this.radioButtonRight.Location = new System.Drawing.Point(261, 49);
            this.radioButtonRight.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonRight.Name = "radioButtonRight";
            this.radioButtonRight.Size = new System.Drawing.Size(53, 20);
            this.radioButtonRight.TabIndex = 3;
            this.radioButtonRight.TabStop = true;
            this.radioButtonRight.Text = "右へ";
            this.radioButtonRight.UseVisualStyleBackColor = true;
            this.radioButtonRight.CheckedChanged += new System.EventHandler(this.radioButtonRight_CheckedChanged);
            this.radioButtonRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelLeft
            // 
            this.labelLeft.AutoSize = true;
            this.labelLeft.Enabled = false;
            this.labelLeft.Location = new System.Drawing.Point(193, 51);
            this.labelLeft.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLeft.Name = "labelLeft";
            this.labelLeft.Size = new System.Drawing.Size(30, 16);
            this.labelLeft.TabIndex = 2;
            this.labelLeft.Text = "mm";
            // 
            // radioButtonLeft
            // 
            this.radioButtonLeft.AutoSize = true;
            this.radioButtonLeft.Location = new System.Drawing.Point(21, 49);
            this.radioButtonLeft.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLeft.Name = "radioButtonLeft";
            this.radioButtonLeft.Size = new System.Drawing.Size(53, 20);
            this.radioButtonLeft.TabIndex = 0;
            this.radioButtonLeft.TabStop = true;
            this.radioButtonLeft.Text = "左へ";
            this.radioButtonLeft.UseVisualStyleBackColor = true;
            this.radioButtonLeft.CheckedChanged += new System.EventHandler(this.radioButtonLeft_CheckedChanged);
            this.radioButtonLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // HandPageSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBoxLR);
            this.Controls.Add(this.ultraGroupBoxTB);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.labelTitle);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "HandPageSettings";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(500, 328);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTB)).EndInit();
            this.ultraGroupBoxTB.ResumeLayout(false);
            this.ultraGroupBoxTB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLR)).EndInit();
            this.ultraGroupBoxLR.ResumeLayout(false);
            this.ultraGroupBoxLR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditLeft)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
