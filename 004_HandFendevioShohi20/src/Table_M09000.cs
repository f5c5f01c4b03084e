/*
 * Builds an MDI child form with a Row control, whose layout is loaded from the resource key
 * row1.Layout, and a laTextBox positioned over it. The constructors call InitializeComponent
 * before any other step. F1 on the form shows the PDF help for HP_TABLE_M09000, and DefaultFieldNo
 * is M09000_T_2_3_1.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi20
{
	public class Table_M09000 : FormMDIBase
	{
	#region 部品
		/// <summary>
		/// The control's height is 1386 from y = 1, so its bottom is at y = 1387, which is 787
		/// pixels below the 600-pixel client area.
		/// </summary>
		private Row row1;
		private System.ComponentModel.IContainer components;
		private laTextBox laTextBox1;
		#endregion // 部品

		//*******************************************************************
		//構築
		//*******************************************************************
		public Table_M09000()
		{
			// Windows フォーム デザイナ サポートに必要です。
			InitializeComponent();
		}
		//*******************************************************************
		//構築
		//*******************************************************************
		public Table_M09000(DataManager dataManager_)
		{
			// Windows フォーム デザイナ サポートに必要です。
			InitializeComponent();
			// This line runs after InitializeComponent, so D is still unassigned while the
			// controls are being built. row1.DataManager stays null as the designer set it.
			D = dataManager_;
		}

		private void Table_M09000_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(Keys.F1 == e.KeyCode)
			{
				ShowHelp.ShowPDFHelp(ShohiHelp.HP_TABLE_M09000);
				return;
			}
		}

		//*******************************************************************
		//破棄処理
		//*******************************************************************
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード 
		//*******************************************************************
		//コンポーネントの初期化処理
		//*******************************************************************
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_M09000));
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Cell;
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsStopPaint = false;
			this.row1.Layout = resources.GetString("row1.Layout");
			this.row1.Location = new System.Drawing.Point(1, 1);
			this.row1.MDI = null;
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(560, 1386);
			this.row1.TabIndex = 0;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.Location = new System.Drawing.Point(358, 53);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 1;
			// 
			// Table_M09000
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(570, 600);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.row1);
			this.DefaultFieldNo = "M09000_T_2_3_1";
			this.Name = "Table_M09000";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_M09000_KeyDown);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion // Windows フォーム デザイナで生成されたコード 

	}
}
