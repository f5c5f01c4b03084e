/*
 * Builds an MDI child input screen around a Rows control, whose layout comes from the form
 * resource "row1.Layout" and whose MaxMeisaiCount is 10. A laTextBox is moved in front of it in a
 * 760 by 520 client area, DefaultFieldNo is "H06000_T_1_1_2", and F1 opens this screen's PDF help.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// Table_H06000 の入力画面（見出しの項目と明細表 H060001）
	/// </summary>
	public class Table_H06000 : FormMDIBase
	{
		#region 部品
		private Rows row1;
		private System.ComponentModel.IContainer components = null;
		private laTextBox laTextBox1;
		#endregion // 部品

		//*******************************************************************
		//構築
		//*******************************************************************
		public Table_H06000()
		{
			InitializeComponent();
		}

		public Table_H06000(DataManager dataManager_)
		{
			InitializeComponent();
			// Set after InitializeComponent, so the controls are built before D is assigned.
			D = dataManager_;
		}

		private void Table_H06000_KeyDown(object sender, KeyEventArgs e)
		{
			//[F1]ヘルプ
			if (Keys.F1 == e.KeyCode)
			{
				ShowHelp.ShowPDFHelp(ShohiHelp.HP_TABLE_H06000);
			}
		}

		//*******************************************************************
		//破棄処理
		//*******************************************************************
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_H06000));
			this.row1 = new Hand.Fendevio.Lambda.Controls.Rows();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Cell;
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsStopPaint = false;
			this.row1.Layout = resources.GetString("row1.Layout");
			this.row1.Location = new System.Drawing.Point(1, 1);
			this.row1.MaxMeisaiCount = 10;
			this.row1.MDI = null;
			this.row1.Name = "row1";
			this.row1.TabIndex = 0;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.Location = new System.Drawing.Point(270, 27);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(120, 20);
			this.laTextBox1.TabIndex = 1;
			// 
			// Table_H06000
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(760, 520);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.row1);
			this.DefaultFieldNo = "H06000_T_1_1_2";
			this.Name = "Table_H06000";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_H06000_KeyDown);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion // Windows フォーム デザイナで生成されたコード
	}
}
