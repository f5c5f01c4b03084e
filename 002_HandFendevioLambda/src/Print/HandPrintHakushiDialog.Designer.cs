namespace Hand.Fendevio.Lambda.Print
{
    partial class HandPrintHakushiDialog
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.tabPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.handDataGridView1 = new HandDataGridView();
            this.dataGridViewDisableCheckBoxColumn21 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDisableCheckBoxColumn22 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn23 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn24 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableButtonColumn6 = new DataGridViewDisableButtonColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.handDataGridView2 = new HandDataGridView();
            this.dataGridViewDisableCheckBoxColumn25 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDisableCheckBoxColumn26 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn27 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn28 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableButtonColumn7 = new DataGridViewDisableButtonColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.handDataGridView3 = new HandDataGridView();
            this.dataGridViewDisableCheckBoxColumn29 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDisableCheckBoxColumn30 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn31 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn32 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableButtonColumn8 = new DataGridViewDisableButtonColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.handDataGridView4 = new HandDataGridView();
            this.dataGridViewDisableCheckBoxColumn33 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDisableCheckBoxColumn34 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn35 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn36 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableButtonColumn9 = new DataGridViewDisableButtonColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.handDataGridView5 = new HandDataGridView();
            this.dataGridViewDisableCheckBoxColumn37 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDisableCheckBoxColumn38 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn39 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn40 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableButtonColumn10 = new DataGridViewDisableButtonColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.handDataGridView6 = new HandDataGridView();
            this.dataGridViewDisableCheckBoxColumn1 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDisableCheckBoxColumn2 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn3 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn4 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableButtonColumn1 = new DataGridViewDisableButtonColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBoxExceptColor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tabPrintList = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridView1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridView2)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridView3)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridView4)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridView5)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridView6)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).BeginInit();
            this.tabPrintList.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrint
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.CornflowerBlue;
            appearance1.BackGradientStyle = ((Infragistics.Win.GradientStyle)(23));
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.White;
            this.tabPrint.ActiveTabAppearance = appearance1;
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            this.tabPrint.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrint_SelectedTabChanged);
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Location = new System.Drawing.Point(535, 10);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tabPrintList);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(650, 10);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Location = new System.Drawing.Point(420, 10);
            ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo1.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
            this.buttonAllSelect.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.handDataGridView1);
            this.tabPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(638, 260);
            // 
            // handDataGridView1
            // 
            this.handDataGridView1.AllowUserToAddRows = false;
            this.handDataGridView1.AllowUserToDeleteRows = false;
            this.handDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.handDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.handDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewDisableCheckBoxColumn21,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewDisableCheckBoxColumn22,
            this.dataGridViewDisableCheckBoxColumn23,
            this.dataGridViewDisableCheckBoxColumn24,
            this.dataGridViewDisableButtonColumn6,
            this.dataGridViewTextBoxColumn18});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.handDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.handDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.handDataGridView1.Margin = new System.Windows.Forms.Padding(4);
            this.handDataGridView1.Name = "handDataGridView1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.handDataGridView1.RowHeadersVisible = false;
            this.handDataGridView1.RowTemplate.Height = 25;
            this.handDataGridView1.Size = new System.Drawing.Size(638, 260);
            this.handDataGridView1.TabIndex = 1;
            this.handDataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.handDataGridView_KeyDown);
            this.handDataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.handDataGridView_CellContentClick);
            // 
            // dataGridViewDisableCheckBoxColumn21
            // 
            this.dataGridViewDisableCheckBoxColumn21.HeaderText = "　カラー";
            this.dataGridViewDisableCheckBoxColumn21.Name = "dataGridViewDisableCheckBoxColumn21";
            this.dataGridViewDisableCheckBoxColumn21.Visible = false;
            this.dataGridViewDisableCheckBoxColumn21.Width = 70;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "様式";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Visible = false;
            this.dataGridViewTextBoxColumn16.Width = 150;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn17.HeaderText = "帳票名";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // dataGridViewDisableCheckBoxColumn22
            // 
            this.dataGridViewDisableCheckBoxColumn22.HeaderText = "提出用";
            this.dataGridViewDisableCheckBoxColumn22.Name = "dataGridViewDisableCheckBoxColumn22";
            this.dataGridViewDisableCheckBoxColumn22.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn22.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn23
            // 
            this.dataGridViewDisableCheckBoxColumn23.HeaderText = "入力用";
            this.dataGridViewDisableCheckBoxColumn23.Name = "dataGridViewDisableCheckBoxColumn23";
            this.dataGridViewDisableCheckBoxColumn23.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn23.Visible = false;
            this.dataGridViewDisableCheckBoxColumn23.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn24
            // 
            this.dataGridViewDisableCheckBoxColumn24.HeaderText = "控　用";
            this.dataGridViewDisableCheckBoxColumn24.Name = "dataGridViewDisableCheckBoxColumn24";
            this.dataGridViewDisableCheckBoxColumn24.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn24.Visible = false;
            this.dataGridViewDisableCheckBoxColumn24.Width = 70;
            // 
            // dataGridViewDisableButtonColumn6
            // 
            this.dataGridViewDisableButtonColumn6.HeaderText = "選　択";
            this.dataGridViewDisableButtonColumn6.Name = "dataGridViewDisableButtonColumn6";
            this.dataGridViewDisableButtonColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableButtonColumn6.Text = "範囲指定";
            this.dataGridViewDisableButtonColumn6.UseColumnTextForButtonValue = true;
            this.dataGridViewDisableButtonColumn6.Visible = false;
            this.dataGridViewDisableButtonColumn6.Width = 80;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "ID";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.handDataGridView2);
            this.tabPage2.Location = new System.Drawing.Point(1, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(638, 260);
            // 
            // handDataGridView2
            // 
            this.handDataGridView2.AllowUserToAddRows = false;
            this.handDataGridView2.AllowUserToDeleteRows = false;
            this.handDataGridView2.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.handDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.handDataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewDisableCheckBoxColumn25,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewDisableCheckBoxColumn26,
            this.dataGridViewDisableCheckBoxColumn27,
            this.dataGridViewDisableCheckBoxColumn28,
            this.dataGridViewDisableButtonColumn7,
            this.dataGridViewTextBoxColumn21});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.handDataGridView2.DefaultCellStyle = dataGridViewCellStyle5;
            this.handDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handDataGridView2.Location = new System.Drawing.Point(0, 0);
            this.handDataGridView2.Margin = new System.Windows.Forms.Padding(4);
            this.handDataGridView2.Name = "handDataGridView2";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.handDataGridView2.RowHeadersVisible = false;
            this.handDataGridView2.RowTemplate.Height = 25;
            this.handDataGridView2.Size = new System.Drawing.Size(638, 260);
            this.handDataGridView2.TabIndex = 0;
            this.handDataGridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.handDataGridView_KeyDown);
            this.handDataGridView2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.handDataGridView_CellContentClick);
            // 
            // dataGridViewDisableCheckBoxColumn25
            // 
            this.dataGridViewDisableCheckBoxColumn25.HeaderText = "　カラー";
            this.dataGridViewDisableCheckBoxColumn25.Name = "dataGridViewDisableCheckBoxColumn25";
            this.dataGridViewDisableCheckBoxColumn25.Visible = false;
            this.dataGridViewDisableCheckBoxColumn25.Width = 70;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.HeaderText = "様式";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Visible = false;
            this.dataGridViewTextBoxColumn19.Width = 150;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn20.HeaderText = "帳票名";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            // 
            // dataGridViewDisableCheckBoxColumn26
            // 
            this.dataGridViewDisableCheckBoxColumn26.HeaderText = "提出用";
            this.dataGridViewDisableCheckBoxColumn26.Name = "dataGridViewDisableCheckBoxColumn26";
            this.dataGridViewDisableCheckBoxColumn26.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn26.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn27
            // 
            this.dataGridViewDisableCheckBoxColumn27.HeaderText = "入力用";
            this.dataGridViewDisableCheckBoxColumn27.Name = "dataGridViewDisableCheckBoxColumn27";
            this.dataGridViewDisableCheckBoxColumn27.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn27.Visible = false;
            this.dataGridViewDisableCheckBoxColumn27.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn28
            // 
            this.dataGridViewDisableCheckBoxColumn28.HeaderText = "控　用";
            this.dataGridViewDisableCheckBoxColumn28.Name = "dataGridViewDisableCheckBoxColumn28";
            this.dataGridViewDisableCheckBoxColumn28.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn28.Visible = false;
            this.dataGridViewDisableCheckBoxColumn28.Width = 70;
            // 
            // dataGridViewDisableButtonColumn7
            // 
            this.dataGridViewDisableButtonColumn7.HeaderText = "選　択";
            this.dataGridViewDisableButtonColumn7.Name = "dataGridViewDisableButtonColumn7";
            this.dataGridViewDisableButtonColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableButtonColumn7.Text = "範囲指定";
            this.dataGridViewDisableButtonColumn7.UseColumnTextForButtonValue = true;
            this.dataGridViewDisableButtonColumn7.Visible = false;
            this.dataGridViewDisableButtonColumn7.Width = 80;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.HeaderText = "ID";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.handDataGridView3);
            this.tabPage3.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(638, 260);
            // 
            // handDataGridView3
            // 
            this.handDataGridView3.AllowUserToAddRows = false;
            this.handDataGridView3.AllowUserToDeleteRows = false;
            this.handDataGridView3.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.handDataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.handDataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewDisableCheckBoxColumn29,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewDisableCheckBoxColumn30,
            this.dataGridViewDisableCheckBoxColumn31,
            this.dataGridViewDisableCheckBoxColumn32,
            this.dataGridViewDisableButtonColumn8,
            this.dataGridViewTextBoxColumn24});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.handDataGridView3.DefaultCellStyle = dataGridViewCellStyle8;
            this.handDataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handDataGridView3.Location = new System.Drawing.Point(0, 0);
            this.handDataGridView3.Margin = new System.Windows.Forms.Padding(4);
            this.handDataGridView3.Name = "handDataGridView3";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridView3.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.handDataGridView3.RowHeadersVisible = false;
            this.handDataGridView3.RowTemplate.Height = 25;
            this.handDataGridView3.Size = new System.Drawing.Size(638, 260);
            this.handDataGridView3.TabIndex = 2;
            this.handDataGridView3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.handDataGridView_KeyDown);
            this.handDataGridView3.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.handDataGridView_CellContentClick);
            // 
            // dataGridViewDisableCheckBoxColumn29
            // 
            this.dataGridViewDisableCheckBoxColumn29.HeaderText = "　カラー";
            this.dataGridViewDisableCheckBoxColumn29.Name = "dataGridViewDisableCheckBoxColumn29";
            this.dataGridViewDisableCheckBoxColumn29.Visible = false;
            this.dataGridViewDisableCheckBoxColumn29.Width = 70;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.HeaderText = "様式";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Visible = false;
            this.dataGridViewTextBoxColumn22.Width = 150;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn23.HeaderText = "帳票名";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            // 
            // dataGridViewDisableCheckBoxColumn30
            // 
            this.dataGridViewDisableCheckBoxColumn30.HeaderText = "提出用";
            this.dataGridViewDisableCheckBoxColumn30.Name = "dataGridViewDisableCheckBoxColumn30";
            this.dataGridViewDisableCheckBoxColumn30.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn30.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn31
            // 
            this.dataGridViewDisableCheckBoxColumn31.HeaderText = "入力用";
            this.dataGridViewDisableCheckBoxColumn31.Name = "dataGridViewDisableCheckBoxColumn31";
            this.dataGridViewDisableCheckBoxColumn31.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn31.Visible = false;
            this.dataGridViewDisableCheckBoxColumn31.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn32
            // 
            this.dataGridViewDisableCheckBoxColumn32.HeaderText = " 控　用";
            this.dataGridViewDisableCheckBoxColumn32.Name = "dataGridViewDisableCheckBoxColumn32";
            this.dataGridViewDisableCheckBoxColumn32.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn32.Visible = false;
            this.dataGridViewDisableCheckBoxColumn32.Width = 70;
            // 
            // dataGridViewDisableButtonColumn8
            // 
            this.dataGridViewDisableButtonColumn8.HeaderText = "選　択";
            this.dataGridViewDisableButtonColumn8.Name = "dataGridViewDisableButtonColumn8";
            this.dataGridViewDisableButtonColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableButtonColumn8.Text = "範囲指定";
            this.dataGridViewDisableButtonColumn8.UseColumnTextForButtonValue = true;
            this.dataGridViewDisableButtonColumn8.Visible = false;
            this.dataGridViewDisableButtonColumn8.Width = 80;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.HeaderText = "ID";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.handDataGridView4);
            this.tabPage4.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(638, 260);
            // 
            // handDataGridView4
            // 
            this.handDataGridView4.AllowUserToAddRows = false;
            this.handDataGridView4.AllowUserToDeleteRows = false;
            this.handDataGridView4.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridView4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.handDataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.handDataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewDisableCheckBoxColumn33,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewDisableCheckBoxColumn34,
            this.dataGridViewDisableCheckBoxColumn35,
            this.dataGridViewDisableCheckBoxColumn36,
            this.dataGridViewDisableButtonColumn9,
            this.dataGridViewTextBoxColumn27});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.handDataGridView4.DefaultCellStyle = dataGridViewCellStyle11;
            this.handDataGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handDataGridView4.Location = new System.Drawing.Point(0, 0);
            this.handDataGridView4.Margin = new System.Windows.Forms.Padding(4);
            this.handDataGridView4.Name = "handDataGridView4";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridView4.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.handDataGridView4.RowHeadersVisible = false;
            this.handDataGridView4.RowTemplate.Height = 25;
            this.handDataGridView4.Size = new System.Drawing.Size(638, 260);
            this.handDataGridView4.TabIndex = 2;
            this.handDataGridView4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.handDataGridView_KeyDown);
            this.handDataGridView4.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.handDataGridView_CellContentClick);
            // 
            // dataGridViewDisableCheckBoxColumn33
            // 
            this.dataGridViewDisableCheckBoxColumn33.HeaderText = "　カラー";
            this.dataGridViewDisableCheckBoxColumn33.Name = "dataGridViewDisableCheckBoxColumn33";
            this.dataGridViewDisableCheckBoxColumn33.Visible = false;
            this.dataGridViewDisableCheckBoxColumn33.Width = 70;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.HeaderText = "様式";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Visible = false;
            this.dataGridViewTextBoxColumn25.Width = 150;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn26.HeaderText = "帳票名";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            // 
            // dataGridViewDisableCheckBoxColumn34
            // 
            this.dataGridViewDisableCheckBoxColumn34.HeaderText = "提出用";
            this.dataGridViewDisableCheckBoxColumn34.Name = "dataGridViewDisableCheckBoxColumn34";
            this.dataGridViewDisableCheckBoxColumn34.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn34.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn35
            // 
            this.dataGridViewDisableCheckBoxColumn35.HeaderText = "入力用";
            this.dataGridViewDisableCheckBoxColumn35.Name = "dataGridViewDisableCheckBoxColumn35";
            this.dataGridViewDisableCheckBoxColumn35.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn35.Visible = false;
            this.dataGridViewDisableCheckBoxColumn35.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn36
            // 
            this.dataGridViewDisableCheckBoxColumn36.HeaderText = "控　用";
            this.dataGridViewDisableCheckBoxColumn36.Name = "dataGridViewDisableCheckBoxColumn36";
            this.dataGridViewDisableCheckBoxColumn36.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn36.Visible = false;
            this.dataGridViewDisableCheckBoxColumn36.Width = 70;
            // 
            // dataGridViewDisableButtonColumn9
            // 
            this.dataGridViewDisableButtonColumn9.HeaderText = "選　択";
            this.dataGridViewDisableButtonColumn9.Name = "dataGridViewDisableButtonColumn9";
            this.dataGridViewDisableButtonColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableButtonColumn9.Text = "範囲指定";
            this.dataGridViewDisableButtonColumn9.UseColumnTextForButtonValue = true;
            this.dataGridViewDisableButtonColumn9.Visible = false;
            this.dataGridViewDisableButtonColumn9.Width = 80;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.HeaderText = "ID";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.Visible = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.handDataGridView5);
            this.tabPage5.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(638, 260);
            // 
            // handDataGridView5
            // 
            this.handDataGridView5.AllowUserToAddRows = false;
            this.handDataGridView5.AllowUserToDeleteRows = false;
            this.handDataGridView5.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridView5.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.handDataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.handDataGridView5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewDisableCheckBoxColumn37,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewDisableCheckBoxColumn38,
            this.dataGridViewDisableCheckBoxColumn39,
            this.dataGridViewDisableCheckBoxColumn40,
            this.dataGridViewDisableButtonColumn10,
            this.dataGridViewTextBoxColumn30});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.handDataGridView5.DefaultCellStyle = dataGridViewCellStyle14;
            this.handDataGridView5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handDataGridView5.Location = new System.Drawing.Point(0, 0);
            this.handDataGridView5.Margin = new System.Windows.Forms.Padding(4);
            this.handDataGridView5.Name = "handDataGridView5";
            this.handDataGridView5.RowHeadersVisible = false;
            this.handDataGridView5.RowTemplate.Height = 25;
            this.handDataGridView5.Size = new System.Drawing.Size(638, 260);
            this.handDataGridView5.TabIndex = 2;
            this.handDataGridView5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.handDataGridView_KeyDown);
            this.handDataGridView5.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.handDataGridView_CellContentClick);
            // 
            // dataGridViewDisableCheckBoxColumn37
            // 
            this.dataGridViewDisableCheckBoxColumn37.HeaderText = "　カラー";
            this.dataGridViewDisableCheckBoxColumn37.Name = "dataGridViewDisableCheckBoxColumn37";
            this.dataGridViewDisableCheckBoxColumn37.Visible = false;
            this.dataGridViewDisableCheckBoxColumn37.Width = 70;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.HeaderText = "様式";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            this.dataGridViewTextBoxColumn28.Visible = false;
            this.dataGridViewTextBoxColumn28.Width = 150;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn29.HeaderText = "帳票名";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            // 
            // dataGridViewDisableCheckBoxColumn38
            // 
            this.dataGridViewDisableCheckBoxColumn38.HeaderText = "提出用";
            this.dataGridViewDisableCheckBoxColumn38.Name = "dataGridViewDisableCheckBoxColumn38";
            this.dataGridViewDisableCheckBoxColumn38.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn38.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn39
            // 
            this.dataGridViewDisableCheckBoxColumn39.HeaderText = "入力用";
            this.dataGridViewDisableCheckBoxColumn39.Name = "dataGridViewDisableCheckBoxColumn39";
            this.dataGridViewDisableCheckBoxColumn39.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn39.Visible = false;
            this.dataGridViewDisableCheckBoxColumn39.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn40
            // 
            this.dataGridViewDisableCheckBoxColumn40.HeaderText = "控　用";
            this.dataGridViewDisableCheckBoxColumn40.Name = "dataGridViewDisableCheckBoxColumn40";
            this.dataGridViewDisableCheckBoxColumn40.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn40.Visible = false;
            this.dataGridViewDisableCheckBoxColumn40.Width = 70;
            // 
            // dataGridViewDisableButtonColumn10
            // 
            this.dataGridViewDisableButtonColumn10.HeaderText = "選　択";
            this.dataGridViewDisableButtonColumn10.Name = "dataGridViewDisableButtonColumn10";
            this.dataGridViewDisableButtonColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableButtonColumn10.Text = "範囲指定";
            this.dataGridViewDisableButtonColumn10.UseColumnTextForButtonValue = true;
            this.dataGridViewDisableButtonColumn10.Visible = false;
            this.dataGridViewDisableButtonColumn10.Width = 80;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.HeaderText = "ID";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.Visible = false;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.handDataGridView6);
            this.tabPage6.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(638, 260);
            // 
            // handDataGridView6
            // 
            this.handDataGridView6.AllowUserToAddRows = false;
            this.handDataGridView6.AllowUserToDeleteRows = false;
            this.handDataGridView6.AllowUserToResizeRows = false;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridView6.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.handDataGridView6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.handDataGridView6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewDisableCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewDisableCheckBoxColumn2,
            this.dataGridViewDisableCheckBoxColumn3,
            this.dataGridViewDisableCheckBoxColumn4,
            this.dataGridViewDisableButtonColumn1,
            this.dataGridViewTextBoxColumn3});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.handDataGridView6.DefaultCellStyle = dataGridViewCellStyle16;
            this.handDataGridView6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handDataGridView6.Location = new System.Drawing.Point(0, 0);
            this.handDataGridView6.Margin = new System.Windows.Forms.Padding(4);
            this.handDataGridView6.Name = "handDataGridView6";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridView6.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.handDataGridView6.RowHeadersVisible = false;
            this.handDataGridView6.RowTemplate.Height = 25;
            this.handDataGridView6.Size = new System.Drawing.Size(638, 260);
            this.handDataGridView6.TabIndex = 1;
            this.handDataGridView6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.handDataGridView_KeyDown);
            this.handDataGridView6.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.handDataGridView_CellContentClick);
            // 
            // dataGridViewDisableCheckBoxColumn1
            // 
            this.dataGridViewDisableCheckBoxColumn1.HeaderText = "　カラー";
            this.dataGridViewDisableCheckBoxColumn1.Name = "dataGridViewDisableCheckBoxColumn1";
            this.dataGridViewDisableCheckBoxColumn1.Visible = false;
            this.dataGridViewDisableCheckBoxColumn1.Width = 70;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "様式";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "帳票名";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewDisableCheckBoxColumn2
            // 
            this.dataGridViewDisableCheckBoxColumn2.HeaderText = "提出用";
            this.dataGridViewDisableCheckBoxColumn2.Name = "dataGridViewDisableCheckBoxColumn2";
            this.dataGridViewDisableCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn2.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn3
            // 
            this.dataGridViewDisableCheckBoxColumn3.HeaderText = "入力用";
            this.dataGridViewDisableCheckBoxColumn3.Name = "dataGridViewDisableCheckBoxColumn3";
            this.dataGridViewDisableCheckBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn3.Visible = false;
            this.dataGridViewDisableCheckBoxColumn3.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn4
            // 
            this.dataGridViewDisableCheckBoxColumn4.HeaderText = "控　用";
            this.dataGridViewDisableCheckBoxColumn4.Name = "dataGridViewDisableCheckBoxColumn4";
            this.dataGridViewDisableCheckBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn4.Visible = false;
            this.dataGridViewDisableCheckBoxColumn4.Width = 70;
            // 
            // dataGridViewDisableButtonColumn1
            // 
            this.dataGridViewDisableButtonColumn1.HeaderText = "選　択";
            this.dataGridViewDisableButtonColumn1.Name = "dataGridViewDisableButtonColumn1";
            this.dataGridViewDisableButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableButtonColumn1.Text = "範囲指定";
            this.dataGridViewDisableButtonColumn1.UseColumnTextForButtonValue = true;
            this.dataGridViewDisableButtonColumn1.Visible = false;
            this.dataGridViewDisableButtonColumn1.Width = 80;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "ID";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.checkBoxExceptColor);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(640, 28);
            this.panel4.TabIndex = 0;
            // 
            // checkBoxExceptColor
            // 
            this.checkBoxExceptColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkBoxExceptColor.Location = new System.Drawing.Point(462, 0);
            this.checkBoxExceptColor.Name = "checkBoxExceptColor";
            this.checkBoxExceptColor.Size = new System.Drawing.Size(178, 28);
            this.checkBoxExceptColor.TabIndex = 0;
            this.checkBoxExceptColor.Text = "カラー帳票は印刷しない";
            this.checkBoxExceptColor.UseAppStyling = false;
            this.checkBoxExceptColor.CheckedChanged += new System.EventHandler(this.checkBoxExceptColor_CheckedChanged);
            // 
            // tabPrintList
            // 
            appearance2.BackColor = System.Drawing.Color.Navy;
            appearance2.BackColor2 = System.Drawing.Color.CornflowerBlue;
            appearance2.BackGradientStyle = ((Infragistics.Win.GradientStyle)(23));
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            this.tabPrintList.ActiveTabAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.PowderBlue;
            appearance3.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance3.BackGradientStyle = ((Infragistics.Win.GradientStyle)(23));
            this.tabPrintList.Appearance = appearance3;
            this.tabPrintList.Controls.Add(this.ultraTabSharedControlsPage3);
            this.tabPrintList.Controls.Add(this.tabPage1);
            this.tabPrintList.Controls.Add(this.tabPage2);
            this.tabPrintList.Controls.Add(this.tabPage3);
            this.tabPrintList.Controls.Add(this.tabPage4);
            this.tabPrintList.Controls.Add(this.tabPage5);
            this.tabPrintList.Controls.Add(this.tabPage6);
            this.tabPrintList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrintList.Location = new System.Drawing.Point(0, 28);
            this.tabPrintList.Name = "tabPrintList";
            this.tabPrintList.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.tabPrintList.Size = new System.Drawing.Size(640, 294);
            this.tabPrintList.Style = ((Infragistics.Win.UltraWinTabControl.UltraTabControlStyle)(13));
            this.tabPrintList.TabIndex = 1;
            this.tabPrintList.TabPadding = new System.Drawing.Size(6, 6);
            ultraTab1.TabPage = this.tabPage1;
            ultraTab1.Text = "基本情報";
            ultraTab2.TabPage = this.tabPage2;
            ultraTab2.Text = "法人税";
            ultraTab3.TabPage = this.tabPage3;
            ultraTab3.Text = "地方税";
            ultraTab4.TabPage = this.tabPage4;
            ultraTab4.Text = "納付書";
            ultraTab5.TabPage = this.tabPage5;
            ultraTab5.Text = "一覧表";
            ultraTab6.TabPage = this.tabPage6;
            ultraTab6.Text = "電子申告";
            this.tabPrintList.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            this.tabPrintList.UseAppStyling = false;
            this.tabPrintList.ViewStyle = ((Infragistics.Win.UltraWinTabControl.ViewStyle)(4));
            this.tabPrintList.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrintList_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(638, 260);
            // 
            // HandPrintHakushiDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "HandPrintHakushiDialog";
            this.Text = "白紙印刷";
            this.Shown += new System.EventHandler(this.HandPrintHakushiDialog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandPrintHakushiDialog_KeyDown);
            this.Load += new System.EventHandler(this.HandPrintHakushiDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridView1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridView2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridView3)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridView4)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridView5)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridView6)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).EndInit();
            this.tabPrintList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Panel panel4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxExceptColor;
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tabPrintList;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        public Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPage1;
        protected HandDataGridView handDataGridView1;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPage2;
        protected HandDataGridView handDataGridView2;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPage3;
        protected HandDataGridView handDataGridView3;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPage4;
        protected HandDataGridView handDataGridView4;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPage5;
        protected HandDataGridView handDataGridView5;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPage6;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn34;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn35;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn36;
        private DataGridViewDisableButtonColumn dataGridViewDisableButtonColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn22;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn23;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn24;
        private DataGridViewDisableButtonColumn dataGridViewDisableButtonColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn26;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn27;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn28;
        private DataGridViewDisableButtonColumn dataGridViewDisableButtonColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn30;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn31;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn32;
        private DataGridViewDisableButtonColumn dataGridViewDisableButtonColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn38;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn39;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn40;
        private DataGridViewDisableButtonColumn dataGridViewDisableButtonColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        protected HandDataGridView handDataGridView6;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn2;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn3;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn4;
        private DataGridViewDisableButtonColumn dataGridViewDisableButtonColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    }
}
