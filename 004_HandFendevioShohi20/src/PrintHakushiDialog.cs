/*
 * Builds a print dialog on the shared base dialog that lists forms in three tabbed grids and
 * prints them through PrintShohi. On Load each grid is filled by SetHandGridView and then
 * reshaped: in the returns grid, column 1 text is merged into column 2, and SetHandGridViewSub
 * splits row 0 into a color row and a monochrome row. IsID uses integer flags read from
 * DataManager to decide which form IDs are offered. LoadPrintClass builds the print class for a
 * chosen ID.
 */
using System;

using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.Shohi20
{
	public class PrintHakushiDialog : Hand.Fendevio.Lambda.Print.HandPrintHakushiDialog
	{
		private System.ComponentModel.IContainer components = null;

		#region 初期化
		public PrintHakushiDialog()
		{
			InitializeComponent();

			this.PRINTDATADLL = PrintShohi.PRINTDATADLL;
		}
		#endregion

		private void PrintHakushiDialog_Load(object sender, System.EventArgs e)
		{
			//印刷情報
			this.tabPage1.Tab.Text = "税理士情報";
			this.SetHandGridView(handDataGridView1, "基本情報");
			this.handDataGridView1.Columns[3].HeaderText = string.Empty;
			//申告書の印刷一覧を設定する。
			this.tabPage2.Tab.Text = "申告書";
			this.SetHandGridView(handDataGridView2, "申告書");
			this.handDataGridView2.Columns[3].HeaderText = string.Empty;
			// Integer division truncates, so a width of 101 becomes 50.
			this.handDataGridView2.Columns[1].Width = (int)(this.handDataGridView2.Columns[1].Width / 2);
			// Prefixes each row's column 2 with its column 1 text and two spaces, so "A" and "B"
			// give "A  B". Rows with null in column 1 are left unchanged, but a null column 2
			// beside a non-null column 1 throws on ToString.
			foreach(DataGridViewRow d in this.handDataGridView2.Rows)
			{
				if(d.Cells[1].Value!=null)
				{
					d.Cells[2].Value=d.Cells[1].Value.ToString().Trim()+"  "+d.Cells[2].Value.ToString().Trim();
				}
			}
			// Column 1 can be hidden because its text now sits in column 2.
			this.handDataGridView2.Columns[1].Visible=false;
			//届出書の印刷一覧を設定する。
			this.tabPage3.Tab.Text = "届出書";
			this.SetHandGridView(handDataGridView3, "届出書");
			this.handDataGridView3.Columns[3].HeaderText = string.Empty;
			//[帳票名]列の幅を変更する。
			this.handDataGridView3.Columns[1].Width = 100;
			//[メニュー番号]列を非表示にする。
			this.handDataGridView2.Columns[0].Visible = false;
			//申告書のカラー・白黒の行を設定する。
			SetHandGridViewSub(this.handDataGridView2);
		}

		/// <summary>
		/// Hides column 5, disables row 0's column 5 check box and inserts one row at index 1 based
		/// on row 0. InsertCopies does not copy cell values, so the loop copies text values across
		/// itself. Needs at least one row, and row 0 column 5 must be a
		/// DataGridViewDisableCheckBoxCell or the cast throws.
		/// </summary>
		private void SetHandGridViewSub(HandDataGridView grid_)
		{
			grid_.Columns[5].Visible = false;
			((DataGridViewDisableCheckBoxCell)(grid_.Rows[0].Cells[5])).EnabledCell = false;
			grid_.Rows.InsertCopies(0, 1, 1);

			for (int i = 0; i < grid_.Rows[0].Cells.Count; i++)
			{
				if (grid_.Rows[0].Cells[i].GetType() == typeof(System.Windows.Forms.DataGridViewTextBoxCell))
				{
					grid_.Rows[1].Cells[i].Value = grid_.Rows[0].Cells[i].Value;

					// For the name column, "X" becomes "X  【カラー】" in row 0 and "X  【白黒】" in row 1;
					// the header is trimmed before the comparison.
					if (grid_.Columns[i].HeaderText.Trim().Equals("帳票名"))
					{
						DataGridViewCell cell = grid_.Rows[0].Cells[i];
						cell.Value += "  【カラー】";

						DataGridViewCell cell2 = grid_.Rows[1].Cells[i];
						cell2.Value += "  【白黒】";
					}
				}
				// Whatever its cell type, column 0 of the new row is set to false and the column
				// is hidden.
				if (i == 0)
				{
					grid_.Rows[1].Cells[i].Value = false;
					grid_.Columns[i].Visible = false;
				}
			}
		}

		private void PrintHakushiDialog_Shown(object sender, System.EventArgs e)
		{
			this.tabPrintList.SelectedTab = this.tabPage2.Tab;
		}

		protected override bool IsID(string ID_, string form_)
		{
			#region 申告用帳票リスト絞込み条件

			bool shinko = (ID_.IndexOf('_')==(-1));
			if (shinko)
			{
				switch (ID_)
				{
					case "K01000": //基本情報
						return false;
					case "S01000": //収支内訳書（農業所得用）
						// S01000 and S02000 test 0 and 1 on the same flag, so any other value
						// offers neither.
						return (this.DataManager["K01000_T_1_1_26"].I == 0);
					case "S02000": //収支内訳書（不動産所得用）
						return (this.DataManager["K01000_T_1_1_26"].I == 1);
					case "H01000": //所得税及び復興特別所得税の申告書（第一表）
						if (this.DataManager["K01000_T_1_1_26"].I == 0)
						{
							return (this.DataManager["K01000_T_1_1_27"].I == 0);
						}
						else
						{
							return false;
						}
					case "H02000": //所得税及び復興特別所得税の申告書（第二表）
						if (this.DataManager["K01000_T_1_1_26"].I == 0)
						{
							return (this.DataManager["K01000_T_1_1_27"].I == 1);
						}
						else
						{
							return false;
						}
					case "H02200": //所得税及び復興特別所得税の申告書（第二表（分離課税用））
						if (this.DataManager["K01000_T_1_1_26"].I == 0)
						{
							return (this.DataManager["K01000_T_1_1_27"].I == 0);
						}
						else
						{
							return false;
						}
					case "H04000": //所得税及び復興特別所得税の申告書（第一表）
						if (this.DataManager["K01000_T_1_1_26"].I == 1)
						{
							return (this.DataManager["K01000_T_1_1_27"].I == 0);
						}
						else
						{
							return false;
						}
					case "H05000": //所得税及び復興特別所得税の申告書（第二表）
						if (this.DataManager["K01000_T_1_1_26"].I == 1)
						{
							return (this.DataManager["K01000_T_1_1_27"].I == 1);
						}
						else
						{
							return false;
						}
					case "H05200": //所得税及び復興特別所得税の申告書（第二表（分離課税用））
						if (this.DataManager["K01000_T_1_1_26"].I == 1)
						{
							return (this.DataManager["K01000_T_1_1_27"].I == 0);
						}
						else
						{
							return false;
						}
					case "M01000": //報酬からの源泉徴収のしかたまたは報酬に対する所得税及び復興特別所得税の額の求め方
					case "M02000": //原稿料などの特例計算の求め方
						return this.DataManager["K01000_T_1_1_26"].I == 0;
					case "M03000":  //配当所得の額から税額を計算する方法
						return this.DataManager["K01000_T_1_1_26"].I == 1;
					case "M04000": //総所得金額（損失申告用）
						return this.DataManager["K01000_T_1_1_28"].I == 0;
					case "M05000": //総所得金額（損失申告用）
						return this.DataManager["K01000_T_1_1_28"].I == 1;
					case "M06000":  //損失額の計算書
						// Cases M06000 through M14000 all require K01000_T_1_1_29 = 1 and differ
						// only in the K01000_T_1_1_27 value they need.
						return ((this.DataManager["K01000_T_1_1_27"].I == 1) && (this.DataManager["K01000_T_1_1_29"].I == 1));
					case "M07000":  //損失額の計算書
						return ((this.DataManager["K01000_T_1_1_27"].I == 0) && (this.DataManager["K01000_T_1_1_29"].I == 1));
					case "M08000":  //損失額の計算書
						return ((this.DataManager["K01000_T_1_1_27"].I == 1) && (this.DataManager["K01000_T_1_1_29"].I == 1));
					case "M09000":  //損失額の計算書
						return ((this.DataManager["K01000_T_1_1_27"].I == 0) && (this.DataManager["K01000_T_1_1_29"].I == 1));
					case "M10000":  //損失額の計算書
						return ((this.DataManager["K01000_T_1_1_27"].I == 1) && (this.DataManager["K01000_T_1_1_29"].I == 1));
					case "M11000":  //損失額の計算書
						return ((this.DataManager["K01000_T_1_1_27"].I == 1) && (this.DataManager["K01000_T_1_1_29"].I == 1));
					case "M12000":  //損失額の計算書
						return ((this.DataManager["K01000_T_1_1_27"].I == 0) && (this.DataManager["K01000_T_1_1_29"].I == 1));
					case "M13000":  //損失額の計算書
						return ((this.DataManager["K01000_T_1_1_27"].I == 1) && (this.DataManager["K01000_T_1_1_29"].I == 1));
					case "M14000":  //損失額の計算書
						return ((this.DataManager["K01000_T_1_1_27"].I == 0) && (this.DataManager["K01000_T_1_1_29"].I == 1));
					default:
						return true;
				}
			}
			#endregion

			return false;
		}

		protected override int OnPrintOut()
		{
			return base.OnPrintOut();
		}

		protected override PrintClass LoadPrintClass(string ID_)
		{
			// Builds the print class for ID_ from this dialog's DataManager.
			return PrintShohi.Load(ID_, DataManager);
		}

		#region ヘルプ
		//ショートカットキー
		private void PrintHakushiDialog_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//[F1]ヘルプ
			if (System.Windows.Forms.Keys.F1 == e.KeyCode)
			{
				// Shows the same help page as buttonHelp_Click_1.
				ShowHelp.ShowPDFHelp(70);
			}
		}

		private void buttonHelp_Click_1(object sender, EventArgs e)
		{
			//F1ヘルプを呼び出す
			ShowHelp.ShowPDFHelp(70);
		}
		#endregion

		private void tabPrintList_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			//一覧チェックが、届出書以外ならば全選択をEnableにする
			this.buttonAllSelect.Enabled = (tabPrintList.SelectedTab.Index != 2);
		}

		#region Windows フォーム デザイナで生成されたコード 

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).BeginInit();
            this.tabPrintList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Size = new System.Drawing.Size(639, 28);
            // 
            // tabPrintList
            // 
            this.tabPrintList.Size = new System.Drawing.Size(639, 294);
            this.tabPrintList.TabPageMargins.ForceSerialization = true;
            this.tabPrintList.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrintList_SelectedTabChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(637, 260);
            // 
            // tabPage2
            // 
            this.tabPage2.Size = new System.Drawing.Size(637, 260);
            // 
            // tabPage3
            // 
            this.tabPage3.Size = new System.Drawing.Size(637, 260);
            // 
            // tabPage4
            // 
            this.tabPage4.Size = new System.Drawing.Size(637, 260);
            // 
            // tabPage5
            // 
            this.tabPage5.Size = new System.Drawing.Size(637, 260);
            // 
            // tabPage6
            // 
            this.tabPage6.Size = new System.Drawing.Size(637, 260);
            // 
            // tabPrint
            // 
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Location = new System.Drawing.Point(120, 1);
            this.tabPagePrint.Size = new System.Drawing.Size(643, 491);
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Location = new System.Drawing.Point(530, 10);
            // 
            // panel3
            // 
            this.panel3.Size = new System.Drawing.Size(639, 322);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(645, 10);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Location = new System.Drawing.Point(415, 10);
            ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo1.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Location = new System.Drawing.Point(486, 0);
            // 
            // PrintHakushiDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Name = "PrintHakushiDialog";
            this.Shown += new System.EventHandler(this.PrintHakushiDialog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintHakushiDialog_KeyDown);
            this.Load += new System.EventHandler(this.PrintHakushiDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).EndInit();
            this.tabPrintList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
